/*
 * Fills one matchmaking member row from a user record; Clear empties the row and hides it.
 */
using UnityEngine;

public class LIH_PVP_MatchMember : MonoBehaviour {

    public NetCommon.MatchingSimpleUserInfo netData { set; get; }

    public UISprite sp_Face;

    public UILabel lb_Name;
    public UILabel lb_Level;
    public UILabel lb_Point;

    public void SetNetData(NetCommon.MatchingSimpleUserInfo _netData) {

        // A null record returns early, leaving the previous data and labels in place.
        if (_netData == null) {
            return;
        }

        netData = _netData;

        // The job id is cast to PlayerClass to choose the face sprite.
        sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleMy((ED.PlayerClass)netData.m_jobid);

        lb_Name.text = netData.m_nickName;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, netData.m_level);
        lb_Level.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // Scores below zero show as 0, so -15 shows 0.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Point), Mathf.Max(0, netData.m_score));

        lb_Point.text = UIDefines.msg.ToString();
    }

    public void Clear() {
        netData = null;
        gameObject.SetActive(false);
    }
}
