using Nettention.Proud;
using NetCommon;

/** Network unit of a map's game controller (MapLoader, PVPLoader, FreeZoneMgr .netUnit).
 *  Tells the dedicated server that this client's resources are loaded, knows when every battle user is,
 *  and carries the room-wide messages (chat, hostility) to the battle group.
 *  */
public class NetUnit_GameController : NetUnit
{
    /** Resource Loading Complete to the dedicated server
     *  (its answer : PVE/PVPResourceLoadComplate_Noti, which marks the battle users loaded)
     *  */
    public void ResourceLoadingComplete_Req()
    {
        NetworkMgr.proxyC2DS.ResourceLoadComplate_Req(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    /// 전투 유저 모두의 리소스 로딩이 끝났는지 여부.
    public bool isAllResponsed()
    {
        List_BattleUserSimpleInfo _users = NetworkMgr.stubDS2C.battleUserList;
        if (_users == null || _users.Count == 0)
            return false;

        foreach (BattleUserSimpleInfo _user in _users)
        {
            if (_user.m_isLoadComplate == false)
                return false;
        }
        return true;
    }

    /** Room Chat Notification to Clients (myself included)
     *  @param  _chatType   ChatType
     *  @param  _msg        message
     *  */
    public void Host_RoomChat(byte _chatType, string _msg)
    {
        string _sender = NetworkMgr.stubDS2C.myBattleInfo.m_nickname;

        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
            NetworkMgr.proxyP2P.RoomChat(_rid, RmiContext.ReliableSend, (byte)netType, netID, _chatType, _sender, _msg);
    }

    /** Hostility Notification to Clients (myself included)
     *  @param  _senderID       user who changes his hostility
     *  @param  _receiverID     user he is (or is no more) hostile to
     *  @param  _isHostile      hostile or not
     *  */
    public void Host_Hostile(uint _senderID, uint _receiverID, bool _isHostile)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
            NetworkMgr.proxyP2P.Hostile(_rid, RmiContext.ReliableSend, (byte)netType, netID, _senderID, _receiverID, _isHostile);
    }
}
