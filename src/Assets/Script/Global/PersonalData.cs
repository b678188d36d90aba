/*
 * Holds one player's shortcut bindings and the chapter and map last played. The constructor fills
 * shortCutData with all nine battle input slots mapped to SkillSlot.None. Every key is therefore
 * present, and callers can assign through the indexer without Add.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;

using ED;
using NetCommon;

public class PersonalData
{
	public Dictionary< BattleInputKeyType, ED.SkillSlot > shortCutData = new Dictionary<BattleInputKeyType, SkillSlot>();
	public int lastPlayedChapterIndex = 1;
	public int lastPlayedMapIndex = 1;

	public PersonalData ()
	{
		shortCutData.Add ( BattleInputKeyType.Slot1		, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Slot2		, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Slot3		, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Slot4		, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Slot5		, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Slot6		, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Potion_Ex , SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Potion_HP	, SkillSlot.None );
		shortCutData.Add ( BattleInputKeyType.Potion_MP	, SkillSlot.None );
	}
}
