using UnityEngine;
using System.Collections.Generic;
using ED;

// 스킬 / 몬스터 스킬 / 특성 테이블
public class SkillMgr
{
	// 직업 -> 종류 -> 슬롯 -> 스킬 레벨 -> 스킬
	private static Dictionary<PlayerClass, Dictionary<SkillType, Dictionary<SkillSlot, SortedDictionary<int, Skill>>>> playerContainer
		= new Dictionary<PlayerClass, Dictionary<SkillType, Dictionary<SkillSlot, SortedDictionary<int, Skill>>>>();
	private static Dictionary<int, Skill> playerIndexContainer = new Dictionary<int, Skill>();
	private static Dictionary<int, Skill> monsterContainer = new Dictionary<int, Skill>();
	private static Dictionary<int, Talent> talentContainer = new Dictionary<int, Talent>();

	// 로비 스킬 창에 보일 지금 캐릭터 직업의 스킬 (각 슬롯의 첫 레벨, 슬롯 순서)
	public static List<Skill> currentActiveSkills = new List<Skill>();
	public static List<Skill> currentPassiveSkills = new List<Skill>();

	public static void Init()
	{
		playerContainer.Clear();
		playerIndexContainer.Clear();
		monsterContainer.Clear();
		talentContainer.Clear();
		currentActiveSkills.Clear();
		currentPassiveSkills.Clear();
	}

	public static void Fini()
	{
		Init();
	}

	public static void AddPlayerSkill(PlayerClass _class, SkillType _type, SkillSlot _slot, int _skillLevel, Skill _skill)
	{
		if(_skill == null)
			return;

		if(!playerContainer.ContainsKey(_class))
			playerContainer.Add(_class, new Dictionary<SkillType, Dictionary<SkillSlot, SortedDictionary<int, Skill>>>());

		if(!playerContainer[_class].ContainsKey(_type))
			playerContainer[_class].Add(_type, new Dictionary<SkillSlot, SortedDictionary<int, Skill>>());

		if(!playerContainer[_class][_type].ContainsKey(_slot))
			playerContainer[_class][_type].Add(_slot, new SortedDictionary<int, Skill>());

		playerContainer[_class][_type][_slot][_skillLevel] = _skill;
		playerIndexContainer[_skill.tableIndex] = _skill;
	}

	public static void AddMonsterSkill(int _index, Skill _skill)
	{
		monsterContainer[_index] = _skill;
	}

	public static void AddTalent(int _index, Talent _talent)
	{
		talentContainer[_index] = _talent;
	}

	public static Skill GetPlayerSkill(int _index)
	{
		if(playerIndexContainer.ContainsKey(_index))
			return playerIndexContainer[_index];

		return null;
	}

	public static Skill GetPlayerSkill(PlayerClass _class, SkillType _type, SkillSlot _slot, int _skillLevel)
	{
		SortedDictionary<int, Skill> levels = GetSlot(_class, _type, _slot);
		if(levels != null && levels.ContainsKey(_skillLevel))
			return levels[_skillLevel];

		return null;
	}

	public static Skill GetMonsterSkill(int _index)
	{
		if(monsterContainer.ContainsKey(_index))
			return monsterContainer[_index];

		return null;
	}

	public static Talent GetTalent(int _index)
	{
		if(talentContainer.ContainsKey(_index))
			return talentContainer[_index];

		return null;
	}

	// 직업의 모든 슬롯의 첫 레벨 스킬
	public static List<Skill> GetPlayerBaseSkills(PlayerClass _class)
	{
		List<Skill> list = new List<Skill>();

		if(!playerContainer.ContainsKey(_class))
			return list;

		foreach(KeyValuePair<SkillType, Dictionary<SkillSlot, SortedDictionary<int, Skill>>> type in playerContainer[_class])
		{
			list.AddRange(GetBaseSkills(_class, type.Key));
		}

		return list;
	}

	// 액티브 (공격, 버프) 스킬 창의 기본 스킬
	public static void InitCurrentPlayerActiveSkillBase(PlayerClass _class)
	{
		currentActiveSkills.Clear();
		currentActiveSkills.AddRange(GetBaseSkills(_class, SkillType.Active));
		currentActiveSkills.AddRange(GetBaseSkills(_class, SkillType.Buff));
		currentActiveSkills.Sort(delegate(Skill _left, Skill _right) { return ((int)_left.skillSlot).CompareTo((int)_right.skillSlot); });
	}

	public static void InitCurrentPlayerPassiveSkillBase(PlayerClass _class)
	{
		currentPassiveSkills.Clear();
		currentPassiveSkills.AddRange(GetBaseSkills(_class, SkillType.Passive));
	}

	private static SortedDictionary<int, Skill> GetSlot(PlayerClass _class, SkillType _type, SkillSlot _slot)
	{
		if(!playerContainer.ContainsKey(_class) || !playerContainer[_class].ContainsKey(_type)
		   || !playerContainer[_class][_type].ContainsKey(_slot))
			return null;

		return playerContainer[_class][_type][_slot];
	}

	// 그 종류의 슬롯마다 가장 낮은 레벨의 스킬, 슬롯 순서
	private static List<Skill> GetBaseSkills(PlayerClass _class, SkillType _type)
	{
		List<Skill> list = new List<Skill>();

		if(!playerContainer.ContainsKey(_class) || !playerContainer[_class].ContainsKey(_type))
			return list;

		List<SkillSlot> slots = new List<SkillSlot>(playerContainer[_class][_type].Keys);
		slots.Sort();

		foreach(SkillSlot slot in slots)
		{
			foreach(Skill skill in playerContainer[_class][_type][slot].Values)
			{
				list.Add(skill);
				break;
			}
		}

		return list;
	}
}
