/*
 * Holds a miscellaneous item's count, usage, color, apply type and buff index, and Clone copies
 * them together with the shared Item fields.
 */
using UnityEngine;

// 샘뇟 亶목
public class Item_Misc : Item
{
	// 돨셥
	public byte itemCount = 0;
	public byte itemUsage = 0; 	
	public byte itemColor = 0; 	
	public byte applyType = 0;
	public int	bufIndex = 0;
	
	///////////////////////////////////////////////////////////////////////
	//
	// Override.
	//
	///////////////////////////////////////////////////////////////////////
	public override Item Clone()
	{
		Item_Misc clone = new Item_Misc();
		// The clone refers to the same netData object as the original.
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
		
		clone.itemCount = this.itemCount;
		clone.itemUsage = this.itemUsage;
		clone.itemColor = this.itemColor;
		clone.applyType = this.applyType;
		clone.bufIndex = this.bufIndex;

		return clone;
	}
}
