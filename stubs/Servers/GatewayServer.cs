// Stand-in for the game's servers (not rebuilt): the gateway (GTS). Logins make or check an account and
// answer Login_Ack(1, shard list); JoinServer_Req hands a one-use token and the agent server's address.
// ID/password: an unknown id makes a new account with that password (the client has no separate sign-up
// message), a known id with another password is refused (Login_Ack 0). Guest, Google, Facebook and
// RalraTia logins find or make the account of that device / SNS id.
using System;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public class GatewayServer
	{
		public const byte LoginOK = 1;
		public const byte LoginRefused = 0;
		public const byte JoinOK = 0;
		public const byte JoinNoShard = 1;
		public const byte JoinNotLoggedIn = 2;

		public readonly NetServer server = new NetServer();
		readonly Client2GTS_C2S.Stub m_stub = new Client2GTS_C2S.Stub();
		readonly Client2GTS_S2C.Proxy m_proxy = new Client2GTS_S2C.Proxy();
		readonly ServerState m_state;
		readonly string m_agentAddress;
		readonly ushort m_agentPort;

		// Which account each gateway connection has logged into.
		readonly System.Collections.Generic.Dictionary<HostID, Account> m_logins = new System.Collections.Generic.Dictionary<HostID, Account>();

		public GatewayServer(ServerState state, string agentAddress, ushort agentPort)
		{
			m_state = state;
			m_agentAddress = agentAddress;
			m_agentPort = agentPort;
			server.AttachStub(m_stub);
			server.AttachProxy(m_proxy);
			server.ClientLeaveHandler = host => m_logins.Remove(host);
			m_stub.Login_Req = OnLogin;
			m_stub.Login_DemoAccount_Req = OnLoginDemo;
			m_stub.Login_Google_Req = OnLoginGoogle;
			m_stub.Login_Facebook_Req = OnLoginFacebook;
			m_stub.Login_RalraTia_Req = OnLoginRalraTia;
			m_stub.JoinServer_Req = OnJoinServer;
		}

		public bool Start(int port)
		{
			return server.Start(port);
		}

		public void FrameMove()
		{
			server.FrameMove();
		}

		bool OnLogin(HostID remote, RmiContext ctx, string accountID, string password, byte category)
		{
			if (string.IsNullOrEmpty(accountID) || string.IsNullOrEmpty(password))
				return Refuse(remote, "empty id or password");
			Account a = m_state.FindAccount(accountID);
			if (a == null)
			{
				a = NewAccount(accountID, AccountKind.IDPassword);
				a.password = password;
				Console.WriteLine("[GTS] new account '" + accountID + "'");
			}
			else if (a.kind != AccountKind.IDPassword || a.password != password)
			{
				return Refuse(remote, "wrong password for '" + accountID + "'");
			}
			return Accept(remote, a);
		}

		bool OnLoginDemo(HostID remote, RmiContext ctx, string phoneNumber, string uuid)
		{
			if (string.IsNullOrEmpty(uuid))
				return Refuse(remote, "guest login without a device id");
			return Accept(remote, FindOrMake("guest:" + uuid, AccountKind.Guest, uuid, null));
		}

		bool OnLoginGoogle(HostID remote, RmiContext ctx, string googleID, string userName, byte category)
		{
			if (string.IsNullOrEmpty(googleID))
				return Refuse(remote, "Google login without an id");
			return Accept(remote, FindOrMake("google:" + googleID, AccountKind.Google, null, userName));
		}

		bool OnLoginFacebook(HostID remote, RmiContext ctx, string facebookID, string userName, byte category)
		{
			if (string.IsNullOrEmpty(facebookID))
				return Refuse(remote, "Facebook login without an id");
			return Accept(remote, FindOrMake("facebook:" + facebookID, AccountKind.Facebook, null, userName));
		}

		bool OnLoginRalraTia(HostID remote, RmiContext ctx, string ralraTiaID, string sso, string uuid, byte category)
		{
			if (string.IsNullOrEmpty(ralraTiaID) || string.IsNullOrEmpty(sso))
				return Refuse(remote, "RalraTia login without id or SSO");
			return Accept(remote, FindOrMake("ralratia:" + ralraTiaID, AccountKind.RalraTia, uuid, null));
		}

		bool OnJoinServer(HostID remote, RmiContext ctx, string shardName)
		{
			Account a;
			if (!m_logins.TryGetValue(remote, out a))
			{
				Console.WriteLine("[GTS] JoinServer_Req before login");
				m_proxy.JoinServer_Ack(remote, RmiContext.ReliableSend, JoinNotLoggedIn, 0, string.Empty, 0);
				return true;
			}
			if (!m_state.shards.Contains(shardName))
			{
				Console.WriteLine("[GTS] JoinServer_Req unknown shard '" + shardName + "'");
				m_proxy.JoinServer_Ack(remote, RmiContext.ReliableSend, JoinNoShard, 0, string.Empty, 0);
				return true;
			}
			ulong token = m_state.NewToken(a);
			Console.WriteLine("[GTS] JoinServer_Req '" + shardName + "' -> agent " + m_agentAddress + ":" + m_agentPort);
			m_proxy.JoinServer_Ack(remote, RmiContext.ReliableSend, JoinOK, token, m_agentAddress, m_agentPort);
			return true;
		}

		Account FindOrMake(string loginID, AccountKind kind, string uuid, string userName)
		{
			Account a = m_state.FindAccount(loginID);
			if (a == null)
			{
				a = NewAccount(loginID, kind);
				Console.WriteLine("[GTS] new " + kind + " account '" + loginID + "'");
			}
			if (uuid != null)
				a.uuid = uuid;
			if (userName != null)
				a.userName = userName;
			return a;
		}

		Account NewAccount(string loginID, AccountKind kind)
		{
			Account a = new Account();
			a.loginID = loginID;
			a.kind = kind;
			m_state.accounts[loginID] = a;
			return a;
		}

		bool Accept(HostID remote, Account a)
		{
			m_logins[remote] = a;
			ListString shards = new ListString();
			shards.AddRange(m_state.shards);
			Console.WriteLine("[GTS] login '" + a.loginID + "' ok, " + shards.Count + " shard(s)");
			m_proxy.Login_Ack(remote, RmiContext.ReliableSend, LoginOK, shards);
			return true;
		}

		bool Refuse(HostID remote, string why)
		{
			Console.WriteLine("[GTS] login refused: " + why);
			m_proxy.Login_Ack(remote, RmiContext.ReliableSend, LoginRefused, new ListString());
			return true;
		}
	}
}
