// Stand-in for NGUI (not rebuilt): UIPanel, the area its widgets show in. It keeps its alpha, depth and
// clipping; the clip region is (centre x, centre y, width, height) in the panel's own space, moved by
// clipOffset as a scroll view scrolls. Nothing is drawn.
using UnityEngine;

public class UIPanel : UIRect
{
	[SerializeField] float m_alpha = 1f;
	[SerializeField] int m_depth;
	[SerializeField] UIDrawCall.Clipping m_clipping = UIDrawCall.Clipping.None;
	[SerializeField] Vector4 m_baseClipRegion = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] Vector2 m_clipOffset = Vector2.zero;
	[SerializeField] Vector2 m_clipSoftness = new Vector2(4f, 4f);

	public override float alpha { get { return m_alpha; } set { m_alpha = Mathf.Clamp01(value); } }
	public int depth { get { return m_depth; } set { m_depth = value; } }
	public UIDrawCall.Clipping clipping { get { return m_clipping; } set { m_clipping = value; } }
	public Vector4 baseClipRegion { get { return m_baseClipRegion; } set { m_baseClipRegion = value; } }
	public Vector2 clipOffset { get { return m_clipOffset; } set { m_clipOffset = value; } }
	public Vector2 clipSoftness { get { return m_clipSoftness; } set { m_clipSoftness = value; } }

	// Without clipping the panel shows the whole screen.
	public Vector4 finalClipRegion
	{
		get
		{
			if (m_clipping == UIDrawCall.Clipping.None)
				return new Vector4(0f, 0f, Screen.width, Screen.height);
			return new Vector4(m_baseClipRegion.x + m_clipOffset.x, m_baseClipRegion.y + m_clipOffset.y, m_baseClipRegion.z, m_baseClipRegion.w);
		}
	}

	// Corners of the clip region in world space: bottom-left, top-left, top-right, bottom-right.
	public Vector3[] worldCorners
	{
		get
		{
			Vector4 r = finalClipRegion;
			float x0 = r.x - r.z * 0.5f, x1 = r.x + r.z * 0.5f;
			float y0 = r.y - r.w * 0.5f, y1 = r.y + r.w * 0.5f;
			Transform t = cachedTransform;
			return new Vector3[]
			{
				t.TransformPoint(new Vector3(x0, y0, 0f)),
				t.TransformPoint(new Vector3(x0, y1, 0f)),
				t.TransformPoint(new Vector3(x1, y1, 0f)),
				t.TransformPoint(new Vector3(x1, y0, 0f)),
			};
		}
	}
}
