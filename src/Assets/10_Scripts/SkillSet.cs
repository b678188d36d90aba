/*
 * Keeps an actor's skills in three buckets keyed by ActiveType, with one slot-keyed dictionary in
 * each bucket. SkillType values are mapped onto the buckets, and Buff shares the Active bucket.
 * Init must run first, and again after Fini, because most methods index the buckets directly.
 * Update ticks every stored skill. InitSkills re-clones skills from SkillMgr for the owner's
 * class. UseAutoSkill fires at most one ready active skill per call.
 */
using System.Collections.Generic;
using UnityEngine;
using ED;

public class SkillSet 
{
	/// <summary>
	/// Active takes the value 1 implicitly, and Passive is set to 10.
	/// </summary>
	public enum ActiveType
	{ 
		Normal = 0,
		Active,
		Passive = 10,
	}
		
	/// <summary>
	/// Outer key is the bucket and inner key is the slot. Each slot holds at most one skill, and a
	/// stored value can be null.
	/// </summary>
	public Dictionary<ActiveType, Dictionary<SkillSlot, Skill>> container = new Dictionary <ActiveType, Dictionary<SkillSlot, Skill>> ();

	/// <summary>
	/// Clear comes first so a repeated Init does not throw on duplicate keys when the buckets are
	/// added.
	/// </summary>
	public void Init (Actor _owner)
	{
		container.Clear();
		container.Add(ActiveType.Normal, new Dictionary<SkillSlot, Skill>());
		container.Add(ActiveType.Active, new Dictionary<SkillSlot, Skill>());
		container.Add(ActiveType.Passive, new Dictionary<SkillSlot, Skill>());
	}

	public void Fini ()
	{		
		if (container.ContainsKey (ActiveType.Normal)) container[ActiveType.Normal].Clear ();
		if (container.ContainsKey (ActiveType.Active)) container[ActiveType.Active].Clear ();
		if (container.ContainsKey (ActiveType.Passive)) container[ActiveType.Passive].Clear ();
		
		container.Clear ();
	}
	
	/// <summary>
	/// Replaces each non-null skill in the bucket for _type with a fresh clone from SkillMgr that
	/// has the same type, slot and index. owner.status must be a Status_Player. Types that match no
	/// branch, such as All, do nothing.
	/// </summary>
	public void InitSkills (Actor _owner, SkillType _type)
	{
		if (_type == SkillType.Normal)
		{
			// Iterates a snapshot list so the dictionary can be written to inside the loop.
			foreach (KeyValuePair <SkillSlot, Skill> _kv in new List<KeyValuePair<SkillSlot, Skill>> (container [ActiveType.Normal]))
            {
				if (_kv.Value != null) container [ActiveType.Normal][_kv.Key] = SkillMgr.GetPlayerSkill(((Status_Player)_owner.status).playerClass, _kv.Value.skillType, _kv.Value.skillSlot, (int)_kv.Value.skillIndex).Clone();
			}
		}
		else if (_type == SkillType.Active || _type == SkillType.Buff)
		{
			foreach (KeyValuePair <SkillSlot, Skill> _kv in new List<KeyValuePair<SkillSlot, Skill>> (container [ActiveType.Active]))
			{
				if (_kv.Value != null) container [ActiveType.Active][_kv.Key] = SkillMgr.GetPlayerSkill(((Status_Player)_owner.status).playerClass, _kv.Value.skillType, _kv.Value.skillSlot, (int)_kv.Value.skillIndex).Clone();
			}
		}
		else if (_type == SkillType.Passive)
		{
			foreach (KeyValuePair <SkillSlot, Skill> _kv in new List<KeyValuePair<SkillSlot, Skill>> (container [ActiveType.Passive]))
			{
				if (_kv.Value != null) container [ActiveType.Passive][_kv.Key] = SkillMgr.GetPlayerSkill(((Status_Player)_owner.status).playerClass, _kv.Value.skillType, _kv.Value.skillSlot, (int)_kv.Value.skillIndex).Clone();
			}
		}
	}
	
	public void Update (Actor _owner)
	{
		foreach (KeyValuePair <ActiveType, Dictionary<SkillSlot, Skill>> _kv0 in container)
		{
			foreach (KeyValuePair <SkillSlot, Skill> _kv1 in _kv0.Value)
			{
				if (_kv1.Value != null) _kv1.Value.Update (_owner);
			}
		}
	}

	/// <summary>
	/// Adds the skill to its slot or replaces the one already there. A skill type that matches no
	/// branch is not stored but still reaches the talent step below.
	/// </summary>
	public void SetSkill (Skill _skill)
	{
		if (_skill.skillType == SkillType.Normal)
		{
			if (! container [ActiveType.Normal].ContainsKey (_skill.skillSlot)) container [ActiveType.Normal].Add (_skill.skillSlot, _skill);
			else container [ActiveType.Normal][_skill.skillSlot] = _skill;
		}
		else if (_skill.skillType == SkillType.Active || _skill.skillType == SkillType.Buff)
		{
			if (! container [ActiveType.Active].ContainsKey (_skill.skillSlot)) container [ActiveType.Active].Add (_skill.skillSlot, _skill);
			else container [ActiveType.Active][_skill.skillSlot] = _skill;
		}
		else if (_skill.skillType == SkillType.Passive)
		{
			if (! container [ActiveType.Passive].ContainsKey (_skill.skillSlot)) container [ActiveType.Passive].Add (_skill.skillSlot, _skill);
			else container [ActiveType.Passive][_skill.skillSlot] = _skill;
		}

		// Runs on every SetSkill call, including replacements, passing the Htl effect value to
		// AddTalent.
		if (_skill.effects.ContainsKey (EffectType.Htl))
			_skill.AddTalent (_skill.effects [EffectType.Htl]);
	}
	
	/// <summary>
	/// Returns null when the slot is empty or _type maps to no bucket.
	/// </summary>
	public Skill GetSkill (SkillType _type, SkillSlot _slot)
	{
		if (_type == SkillType.Normal)
		{
			if (container [ActiveType.Normal].ContainsKey (_slot)) return container [ActiveType.Normal][_slot];
		}
		else if (_type == SkillType.Active || _type == SkillType.Buff)
		{
			if (container [ActiveType.Active].ContainsKey (_slot)) return container [ActiveType.Active][_slot];
		}
		else if (_type == SkillType.Passive)
		{
			if (container [ActiveType.Passive].ContainsKey (_slot)) return container [ActiveType.Passive][_slot];
		}
		return null;
	}
	
	/// <summary>
	/// Throws if _type is not a key, which is the case before Init and after Fini.
	/// </summary>
	public Skill GetSkill (ActiveType _type, SkillSlot _slot)
	{
		if (container [_type].ContainsKey (_slot)) return container [_type][_slot];
		return null;
	}
	
	/// <summary>
	/// Returns the stored dictionary itself, so changes made by the caller change this set.
	/// </summary>
	public Dictionary <SkillSlot, Skill> GetSkills (SkillType _type)
	{
		if (_type == SkillType.Normal) return container [ActiveType.Normal];
		else if (_type == SkillType.Active || _type == SkillType.Buff) return container [ActiveType.Active];
		else if (_type == SkillType.Passive) return container [ActiveType.Passive];

		return null;
	}
	
	public void RemoveSkill (SkillType _type, SkillSlot _slot)
	{
		if (_type == SkillType.Normal)
		{
			if (container [ActiveType.Normal].ContainsKey (_slot)) container [ActiveType.Normal].Remove (_slot);
		}
		else if (_type == SkillType.Active || _type == SkillType.Buff)
		{
			if (container [ActiveType.Active].ContainsKey (_slot)) container [ActiveType.Active].Remove (_slot);
		}
		else if (_type == SkillType.Passive)
		{
			if (container [ActiveType.Passive].ContainsKey (_slot)) container [ActiveType.Passive].Remove (_slot);
		}
	}
	
	/// <summary>
	/// All clears the three buckets, but only when _type matched none of the earlier branches.
	/// </summary>
	public void RemoveSkills (SkillType _type)
	{
		if (_type == SkillType.Normal)
		{
			container [ActiveType.Normal].Clear ();
		}
		else if (_type == SkillType.Active || _type == SkillType.Buff)
		{
			container [ActiveType.Active].Clear ();
		}
		else if (_type == SkillType.Passive)
		{
			container [ActiveType.Passive].Clear ();
		}
		else if (_type == SkillType.All)
		{
			container [ActiveType.Normal].Clear ();
			container [ActiveType.Active].Clear ();
			container [ActiveType.Passive].Clear ();
		}
	}
	
	/// <summary>
	/// Walks the Active bucket, which includes Buff skills, in dictionary order. It skips null
	/// skills, skills with no netData, and an m_equipSlot of 255. It uses the first ready skill the
	/// owner can pay for, then returns true. It returns false if no skill qualifies.
	/// </summary>
	public bool UseAutoSkill (Actor _owner)
	{
		foreach (KeyValuePair <SkillSlot, Skill> kvp in container [ActiveType.Active])
		{
			if (kvp.Value == null || kvp.Value.netData == null || kvp.Value.netData.m_equipSlot == 255) continue;
			
			// The mana test negates realCastMana. For example, a realCastMana of -30 requires
			// curMP of at least 30.
			if (kvp.Value.isReady && (int)_owner.status.curMP >= - (int)kvp.Value.realCastMana)
			{
				kvp.Value.AutoUse (_owner, false);
				return true;
			}
		}

		return false;
	}
}
