// Stand-in for the game's servers (not rebuilt): the agent server (AS) and game server (GS) on one
// connection, as the client keeps them (NetworkMgr's agent session carries both protocols).
// Receives through the project's own Client2AS_C2S.Stub and Client2GS_C2S.Stub, answers through
// Client2AS_S2C.Proxy and Client2GS_S2C.Proxy. The out-of-game handlers are in GameServer.Outgame.cs,
// the lobby ones in GameServer.Lobby*.cs (RegisterLobby).
using System;
using Nettention.Proud;

namespace Servers
{
	public partial class GameServer
	{
		public readonly NetServer server = new NetServer();
		public readonly ServerState state;
		public readonly DediServer dedi;

		public readonly Client2AS_C2S.Stub asStub = new Client2AS_C2S.Stub();
		public readonly Client2AS_S2C.Proxy asProxy = new Client2AS_S2C.Proxy();
		public readonly Client2GS_C2S.Stub stub = new Client2GS_C2S.Stub();
		public readonly Client2GS_S2C.Proxy proxy = new Client2GS_S2C.Proxy();

		// The reliable send every reply uses.
		public static readonly RmiContext Reliable = RmiContext.ReliableSend;

		public GameServer(ServerState state, DediServer dedi)
		{
			this.state = state;
			this.dedi = dedi;
			server.AttachStub(asStub);
			server.AttachProxy(asProxy);
			server.AttachStub(stub);
			server.AttachProxy(proxy);
			server.ClientJoinHandler = OnClientJoin;
			server.ClientLeaveHandler = OnClientLeave;
			RegisterOutgame();
			RegisterBattle();
			RegisterLobby();
			RegisterTutorial();
		}

		// Lobby handlers (GameServer.Lobby*.cs): assign the stub's delegates there.
		partial void RegisterLobby();

		// Tutorial handlers (GameServer.Tutorial.cs).
		partial void RegisterTutorial();

		// Called when a session ends (connection lost, or ReleaseUser back to select): lobby code drops
		// the player from parties, channels, etc.
		partial void OnSessionLeaveLobby(Session s);

		public bool Start(int port)
		{
			return server.Start(port);
		}

		public void FrameMove()
		{
			server.FrameMove();
		}

		// The session of a connection (null before EnterUser_Req).
		public Session SessionOf(HostID remote)
		{
			return state.SessionOf(remote);
		}

		// The selected character of a connection (null on the select screen).
		public Character CharacterOf(HostID remote)
		{
			Session s = state.SessionOf(remote);
			return s != null ? s.character : null;
		}

		void OnClientJoin(HostID host)
		{
			Log("client " + (int)host + " connected");
		}

		void OnClientLeave(HostID host)
		{
			Session s = state.SessionOf(host);
			if (s != null)
			{
				OnSessionLeaveLobby(s);
				if (s.account != null && s.account.session == s)
					s.account.session = null;
				state.sessions.Remove(host);
			}
			Log("client " + (int)host + " left");
		}

		public static void Log(string text)
		{
			Console.WriteLine("[GS] " + text);
		}
	}
}
