// Stand-in for the game's servers (not rebuilt): the start. Runs the verify server, the gateway, the
// agent+game server, the dedicated battle server (with its P2P relay) and the CDN on this machine, and
// drives them from one loop (every handler runs on this thread) until the process is stopped.
//   VS 10010 (the port the client's SH_AppEntry names), GTS 10011, AS+GS 10012, Dedi 10013, CDN HTTP 10080
// (the packs CdnPacks builds from data/ into a temporary folder, and the server-divide page).
// The data folder is found by walking up to Client.slnx (its data/ folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Servers
{
	public static class Program
	{
		public const int VerifyPort = 10010;
		public const int GatewayPort = 10011;
		public const int GamePort = 10012;
		public const int DediPort = 10013;
		public const int CdnPort = 10080;

		// The address handed to the client for the gateway, agent and dedicated servers.
		public const string Address = "127.0.0.1";

		// The CDN host handed out by the server-divide page (stubs/hosts points it at CdnPort).
		public const string CdnHost = "cdn2.game.example";

		// Shard names the gateway lists: text ids the client shows with TextMgr.GetText.
		public static readonly string[] Shards = { "90001" };

		public static int Main(string[] args)
		{
			string root = FindRoot();
			if (root == null)
			{
				Console.Error.WriteLine("Servers: no Client.slnx above " + Directory.GetCurrentDirectory());
				return 1;
			}
			string error;
			Host host = Host.Start(root, out error);
			if (host == null)
			{
				Console.Error.WriteLine("Servers: " + error);
				return 1;
			}
			while (true)
			{
				host.FrameMove();
				Thread.Sleep(5);
			}
		}

		/// The checkout's root: the folder holding Client.slnx, above the current or the program's folder.
		public static string FindRoot()
		{
			foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
			{
				DirectoryInfo dir = new DirectoryInfo(start);
				while (dir != null)
				{
					if (File.Exists(Path.Combine(dir.FullName, "Client.slnx")))
						return dir.FullName;
					dir = dir.Parent;
				}
			}
			return null;
		}
	}

	/// The servers on their ports, driven by FrameMove from one thread (the program's loop, or a test's frames).
	public sealed class Host
	{
		public ServerState state;
		public VerifyServer verify;
		public GatewayServer gateway;
		public GameServer game;
		public DediServer dedi;
		public Cdn cdn;
		Action[] m_frameMoves;

		public static Host Start(string root, out string error)
		{
			error = null;
			string data = Path.Combine(root, "data");
			string keyFile = Path.Combine(data, "Tables", "key.txt");

			List<byte> key, iv;
			if (VerifyServer.ReadKey(keyFile, out key, out iv))
				Tables.Load(data, key, iv);
			else
			{
				Console.WriteLine("[Tables] no key in " + keyFile + ": reading plain tables only");
				Tables.Load(data, null, null);
			}

			Host h = new Host();
			h.state = new ServerState();
			h.state.shards.AddRange(Program.Shards);

			h.dedi = new DediServer(h.state, Program.Address);
			h.game = new GameServer(h.state, h.dedi);
			h.dedi.game = h.game;
			h.gateway = new GatewayServer(h.state, Program.Address, Program.GamePort);
			h.verify = new VerifyServer(keyFile, Program.Address, Program.GatewayPort);
			// The CDN serves the packs built from data/ (CdnPacks.cs) in a fresh temporary folder.
			string cdnDir = Path.Combine(Path.GetTempPath(), "GameServers-CDN-" + Environment.ProcessId);
			if (Directory.Exists(cdnDir))
				Directory.Delete(cdnDir, true);
			CdnPacks.Build(data, cdnDir);
			h.cdn = new Cdn(cdnDir, Program.Address, Program.CdnHost);

			if (!h.verify.Start(Program.VerifyPort) || !h.gateway.Start(Program.GatewayPort) || !h.game.Start(Program.GamePort) || !h.dedi.Start(Program.DediPort))
				error = "a port of " + Program.VerifyPort + "-" + Program.DediPort + " is taken";
			else if (!h.cdn.Start(Program.CdnPort))
				error = "CDN port " + Program.CdnPort + " is taken";
			if (error != null)
			{
				h.Stop();
				return null;
			}
			Console.WriteLine("Servers ready: VS " + Program.VerifyPort + ", GTS " + Program.GatewayPort + ", AS+GS " + Program.GamePort
				+ ", Dedi " + Program.DediPort + ", CDN http://" + Program.Address + ":" + Program.CdnPort + "/ (" + cdnDir + ")");
			h.m_frameMoves = new Action[] { h.verify.FrameMove, h.gateway.FrameMove, h.game.FrameMove, h.dedi.FrameMove };
			return h;
		}

		/// One turn of every server: their received requests handled, their replies sent.
		public void FrameMove()
		{
			foreach (Action frameMove in m_frameMoves)
			{
				try
				{
					frameMove();
				}
				catch (Exception e)
				{
					// One request's handler failed: log it and go on with the others.
					Console.WriteLine("[Servers] " + e);
				}
			}
		}

		/// Closes the ports.
		public void Stop()
		{
			verify.server.Stop();
			gateway.server.Stop();
			game.server.Stop();
			dedi.server.Stop();
			cdn.Stop();
		}
	}
}
