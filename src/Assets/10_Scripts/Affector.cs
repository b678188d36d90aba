/*
 * Applies and reverts an instant buff's effects on an actor. Both public entry points call
 * affectStatus with a sign of +1 or −1, so removing a buff subtracts exactly what applying it
 * added. They then set or remove the Stun or Bleeding condition when the buff's table index
 * matches. affectStatus walks the buff's effect map and adjusts the raw status fields. It then
 * recomputes derived values: the Calculator recalc steps for players, or a full Calc_Status for
 * monsters. A null buff or actor is ignored.
 */
using UnityEngine;
using System.Collections.Generic;
using ED;

/// <summary>
/// 순간 버프(InstantBuf)가 Actor에 주는 영향.
/// 버프가 켜질 때(InstantBuf.Activate) 효과 수치만큼 Status를 올리고, 꺼질 때(Deactivate) 같은 만큼 되돌린다.
/// (버프는 켜져 있는 동안 ibSet에 들어 있으므로, 그 사이 Calculator.Calc_Status로 다시 계산해도 같은 값이 된다.)
/// 기절 / 출혈 버프는 해당 Condition을 버프 시간 동안 건다.
/// </summary>
public class Affector
{
	// Calculator 의 재능 버프 테이블 인덱스 : 44 slow, 46 stun, 48 bleeding
	public const int StunBufIndex		= 46;
	public const int BleedingBufIndex	= 48;

	public static void ApplyInstantBufToActor (InstantBuf _ib, Actor _actor)
	{
		if (_ib == null || _actor == null)
			return;

		// Every buff changes the stats first. The switch only adds a condition for the stun and
		// bleeding indexes, and any other index stops here.
		affectStatus (_ib, _actor, 1);

		switch (_ib.tableIndex)
		{
			case StunBufIndex:
				// 기절 Condition이 걸린 뒤에는 State를 바꿀 수 없으므로 State 먼저.
				_actor.ai.ChangeState (StateType.Stun01, true);
				// The condition lasts for the buff's duration.
				_actor.condiSet.SetCondition (ConditionType.Stun, _ib.duration);
				break;
			case BleedingBufIndex:
				_actor.condiSet.SetCondition (ConditionType.Bleeding, _ib.duration);
				break;
		}
	}

	public static void RemoveInstantBufFromActor (InstantBuf _ib, Actor _actor)
	{
		if (_ib == null || _actor == null)
			return;

		// The same effects are applied with sign −1. Example: an Att effect of 30 adds 30 on apply
		// and subtracts 30 here, which restores the earlier value.
		affectStatus (_ib, _actor, -1);

		switch (_ib.tableIndex)
		{
			case StunBufIndex:
				// Removal only clears the condition. The AI state set to Stun01 on apply is not
				// changed here.
				_actor.condiSet.RemoveCondition (ConditionType.Stun);
				break;
			case BleedingBufIndex:
				_actor.condiSet.RemoveCondition (ConditionType.Bleeding);
				break;
		}
	}

	static void affectStatus (InstantBuf _ib, Actor _actor, int _sign)
	{
		Status _status = _actor.status;
		// Null for non-player actors, so player-only stats below are skipped for them.
		Status_Player _player = _status as Status_Player;

		foreach (KeyValuePair<EffectType, int> _e in _ib.effects)
		{
			// The sign is applied once here. Example: a value of 15 with sign −1 becomes −15 for
			// every field below.
			int _v = _e.Value * _sign;

			switch (_e.Key)
			{
				case EffectType.MaxHP:	_status.maxHP = (int)_status.maxHP + _v; break;
				case EffectType.MaxMP:	_status.maxMP = (int)_status.maxMP + _v; break;

				case EffectType.Att:
					// Players get att and def changed and later rederived by ReCalc_Fat and
					// ReCalc_Fdf. Other actors get fat and fdf changed directly.
					if (_player != null)	_player.att = (int)_player.att + _v;
					else					_status.fat = (int)_status.fat + _v;
					break;
				case EffectType.Def:
					if (_player != null)	_player.def = (int)_player.def + _v;
					else					_status.fdf = (int)_status.fdf + _v;
					break;

				case EffectType.Hit:	_status.hit = (int)_status.hit + _v; break;
				case EffectType.Eva:	_status.eva = (int)_status.eva + _v; break;
				case EffectType.Acc:	_status.acc = (int)_status.acc + _v; break;
				case EffectType.Mvs:	_status.mvs = (int)_status.mvs + _v; break;
				// Slw subtracts, so a positive slow lowers mvs, and removal adds it back. Example:
				// Slw 20 takes mvs from 100 to 80 and back to 100.
				case EffectType.Slw:	_status.mvs = (int)_status.mvs - _v; break;	// 이동 속도 감소

				case EffectType.Flm:	_status.flm = (int)_status.flm + _v; break;
				case EffectType.Frz:	_status.frz = (int)_status.frz + _v; break;
				case EffectType.Lig:	_status.lig = (int)_status.lig + _v; break;
				case EffectType.Ven:	_status.ven = (int)_status.ven + _v; break;
				case EffectType.Div:	_status.div = (int)_status.div + _v; break;
				case EffectType.Dar:	_status.dar = (int)_status.dar + _v; break;
				// Ars adds the same amount to all six resistance fields.
				case EffectType.Ars:	// 모든 속성 저항
					_status.flm = (int)_status.flm + _v;
					_status.frz = (int)_status.frz + _v;
					_status.lig = (int)_status.lig + _v;
					_status.ven = (int)_status.ven + _v;
					_status.div = (int)_status.div + _v;
					_status.dar = (int)_status.dar + _v;
					break;

				case EffectType.Stu:	_status.stu = (int)_status.stu + _v; break;
				case EffectType.Cri:	_status.cri = (int)_status.cri + _v; break;
				case EffectType.Crd:	_status.crd = (int)_status.crd + _v; break;
				case EffectType.Reg:	_status.reg = (int)_status.reg + _v; break;
				case EffectType.Mre:	_status.mre = (int)_status.mre + _v; break;
				case EffectType.Ref:	_status.rfl = (int)_status.rfl + _v; break;
				case EffectType.Dra:	_status.dra = (int)_status.dra + _v; break;
				// dre is a float, and the effect value is scaled by 0.01. Example: a value of 5
				// adds 0.05.
				case EffectType.Dre:	_status.dre = (float)_status.dre + _v * 0.01f; break;

				// Primary stats exist only on Status_Player, so on any other actor these effects
				// change nothing.
				case EffectType.Str:	if (_player != null) _player.str = (int)_player.str + _v; break;
				case EffectType.Dex:	if (_player != null) _player.dex = (int)_player.dex + _v; break;
				case EffectType.Int:	if (_player != null) _player.itl = (int)_player.itl + _v; break;
				case EffectType.Vit:	if (_player != null) _player.vit = (int)_player.vit + _v; break;
				case EffectType.Edm:	if (_player != null) _player.edm = (int)_player.edm + _v; break;
				case EffectType.Edf:	if (_player != null) _player.edf = (int)_player.edf + _v; break;
				case EffectType.Exr:	if (_player != null) _player.exr = (int)_player.exr + _v; break;
				case EffectType.Mor:	if (_player != null) _player.mor = (int)_player.mor + _v; break;
				case EffectType.Drc:	if (_player != null) _player.drc = (int)_player.drc + _v; break;
			}
		}

		// 파생 수치 다시 계산
		if (_player != null)
		{
			// Order matters: fat and fdf are rebuilt from the changed att and def. Attack speed
			// comes from acc, cast speed is set to the same value, and the actor is refreshed
			// before move speed is rebuilt from mvs.
			Calculator.ReCalc_Fat (_player, _actor);
			Calculator.ReCalc_Fdf (_player, _actor);
			_status.atkSpd = Calculator.Calc_AttackSpeed (_status.acc);
			_status.cstSpd = _status.atkSpd;
			_actor.RefreshAttackSpeed ();
			Calculator.ReCalc_MoveSpeed (_status, _actor);
		}
		else if (_status is Status_Monster)
		{
			// Monsters recompute their whole status instead of the step-by-step player recalc.
			Calculator.Calc_Status ((Status_Monster)_status, _actor);
		}
	}
}
