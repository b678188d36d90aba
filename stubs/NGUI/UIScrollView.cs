// Stand-in for NGUI (not rebuilt): UIScrollView, a panel whose content moves. It holds its content (the
// widgets under it), measures it (bounds) and puts it back at the start (ResetPosition). Dragging comes
// from touches, which the stand-in does not have.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
	public enum Movement
	{
		Horizontal,
		Vertical,
		Unrestricted,
		Custom,
	}

	public Movement movement = Movement.Horizontal;
	public Vector2 customMovement = new Vector2(1f, 0f);
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
	public Vector3 currentMomentum = Vector3.zero;

	UIPanel m_panel;
	bool m_startKnown;
	Vector3 m_startPosition;
	Vector2 m_startClipOffset;

	public UIPanel panel
	{
		get
		{
			if (m_panel == null) m_panel = GetComponent<UIPanel>();
			return m_panel;
		}
	}

	public bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.x != 0f); }
	}

	public bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted || (movement == Movement.Custom && customMovement.y != 0f); }
	}

	void Awake()
	{
		RememberStart();
	}

	void RememberStart()
	{
		if (m_startKnown) return;
		m_startKnown = true;
		m_startPosition = transform.localPosition;
		if (panel != null) m_startClipOffset = panel.clipOffset;
	}

	// The box around every widget under the scroll view, in the scroll view's own space.
	public Bounds bounds
	{
		get
		{
			Transform self = transform;
			bool any = false;
			Vector3 min = Vector3.zero, max = Vector3.zero;
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
			{
				foreach (Vector3 corner in w.localCorners)
				{
					Vector3 p = self.InverseTransformPoint(w.transform.TransformPoint(corner));
					if (!any) { min = p; max = p; any = true; continue; }
					min = Vector3.Min(min, p);
					max = Vector3.Max(max, p);
				}
			}
			return new Bounds((min + max) * 0.5f, max - min);
		}
	}

	// Puts the content back where it started and stops any movement.
	public void ResetPosition()
	{
		RememberStart();
		currentMomentum = Vector3.zero;
		SpringPanel spring = GetComponent<SpringPanel>();
		if (spring != null) spring.enabled = false;
		transform.localPosition = m_startPosition;
		if (panel != null) panel.clipOffset = m_startClipOffset;
	}
}
