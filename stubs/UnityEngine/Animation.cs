// Stand-in for the Unity engine (not rebuilt): Animation keeps which clip plays and for how long;
// nothing is drawn. A clip named in Play that the object lacks is made on the spot, 1 s long.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode { Once = 1, Loop = 2, PingPong = 4, Default = 0, ClampForever = 8, Clamp = 1 }
	public enum PlayMode { StopSameLayer = 0, StopAll = 4 }
	public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

	public class AnimationClip : Object
	{
		public float length { get; set; } = 1f;
		public WrapMode wrapMode { get; set; }
	}

	public class AnimationState
	{
		internal Animation m_owner;
		internal float m_startTime;
		internal bool m_playing;
		public AnimationClip clip { get; internal set; }
		public string name { get; set; }
		public float speed { get; set; } = 1f;
		public float weight { get; set; } = 1f;
		public bool enabled { get { return m_playing; } set { m_playing = value; if (value) m_startTime = Time.time; } }
		public WrapMode wrapMode { get; set; }
		public float length { get { return clip == null ? 0f : clip.length; } }
		public float time
		{
			get { return m_playing ? (Time.time - m_startTime) * speed : 0f; }
			set { m_startTime = Time.time - (speed == 0f ? 0f : value / speed); }
		}
		internal bool IsPlaying
		{
			get
			{
				if (!m_playing) return false;
				WrapMode w = wrapMode != WrapMode.Default ? wrapMode : m_owner.wrapMode;
				if (w == WrapMode.Loop || w == WrapMode.PingPong || w == WrapMode.ClampForever) return true;
				return speed == 0f || (Time.time - m_startTime) * System.Math.Abs(speed) < length;
			}
		}
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_states = new List<AnimationState>();
		readonly Queue<string> m_queue = new Queue<string>();
		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; } = true;
		public WrapMode wrapMode { get; set; }
		public bool isPlaying { get { foreach (AnimationState s in m_states) if (s.IsPlaying) return true; return false; } }

		public AnimationState this[string name] { get { return State(name, false); } }

		AnimationState State(string name, bool make)
		{
			foreach (AnimationState s in m_states) if (s.name == name) return s;
			if (!make) return null;
			AnimationClip c = clip != null && clip.name == name ? clip : new AnimationClip { name = name };
			AnimationState st = new AnimationState { m_owner = this, name = name, clip = c, wrapMode = c.wrapMode };
			m_states.Add(st);
			return st;
		}
		public AnimationClip GetClip(string name) { AnimationState s = State(name, false); return s == null ? null : s.clip; }

		public bool Play() { return clip != null && Play(clip.name); }
		public bool Play(PlayMode mode) { return Play(); }
		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }
		/// <summary>
		/// Unlike Unity, a name the object has no clip for still plays here (a 1 s clip is made on
		/// the spot) and returns true, and every state stops whatever the mode, not only those on
		/// the same layer.
		/// </summary>
		public bool Play(string animation, PlayMode mode)
		{
			if (string.IsNullOrEmpty(animation)) return false;
			foreach (AnimationState s in m_states) s.m_playing = false;
			m_queue.Clear();
			State(animation, true).enabled = true;
			return true;
		}
		/// <summary>
		/// CrossFade here switches at once and ignores fadeLength and mode, where Unity fades over
		/// time.
		/// </summary>
		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }
		public void Blend(string animation) { Blend(animation, 1f, 0.3f); }
		public void Blend(string animation, float targetWeight) { Blend(animation, targetWeight, 0.3f); }
		/// <summary>
		/// The weight is set at once and fadeLength is ignored, where Unity fades the weight toward
		/// targetWeight.
		/// </summary>
		public void Blend(string animation, float targetWeight, float fadeLength)
		{
			AnimationState s = State(animation, true);
			s.weight = targetWeight;
			if (!s.IsPlaying) s.enabled = true;
		}
		/// Plays after what plays now ends (checked when asked: the queue moves on IsPlaying/isPlaying).
		public AnimationState PlayQueued(string animation) { return PlayQueued(animation, QueueMode.CompleteOthers); }
		public AnimationState PlayQueued(string animation, QueueMode queue)
		{
			if (queue == QueueMode.PlayNow || !isPlaying) { Play(animation); return State(animation, false); }
			m_queue.Enqueue(animation);
			return State(animation, true);
		}
		void Advance()
		{
			while (m_queue.Count > 0 && !isPlaying)
			{
				string next = m_queue.Dequeue();
				AnimationState s = State(next, true);
				// it started when the one before it ended; play it from now
				s.enabled = true;
			}
		}
		public bool IsPlaying(string name)
		{
			Advance();
			AnimationState s = State(name, false);
			return s != null && s.IsPlaying;
		}
		public void Stop() { foreach (AnimationState s in m_states) s.m_playing = false; m_queue.Clear(); }
		public void Stop(string name) { AnimationState s = State(name, false); if (s != null) s.m_playing = false; }

		public IEnumerator GetEnumerator() { return m_states.ToArray().GetEnumerator(); }
	}
}
