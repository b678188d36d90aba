/*
 * Fills one party member row with level, nickname, face sprite and a master marker from a user
 * record; the detail click handler has an empty body.
 */
using UnityEngine;

public class LIH_PT_Member : MonoBehaviour {

    public NetCommon.OtherUserInfo netData { get; set; }

    public UILabel lb_Level;
    public UILabel lb_Name;

    public UISprite sp_Face;

    public GameObject go_Master;

    public void SetNetData(NetCommon.OtherUserInfo _netData) {

        netData = _netData;

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        // The level text is built in the shared UIDefines.msg2 builder, which is emptied first.
        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, netData.m_level);
        lb_Level.text = UIDefines.msg2.ToString();

        lb_Name.text = netData.m_nickName;

        sp_Face.spriteName = UIDefines.GetFaceSpriteName_PW((ED.PlayerClass)netData.m_job);

        go_Master.SetActive(netData.m_isOwner);

    }

    public void Handler_OnClick_DetailInfo() {
    }

}
