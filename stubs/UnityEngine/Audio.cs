// Stand-in for the Unity engine (not rebuilt): audio keeps its values and plays nothing. A source
// "plays" for its clip's length (or until stopped when looping).
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; set; }
	}

	public sealed class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
	}

	public sealed class AudioSource : Behaviour
	{
		float m_startTime;
		bool m_playing;
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public bool loop { get; set; }
		public bool mute { get; set; }
		public float time { get { return m_playing ? Time.time - m_startTime : 0f; } set { m_startTime = Time.time - value; } }
		public bool isPlaying
		{
			get { return m_playing && clip != null && (loop || Time.time - m_startTime < clip.length); }
		}

		public void Play() { m_playing = true; m_startTime = Time.time; }
		public void Play(ulong delay) { Play(); }
		public void Stop() { m_playing = false; }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}
}
