// Stand-in for NGUI (not rebuilt): UIToggle keeps its on/off value; toggles sharing a non-zero group are
// exclusive (turning one on turns the others of its group off), and GetActiveToggle finds the one that is on.
// A change of its value (and its first value at Start) runs its onChange calls, as the scene wires them.
using System.Collections.Generic;
using UnityEngine;

public class UIToggle : MonoBehaviour
{
	// Toggles that are enabled now.
	static List<UIToggle> list = new List<UIToggle>();

	public int group;
	public bool startsActive;
	public List<EventDelegate> onChange = new List<EventDelegate>();

	bool m_value;
	bool m_started;

	public static UIToggle GetActiveToggle(int group)
	{
		foreach (UIToggle t in list)
		{
			if (t != null && t.group == group && t.value) return t;
		}
		return null;
	}

	public bool value
	{
		get { return m_started ? m_value : startsActive; }
		set
		{
			if (!m_started) startsActive = value;
			else Set(value);
		}
	}

	void OnEnable()
	{
		if (!list.Contains(this)) list.Add(this);
	}

	void OnDisable()
	{
		list.Remove(this);
	}

	void Start()
	{
		m_started = true;
		m_value = !startsActive;
		Set(startsActive);
	}

	void Set(bool state)
	{
		if (m_value == state) return;
		if (state && group != 0)
		{
			foreach (UIToggle t in list.ToArray())
			{
				if (t != this && t.group == group && t.m_value) t.Set(false);
			}
		}
		m_value = state;
		EventDelegate.Execute(onChange);
	}
}
