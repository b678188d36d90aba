// Stand-in for NGUI (not rebuilt): UITable places its children (by name order, or as they stand) in rows of
// `columns` cells (0: one column), each row as tall and each column as wide as its biggest child plus
// padding; a child's size is that of the widgets on it and under it.
using System.Collections.Generic;
using UnityEngine;

public class UITable : MonoBehaviour
{
	public int columns;
	public Vector2 padding = Vector2.zero;
	public bool sorted;
	public bool hideInactive = true;
	public bool repositionNow;

	public List<Transform> GetChildList()
	{
		Transform t = transform;
		var list = new List<Transform>();
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			if (!hideInactive || child.gameObject.activeSelf) list.Add(child);
		}
		if (sorted) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		return list;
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

	// Box of the widgets on and under child, in child's own space (min, max).
	static void Measure(Transform child, out Vector2 min, out Vector2 max)
	{
		bool any = false;
		min = Vector2.zero;
		max = Vector2.zero;
		foreach (UIWidget w in child.GetComponentsInChildren<UIWidget>())
		{
			foreach (Vector3 corner in w.localCorners)
			{
				Vector3 p = child.InverseTransformPoint(w.transform.TransformPoint(corner));
				if (!any) { min = new Vector2(p.x, p.y); max = min; any = true; continue; }
				min = new Vector2(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y));
				max = new Vector2(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y));
			}
		}
	}

	public void Reposition()
	{
		List<Transform> list = GetChildList();
		int cols = columns > 0 ? columns : 1;
		int rows = (list.Count + cols - 1) / cols;
		var mins = new Vector2[list.Count];
		var maxs = new Vector2[list.Count];
		var colWidth = new float[cols];
		var rowHeight = new float[rows];
		for (int i = 0; i < list.Count; i++)
		{
			Measure(list[i], out mins[i], out maxs[i]);
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], maxs[i].x - mins[i].x);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], maxs[i].y - mins[i].y);
		}

		float y = 0f;
		for (int r = 0; r < rows; r++)
		{
			float x = 0f;
			for (int c = 0; c < cols; c++)
			{
				int i = r * cols + c;
				if (i >= list.Count) break;
				Vector3 pos = list[i].localPosition;
				// Top-left of the child's box goes to the cell's top-left corner.
				pos.x = x + padding.x - mins[i].x;
				pos.y = y - padding.y - maxs[i].y;
				list[i].localPosition = pos;
				x += colWidth[c] + padding.x * 2f;
			}
			y -= rowHeight[r] + padding.y * 2f;
		}
	}
}
