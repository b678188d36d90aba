/*
 * Keeps the map, chapter and PVP map tables as static lookups that the Add methods fill, plus
 * mapData for the map currently entered. Init empties the three tables, and Fini also clears
 * mapData. Map and chapter tables are sorted by index, so their enumeration runs in ascending
 * order. GetChapterList and GetMapByTakeItem rely on that order.
 */
using UnityEngine;
using System.Collections.Generic;

// 맵 / 챕터 테이블과, 지금 들어가 있는 맵의 데이터 (mapData)
public class MapMgr
{
	public static MapData mapData = new MapData();

	private static SortedDictionary<int, Map> container = new SortedDictionary<int, Map>();
	private static SortedDictionary<int, Chapter> chapterContainer = new SortedDictionary<int, Chapter>();
	private static Dictionary<int, PVPMap> pvpContainer = new Dictionary<int, PVPMap>();

	public static void Init()
	{
		container.Clear();
		chapterContainer.Clear();
		pvpContainer.Clear();
	}

	public static void Fini()
	{
		container.Clear();
		chapterContainer.Clear();
		pvpContainer.Clear();

		mapData.Clear();
	}

	public static void AddMap(Map _map)
	{
		if(_map == null)
			return;

		// Adding a second map with the same index replaces the first. The same holds for PVP maps
		// and chapters.
		container[(int)_map.mapIndex] = _map;
	}

	public static void AddPVPMap(PVPMap _map)
	{
		if(_map == null)
			return;

		pvpContainer[_map.tableIndex] = _map;
	}

	public static void AddChapter(Chapter _chapter)
	{
		if(_chapter == null)
			return;

		chapterContainer[(int)_chapter.chapterIndex] = _chapter;
	}

	public static Map GetMapByMapIndex(int _mapIndex)
	{
		if(container.ContainsKey(_mapIndex))
			return container[_mapIndex];

		// Unknown indexes give null, and callers such as DH_PartyWait check for it.
		return null;
	}

	public static PVPMap GetPVPMap(int _mapIndex)
	{
		if(pvpContainer.ContainsKey(_mapIndex))
			return pvpContainer[_mapIndex];

		return null;
	}

	public static Chapter GetChapter(int _chapterIndex)
	{
		if(chapterContainer.ContainsKey(_chapterIndex))
			return chapterContainer[_chapterIndex];

		return null;
	}

	// 챕터 번호 순서
	public static Chapter[] GetChapterList()
	{
		Chapter[] list = new Chapter[chapterContainer.Count];
		chapterContainer.Values.CopyTo(list, 0);

		return list;
	}

	// 챕터 안의 맵 : parentIndex (챕터 안 순번, 1 부터) -> 난이도 순서 (보통, 어려움) 의 맵들
	public static SortedDictionary<int, List<Map>> GetMapListByChapter(int _chapterIndex)
	{
		SortedDictionary<int, List<Map>> list = new SortedDictionary<int, List<Map>>();

		foreach(Map map in container.Values)
		{
			if(map.chapterIndex != _chapterIndex)
				continue;

			int parent = map.parentIndex;
			if(!list.ContainsKey(parent))
				list.Add(parent, new List<Map>());

			list[parent].Add(map);
		}

		foreach(List<Map> maps in list.Values)
		{
			// Orders the maps under one parentIndex by the numeric value of difficultType, lowest
			// first.
			maps.Sort(delegate(Map _left, Map _right) { return ((int)_left.difficultType).CompareTo((int)_right.difficultType); });
		}

		return list;
	}

	// 그 아이템을 얻을 수 있는 맵 (맵 번호가 가장 낮은 것)
	public static Map GetMapByTakeItem(int _itemIndex)
	{
		foreach(Map map in container.Values)
		{
			// Ascending enumeration makes the first match the lowest index. Returns null when no
			// map lists the item.
			if(map.getItemList.Contains(_itemIndex))
				return map;
		}

		return null;
	}
}
