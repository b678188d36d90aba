using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Player HUD Class
/// Locate and Partly display player HUD info.
/// </summary>
public class CT_PlayerHUD : MonoBehaviour
{
	//--------------------------------------------------------------------
    #region Variables

	public UIGrid gd_Buf;
    public UILabel lb_Name;
	public UISprite sp_Life;
	public List<LI_Buf> bufList = new List<LI_Buf>();

    // checked of Initialized
    bool isInitialized = false;

    // Owner data
    Actor owner;
    Status_Player status;

    #endregion
	//--------------------------------------------------------------------
    #region *** Initialize / Clean up ***

    /// <summary>
    /// Hud setup by char property 
    /// </summary>
    /// <param name="_owner">Owner.</param>
    public void Init(Actor _owner)
    {
        isInitialized = true;

        owner = _owner;
        // The owner's status must be a Status_Player, or the cast throws InvalidCastException.
        status = (Status_Player)(_owner.status);

        _owner.ibSet.onSetBuf = AddBuf;

        // Set char name & team color
        lb_Name.text = status.actorName;
        // Team index 0 takes the B team colour. Every other index takes the A team colour.
        lb_Name.color =
            (status.teamIndex == 0) ?
            UIDefines.UnityColor_B_Team :   // red
            UIDefines.UnityColor_A_Team;    // blue

        // Destroy Buf Icon
        for (int i = 0; i < bufList.Count; ++i)
        {
            bufList[i].Clear();
        }
    }

    #endregion
    //--------------------------------------------------------------------
    #region *** Buf Event ***

    /// <summary>
    /// Add buf next hud.
    /// </summary>
    public void AddBuf(InstantBuf _ib)
    {
        if(owner == null){
            return;
        }

        // Set buf icon
        LI_Buf _bufIcon = bufList.Find(
            delegate(LI_Buf x)
            {
                // A refreshed buf reuses the slot that already shows its type. Otherwise the first
                // empty slot is used, and with no free slot the buf is not shown.
                return x.ib != null && x.ib.bufType == _ib.bufType;
            }
        );

        if (_bufIcon != null)
        {
            _bufIcon.SetBuf(_ib);
        }
        else
        {
           _bufIcon = bufList.Find(
                delegate(LI_Buf x)
                {
                    return x.ib == null;
                }
            );

            if (_bufIcon != null)
            {
                _bufIcon.SetBuf(_ib);
            }
        }

        // If buf additional as main hud reset position
        gd_Buf.Reposition();
    }

    #endregion
	//--------------------------------------------------------------------
    #region *** Modify HUD Update ***

    /// <summary>
    /// Check the change of various values.
    /// </summary>
    void Update()
    {
        if (isInitialized == false)
        {
            return;
        }
		
		// Unlike the monster HUD, this one survives death and keeps its buf callback. Once Dead
		// clears, the bar follows HP again.
		if (owner.condiSet.CheckCondition(ED.ConditionType.Dead) == true){
			if(sp_Life.fillAmount != 0f){
				sp_Life.fillAmount = 0f;
			}
		}
		else {
            // HP is truncated to int before dividing. For example, 30.9 of 60 gives 0.5.
            sp_Life.fillAmount = (float)((int)status.curHP)/(float)((int)status.maxHP);
		}
    }

    #endregion
	//--------------------------------------------------------------------
}
