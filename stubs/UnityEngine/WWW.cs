// Stand-in for the Unity engine (not rebuilt): WWW. http(s) is a real GET (hosts resolved through the
// hosts setting), run in the background; file:// reads the file; jar:file://...!/assets/X (the Android
// app's assets) reads X from the data folder's StreamingAssets.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWW : IDisposable
	{
		static readonly HttpClient s_http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
		volatile bool m_done;
		byte[] m_bytes = new byte[0];
		string m_error;
		AssetBundle m_bundle;

		public WWW(string url)
		{
			this.url = url;
			Task.Run(() => Fetch(url));
		}

		public string url { get; private set; }
		public bool isDone { get { return m_done; } }
		/// <summary>
		/// Unity reports fractional progress while a download runs. Here the value is only 0 until
		/// the fetch ends and 1 after.
		/// </summary>
		public float progress { get { return m_done ? 1f : 0f; } }
		public string error { get { return m_done ? m_error : null; } }
		public byte[] bytes { get { return m_done ? m_bytes : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public AssetBundle assetBundle
		{
			get
			{
				if (!m_done || m_error != null) return null;
				if (m_bundle == null) m_bundle = AssetBundle.CreateFromMemoryImmediate(m_bytes);
				return m_bundle;
			}
		}
		public Texture2D texture { get { Texture2D t = new Texture2D(2, 2); t.LoadImage(bytes); return t; } }
		public AudioClip GetAudioClip(bool threeD) { return GetAudioClip(threeD, false); }
		/// <summary>
		/// Unity decodes the downloaded audio into the clip. Here the bytes are ignored, and the
		/// clip only gets the URL's file name.
		/// </summary>
		public AudioClip GetAudioClip(bool threeD, bool stream) { return new AudioClip { name = Path.GetFileNameWithoutExtension(url) }; }
		public void Dispose() { }

		void Fetch(string address)
		{
			try
			{
				if (address.StartsWith("jar:file://", StringComparison.OrdinalIgnoreCase))
				{
					int at = address.IndexOf("!/assets", StringComparison.Ordinal);
					string rel = at < 0 ? "" : address.Substring(at + "!/assets".Length).TrimStart('/');
					m_bytes = File.ReadAllBytes(Path.Combine(Application.streamingAssetsPath, rel));
				}
				else if (address.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
					m_bytes = File.ReadAllBytes(Uri.UnescapeDataString(address.Substring("file://".Length)));
				else
				{
					Uri uri = new Uri(address);
					UriBuilder b = new UriBuilder(uri);
					string target = HostsSetting.Resolve(uri.Host);
					int colon = target.LastIndexOf(':');
					if (colon > 0 && target.IndexOf(':') == colon)
					{
						if (uri.IsDefaultPort) b.Port = int.Parse(target.Substring(colon + 1));
						target = target.Substring(0, colon);
					}
					b.Host = target;
					using (HttpResponseMessage r = s_http.GetAsync(b.Uri).GetAwaiter().GetResult())
					{
						m_bytes = r.Content.ReadAsByteArrayAsync().GetAwaiter().GetResult();
						if (!r.IsSuccessStatusCode) m_error = (int)r.StatusCode + " " + r.ReasonPhrase;
					}
				}
			}
			catch (Exception e)
			{
				m_error = e is FileNotFoundException || e is DirectoryNotFoundException ? "404 Not Found: " + e.Message : e.Message;
				m_bytes = new byte[0];
			}
			m_done = true;
		}
	}
}
