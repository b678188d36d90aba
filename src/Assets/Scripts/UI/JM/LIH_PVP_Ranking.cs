/*
 * Fills one ranking row with rank, symbol, face, name, level and score from a rank record.
 * CenterOn scrolls the enclosing list to this row, and the click handler asks the server for the
 * named user's details.
 */
using UnityEngine;

public class LIH_PVP_Ranking : MonoBehaviour {

    public NetCommon.ClientCharRankInfo netData { set; get; }

    public UISprite sp_Symbol;
    public UISprite sp_Face;

    public UILabel lb_Ranking;
    public UILabel lb_Name;
    public UILabel lb_Level;
    public UILabel lb_Point;

    public void SetNetData(NetCommon.ClientCharRankInfo _netData) {

        if (_netData == null) {
            return;
        }

        netData = _netData;

        sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleMy((ED.PlayerClass)netData.m_jobid);

        sp_Symbol.spriteName = UIDefines.GetRankSymbolSpriteName(netData.m_rank);

        lb_Ranking.text = netData.m_rank.ToString();

        lb_Name.text = netData.m_nickname;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, netData.m_level);
        lb_Level.text = UIDefines.msg.ToString();


        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The score is shown as received, with no clamping at zero.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Point), netData.m_score);

        lb_Point.text = UIDefines.msg.ToString();
    }

    public void Clear() {
        netData = null;
        gameObject.SetActive(false);
    }

    public void CenterOn() {
        UICenterOnChild center = NGUITools.FindInParents<UICenterOnChild>(gameObject);
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        
        // A UICenterOnChild parent takes precedence. If one exists but is disabled, nothing moves
        // and the panel fallback is not tried.
        if (center != null)
        {
            if (center.enabled)
            {
                center.CenterOn(transform);            
            }
        }
        else if (panel != null && panel.clipping != UIDrawCall.Clipping.None)
        {
            UIScrollView scrollView = panel.GetComponent<UIScrollView>();
            // Negating the row's position in the panel's local space gives the panel offset that
            // brings the row to the panel's origin.
            Vector3 pos = -panel.cachedTransform.InverseTransformPoint(transform.position);          

            // Any axis the scroll view cannot move keeps the panel's current position.
            if (!scrollView.canMoveHorizontally) pos.x = panel.cachedTransform.localPosition.x;
            if (!scrollView.canMoveVertically) pos.y = panel.cachedTransform.localPosition.y;

            // Springs the panel toward the target with a strength of 5.
            SpringPanel.Begin(panel.cachedGameObject, pos, 5f);
            
        }
    }

    public void Handler_OnClick_User_DetailInfo() {

        // Rows with an empty name label send no request.
        if (lb_Name.text == string.Empty) {
            return;
        }

        // The request goes out only when Start_NetTimeOutCheck(20) returns true, and the name it
        // sends comes from the label, not from netData.
        if (GM.core.Start_NetTimeOutCheck(20)) {
            NetworkMgr.proxyC2GS.UserSearchDetailInfo_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, lb_Name.text);
        }
    }

}
