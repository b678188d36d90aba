/*
 * Computes derived combat stats for players and monsters and resolves a single damage roll between
 * two actors, plus small conversion helpers. For a player, Calc_Status combines class base values
 * and per-level growth with bonuses that GetStatAll sums from equipped items, buffs, instant buffs
 * and passive skills, then derives speeds and final attack and defense. It finishes by telling the
 * actor to refresh its attack and move speed. Calc_Damage reads those derived values on attacker
 * and defender. It rolls hit, critical and variance with UnityEngine.Random, may apply condition
 * buffs to the defender, and returns a result code with the damage in an out parameter.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;
using SecureTypeForUnity;
using ED;
using PlayerClass = ED.PlayerClass;
using Vector3 = UnityEngine.Vector3;

public class Calculator
{
	/// <summary>
	/// Static scratch accumulators shared by all callers. Each summing helper zeroes and fills its
	/// own field: GetEquipItemStatTotal uses tmpInt4, the buff helper tmpInt1, the instant buff
	/// helper tmpInt2 and the skill helper tmpInt3. Calc_Status keeps the all-element resist bonus
	/// in tmpInt5, so no two of these paths write the same field.
	/// </summary>
	protected static SecureInt tmpInt1 = 0;
	protected static SecureInt tmpInt2 = 0;
	protected static SecureInt tmpInt3 = 0;
	protected static SecureInt tmpInt4 = 0;
	protected static SecureInt tmpInt5 = 0;
	protected static SecureFloat tmpFloat1 = 0;
	protected static SecureFloat tmpFloat2 = 0;
	protected static SecureFloat tmpFloat3 = 0;
	protected static SecureFloat tmpFloat4 = 0;
	protected static ItemOption tmpItemOption = null;
	
	//=================================================================================================================
	public static void	Calc_Status( Status_Player _status, Actor _actor )
	{
		// Class tuning values: a level 1 base for each attribute and the amount it grows per
		// level. They start at 0, so a class the first switch does not fill gets attributes made
		// only of GetStatAll bonuses.
		SecureInt tmp_PlayerClass_Base_Str = 0;
		SecureInt tmp_PlayerClass_Base_Dex = 0;
		SecureInt tmp_PlayerClass_Base_Int = 0;
		SecureInt tmp_PlayerClass_Base_Vit = 0;
		SecureInt tmp_PlayerClass_Stat_Str = 0;
		SecureInt tmp_PlayerClass_Stat_Dex = 0;
		SecureInt tmp_PlayerClass_Stat_Int = 0;
		SecureInt tmp_PlayerClass_Stat_Vit = 0;
		SecureInt tmp_PlayerClass_MainStat = 0;
		SecureInt tmp_PlayerClass_Base_Att = 0;
		SecureInt tmp_PlayerClass_Skill_MP = 0;
		SecureInt tmp_PlayerClass_Skill_HP = 0;
		
		// Sets class bases, growth rates and base acc and mvs, which the formulas below add
		// bonuses on top of.
		switch (_status.playerClass)
		{
			case PlayerClass.Templar :
				tmp_PlayerClass_Base_Str = 7;
				tmp_PlayerClass_Base_Dex = 5;
				tmp_PlayerClass_Base_Int = 5;
				tmp_PlayerClass_Base_Vit = 13;
				tmp_PlayerClass_Stat_Str = 3;
				tmp_PlayerClass_Stat_Dex = 0;
				tmp_PlayerClass_Stat_Int = 2;
				tmp_PlayerClass_Stat_Vit = 5;
				_status.acc		= 160;
				_status.mvs		= 100;
				break;
			case PlayerClass.NatureForce :
				tmp_PlayerClass_Base_Str = 5;
				tmp_PlayerClass_Base_Dex = 5;
				tmp_PlayerClass_Base_Int = 10;
				tmp_PlayerClass_Base_Vit = 10;
				tmp_PlayerClass_Stat_Str = 1;
				tmp_PlayerClass_Stat_Dex = 1;
				tmp_PlayerClass_Stat_Int = 4;
				tmp_PlayerClass_Stat_Vit = 4;
				_status.acc		= 110;
				_status.mvs		= 100;
				break;
			case PlayerClass.ForceHunter :
				tmp_PlayerClass_Base_Str = 5;
				tmp_PlayerClass_Base_Dex = 10;
				tmp_PlayerClass_Base_Int = 5;
				tmp_PlayerClass_Base_Vit = 10;
				tmp_PlayerClass_Stat_Str = 2;
				tmp_PlayerClass_Stat_Dex = 3;
				tmp_PlayerClass_Stat_Int = 2;
				tmp_PlayerClass_Stat_Vit = 3;
				_status.acc		= 200;
				_status.mvs		= 100;
				break;
			// Only acc and mvs are set here. The base and growth locals stay 0, and the attribute
			// lines below overwrite these zeroed fields with pure bonus totals.
			case PlayerClass.DarkWarrior :
				_status.str		= 0;
				_status.dex		= 0;
				_status.itl		= 0;
				_status.vit		= 0;
				_status.acc		= 100;
				_status.mvs		= 100;
				break;
			case PlayerClass.DarkForce :
				_status.str		= 0;
				_status.dex		= 0;
				_status.itl		= 0;
				_status.vit		= 0;
				_status.acc		= 100;
				_status.mvs		= 100;
				break;
			case PlayerClass.DarkHunter :
				tmp_PlayerClass_Base_Str = 5;
				tmp_PlayerClass_Base_Dex = 5;
				tmp_PlayerClass_Base_Int = 8;
				tmp_PlayerClass_Base_Vit = 12;
				tmp_PlayerClass_Stat_Str = 1;
				tmp_PlayerClass_Stat_Dex = 3;
				tmp_PlayerClass_Stat_Int = 3;
				tmp_PlayerClass_Stat_Vit = 3;
				_status.acc		= 100;
				_status.mvs		= 100;
				break;
		}
		
		// Attribute equals base plus growth times levels above 1 plus bonuses. A level 10
		// Templar's str is 7 + 9 * 3 + bonus, which is 34 + bonus.
		_status.str		= tmp_PlayerClass_Base_Str + ((int)_status.level-1) * tmp_PlayerClass_Stat_Str + GetStatAll(_actor, EffectType.Str);
		_status.dex		= tmp_PlayerClass_Base_Dex + ((int)_status.level-1) * tmp_PlayerClass_Stat_Dex + GetStatAll(_actor, EffectType.Dex);	
		_status.itl		= tmp_PlayerClass_Base_Int + ((int)_status.level-1) * tmp_PlayerClass_Stat_Int + GetStatAll(_actor, EffectType.Int);
		_status.vit		= tmp_PlayerClass_Base_Vit + ((int)_status.level-1) * tmp_PlayerClass_Stat_Vit + GetStatAll(_actor, EffectType.Vit);
		
		// acc and mvs add their bonuses to the class values set above. Most other secondary stats
		// are pure bonus totals.
		_status.acc		= _status.acc + GetStatAll(_actor, EffectType.Acc);
		_status.mvs		= _status.mvs + GetStatAll(_actor, EffectType.Mvs);
		_status.stu		= GetStatAll(_actor, EffectType.Stu);
		_status.rfl		= GetStatAll(_actor, EffectType.Ref);
		_status.reg		= GetStatAll(_actor, EffectType.Reg);
		_status.mre		= GetStatAll(_actor, EffectType.Mre);
		_status.dra		= GetStatAll(_actor, EffectType.Dra);
		_status.exr		= GetStatAll(_actor, EffectType.Exr);
		_status.mor		= GetStatAll(_actor, EffectType.Mor);
		_status.drc		= GetStatAll(_actor, EffectType.Drc);
		// edm and edf start at 100 and act as percent multipliers for fat and fdf below, so a
		// bonus of 20 gives 120, which is 1.2x.
		_status.edm		= 100 + GetStatAll(_actor, EffectType.Edm);
		_status.edf		= 100 + GetStatAll(_actor, EffectType.Edf);

		// This switch must run after the attribute lines, because each class's main stat is read
		// from the freshly computed str, itl or dex. The three Dark classes share one branch.
		switch (_status.playerClass)
		{
			case PlayerClass.Templar :
				_status.hit		= 1100 + GetStatAll(_actor, EffectType.Hit);
				_status.eva		= 180 + GetStatAll(_actor, EffectType.Eva);
				_status.cri		= 100 + GetStatAll(_actor, EffectType.Cri);
				_status.crd		= 1500 + GetStatAll(_actor, EffectType.Crd);
				tmp_PlayerClass_MainStat = _status.str;
				tmp_PlayerClass_Base_Att = 0;
				tmp_PlayerClass_Skill_MP = 80;
				tmp_PlayerClass_Skill_HP = 154;
				break;
			case PlayerClass.NatureForce :
				_status.hit		= 950 + GetStatAll(_actor, EffectType.Hit);
				_status.eva		= 80 + GetStatAll(_actor, EffectType.Eva);
				_status.cri		= 70 + GetStatAll(_actor, EffectType.Cri);
				_status.crd		= 1350 + GetStatAll(_actor, EffectType.Crd);
				tmp_PlayerClass_MainStat = _status.itl;
				tmp_PlayerClass_Base_Att = 10;
				tmp_PlayerClass_Skill_MP = 50;
				tmp_PlayerClass_Skill_HP = 110;
				break;
			case PlayerClass.ForceHunter :
				_status.hit		= 900 + GetStatAll(_actor, EffectType.Hit);
				_status.eva		= 110 + GetStatAll(_actor, EffectType.Eva);
				_status.cri		= 150 + GetStatAll(_actor, EffectType.Cri);
				_status.crd		= 1650 + GetStatAll(_actor, EffectType.Crd);
				tmp_PlayerClass_MainStat = _status.dex;
				tmp_PlayerClass_Base_Att = 5;
				tmp_PlayerClass_Skill_MP = 60;
				tmp_PlayerClass_Skill_HP = 110;
				break;
			case PlayerClass.DarkWarrior :
			case PlayerClass.DarkForce :
			case PlayerClass.DarkHunter :
				_status.hit		= 980 + GetStatAll(_actor, EffectType.Hit);
				_status.eva		= 100 + GetStatAll(_actor, EffectType.Eva);
				_status.cri		= 5 + GetStatAll(_actor, EffectType.Cri);
				_status.crd		= 1500 + GetStatAll(_actor, EffectType.Crd);
				tmp_PlayerClass_MainStat = _status.str;
				tmp_PlayerClass_Base_Att = 0;
				tmp_PlayerClass_Skill_MP = 90;
				tmp_PlayerClass_Skill_HP = 110;
				break;
		}
		
		// The all-element resist bonus is summed once and added to each of the six element
		// resists.
		tmpInt5 = GetStatAll(_actor, EffectType.Ars);
		_status.flm		= GetStatAll(_actor, EffectType.Flm) + tmpInt5;
		_status.frz		= GetStatAll(_actor, EffectType.Frz) + tmpInt5;
		_status.lig		= GetStatAll(_actor, EffectType.Lig) + tmpInt5;
		_status.ven		= GetStatAll(_actor, EffectType.Ven) + tmpInt5;
		_status.div		= GetStatAll(_actor, EffectType.Div) + tmpInt5;
		_status.dar		= GetStatAll(_actor, EffectType.Dar) + tmpInt5;
		// Attack is bonus plus three times the main stat plus the class base. With a Templar str
		// of 34, that gives Att bonus + 102 + 0.
		_status.att		= GetStatAll(_actor, EffectType.Att) + ((int)tmp_PlayerClass_MainStat * 3) + tmp_PlayerClass_Base_Att;
		_status.def		= GetStatAll(_actor, EffectType.Def) + ((int)_status.str * 2);
		// MP and HP read itl and vit through _actor.status, not through _status. A Templar with
		// vit 13 and no bonus gets 13 * 154 + 2000 = 4002 max HP.
		_status.maxMP	= ((Status_Player)_actor.status).itl * tmp_PlayerClass_Skill_MP + 1000 + GetStatAll(_actor, EffectType.MaxMP);
		_status.maxHP	= ((Status_Player)_actor.status).vit * tmp_PlayerClass_Skill_HP + 2000 + GetStatAll(_actor, EffectType.MaxHP);
		// Speeds are stored in hundredths, so acc 160 gives an attack speed of 1.6, and casting
		// speed copies attack speed.
		_status.atkSpd 	= _status.acc * 0.01f;
		_status.cstSpd 	= _status.atkSpd;
		_status.movSpd 	= _status.mvs * 0.01f;
		// Final attack is att scaled by edm percent and floored. For example, att 102 with edm 120
		// gives floor(122.4) = 122. Final defense scales def by edf the same way.
		_status.fat		= Mathf.FloorToInt((int)_status.att * (_status.edm / 100f));
		_status.fdf		= Mathf.FloorToInt((int)_status.def * (_status.edf / 100f));
		
		// dre is stored as a fraction, so a bonus of 15 becomes 0.15. Calc_Damage multiplies
		// damage by (1 - dre).
		_status.dre		= GetStatAll(_actor, EffectType.Dre) * 0.01f;
		
		// Refreshing runs last, so the actor picks up the speeds just written above.
		_actor.RefreshAttackSpeed();
		_actor.RefreshMoveSpeed();
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static void ReCalc_MoveSpeed( Status _status, Actor _actor )
	{
		// Recomputes only move speed from mvs, for when mvs changes without a full Calc_Status.
		_status.movSpd 	= _status.mvs * 0.01f;
		_actor.RefreshMoveSpeed();
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static void ReCalc_Fat( Status_Player _status, Actor _actor )
	{
		// Same result as the fat line in Calc_Status, but the float is truncated by an int cast
		// instead of floored. For non-negative values the two agree.
		_status.fat		= (int)((int)_status.att * ((int)_status.edm * 0.01f));
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static void ReCalc_Fdf( Status_Player _status, Actor _actor )
	{
		// Recomputes final defense from def and edf. For example, def 300 with edf 110 gives 330.
		_status.fdf		= (int)((int)_status.def * ((int)_status.edf * 0.01f));
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static void	Calc_Status( Status_Monster _status, Actor _actor )
	{
		// Monsters get only speeds and snr derived here. Their other stats are used as they are
		// already stored.
		_status.atkSpd 	= _status.acc * 0.01f;
		_status.cstSpd 	= _status.atkSpd;
		_status.movSpd 	= _status.mvs * 0.01f;
		// snr is stu as a percent of (stu + 850 + 36 * level), truncated. For example, stu 150 at
		// level 10 gives 150 / 1360, about 11.03 percent, stored as 11.
		_status.snr		= (int)((float)_status.stu / (_status.stu + 850 + _status.level * 36) * 100f);
		
		_actor.RefreshAttackSpeed();
		_actor.RefreshMoveSpeed();
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static void	Calc_Status( Status _status, Actor _actor )
	{
		// Dispatches to the player or monster overload by the runtime type. Any other Status
		// subtype is left unchanged.
		if ( _status is Status_Player )
		{
			Calc_Status( (Status_Player)_status, _actor );
		}
		else if ( _status is Status_Monster )
		{
			Calc_Status( (Status_Monster)_status, _actor );
		}
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static float Calc_AttackSpeed( int _acc )
 	{
 		// Converts acc in hundredths to a multiplier, so 150 gives 1.5. Calc_MoveSpeed does the
 		// same for mvs.
 		return _acc * 0.01f;	
 	}
 	
 	//-------------------------------------------------------------------------------------------------------------------
 	public static float Calc_MoveSpeed( int _mvs )
 	{
 		return _mvs * 0.01f;
 	}

	//-------------------------------------------------------------------------------------------------------------------
	public static Vector3 MultipleElement( Vector3 lhs, Vector3 rhs )
	{
		// Multiplies component by component, so (1, 2, 3) with (4, 5, 6) gives (4, 10, 18).
		Vector3 tmp_Vector3 = Vector3.zero;
		
		tmp_Vector3.x = lhs.x * rhs.x;
		tmp_Vector3.y = lhs.y * rhs.y;
		tmp_Vector3.z = lhs.z * rhs.z;
		
		return tmp_Vector3;
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static float Convert_100to1( int _value )
	{
		// Scales a stored integer down by 100, so 250 gives 2.5. The next two helpers scale by
		// 1000 and 10000.
		return _value * 0.01f;
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static float Convert_1000to1( int _value )
	{
		return _value * 0.001f;
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static float Convert_10000to1( int _value )
	{
		return _value * 0.0001f;
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static int GetEquipItemStatTotal( Actor _actor, EffectType _type )
	{
		// Sums one effect type over every equipped item from three sources: sub options whose ref
		// id matches, the item's own effects, and socketed jewels.
		tmpInt4 = 0;
		
		foreach( KeyValuePair<EquipSlot,Item_Equip> kv in _actor.equipSet.container )
		{
			// An item without net data contributes nothing at all, including its own effects,
			// because the loop skips the rest of its checks.
			if ( kv.Value.netData == null )
				continue;
			
			foreach ( ItemOption option in kv.Value.netData.m_subOption )
			{
				if ( option.m_refid == (byte)_type )
				{
					tmpInt4 += option.m_refvalue;
				}
			}
			
			// Canvas에 장착되는 아바타 아이템은 이펙트를 적용시키지 않는다.
			if ( kv.Key != EquipSlot.Avatar && kv.Value.effects.ContainsKey( _type ) )
			{
				tmpInt4 += kv.Value.effects[_type];
			}
			
			// A jewel counts only when ItemMgr resolves its ref id to an Item_Jewel and that
			// jewel's effect type for this item's slot matches. Its stored m_value is then added.
			foreach ( JewelInfo jewel in kv.Value.netData.m_jewels )
			{
				Item_Jewel jewelItem = ItemMgr.GetItem( jewel.m_refID ) as Item_Jewel;
				if ( jewelItem != null )
				{
					Byte tmp_JewelEffectType = jewelItem.GetEffectTypeBySlotType( kv.Value.slot );
					
					if ( tmp_JewelEffectType == (Byte)_type )
					{
						tmpInt4 += (int)jewel.m_value;
					}
				}
			}
		}
		
		return tmpInt4;
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static int GetAffectedBufStatTotal( Actor _actor, EffectType _type )
	{
		// Adds the value for this effect type from each active buff. Buffs without that type add
		// nothing, so an empty set returns 0.
		tmpInt1 = 0;
		
		foreach( KeyValuePair<int,Buf> kv in _actor.bufSet.container )
		{
			if ( kv.Value.effects.ContainsKey( _type ) )
			{
				tmpInt1 += kv.Value.effects[_type];
			}
		}
		
		return tmpInt1;
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static int GetAffectedInstantBufStatTotal( Actor _actor, EffectType _type )
	{
		tmpInt2 = 0;
		
		foreach( KeyValuePair<int,InstantBuf> kv in _actor.ibSet.container )
		{
			if ( kv.Value.effects.ContainsKey( _type ) )
			{
				tmpInt2 += kv.Value.effects[_type];
			}
		}
		
		return tmpInt2;
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static int GetSkillStatTotal( Actor _actor, EffectType _type )
	{
		tmpInt3 = 0;
		
		// Only skills in the Passive group of the skill set count toward stat totals.
		foreach( KeyValuePair<SkillSlot,Skill> kv in _actor.skillSet.container[ SkillSet.ActiveType.Passive ] )
		{
			if ( kv.Value.effects.ContainsKey( _type ) )
			{
				tmpInt3 += kv.Value.effects[_type];
			}
		}
		
		return tmpInt3;
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static int GetStatAll( Actor _actor, EffectType _type )
	{
		// Adds the four sources together, so the same effect type from equipment, buffs, instant
		// buffs and passives simply stacks. Calc_Status calls this once per stat.
		return GetEquipItemStatTotal( _actor, _type) + GetAffectedBufStatTotal( _actor, _type ) + GetAffectedInstantBufStatTotal( _actor, _type ) + GetSkillStatTotal( _actor, _type );
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static void	KDEBUG( string str )
	{
		Debug.Log("[DBG] " + str);
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static int	Calc_Damage( Actor _attacker, Actor _defender, Skill _skill, out SecureInt damage, out SecureInt reflectDamage )
	{
		//attacker.status.hit - defender.status.eva + (attacker.level - defender.level) * 16
		SecureInt attackerLevel		= _attacker.status.level;
		// The level gap feeds the hit rate. ratio_MaxReduce grows by 12 per attacker level, so at
		// level 10 it is 120 + 9 * 12 = 228, and the same defense then blocks less.
		SecureInt defenderLevel 	= _defender.status.level;
		SecureInt ratio_hit_eva 	= 120;
		SecureInt ratio_hit_eva_rev	= 12;
		SecureInt ratio_damage_min	= 90;
		SecureInt ratio_MaxReduce	= 120 + ((int)_attacker.status.level - 1) * ratio_hit_eva_rev;
		SecureInt reduceRateRaw		= 0;
		SecureInt reduceRateFinal 	= 0;
		
		reflectDamage				= 0;
		
		// The three early exits return 4 with both damage outputs zero, before any random roll or
		// condition is applied.
		if ( _defender.condiSet.CheckCondition( ConditionType.DamageImmune ) )
		{
			damage = 0;
			reflectDamage = 0;
			return 4;
		}
		
		if ( _defender.condiSet.CheckCondition( ConditionType.DamageProtect ) )
		{
			damage = 0;
			reflectDamage = 0;
			return 4;
		}
		
		if ( _defender.ai.currentState.stateType == StateType.Revive01 )
		{
			damage = 0;
			reflectDamage = 0;
			return 4;
		}

		//Hit & Eva
		int tmp_RateHitEva = (int)_attacker.status.hit - (int)_defender.status.eva;
		
		// A Hir skill effect adds ten times its value to the hit rate.
		if ( _skill.effects.ContainsKey( EffectType.Hir ) )
		{
			tmp_RateHitEva += _skill.effects[ EffectType.Hir ] * 10;
		}

		// Shifting left by 4 multiplies the level gap by 16. For example, hit 1100, eva 100 and a
		// gap of 2 give 1000 + 32 = 1032.
		tmp_RateHitEva += ((int)attackerLevel - (int)defenderLevel) << 4;
	
		// The rate is clamped at a floor of 350.
		if ( tmp_RateHitEva < 350)
		{
			tmp_RateHitEva = 350;
		}
		
		// Random.Range with ints excludes the upper bound, so r runs from 1 to 999. A rate of 999
		// or more can never miss, and the floor of 350 still hits when r is at most 350.
		int r = UnityEngine.Random.Range (1, 1000);
		
		//miss
		if( r > tmp_RateHitEva )
		{
			damage = 0;
			reflectDamage = 0;
			return 2;	//Miss
		}
	
		// cri becomes the returned bit code, while fdam carries the attacker's final attack after
		// any critical multiplier.
		SecureInt cri	= 0;
		SecureInt fdam	= 0;
		SecureInt sedRatio	= 0;
		
		//Critical
		int tmp_Rate_Cri = (int)_attacker.status.cri;
		
		if ( _skill.effects.ContainsKey( EffectType.Cri ) )
		{
			tmp_Rate_Cri += _skill.effects[ EffectType.Cri ];
		}
		
		if ( _skill.effects.ContainsKey( EffectType.Blc ) )
		{
			if ( _defender.condiSet.CheckCondition( ConditionType.Bleeding ) )
			{
				tmp_Rate_Cri += _skill.effects[ EffectType.Blc ];
			}
		}
		
		// The critical rate talent is scaled by 10, like Hir, onto the same 1 to 999 roll.
		if ( _skill.mergedTalents.ContainsKey( TalentType.CriticalRate ) )
		{
			tmp_Rate_Cri += (short)_skill.mergedTalents[ TalentType.CriticalRate ].effect_1 * 10;
		}

		// A critical lands when the roll is at most the rate. For example, a rate of 100 succeeds
		// on 100 of 999 outcomes.
		if ( UnityEngine.Random.Range (1, 1000) <= tmp_Rate_Cri )
		{
			// A critical hit sets bit 8 and a normal hit sets bit 1, so exactly one of them is
			// present in the result.
			cri = (int)(cri | 8);
			
			int tmp_CRD = (int)_attacker.status.crd;
			
			if ( _skill.effects.ContainsKey( EffectType.Crd ) )
			{
				tmp_CRD += _skill.effects[ EffectType.Crd ];
			}
			
			if ( _skill.mergedTalents.ContainsKey( TalentType.CriticalDamage ) )
			{
				tmp_CRD += (short)_skill.mergedTalents[ TalentType.CriticalDamage ].effect_1;
			}
		
			// crd is in thousandths, so fat 200 with crd 1500 gives 200 * 1500 / 1000 = 300.
			fdam = (int)_attacker.status.fat * tmp_CRD / 1000;
		}
		else
		{
			cri = (int)(cri | 1);
			fdam = _attacker.status.fat;
		}
			
		//FAT Multiplier
		int tmp_SED = 0;
		// The Sed effect sets the percent of fdam that is dealt. Without it sedRatio stays 0,
		// tmp_FDam is 0, and only the variance and the floor of 10 below shape the damage.
		if ( _skill.effects.ContainsKey( EffectType.Sed ) )
		{
			tmp_SED = _skill.effects[ EffectType.Sed ];
			sedRatio += tmp_SED;
			
			if ( _skill.isFullCharged == true )
			{
				if ( _skill.advEffect == EffectType.AdvEdm )
				{
					// When fully charged with an AdvEdm advanced effect, the ratio is scaled by
					// advEffectAmount and floored. For example, 150 times 1.5 gives 225.
					sedRatio = Mathf.FloorToInt( (int)sedRatio * (float)_skill.advEffectAmount );
				}
			}
			
			// Enhanced damage adds a percent of fdam, but only inside the Sed branch.
			if ( _skill.mergedTalents.ContainsKey( TalentType.EnhancedDamage ) )
			{
				fdam += (int)fdam * (short)_skill.mergedTalents[ TalentType.EnhancedDamage ].effect_1 / 100;
			}
		}
		
		// Applies the skill percent. For example, fdam 300 with sedRatio 150 gives 450.
		int tmp_FDam = (int)fdam * (int)sedRatio / 100;
		damage = 0;
		
		float resistReduceRatio = 0;
		// The resist reduce talent is a percent turned into a fraction, which shrinks the
		// defender's element resist in the switch below.
		if ( _skill.mergedTalents.ContainsKey( TalentType.ResistReduce ) )
		{
			resistReduceRatio += (short)_skill.mergedTalents[ TalentType.ResistReduce ].effect_1 * 0.01f;
		}
		
		//Def in elemental type
		SecureInt FDF = 0;
		// Physical damage uses full fdf. Each element uses four fifths of fdf plus that element's
		// resist after the reduction. A damage type not listed leaves FDF at 0.
		switch (_skill.damageType) {
		case ElementType.Physic :
			FDF = _defender.status.fdf;
			break;
		case ElementType.Fire :
			// For example, fdf 500 with flm 100 and a 20 percent reduction gives 400 + floor(80) =
			// 480.
			FDF = (int)_defender.status.fdf * 4 / 5 + Mathf.FloorToInt( (int)_defender.status.flm * ( 1f - resistReduceRatio ) );
			break;
		case ElementType.Ice :
			FDF = (int)_defender.status.fdf * 4 / 5 + Mathf.FloorToInt( (int)_defender.status.frz * ( 1f - resistReduceRatio ) );
			break;
		case ElementType.Lightning :
			FDF = (int)_defender.status.fdf * 4 / 5 + Mathf.FloorToInt( (int)_defender.status.lig * ( 1f - resistReduceRatio ) );
			break;
		case ElementType.Venom :
			FDF = (int)_defender.status.fdf * 4 / 5 + Mathf.FloorToInt( (int)_defender.status.ven * ( 1f - resistReduceRatio ) );
			break;
		case ElementType.Divine :
			FDF = (int)_defender.status.fdf * 4 / 5 + Mathf.FloorToInt( (int)_defender.status.div * ( 1f - resistReduceRatio ) );
			break;
		case ElementType.Dark :
			FDF = (int)_defender.status.fdf * 4 / 5 + Mathf.FloorToInt( (int)_defender.status.dar * ( 1f - resistReduceRatio ) );
			break;
		}
	
		//Reduce Ratio
		reduceRateRaw = (int)FDF * 10 / (int)ratio_MaxReduce;
	
		// The reduction percent is FDF * 10 / ratio_MaxReduce, capped at 90. For example, FDF 500
		// against 228 gives 21 percent.
		if( (int)reduceRateRaw > (int)ratio_damage_min )
			reduceRateRaw = ratio_damage_min;
	
		reduceRateFinal = reduceRateRaw;
	
		// Applies the percent reduction in integer math, then the defender's dre fraction, then
		// truncates. For example, 450 less 21 percent is 450 - 94 = 356, and with dre 0.1 that
		// gives 320.
		damage = (int)( ( tmp_FDam - tmp_FDam * (int)reduceRateFinal / 100 ) * (1-_defender.status.dre) );
		
		//Randomize
		SecureInt tmp_DamageRandomized = 0;
	
		// The variance band widens with damage size. The int overload excludes its maximum, so
		// below 500 the offset is -10 to 9.
		if ( (int)damage < 500 ) 
		{		
			tmp_DamageRandomized = UnityEngine.Random.Range( -10, 10 );
		}
		else if ( (int)damage < 1000 ) 
		{		
			tmp_DamageRandomized = UnityEngine.Random.Range( -50, 50 );
		}
		else if ( (int)damage < 2500 ) 
		{		
			tmp_DamageRandomized = UnityEngine.Random.Range( -100, 100 );
		}
		else if ( (int)damage < 10000 ) 
		{		
			tmp_DamageRandomized = UnityEngine.Random.Range( -200, 200 );
		}
		else 
		{		
			tmp_DamageRandomized = UnityEngine.Random.Range( -800, 800 );
		}
		
		// Variance is added before the floor, so the final damage is never below 10.
		damage = (int)damage + (int)tmp_DamageRandomized;
	
		damage = Mathf.Max( 10, (int)damage );
	
		//KnockBack
		if( _skill.effects.ContainsKey( EffectType.Knb ) )
		{
			// Knockback bit 0x10 is set only when the defender is not stunned, not already in
			// KnockBack01, not knockback immune, and not under NegBufImmune.
			if( _defender.condiSet.CheckCondition( ConditionType.Stun ) == false )
			if( _defender.ai.currentState.stateType != StateType.KnockBack01 )
			if( (_defender.status.immuneType & ImmuneType.KnockBack) == 0 )
			if( _defender.condiSet.CheckCondition( ConditionType.NegBufImmune ) == false )
			{
				cri = (int)(cri | 0x10);
			}
		}
		
		//Condition
		if ( _defender.condiSet.CheckCondition( ConditionType.NegBufImmune ) == false )
		{
			// Each talent condition needs the talent on the skill, no matching immunity bit on the
			// defender, and a roll against effect_1.
			if ( _skill.mergedTalents.ContainsKey( TalentType.Bleeding ) )
			if ( ( _defender.status.immuneType & ImmuneType.Bleeding ) == 0 )
			{
				InstantBuf tmp_IB = BufMgr.GetInstantBuf( 48 );	//bleeding
				
				if ( tmp_IB != null )
				{
					// This roll uses Range(1, 100), so r runs from 1 to 99. An effect_1 of 30
					// succeeds on 30 of 99 outcomes.
					r = UnityEngine.Random.Range( 1, 100 );
					if ( r <= (short)_skill.mergedTalents[ TalentType.Bleeding ].effect_1 )
					{
						// The clone gets the talent's duration and is set on the defender. Only
						// the host side sends it on through Host_Actor_IB.
						tmp_IB = tmp_IB.Clone();
						tmp_IB.duration = (short)_skill.mergedTalents[ TalentType.Bleeding ].effect_2;
						_defender.SetInstantBuf( tmp_IB );
						
						if ( _attacker.netUnit.isHost )
						{
							_defender.netUnit.Host_Actor_IB( tmp_IB );
						}
					}
				}
			}
			
			if ( _skill.mergedTalents.ContainsKey( TalentType.Stun ) )
			if ( ( _defender.status.immuneType & ImmuneType.Stun ) == 0 )
			{
				InstantBuf tmp_IB = BufMgr.GetInstantBuf( 46 );	//stun
				
				if ( tmp_IB != null )
				{
					r = UnityEngine.Random.Range( 1, 100 );
					if ( r <= (short)_skill.mergedTalents[ TalentType.Stun ].effect_1 )
					{
						tmp_IB = tmp_IB.Clone();
						tmp_IB.duration = (short)_skill.mergedTalents[ TalentType.Stun ].effect_2;
						_defender.SetInstantBuf( tmp_IB );
						
						if ( _attacker.netUnit.isHost )
						{
							_defender.netUnit.Host_Actor_IB( tmp_IB );
						}
					}
				}
			}
			
			if ( _skill.mergedTalents.ContainsKey( TalentType.Slow ) )
			if ( ( _defender.status.immuneType & ImmuneType.Slow ) == 0 )
			{
				InstantBuf tmp_IB = BufMgr.GetInstantBuf( 44 );	//slow
				
				if ( tmp_IB != null )
				{
					r = UnityEngine.Random.Range( 1, 100 );
					if ( r <= (short)_skill.mergedTalents[ TalentType.Slow ].effect_1 )
					{
						tmp_IB = tmp_IB.Clone();
						tmp_IB.duration = (short)_skill.mergedTalents[ TalentType.Slow ].effect_3;
						// Slow takes its duration from effect_3 and its Slw amount from effect_2,
						// unlike bleeding and stun, which use effect_2 as duration.
						tmp_IB.effects[EffectType.Slw] = (short)_skill.mergedTalents[ TalentType.Slow ].effect_2;
						_defender.SetInstantBuf( tmp_IB );
						
						if ( _attacker.netUnit.isHost )
						{
							_defender.netUnit.Host_Actor_IB( tmp_IB );
						}
					}
				}
			}
		}
		
		//튜토리얼에서는 PC가 일정 비율 이하의 HP에 도달하면 죽더라도 사망상태로 넘어가지 않는다.
		if ( GM.core.isTutorialMode == true && 
			 _defender.netUnit.netType == ND.NetGameObjectType.Net_Player && 
			 (float)(int)_defender.status.curHP / (int)_defender.status.maxHP <= 0.3f )
		{
			// The check reads curHP before this hit's damage is applied. A tripped check sets HP
			// to 30 percent of max, truncated, and returns 4 with no damage; 5000 max HP gives
			// 1500.
			_defender.status.curHP	= (int)((int)_defender.status.maxHP * 0.3f);
			damage					= 0;
			reflectDamage 			= 0;						
			return 4;
		}
		
		// Returns the cri bit code, which is 1 or 8 with 0x10 added on knockback. The early exits
		// return 4 and a miss returns 2 instead.
		return cri;
	}
	
	public static MainStat GetMainStatFromClass( PlayerClass _class )
	{
		// Classes not listed, which are DarkWarrior and DarkForce, fall to Str.
		switch( _class )
		{
		case PlayerClass.Templar		: return MainStat.Str;
		case PlayerClass.NatureForce	: return MainStat.Int;
		case PlayerClass.ForceHunter	: return MainStat.Dex;
		case PlayerClass.DarkHunter		: return MainStat.Dex;
		default : return MainStat.Str;
		}
	}
	
	//-------------------------------------------------------------------------------------------------------------------
	public static Nettention.Proud.Vector3 Convert_UV3ToPV3( Vector3 _uv3 )
	{
		// Copies the Unity vector's components into a Proud vector built with From.
		return Nettention.Proud.Vector3.From( _uv3.x, _uv3.y, _uv3.z );
	}

	//-------------------------------------------------------------------------------------------------------------------
	public static Vector3 Convert_PV3ToUV3( Nettention.Proud.Vector3 _pv3 )
	{
		// Each component is cast to float and assigned in turn, which fully initializes the local
		// struct before it is returned.
		Vector3 tmp_UV3;
		
		tmp_UV3.x = (float)_pv3.x;
		tmp_UV3.y = (float)_pv3.y;
		tmp_UV3.z = (float)_pv3.z;
		
		return tmp_UV3;
	}
}
