// Stand-in for NGUI (not rebuilt): UIWidget, a rectangle with a colour, size, depth and pivot. Nothing is drawn.
using UnityEngine;

public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	[SerializeField] Color m_color = Color.white;
	[SerializeField] int m_width = 100;
	[SerializeField] int m_height = 100;
	[SerializeField] int m_depth;
	[SerializeField] Pivot m_pivot = Pivot.Center;

	public Color color { get { return m_color; } set { m_color = value; } }

	public override float alpha
	{
		get { return m_color.a; }
		set { Color c = m_color; c.a = value; m_color = c; }
	}

	public int width { get { return m_width; } set { m_width = Mathf.Max(2, value); } }
	public int height { get { return m_height; } set { m_height = Mathf.Max(2, value); } }
	public int depth { get { return m_depth; } set { m_depth = value; } }
	public Pivot pivot { get { return m_pivot; } set { m_pivot = value; } }

	// Offset of the pivot from the rectangle's bottom-left corner, as fractions of width and height.
	static Vector2 PivotOffset(Pivot p)
	{
		float x = (p == Pivot.TopLeft || p == Pivot.Left || p == Pivot.BottomLeft) ? 0f
			: (p == Pivot.TopRight || p == Pivot.Right || p == Pivot.BottomRight) ? 1f : 0.5f;
		float y = (p == Pivot.BottomLeft || p == Pivot.Bottom || p == Pivot.BottomRight) ? 0f
			: (p == Pivot.TopLeft || p == Pivot.Top || p == Pivot.TopRight) ? 1f : 0.5f;
		return new Vector2(x, y);
	}

	// The rectangle's corners in the widget's own space: bottom-left, top-left, top-right, bottom-right.
	internal Vector3[] localCorners
	{
		get
		{
			Vector2 po = PivotOffset(m_pivot);
			float x0 = -po.x * m_width, y0 = -po.y * m_height;
			float x1 = x0 + m_width, y1 = y0 + m_height;
			return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
		}
	}

	// The widget's geometry would be rebuilt here; nothing is drawn in the stand-in.
	public virtual void MarkAsChanged() { }
}
