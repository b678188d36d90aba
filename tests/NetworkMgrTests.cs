using System;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Nettention.Proud;
using UnityEngine;
using Xunit;

// NetworkMgr: its sessions connect through the ProudNet stand-in, are pumped by Update, and hand replies to its stubs.
public class NetworkMgrTests : IDisposable
{
	readonly NetServer server = new NetServer();

	/// <summary>
	/// Each test starts from a reset engine loop and a server on a port the OS picks (Start(0)),
	/// read back later through server.Port.
	/// </summary>
	public NetworkMgrTests()
	{
		EngineLoop.Reset();
		Debug.logEnabled = false;
		Assert.True(server.Start(0));
		NetworkMgr.Init();
	}

	public void Dispose()
	{
		// The sessions are finished before the server stops. The first test has already called
		// Fini, so this runs a second time on a finished manager.
		NetworkMgr.Fini();
		server.Stop();
		Debug.logEnabled = true;
	}

	/// <summary>
	/// Only the server, NetworkMgr and the clients passed in are driven. A peer left out of others
	/// never advances. The wait fails after 5 s.
	/// </summary>
	void Pump(Func<bool> done, params NetClient[] others)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!done())
		{
			Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
			server.FrameMove();
			NetworkMgr.Update();
			foreach (NetClient c in others)
				c.FrameMove();
			Thread.Sleep(1);
		}
	}

	// The agent server's EnterUser_Ack reaches stubAS2C and the select screen, which asks the game server
	// (same session) for the character list.
	[Fact]
	public void AgentServerConnectsAndEnterUserAckReachesTheSelectScreen()
	{
		HostID joined = HostID.HostID_None, left = HostID.HostID_None;
		server.ClientJoinHandler = h => joined = h;
		server.ClientLeaveHandler = h => left = h;
		Client2AS_S2C.Proxy asProxy = new Client2AS_S2C.Proxy();
		Client2GS_C2S.Stub gsStub = new Client2GS_C2S.Stub();
		bool listAsked = false;
		// Counts only when the request comes from the host the server saw join, so the list
		// request has to travel over the same session.
		gsStub.GetMyCharacterList_Req = (remote, ctx) => listAsked = remote == joined;
		server.AttachProxy(asProxy);
		server.AttachStub(gsStub);

		NetworkMgr.paramAS.serverIP = "127.0.0.1";
		NetworkMgr.paramAS.serverPort = (ushort)server.Port;
		NetworkMgr.Connect2AgentServer();
		Pump(() => NetworkMgr.isConnected);
		Assert.False(NetworkMgr.isError);
		ServerConnectionState state = null;
		Assert.Equal(ConnectionState.Connected, NetworkMgr.session2AS.GetServerConnectionState(ref state));

		GameObject go = new GameObject("SH_Select");
		go.AddComponent<SH_Select>();
		try
		{
			// The 3 sent here is what the test later expects as stubGS2C.joinChannelIndex.
			Assert.True(asProxy.EnterUser_Ack(joined, RmiContext.ReliableSend, (byte)NetCommon.LoginResult.Login_Success, 0, 3, true));
			Pump(() => listAsked);
			Assert.Equal((byte)NetCommon.LoginResult.Login_Success, NetworkMgr.stubAS2C.enterUserAck);
			Assert.Equal(3, NetworkMgr.stubGS2C.joinChannelIndex);
		}
		finally
		{
			UnityEngine.Object.DestroyImmediate(go);
		}

		// Finishing must leave session2AS Disconnected at once. The server sees the leave only
		// after further pumping.
		NetworkMgr.Fini();
		Assert.Equal(ConnectionState.Disconnected, NetworkMgr.session2AS.GetServerConnectionState(ref state));
		Pump(() => left == joined);
	}

	[Fact]
	public void ConnectingToAClosedPortSetsIsError()
	{
		// The port is bound and released so that nothing is listening on it when the gateway
		// connects.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int closed = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();

		NetworkMgr.paramGTS.serverIP = "127.0.0.1";
		NetworkMgr.paramGTS.serverPort = (ushort)closed;
		NetworkMgr.Connect2GatewayServer();
		Pump(() => NetworkMgr.isError);
		Assert.False(NetworkMgr.isConnected);
	}

	// The dedi server's P2P group: stubP2P lists its members, this client included (the game's P2P sends skip their
	// own id, ActorActions.cs:66..., and FreeZoneMgr.NetAck_Hostile takes the sender's own Hostile back), and a
	// P2P send to the members reaches the others.
	[Fact]
	public void DediP2PGroupFillsTheMemberListAndCarriesPeerMessages()
	{
		NetworkMgr.paramDedi.serverIP = "203.0.113.20";	// a server the code names, mapped to this machine by stubs/hosts
		NetworkMgr.paramDedi.serverPort = (ushort)server.Port;
		NetworkMgr.Connect2DediServer();
		Pump(() => NetworkMgr.isConnected);

		NetClient peer = new NetClient();
		ClientP2P.Stub peerStub = new ClientP2P.Stub();
		peer.AttachStub(peerStub);
		string chat = null;
		// Returns true only when the message comes from this client's dedi host id.
		peerStub.RoomChat = (remote, ctx, netType, netID, chatType, sender, message) => { chat = sender + ":" + message; return remote == NetworkMgr.session2Dedi.LocalHostID; };
		try
		{
			peer.Connect(new NetConnectionParam { serverIP = "127.0.0.1", serverPort = (ushort)server.Port });
			Pump(() => peer.LocalHostID != HostID.HostID_None, peer);
			HostID me = NetworkMgr.session2Dedi.LocalHostID;
			HostID other = peer.LocalHostID;

			HostID group = server.CreateP2PGroup(new[] { me, other });
			// Both the member list and the group id arrive by message, so the wait covers both.
			Pump(() => NetworkMgr.stubP2P.p2pMemberList.Contains(other) && NetworkMgr.stubDS2C.p2pGroupID == group, peer);
			Assert.Equal(2, NetworkMgr.session2Dedi.GetGroupMembers(group).Count);

			foreach (HostID rid in NetworkMgr.stubP2P.p2pMemberList)
			{
				// The list includes this client, so its own id is skipped.
				if (rid != me)
					Assert.True(NetworkMgr.proxyP2P.RoomChat(rid, RmiContext.ReliableSend, 0, 1, 0, "기사", "hello"));
			}
			Pump(() => chat != null, peer);
			Assert.Equal("기사:hello", chat);

			peer.Disconnect();
			Pump(() => !NetworkMgr.stubP2P.p2pMemberList.Contains(other), peer);
			Assert.Equal(new[] { me }, NetworkMgr.stubP2P.p2pMemberList);
		}
		finally
		{
			// Runs even when an assert fails. The peer may already have been disconnected above.
			peer.Disconnect();
		}
	}
}
