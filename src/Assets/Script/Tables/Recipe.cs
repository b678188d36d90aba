/*
 * Describes one crafting recipe row: the item it produces, level limits, success chance, costs,
 * required materials with counts, and option key/value lists. Init resolves targetItemID and each
 * needItems key to Item objects through ItemMgr.GetItem. Clone copies the table fields and
 * collections but not the resolved items or display strings, so a clone needs its own Init.
 */
using UnityEngine;
using System.Collections.Generic;

using ED;
using NetCommon;

public class Recipe 
{
	public int tableIndex;
	public ED.Recipe_AvailableType availableType = ED.Recipe_AvailableType.All;
	public ItemType itemType;
	public int targetItemID;
	public ItemGrade grade;
	public short needLevel;
	public short limitLevel;
	public short itemLevel;
	public short itemMaxLevel;
	public byte fixedEnchantLevel = 0;
	public short successChance;
	public byte socketCount = 0;
	public int costGold = 0;	
	public int costK = 0;
	public Dictionary< int, short > needItems =  new Dictionary<int, short>();
	public Item targetItem;
	public List<byte> optionKeyList = new List<byte>();
	public List<short> optionValueList = new List<short>();
    public List<Item> needItemList = new List<Item>();
    public string strItemName = string.Empty;
    public string strLevelLimit = string.Empty;
    public string strMainStat = string.Empty;


	public void Init ()
	{
		// For an unknown target item, the method logs and returns before needItemList is touched,
		// so that list keeps its old contents.
		targetItem = ItemMgr.GetItem( targetItemID );
		if ( targetItem == null )
		{
			Debug.Log ( "[Error] : " + "Unknown Item ID : " + targetItemID );
			return;
		}

        // Cleared first, so repeated Init calls do not duplicate entries. Material IDs with no
        // known item are skipped, so needItemList can be shorter than needItems, and it does not
        // carry the counts.
        needItemList.Clear();

        foreach (KeyValuePair<int, short> node in needItems)
        {
            Item tmpItem = ItemMgr.GetItem(node.Key);
            if (tmpItem != null)
            {
                needItemList.Add(tmpItem);
            }
            
        }

	}

	public Recipe Clone ()
	{
		Recipe node = new Recipe();
		
		node.tableIndex = tableIndex;
		
		node.availableType 	= availableType;
		node.itemType 				= itemType;
		node.targetItemID				= targetItemID;
		node.grade					= grade;
		node.needLevel				= needLevel;
		node.limitLevel				= limitLevel;
		node.itemLevel				= itemLevel;
		node.itemMaxLevel			= itemMaxLevel;
		node.fixedEnchantLevel		= fixedEnchantLevel;
		node.successChance			= successChance;
		node.socketCount			= socketCount;
		node.costGold				= costGold;
		node.costK			= costK;
		
		// Entries are copied one by one, so the clone's dictionary and lists are separate from the
		// source's.
		foreach ( KeyValuePair<int, short> needItemData in needItems )
		{
			node.needItems.Add ( needItemData.Key, needItemData.Value );
		}
		
		foreach ( byte nodeKey in optionKeyList )
		{
			node.optionKeyList.Add ( nodeKey );
		}
		
		foreach ( short nodeKey in optionValueList )
		{
			node.optionValueList.Add ( nodeKey );
		}
		
		return node;
	}
}
