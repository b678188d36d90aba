using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

/** Network unit of a map trigger (GTrigger.netUnit).
 *  Host_* : notifies the other members of the battle group (P2P) of what happened on this trigger.
 *  Remote_* : called by Stub_P2P when a member's notification arrives; hands it to the Trigger_* class.
 *  A trigger runs (allReady) once every battle user has activated it.
 *  */
public class NetUnit_Trigger : NetUnit
{
    private List<HostID> _responseList = new List<HostID>();

    /// 전투 유저 모두가 이 트리거를 활성화 했는지 여부.
    public bool allReady
    {
        get
        {
            List_BattleUserSimpleInfo _users = NetworkMgr.stubDS2C.battleUserList;
            if (_users == null || _users.Count == 0)
                return false;

            foreach (BattleUserSimpleInfo _user in _users)
            {
                if (_responseList.Contains((HostID)_user.m_id) == false)
                    return false;
            }
            return true;
        }
    }

    private void addResponse(HostID _clientID)
    {
        if (_responseList.Contains(_clientID) == false)
            _responseList.Add(_clientID);
    }

    /** Trigger Activate Notification to Clients
     *  @param  _trigger    activated trigger (this unit's owner)
     *  */
    public void Host_Trigger_Activate(GTrigger _trigger)
    {
        HostID _myID = NetworkMgr.session2Dedi.LocalHostID;
        addResponse(_myID);

        Debug.Log("[Trigger] : Activate Notify - " + _trigger.gameObject + " : " + netID);

        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (_myID == _rid)
                continue;

            NetworkMgr.proxyP2P.TRG_Activate(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, (uint)_myID);
        }
    }
    public void Remote_Activate_Trigger(HostID _clientID)
    {
        addResponse(_clientID);
    }

    public void Remote_SpawnReady(GTrigger _trigger, HostID _clientID)
    {
        addResponse(_clientID);
    }

    /** Door Open Notification to Clients
     *  @param  _enteredActorType, _enteredActorID    actor entered the door area
     *  */
    public void Host_DoorOpen(ND.NetGameObjectType _enteredActorType, uint _enteredActorID)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.TRG_DoorOpen(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, (byte)_enteredActorType, _enteredActorID);
        }
    }
    public void Remote_DoorOpen(GTrigger _trigger, byte _enteredActorType, uint _enteredActorID)
    {
        Trigger_DoorOpen _door = _trigger as Trigger_DoorOpen;
        if (_door != null)
            _door.DoorOpen((ND.NetGameObjectType)_enteredActorType, _enteredActorID);
    }

    /** Player Enter Notification to Clients
     *  @param  _enteredActorType, _enteredActorID    actor entered the trigger area
     *  */
    public void Host_PlayerEnter(ND.NetGameObjectType _enteredActorType, uint _enteredActorID)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.TRG_PlayerEnter(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, (byte)_enteredActorType, _enteredActorID);
        }
    }
    public void Remote_PlayerEnter(GTrigger _trigger, byte _enteredActorType, uint _enteredActorID)
    {
        Trigger_PlayerEnter _enter = _trigger as Trigger_PlayerEnter;
        if (_enter != null)
            _enter.PlayerEnter((ND.NetGameObjectType)_enteredActorType, _enteredActorID);
    }

    /** Dead Monster Notification to Clients
     *  @param  _deadList   netID -> netType of the monsters died
     *  */
    public void Host_MonsterClear(Dictionary<uint, byte> _deadList)
    {
        NetDeadMonsterList _netDeadList = new NetDeadMonsterList();
        foreach (KeyValuePair<uint, byte> _dead in _deadList)
            _netDeadList.deadList.Add(_dead.Key, _dead.Value);

        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.TRG_MonsterClear(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _netDeadList);
        }
    }
    public void Remote_MonsterClear(GTrigger _trigger, Dictionary<uint, byte> _deadList)
    {
        Trigger_MonsterClear _clear = _trigger as Trigger_MonsterClear;
        if (_clear != null)
            _clear.Net_OccurDeadActor(_deadList);
    }

    /** Spawn Position Notification to Clients
     *  @param  _posList, _dirList, _idList    position, facing, netID of each monster to spawn
     *  @param  _partyMemberCount   battle user count (monster status scale)
     *  */
    public void Host_PrepareSpawn(List<Vector3> _posList, List<float> _dirList, List<uint> _idList, byte _partyMemberCount)
    {
        NetPrepareSpawnInfo _spawnInfo = new NetPrepareSpawnInfo();
        _spawnInfo.posList.AddRange(_posList);
        _spawnInfo.dirList.AddRange(_dirList);
        _spawnInfo.idList.AddRange(_idList);
        _spawnInfo.partyMemberCount = _partyMemberCount;

        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.TRG_PrepareSpawn(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _spawnInfo);
        }
    }
    public void Remote_PrepareSpawn(GTrigger _trigger, List<Vector3> _posList, List<float> _dirList, List<uint> _idList, byte _partyMemberCount)
    {
        Trigger_MonsterSpawn _spawn = _trigger as Trigger_MonsterSpawn;
        if (_spawn != null)
            _spawn.Net_PrepareSpawn(_posList, _dirList, _idList, _partyMemberCount);
    }

    /** Monster Spawn Notification to Clients
     *  @param  _time   dedi time the spawn began
     *  */
    public void Host_MonsterSpawn(double _time)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.TRG_MonsterSpawn(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _time);
        }
    }
    public void Remote_MonsterSpawn(GTrigger _trigger, double _time)
    {
        Trigger_MonsterSpawn _spawn = _trigger as Trigger_MonsterSpawn;
        if (_spawn != null)
            _spawn.SpawnMonsters(_time);
    }

    /** Wave clear reward request to the dedicated server (its answer : WaveEnd_Ack)
     *  @param  _rewardID   reward of the cleared wave
     *  */
    public void Send_WaveRewardRequest(int _rewardID)
    {
        NetworkMgr.proxyC2DS.WaveEnd_Req(HostID.HostID_Server, RmiContext.ReliableSend, _rewardID);
    }
}
