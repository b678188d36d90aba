/*
 * Routes incoming peer-to-peer RMI messages to the scene objects they name. The constructor binds
 * the delegate fields inherited from ClientP2P.Stub to the handlers in this class. Most handlers
 * resolve the (netType, netID) pair through NetGameObjectMgr, fetch an Actor or GTrigger component
 * from the result, and pass the remaining arguments to that component's netUnit. If the lookup or
 * the component fetch fails, the message is dropped without notice. The handlers share the scratch
 * fields below, so each call overwrites what the previous one stored, and every handler returns
 * true.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using NetCommon;

public class Stub_P2P : ClientP2P.Stub
{
	/// <summary>
	/// Scratch Actor references that every handler overwrites. Their values mean something only
	/// inside the call that set them. _tmpActor2 holds the second actor in handlers that resolve
	/// two objects.
	/// </summary>
	Actor _tmpActor1;
    Actor _tmpActor2;
    /// <summary>
    /// Scratch GameObject references with the same reuse rule. _tmpGO1 is the addressed object, and
    /// _tmpGO2 is the defender or attacker in the two-object handlers.
    /// </summary>
    GameObject _tmpGO1;
    GameObject _tmpGO2;

	public List<HostID> p2pMemberList = new List<HostID>();
	
    /// <summary>
    /// Received messages reach the methods below through the delegate assignments made here. A
    /// message type that is not assigned below has no handler in this class.
    /// </summary>
    public Stub_P2P()
    {
		//@@ Begin user code(P2P stub constructor) @@//
		
		//@@ End user code(P2P stub constructor) @@//

		ResourceLoadingComplete = Delegate_ResourceLoadingComplete;
		StartGame = Delegate_StartGame;
		RoomChat = Delegate_RoomChat;
		Hostile = Delegate_Hostile;
		UserEntered = Delegate_UserEntered;
		Actor_MTP = Delegate_Actor_MTP;
		Actor_MTD = Delegate_Actor_MTD;
		Actor_SM = Delegate_Actor_SM;
		Actor_AS = Delegate_Actor_AS;
		Actor_MS = Delegate_Actor_MS;
		Actor_IB = Delegate_Actor_IB;
		Actor_DM = Delegate_Actor_DM;
		Actor_ST = Delegate_Actor_ST;
		Actor_LF = Delegate_Actor_LF;
		Actor_LvUp = Delegate_Actor_LvUp;
		Actor_Aggro = Delegate_Actor_Aggro;
		Actor_Req_OtherPosition = Delegate_Actor_Req_OtherPosition;
		Actor_Ack_MyPosition = Delegate_Actor_Ack_MyPosition;
		FSM_Skill = Delegate_FSM_Skill;
		FSM_SimpleState = Delegate_FSM_SimpleState;
		FSM_Hit = Delegate_FSM_Hit;
		FSM_KnockBack = Delegate_FSM_KnockBack;
		FSM_Revive = Delegate_FSM_Revive;
		FSM_Prepared = Delegate_FSM_Prepared;
		TRG_Activate = Delegate_TRG_Activate;
		TRG_DoorOpen = Delegate_TRG_DoorOpen;
		TRG_MonsterClear = Delegate_TRG_MonsterClear;
		TRG_PrepareSpawn = Delegate_TRG_PrepareSpawn;
		TRG_MonsterSpawn = Delegate_TRG_MonsterSpawn;
		TRG_PlayerEnter = Delegate_TRG_PlayerEnter;
		TRG_SpawnReady = Delegate_TRG_SpawnReady;

		//@@ Begin user code(P2P stub constructor) @@//
		//@@ End user code(P2P stub constructor) @@//
    }

    /// <summary>
    /// Takes no action and returns true, which ignores the netID argument.
    /// </summary>
    public bool Delegate_ResourceLoadingComplete(
        HostID remote, RmiContext rmiContext, HostID netID)
    {
		//@@ Begin user code(P2P function : ResourceLoadingComplete) @@//

		//@@ End user code(P2P function : ResourceLoadingComplete) @@//
		return true;
	}
    public bool Delegate_StartGame(
        HostID remote, RmiContext rmiContext)
    {
		//@@ Begin user code(P2P function : StartGame) @@//

		//@@ End user code(P2P function : StartGame) @@//
		return true;
	}
	
    /// <summary>
    /// Chat goes to one of two places. If the addressed object carries an Actor, its netUnit gets
    /// the chat. If it has no Actor but is the FreeZoneMgr instance's own GameObject, the free-zone
    /// manager gets it. Any other object drops the message.
    /// </summary>
    public bool Delegate_RoomChat(
        HostID remote, RmiContext rmiContext, byte netType, uint netID, byte chatType, string sender, string message)
    {
		//@@ Begin user code(P2P function : RoomChat) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                // The actor is passed along with its own netUnit, the same calling shape the other
                // Actor handlers use.
                _tmpActor1.netUnit.Remote_RoomChat(_tmpActor1, chatType, sender, message);
            }
            else if (FreeZoneMgr.GetInstance() != null && _tmpGO1 == FreeZoneMgr.GetInstance().gameObject)
            {
                FreeZoneMgr.GetInstance().NetAck_Chat(chatType, sender, message);
            }
        }
		//@@ End user code(P2P function : RoomChat) @@//
		return true;
	}
    /// <summary>
    /// Ignores netType and netID. Only the sender and receiver ids are forwarded, and only while a
    /// FreeZoneMgr instance exists. Otherwise the hostility change is dropped.
    /// </summary>
    public bool Delegate_Hostile(
        HostID remote, RmiContext rmiContext, byte netType, uint netID, uint senderID, uint receiverID, bool isHostile)
    {
		//@@ Begin user code(P2P function : Hostile) @@//
		if (FreeZoneMgr.GetInstance() != null)
            FreeZoneMgr.GetInstance().NetAck_Hostile(senderID, receiverID, isHostile);
		//@@ End user code(P2P function : Hostile) @@//
		return true;
	}
    /// <summary>
    /// Only logs the netID. No object is looked up or changed.
    /// </summary>
    public bool Delegate_UserEntered(
        HostID remote, RmiContext rmiContext, byte netType, uint netID)
    {
		//@@ Begin user code(P2P function : UserEntered) @@//
		Debug.Log("[net] : Received - UserEntered : " + netID );
		//@@ End user code(P2P function : UserEntered) @@//
		return true;
	}
    
	/// <summary>
	/// Sets the pattern that the Actor handlers below repeat. Look up the object by type and id,
	/// require an Actor component, then call the matching Remote_ method on its netUnit. dest is
	/// forwarded unchanged.
	/// </summary>
	public bool Delegate_Actor_MTP(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 dest)
	{
		//@@ Begin user code(P2P function : Actor_MTP) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_MTP(_tmpActor1, dest);
            }
        }
		//@@ End user code(P2P function : Actor_MTP) @@//
		return true;
	}
	/// <summary>
	/// Forwards the time stamp, position, velocity and direction unchanged. Any use of time happens
	/// inside the netUnit.
	/// </summary>
	public bool Delegate_Actor_MTD(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, double time, Vector3 pos, Vector3 velo, float dir)
	{
		//@@ Begin user code(P2P function : Actor_MTD) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_MTD(_tmpActor1, time, pos, velo, dir);
            }
        }
		//@@ End user code(P2P function : Actor_MTD) @@//
		return true;
	}
	/// <summary>
	/// Forwards a position and direction for the addressed actor through the same lookup-then-Actor
	/// pattern.
	/// </summary>
	public bool Delegate_Actor_SM(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir)
	{
		//@@ Begin user code(P2P function : Actor_SM) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_SM(_tmpActor1, pos, dir);
            }
        }
		//@@ End user code(P2P function : Actor_SM) @@//
		return true;
	}
	/// <summary>
	/// Forwards the short acc value to the actor's netUnit without any range check.
	/// </summary>
	public bool Delegate_Actor_AS(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, short acc)
	{
		//@@ Begin user code(P2P function : Actor_AS) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_AS(_tmpActor1, acc);
            }
        }
		//@@ End user code(P2P function : Actor_AS) @@//
		return true;
	}
	/// <summary>
	/// Forwards the short mvs value the same way as Actor_AS, again without a range check.
	/// </summary>
	public bool Delegate_Actor_MS(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, short mvs)
	{
		//@@ Begin user code(P2P function : Actor_MS) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_MS(_tmpActor1, mvs);
            }
        }
		//@@ End user code(P2P function : Actor_MS) @@//
		return true;
	}
	/// <summary>
	/// Passes the NetInstantBuf object through as received.
	/// </summary>
	public bool Delegate_Actor_IB(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, NetInstantBuf ib)
	{
		//@@ Begin user code(P2P function : Actor_IB) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_IB(_tmpActor1, ib);
            }
        }
		//@@ End user code(P2P function : Actor_IB) @@//
		return true;
	}
	/// <summary>
	/// Needs two actors before anything happens. The addressed one receives the damage call, and
	/// the defender is resolved from defenderType and defenderID. If either object is missing or
	/// lacks an Actor, the damage message is dropped. skillOwnerType is cast to
	/// ND.NetGameObjectType. Unlike the defender, the skill owner is not resolved to an object
	/// here.
	/// </summary>
	public bool Delegate_Actor_DM(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, int result, int damage, int skillIndex, Vector2 dir, byte defenderType, uint defenderID, byte skillOwnerType, uint skillOwnerNetID)
	{
		//@@ Begin user code(P2P function : Actor_DM) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpGO2 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)defenderType, defenderID);
                if (_tmpGO2 != null)
                {
                    _tmpActor2 = _tmpGO2.GetComponent<Actor>();
                    if (_tmpActor2 != null)
                    {
                        // The resolved defender actor is passed as the last argument. result,
                        // damage and skillIndex are forwarded untouched.
                        _tmpActor1.netUnit.Remote_Actor_DM(_tmpActor1, result, damage, skillIndex, dir, (ND.NetGameObjectType)skillOwnerType, _tmpActor2);
                    }
                }
            }
        }
		//@@ End user code(P2P function : Actor_DM) @@//
		return true;
	}
	/// <summary>
	/// Unlike most Actor handlers, this one also passes the raw netID as the first argument,
	/// together with the condition, duration, set time and on/off flag.
	/// </summary>
	public bool Delegate_Actor_ST(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, byte condition, float duration, double setTime, bool isSet)
	{
		//@@ Begin user code(P2P function : Actor_ST) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                // netID is passed even though the actor has already been resolved from it, so the
                // netUnit receives both forms.
                _tmpActor1.netUnit.Remote_Actor_ST(netID, _tmpActor1, condition, duration, setTime, isSet);
            }
        }
		//@@ End user code(P2P function : Actor_ST) @@//
		return true;
	}
	/// <summary>
	/// Forwards the new life value to the actor's netUnit.
	/// </summary>
	public bool Delegate_Actor_LF(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, int life)
	{
		//@@ Begin user code(P2P function : Actor_LF) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_LF(_tmpActor1, life);
            }
        }
		//@@ End user code(P2P function : Actor_LF) @@//
		return true;
	}
	/// <summary>
	/// Like Actor_ST, this passes the raw netID before the actor, followed by the new level.
	/// </summary>
	public bool Delegate_Actor_LvUp(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, short level)
	{
		//@@ Begin user code(P2P function : Actor_LvUp) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpActor1.netUnit.Remote_Actor_LvUp(netID, _tmpActor1, level);
            }
        }
		//@@ End user code(P2P function : Actor_LvUp) @@//
		return true;
	}

	/// <summary>
	/// Resolves the attacker from attackerType and attackerID as a second Actor. Both actors must
	/// exist before the aggro value is passed on.
	/// </summary>
	public bool Delegate_Actor_Aggro(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, byte attackerType, uint attackerID, byte aggro)
	{
		//@@ Begin user code(P2P function : Actor_Aggro) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
                _tmpGO2 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)attackerType, attackerID);
                if (_tmpGO2 != null)
                {
                    _tmpActor2 = _tmpGO2.GetComponent<Actor>();
                    if (_tmpActor2 != null)
                    {
                        _tmpActor1.netUnit.Remote_Actor_Aggro(_tmpActor1, _tmpActor2, aggro);
                    }
                }
            }
        }
		//@@ End user code(P2P function : Actor_Aggro) @@//
		return true;
	}
	/// <summary>
	/// Answers a position request for the local player. netType and netID identify the requester
	/// and are not looked up here. The local actor's world position and its y Euler angle in
	/// degrees are handed to its netUnit together with them.
	/// </summary>
	public bool Delegate_Actor_Req_OtherPosition(
		HostID remote, RmiContext rmiContext, byte netType, uint netID)
	{
		//@@ Begin user code(P2P function : Actor_Req_OtherPosition) @@//
		Debug.Log("[Receive] : Actor_Req_OtherPosition : " + netType + ", " + netID);
		ActorMgr.GetMyActor().netUnit.Remote_Actor_Req_OtherPosition(netType, netID,
			ActorMgr.GetMyActor().gameObject.transform.position,
			ActorMgr.GetMyActor().gameObject.transform.localRotation.eulerAngles.y);
		//@@ End user code(P2P function : Actor_Req_OtherPosition) @@//
		return true;
	}
	/// <summary>
	/// Snaps the addressed actor to the reported pose instead of easing toward it. This sets both
	/// the position and angle followers, then moves the NavMesh agent and the transform.
	/// </summary>
	public bool Delegate_Actor_Ack_MyPosition(
		HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir)
	{
		//@@ Begin user code(P2P function : Actor_Ack_MyPosition) @@//
		Debug.Log("[Receive] : Actor_Ack_MyPosition : " + netType + ", " + netID + " : " + pos + ", " + dir);
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null)
            {
				// Auto duration is switched off before a fixed FollowDuration is set, so that
				// value is the one the follower uses. The angle follower's velocity is also set
				// here.
				_tmpActor1.netUnit.posFollower.EnableAutoFollowDuration = false;
				_tmpActor1.netUnit.posFollower.FollowDuration = 1.1;
				_tmpActor1.netUnit.angleFollower.FollowerAngleVelocity = 6;
				
				// The target and follower positions are set to the same converted point, so the
				// follower has no gap left to interpolate across.
				_tmpActor1.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(pos);
				_tmpActor1.netUnit.posFollower.FollowerPosition = _tmpActor1.netUnit.posFollower.TargetPosition;
				
				// dir arrives in degrees and the follower takes radians as a double. For example,
				// 90 × Mathf.Deg2Rad gives about 1.5708. Follower and target are again made equal.
				_tmpActor1.netUnit.angleFollower.TargetAngle = (double)(dir * Mathf.Deg2Rad);
				_tmpActor1.netUnit.angleFollower.FollowerAngle = _tmpActor1.netUnit.angleFollower.TargetAngle;
				
				// Warp moves the NavMeshAgent itself. Setting transform.position afterwards keeps
				// the transform at the same point the agent was moved to.
				_tmpActor1.navAgent.Warp(pos);
				_tmpActor1.gameObject.transform.position = pos;
            }
        }
		//@@ End user code(P2P function : Actor_Ack_MyPosition) @@//
		return true;
	}

    /// <summary>
    /// The FSM handlers only apply state to actors whose netUnit.isHost is false. For an actor this
    /// client hosts, a received FSM message is dropped, so its local state machine is not
    /// overwritten. The skill slot, type, index and look-at point are forwarded unchanged.
    /// </summary>
    public bool Delegate_FSM_Skill(HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir, short state,
        byte skillType, byte skillSlot, int index, Vector3 lookAtPos)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null && _tmpActor1.netUnit.isHost == false)
            {
                _tmpActor1.netUnit.Remote_FSM_Skill(_tmpActor1, pos, dir, state, skillType, skillSlot, index, lookAtPos);
            }
        }
        // Returns true whether or not the state was applied, the same as every other handler here.
        return true;
    }
	/// <summary>
	/// Applies a plain state change with position and direction to a non-hosted actor.
	/// </summary>
	public bool Delegate_FSM_SimpleState(HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir, short state)
	{
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null && _tmpActor1.netUnit.isHost == false)
            {
                _tmpActor1.netUnit.Remote_FSM_SimpleState(_tmpActor1, pos, dir, state);
            }
        }
        return true;
	}
    /// <summary>
    /// Forwards a hit state, including slipType, to non-hosted actors only.
    /// </summary>
    public	bool Delegate_FSM_Hit(HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir, short state, byte slipType)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null && _tmpActor1.netUnit.isHost == false)
            {
                _tmpActor1.netUnit.Remote_FSM_Hit(_tmpActor1, pos, dir, state, slipType);
            }
        }
        return true;
    }
    /// <summary>
    /// hitDir is forwarded as a Vector3 alongside the state, again only for non-hosted actors.
    /// </summary>
    public bool Delegate_FSM_KnockBack(HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir, short state, Vector3 hitDir)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null && _tmpActor1.netUnit.isHost == false)
            {
                _tmpActor1.netUnit.Remote_FSM_KnockBack(_tmpActor1, pos, dir, state, hitDir);
            }
        }
        return true;
    }
    /// <summary>
    /// Revival follows the same isHost filter as the other FSM handlers.
    /// </summary>
    public bool Delegate_FSM_Revive(HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir, short state)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null && _tmpActor1.netUnit.isHost == false)
            {
                _tmpActor1.netUnit.Remote_FSM_Revive(_tmpActor1, pos, dir, state);
            }
        }
        return true;
    }
    /// <summary>
    /// Also forwards the animation name and the byte index. Hosted actors ignore the message.
    /// </summary>
    public bool Delegate_FSM_Prepared(HostID remote, RmiContext rmiContext, byte netType, uint netID, Vector3 pos, float dir, short state, string animName, byte index, Vector3 lookAtPos)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            _tmpActor1 = _tmpGO1.GetComponent<Actor>();
            if (_tmpActor1 != null && _tmpActor1.netUnit.isHost == false)
            {
                _tmpActor1.netUnit.Remote_FSM_Prepared(_tmpActor1, pos, dir, state, animName, index, lookAtPos);
            }
        }
        return true;
    }
    
    /// <summary>
    /// The trigger handlers look for a GTrigger component instead of an Actor, and drop the message
    /// if there is none. clientID is cast straight to HostID.
    /// </summary>
    public bool Delegate_TRG_Activate(HostID remote, RmiContext rmiContext, byte netType, uint netID, uint clientID)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            GTrigger n = _tmpGO1.GetComponent<GTrigger>();
            if (n != null)
            {
                n.netUnit.Remote_Activate_Trigger((HostID)clientID);
            }
        }
        return true;
    }

    /// <summary>
    /// enteredActorType and enteredActorID are passed through raw. The entering actor is not
    /// resolved to an object here.
    /// </summary>
    public bool Delegate_TRG_DoorOpen(HostID remote, RmiContext rmiContext, byte netType, uint netID, byte enteredActorType, uint enteredActorID)		
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            GTrigger n = _tmpGO1.GetComponent<GTrigger>();
            if (n != null)
            {
                n.netUnit.Remote_DoorOpen(n, enteredActorType, enteredActorID);
            }
        }
        return true;
    }

    /// <summary>
    /// Unwraps the list held inside NetDeadMonsterList and hands only that inner deadList to the
    /// trigger.
    /// </summary>
    public bool Delegate_TRG_MonsterClear(HostID remote, RmiContext rmiContext, byte netType, uint netID, NetDeadMonsterList deadList)		
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            GTrigger n = _tmpGO1.GetComponent<GTrigger>();
            if (n != null)
            {
                n.netUnit.Remote_MonsterClear(n, deadList.deadList);
            }
        }
        return true;
    }

    /// <summary>
    /// Unpacks NetPrepareSpawnInfo into its position, direction and id lists plus the party member
    /// count. Whether the lists match in length is not checked here.
    /// </summary>
    public bool Delegate_TRG_PrepareSpawn(HostID remote, RmiContext rmiContext, byte netType, uint netID, NetPrepareSpawnInfo spawnInfo)	
    {
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
		if (_tmpGO1 != null)
		{
			GTrigger n = _tmpGO1.GetComponent<GTrigger>();
			if (n != null)
				n.netUnit.Remote_PrepareSpawn(n, spawnInfo.posList, spawnInfo.dirList, spawnInfo.idList, spawnInfo.partyMemberCount);
		}
		return true;
	}
	/// <summary>
	/// Reports which client is ready for the spawn by casting the uint clientID to HostID before
	/// passing it on.
	/// </summary>
	public bool Delegate_TRG_SpawnReady(HostID remote, RmiContext rmiContext, byte netType, uint netID, uint clientID)		
	{
		//@@ Begin user code(P2P function : TRG_SpawnReady) @@//
		_tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
		if (_tmpGO1 != null)
		{
			GTrigger n = _tmpGO1.GetComponent<GTrigger>();
			if (n != null)
				n.netUnit.Remote_SpawnReady(n, (HostID)clientID);
		}
		//@@ End user code(P2P function : TRG_SpawnReady) @@//
		return true;
	}

    /// <summary>
    /// Forwards the spawn time value to the trigger's netUnit unchanged.
    /// </summary>
    public bool Delegate_TRG_MonsterSpawn(HostID remote, RmiContext rmiContext, byte netType, uint netID, double time)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            GTrigger n = _tmpGO1.GetComponent<GTrigger>();
            if (n != null)
            {
                n.netUnit.Remote_MonsterSpawn(n, time);
            }
        }
        return true;
    }

    /// <summary>
    /// Like DoorOpen, this forwards the entering actor's type and id without looking them up.
    /// </summary>
    public bool Delegate_TRG_PlayerEnter(HostID remote, RmiContext rmiContext, byte netType, uint netID, byte enteredActorType, uint enteredActorID)
    {
        _tmpGO1 = NetGameObjectMgr.GetObject((ND.NetGameObjectType)netType, netID);
        if (_tmpGO1 != null)
        {
            GTrigger n = _tmpGO1.GetComponent<GTrigger>();
            if (n != null)
            {
                n.netUnit.Remote_PlayerEnter(n, enteredActorType, enteredActorID);
            }
        }
        return true;
    }
}
