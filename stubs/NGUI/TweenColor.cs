// Stand-in for NGUI (not rebuilt): TweenColor runs the colour of the widget on its object.
using UnityEngine;

public class TweenColor : UITweener
{
	public Color from = Color.white;
	public Color to = Color.white;

	UIWidget m_widget;

	Color value
	{
		get
		{
			if (m_widget == null) m_widget = GetComponent<UIWidget>();
			return m_widget != null ? m_widget.color : Color.white;
		}
		set
		{
			if (m_widget == null) m_widget = GetComponent<UIWidget>();
			if (m_widget != null) m_widget.color = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = new Color(
			from.r + (to.r - from.r) * factor,
			from.g + (to.g - from.g) * factor,
			from.b + (to.b - from.b) * factor,
			from.a + (to.a - from.a) * factor);
	}
}
