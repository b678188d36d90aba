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

			ServerState state = new ServerState();
			state.shards.AddRange(Shards);

			DediServer dedi = new DediServer(state, Address);
			GameServer game = new GameServer(state, dedi);
			dedi.game = game;
			GatewayServer gateway = new GatewayServer(state, Address, GamePort);
			VerifyServer verify = new VerifyServer(keyFile, Address, GatewayPort);
			// The CDN serves the packs built from data/ (CdnPacks.cs) in a fresh temporary folder.
			string cdnDir = Path.Combine(Path.GetTempPath(), "GameServers-CDN-" + Environment.ProcessId);
			if (Directory.Exists(cdnDir))
				Directory.Delete(cdnDir, true);
			CdnPacks.Build(data, cdnDir);
			Cdn cdn = new Cdn(cdnDir, Address, CdnHost);

			if (!verify.Start(VerifyPort) || !gateway.Start(GatewayPort) || !game.Start(GamePort) || !dedi.Start(DediPort))
			{
				Console.Error.WriteLine("Servers: a port of " + VerifyPort + "-" + DediPort + " is taken");
				return 1;
			}
			if (!cdn.Start(CdnPort))
			{
				Console.Error.WriteLine("Servers: CDN port " + CdnPort + " is taken");
				return 1;
			}
			Console.WriteLine("Servers ready: VS " + VerifyPort + ", GTS " + GatewayPort + ", AS+GS " + GamePort
				+ ", Dedi " + DediPort + ", CDN http://127.0.0.1:" + CdnPort + "/ (" + cdnDir + ")");

			Action[] frameMoves = { verify.FrameMove, gateway.FrameMove, game.FrameMove, dedi.FrameMove };
			while (true)
			{
				foreach (Action frameMove in frameMoves)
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
				Thread.Sleep(5);
			}
		}

		static string FindRoot()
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
}
