/*
 * Holds six short values for one monster table index, stored through MonsterMgr.AddMonsterRes.
 * Clone returns a new instance with every field copied.
 */
using UnityEngine;

public class MonsterRes
{
	public int tableIndex;

	public short flm;
	public short frz;
	public short lig;
	public short ven;
	public short div;
	public short dar;

	public MonsterRes()
	{
	}

	public MonsterRes Clone()
	{
		MonsterRes newMonster = new MonsterRes();

		newMonster.tableIndex = tableIndex;
		newMonster.flm = flm;
		newMonster.frz = frz;
		newMonster.lig = lig;
		newMonster.ven = ven;
		newMonster.div = div;
		newMonster.dar = dar;

		return newMonster;
	}
};
