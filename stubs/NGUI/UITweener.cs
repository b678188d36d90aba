// Stand-in for NGUI (not rebuilt): UITweener, the base of the tweens. While enabled it runs its factor from
// 0 to 1 (or back) over `duration` seconds after `delay`, as frames pass (Time.deltaTime), shaped by
// animationCurve, and applies from->to at that factor; at the end of a Once tween it turns itself off and
// makes its onFinished calls. Loop starts over, PingPong turns around.
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Style
	{
		Once,
		Loop,
		PingPong,
	}

	public Style style = Style.Once;
	public AnimationCurve animationCurve = new AnimationCurve(new Keyframe(0f, 0f, 0f, 1f), new Keyframe(1f, 1f, 1f, 0f));
	public float delay;
	public float duration = 1f;
	public int tweenGroup;
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	bool m_started;
	float m_delayLeft;
	float m_factor;
	float m_direction = 1f;

	float amountPerDelta
	{
		get { return (duration > 0f ? 1f / duration : 1000f) * m_direction; }
	}

	void Update()
	{
		if (!m_started)
		{
			m_started = true;
			m_delayLeft = delay;
		}
		float dt = Time.deltaTime;
		if (m_delayLeft > 0f)
		{
			m_delayLeft -= dt;
			if (m_delayLeft > 0f) return;
			dt = -m_delayLeft;
		}

		m_factor += amountPerDelta * dt;
		bool finished = false;
		if (style == Style.Loop)
		{
			if (m_factor > 1f) m_factor -= Mathf.Floor(m_factor);
			else if (m_factor < 0f) m_factor += Mathf.Ceil(-m_factor);
		}
		else if (style == Style.PingPong)
		{
			if (m_factor > 1f) { m_factor = 1f - (m_factor - 1f); m_direction = -m_direction; }
			else if (m_factor < 0f) { m_factor = -m_factor; m_direction = -m_direction; }
		}
		else if (m_factor > 1f || m_factor < 0f)
		{
			m_factor = Mathf.Clamp01(m_factor);
			finished = true;
		}

		Sample(m_factor, finished);

		if (finished)
		{
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
	}

	// Applies the value at factor (0..1) through the curve.
	void Sample(float factor, bool isFinished)
	{
		float val = Mathf.Clamp01(factor);
		if (animationCurve != null && animationCurve.length > 0) val = animationCurve.Evaluate(val);
		OnUpdate(val, isFinished);
	}

	// Starts the tween forward (to `to`) or in reverse (to `from`) from where it is.
	public void Play(bool forward)
	{
		m_direction = forward ? 1f : -1f;
		enabled = true;
	}

	public void PlayForward() { Play(true); }
	public void PlayReverse() { Play(false); }

	// Back to the start of the current direction, the value applied; the delay counts again.
	public void ResetToBeginning()
	{
		m_started = false;
		m_factor = m_direction < 0f ? 1f : 0f;
		Sample(m_factor, false);
	}

	protected abstract void OnUpdate(float factor, bool isFinished);
}
