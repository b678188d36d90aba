/*
 * Runs each generated RMI proxy and stub pair over a real loopback connection between a NetServer
 * and NetClients that the test instance owns. Each test attaches stubs and proxies to the server
 * and to a client. It sets a stub delegate that captures what arrives, calls a proxy, and then
 * drives both ends with Pump until the capture is filled. Finally it compares the captured values
 * with what was sent. The last test sends every proxy method by reflection through Probe, which
 * hands each message to the real stubs and checks that one of them takes it and reads it to the
 * last byte. xUnit makes a new instance per test, so every test has its own server, which Dispose
 * stops.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using NetCommon;
using Nettention.Proud;
using Xunit;

// The generated RMI classes of each protocol family over the ProudNet stand-in's TCP connection:
// what a Proxy writes reaches the matching Stub's delegate, read whole and with the values sent.
public class ProtocolTests : IDisposable
{
	/// <summary>
	/// Started in the constructor on port 0. Join reads the port back from server.Port instead of
	/// using a fixed one.
	/// </summary>
	readonly NetServer server = new NetServer();
	/// <summary>
	/// Every client a test creates goes here, so that Pump drives it and Dispose disconnects it. A
	/// client made without Join must be added by hand, as the shared-session test does.
	/// </summary>
	readonly List<NetClient> clients = new List<NetClient>();

	public ProtocolTests()
	{
		Assert.True(server.Start(0));
	}

	/// <summary>
	/// xUnit calls Dispose after each test, so no connection or listening server outlives the test
	/// that made it; clients go first, then the server.
	/// </summary>
	public void Dispose()
	{
		foreach (NetClient c in clients)
			c.Disconnect();
		server.Stop();
	}

	/// <summary>
	/// Attaches the given proxy and stub before connecting; either may be null. It then pumps until
	/// the client has a host id, because Connect returns before that and server-side proxies need
	/// the id to address the client. Fails the test if Connect returns false or no id comes within
	/// Pump's limit.
	/// </summary>
	NetClient Join(RmiProxy proxy, RmiStub stub)
	{
		NetClient c = new NetClient();
		if (proxy != null) c.AttachProxy(proxy);
		if (stub != null) c.AttachStub(stub);
		clients.Add(c);
		Assert.True(c.Connect(new NetConnectionParam { serverIP = "127.0.0.1", serverPort = (ushort)server.Port }));
		Pump(() => c.LocalHostID != HostID.HostID_None);
		return c;
	}

	// Pumps the server and every client until done() holds (5 s at most).
	void Pump(Func<bool> done)
	{
		Stopwatch watch = Stopwatch.StartNew();
		// done() is tested before each round, so a condition that already holds returns without
		// pumping. In each round every host gets one FrameMove, and that is where these tests
		// expect received messages to reach the stubs' delegates.
		while (!done())
		{
			Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
			server.FrameMove();
			foreach (NetClient c in clients)
				c.FrameMove();
			// Yields between rounds so the loop does not spin while nothing new has arrived.
			Thread.Sleep(1);
		}
	}

	[Fact]
	public void VerifyServerRequestAndStateNotify()
	{
		// The server end takes the C2S requests and sends the S2C replies; the client end below is
		// the mirror pair.
		Client2VS_C2S.Stub serverStub = new Client2VS_C2S.Stub();
		Client2VS_S2C.Proxy serverProxy = new Client2VS_S2C.Proxy();
		server.AttachStub(serverStub);
		server.AttachProxy(serverProxy);
		Client2VS_S2C.Stub clientStub = new Client2VS_S2C.Stub();
		Client2VS_C2S.Proxy clientProxy = new Client2VS_C2S.Proxy();
		NetClient client = Join(clientProxy, clientStub);

		string uuid = null;
		HostID from = HostID.HostID_None;
		// The remote is recorded as well as the argument. The assert below shows the server sees
		// the sender as the client's own LocalHostID, which then addresses the reply.
		serverStub.VerifyInfo_Req = (remote, ctx, u) => { uuid = u; from = remote; return true; };
		// The non-ASCII uuid checks that string marshaling keeps characters beyond ASCII.
		Assert.True(clientProxy.VerifyInfo_Req(HostID.HostID_Server, RmiContext.ReliableSend, "uuid-검증"));
		Pump(() => uuid != null);
		Assert.Equal("uuid-검증", uuid);
		Assert.Equal(client.LocalHostID, from);

		List<byte> key = null, iv = null;
		string ip = null;
		ushort port = 0;
		clientStub.ServerState_Notify = (remote, ctx, result, k, v, gip, gport) => { key = k; iv = v; ip = gip; port = gport; return result == 1; };
		// The byte lists go out as List<byte> and are compared with arrays below; xUnit's
		// Assert.Equal compares the two sequences element by element.
		Assert.True(serverProxy.ServerState_Notify(from, RmiContext.ReliableSend, 1, new List<byte> { 1, 2, 3 }, new List<byte> { 9 }, "10.0.0.1", 22000));
		Pump(() => ip != null);
		Assert.Equal(new byte[] { 1, 2, 3 }, key);
		Assert.Equal(new byte[] { 9 }, iv);
		Assert.Equal(22000, port);
	}

	[Fact]
	public void GatewayLoginAndItsAcks()
	{
		Client2GTS_C2S.Stub serverStub = new Client2GTS_C2S.Stub();
		Client2GTS_S2C.Proxy serverProxy = new Client2GTS_S2C.Proxy();
		server.AttachStub(serverStub);
		server.AttachProxy(serverProxy);
		Client2GTS_S2C.Stub clientStub = new Client2GTS_S2C.Stub();
		Client2GTS_C2S.Proxy clientProxy = new Client2GTS_C2S.Proxy();
		NetClient client = Join(clientProxy, clientStub);

		string login = null;
		// Joining the three arguments into one string checks them all in one assert, giving
		// "user/pw/3".
		serverStub.Login_Req = (remote, ctx, id, pw, category) => { login = id + "/" + pw + "/" + category; return true; };
		Assert.True(clientProxy.Login_Req(HostID.HostID_Server, RmiContext.ReliableSend, "user", "pw", 3));
		Pump(() => login != null);
		Assert.Equal("user/pw/3", login);

		ListString shards = null;
		string join = null;
		clientStub.Login_Ack = (remote, ctx, result, list) => { shards = list; return true; };
		clientStub.JoinServer_Ack = (remote, ctx, result, token, ip, port) => { join = result + "/" + token + "/" + ip + "/" + port; return true; };
		ListString sent = new ListString();
		sent.Add("kr-1");
		sent.Add("kr-2");
		Assert.True(serverProxy.Login_Ack(client.LocalHostID, RmiContext.ReliableSend, 0, sent));
		// 0xFFFFFFFF01 is 2^40 − 255 = 1099511627521, which is above 32 bits, so the joined string
		// below shows the token kept all 64 bits.
		Assert.True(serverProxy.JoinServer_Ack(client.LocalHostID, RmiContext.ReliableSend, 0, 0xFFFFFFFF01UL, "as.game.example", 31000));
		// Only the later message is waited for. Both go reliably to the same client in this order,
		// and the asserts rely on Login_Ack having been handled by the time JoinServer_Ack has.
		Pump(() => join != null);
		Assert.Equal(new[] { "kr-1", "kr-2" }, shards);
		Assert.Equal("0/1099511627521/as.game.example/31000", join);
	}

	// The agent and game server share one session (as NetworkMgr attaches them): each reply reaches its own stub.
	[Fact]
	public void AgentAndGameServerRmisShareOneSession()
	{
		Client2AS_C2S.Stub asStub = new Client2AS_C2S.Stub();
		Client2GS_C2S.Stub gsStub = new Client2GS_C2S.Stub();
		Client2AS_S2C.Proxy asProxy = new Client2AS_S2C.Proxy();
		Client2GS_S2C.Proxy gsProxy = new Client2GS_S2C.Proxy();
		server.AttachStub(asStub);
		server.AttachStub(gsStub);
		server.AttachProxy(asProxy);
		server.AttachProxy(gsProxy);
		Client2AS_S2C.Stub clientAS = new Client2AS_S2C.Stub();
		Client2GS_S2C.Stub clientGS = new Client2GS_S2C.Stub();
		Client2AS_C2S.Proxy toAS = new Client2AS_C2S.Proxy();
		Client2GS_C2S.Proxy toGS = new Client2GS_C2S.Proxy();
		// Built by hand rather than with Join, which takes one proxy and one stub. It is added to
		// clients so that Pump and Dispose reach it.
		NetClient client = new NetClient();
		client.AttachProxy(toAS);
		client.AttachProxy(toGS);
		client.AttachStub(clientAS);
		client.AttachStub(clientGS);
		clients.Add(client);
		client.Connect(new NetConnectionParam { serverIP = "127.0.0.1", serverPort = (ushort)server.Port });
		Pump(() => client.LocalHostID != HostID.HostID_None);

		string enter = null;
		PartyDataChangeInfo party = null;
		// Only token, shard and appver are captured; the other arguments are sent just to fill the
		// signature.
		asStub.EnterUser_Req = (remote, ctx, token, gameType, shard, uuid, phone, model, device, appver) => { enter = token + "/" + shard + "/" + appver; return true; };
		gsStub.PartyDataChange_Req = (remote, ctx, info) => { party = info; return true; };
		Assert.True(toAS.EnterUser_Req(HostID.HostID_Server, RmiContext.ReliableSend, 77UL, 1, "kr-1", "u", "p", "m", "d", "1.0.3"));
		// m_buffs is added to without being created here, so the type's own initialisation
		// provides the list.
		PartyDataChangeInfo change = new PartyDataChangeInfo { m_mapIndex = 1203, m_maplevel = MapLevel.Hard };
		change.m_buffs.Add(5);
		change.m_buffs.Add(8);
		Assert.True(toGS.PartyDataChange_Req(HostID.HostID_Server, RmiContext.ReliableSend, change));
		// Both requests are waited on together: each goes to a different stub on the same server,
		// so one arriving says nothing about the other.
		Pump(() => enter != null && party != null);
		Assert.Equal("77/kr-1/1.0.3", enter);
		Assert.Equal(1203, party.m_mapIndex);
		Assert.Equal(MapLevel.Hard, party.m_maplevel);
		Assert.Equal(new[] { 5, 8 }, party.m_buffs);

		string ack = null;
		CharaterInfo chara = null;
		List_InvenItem items = null;
		clientAS.EnterUser_Ack = (remote, ctx, result, wait, channel, nominate) => { ack = result + "/" + wait + "/" + channel + "/" + nominate; return true; };
		clientGS.BuyShopItem_Ack = (remote, ctx, result, type, info, list) => { chara = info; items = list; return true; };
		Assert.True(asProxy.EnterUser_Ack(client.LocalHostID, RmiContext.ReliableSend, 0, 12, 3, true));
		// The constructor arguments are read back below as NickName, JobID, Exp and HonerScore.
		// 123456789012 and 9000000000 both exceed int's 2147483647, so they check that 64-bit
		// fields survive.
		CharaterInfo sentInfo = new CharaterInfo("검사", 2, 123456789012L, 77) { m_cash = 500, m_gamemoney = 9000000000L, m_lastplaymapindex = 1203 };
		sentInfo.m_buffs[3] = 600L;
		// The jewels and sub-options are lists inside an item inside a list, which checks that
		// nested lists are marshaled whole.
		InvenItem sword = new InvenItem { m_id = 41, m_itemRefID = 10001, m_count = 1, m_grade = 3, m_buildupCount = 7, m_isEquipItem = true, m_rentalenddate = 638000000000000000L };
		sword.m_jewels.Add(new JewelInfo { m_refID = 3001, m_value = 15 });
		sword.m_subOption.Add(new ItemOption { m_refid = 4, m_refvalue = 20 });
		List_InvenItem sentItems = new List_InvenItem();
		sentItems.Add(sword);
		Assert.True(gsProxy.BuyShopItem_Ack(client.LocalHostID, RmiContext.ReliableSend, 0, 1, sentInfo, sentItems));
		Pump(() => ack != null && chara != null);
		// The bool joined into the string prints as "True".
		Assert.Equal("0/12/3/True", ack);
		Assert.Equal("검사", chara.NickName);
		Assert.Equal(2, chara.JobID);
		Assert.Equal(123456789012L, chara.Exp);
		Assert.Equal(77, chara.HonerScore);
		Assert.Equal(9000000000L, chara.m_gamemoney);
		Assert.Equal(1203, chara.m_lastplaymapindex);
		Assert.Equal(new ushort[] { 1, 2 }, chara.PlayMaps);
		Assert.Equal(600L, chara.m_buffs[3]);
		InvenItem got = Assert.Single(items);
		Assert.Equal(10001, got.m_itemRefID);
		Assert.Equal(7, got.m_buildupCount);
		Assert.True(got.m_isEquipItem);
		Assert.Equal(638000000000000000L, got.m_rentalenddate);
		Assert.Equal(3001, Assert.Single(got.m_jewels).m_refID);
		Assert.Equal(20, Assert.Single(got.m_subOption).m_refvalue);
	}

	[Fact]
	public void DediRequestAndGameStart()
	{
		Client2Dedi_C2S.Stub serverStub = new Client2Dedi_C2S.Stub();
		Client2Dedi_S2C.Proxy serverProxy = new Client2Dedi_S2C.Proxy();
		server.AttachStub(serverStub);
		server.AttachProxy(serverProxy);
		Client2Dedi_S2C.Stub clientStub = new Client2Dedi_S2C.Stub();
		Client2Dedi_C2S.Proxy clientProxy = new Client2Dedi_C2S.Proxy();
		NetClient client = Join(clientProxy, clientStub);

		string use = null;
		serverStub.UseItem_Req = (remote, ctx, itemID, count) => { use = itemID + "x" + count; return true; };
		Assert.True(clientProxy.UseItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, 20003, 2));
		Pump(() => use != null);
		Assert.Equal("20003x2", use);

		List_BattleUserSimpleInfo users = null;
		Dictionary<int, ClientStateData> status = null;
		string start = null;
		clientStub.PVEGameStart_Req = (remote, ctx, map, owner, u, s, auto) => { users = u; status = s; start = map + "/" + owner + "/" + auto; return true; };
		BattleUserSimpleInfo user = new BattleUserSimpleInfo { m_teamindex = 1, m_id = 1001, m_nickname = "기사", m_jobid = 1, m_level = 30, m_isHostile = true, m_items = new List_InvenItem(), m_skills = new List_SkillSlotInfo() };
		user.m_items.Add(new InvenItem { m_itemRefID = 10001 });
		List_BattleUserSimpleInfo sentUsers = new List_BattleUserSimpleInfo();
		sentUsers.Add(user);
		// A dictionary keyed by the user id 1001; the asserts read the entry back by the same key.
		Dictionary<int, ClientStateData> sentStatus = new Dictionary<int, ClientStateData> { { 1001, new ClientStateData { Status_level = 30, Status_maxHP = 4200, Status_eva = 12 } } };
		Assert.True(serverProxy.PVEGameStart_Req(client.LocalHostID, RmiContext.ReliableSend, 1203, 1001, sentUsers, sentStatus, true));
		Pump(() => start != null);
		Assert.Equal("1203/1001/True", start);
		BattleUserSimpleInfo got = Assert.Single(users);
		Assert.Equal("기사", got.m_nickname);
		Assert.Equal((uint)1001, got.m_id);
		Assert.Equal(30, got.m_level);
		Assert.True(got.m_isHostile);
		Assert.Equal(10001, Assert.Single(got.m_items).m_itemRefID);
		Assert.Equal(4200, status[1001].Status_maxHP);
		Assert.Equal(12, status[1001].Status_eva);
	}

	// A P2P message between two clients is relayed by the server: the receiver sees the sender's id and IsRelayed.
	[Fact]
	public void PeerMessageIsRelayedWithTheSendersId()
	{
		ClientP2P.Proxy proxyA = new ClientP2P.Proxy();
		ClientP2P.Stub stubB = new ClientP2P.Stub();
		// A has only a proxy and B only a stub, and nothing is attached to the server, so delivery
		// here involves no server-side RMI objects.
		NetClient a = Join(proxyA, null);
		NetClient b = Join(null, stubB);

		RmiContext context = null;
		HostID from = HostID.HostID_None;
		UnityEngine.Vector3 pos = default(UnityEngine.Vector3);
		NetInstantBuf buf = null;
		// Both delegates fire, but only Actor_IB is waited for; it is sent after Actor_SM over the
		// same reliable path.
		stubB.Actor_SM = (remote, ctx, netType, netID, p, dir) => { from = remote; context = ctx; pos = p; return netID == 7 && dir == 90f; };
		stubB.Actor_IB = (remote, ctx, netType, netID, ib) => { buf = ib; return true; };
		Assert.True(proxyA.Actor_SM(b.LocalHostID, RmiContext.ReliableSend, 1, 7, new UnityEngine.Vector3(1.5f, 0f, -2f), 90f));
		NetInstantBuf sentBuf = new NetInstantBuf { tableIndex = 501, duration = 3.5f };
		// A negative value at index 16 checks that a signed short entry keeps its sign.
		sentBuf.effects[16] = -30;
		Assert.True(proxyA.Actor_IB(b.LocalHostID, RmiContext.ReliableSend, 1, 7, sentBuf));
		Pump(() => buf != null);
		Assert.Equal(a.LocalHostID, from);
		Assert.Equal(a.LocalHostID, context.sentFrom);
		Assert.True(context.relayed);
		Assert.Equal(new UnityEngine.Vector3(1.5f, 0f, -2f), pos);
		Assert.Equal(501, buf.tableIndex);
		Assert.Equal(3.5f, buf.duration);
		Assert.Equal((short)-30, buf.effects[16]);
	}

	// Every RMI of every family, sent with plain values, is taken by its stub, which reads every byte written
	// and calls its delegate: the two ends of each generated pair agree on ids, order and marshalers.
	[Fact]
	public void EveryProxyMethodIsReadWholeByItsStub()
	{
		// The server probe also wraps ClientP2P's stub, because the ClientP2P proxy below sends to
		// HostID_Server as the C2S proxies do. The client probe wraps the S2C stubs only.
		Probe atServer = new Probe(new Client2VS_C2S.Stub(), new Client2GTS_C2S.Stub(), new Client2AS_C2S.Stub(),
			new Client2GS_C2S.Stub(), new Client2Dedi_C2S.Stub(), new ClientP2P.Stub());
		Probe atClient = new Probe(new Client2VS_S2C.Stub(), new Client2GTS_S2C.Stub(), new Client2AS_S2C.Stub(),
			new Client2GS_S2C.Stub(), new Client2Dedi_S2C.Stub());
		RmiProxy[] toServer = { new Client2VS_C2S.Proxy(), new Client2GTS_C2S.Proxy(), new Client2AS_C2S.Proxy(),
			new Client2GS_C2S.Proxy(), new Client2Dedi_C2S.Proxy(), new ClientP2P.Proxy() };
		RmiProxy[] toClient = { new Client2VS_S2C.Proxy(), new Client2GTS_S2C.Proxy(), new Client2AS_S2C.Proxy(),
			new Client2GS_S2C.Proxy(), new Client2Dedi_S2C.Proxy() };
		// The probe is the server's only stub, so every message to the server passes through it.
		server.AttachStub(atServer);
		foreach (RmiProxy p in toClient)
			server.AttachProxy(p);
		NetClient client = Join(null, atClient);
		// The client's proxies are attached after Join; only sending needs them, and sending
		// starts below.
		foreach (RmiProxy p in toServer)
			client.AttachProxy(p);

		int sentToServer = SendEach(toServer, HostID.HostID_Server);
		int sentToClient = SendEach(toClient, client.LocalHostID);
		// Requiring more than 150 each way guards against reflection finding no methods, which
		// would let every later count match at zero.
		Assert.True(sentToServer > 150 && sentToClient > 150, sentToServer + " / " + sentToClient);
		// received counts every message a probe saw, taken or not, so this waits for all of them.
		// faults and handled then show whether each was taken and read whole.
		Pump(() => atServer.received == sentToServer && atClient.received == sentToClient);
		Assert.Empty(atServer.faults);
		Assert.Empty(atClient.faults);
		// handled counts delegate calls, so equality means the delegates ran as many times as
		// messages were sent.
		Assert.Equal(sentToServer, atServer.handled);
		Assert.Equal(sentToClient, atClient.handled);
	}

	// Calls every single-remote send method of the proxies with plain values; the number sent.
	static int SendEach(RmiProxy[] proxies, HostID to)
	{
		int sent = 0;
		foreach (RmiProxy proxy in proxies)
		{
			// DeclaredOnly leaves out RmiProxy's own public members, so only the generated send
			// methods remain.
			foreach (MethodInfo m in proxy.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
			{
				ParameterInfo[] ps = m.GetParameters();
				// Only methods shaped (HostID, RmiContext, …) and returning bool are called;
				// overloads addressed in any other way are skipped.
				if (m.ReturnType != typeof(bool) || ps.Length < 2 || ps[0].ParameterType != typeof(HostID) || ps[1].ParameterType != typeof(RmiContext))
					continue;
				object[] args = new object[ps.Length];
				args[0] = to;
				args[1] = RmiContext.ReliableSend;
				for (int i = 2; i < ps.Length; i++)
					args[i] = Plain(ps[i].ParameterType);
				// A false return fails the test, naming the proxy type and the method.
				Assert.True((bool)m.Invoke(proxy, args), proxy.GetType().FullName + "." + m.Name);
				sent++;
			}
		}
		return sent;
	}

	/// <summary>
	/// Gives a value for any parameter type: "s" for strings, and the default for value types
	/// (zero, enum 0, zeroed structs). Classes with a parameterless constructor get a new object;
	/// any other class gets an object whose constructor never ran, with every field zero or null.
	/// </summary>
	static object Plain(Type t)
	{
		if (t == typeof(string))
			return "s";
		if (t.IsValueType)
			return Activator.CreateInstance(t);
		if (t.GetConstructor(Type.EmptyTypes) != null)
			return Activator.CreateInstance(t);
		return RuntimeHelpers.GetUninitializedObject(t);	// CharaterInfo, UserCharacterSlotInfo: constructors with arguments only
	}

	// Hands each message to the real stubs; notes which RMI no stub took or left bytes unread.
	// Each stub's bool delegates are set to count their calls.
	class Probe : RmiStub
	{
		/// <summary>
		/// The wrapped stubs, tried in the order they were given.
		/// </summary>
		readonly RmiStub[] m_stubs;
		/// <summary>
		/// received counts the messages seen; handled counts the delegate calls made through Count.
		/// </summary>
		public int received, handled;
		public readonly List<string> faults = new List<string>();

		public Probe(params RmiStub[] stubs)
		{
			m_stubs = stubs;
			foreach (RmiStub stub in stubs)
			{
				// Each field has its own delegate type, so an expression tree builds one lambda of
				// exactly that type per field. The lambda ignores its parameters, calls Count on
				// this probe and returns true.
				foreach (FieldInfo f in stub.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					MethodInfo invoke = f.FieldType.GetMethod("Invoke");
					// The type test comes first, so a non-delegate field is skipped before invoke,
					// which may be null for it, is used.
					if (!typeof(Delegate).IsAssignableFrom(f.FieldType) || invoke.ReturnType != typeof(bool))
						continue;
					ParameterExpression[] ps = invoke.GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
					// Count must stay public: GetMethod("Count") finds public methods only, and a
					// null method makes building the call throw.
					Expression body = Expression.Block(Expression.Call(Expression.Constant(this), typeof(Probe).GetMethod("Count")), Expression.Constant(true));
					f.SetValue(stub, Expression.Lambda(f.FieldType, body, ps).Compile());
				}
			}
		}

		public void Count()
		{
			handled++;
		}

		public override RmiID[] GetRmiIDList
		{
			get { return new RmiID[0]; }
		}

		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			// The stubs read the same message through pa, so its single read position is shared.
			// It is rewound before each stub and checked afterwards.
			Message msg = pa.ReadOnlyMessage;
			RmiID id;
			// The id is read only to name the RMI in faults. The read moves the position, hence
			// the rewind before each stub.
			msg.Read(out id);
			received++;
			foreach (RmiStub stub in m_stubs)
			{
				msg.ReadOffset = 0;
				// A stub returning false did not take the message, and the next stub reads it from
				// the start.
				if (!stub.ProcessReceivedMessage(pa, hostTag))
					continue;
				// Leftover bytes mean the stub read less than the proxy wrote, for example a field
				// it never read.
				if (msg.ReadOffset != msg.Length)
					faults.Add(stub.GetType().FullName + " " + (int)id + ": " + (msg.Length - msg.ReadOffset) + " bytes unread");
				return true;
			}
			faults.Add("no stub took " + (int)id);
			// Returns true even when no stub took the message; the miss goes into faults, which
			// fails the test's Assert.Empty.
			return true;
		}
	}
}
