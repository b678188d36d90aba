// Stand-in for the game's servers (not rebuilt): the CDN. A small HTTP server on this machine that answers
// GET with the file at the same path under the data folder's CDN/ (e.g. /qa/android/FileInfo.txt ->
// data/CDN/qa/android/FileInfo.txt), 404 when there is none. The CDN host names point here through
// stubs/hosts (127.0.0.1:<port>, which the WWW stand-in accepts).
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace Servers
{
	public class Cdn
	{
		readonly string m_root;
		HttpListener m_listener;

		public Cdn(string root)
		{
			m_root = Path.GetFullPath(root);
		}

		public bool Start(int port)
		{
			HttpListener listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			try
			{
				listener.Start();
			}
			catch (HttpListenerException e)
			{
				Console.WriteLine("[CDN] port " + port + ": " + e.Message);
				return false;
			}
			m_listener = listener;
			Thread t = new Thread(Serve);
			t.IsBackground = true;
			t.Name = "CDN";
			t.Start();
			return true;
		}

		void Serve()
		{
			while (true)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = m_listener.GetContext();
				}
				catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(ctx));
			}
		}

		void Answer(HttpListenerContext ctx)
		{
			HttpListenerResponse res = ctx.Response;
			try
			{
				string path = FileOf(ctx.Request.Url.AbsolutePath);
				if (ctx.Request.HttpMethod != "GET" && ctx.Request.HttpMethod != "HEAD")
				{
					res.StatusCode = 405;
				}
				else if (path == null || !File.Exists(path))
				{
					res.StatusCode = 404;
					Console.WriteLine("[CDN] 404 " + ctx.Request.Url.AbsolutePath);
				}
				else
				{
					byte[] data = File.ReadAllBytes(path);
					res.StatusCode = 200;
					res.ContentType = "application/octet-stream";
					res.ContentLength64 = data.Length;
					if (ctx.Request.HttpMethod == "GET")
						res.OutputStream.Write(data, 0, data.Length);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("[CDN] " + e.Message);
				res.StatusCode = 500;
			}
			finally
			{
				try { res.Close(); } catch (Exception) { }
			}
		}

		// The file under the root for a URL path; null when the path leaves the root.
		string FileOf(string urlPath)
		{
			string rel = Uri.UnescapeDataString(urlPath).TrimStart('/');
			string full = Path.GetFullPath(Path.Combine(m_root, rel));
			if (!full.StartsWith(m_root + Path.DirectorySeparatorChar, StringComparison.Ordinal))
				return null;
			return full;
		}

		public void Stop()
		{
			if (m_listener != null)
				m_listener.Close();
		}
	}
}
