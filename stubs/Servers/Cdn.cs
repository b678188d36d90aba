// Stand-in for the game's servers (not rebuilt): the CDN and the server-divide page. A small HTTP/1.1 GET
// server on 127.0.0.1 that answers a path (or an absolute URL, as the WebRequest stand-in asks through its
// proxy setting) with the file at that path under its root (the packs CdnPacks built from data/CDN), e.g.
// /service/android/FileInfo.txt; 404 when there is none. /mcc/mcc_check_v2.php (SH_AppEntry's server-divide
// question) answers result 1 with the verify server's address and the CDN's host. The CDN host names point
// here through stubs/hosts (127.0.0.1:<port>).
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servers
{
	public class Cdn
	{
		public const string DividePage = "/mcc/mcc_check_v2.php";

		readonly string m_root;
		readonly string m_serverAddress;		// cloud_url of the server-divide answer
		readonly string m_cdnHost;				// cdn_url of the server-divide answer
		TcpListener m_listener;

		public Cdn(string root, string serverAddress, string cdnHost)
		{
			m_root = Path.GetFullPath(root);
			m_serverAddress = serverAddress;
			m_cdnHost = cdnHost;
		}

		public bool Start(int port)
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			try
			{
				listener.Start();
			}
			catch (SocketException e)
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
				TcpClient client;
				try
				{
					client = m_listener.AcceptTcpClient();
				}
				catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Answer(client));
			}
		}

		// One request a connection (the answer closes it).
		void Answer(TcpClient client)
		{
			// Each connection answers one request and is then closed. A standard HTTP/1.1 server
			// keeps the connection open for further requests by default. So every reply here sends
			// "Connection: close", and a client must open a new connection for each file.
			using (client)
			{
				try
				{
					NetworkStream stream = client.GetStream();
					string requestLine = ReadHead(stream);
					if (requestLine == null)
						return;
					string[] parts = requestLine.Split(' ');
					if (parts.Length < 2)
					{
						Send(stream, 400, "Bad Request", null, false);
						return;
					}
					string method = parts[0];
					string path = PathOf(parts[1]);
					if (method != "GET" && method != "HEAD")
					{
						Send(stream, 405, "Method Not Allowed", null, false);
						return;
					}
					byte[] body = Content(path);
					if (body == null)
					{
						Console.WriteLine("[CDN] 404 " + path);
						Send(stream, 404, "Not Found", null, false);
						return;
					}
					Send(stream, 200, "OK", body, method == "HEAD");
				}
				catch (IOException)
				{
				}
			}
		}

		// The request line; the header lines up to the blank line are read and dropped.
		static string ReadHead(Stream stream)
		{
			string first = null;
			while (true)
			{
				string line = ReadLine(stream);
				if (line == null)
					return null;
				if (line.Length == 0)
					return first;
				if (first == null)
					first = line;
			}
		}

		static string ReadLine(Stream stream)
		{
			StringBuilder sb = new StringBuilder();
			while (true)
			{
				int b = stream.ReadByte();
				if (b < 0)
					return sb.Length > 0 ? sb.ToString() : null;
				if (b == '\n')
					return sb.ToString().TrimEnd('\r');
				sb.Append((char)b);
			}
		}

		// The path of a request target (a path, or an absolute URL when asked as a proxy), without its query.
		static string PathOf(string target)
		{
			Uri uri;
			if (Uri.TryCreate(target, UriKind.Absolute, out uri) && (uri.Scheme == "http" || uri.Scheme == "https"))
				return uri.AbsolutePath;
			int q = target.IndexOf('?');
			return q >= 0 ? target.Substring(0, q) : target;
		}

		byte[] Content(string path)
		{
			if (path == DividePage)
			{
				string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><result>"
					+ "<result_value>1</result_value><result_msg>OK</result_msg>"
					+ "<cloud_url>" + m_serverAddress + "</cloud_url><cdn_url>" + m_cdnHost + "</cdn_url>"
					+ "<conn_ip>127.0.0.1</conn_ip></result>";
				return Encoding.UTF8.GetBytes(xml);
			}
			string rel = Uri.UnescapeDataString(path).TrimStart('/');
			string full = Path.GetFullPath(Path.Combine(m_root, rel));
			if (!full.StartsWith(m_root + Path.DirectorySeparatorChar, StringComparison.Ordinal) || !File.Exists(full))
				return null;
			return File.ReadAllBytes(full);
		}

		static void Send(Stream stream, int code, string reason, byte[] body, bool headOnly)
		{
			int length = body != null ? body.Length : 0;
			string head = "HTTP/1.1 " + code + " " + reason + "\r\n"
				+ "Content-Type: application/octet-stream\r\n"
				+ "Content-Length: " + length + "\r\n"
				+ "Connection: close\r\n\r\n";
			byte[] h = Encoding.ASCII.GetBytes(head);
			stream.Write(h, 0, h.Length);
			if (body != null && !headOnly)
				stream.Write(body, 0, body.Length);
			stream.Flush();
		}

		public void Stop()
		{
			if (m_listener != null)
				m_listener.Stop();
		}
	}
}
