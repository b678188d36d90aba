/*
 * Holds one skill's table-derived settings and its runtime state, and drives its use by an actor.
 * Init copies the base cost and cooldown into the effective values, AddTalent and RemoveTalent
 * recompute those values from merged talents, and Update restores readiness once the cooldown has
 * elapsed. Use checks whether the skill can fire and then applies its effects, while AutoUse
 * applies the same effects without those checks. GetExplain fills the skill's description text
 * with the current buff, effect, cooldown and cost values.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;

public class Skill
{
	/// <summary>
	/// Attached network slot data; nothing in this class reads or writes it.
	/// </summary>
	public NetCommon.SkillSlotInfo netData;

	public int tableIndex;
	public int nameIndex;
	public int shortExplainIndex;
	public int explainIndex;
	public int iconIndex;
	
	public ED.SkillType skillType;
	public ED.SkillSlot skillSlot;
	
	/// <summary>
	/// Secure wrapper types are used for gameplay numbers, while the text, icon and table indices
	/// stay plain ints.
	/// </summary>
	public SecureTypeForUnity.SecureInt skillIndex = 0;
	public SecureTypeForUnity.SecureInt limitLevel = 0;
	
	public ED.StateType castState = ED.StateType.Unknown;
	public ED.StateType stateType = ED.StateType.Unknown;
	
	public SecureTypeForUnity.SecureInt projectileIndex = 0;
	public SecureTypeForUnity.SecureInt castMana = 0;
	public SecureTypeForUnity.SecureFloat coolDown = 0;
	
	//AttackSkill -------
	public ED.ElementType damageType;
	public ED.HitTargetCount targetType;
	public SecureTypeForUnity.SecureInt targetCount = 0;
	public ED.HitType hitType;
	public SecureTypeForUnity.SecureFloat hitDelay = 0;
	//-------------------
	
	//BufSkill ----------
	public SecureTypeForUnity.SecureFloat duration = 0;
	public SecureTypeForUnity.SecureByte slipType = 0;
	public SecureTypeForUnity.SecureByte aggro = 0;
	public SecureTypeForUnity.SecureBool autoTarget = false;
	//-------------------
	
	public ED.ConditionType protect;
	public string normalhitSoundName;
	public string criticalHitSoundName;
	public string normalHitEffectName;
	public string criticalHitEffectName;

	public ED.EffectType advEffect = ED.EffectType.AdvEdm;
	public SecureTypeForUnity.SecureFloat advEffectAmount = 1.0f;
	
	/// <summary>
	/// Effect values keyed by type; GetExplain indexes specific keys directly, so a skill whose
	/// explainIndex hits a case must contain that case's keys.
	/// </summary>
	public Dictionary<ED.EffectType, int> effects = new Dictionary<ED.EffectType, int>();
	
	/// <summary>
	/// Each added talent is kept here as its own copy, at most five, so RemoveTalent can work by
	/// list position.
	/// </summary>
	public List<Talent> talents = new List<Talent>();
	/// <summary>
	/// One combined talent per talent type; cooldown and mana are recomputed from these entries,
	/// not from the list.
	/// </summary>
	public Dictionary<ED.TalentType, Talent> mergedTalents = new Dictionary<ED.TalentType, Talent>();
	
	//SkillMetor User
	public SecureTypeForUnity.SecureBool isReady = false;
	/// <summary>
	/// Time.time of the last use; Update compares against it to end the cooldown.
	/// </summary>
	public SecureTypeForUnity.SecureFloat prevUseTime = 0;
	public SecureTypeForUnity.SecureBool isFullCharged = false;
	
	/// <summary>
	/// Effective cost after talents; the code treats cost as negative, so a cost of 30 is -30.
	/// </summary>
	public SecureTypeForUnity.SecureInt realCastMana = 0;
	public SecureTypeForUnity.SecureFloat realCoolDown = 0;
	//--------------------
	
	public Skill()
	{
	}

	/// <summary>
	/// Copies the table-derived fields and a fresh effects dictionary, but not talents;
	/// realCastMana and realCoolDown keep their zero defaults, so Init is what fills them.
	/// </summary>
	public Skill Clone()
	{
		Skill newSkill = new Skill();
	
		newSkill.tableIndex = this.tableIndex;
		newSkill.nameIndex = this.nameIndex;
		newSkill.shortExplainIndex = this.shortExplainIndex;
		newSkill.explainIndex = this.explainIndex;
		newSkill.iconIndex = this.iconIndex;
		newSkill.skillType = this.skillType;
		newSkill.skillSlot = this.skillSlot;
		newSkill.skillIndex = this.skillIndex;
		newSkill.limitLevel = this.limitLevel;
		newSkill.castState = this.castState;
		newSkill.stateType = this.stateType;
		newSkill.projectileIndex = this.projectileIndex;
		newSkill.castMana = this.castMana;
		newSkill.coolDown = this.coolDown;
		
		//AttackSkill -------
		newSkill.damageType = this.damageType;
		newSkill.targetType = this.targetType;
		newSkill.targetCount = this.targetCount;
		newSkill.hitType = this.hitType;
		newSkill.hitDelay = this.hitDelay;
		//-------------------
		
		//BufSkill ----------
		newSkill.duration = this.duration;
		newSkill.slipType = this.slipType;
		newSkill.aggro = this.aggro;
		newSkill.autoTarget = this.autoTarget;
		//-------------------
		
		newSkill.protect = this.protect;
		newSkill.normalhitSoundName = this.normalhitSoundName;
		newSkill.criticalHitSoundName = this.criticalHitSoundName;
		newSkill.normalHitEffectName = this.normalHitEffectName;
		newSkill.criticalHitEffectName = this.criticalHitEffectName;
		
		newSkill.advEffect = this.advEffect;
		newSkill.advEffectAmount = this.advEffectAmount;
		
		// A new dictionary is filled so that edits to one skill's effects do not show up in the
		// clone.
		foreach( var pair in this.effects )
		{
			newSkill.effects.Add( pair.Key, pair.Value );	
		}

		newSkill.isReady = true;
		newSkill.prevUseTime = 0;
		newSkill.isFullCharged = false;

		return newSkill;
	}

	/// <summary>
	/// Resets readiness and sets the effective cost and cooldown back to the base values, dropping
	/// any earlier talent adjustment.
	/// </summary>
	public void Init()
	{
		isReady = true;
		prevUseTime = 0;
		isFullCharged = false;
		
		realCastMana = castMana;
		realCoolDown = coolDown;
	}
	
	/// <summary>
	/// Runs each frame; with prevUseTime 10 and realCoolDown 3, the skill becomes ready once
	/// Time.time reaches 13.
	/// </summary>
	public void Update(Actor _owner)
	{
		if( isReady == false )
		{
			if( Time.time - prevUseTime >= realCoolDown )
			{
				isReady = true;
			}
		}
	}
	
	/// <summary>
	/// Returns a reason code when the skill is passive, still cooling down or unaffordable;
	/// otherwise it turns the owner, spends mana, starts the cooldown and switches the actor's AI
	/// state.
	/// </summary>
	public ED.FunctionActionResult Use( Actor _actor, bool _isFullCharged )
	{
		if( skillType == ED.SkillType.Passive )
			return ED.FunctionActionResult.Skill_Passive;
		
		if( isReady == false )
			return ED.FunctionActionResult.Skill_NotReady;
		
		// With realCastMana -30, curMP 25 fails the check because 25 < 30, while curMP 40 passes.
		if( _actor.status.curMP < -realCastMana )
			return ED.FunctionActionResult.Skill_NotEnoughMana;
		
		// Only player units auto-face a target: for active auto-target skills, when global
		// auto-target is on for an auto-target skill, or during auto play.
		if( _actor.netUnit.netType == ND.NetGameObjectType.Net_Player )
		{
			if( skillType == ED.SkillType.Active && autoTarget == true ||
				( GM.core.autoTarget && autoTarget == true ) ||
				( UH_Battle.GetInstance() != null && UH_Battle.GetInstance().ct_Control.isAutoPlay == true ) )
			{
				Actor target = ActorMgr.FindNearestEnemy(_actor);

				if( target != null )
					_actor.gameObject.transform.LookAt( target.gameObject.transform );
			}
		}
		
		_actor.currSkill = this;
		
		// Only zero or negative costs are applied; with curMP 40 and a cost of -30, MP becomes 10.
		_actor.status.curMP += realCastMana <= 0 ? realCastMana : 0;
		// The cooldown starts here, before the state change, so Update measures it from the moment
		// of use.
		isReady = false;
		prevUseTime = Time.time;
		isFullCharged = _isFullCharged;
		_actor.ai.ChangeState(stateType, true);
		
		// Grants a 10-second protection condition when the skill's protect setting names one.
		if( protect == ED.ConditionType.DamageProtect )
		{
			_actor.condiSet.SetCondition(ED.ConditionType.DamageProtect, 10.0f);
		}
		else if( protect == ED.ConditionType.HitMotionProtect )
		{
			_actor.condiSet.SetCondition(ED.ConditionType.HitMotionProtect, 10.0f);
		}
		
		GM.core.offsetCamera.CamAction_Skill();
		
		return ED.FunctionActionResult.Skill_Success;
	}
	
	/// <summary>
	/// Same effects as Use, but without the passive, readiness and mana checks and without a result
	/// code.
	/// </summary>
	public void AutoUse( Actor _actor, bool _isFullCharged )
	{
		if( _actor.netUnit.netType == ND.NetGameObjectType.Net_Player )
		{
			if( skillType == ED.SkillType.Active && autoTarget == true ||
				( GM.core.autoTarget && autoTarget == true ) ||
				( UH_Battle.GetInstance() != null && UH_Battle.GetInstance().ct_Control.isAutoPlay == true ) )
			{
				Actor target = ActorMgr.FindNearestEnemy(_actor);

				if( target != null )
					_actor.gameObject.transform.LookAt( target.gameObject.transform );
			}
		}

		_actor.currSkill = this;

		_actor.status.curMP += realCastMana <= 0 ? realCastMana : 0;


		isReady = false;
		prevUseTime = Time.time;
		isFullCharged = _isFullCharged;
		
		_actor.ai.ChangeState(stateType, true);
		
		if( protect == ED.ConditionType.DamageProtect )
		{
			_actor.condiSet.SetCondition(ED.ConditionType.DamageProtect, 10.0f);
		}
		else if( protect == ED.ConditionType.HitMotionProtect )
		{
			_actor.condiSet.SetCondition(ED.ConditionType.HitMotionProtect, 10.0f);
		}
		
		GM.core.offsetCamera.CamAction_Skill();
	}

	/// <summary>
	/// Formats the text for explainIndex; a missing effect key throws KeyNotFoundException, and the
	/// default case returns an empty string unless a Sed effect exists.
	/// </summary>
	public string GetExplain()
	{
		StringBuilder builder = new StringBuilder();
		Debug.Log (explainIndex);
		switch( explainIndex )
		{
			case 1206 :
			{
				// The Iba effect value is used as a buff index, and that buff's duration and
				// effects fill the text.
				InstantBuf buff = BufMgr.GetInstantBuf( effects[ED.EffectType.Iba] );
				// The cost is shown as the absolute value of the int cost, so -30 is displayed as
				// 30.
				builder.AppendFormat (TextMgr.GetText(explainIndex), buff.duration, buff.effects[ED.EffectType.Edf], buff.effects[ED.EffectType.Ars], realCoolDown, Mathf.Abs((int)realCastMana).ToString());
				return builder.ToString();
			}

			case 1208 :		
			{
				InstantBuf buff = BufMgr.GetInstantBuf( effects[ED.EffectType.Iba] );
				builder.AppendFormat (TextMgr.GetText(explainIndex), buff.duration, buff.effects[ED.EffectType.Edm], buff.effects[ED.EffectType.Mvs], realCoolDown, Mathf.Abs((int)realCastMana).ToString());
				return builder.ToString();
			}
				
			case 1305 :
			{
				InstantBuf buff = BufMgr.GetInstantBuf( effects[ED.EffectType.Iba] ); 
				builder.AppendFormat (TextMgr.GetText(explainIndex), buff.duration, buff.effects[ED.EffectType.Cri], realCoolDown, Mathf.Abs((int)realCastMana).ToString());
				return builder.ToString();
			}

			case 1308 :
			{
				InstantBuf buff = BufMgr.GetInstantBuf( effects[ED.EffectType.Iba] );
				builder.AppendFormat (TextMgr.GetText(explainIndex), buff.duration, buff.effects[ED.EffectType.Edf], buff.effects[ED.EffectType.Mvs], realCoolDown, Mathf.Abs((int)realCastMana).ToString());
				return builder.ToString();
			}

			case 1320 :
			{
				InstantBuf buff = BufMgr.GetInstantBuf( effects[ED.EffectType.Iba] );
				builder.AppendFormat (TextMgr.GetText(explainIndex), buff.duration, buff.effects[ED.EffectType.Dre], realCoolDown, Mathf.Abs((int)realCastMana).ToString());
				return builder.ToString();
			}

			case 1321 :
			{
				InstantBuf buff = BufMgr.GetInstantBuf( effects[ED.EffectType.Iba] );
				builder.AppendFormat (TextMgr.GetText(explainIndex), buff.duration, buff.effects[ED.EffectType.Mvs], buff.effects[ED.EffectType.Cri], realCoolDown, Mathf.Abs((int)realCastMana).ToString());
				return builder.ToString();
			}

			case 1209 :
			{
				// These cases fill the text with one effect value only.
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Str].ToString());
				return builder.ToString();
			}
			
			case 1210 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Edf].ToString());
				return builder.ToString();
			}

			case 1211 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Vit].ToString());
				return builder.ToString();
			}

			case 1212 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Reg].ToString());
				return builder.ToString();
			}

			case 1309 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Edf].ToString());
				return builder.ToString();
			}

			case 1310 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Mre].ToString());
				return builder.ToString();
			}

			case 1311 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Ars].ToString());
				return builder.ToString();
			}
			
			case 1312 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Int].ToString());
				return builder.ToString();
			}
			
			case 1322 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Eva].ToString());
				return builder.ToString();
			}
			
			case 1323 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Dex].ToString());
				return builder.ToString();
			}

			case 1324 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Reg].ToString());
				return builder.ToString();
			}

			case 1325 :
			{
				builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Hit].ToString());
				return builder.ToString();
			}

			default :
			{
				if ( effects.ContainsKey(ED.EffectType.Sed) == true)
				{
					builder.AppendFormat (TextMgr.GetText(explainIndex), effects[ED.EffectType.Sed].ToString(), realCoolDown.ToString(), Mathf.Abs((int)realCastMana).ToString());
					return builder.ToString();	
				}
				break;
			}
		}

		return string.Empty;
	}

	/// <summary>
	/// Ignores the call once five talents are held or when the index yields no talent.
	/// </summary>
	public void AddTalent( int _index )
	{
		if( talents.Count >= 5 )
			return;

		Talent talent = SkillMgr.GetTalent(_index);
		if( talent == null )
			return;

		// Cloned so that later merging never changes the shared table entry.
		talent = talent.Clone();

		talents.Add(talent);

		if( mergedTalents.ContainsKey(talent.talentType) == false )
		{
			// A second clone is stored so that merging into the combined entry never alters the
			// copy held in talents.
			talent = talent.Clone();
			mergedTalents.Add(talent.talentType, talent);
		}
		else
		{
			mergedTalents[talent.talentType].Merge(talent);
		}

		switch( talent.talentType )
		{
		case ED.TalentType.CoolDownReduce :
			// With coolDown 10 and a merged effect_1 of 20, realCoolDown becomes 10 * 80 / 100 =
			// 8.
			realCoolDown = coolDown * ( 100 - mergedTalents[ED.TalentType.CoolDownReduce].effect_1 ) / 100f;
			break;

		case ED.TalentType.ManaReduce :
			// With castMana -30 and effect_1 10, the result is (int)(-27) = -27; the int cast
			// drops any fraction, rounding toward zero.
			realCastMana = (int)( castMana * (1.0f - ( mergedTalents[ED.TalentType.ManaReduce].effect_1 * 0.01f ) ) );
			break;
		}
	}

	/// <summary>
	/// Indexes outside the list are ignored; the merged entry is recomputed before removal because
	/// the list item is still needed.
	/// </summary>
	public void RemoveTalent( int _index )
	{
		if( _index < 0 || talents.Count <= _index )
			return;

		if( mergedTalents.ContainsKey(talents[_index].talentType) == true )
		{
			mergedTalents[talents[_index].talentType].Extract(talents[_index]);

			switch( talents[_index].talentType )
			{
			case ED.TalentType.CoolDownReduce :
				realCoolDown = coolDown * ( 100 - mergedTalents[ED.TalentType.CoolDownReduce].effect_1 ) / 100f;
				break;
			
			case ED.TalentType.ManaReduce :
				realCastMana = (int)( castMana * (1.0f - ( mergedTalents[ED.TalentType.ManaReduce].effect_1 * 0.01f ) ) );
				break;
			}
		}

		// The merged entry stays in the dictionary even after its last talent is removed.
		talents.RemoveAt(_index);
	}
}
