// Stand-in for NGUI (not rebuilt): EventDelegate, a call set on a control (a button's onClick, a tween's
// onFinished): either a plain callback or a public method by name on a target component.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[System.Serializable]   // as the editor keeps it: a prefab's copy calls its own clone's target
public class EventDelegate
{
	public delegate void Callback();

	Callback m_callback;
	MonoBehaviour m_target;
	string m_methodName;

	public EventDelegate(Callback call)
	{
		m_callback = call;
	}

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		m_target = target;
		m_methodName = methodName;
	}

	/// The script and the method it calls (null for a plain callback), as NGUI's EventDelegate shows them.
	public MonoBehaviour target { get { return m_target; } }
	public string methodName { get { return m_methodName; } }

	// Makes the call; false when there is nothing to call.
	public bool Execute()
	{
		if (m_callback != null)
		{
			m_callback();
			return true;
		}
		if (m_target == null || string.IsNullOrEmpty(m_methodName)) return false;
		MethodInfo m = m_target.GetType().GetMethod(m_methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
		if (m == null) return false;
		m.Invoke(m_target, null);
		return true;
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null) return;
		// A call may change the list; run over a copy.
		foreach (EventDelegate d in list.ToArray())
		{
			if (d != null) d.Execute();
		}
	}

}
