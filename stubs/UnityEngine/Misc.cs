// Stand-in for the Unity engine (not rebuilt): Random, AnimationCurve, immediate-mode GUI (draws nothing),
// Handheld (no movie player) and the scene-manager namespace the scripts import.
using System;

namespace UnityEngine
{
	public static class Random
	{
		static System.Random s_rng = new System.Random();
		/// min inclusive, max exclusive (as Unity's int form).
		public static int Range(int min, int max) { return max <= min ? min : s_rng.Next(min, max); }
		/// min and max inclusive (as Unity's float form).
		public static float Range(float min, float max) { return min + (float)s_rng.NextDouble() * (max - min); }
		public static float value { get { return (float)s_rng.NextDouble(); } }
	}

	public struct Keyframe
	{
		public Keyframe(float time, float value) : this(time, value, 0f, 0f) { }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
		public float time { get; set; }
		public float value { get; set; }
		public float inTangent { get; set; }
		public float outTangent { get; set; }
	}

	/// Keys joined by cubic Hermite pieces (each key's out and the next key's in tangent).
	[Serializable]
	public class AnimationCurve
	{
		Keyframe[] m_keys;
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
		public Keyframe[] keys
		{
			get { return (Keyframe[])m_keys.Clone(); }
			set { m_keys = value == null ? new Keyframe[0] : (Keyframe[])value.Clone(); Array.Sort(m_keys, (a, b) => a.time.CompareTo(b.time)); }
		}
		public int length { get { return m_keys.Length; } }
		public Keyframe this[int index] { get { return m_keys[index]; } }
		public int AddKey(float time, float value) { return AddKey(new Keyframe(time, value)); }
		/// <summary>
		/// A key at a time that is already present is added beside the old key here, unlike Unity,
		/// which adds nothing and returns -1.
		/// </summary>
		public int AddKey(Keyframe key)
		{
			Keyframe[] k = new Keyframe[m_keys.Length + 1];
			m_keys.CopyTo(k, 0);
			k[m_keys.Length] = key;
			keys = k;
			return Array.IndexOf(m_keys, key);
		}
		public float Evaluate(float time)
		{
			if (m_keys.Length == 0) return 0f;
			if (time <= m_keys[0].time) return m_keys[0].value;
			Keyframe last = m_keys[m_keys.Length - 1];
			if (time >= last.time) return last.value;
			int i = 0;
			while (time > m_keys[i + 1].time) i++;
			Keyframe a = m_keys[i], b = m_keys[i + 1];
			float dt = b.time - a.time;
			if (dt <= 0f) return b.value;
			float t = (time - a.time) / dt, t2 = t * t, t3 = t2 * t;
			float m0 = a.outTangent * dt, m1 = b.inTangent * dt;
			if (float.IsInfinity(m0) || float.IsInfinity(m1)) return a.value;
			return (2f * t3 - 3f * t2 + 1f) * a.value + (t3 - 2f * t2 + t) * m0 + (-2f * t3 + 3f * t2) * b.value + (t3 - t2) * m1;
		}
		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float s = (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, s), new Keyframe(timeEnd, valueEnd, s, 0f));
		}
		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
		}
	}

	public static class GUI
	{
		public static Color color { get; set; } = Color.white;
	}

	public static class GUILayout
	{
		public static void Label(string text, params GUILayoutOption[] options) { }
	}
	public sealed class GUILayoutOption { }

	public enum FullScreenMovieControlMode { Full = 0, Minimal = 1, CancelOnInput = 2, Hidden = 3 }
	public enum FullScreenMovieScalingMode { None = 0, AspectFit = 1, AspectFill = 2, Fill = 3 }

	public static class Handheld
	{
		/// No movie player here: the movie ends at once.
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode, FullScreenMovieScalingMode scalingMode) { return true; }
		public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode) { return true; }
		public static bool PlayFullScreenMovie(string path) { return true; }
	}
}

namespace UnityEngine.SceneManagement
{
	/// The scripts only import this namespace; scenes load through Application.LoadLevel(Async).
	public static class SceneManager
	{
		public static AsyncOperation LoadSceneAsync(string sceneName) { return Application.LoadLevelAsync(sceneName); }
	}
}
