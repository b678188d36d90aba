/*
 * Shows one party slot that is either filled with a member's record or shown as waiting.
 * SetNetData fills the slot and decides who sees the exit button by comparing nicknames with the
 * local character. SetReady and SetMaster update both the stored record and the markers. The exit
 * handler opens a confirmation dialog: leaving the party on the player's own row, or kicking the
 * member when the local player is party master.
 */
using UnityEngine;

public class LIH_PW_Member : MonoBehaviour {

    public NetCommon.OtherUserInfo netData { get; set; }

    public GameObject go_UserIn;
    public GameObject go_Wait;

    public UILabel lb_Level;
    public UILabel lb_Name;

    public GameObject go_Master;

    public UISprite sp_Face;

    public GameObject go_Exit;
    public GameObject go_Ready;


    public void SetNetData(NetCommon.OtherUserInfo _netData) {

        // The record is stored before the null check, so a null record clears netData but leaves
        // the widgets as they were.
        netData = _netData;

        if (netData == null) {
            return;
        }

        go_Wait.SetActive(false);

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, netData.m_level);
        lb_Level.text = UIDefines.msg2.ToString();

        lb_Name.text = netData.m_nickName;
       
        sp_Face.spriteName = UIDefines.GetFaceSpriteName_PW((ED.PlayerClass)netData.m_job);

        go_Master.SetActive(netData.m_isOwner);

        go_UserIn.SetActive(true);


        // When the local player is party master, the exit button shows on every row; otherwise it
        // shows only on the local player's own row. The ready marker follows m_isReady in all
        // three branches.
        if (NetworkMgr.stubGS2C.isPartyMaster)
        {
            go_Exit.SetActive(true);
            go_Ready.SetActive(netData.m_isReady);
        }
        else if (NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(netData.m_nickName))
        {
            go_Exit.SetActive(true);
            go_Ready.SetActive(netData.m_isReady);
        }
        else
        {
            go_Exit.SetActive(false);
            go_Ready.SetActive(netData.m_isReady);
        }
    }

    public void SetEmpty() {

        netData = null;

        go_Wait.SetActive(true);

        go_UserIn.SetActive(false);
              
    }

    public void SetReady(bool _isReady) {

        if (netData == null) {
            return;
        }
              
        netData.m_isReady = _isReady;

        // On the local player's own row, the exit button is also switched on.
        if(NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(netData.m_nickName))
        {
            go_Exit.SetActive(true);
            go_Ready.SetActive(_isReady);
                                
        }
        else
        {
            go_Ready.SetActive(_isReady);
        }
    }

    public void SetMaster(bool _isMaster) {

        if (netData == null) {
            return;
        }

        netData.m_isOwner = _isMaster;

        go_Master.SetActive(_isMaster);        
    }    

    public void Handler_OnClick_DetailInfo() {

        if (GM.core.Start_NetTimeOutCheck(20)) {
            NetworkMgr.proxyC2GS.UserSearchDetailInfo_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, netData.m_nickName);
        }

    }

    public void Handler_OnClick_Exit()
    {
        // On the player's own row this asks to leave. On other rows only the party master gets the
        // kick dialog, and other players get no dialog.
        if (netData.m_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName))
        {
            GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.PartyExitSelf, netData);
        }
        else if (NetworkMgr.stubGS2C.isPartyMaster)
        {           
            GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.PartyMemberKick, netData);
            
        }
    }

}
