// Stand-in for the Unity engine (not rebuilt): what a coroutine may yield. EngineLoop resumes on them.
using System.Collections;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour m_owner;
		internal IEnumerator m_routine;
		internal string m_methodName;
		internal object m_wait;        // what the routine yielded last
		internal float m_waitUntil;    // for WaitForSeconds
		internal int m_yieldFrame;     // frame of the last yield
		internal bool m_done;
		internal Coroutine() { }
	}

	/// A load that finishes over frames (scene load, asset bundle load).
	public class AsyncOperation : YieldInstruction
	{
		internal bool m_isDone;
		internal float m_progress;
		public bool isDone { get { return m_isDone; } }
		public float progress { get { return m_isDone ? 1f : m_progress; } }
		public int priority { get; set; }
		public bool allowSceneActivation { get; set; } = true;
	}
}
