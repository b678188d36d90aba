// Stand-in for NGUI (not rebuilt): UIGrid places its children in cells of cellWidth x cellHeight, row after
// row (or column after column), maxPerLine to a line, in the order its sorting gives, when Reposition runs
// (on Start, when repositionNow is set, or when called).
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement
	{
		Horizontal,
		Vertical,
	}

	public enum Sorting
	{
		None,
		Alphabetic,
		Horizontal,
		Vertical,
		Custom,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public Comparison<Transform> onCustomSort;
	public int maxPerLine;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool hideInactive = true;
	public bool repositionNow;

	// The children the grid places, sorted.
	public List<Transform> GetChildList()
	{
		Transform t = transform;
		var list = new List<Transform>();
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			if (!hideInactive || child.gameObject.activeSelf) list.Add(child);
		}
		switch (sorting)
		{
			case Sorting.Alphabetic: StableSort(list, (a, b) => string.CompareOrdinal(a.name, b.name)); break;
			case Sorting.Horizontal: StableSort(list, (a, b) => a.localPosition.x.CompareTo(b.localPosition.x)); break;
			case Sorting.Vertical: StableSort(list, (a, b) => b.localPosition.y.CompareTo(a.localPosition.y)); break;
			case Sorting.Custom: if (onCustomSort != null) StableSort(list, onCustomSort); break;
		}
		return list;
	}

	static void StableSort(List<Transform> list, Comparison<Transform> cmp)
	{
		var indexed = new List<KeyValuePair<int, Transform>>();
		for (int i = 0; i < list.Count; i++) indexed.Add(new KeyValuePair<int, Transform>(i, list[i]));
		indexed.Sort((a, b) => { int c = cmp(a.Value, b.Value); return c != 0 ? c : a.Key.CompareTo(b.Key); });
		for (int i = 0; i < list.Count; i++) list[i] = indexed[i].Value;
	}

	public Transform GetChild(int index)
	{
		List<Transform> list = GetChildList();
		return (index >= 0 && index < list.Count) ? list[index] : null;
	}

	// Makes trans a child of the grid and places the children again.
	public void AddChild(Transform trans)
	{
		if (trans == null) return;
		trans.parent = transform;
		Reposition();
	}

	void Start()
	{
		Reposition();
	}

	void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	public void Reposition()
	{
		List<Transform> list = GetChildList();
		int x = 0, y = 0;
		foreach (Transform child in list)
		{
			Vector3 pos = child.localPosition;
			pos = (arrangement == Arrangement.Horizontal)
				? new Vector3(cellWidth * x, 0f - cellHeight * y, pos.z)
				: new Vector3(cellWidth * y, 0f - cellHeight * x, pos.z);
			child.localPosition = pos;
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}
	}
}
