// Stand-in for the Unity engine (not rebuilt): Resources, AssetBundle and TextAsset. A file that ships in
// the data folder loads for real (text and bytes, images); missing art becomes a blank placeholder:
// a prefab the Player's PrefabFactory gives by name, else an empty GameObject named after the path.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		readonly byte[] m_bytes;
		public TextAsset() : this(new byte[0]) { }
		internal TextAsset(byte[] bytes) { m_bytes = bytes ?? new byte[0]; }
		public byte[] bytes { get { return (byte[])m_bytes.Clone(); } }
		public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
		public override string ToString() { return text; }
	}

	public static class Resources
	{
		static readonly string[] s_textExt = { ".txt", ".bytes", ".xml", ".json", ".csv", ".html", ".htm" };
		static readonly string[] s_imageExt = { ".png", ".jpg", ".jpeg" };
		static readonly string[] s_audioExt = { ".wav", ".ogg", ".mp3" };

		static string Find(string path, string[] exts)
		{
			string baseName = System.IO.Path.Combine(DataFolder.Path, "Resources", path);
			foreach (string e in exts) if (File.Exists(baseName + e)) return baseName + e;
			return null;
		}

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object Load(string path, Type systemTypeInstance)
		{
			Type t = systemTypeInstance ?? typeof(Object);
			string name = System.IO.Path.GetFileName(path);
			string f;
			if (t.IsAssignableFrom(typeof(TextAsset)) && (f = Find(path, s_textExt)) != null)
				return new TextAsset(File.ReadAllBytes(f)) { name = name };
			if (t.IsAssignableFrom(typeof(Texture2D)) && (f = Find(path, s_imageExt)) != null)
			{
				Texture2D tex = new Texture2D(2, 2) { name = name };
				tex.LoadImage(File.ReadAllBytes(f));
				return tex;
			}
			if (t.IsAssignableFrom(typeof(AudioClip)) && (f = Find(path, s_audioExt)) != null)
				return new AudioClip { name = name };
			// A path with no matching file gives a blank placeholder (or null for TextAsset and
			// most other types) in this stub, unlike Unity's Resources.Load, which gives null for
			// any missing resource.
			return Placeholder.Make(path, t);
		}
		/// <summary>
		/// Nothing is freed here, and the operation is done at once; Unity unloads unused assets
		/// over time.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { m_isDone = true }; }
	}

	internal static class Placeholder
	{
		/// A blank asset of the asked type; for GameObject (or any type) a prefab, PrefabFactory's first.
		internal static Object Make(string path, Type t)
		{
			string name = System.IO.Path.GetFileNameWithoutExtension(path);
			if (t == typeof(TextAsset)) return null;
			if (t == typeof(AudioClip)) return new AudioClip { name = name };
			if (typeof(Texture).IsAssignableFrom(t)) return new Texture2D(2, 2) { name = name };
			if (t == typeof(Material)) return new Material((Shader)null) { name = name };
			if (t == typeof(Shader)) return new Shader { name = name };
			if (t != typeof(Object) && t != typeof(GameObject) && !typeof(Component).IsAssignableFrom(t)) return null;
			GameObject go = Prefab(path);
			if (typeof(Component).IsAssignableFrom(t)) return go.GetComponent(t);
			return go;
		}
		internal static GameObject Prefab(string path)
		{
			GameObject go = null;
			if (EngineLoop.PrefabFactory != null) go = EngineLoop.BuildAsset(() => EngineLoop.PrefabFactory(path));
			if (go == null) go = EngineLoop.BuildAsset(() => new GameObject(System.IO.Path.GetFileNameWithoutExtension(path)));
			return go;
		}
	}

	public class AssetBundleRequest : AsyncOperation
	{
		public Object asset { get; internal set; }
	}

	public class AssetBundleCreateRequest : AsyncOperation
	{
		public AssetBundle assetBundle { get; internal set; }
	}

	/// A bundle's main asset comes from its bytes: a PNG/JPEG image is a Texture2D; empty bytes, a Unity
	/// bundle header, or a text "prefab NAME" are a prefab (PrefabFactory's, else a blank GameObject);
	/// anything else (e.g. the tables' .t2d) is a TextAsset of the bytes.
	public class AssetBundle : Object
	{
		readonly byte[] m_bytes;
		Object m_main;

		AssetBundle(string name, byte[] bytes) { this.name = name; m_bytes = bytes ?? new byte[0]; }

		public static AssetBundle CreateFromFile(string path)
		{
			string name = System.IO.Path.GetFileNameWithoutExtension(path);
			// A missing file gives a bundle of empty bytes, whose main asset is a placeholder
			// prefab; Unity's CreateFromFile gives null when it cannot load the file.
			return new AssetBundle(name, File.Exists(path) ? File.ReadAllBytes(path) : null);
		}
		public static AssetBundleCreateRequest CreateFromMemory(byte[] binary)
		{
			return new AssetBundleCreateRequest { assetBundle = CreateFromMemoryImmediate(binary), m_isDone = true };
		}
		public static AssetBundle CreateFromMemoryImmediate(byte[] binary) { return new AssetBundle("", binary); }

		public Object mainAsset
		{
			get
			{
				if (m_main == null) m_main = MakeMain();
				return m_main;
			}
		}
		Object MakeMain()
		{
			byte[] b = m_bytes;
			if (b.Length >= 4 && ((b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G') || (b[0] == 0xFF && b[1] == 0xD8)))
			{
				Texture2D tex = new Texture2D(2, 2) { name = name };
				tex.LoadImage(b);
				return tex;
			}
			string head = Encoding.ASCII.GetString(b, 0, Math.Min(b.Length, 256));
			if (head.StartsWith("prefab "))
			{
				string prefab = head.Substring(7).Split('\n')[0].Trim();
				return Placeholder.Prefab(prefab);
			}
			if (b.Length == 0 || head.StartsWith("UnityFS") || head.StartsWith("UnityWeb") || head.StartsWith("UnityRaw"))
				return Placeholder.Prefab(name);
			return new TextAsset(b) { name = name };
		}

		public bool Contains(string name) { return mainAsset != null && mainAsset.name == name; }
		public Object Load(string name) { return Load(name, typeof(Object)); }
		public Object Load(string name, Type type)
		{
			Object main = mainAsset;
			// The main asset is returned for any name whose type fits, else a placeholder; Unity
			// returns null for a name the bundle does not hold.
			if (main != null && type.IsInstanceOfType(main)) return main;
			return Placeholder.Make(name, type);
		}
		public AssetBundleRequest LoadAsync(string name, Type type) { return new AssetBundleRequest { asset = Load(name, type), m_isDone = true }; }
		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects && m_main != null) EngineLoop.DestroyNow(m_main);
			m_destroyed = true;
		}
	}
}
