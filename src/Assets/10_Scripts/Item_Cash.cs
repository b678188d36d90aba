/*
 * Cash item that adds an item count. Clone builds a new Item_Cash that copies every base field
 * plus itemCount, with netData assigned from this instance.
 */
using UnityEngine;
using ED;

public class Item_Cash : Item 
{
	public byte itemCount;
	
	public override Item Clone ()
	{
		return new Item_Cash ()
		{
			netData = this.netData,
			tableIndex = this.tableIndex,
			nameIndex = this.nameIndex,
			explainIndex = this.explainIndex,
			iconIndex = this.iconIndex,
			itemType = this.itemType,
			methodType = this.methodType,
			isStashItem = this.isStashItem,
			sellPrice = this.sellPrice,
			sortvalue = this.sortvalue,
			itemCount = this.itemCount,
		};
	}
}
