/*
 * Resolves a skill hit between two actors on the client and plays its feedback. HitOnce and HitDot
 * follow the same path: Calc_Damage yields result flags plus damage and reflected damage, the
 * result is sent through the attacker's net unit, and then Immune or Miss may end the call early.
 * Otherwise both HP values drop, aggro is set, a PVP kill is requested, cast mana is granted and
 * view-dependent damage text, effects and sound are played. HitBuf instead rolls an instant buff
 * from the skill onto the defender. All calls share the static fields below, and each call
 * overwrites them.
 */
using UnityEngine;

using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using ProjectSRPG.Servers;

// Hit effect controller class
public class HitReactor {

    /// <summary>
    /// Outcome of the last Calc_Damage call, written through its out parameters. HitOnce and HitDot
    /// both reuse these static fields, so their values only mean something during the call in
    /// progress.
    /// </summary>
    static SecureTypeForUnity.SecureInt _result 		= (int)ED.HitResult.None;
    static SecureTypeForUnity.SecureInt _damage 		= 0;
    static SecureTypeForUnity.SecureInt _refDamage 		= 0;
	/// <summary>
	/// The hit direction is stored three ways: flattened onto the ground plane for the defender, as
	/// a 2D x/z pair for the network message, and as a rotation used to orient hit effects.
	/// </summary>
	static Vector3 _hitDir 								= Vector3.zero;
    static Vector2 _netHitDir 							= Vector2.zero;

    static Quaternion _hitEffRot = Quaternion.identity;

    /// <summary>
    /// Handles a single hit from a projectile. The calls after the early returns run in a fixed
    /// order: HP, aggro, PVP kill check, mana, then feedback and slip. The feedback step also
    /// drives camera reactions for the local player.
    /// </summary>
    public static void HitOnce( Actor _attacker, Actor _defender, Skill _skill, Vector3 _moveVec, Projectile _proj ) {
        // The returned value is a set of HitResult bit flags, tested with & below, so several
        // flags can be set at once.
        _result					= Calculator.Calc_Damage(_attacker, _defender, _skill, out _damage, out _refDamage);
		// Dropping y keeps the hit direction horizontal. For example, _moveVec (3, 5, 4) becomes
		// _hitDir (3, 0, 4) and _netHitDir (3, 4).
		_hitDir.Set( _moveVec.x, 0f, _moveVec.z );
		_defender.hitDirection 	= _hitDir;
        // Turns the -z axis onto the hit direction. For a hit along +x, this gives a quarter turn
        // about the y axis, so the effect faces along the travel of the hit.
        _hitEffRot				= Quaternion.FromToRotation( -Vector3.forward, _hitDir );
        _netHitDir.Set( _hitDir.x, _hitDir.z );

		// The result is sent before the Immune and Miss checks, so every outcome is reported,
		// including ones that return early.
		_attacker.netUnit.Host_Actor_DM( (int)_result, _damage, _skill.tableIndex, _netHitDir, _defender.netUnit.netType, _defender.netUnit.netID, _attacker.netUnit.netType, _attacker.netUnit.netID);

        // In PVP an Immune result always stops here with only a text popup. Outside PVP it stops
        // only when the defender's net unit is the host; otherwise execution continues to the
        // damage steps below.
        if ( (((int)_result & (int)ED.HitResult.Immune) != 0)) {
            if (GM.currentDungeonType == ED.DungeonType.PVP) { UIMgr.PlayDamage( _damage, _defender, ED.HitResult.Immune); return;}

            if (_defender.netUnit.isHost == true) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Immune);
            return; }        // If actor can defend this.
        }

        // Miss follows the same rule as Immune: PVP always returns, and outside PVP only a host
        // defender returns.
        if ((((int)_result & (int)ED.HitResult.Miss) != 0)) {
            if (GM.currentDungeonType == ED.DungeonType.PVP) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Miss); return; }

            if (_defender.netUnit.isHost == true) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Miss); return; }              // If skill is avoidable. Doesn't get damage.
        }

        // No clamping is done here, so curHP can go below zero. The reflected damage is taken from
        // the attacker in the same step.
        _defender.status.curHP -= _damage;
		_attacker.status.curHP -= _refDamage;

        _defender.SetActorAggro(_attacker, (byte)_skill.aggro);

        // In PVP, a defender at or below 0 HP that is not yet marked Dead causes a kill request to
        // the server, sent reliably and addressed by the defender's netID cast to HostID.
        if (GM.currentDungeonType == ED.DungeonType.PVP)
        {
            if (_defender.status.curHP <= 0 && _defender.condiSet.CheckCondition(ED.ConditionType.Dead) == false)
            {
                Debug.Log("------------->>>>>>>>>>>>----------- : " + _attacker.status.actorName + " => " + _defender.status.actorName);

                if (_defender.status.curHP <= 0 && _defender.condiSet.CheckCondition(ED.ConditionType.Dead) == false)
                {
                    NetworkMgr.proxyC2DS.KillUser_Req(HostID.HostID_Server, RmiContext.ReliableSend, (HostID)(int)_defender.netUnit.netID);
                }
            }
        }

        // firstHitProcessed limits the mana refund to one grant per projectile, even if the
        // projectile hits several targets. Hits that returned early on Immune or Miss never reach
        // this point.
        if ( !_proj.firstHitProcessed && _skill.castMana > 0 ) {
			_proj.firstHitProcessed 	= true;
			_attacker.status.curMP 		+= _skill.castMana;
		}



        // Normal is tested before Critical. If both flags are set, only the normal feedback plays.
        if (( ((int)_result & (int)ED.HitResult.Normal) != 0 )) {
            // The feedback depends on whose view this is. If the local actor is the defender, it
            // gets Normal_Player text and a camera shake (unless dashing) but no HitEffect. If the
            // local actor is the attacker, it gets a camera shake and a HitEffect on the target.
            // In PVP only, any other pair still shows text, effect and sound.
            if (GM.currentDungeonType == ED.DungeonType.PVP)
            {
                if (_defender == ActorMgr.GetMyActor())
                {
                    if (_defender.dashInfo.active == false) { GM.core.offsetCamera.CamAction_NormalHit(); }
                    Vector3 pos = _defender.gameObject.transform.position;
                    // The effect is spawned at 60% of the nav agent height above the defender's
                    // position. For example, a height of 2 places it 1.2 units up.
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal_Player);
                    EffectMgr.CloneAndPlay( _defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot );
                    SoundMgr.PlayAudioClip( _skill.normalhitSoundName, _defender.gameObject.transform.position, 1f );
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    if (_attacker.dashInfo.active == false) { GM.core.offsetCamera.CamAction_NormalHit(); }
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal);
                    EffectMgr.CloneAndPlay( _defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot );
                    SoundMgr.PlayAudioClip( _skill.normalhitSoundName, _defender.gameObject.transform.position, 1f );
                    _defender.HitEffect();
                }
                else
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
            else
            {
                // Outside PVP there is no branch for hits between two other actors, so those hits
                // play no text, effect or sound here.
                if (_defender == ActorMgr.GetMyActor())
                {
                    if (_defender.dashInfo.active == false) { GM.core.offsetCamera.CamAction_NormalHit(); }
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal_Player);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position, 1f);
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    if (_attacker.dashInfo.active == false) { GM.core.offsetCamera.CamAction_NormalHit(); }
                    UIMgr.PlayDamage( _damage, _defender, ED.HitResult.Normal );
                    // Condition for setting quMobilaty.
                    switch (GM.core.renderQuality)
                    {
                        case ED.RenderQuality.VeryHigh:
                        case ED.RenderQuality.High:
                        case ED.RenderQuality.Medium:
                        case ED.RenderQuality.Low:
                            Vector3 pos = _defender.gameObject.transform.position;
                            pos.y += _defender.navAgent.height * 0.6f;
                            EffectMgr.CloneAndPlay( _defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot );
                            break;
                        // VeryLow skips the spawned effect entirely.
                        case ED.RenderQuality.VeryLow:
                            break;
                    }
                    SoundMgr.PlayAudioClip( _skill.normalhitSoundName, _defender.gameObject.transform.position, 1f );
                    _defender.HitEffect();
                }
            }
        } else if ( (((int)_result & (int)ED.HitResult.Critical) != 0 )) {
            if (GM.currentDungeonType == ED.DungeonType.PVP)
            {
                if (_defender == ActorMgr.GetMyActor())
                {
                    // The defender's own view shows Critical text here, not Normal_Player as in
                    // the normal branch.
                    if (_defender.dashInfo.active == false) { GM.core.offsetCamera.CamAction_CriticalHit(); UH_Battle.GetInstance().ct_Control.Play_CriHitEffect(); }
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    if (_defender.dashInfo.active == false) { GM.core.offsetCamera.CamAction_CriticalHit(); UH_Battle.GetInstance().ct_Control.Play_CriHitEffect(); }
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
                else
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
            else
            {
                if (_defender == ActorMgr.GetMyActor())
                {
                    if (_defender.dashInfo.active == false) { GM.core.offsetCamera.CamAction_CriticalHit(); UH_Battle.GetInstance().ct_Control.Play_CriHitEffect(); }
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    if (_defender.dashInfo.active == false) { GM.core.offsetCamera.CamAction_CriticalHit(); UH_Battle.GetInstance().ct_Control.Play_CriHitEffect(); }
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    switch (GM.core.renderQuality)
                    {
                        case ED.RenderQuality.VeryHigh:
                        case ED.RenderQuality.High:
                        case ED.RenderQuality.Medium:
                        case ED.RenderQuality.Low:
                            Vector3 pos = _defender.gameObject.transform.position;
                            pos.y += _defender.navAgent.height * 0.6f;
                            EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                            break;
                        case ED.RenderQuality.VeryLow:
                            break;
                    }
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
        }

        // Slip is applied to every hit that got past the Immune and Miss returns, whichever
        // feedback branch ran.
        _defender.HitSlip((byte)_skill.slipType);
		
    }

    /// <summary>
    /// Handles a damage-over-time tick. It follows the same order as HitOnce, but it triggers no
    /// camera shakes and no critical overlay. In PVP it marks the defender Dead itself before
    /// sending the kill request.
    /// </summary>
    public static void HitDot( Actor _attacker, Actor _defender, Skill _skill, Vector3 _moveVec, Projectile _proj ) {
        _result					= Calculator.Calc_Damage(_attacker, _defender, _skill, out _damage, out _refDamage);
		_hitDir.Set( _moveVec.x, 0f, _moveVec.z );
		_defender.hitDirection 	= _hitDir;
        _hitEffRot = Quaternion.FromToRotation( -Vector3.forward, _hitDir );
        _netHitDir.Set( _hitDir.x, _hitDir.z );

        _attacker.netUnit.Host_Actor_DM((int)_result, _damage, _skill.tableIndex, _netHitDir, _defender.netUnit.netType, _defender.netUnit.netID, _attacker.netUnit.netType, _attacker.netUnit.netID);
		
        // Same early-return rule as HitOnce: in PVP always, otherwise only when the defender's net
        // unit is the host.
        if( (((int)_result & (int)ED.HitResult.Immune) != 0)) {
            if (GM.currentDungeonType == ED.DungeonType.PVP) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Immune); return; }
            
            if ( _defender.netUnit.isHost == true ) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Immune); return; }        // If actor can defend this.
        }

        if ((((int)_result & (int)ED.HitResult.Miss) != 0)) {
            if (GM.currentDungeonType == ED.DungeonType.PVP) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Miss); return; }

            if (_defender.netUnit.isHost == true) { UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Miss); return; }              // If skill is avoidable. Doesn't get damage.
        }
		
		// As in HitOnce, HP is reduced without clamping, and the reflected damage comes off the
		// attacker.
		_defender.status.curHP 	-= _damage;
		_attacker.status.curHP 	-= _refDamage;

        _defender.SetActorAggro( _attacker, (byte)_skill.aggro );

        if (GM.currentDungeonType == ED.DungeonType.PVP)
        {
            if (_defender.status.curHP <= 0 && _defender.condiSet.CheckCondition(ED.ConditionType.Dead) == false)
            {
                Debug.Log("------------->>>>>>>>>>>>----------- : " + _attacker.status.actorName + " => " + _defender.status.actorName);

                // A Dead condition with float.MaxValue duration makes the check above fail on
                // later ticks, so this client sends the kill request only once per death.
                _defender.condiSet.SetCondition(ED.ConditionType.Dead, float.MaxValue);

                NetworkMgr.proxyC2DS.KillUser_Req(HostID.HostID_Server, RmiContext.ReliableSend, (HostID)(int)_defender.netUnit.netID);
            }
        }

        // A dot projectile also refunds cast mana only on its first processed tick.
        if( !_proj.firstHitProcessed && _skill.castMana > 0 ) {
			_proj.firstHitProcessed 	= true;
			_attacker.status.curMP 		+= _skill.castMana;
		}
		
		// These branches select views exactly as in HitOnce: defender view, attacker view, and in
		// PVP only any other pair. The difference is that no camera action is taken.
		if( (((int)_result & (int)ED.HitResult.Normal) != 0) ) {
            if (GM.currentDungeonType == ED.DungeonType.PVP)
            {
                if ( _defender == ActorMgr.GetMyActor() )
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage( _damage, _defender, ED.HitResult.Normal_Player );
                    EffectMgr.CloneAndPlay( _defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot );
                    SoundMgr.PlayAudioClip( _skill.normalhitSoundName, _defender.gameObject.transform.position, 1f );
                }
                else if ( _attacker == ActorMgr.GetMyActor() )
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage( _damage, _defender, ED.HitResult.Normal );
                    EffectMgr.CloneAndPlay( _defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot );
                    SoundMgr.PlayAudioClip( _skill.normalhitSoundName, _defender.gameObject.transform.position, 1f );
                    _defender.HitEffect();
                }
                else
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
            else
            {
                if (_defender == ActorMgr.GetMyActor())
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal_Player);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position, 1f);
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Normal);
                    // Condition for setting quMobilaty.
                    switch (GM.core.renderQuality)
                    {
                        case ED.RenderQuality.VeryHigh:
                        case ED.RenderQuality.High:
                        case ED.RenderQuality.Medium:
                        case ED.RenderQuality.Low:
                            Vector3 pos = _defender.gameObject.transform.position;
                            pos.y += _defender.navAgent.height * 0.6f;
                            EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.normalHitEffectName), pos, _hitEffRot);
                            break;
                        case ED.RenderQuality.VeryLow:
                            break;
                    }
                    SoundMgr.PlayAudioClip(_skill.normalhitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
        } else if (((int)_result & (int)ED.HitResult.Critical) != 0) {
            // Critical ticks pick their views the same way and use the critical effect and sound
            // names.
            if (GM.currentDungeonType == ED.DungeonType.PVP)
            {
                if (_defender == ActorMgr.GetMyActor())
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
                else
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
            else
            {
                if (_defender == ActorMgr.GetMyActor())
                {
                    Vector3 pos = _defender.gameObject.transform.position;
                    pos.y += _defender.navAgent.height * 0.6f;
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                }
                else if (_attacker == ActorMgr.GetMyActor())
                {
                    UIMgr.PlayDamage(_damage, _defender, ED.HitResult.Critical);
                    // Condition for setting quMobilaty.
                    switch (GM.core.renderQuality)
                    {
                        case ED.RenderQuality.VeryHigh:
                        case ED.RenderQuality.High:
                        case ED.RenderQuality.Medium:
                        case ED.RenderQuality.Low:
                            Vector3 pos = _defender.gameObject.transform.position;
                            pos.y += _defender.navAgent.height * 0.6f;
                            EffectMgr.CloneAndPlay(_defender.gameObject, MapMgr.mapData.GetEffect(_skill.criticalHitEffectName), pos, _hitEffRot);
                            break;
                        case ED.RenderQuality.VeryLow:
                            break;
                    }
                    SoundMgr.PlayAudioClip(_skill.criticalHitSoundName, _defender.gameObject.transform.position, 1f);
                    _defender.HitEffect();
                }
            }
        }

        // Slip is applied on every tick that reached this point.
        _defender.HitSlip((byte)_skill.slipType);
    }

	/// <summary>
	/// Rolls the skill's Iba instant buff onto the defender. Damage, direction, _moveVec and _proj
	/// are not used.
	/// </summary>
	public static void HitBuf( Actor _attacker, Actor _defender, Skill _skill, Vector3 _moveVec, Projectile _proj ) {
		InstantBuf instantBuf 	= null;
		// Checking instant buf	
		if( _skill.effects.ContainsKey(ED.EffectType.Iba) ) {
			instantBuf 			= BufMgr.GetInstantBuf(_skill.effects[ED.EffectType.Iba]);
			
			if( instantBuf != null ) {
				// The int overload of Random.Range excludes its maximum, so rand falls in 1..99.
				int rand 		= Random.Range(1, 100);
					
				// The buff applies only if rand is at most activeRate and the buff's harm type is
				// Good. For example, an activeRate of 30 passes for 30 of the 99 possible values.
				if( rand <= instantBuf.activeRate && (int)instantBuf.harmType == (int)ED.EffectHarmType.Good ) {
					// The duration change below is made on the object returned by Clone, not on
					// the one returned by BufMgr.
					instantBuf 	= instantBuf.Clone();
					
					// A fully charged skill with an AdvDur advanced effect scales the duration.
					// For example, a duration of 5 with advEffectAmount 2 becomes 10.
					if( _skill.isFullCharged == true && _skill.advEffect == ED.EffectType.AdvDur ) {
						instantBuf.duration = instantBuf.duration * _skill.advEffectAmount;
					}
					
					_defender.SetInstantBuf( instantBuf );
                    // Only a host attacker sends the buff over the network. Other clients apply it
                    // locally and do not send it.
                    if (_attacker.netUnit.isHost == true)
                    {
                        _defender.netUnit.Host_Actor_IB(instantBuf);
                    }
				}
			}
		}
	}
	
}
