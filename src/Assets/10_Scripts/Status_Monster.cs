/*
 * Monster stats adding class and element. Init and UpdateStatus only call the Status base
 * versions.
 */
using UnityEngine;
using ED;

public class Status_Monster : Status
{
	public MonsterClass monsterClass;

	public ElementType elementType;

	public override void Init (Actor _owner)
	{
		base.Init (_owner);
	}

	public override void UpdateStatus ()
	{
		base.UpdateStatus ();
	}
}
