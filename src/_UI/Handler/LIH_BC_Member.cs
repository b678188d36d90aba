/*
 * Shows one member of a list from its network user info: level text, nickname, class face sprite,
 * and the owner mark when that user owns the room.
 */
using UnityEngine;
using ED;
using System.Collections.Generic;

public class LIH_BC_Member : MonoBehaviour
{
    public UILabel lb_Level;
    public UILabel lb_Name;
    public UISprite sp_Face;   //player Face
    public GameObject go_Master;

    public NetCommon.OtherUserInfo netData { get; set; }

    public void SetNetData(NetCommon.OtherUserInfo _netData)
    {
        netData = _netData;

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        // The level goes through a localized format text, so the label wording comes from TextMgr.
        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Level), netData.m_level);
        lb_Level.text = UIDefines.msg2.ToString();
        lb_Name.text = netData.m_nickName;
        sp_Face.spriteName = UIDefines.GetFaceSpriteName_PW((ED.PlayerClass)netData.m_job);
        go_Master.SetActive(netData.m_isOwner);
    }
}
