/*
 * Holds shop merchandise grouped by type and the K and gold cost tables, all static and filled by
 * the Add methods. Fini just reruns Init. Getters return 0, null or an empty list for missing
 * keys.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

// 상점 테이블 (shop) 과 K 포인트 / 골드 비용 테이블 (kpoint)
public class ShopMgr
{
	public static Dictionary<Merchandise.Type, List<Merchandise>> merchandiseList = new Dictionary<Merchandise.Type, List<Merchandise>>();

	// kpoint : contents (고정 비용), kpointexchangerate (K 포인트 상품)
	private static Dictionary<int, short> staticValues = new Dictionary<int, short>();
	private static Dictionary<int, ExchangeRate> exchangeRates = new Dictionary<int, ExchangeRate>();

	// kpoint : item_kup (레벨 -> 등급 / 제련 단계 -> K), level_down (레벨 -> 등급 -> K, 100 : 기본 K)
	private static Dictionary<short, Dictionary<int, int>> needK_Upgrade_Grade = new Dictionary<short, Dictionary<int, int>>();
	private static Dictionary<short, Dictionary<int, int>> needK_Upgrade_Upgrade = new Dictionary<short, Dictionary<int, int>>();
	private static Dictionary<short, Dictionary<int, int>> needK_LvDown = new Dictionary<short, Dictionary<int, int>>();

	// kpoint : luck_item (레벨 -> 무기 / 방어구 상자 값)
	private static SortedDictionary<short, int> needK_Cube_Weapon = new SortedDictionary<short, int>();
	private static SortedDictionary<short, int> needK_Cube_Armor = new SortedDictionary<short, int>();
	private static SortedDictionary<short, int> needG_Cube_Weapon = new SortedDictionary<short, int>();
	private static SortedDictionary<short, int> needG_Cube_Armor = new SortedDictionary<short, int>();

	private static Dictionary<int, RoomBuf> roomBufs = new Dictionary<int, RoomBuf>();

	public static void Init()
	{
		merchandiseList.Clear();
		// Every Merchandise.Type gets an empty list up front, so a type with no rows still
		// resolves to a stored list.
		foreach(Merchandise.Type type in Enum.GetValues(typeof(Merchandise.Type)))
		{
			merchandiseList.Add(type, new List<Merchandise>());
		}

		staticValues.Clear();
		exchangeRates.Clear();
		needK_Upgrade_Grade.Clear();
		needK_Upgrade_Upgrade.Clear();
		needK_LvDown.Clear();
		needK_Cube_Weapon.Clear();
		needK_Cube_Armor.Clear();
		needG_Cube_Weapon.Clear();
		needG_Cube_Armor.Clear();
		roomBufs.Clear();
	}

	public static void Fini()
	{
		Init();
	}

	//===============================
	// Merchandise
	//===============================

	public static void AddMerchandise(Merchandise.Type _type, Merchandise _merch)
	{
		if(!merchandiseList.ContainsKey(_type))
			merchandiseList.Add(_type, new List<Merchandise>());

		// Replaces an earlier entry with the same tableIndex in this type's list only. The same
		// index under another type is kept.
		merchandiseList[_type].RemoveAll(delegate(Merchandise _x) { return _x.tableIndex == _merch.tableIndex; });
		merchandiseList[_type].Add(_merch);
	}

	public static List<Merchandise> GetMerchandiseList(Merchandise.Type _type)
	{
		if(merchandiseList.ContainsKey(_type))
			return merchandiseList[_type];

		// This empty list is not stored, so items added to it are not registered.
		return new List<Merchandise>();
	}

	// 상품 번호 (shop_id)
	public static Merchandise GetMerchandise(int _shopID)
	{
		// Scans every type's list and returns the first match in dictionary order.
		foreach(List<Merchandise> list in merchandiseList.Values)
		{
			Merchandise merch = list.Find(delegate(Merchandise _x) { return _x.tableIndex == _shopID; });
			if(merch != null)
				return merch;
		}

		return null;
	}

	// 파는 아이템 번호
	public static Merchandise GetMerchandiseByRefID(int _refID)
	{
		foreach(List<Merchandise> list in merchandiseList.Values)
		{
			Merchandise merch = list.Find(delegate(Merchandise _x) { return _x.refID == _refID; });
			if(merch != null)
				return merch;
		}

		return null;
	}

	// 가격이 레벨에 따라 정해지는 상자 (isAutoPrice) : 그 레벨 (없으면 아래로 가장 가까운 레벨) 의 상자 골드 값
	public static int GetBoxAutoPrice(int _level)
	{
		int price = 0;

		// Keeps the value of the last level at or below _level. With weapon gold rows 1→100,
		// 10→500 and 20→900, level 15 gives 500.
		foreach(KeyValuePair<short, int> kvp in needG_Cube_Weapon)
		{
			if(kvp.Key > _level)
				break;

			price = kvp.Value;
		}

		// Below the lowest level (for example level 0 with the rows above), the loop breaks at
		// once. The value of the lowest level, 100, is used instead. A stored value of 0 also
		// falls back here.
		if(price == 0)
		{
			foreach(int value in needG_Cube_Weapon.Values)
			{
				price = value;
				break;
			}
		}

		return price;
	}

	// 서버가 알려 준 할인 중인 상품 (GetDCShopInfo_Ack)
	public static NetCommon.DCInfo GetShopItemDCInfo(int _shopID)
	{
		// Null when the stub, the discount list or a matching shop ID is missing.
		if(NetworkMgr.stubGS2C == null || NetworkMgr.stubGS2C.DClist == null)
			return null;

		return NetworkMgr.stubGS2C.DClist.Find(delegate(NetCommon.DCInfo _x) { return _x.m_shopID == _shopID; });
	}

	//===============================
	// kpoint
	//===============================

	public static void AddStaticValue(int _index, short _value)
	{
		staticValues[_index] = _value;
	}

	public static short GetStaticValue(int _index)
	{
		if(staticValues.ContainsKey(_index))
			return staticValues[_index];

		// A missing index reads as 0, the same as a stored 0.
		return 0;
	}

	public static void AddExchangeRate(int _index, ExchangeRate _rate)
	{
		exchangeRates[_index] = _rate;
	}

	public static ExchangeRate GetExchangeRate_Contents(int _index)
	{
		if(exchangeRates.ContainsKey(_index))
			return exchangeRates[_index];

		return null;
	}

	public static void AddNeedK_Upgrade_Grade(short _level, int _grade, int _value)
	{
		AddLevelValue(needK_Upgrade_Grade, _level, _grade, _value);
	}

	public static void AddNeedK_Upgrade_Upgrade(short _level, int _upgrade, int _value)
	{
		AddLevelValue(needK_Upgrade_Upgrade, _level, _upgrade, _value);
	}

	public static void AddNeedK_LvDown(short _level, int _grade, int _value)
	{
		AddLevelValue(needK_LvDown, _level, _grade, _value);
	}

	public static void AddNeedK_Cube_Weapon(short _level, int _value)
	{
		needK_Cube_Weapon[_level] = _value;
	}

	public static void AddNeedK_Cube_Armor(short _level, int _value)
	{
		needK_Cube_Armor[_level] = _value;
	}

	public static void AddNeedG_Cube_Weapon(short _level, int _value)
	{
		needG_Cube_Weapon[_level] = _value;
	}

	public static void AddNeedG_Cube_Armor(short _level, int _value)
	{
		needG_Cube_Armor[_level] = _value;
	}

	public static void AddRoomBuf(int _index, RoomBuf _buf)
	{
		roomBufs[_index] = _buf;
	}

	private static void AddLevelValue(Dictionary<short, Dictionary<int, int>> _table, short _level, int _key, int _value)
	{
		if(!_table.ContainsKey(_level))
			_table.Add(_level, new Dictionary<int, int>());

		// Creates the inner table for a new level. A repeated level and key overwrites the earlier
		// value.
		_table[_level][_key] = _value;
	}
}
