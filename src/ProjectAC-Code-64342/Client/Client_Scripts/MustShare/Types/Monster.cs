/*
 * Holds one monster's table data: class, its own species and the species it treats as enemies and
 * friends, element, immunity, model and AI file names, sight, size, palette, level, combat stats,
 * and two maps from effect type to value. Until they are filled in, fields keep the defaults
 * shown, such as level 1, maxHP 1 and acc 100. Clone copies every field and builds new effect
 * maps, so changing a clone's effects leaves the source unchanged. MonsterMgr stores these records
 * by index.
 */
using System.Collections.Generic;
using UnityEngine;

public class Monster
{
	public int tableIndex;
	public ED.MonsterClass monsterClass;
    /// <summary>
    /// Unless they are overwritten, a new monster is Monster01, treats PlayerAll as enemy and
    /// MonsterAll as friend.
    /// </summary>
    public ED.SpeciesType monsterSpecies = ED.SpeciesType.Monster01;
    public ED.SpeciesType monsterEnemy = ED.SpeciesType.PlayerAll;
    public ED.SpeciesType monsterFriend = ED.SpeciesType.MonsterAll;
    public ED.ElementType elementType;
    public ED.ImmuneType immuneType;
    public int nameIndex;

    public string modelFileName=string.Empty;
    public string aiFileName=string.Empty;

    public float sight = 1000;
    public float size = 1; 
    public short palette = -1;

    public int resource;
    public int resistance;

    public short level = 1;
	public int maxHP = 1;
    public int maxMP = 1;
    public int fat = 1;
    public int fdf = 1;
    public int eva= 1;
    public int acc = 100; //명중률 1/100 만큼 좋아짐
    public int mvs = 100;
    /// <summary>
    /// Each instance gets its own empty maps from these initializers. Clone relies on that, because
    /// it adds entries into the new monster's maps instead of assigning the maps.
    /// </summary>
    public Dictionary<ED.EffectType, float> p2Effects = new Dictionary<ED.EffectType, float>();
    public Dictionary<ED.EffectType, float> p3Effects = new Dictionary<ED.EffectType, float>();

	public Monster()
	{
	}

	public Monster Clone()
	{
		Monster newMonster = new Monster();

		newMonster.tableIndex = tableIndex;
		newMonster.modelFileName = modelFileName;
        newMonster.aiFileName = aiFileName;
		newMonster.monsterClass = monsterClass;
		newMonster.monsterSpecies = monsterSpecies;
        newMonster.monsterEnemy = monsterEnemy;
        newMonster.monsterFriend = monsterFriend;
        newMonster.elementType = elementType;
        newMonster.immuneType = immuneType;
        newMonster.nameIndex = nameIndex;

        newMonster.sight = sight;
		newMonster.size = size;
		newMonster.palette = palette;

		newMonster.resource = resource;
		newMonster.resistance = resistance;
        newMonster.level = level;
        newMonster.maxHP = maxHP;
        newMonster.maxMP = maxMP;
		newMonster.fat = fat;
		newMonster.fdf = fdf;
		newMonster.eva = eva;
		newMonster.acc = acc;
		newMonster.mvs = mvs;

        // Entries are copied one by one so the clone's maps are independent of the source's. Add
        // cannot hit a duplicate key, because the target map starts empty.
        foreach (KeyValuePair<ED.EffectType, float> pair in p2Effects)
        {
            newMonster.p2Effects.Add(pair.Key, pair.Value);
        }

        foreach (KeyValuePair<ED.EffectType, float> pair in p3Effects)
        {
            newMonster.p3Effects.Add(pair.Key, pair.Value);
        }

        return newMonster;
	}
};
