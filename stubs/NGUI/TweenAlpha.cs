// Stand-in for NGUI (not rebuilt): TweenAlpha runs the alpha of the widget or panel on its object.
using UnityEngine;

public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	UIRect m_rect;

	float value
	{
		get
		{
			if (m_rect == null) m_rect = GetComponent<UIRect>();
			return m_rect != null ? m_rect.alpha : 1f;
		}
		set
		{
			if (m_rect == null) m_rect = GetComponent<UIRect>();
			if (m_rect != null) m_rect.alpha = value;
		}
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = Mathf.Lerp(from, to, factor);
	}
}
