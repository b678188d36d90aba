/*
 * Base item record holding table indices, type, use method and price, with virtual Clone, Fini and
 * Use that subclasses override.
 */
using UnityEngine;
using ED;
using NetCommon;

public class Item 
{
	public InvenItem netData;
	
	public int tableIndex;
	public int nameIndex;
	public int explainIndex;
	public int iconIndex;
	public ItemType itemType;
	public UseMethod methodType;
	public bool isStashItem;
	public int sellPrice;
	
	public int sortvalue;
	
	public virtual Item Clone () { return null; }
	
	public virtual void Fini () {}

	/// <summary>
	/// Ignores level and grade, then logs and returns the flat sellPrice.
	/// </summary>
	public virtual int GetSellPrice(short _level, byte _grade)
	{
		Debug.Log("GetSellPrice: " + sellPrice);
		return sellPrice;
	}

	/// <summary>
	/// The base Use returns -1.
	/// </summary>
	public virtual short Use (Actor _owner) { return -1; }
}
