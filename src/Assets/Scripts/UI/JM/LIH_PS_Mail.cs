/*
 * Shows one mail entry in the post list. When its toggle turns on and data is present, it passes
 * itself to UH_Post and plays a select sound.
 */
using UnityEngine;
using System;

public class LIH_PS_Mail : MonoBehaviour {

    public NetCommon.MailInfo netData { set; get; }

    public UILabel lb_Number;
    public UILabel lb_Msg;
    public UILabel lb_Date;
    public UILabel lb_Sender;
    public UnityEngine.GameObject go_ContainItem;
    public UIToggle toggleTarget;    

    public void Handler_OnToggle_Select() {

        if (toggleTarget.value && netData != null) {
            UH_Post.GetInstance().Handler_OnClick_Post(this);
            UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
        }
    }

    public void SetNetData(NetCommon.MailInfo _netData) {

        netData = _netData;

        // Time left until seven days after receipt: mail received 5 days 3 hours ago gives 1 day
        // 21 hours.
        var passedTime = (DateTime.FromBinary(netData.m_recvdate).AddDays(7) - DateTime.Now);

        lb_Sender.text = string.Empty;

        // Type 7 shows the localized nominator text instead of the mail body. Both paths keep at
        // most 10 characters and always append an ellipsis.
        if (netData.m_type == 7)
        {
            lb_Msg.text = netData.m_sender + " : " + TextMgr.GetText(UIDefines.TextID.UI_Nominator_Post_Msg).Substring(0, Mathf.Min(TextMgr.GetText(UIDefines.TextID.UI_Nominator_Post_Msg).Length, 10)) + "...";
        }
        else {
            lb_Msg.text = netData.m_sender + " : " + _netData.m_message.Substring(0, Mathf.Min(_netData.m_message.Length, 10)) + "...";
        }


        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Post_Date),
            passedTime.Days.ToString(), passedTime.Hours.ToString());
        lb_Date.text = UIDefines.msg.ToString();

    }
    
}
