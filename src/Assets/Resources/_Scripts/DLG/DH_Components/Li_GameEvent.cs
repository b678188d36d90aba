/*
 * Shows or hides one game-event badge from a rate value. For each eventType, SetRate decides
 * whether the badge only toggles its visibility or also writes the rate into lb_Rate, while Clear
 * just hides it. The rate text is built in the shared UIDefines.msg buffer, so that buffer is
 * emptied before each format.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using NetCommon;

[Serializable]
public class LI_GameEvent
{
    public GameObject thisGO;
    public UILabel lb_Rate;
    /// <summary>
    /// Set in the inspector and read only by SetRate. A value that has no case there leaves the
    /// badge exactly as it was.
    /// </summary>
    public GameEventValueType eventType = GameEventValueType.BuildUp;

    public void Clear()
    {
        this.thisGO.SetActive(false);
    }

    public void SetRate(short _rate)
    {
        // In each listed case, a rate of zero or below hides the badge. Only DungeonExp, DungeonTP
        // and DungeonGold write lb_Rate, so the other types work without a label assigned.
        switch( eventType )
        {
            case GameEventValueType.BuildUp:
                thisGO.SetActive( _rate > 0 );
                break;
            case GameEventValueType.Discount:
                thisGO.SetActive( _rate > 0 );
                break;
            case GameEventValueType.DungeonExp:
                if( _rate > 0 )
                {
                    thisGO.SetActive(true);
                    

                    // msg is shared, so leftover text from another caller is removed before
                    // formatting. DungeonGold uses the same format_PNP pattern as this branch;
                    // DungeonTP uses format_PN instead.
                    UIDefines.msg.Remove( 0 , UIDefines.msg.Length );
                    UIDefines.msg.AppendFormat( UIDefines.format_PNP , _rate );
                    lb_Rate.text = UIDefines.msg.ToString();
                }
                else
                    thisGO.SetActive( false );
                break;
            case GameEventValueType.DungeonTP:
                if( _rate > 0 )
                {
                    thisGO.SetActive(true);

                    UIDefines.msg.Remove( 0 , UIDefines.msg.Length );
                    UIDefines.msg.AppendFormat( UIDefines.format_PN , _rate );
                    lb_Rate.text = UIDefines.msg.ToString();
                }
                else
                    thisGO.SetActive( false );
                break;
            case GameEventValueType.DungeonGold:
                if( _rate > 0 )
                {
                    thisGO.SetActive(true);

                    UIDefines.msg.Remove( 0 , UIDefines.msg.Length );
                    UIDefines.msg.AppendFormat( UIDefines.format_PNP , _rate );
                    lb_Rate.text = UIDefines.msg.ToString();
                }
                else
                    thisGO.SetActive( false );
                break;
            case GameEventValueType.EventConnectUser:
                thisGO.SetActive( _rate > 0 );
                break;
        }
    }
}
