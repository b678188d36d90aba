// Stand-in for the game's servers (not rebuilt): the verify server (VS). On VerifyInfo_Req it answers
// ServerState_Notify with the AES-128 key and IV of the data's tables (data/Tables/key.txt: two lines,
// key then IV, each 16 ASCII characters or 32 hex digits) and the gateway's address; Result 0 when the
// key can't be read (the client then stops with "cannot connect").
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Nettention.Proud;

namespace Servers
{
	public class VerifyServer
	{
		public readonly NetServer server = new NetServer();
		readonly Client2VS_C2S.Stub m_stub = new Client2VS_C2S.Stub();
		readonly Client2VS_S2C.Proxy m_proxy = new Client2VS_S2C.Proxy();

		readonly string m_keyFile;
		readonly string m_gatewayAddress;
		readonly ushort m_gatewayPort;

		public VerifyServer(string keyFile, string gatewayAddress, ushort gatewayPort)
		{
			m_keyFile = keyFile;
			m_gatewayAddress = gatewayAddress;
			m_gatewayPort = gatewayPort;
			server.AttachStub(m_stub);
			server.AttachProxy(m_proxy);
			m_stub.VerifyInfo_Req = OnVerifyInfo;
			m_stub.GetServerState_Req = OnGetServerState;
		}

		public bool Start(int port)
		{
			return server.Start(port);
		}

		public void FrameMove()
		{
			server.FrameMove();
		}

		bool OnVerifyInfo(HostID remote, RmiContext ctx, string uuid)
		{
			List<byte> key, iv;
			byte result = 1;
			if (!ReadKey(m_keyFile, out key, out iv))
			{
				Console.WriteLine("[VS] no key and IV in " + m_keyFile + ": answering Result 0");
				result = 0;
				key = new List<byte>();
				iv = new List<byte>();
			}
			Console.WriteLine("[VS] VerifyInfo_Req uuid=" + uuid + " -> Result " + result + ", gateway " + m_gatewayAddress + ":" + m_gatewayPort);
			m_proxy.ServerState_Notify(remote, RmiContext.ReliableSend, result, key, iv, m_gatewayAddress, m_gatewayPort);
			return true;
		}

		// A GM tool's question: the verify server answers it the same way (state, gateway).
		bool OnGetServerState(HostID remote, RmiContext ctx)
		{
			return OnVerifyInfo(remote, ctx, string.Empty);
		}

		// Key and IV from the file; false when it is missing or a line is not 16 bytes.
		public static bool ReadKey(string path, out List<byte> key, out List<byte> iv)
		{
			key = null;
			iv = null;
			if (!File.Exists(path))
				return false;
			List<string> lines = new List<string>();
			foreach (string line in File.ReadAllLines(path))
			{
				string t = line.Trim();
				if (t.Length > 0 && !t.StartsWith("#"))
					lines.Add(t);
			}
			if (lines.Count < 2)
				return false;
			key = ParseBytes(lines[0]);
			iv = ParseBytes(lines[1]);
			return key != null && iv != null;
		}

		static List<byte> ParseBytes(string text)
		{
			if (text.Length == 32 && IsHex(text))
				return new List<byte>(Convert.FromHexString(text));
			byte[] b = Encoding.ASCII.GetBytes(text);
			return b.Length == 16 ? new List<byte>(b) : null;
		}

		static bool IsHex(string text)
		{
			foreach (char c in text)
				if (!Uri.IsHexDigit(c))
					return false;
			return true;
		}
	}
}
