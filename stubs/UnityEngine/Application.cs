// Stand-in for the Unity engine (not rebuilt): Application. Levels load by name through the Player's
// scene list (EngineLoop.SceneLoader); the data paths are folders on this machine; Quit ends the run.
using System;
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		internal static string s_loadedLevelName = "";
		static string s_persistent;

		public static string loadedLevelName { get { return s_loadedLevelName; } }
		public static int targetFrameRate { get; set; } = -1;
		public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }

		public static void LoadLevel(string name) { EngineLoop.RequestLevel(name); }
		public static AsyncOperation LoadLevelAsync(string name) { return EngineLoop.RequestLevel(name); }

		public static void Quit() { EngineLoop.QuitRequested = true; }

		/// UNITY_PERSISTENT_DATA_PATH, else ~/.local/share/GameClient/persistent; made on first use.
		public static string persistentDataPath
		{
			get
			{
				if (s_persistent == null)
				{
					string p = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
					if (string.IsNullOrEmpty(p))
						p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "GameClient", "persistent");
					Directory.CreateDirectory(p);
					s_persistent = p;
				}
				return s_persistent;
			}
		}
		/// UNITY_DATA_PATH, else the checkout's data folder.
		public static string dataPath
		{
			get
			{
				string p = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
				return string.IsNullOrEmpty(p) ? DataFolder.Path : p;
			}
		}
		/// UNITY_STREAMING_ASSETS, else data/StreamingAssets.
		public static string streamingAssetsPath
		{
			get
			{
				string p = Environment.GetEnvironmentVariable("UNITY_STREAMING_ASSETS");
				return string.IsNullOrEmpty(p) ? System.IO.Path.Combine(DataFolder.Path, "StreamingAssets") : p;
			}
		}
	}

	/// The checkout's folders, found by walking up from the program (else the working folder) to the folder holding Client.slnx.
	internal static class DataFolder
	{
		static string s_root;
		internal static string Root
		{
			get
			{
				if (s_root == null) s_root = Up(AppContext.BaseDirectory) ?? Up(Directory.GetCurrentDirectory()) ?? Directory.GetCurrentDirectory();
				return s_root;
			}
		}
		static string Up(string d)
		{
			while (d != null && !File.Exists(System.IO.Path.Combine(d, "Client.slnx"))) d = System.IO.Path.GetDirectoryName(d.TrimEnd('/', '\\'));
			return d;
		}
		internal static string Path { get { return System.IO.Path.Combine(Root, "data"); } }
	}
}
