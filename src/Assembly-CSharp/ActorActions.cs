/*
 * Defines the networked side of an actor and keeps its copies in step across a Proud peer-to-peer
 * session. The Host_ methods send an actor event, such as a move, stop, stat change, buff, damage,
 * condition or state change, to the P2P members, tagged with this unit's netType and netID. The
 * matching Remote_ methods apply that event to the local Actor: they steer posFollower and
 * angleFollower, move the transform and nav agent, update status and conditions, and change AI
 * state. Times that come with a message are measured against ServerTimer.currentDediTime, so
 * positions and durations allow for the time the message spent in transit.
 */
using System.Collections.Generic;
using System.Linq;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using ED;
using static ND;
using NetCommon;
using SecureTypeForUnity;
using UnityEngine;

/// <summary>
/// Base for anything synced over the network; netType and netID identify the unit in every message
/// it sends.
/// </summary>
public class NetUnit
{
    public NetGameObjectType netType;
    public uint netID;
    public RmiContext rmic;

    public SecureBool isHost = false;
    public float prevPosSyncTime;
}

/// <summary>
/// Networked actor; posFollower and angleFollower hold the remote actor's target and smoothed pose,
/// which the Remote_ handlers update.
/// </summary>
public class NetUnit_Actor : NetUnit
{
    /// <summary>
    /// Skill looked up by the last Remote_Actor_DM call, kept so HitSlip can use it once the hit is
    /// handled.
    /// </summary>
    private Skill _skill;
    public PositionFollower posFollower = new PositionFollower();
    public AngleFollower angleFollower = new AngleFollower();

    /// <summary>
    /// Cleared whenever ResetFollower snaps the pose.
    /// </summary>
    public Vector3 _moveDir = Vector3.zero;

    /// <summary>
    /// Rotation from the back axis toward the last hit direction, updated by each Remote_Actor_DM
    /// that is not dropped because the attacker is dead.
    /// </summary>
    private Quaternion _hitEffRot = Quaternion.identity;
    
    /// <summary>
    /// Unlike the other Host_ senders, this one does not skip the local host ID, so if that ID is
    /// in the member list the local client also gets its own chat.
    /// </summary>
    public void Host_RoomChat(ChatType _type, string _sender, string _msg)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
            NetworkMgr.proxyP2P.RoomChat(_rid, RmiContext.ReliableSend, (byte)netType, netID, (byte)_type, _sender, _msg);
    }

    public void Remote_RoomChat(Actor _owner, byte _chatType, string _sender, string _msg)
    {
        // Chat is shown only when a battle UI and the battle window both exist; otherwise the
        // message is dropped.
        if (MapMgr.mapData.battleUI != null)
        {
            if (UH_Battle.GetInstance() != null)
            {
                UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString( (ChatType)_chatType, _sender, _msg);
            }
        }
    }

    /// <summary>
    /// Snaps both followers onto the given pose so no smoothing runs from the old position. The
    /// velocity target is always zero, whatever _velo holds.
    /// </summary>
    public void ResetFollower(Vector3 _pos, Vector3 _velo, float _dir)
    {
        posFollower.SetTarget(Calculator.Convert_UV3ToPV3(_pos), Calculator.Convert_UV3ToPV3(Vector3.zero));
        posFollower.FollowerPosition = posFollower.TargetPosition;
        posFollower.FollowerVelocity = posFollower.TargetVelocity;

        // Degrees in, radians stored: a facing of 90 becomes about 1.5708.
        angleFollower.TargetAngle = _dir * Mathf.Deg2Rad;
        angleFollower.FollowerAngle = angleFollower.TargetAngle;

        _moveDir = Vector3.zero;
    }

    /** Actor MoveToPosition Notification to Clients
     *  @param  dest    Destination position
     *  */
    public void Host_Actor_MTP(Vector3 _dest)
    {
        // Each Host_ sender below follows the same pattern: send to every P2P member except the
        // local host, with the ReliableSend context.
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_MTP(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _dest);
        }
    }
    public void Remote_Actor_MTP(Actor _owner, Vector3 _dest)
    {
        _owner.MoveToPosition(_dest);
    }

    /** Actor MoveToDirection Notification to Clients
    *  @param  _pos    Current position
    *  @param  _velo   Move direction vector(non normalized)
    *  @param  _dir    Facing direction(0~360 degree)
    *  */
    public void Host_Actor_MTD(double _time, Vector3 _pos, Vector3 _velo, float _dir)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_MTD(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _time, _pos, _velo, _dir);
        }
    }
    /// <summary>
    /// Moves the given position forward by the time the message was in transit. Example: pos
    /// (0,0,0), velo (2,0,0), sent at 10.0, now 10.25 → target (0.5,0,0).
    /// </summary>
    public void Remote_Actor_MTD(Actor _owner, double _time, Vector3 _pos, Vector3 _velo, float _dir)
    {
        _pos += _velo * (float)(ServerTimer.currentDediTime - _time);

        posFollower.SetTarget(Calculator.Convert_UV3ToPV3(_pos), Calculator.Convert_UV3ToPV3(_velo));
        angleFollower.TargetAngle = _dir * Mathf.Deg2Rad;

        // When isHost is set and the owner is a player whose current state allows a state change,
        // it switches to Move01 so an idle player starts its move animation.
        if (isHost && _owner.status is Status_Player
            && (_owner.ai.currentState.blockingType & BlockingType.StateChange) == 0)
            _owner.ai.ChangeState(StateType.Move01);    // for idle state
    }

    /** Actor Stop Notification to Clients
    *  @param  _pos    Current position
    *  @param  _dir    Current Facing direction
    *  */
    public void Host_Actor_SM(Vector3 _pos, float _dir)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_SM(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir);
        }
    }
    public void Remote_Actor_SM(Actor _owner, Vector3 _pos, float _dir)
    {
        // Only players get a stop target; stop messages for other actor kinds are ignored here.
        if (_owner.status is Status_Player)
        {
            posFollower.SetTarget(Calculator.Convert_UV3ToPV3(_pos), Calculator.Convert_UV3ToPV3(Vector3.zero));

            angleFollower.TargetAngle = _dir * Mathf.Deg2Rad;
        }
    }

    /** Actor AttackSpeed Notification to Clients
   *  @param  _acc    changed attack speed amount
   *  */
    public void Host_Actor_AS(int _acc)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            // The value is narrowed to short for the wire, so values outside -32768..32767 wrap.
            NetworkMgr.proxyP2P.Actor_AS(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, (short)_acc);
        }
    }
    /// <summary>
    /// Stores the raw amount and then derives atkSpd from it, in that order, before refreshing the
    /// actor.
    /// </summary>
    public void Remote_Actor_AS(Actor _owner, short _acc)
    {
        _owner.status.acc = _acc;
        _owner.status.atkSpd = Calculator.Calc_AttackSpeed(_acc);
        _owner.RefreshAttackSpeed();
    }

    /** Actor MoveSpeed Notification to Clients
   *  @param  _mvs    changed move speed amount
   *  */
    public void Host_Actor_MS(int _mvs)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_MS(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, (short)_mvs);
        }
    }
    /// <summary>
    /// Same as Remote_Actor_AS, but for move speed: the raw mvs value is stored, movSpd is derived
    /// from it, then the actor is refreshed.
    /// </summary>
    public void Remote_Actor_MS(Actor _owner, short _mvs)
    {
        _owner.status.mvs = _mvs;
        _owner.status.movSpd = Calculator.Calc_MoveSpeed(_mvs);
        _owner.RefreshMoveSpeed();
    }

    /** Actor InstantBuf add Notification to Clients
   *  @param  _ib    _ib to add
   *  */
    public void Host_Actor_IB(InstantBuf _ib)
    {
        // Copies the buff into its wire form: enum keys become bytes and values become shorts, so
        // effect values outside short range wrap.
        NetInstantBuf _newIB = new NetInstantBuf();
        _newIB.tableIndex = _ib.tableIndex;
        _newIB.duration = _ib.duration;
        foreach (KeyValuePair<EffectType, int> _e in _ib.effects)
            _newIB.effects.Add((byte)_e.Key, (short)_e.Value);

        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_IB(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _newIB);
        }
    }
    public void Remote_Actor_IB(Actor _owner, NetInstantBuf _ib)
    {
        // Rebuilds the buff from the local table entry for the index. An unknown index gives null
        // and the message is dropped.
        InstantBuf _newIB = BufMgr.CloneInstantBuf(BufMgr.GetInstantBuf(_ib.tableIndex));
        if (_newIB == null) return;

        _newIB.duration = _ib.duration;
        // The table's own effects are cleared so that only the effects sent by the host apply.
        _newIB.effects.Clear();
        foreach (KeyValuePair<byte, short> _e in _ib.effects)
            _newIB.effects.Add((EffectType)_e.Key, _e.Value);

        _owner.SetInstantBuf(_newIB);
    }

    public void Host_Actor_DM(int _result, int _damage, int _skillIndex, Vector2 _dir,
        NetGameObjectType _defenderType, uint _defenderID, NetGameObjectType _skillOwnerType, uint _skillOwnerNetID)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_DM(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _result, _damage, _skillIndex, _dir, (byte)_defenderType, _defenderID, (byte)_skillOwnerType, _skillOwnerNetID);
        }
    }

    /// <summary>
    /// Applies a damage report. _owner is the actor that sent the message and _defender is the one
    /// hit. _result is a bit set checked in order: 4 Immune, 2 Miss, 1 normal hit, 8 critical.
    /// Immune and Miss return early, so they skip HitSlip.
    /// </summary>
    public void Remote_Actor_DM(Actor _owner, int _result, int _damage, int _skillIndex, Vector2 _dir,
        NetGameObjectType _skillOwnerType, Actor _defender)
    {
        // If the sending actor is already dead, the whole report is ignored, including the HP
        // change.
        if (_owner.condiSet.CheckCondition(ConditionType.Dead))
            return;

        _defender.hitDirection = new Vector3(_dir.x, 0, _dir.y);
        _hitEffRot = Quaternion.FromToRotation(-Vector3.forward, _defender.hitDirection);

        // HP is clamped at zero: curHP 30 with damage 50 becomes 0.
        _defender.status.curHP
            = Mathf.Max(0, _defender.status.curHP - _damage);

        // Cleared first so a skill from an earlier call cannot trigger HitSlip when the owner type
        // matches neither case.
        _skill = null;
        switch (_skillOwnerType)
        {
            case NetGameObjectType.Net_Monster:
                _skill = SkillMgr.GetMonsterSkill(_skillIndex);
                // Monster hits show damage text and effects only when the defender is the local
                // player, that is, when its netID equals the local host ID. HP and slip still
                // apply to everyone.
                if (_skill != null && _defender.netUnit.netType == NetGameObjectType.Net_Player
                    && _defender.netUnit.netID == (uint)NetworkMgr.session2Dedi.LocalHostID)
                {
                    // damage result UI
                    if ((_result & 4) != 0)
                    {
                        UIMgr.PlayDamage(_damage, _defender, HitResult.Immune);
                        return;
                    }
                    else if ((_result & 2) != 0)
                    {
                        UIMgr.PlayDamage(_damage, _defender, HitResult.Miss);
                        return;
                    }
                    else if ((_result & 1) != 0)
                    {
                        Vector3 _ePos = _defender.gameObject.transform.position;
                        // The effect is placed at 60% of the nav agent height: a height of 2 puts
                        // it 1.2 above the actor's position.
                        _ePos.y += _defender.navAgent.height * 0.6f;
                        UIMgr.PlayDamage(_damage, _defender, HitResult.Normal_Player);
                        EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName),
                            _ePos, _defender.gameObject.transform.rotation);
                        SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position);
                        _defender.HitEffect();
                    }
                    else if ((_result & 8) != 0)
                    {
                        Vector3 _ePos = _defender.gameObject.transform.position;
                        _ePos.y += _defender.navAgent.height * 0.6f;

                        UIMgr.PlayDamage(_damage, _defender, HitResult.Critical);
                        EffectMgr.CloneAndPlay(_defender.gameObject,
                            MapMgr.mapData.GetEffect(_skill.criticalHitEffectName),
                            _ePos, _defender.gameObject.transform.rotation);
                        SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position);
                        _defender.HitEffect();
                    }
                }
                break;
            case NetGameObjectType.Net_Player:
                _skill = SkillMgr.GetPlayerSkill(_skillIndex);
                if (_skill != null)
                {
                    if (_defender.netUnit.netType == NetGameObjectType.Net_Monster) //monster unit 
                    {
                        // A player's hit on a monster always adds that skill's aggro toward the
                        // attacker, whatever the hit result.
                        _defender.SetActorAggro(_owner, (byte)_skill.aggro);
                        if ((_result & 1) != 0)
                        {
                            // The effect and sound play only for the four listed quality levels.
                            // Any other quality value skips them, but HitEffect still runs.
                            switch (GM.core.renderQuality)
                            {
                                case RenderQuality.VeryHigh:
                                case RenderQuality.High:
                                case RenderQuality.Medium:
                                case RenderQuality.Low:
                                    {
                                        Vector3 _ePos = _defender.gameObject.transform.position;
                                        _ePos.y += _defender.navAgent.height * 0.6f;
                                        EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName),
                                            _ePos, _defender.gameObject.transform.rotation);
                                        SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position);
                                    }
                                    break;
                            }
                            _defender.HitEffect();
                        }
                        else if ((_result & 8) != 0)
                        {
                            switch (GM.core.renderQuality)
                            {
                                case RenderQuality.VeryHigh:
                                case RenderQuality.High:
                                case RenderQuality.Medium:
                                case RenderQuality.Low:
                                    {
                                        Vector3 _ePos = _defender.gameObject.transform.position;
                                        _ePos.y += _defender.navAgent.height * 0.6f;
                                        EffectMgr.CloneAndPlay(_defender.gameObject,
                                            MapMgr.mapData.GetEffect(_skill.criticalHitEffectName),
                                            _ePos, _defender.gameObject.transform.rotation);
                                        SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position);
                                    }
                                    break;
                            }
                            _defender.HitEffect();
                        }
                    }
                    else if (_defender.netUnit.netType == NetGameObjectType.Net_Player) //player unit 
                    {
                        // Player-on-player hits use the same result order and early returns as the
                        // monster branch, without the local-player check.
                        if ((_result & 4) != 0)
                        {
                            UIMgr.PlayDamage(_damage, _defender, HitResult.Immune);
                            return;
                        }
                        else if ((_result & 2) != 0)
                        {
                            UIMgr.PlayDamage(_damage, _defender, HitResult.Miss);
                            return;
                        }
                        else if ((_result & 1) != 0)
                        {
                            Vector3 _ePos = _defender.gameObject.transform.position;
                            _ePos.y += _defender.navAgent.height * 0.6f;
                            UIMgr.PlayDamage(_damage, _defender, HitResult.Normal_Player);
                            EffectMgr.CloneAndPlay(_defender.gameObject,
                                MapMgr.mapData.GetEffect(_skill.normalHitEffectName),
                                _ePos, _defender.gameObject.transform.rotation);
                            SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position);
                            _defender.HitEffect();
                        }
                        else if ((_result & 8) != 0)
                        {
                            Vector3 _ePos = _defender.gameObject.transform.position;
                            _ePos.y += _defender.navAgent.height * 0.6f;

                            UIMgr.PlayDamage(_damage, _defender, HitResult.Critical);
                            EffectMgr.CloneAndPlay(_defender.gameObject,
                                MapMgr.mapData.GetEffect(_skill.criticalHitEffectName),
                                _ePos, _defender.gameObject.transform.rotation);
                            SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position);
                            _defender.HitEffect();
                        }
                    }
                }
                break;
        }
        // Runs for every result that did not return early, including results with none of the four
        // bits set.
        if (_skill != null) _defender.HitSlip((byte)_skill.slipType);
    }

    /** Actor SetCondition / RemoveCondition Notification to Clients
   *  @param  _isSet  set/remove flag
   *  @param  _condi  condition type, array index
   *  @param  _duration  Condition duration(at setting)
   *  @param  _setTime  Condition start time on server
   *  */
    public void Host_Actor_ST( byte _condition, float _duration, double _setTime, bool _isSet)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_ST(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _condition, _duration, _setTime, _isSet);
        }
    }
    /// <summary>
    /// Applies a condition change. On set, the duration is shortened by the transit time: 5 set at
    /// 100.0 and received at 100.4 gives 4.6. Only Dead gets extra handling.
    /// </summary>
    public void Remote_Actor_ST(uint _netID, Actor _owner, byte _condition, float _duration, double _setTime, bool _isSet)
    {
        if (_isSet)
        {
            _duration -= (float)(ServerTimer.currentDediTime - _setTime);
            _owner.condiSet.SetCondition((ConditionType)_condition, _duration);

            switch ((ConditionType)_condition)
            {
                case ConditionType.Dead:

                    if( UH_Battle.GetInstance() != null)
                    {
                        UH_Battle.GetInstance().ct_Control.PartyInfo_Die(_netID);
                    }

                    // A dead actor is forced into Die01 after the party panel is told.
                    _owner.ai.ChangeState(StateType.Die01, true);
                    break;
            }
        }
        else
            switch ((ConditionType)_condition)
            {
                case ConditionType.Dead:
                    _owner.condiSet.RemoveCondition((ConditionType)_condition);
                    _owner.status.curHP = _owner.status.maxHP;

                    if (UH_Battle.GetInstance() != null)
                    {
                        UH_Battle.GetInstance().ct_Control.PartyInfo_Revive(_netID);
                    }

                    break;
            }
    }

    /** Actor curHP Notification to Clients
   *  @param  _life   Actor.curHP
   *  */
    public void Host_Actor_LF(int _life)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_LF(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _life);
        }
    }
    public void Remote_Actor_LF(Actor _owner, int _life)
    {
        // While Dead is set, HP updates are ignored, so HP changes again only once Dead is
        // removed.
        if (!_owner.condiSet.CheckCondition(ConditionType.Dead))
            _owner.status.curHP = _life;
    }

    public void Host_Actor_LvUp(short _level)
    {
    }
    public void Remote_Actor_LvUp(uint _netID, Actor _owner, short _level)
    {
    }

    public void Host_Actor_Aggro(NetGameObjectType _attackerType, uint _attackerID, byte _aggro)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_Aggro(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, (byte)_attackerType, _attackerID, _aggro);
        }
    }
    /// <summary>
    /// Either actor may be null when its netID did not resolve, and then no aggro is applied.
    /// </summary>
    public void Remote_Actor_Aggro(Actor _defender, Actor _attacker, byte _aggro)
    {
        if (_defender != null && _attacker != null)
            _defender.SetActorAggro(_attacker, _aggro);
    }

    /** Request the positions of the other clients
   *  */
    public void Host_Actor_Req_OtherPosition()
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.Actor_Req_OtherPosition(_rid, RmiContext.ReliableSend,
                (byte)netType, netID);
        }
    }
    /// <summary>
    /// Replies straight to the requester with this unit's position, using the requester's netID as
    /// the HostID to send to.
    /// </summary>
    public void Remote_Actor_Req_OtherPosition(byte _netType, uint _netID, Vector3 _pos, float _dir)
    {
        NetworkMgr.proxyP2P.Actor_Ack_MyPosition((HostID)_netID, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir);
    }

    /** SkillStateFSM Notification
   *  @param  _state   next state
   *  @param  _lookAtPos   attack direction position(character based position, not __pos based)
   *  */
    public void Host_FSM_Skill(Vector3 _pos, float _dir, StateType _state, SkillType _type, SkillSlot _slot, int _index, Vector3 _lookAtPos)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;

            NetworkMgr.proxyP2P.FSM_Skill(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir, (short)_state, (byte)_type, (byte)_slot, _index, _lookAtPos);
        }
    }
    /// <summary>
    /// Looks the skill up by this unit's own netType. A player needs class, type, slot and index; a
    /// monster needs only the index.
    /// </summary>
    public void Remote_FSM_Skill(Actor _owner, Vector3 _pos, float _dir, short _state, byte _type, byte _slot, int _index, Vector3 _lookAtPos)
    {
        Skill _skill = null;
        switch (netType)
        {
            case NetGameObjectType.Net_Player :
                _skill = SkillMgr.GetPlayerSkill(((Status_Player)_owner.status).playerClass, (SkillType)_type, (SkillSlot)_slot, _index);
                break;
            case NetGameObjectType.Net_Monster:
                _skill = SkillMgr.GetMonsterSkill(_index);
                break;
        }
        
        // If no skill is found, the actor is forced back to Idle01 instead of starting a state
        // with no skill.
        if (_skill == null) //error
        {
            _owner.ai.ChangeState(StateType.Idle01, true);
            return;
        }

        // The follower, transform and nav agent are all set to the sent pose before the state
        // change, so the skill starts from the host's position.
        ResetFollower(_pos, Vector3.zero, _dir);
        _owner.ai.prepLookAtPos = _lookAtPos;
        _owner.gameObject.transform.position = _pos;
        _owner.gameObject.transform.localRotation = Quaternion.Euler(0, _dir, 0);
        _owner.currSkill = _skill;
        _owner.navAgent.Warp(_pos);
        _owner.ai.ChangeState((StateType)_state, true);

        // The skill's protect type sets a matching condition for 10. Skills with any other protect
        // value add none.
        if (_owner.currSkill.protect == ConditionType.DamageProtect)
        {
            _owner.condiSet.SetCondition(ConditionType.DamageProtect, 10);
        }
        else if (_owner.currSkill.protect == ConditionType.HitMotionProtect)
        {
            _owner.condiSet.SetCondition(ConditionType.HitMotionProtect, 10);
        }        
    }

    /** SimpleStateFSM Notification
   *  @param  _state   next state
   *  */
    public void Host_FSM_SimpleState(Vector3 _pos, float _dir, StateType _state)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid) continue;
            NetworkMgr.proxyP2P.FSM_SimpleState(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir, (short)_state);
        }
    }
    public void Remote_FSM_SimpleState(Actor _owner, Vector3 _pos, float _dir, short _state)
    {
        // Only players get their follower reset and nav agent warped. Other actors just have the
        // transform moved.
        if (_owner.status is Status_Player)
        {
            ResetFollower(_pos, Vector3.zero, _dir);            

            _owner.navAgent.Warp(_pos);
        }

        _owner.gameObject.transform.position = _pos;
        _owner.gameObject.transform.localRotation = Quaternion.Euler(0, _dir, 0);

        // This is the only FSM handler that passes false as ChangeState's second argument.
        _owner.ai.ChangeState((StateType)_state, false);
    }

    /** HitFSM Notification
   *  @param  _state  StateType
   *  */
    public void Host_FSM_Hit(Vector3 _pos, float _dir, StateType _state, byte _slipType)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid) continue;
            NetworkMgr.proxyP2P.FSM_Hit(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir, (short)_state, _slipType);
        }
    }
    /// <summary>
    /// Same as Remote_FSM_SimpleState, but the state change passes true.
    /// </summary>
    public void Remote_FSM_Hit(Actor _owner, Vector3 _pos, float _dir, short _state, byte _slipType)
    {
        if (_owner.status is Status_Player)
        {
            ResetFollower(_pos, Vector3.zero, _dir);

            _owner.navAgent.Warp(_pos);
        }

        _owner.gameObject.transform.position = _pos;
        _owner.gameObject.transform.localRotation = Quaternion.Euler(0, _dir, 0);
       
        _owner.ai.ChangeState((StateType)_state, true);
    }

    /** KnockBackFSM Notification
   *  @param  _state  StateType
   *  */
    public void Host_FSM_KnockBack(Vector3 _pos, float _dir, StateType _state, Vector3 _hitDir)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid) continue;
            NetworkMgr.proxyP2P.FSM_KnockBack(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir, (short)_state, _hitDir);
        }
    }
    public void Remote_FSM_KnockBack(Actor _owner, Vector3 _pos, float _dir, short _state, Vector3 _hitDir)
    {
        if (_owner.status is Status_Player)
        {
            ResetFollower(_pos, Vector3.zero, _dir);

            _owner.navAgent.Warp(_pos);
        }

        _owner.gameObject.transform.position = _pos;
        _owner.gameObject.transform.localRotation = Quaternion.Euler(0, _dir, 0);
        // The hit direction is stored before the state change.
        _owner.hitDirection = _hitDir;
        _owner.ai.ChangeState((StateType)_state, true);
    }

    /** ReviveFSM Notification
   *  @param  _state  StateType
   *  */
    public void Host_FSM_Revive(Vector3 _pos, float _dir, StateType _state)
    {
        // In PVP dungeons revive messages are neither sent nor applied; the receiving side checks
        // the same dungeon type.
        if (GM.currentDungeonType != DungeonType.PVP)
        {
            foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
            {
                if (NetworkMgr.session2Dedi.LocalHostID == _rid) continue;
                NetworkMgr.proxyP2P.FSM_Revive(_rid, RmiContext.ReliableSend,
                    (byte)netType, netID, _pos, _dir, (short)_state);
            }
        }
    }
    public void Remote_FSM_Revive(Actor _owner, Vector3 _pos, float _dir, short _state)
    {
        if (GM.currentDungeonType != DungeonType.PVP)
        {
            if (_owner.status is Status_Player)
            {
                ResetFollower(_pos, Vector3.zero, _dir);
                _owner.navAgent.Warp(_pos);
            }

            _owner.gameObject.transform.position = _pos;
            _owner.gameObject.transform.localRotation = Quaternion.Euler(0, _dir, 0);

            _owner.ai.ChangeState((StateType)_state, true);
        }
    }

    public void Host_FSM_Prepared(Vector3 _pos, float _dir, short _state, string _animName, byte _index, Vector3 _lookAtPos)
    {
        foreach (HostID _rid in NetworkMgr.stubP2P.p2pMemberList)
        {
            if (NetworkMgr.session2Dedi.LocalHostID == _rid)
                continue;
            NetworkMgr.proxyP2P.FSM_Prepared(_rid, RmiContext.ReliableSend,
                (byte)netType, netID, _pos, _dir, _state, _animName, _index, _lookAtPos);
        }
    }
    /// <summary>
    /// Unlike the other FSM handlers, this one resets the follower and warps the nav agent for
    /// every actor kind. The prepared animation, chase index and look-at point are stored before
    /// the state change.
    /// </summary>
    public void Remote_FSM_Prepared(Actor _owner, Vector3 _pos, float _dir, short _state, string _animName, byte _index, Vector3 _lookAtPos)
    {
        ResetFollower(_pos, Vector3.zero, _dir);

        _owner.gameObject.transform.position = _pos;
        _owner.ai.prepAnimName = _animName;
        _owner.ai.prepChaseIndex = _index;
        _owner.ai.prepLookAtPos = _lookAtPos;
        _owner.navAgent.Warp(_pos);

        _owner.ai.ChangeState((StateType)_state, true);
    }
}
