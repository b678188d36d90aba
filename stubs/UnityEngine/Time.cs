// Stand-in for the Unity engine (not rebuilt): Time, advanced by EngineLoop by a fixed step each frame.
namespace UnityEngine
{
	public static class Time
	{
		internal static float s_time, s_realtime, s_unscaledDelta = 1f / 30f;
		internal static int s_frameCount;

		public static float timeScale { get; set; } = 1f;
		public static float deltaTime { get { return s_unscaledDelta * timeScale; } }
		public static float time { get { return s_time; } }
		public static float realtimeSinceStartup { get { return s_realtime; } }
		public static int frameCount { get { return s_frameCount; } }
	}
}
