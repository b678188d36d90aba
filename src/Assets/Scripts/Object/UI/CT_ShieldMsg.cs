/*
 * Plays the battle start or end banner as a chain of NGUI tweens and hides itself when done. Play
 * picks the banner sprite, rewinds every tween, turns on the shield, sword and side-text tweens,
 * and activates the object. The message and panel tweens stay off until Handler_OnFinish_TextMove
 * and Handler_OnFinish_MsgDisplay enable them. Handler_OnFinish_Play then deactivates the object.
 */
using UnityEngine;

/// <summary>
/// Ingame Shield Type Battle Message Manage Class
/// </summary>
public class CT_ShieldMsg : MonoBehaviour 
{
    public enum MsgType
    {
	    BattleStart = 1,
	    BattleEnd = 2
	}

    private const string str_Start = "bt168";
    private const string str_End = "bt170";

    // Panel			
    public TweenAlpha twc_Panel;
    public TweenScale tws_Panel;
    public UISprite sp_Msg;
    public TweenAlpha twa_Msg;
    public TweenScale tws_Msg;

    // Shield Mark
    public TweenColor twc_Shield;
    public TweenScale tws_Shield;

    // Sword Marks
    public TweenAlpha twa_LSword;
    public TweenScale tws_LSword;
    public TweenAlpha twa_LMSword;
    public TweenPosition twp_LMSword;
    public TweenAlpha twa_RSword;
    public TweenScale tws_RSword;
    public TweenAlpha twa_RMSword;
    public TweenPosition twp_RMSword;

    public TweenAlpha twa_LText;
    public TweenPosition twp_LText;
    public TweenAlpha twa_RText;
    public TweenPosition twp_RText;

    public void Init(){
	}

	public void Play(MsgType _type)
	{
	    // Any other enum value leaves the previous sprite in place.
	    switch(_type){
		case MsgType.BattleStart: sp_Msg.spriteName = str_Start; break;
		case MsgType.BattleEnd: sp_Msg.spriteName = str_End; break;
		}

        // Panel
        twc_Panel.ResetToBeginning();
        tws_Panel.ResetToBeginning();
        twa_Msg.ResetToBeginning();
        tws_Msg.ResetToBeginning();

        // Shield Mark
        twc_Shield.ResetToBeginning();
        tws_Shield.ResetToBeginning();

        // Sword Marks
        twa_LSword.ResetToBeginning();
        tws_LSword.ResetToBeginning();
        twa_LMSword.ResetToBeginning();
        twp_LMSword.ResetToBeginning();
        twa_RSword.ResetToBeginning();
        tws_RSword.ResetToBeginning();
        twa_RMSword.ResetToBeginning();
        twp_RMSword.ResetToBeginning();

        twa_LText.ResetToBeginning();
        twp_LText.ResetToBeginning();
        twa_RText.ResetToBeginning();
        twp_RText.ResetToBeginning();

        // Shield Mark
        twc_Shield.enabled = true;
        tws_Shield.enabled = true;
        twa_LSword.enabled = true;
        tws_LSword.enabled = true;
        twa_LMSword.enabled = true;
        twp_LMSword.enabled = true;
        twa_RSword.enabled = true;
        tws_RSword.enabled = true;
        twa_RMSword.enabled = true;
        twp_RMSword.enabled = true;

        twa_LText.enabled = true;
        twp_LText.enabled = true;
        twa_RText.enabled = true;
        twp_RText.enabled = true;

        // The object is activated last, after every tween has been rewound.
        this.gameObject.SetActive(true);
	}

	/// <summary>
	/// None of the shown code calls these handlers; each one turns on tweens that Play rewound but
	/// left disabled.
	/// </summary>
	public void Handler_OnFinish_TextMove()
	{
		twa_Msg.enabled = true;
		tws_Msg.enabled = true;
	}

	public void Handler_OnFinish_MsgDisplay()
	{
		twc_Panel.enabled = true;
		tws_Panel.enabled = true;
	}

	public void Handler_OnFinish_Play()
	{
		this.gameObject.SetActive(false);
	}
}
