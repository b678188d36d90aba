/*
 * Consumable item that carries an effect table keyed by EffectType. Clone copies the base fields
 * and refills a new effects dictionary entry by entry, so the copy's table can change without
 * touching the template it came from.
 */
using System.Collections.Generic;
using UnityEngine;
using ED;

public class Item_Consume : Item 
{
	public Dictionary <EffectType, int> effects = new Dictionary <EffectType, int> ();

	public override Item Clone ()
	{
		Item_Consume clone = new Item_Consume ();
		
		clone.netData = this.netData;
		clone.tableIndex = this.tableIndex;
		clone.nameIndex = this.nameIndex;
		clone.explainIndex = this.explainIndex;
		clone.iconIndex = this.iconIndex;
		clone.itemType = this.itemType;
		clone.methodType = this.methodType;
		clone.isStashItem = this.isStashItem;
		clone.sellPrice = this.sellPrice;
		clone.sortvalue = this.sortvalue;

		foreach (KeyValuePair <EffectType, int> kvp in this.effects)
		{
			clone.effects.Add (kvp.Key, kvp.Value);
		}
		
		return clone;
	}
	
	public override void Fini ()
	{
	}
}
