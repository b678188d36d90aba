/*
 * Holds a jewel's type and level, its weapon-side and armor-side ability types with value ranges,
 * and upgrade cost figures. Clone copies every field, with netData passed by reference.
 * GetEffectTypeBySlotType picks which of the two ability types applies to the equipment slot the
 * jewel is used with.
 */
using UnityEngine;

// 율駱 亶목
public class Item_Jewel : Item
{
	public byte jewelType;
	public byte jewelLevel;
	
	public byte weaponAbilityType;		// 밑샀렷냥
	public short weaponMinValue;
	public short weaponMaxValue;
	
	public byte armorAbilityType;		// 맡샀냥냑
	public short armorMinValue;
	public short armorMaxValue;
	
	public int upgradeMoney;
	public int upgradeK;
	
	public byte itemCount;
	
	///////////////////////////////////////////////////////////////////////
	//
	// Override.
	//
	///////////////////////////////////////////////////////////////////////
	public override Item Clone()
	{
		Item_Jewel clone = new Item_Jewel();
		
		clone.netData = this.netData;
		
		clone.tableIndex = this.tableIndex;
		clone.nameIndex = this.nameIndex;
		clone.explainIndex = this.explainIndex;
		clone.iconIndex = this.iconIndex;
		clone.itemType = this.itemType;
		clone.methodType = this.methodType;
		clone.isStashItem = this.isStashItem;
		clone.sellPrice = this.sellPrice;
		
		// 锛俚졍獗
		clone.jewelType = this.jewelType;
		clone.jewelLevel = this.jewelLevel;
		
		clone.weaponAbilityType = this.weaponAbilityType;
		clone.weaponMinValue = this.weaponMinValue;
		clone.weaponMaxValue = this.weaponMaxValue;
		
		clone.armorAbilityType = this.armorAbilityType;
		clone.armorMinValue = this.armorMinValue;
		clone.armorMaxValue = this.armorMaxValue;
		
		clone.upgradeMoney = this.upgradeMoney;
		clone.upgradeK = this.upgradeK;
		
		clone.sortvalue = this.sortvalue;
		
		clone.itemCount = this.itemCount;
		
		return clone;
	}

	// 꽝관몸斤돕 브쒸렷盧죗깊
	public byte GetEffectTypeBySlotType(ED.EquipSlot _slot)
	{
		// Weapon and Ring use the weapon-side type. Helmet, Armor, Glove, Boots and Necklace use
		// the armor-side type. Any other slot, such as the potion slots, returns 0, so callers get
		// 0 and no exception for slots outside these two groups.
		switch(_slot)
		{
		case ED.EquipSlot.Weapon:
		case ED.EquipSlot.Ring:
			return this.weaponAbilityType;
			
		case ED.EquipSlot.Helmet:
		case ED.EquipSlot.Armor:
		case ED.EquipSlot.Glove:
		case ED.EquipSlot.Boots:
		case ED.EquipSlot.Necklace:
			return this.armorAbilityType;
			
		default:
			return 0;
		}
	}
}
