/*
 * Describes an equippable item: its class and slot limits, a stat dictionary, and the scene
 * GameObjects that show the item and its enhancement effects. Clone duplicates every GameObject it
 * holds with Object.Instantiate, so the copy and the original can be torn down separately. Fini
 * destroys the objects this instance holds and drops the references. RefreshItemMainStat rewrites
 * one entry of effects from netData through ItemCalculator.
 */
using UnityEngine;
using System.Collections.Generic;

// 뿡 爛悧 亶목

public class Item_Equip : Item
{
	public bool lookType;	
	public short lookGroup;	// 뿡 록綾
	
	public string resourceName = null;
	public GameObject resource { get; set; }
	public GameObject resource2 { get; set; }
	
	public GameObject enEffect { get; set; }
	public GameObject enEffect2 { get; set; }
	
	public string[] enEffectNameList = new string[3];
	
	public ED.PlayerClass equipClass = ED.PlayerClass.All;
	public ED.EquipSlot slot = ED.EquipSlot.Weapon;
	
	/// <summary>
	/// Stat bonuses keyed by effect type. RefreshItemMainStat keeps the Att or Def entry current,
	/// and Clone copies the entries into the clone's own dictionary.
	/// </summary>
	public Dictionary<ED.EffectType, int> effects = new Dictionary<ED.EffectType, int>();
	
	public int baseValue = 0;
	
	// 뜩붚 롸목渴흙좃찜
	public Dictionary<Transform, string> ceffList = new Dictionary<Transform, string>();
	
	///////////////////////////////////////////////////////////////////////
	//
	// Override.
	//
	///////////////////////////////////////////////////////////////////////
	public override Item Clone()
	{
		Item_Equip clone = new Item_Equip();
		// netData is assigned by reference, so the original and the clone share one data object.
		clone.netData = this.netData;
		
		clone.tableIndex = this.tableIndex;
		clone.nameIndex = this.nameIndex;
		clone.explainIndex = this.explainIndex;
		clone.iconIndex = this.iconIndex;
		clone.itemType = this.itemType;
		clone.isStashItem = this.isStashItem;
		
		clone.methodType = this.methodType;
		
		clone.equipClass = this.equipClass;
		clone.lookType = this.lookType;
		clone.lookGroup = this.lookGroup;
		clone.baseValue = this.baseValue;
		// The array is cloned, so editing one item's effect names does not change the other's.
		clone.enEffectNameList = this.enEffectNameList != null ? (string[])this.enEffectNameList.Clone() : null;
		
		clone.slot = this.slot;
		
		clone.sortvalue = this.sortvalue;

		clone.resourceName = this.resourceName;
		
		// Each visual object is instantiated anew, so Fini on either item destroys only its own
		// objects.
		if(this.resource != null) clone.resource = Object.Instantiate(this.resource) as GameObject;
		if(this.resource2 != null) clone.resource2 = Object.Instantiate(this.resource2) as GameObject;
		if(this.enEffect != null) clone.enEffect = Object.Instantiate(this.enEffect) as GameObject;
		if(this.enEffect2 != null) clone.enEffect2 = Object.Instantiate(this.enEffect2) as GameObject;
		
		// 뜩붚 롸목渴흙좃찜
		if(ceffList.Count > 0)
		{
			foreach(var elem in this.ceffList)
			{
				// Keys whose object was already destroyed compare equal to null under Unity's
				// equality and are skipped instead of instantiated.
				if(elem.Key == null) continue;
				
				GameObject ceff = Object.Instantiate(elem.Key.gameObject) as GameObject;
				
				clone.ceffList.Add(ceff.transform, elem.Value);
			}
		}
		
		foreach(var elem in this.effects)
			clone.effects.Add(elem.Key, elem.Value);
		
		return clone;
	}
	
	public override void Fini()
	{		
		if(this.resource != null) Object.Destroy(this.resource);
		if(this.resource2 != null) Object.Destroy(this.resource2);
		if(this.enEffect != null) Object.Destroy(this.enEffect);
		if(this.enEffect2 != null) Object.Destroy(this.enEffect2);
		
		foreach(var elem in this.ceffList)
		{
			if(elem.Key != null) Object.Destroy(elem.Key.gameObject);
		}
		// Clearing after the destroy loop keeps a later Clone or Fini from touching transforms
		// that are already destroyed.
		this.ceffList.Clear();

		this.resourceName = null;
		this.resource = null;
		this.resource2 = null;
		
		this.enEffect = null;
		this.enEffect2 = null;
	}
	
	public override int GetSellPrice(short _level, byte _grade)
	{
		// The price depends only on level and grade, not on any field of this item.
		Debug.Log("GetSellPriceEquip:" + ItemCalculator.Calc_SellPrice(_level, _grade));
		
		return ItemCalculator.Calc_SellPrice(_level, _grade);
	}
	
	// 붚獗 寧좃목呵겨 뇹잿 (공묘콘 뇹잿뜩)
	public void RefreshItemMainStat()
	{
		// Without netData there is nothing to compute from, and effects stays unchanged.
		if(netData == null)
			return;
			
		int statValue = 0;
		
		// When Calc_ItemFinalStat returns true the value goes to Att, otherwise to Def. Only that
		// one entry is added or overwritten, and the other keeps its old value.
		bool result = ItemCalculator.Calc_ItemFinalStat(out statValue, netData, this);
		
		if(result)
		{
			if(!effects.ContainsKey(ED.EffectType.Att))
				effects.Add(ED.EffectType.Att, statValue);
			else
				effects[ED.EffectType.Att] = statValue;
		}
		else
		{
			if(!effects.ContainsKey(ED.EffectType.Def))
				effects.Add(ED.EffectType.Def, statValue);
			else
				effects[ED.EffectType.Def] = statValue;	
		}
	}
}
