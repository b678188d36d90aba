/*
 * Holds the static item lookup tables and the inventory search filters, filled by callers through
 * the Add methods and read through the matching getters. Each equipment item is indexed three ways
 * by AddItem: by index, by item type and by look group. Init must run before use: it clears most
 * tables and rebuilds the sort-priority table and the filter dictionary, whose builders use Add
 * and would throw on a key already present. Init and Fini leave the enchant, material-grade and
 * daily-reward tables untouched, so those keep entries across calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ItemMgr
{
	private static Dictionary<int, Item> container = new Dictionary<int, Item>();

	/// <summary>
	/// Lists per item type, in the order AddItem received them; GetItemsByType hands out array
	/// copies of these.
	/// </summary>
	private static Dictionary<ED.ItemType, List<Item>> subContainer = new Dictionary<ED.ItemType, List<Item>>();
	/// <summary>
	/// Equipment grouped by look group, searched linearly by the three-argument GetItem.
	/// </summary>
	private static Dictionary<short, List<Item_Equip>> lookGroupContainer = new Dictionary<short, List<Item_Equip>>();

	private static Dictionary<int, Reward> pvpRewardContainer = new Dictionary<int, Reward>();

	private static Dictionary<int, Daily_Reward> dailyRewardContainer = new Dictionary<int, Daily_Reward>();

	/// <summary>
	/// Enchant level to a per-material-grade ref ID map; a later AddEnchantRefID for the same level
	/// and grade overwrites the earlier one.
	/// </summary>
	private static Dictionary<byte, Dictionary<ED.Material_Grade, int>> enchantRefTable = new Dictionary<byte, Dictionary<ED.Material_Grade, int>>();
	private static Dictionary<int,ED.Material_Grade> material_Grade_List = new Dictionary<int, ED.Material_Grade> ();

	private static Dictionary<int, PVP_Item> pvpItemContainer = new Dictionary<int, PVP_Item>();

	private static Dictionary<ED.ItemType, int> itemSortPriority = new Dictionary<ED.ItemType, int>();
	/// <summary>
	/// Scratch table that GetItemSortPriority refills on every call; it is shared static state, so
	/// its contents reflect only the last call.
	/// </summary>
	private static Dictionary<ED.ItemType, int> itemSortPriority_Cpy = new Dictionary<ED.ItemType, int>();

	/// <summary>
	/// Search type to predicate, filled by Set_Search_Delegate; callers look up filters here.
	/// </summary>
	public static Dictionary<ED.Seach_Type,Predicate<LI_InvenItem>> dic_delegate = new Dictionary<ED.Seach_Type, Predicate<LI_InvenItem>> ();


	public static void Init()
	{
		container.Clear();
		subContainer.Clear();
		lookGroupContainer.Clear();

		pvpRewardContainer.Clear();
		pvpItemContainer.Clear();

		itemSortPriority.Clear();
		itemSortPriority_Cpy.Clear ();
		Init_ItemSortPriority();

		dic_delegate.Clear ();
		Set_Search_Delegate ();

	}

	public static void Fini()
	{
		subContainer.Clear();
		container.Clear();
		lookGroupContainer.Clear();

		pvpRewardContainer.Clear();
		pvpItemContainer.Clear();

		itemSortPriority.Clear();
		itemSortPriority_Cpy.Clear ();
	}
	//무기, 갑옷, 헬멧, 장갑, 부츠, 목걸이, 반지
	static Predicate<LI_InvenItem> equipItemFilter;
	//장착중이 아닌 템
	static Predicate<LI_InvenItem> unequippedFilter;
	//하급
	static Predicate<LI_InvenItem> normalGradeFilter;
	//중급
	static Predicate<LI_InvenItem> magicGradeFilter;
	//상급
	static Predicate<LI_InvenItem> rareGradeFilter;
	//최상급
	static Predicate<LI_InvenItem> epicGradeFilter;
	//옵션없음
	static Predicate<LI_InvenItem> noOptionFilter;
	//소켓없음
	static Predicate<LI_InvenItem> noSocketFilter;
	//레벨낮음
	static Predicate<LI_InvenItem> lowLevelFilter;
	//원소구슬
	static Predicate<LI_InvenItem> elementFilter;


	/// <summary>
	/// Builds the ten filters and registers each under its search type. Because it uses Add, a
	/// second call without clearing dic_delegate throws on the first duplicate key, which is why
	/// Init clears first.
	/// </summary>
	public static void Set_Search_Delegate()
	{
		equipItemFilter = (x) =>  //무기, 갑옷, 헬멧, 장갑, 부츠, 목걸이, 반지
		{
			return x.clientItem.itemType == ED.ItemType.Weapon ||
				x.clientItem.itemType == ED.ItemType.Armor ||
				x.clientItem.itemType == ED.ItemType.Helmet ||
				x.clientItem.itemType == ED.ItemType.Glove ||
				x.clientItem.itemType == ED.ItemType.Boots ||
				x.clientItem.itemType == ED.ItemType.Necklace ||
				x.clientItem.itemType == ED.ItemType.Ring;
		};

		unequippedFilter = (x) =>  //장착중이 아닌 템
		{
			// Slot ID 0 is treated as not equipped; any other value means the item sits in a slot.
			return x.netItemInfo.m_equipSlotID == 0? true : false;
		};

		normalGradeFilter = (x) =>  //하급
		{
			return x.netItemInfo.m_grade == 0? true : false;
		};

		magicGradeFilter = (x) =>  //중급
		{
			return x.netItemInfo.m_grade == 1? true : false;
		};

		rareGradeFilter = (x) =>  //상급
		{
			return x.netItemInfo.m_grade == 2? true : false;
		};

		epicGradeFilter = (x) =>  //최상급
		{
			return x.netItemInfo.m_grade == 3? true : false;
		};

		noOptionFilter = (x) =>  //옵션없음
		{
			// Zero sub-options counts as no option.
			return x.netItemInfo.m_subOption.Count <= 0? true : false;
		};

		noSocketFilter = (x) =>  //소켓없음
		{
			return x.netItemInfo.m_socketCount <= 0? true : false;
		};

		lowLevelFilter = (x) =>  //레벨낮음
		{
			// Reads the current actor's level each time the filter runs, not when it is built, so
			// results follow level changes; the actor must exist when the filter is invoked.
			return x.netItemInfo.m_equipLevel < GM.core.currentActor.status.level;
		};

		elementFilter = (x) =>  //원소구슬
		{
			return x.clientItem.itemType == ED.ItemType.Element ? true : false;
		};

		dic_delegate.Add (ED.Seach_Type.Unqupeid_Item, unequippedFilter);
		dic_delegate.Add (ED.Seach_Type.Equip_Item, equipItemFilter);
		dic_delegate.Add (ED.Seach_Type.Normal_Grade, normalGradeFilter);
		dic_delegate.Add (ED.Seach_Type.Magic_Grade, magicGradeFilter);
		dic_delegate.Add (ED.Seach_Type.Rare_Grade, rareGradeFilter);
		dic_delegate.Add (ED.Seach_Type.Epic_Grade, epicGradeFilter);
		dic_delegate.Add (ED.Seach_Type.No_Option, noOptionFilter);
		dic_delegate.Add (ED.Seach_Type.No_Socket, noSocketFilter);
		dic_delegate.Add (ED.Seach_Type.LowLevel_Item, lowLevelFilter);
		dic_delegate.Add (ED.Seach_Type.Element_Item, elementFilter);

	}


	/// <summary>
	/// Ignores null items and duplicate indices: the first item stored under an index wins, and a
	/// duplicate is not added to the type or look-group lists either.
	/// </summary>
	public static void AddItem(int _index, Item _item)
	{
		if(_item == null)
		{
			return;
		}

		if(!container.ContainsKey(_index))
		{
			container.Add(_index, _item);

			if(!subContainer.ContainsKey(_item.itemType))
				subContainer.Add(_item.itemType, new List<Item>());

			subContainer[_item.itemType].Add(_item);

			// Only equipment items join a look group, so the three-argument GetItem can only ever
			// return equipment.
			if(_item is Item_Equip)
			{
				Item_Equip item_Equip = (Item_Equip)_item;

				if(!lookGroupContainer.ContainsKey(item_Equip.lookGroup))
					lookGroupContainer.Add(item_Equip.lookGroup, new List<Item_Equip>());

				lookGroupContainer[item_Equip.lookGroup].Add(item_Equip);
			}
		}
	}

	public static Item GetItem(int _index)
	{
		if(container.ContainsKey(_index))
			return container[_index];

		return null;
	}

	/// <summary>
	/// Returns null for a type no item was added under, not an empty array.
	/// </summary>
	public static Item[] GetItemsByType(ED.ItemType _type)
	{
		if(subContainer.ContainsKey(_type))
		{
			return subContainer[_type].ToArray();
		}

		return null;
	}

	public static Item CloneItem(Item _item)
	{
		if(_item == null)
		{
			return null;
		}

		return _item.Clone();
	}

	/// <summary>
	/// Returns the first item, in insertion order, in the look group whose class and type both
	/// match, or null if the group is unknown or has no match.
	/// </summary>
	public static Item_Equip GetItem(ED.PlayerClass _class, short _lookGroup, ED.ItemType _itemType)
	{
		if(lookGroupContainer.ContainsKey(_lookGroup))
		{
			foreach(Item_Equip item_Equip in lookGroupContainer[_lookGroup])
			{
				if(item_Equip.equipClass == _class && item_Equip.itemType == _itemType)
					return item_Equip;
			}
		}

		return null;
	}

	public static void AddEnchantRefID(byte _level, ED.Material_Grade _grade, int _refID)
	{
		if(!enchantRefTable.ContainsKey(_level))
		{
			enchantRefTable.Add(_level, new Dictionary<ED.Material_Grade, int>());
		}

		if(!enchantRefTable[_level].ContainsKey(_grade))
			enchantRefTable[_level].Add(_grade, _refID);
		else
			enchantRefTable[_level][_grade] = _refID;
	}

	public static Dictionary<ED.Material_Grade, int> GetEnchantRefID_Dic(byte _level)
	{
		if(enchantRefTable.ContainsKey(_level))
		{
			return enchantRefTable[_level];
		}

		return null;
	}

	public static void AddEnchantGrade(ED.Material_Grade _grade, int _refid)
	{
		if(material_Grade_List.ContainsKey(_refid))
		{
			material_Grade_List[_refid] = _grade;
		}
		else
		{
			material_Grade_List.Add(_refid, _grade);
		}
	}

	/// <summary>
	/// Unknown ref IDs map to the None grade instead of throwing.
	/// </summary>
	public static ED.Material_Grade GetEnchantGrade_By_RefID(int _refid)
	{
		if(material_Grade_List.ContainsKey(_refid))
		{
			return material_Grade_List[_refid];
		}

		return ED.Material_Grade.None;
	}


	public static void AddPVPReward(int _index, Reward _reward)
	{
		if(!pvpRewardContainer.ContainsKey(_index))
			pvpRewardContainer.Add(_index, _reward);
		else
			pvpRewardContainer[_index] = _reward;
	}

	public static Reward GetPVPReward(int _index)
	{
		if(pvpRewardContainer.ContainsKey(_index))
			return pvpRewardContainer[_index];

		return null;
	}

	/// <summary>
	/// Returns the first reward, in the dictionary's enumeration order, whose threshold the input
	/// meets: a Ranking entry matches when the ranking is at most its value, a Rate entry when the
	/// rate is at most its value. For example, ranking 3 matches a Ranking entry of 10. Entries of
	/// any other grade type are skipped, and null means nothing matched.
	/// </summary>
	public static Reward GetPVPReward(int _ranking, byte _rate)
	{
		// Bails out only when both a non-positive ranking and a rate of 100 or more are given;
		// either alone still goes through the search.
		if(_ranking <= 0 && _rate >= 100) return null;

		foreach(KeyValuePair<int, Reward> kvp in pvpRewardContainer)
		{
			if((ED.RewardGrade_Type)kvp.Value.gradeType == ED.RewardGrade_Type.Ranking)
			{
				if(_ranking <= kvp.Value.gradeValue)
					return kvp.Value;
			}
			else if((ED.RewardGrade_Type)kvp.Value.gradeType == ED.RewardGrade_Type.Rate)
			{
				if(_rate <= kvp.Value.gradeValue)
					return kvp.Value;
			}
		}

		return null;
	}

	public static void AddPVPItem(int _index, PVP_Item _item)
	{
		if(!pvpItemContainer.ContainsKey(_index))
			pvpItemContainer.Add(_index, _item);
		else
			pvpItemContainer[_index] = _item;
	}

	public static PVP_Item GetPVPItem(int _index)
	{
		if(pvpItemContainer.ContainsKey(_index))
			return pvpItemContainer[_index];

		return null;
	}

	public static void AddDailyReward(int _day, Daily_Reward _reward)
	{
		if(!dailyRewardContainer.ContainsKey(_day))
			dailyRewardContainer.Add(_day, _reward);
		else
			dailyRewardContainer[_day] = _reward;
	}

	public static Daily_Reward GetDailyReward(int _day)
	{
		if(dailyRewardContainer.ContainsKey(_day))
			return dailyRewardContainer[_day];

		return null;
	}

	/// <summary>
	/// Fills the base priority for item types 1 through 14, higher meaning earlier. A value that
	/// matches no case keeps the previous iteration's priority, because item_Priority is not reset
	/// inside the loop. Uses Add, so the table must be cleared first.
	/// </summary>
	public static void Init_ItemSortPriority()
	{
		int item_Priority = 0;
		for(int i = 1;i<15;i++)
		{
			switch((ED.ItemType)i)
			{
			case ED.ItemType.Weapon:
				item_Priority = 15;
				break;
			case ED.ItemType.Helmet:
				item_Priority = 14;
				break;
			case ED.ItemType.Armor:
				item_Priority = 13;
				break;
			case ED.ItemType.Glove:
				item_Priority = 12;
				break;
			case ED.ItemType.Boots:
				item_Priority = 11;
				break;
			case ED.ItemType.Avatar:
				item_Priority = 10;
				break;
			case ED.ItemType.Necklace:
				item_Priority = 9;
				break;
			case ED.ItemType.Ring:
				item_Priority = 8;
				break;
			case ED.ItemType.Cash:
				item_Priority = 7;
				break;
			case ED.ItemType.Potion_EX:
				item_Priority = 6;
				break;
			case ED.ItemType.Potion_HP:
				item_Priority = 5;
				break;
			case ED.ItemType.Potion_MP:
				item_Priority = 4;
				break;
			case ED.ItemType.Jewel:
				item_Priority = 3;
				break;
			case ED.ItemType.Element:
				item_Priority = 2;
				break;
			case ED.ItemType.Orb:
				item_Priority =1;
				break;
			}

			itemSortPriority.Add((ED.ItemType)i,item_Priority);
		}
	}



	/// <summary>
	/// Copies the base priorities, then lifts the chosen category's types to 17–20, above the base
	/// maximum of 15, so they sort first. Example: Defender gives Helmet 20 while Weapon keeps 15.
	/// A type missing from the table throws KeyNotFoundException.
	/// </summary>
	public static int GetItemSortPriority(ED.ItemSortType _sortType, ED.ItemType _type,int refid)
	{
		itemSortPriority_Cpy.Clear ();
		foreach(KeyValuePair<ED.ItemType,int> t in itemSortPriority)
		{
			itemSortPriority_Cpy.Add (t.Key, t.Value);
		}
		switch(_sortType)
		{
		// Weapon already has the highest base priority, so the base table is used unchanged.
		case ED.ItemSortType.Weapon :
			break;
		case ED.ItemSortType.Defender :
			itemSortPriority_Cpy[ED.ItemType.Helmet] = 20;
			itemSortPriority_Cpy[ED.ItemType.Armor] = 19;
			itemSortPriority_Cpy[ED.ItemType.Glove] = 18;
			itemSortPriority_Cpy[ED.ItemType.Boots] = 17;
			break;
		case ED.ItemSortType.Avatar :
			itemSortPriority_Cpy[ED.ItemType.Avatar] = 20;
			break;
		case ED.ItemSortType.Accesory :
			itemSortPriority_Cpy[ED.ItemType.Necklace] = 20;
			itemSortPriority_Cpy[ED.ItemType.Ring] = 19;
			break;

		case ED.ItemSortType.Potion :
			itemSortPriority_Cpy[ED.ItemType.Cash] = 20;
			itemSortPriority_Cpy[ED.ItemType.Potion_EX] = 19;
			itemSortPriority_Cpy[ED.ItemType.Potion_HP] = 18;
			// HP and MP potions share 18, so they tie and their relative order is left to the
			// caller's sort.
			itemSortPriority_Cpy[ED.ItemType.Potion_MP] = 18;
			break;

		case ED.ItemSortType.Etc :
			itemSortPriority_Cpy[ED.ItemType.Jewel] = 19;
			itemSortPriority_Cpy[ED.ItemType.Element] = 18;
			itemSortPriority_Cpy[ED.ItemType.Orb] = 18;
			break;

		}

		return itemSortPriority_Cpy[_type];
	}


	/// <summary>
	/// Builds a bit mask from distinct powers of two: every case adds 1 and 2, then one grade bit
	/// (4, 8, 16, 32) or 256, plus 64 for the no-option cases or 128 for the no-socket cases.
	/// Examples: Normal_Equip gives 1+2+4 = 7, No_op_Rare gives 1+2+16+64 = 83, and Low_Level gives
	/// 259. Unlisted types return 0.
	/// </summary>
	public static int Get_Search_Type(ED.Bundle_Sell_Type _type)
	{
		int search_Type =0;
		switch (_type) {
		case ED.Bundle_Sell_Type.Low_Level :
			search_Type++;
			search_Type +=2;
			search_Type += 256;
			return search_Type;
		case ED.Bundle_Sell_Type.Normal_Equip :
			search_Type++;
			search_Type +=2;
			search_Type +=4;
			return search_Type;
		case ED.Bundle_Sell_Type.Magic_Equip :
			search_Type++;
			search_Type +=2;
			search_Type +=8;
			return search_Type;
		case ED.Bundle_Sell_Type.Rare_Equip :
			search_Type++;
			search_Type +=2;
			search_Type +=16;
			return search_Type;
		case ED.Bundle_Sell_Type.Epic_Equip :
			search_Type++;
			search_Type +=2;
			search_Type +=32;
			return search_Type;
		case ED.Bundle_Sell_Type.No_op_Normal :
			search_Type++;
			search_Type +=2;
			search_Type +=4;
			search_Type +=64;
			return search_Type;
		case ED.Bundle_Sell_Type.No_op_Magic :
			search_Type++;
			search_Type +=2;
			search_Type +=8;
			search_Type +=64;
			return search_Type;
		case ED.Bundle_Sell_Type.No_op_Rare :
			search_Type++;
			search_Type +=2;
			search_Type +=16;
			search_Type +=64;
			return search_Type;
		case ED.Bundle_Sell_Type.No_op_Epic :
			search_Type++;
			search_Type +=2;
			search_Type +=32;
			search_Type +=64;
			return search_Type;
		case ED.Bundle_Sell_Type.No_Socket_Normal :
			search_Type++;
			search_Type +=2;
			search_Type +=4;
			search_Type +=128;
			return search_Type;
		case ED.Bundle_Sell_Type.No_Socket_Magic :
			search_Type++;
			search_Type +=2;
			search_Type +=8;
			search_Type +=128;
			return search_Type;
		case ED.Bundle_Sell_Type.No_Socket_Rare :
			search_Type++;
			search_Type +=2;
			search_Type +=16;
			search_Type +=128;
			return search_Type;
		case ED.Bundle_Sell_Type.No_Socket_Epic :
			search_Type++;
			search_Type +=2;
			search_Type +=32;
			search_Type +=128;
			return search_Type;
		default : 
			return 0;

		}
	}


}
