// Stand-in for ProudNet (Nettention.Proud, not to be had): the client side, over TCP on this machine.
// Connect resolves the address through the hosts setting (HostsSetting) and connects on a background
// thread, whose reader queues what arrives; FrameMove, on the caller's thread, fires the handlers and
// hands each received RMI to the attached stubs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	public enum ConnectionState
	{
		Disconnected,
		Connecting,
		Connected,
		Disconnecting,
	}

	// Filled by GetServerConnectionState (callers pass it by ref and read the returned state).
	public class ServerConnectionState
	{
	}

	public class NetConnectionParam
	{
		public string serverIP = string.Empty;
		public ushort serverPort;
	}

	public class NetClient : NetHost
	{
		enum EventKind { Joined, ConnectFailed, Lost, Frame }

		struct Event
		{
			public int generation;
			public EventKind kind;
			public Frame frame;
		}

		readonly ConcurrentQueue<Event> m_events = new ConcurrentQueue<Event>();
		readonly Dictionary<HostID, List<HostID>> m_groups = new Dictionary<HostID, List<HostID>>();
		readonly object m_lock = new object();

		FrameConnection m_connection;
		int m_generation;
		ConnectionState m_state = ConnectionState.Disconnected;
		HostID m_localHostID = HostID.HostID_None;
		long m_serverTimeOffsetMs;

		// true when the server accepted and handed a host id, false when the connection could not be made
		public Action<bool> JoinServerCompleteHandler;
		// the connection to the server was lost or closed
		public Action LeaveServerHandler;
		// (member, group): a member of a P2P group this client is in (itself included)
		public Action<HostID, HostID> P2PMemberJoinHandler;
		public Action<HostID, HostID> P2PMemberLeaveHandler;

		public NetClient()
		{
		}

		public HostID LocalHostID
		{
			get { return m_localHostID; }
		}

		public ConnectionState GetServerConnectionState(ref ServerConnectionState state)
		{
			if (state == null)
				state = new ServerConnectionState();
			return m_state;
		}

		// The server's clock (ms) as this client knows it; 0 when not connected.
		public long GetServerTimeMs()
		{
			if (m_state != ConnectionState.Connected)
				return 0;
			return PreciseCurrentTime.GetTimeMs() + m_serverTimeOffsetMs;
		}

		// The members of a P2P group this client is in (empty for any other id).
		public HostIDArray GetGroupMembers(HostID groupHostID)
		{
			List<HostID> members;
			if (m_groups.TryGetValue(groupHostID, out members))
				return new HostIDArray(members);
			return new HostIDArray();
		}

		// Begins connecting; the result comes through JoinServerCompleteHandler in a later FrameMove.
		// false when this client is not disconnected or the parameters are unusable.
		public bool Connect(NetConnectionParam param)
		{
			if (param == null || string.IsNullOrEmpty(param.serverIP))
				return false;
			int generation;
			lock (m_lock)
			{
				if (m_state != ConnectionState.Disconnected)
					return false;
				m_state = ConnectionState.Connecting;
				generation = ++m_generation;
			}
			string address = HostsSetting.Resolve(param.serverIP);
			int port = param.serverPort;
			Thread thread = new Thread(() => Run(generation, address, port));
			thread.IsBackground = true;
			thread.Name = "NetClient " + address + ":" + port;
			thread.Start();
			return true;
		}

		public void Disconnect()
		{
			ConnectionState was;
			FrameConnection connection;
			lock (m_lock)
			{
				was = m_state;
				connection = m_connection;
				m_connection = null;
				m_generation++;
				m_state = ConnectionState.Disconnected;
			}
			if (connection != null)
				connection.Close();
			Event dropped;
			while (m_events.TryDequeue(out dropped)) { }
			m_localHostID = HostID.HostID_None;
			m_groups.Clear();
			if (was == ConnectionState.Connected && LeaveServerHandler != null)
				LeaveServerHandler();
		}

		public void FrameMove()
		{
			Event e;
			while (m_events.TryDequeue(out e))
			{
				if (e.generation != m_generation)
					continue;
				switch (e.kind)
				{
					case EventKind.Joined:
						m_localHostID = (HostID)e.frame.a;
						m_state = ConnectionState.Connected;
						if (JoinServerCompleteHandler != null)
							JoinServerCompleteHandler(true);
						break;
					case EventKind.ConnectFailed:
						Drop();
						if (JoinServerCompleteHandler != null)
							JoinServerCompleteHandler(false);
						break;
					case EventKind.Lost:
						bool wasConnected = m_state == ConnectionState.Connected;
						Drop();
						if (wasConnected)
						{
							if (LeaveServerHandler != null)
								LeaveServerHandler();
						}
						else if (JoinServerCompleteHandler != null)
						{
							JoinServerCompleteHandler(false);
						}
						break;
					case EventKind.Frame:
						OnFrame(e.frame);
						break;
				}
				if (e.generation != m_generation)
					break;	// a handler disconnected or reconnected: the rest belongs to the old connection
			}
		}

		void Drop()
		{
			FrameConnection connection;
			lock (m_lock)
			{
				connection = m_connection;
				m_connection = null;
				m_generation++;
				m_state = ConnectionState.Disconnected;
			}
			if (connection != null)
				connection.Close();
			m_localHostID = HostID.HostID_None;
			m_groups.Clear();
		}

		void OnFrame(Frame f)
		{
			HostID member = (HostID)f.a;
			HostID group = (HostID)f.b;
			List<HostID> members;
			switch (f.kind)
			{
				case FrameKind.Deliver:
					Dispatch((HostID)f.a, f.b != 0, f.payload);
					break;
				case FrameKind.P2PJoin:
					if (!m_groups.TryGetValue(group, out members))
						m_groups[group] = members = new List<HostID>();
					if (!members.Contains(member))
						members.Add(member);
					if (P2PMemberJoinHandler != null)
						P2PMemberJoinHandler(member, group);
					break;
				case FrameKind.P2PLeave:
					if (m_groups.TryGetValue(group, out members))
					{
						members.Remove(member);
						if (member == m_localHostID || members.Count == 0)
							m_groups.Remove(group);
					}
					if (P2PMemberLeaveHandler != null)
						P2PMemberLeaveHandler(member, group);
					break;
			}
		}

		internal override bool SendRmi(HostID[] remotes, RmiContext rmiContext, Message msg)
		{
			FrameConnection connection = m_connection;
			if (m_state != ConnectionState.Connected || connection == null)
				return false;
			byte[] payload = msg.ToArray();
			bool sent = true;
			foreach (HostID remote in remotes)
			{
				if (remote == HostID.HostID_None)
					continue;
				if (remote == m_localHostID)
					m_events.Enqueue(new Event { generation = m_generation, kind = EventKind.Frame, frame = new Frame { kind = FrameKind.Deliver, a = (int)m_localHostID, b = 0, payload = payload } });
				else
					sent &= connection.Send(FrameKind.Rmi, (int)remote, 0, payload, payload.Length);
			}
			return sent;
		}

		// The background thread: connect, then read frames until the connection ends.
		void Run(int generation, string address, int port)
		{
			TcpClient tcp = new TcpClient(AddressFamily.InterNetwork);
			FrameConnection connection;
			try
			{
				IPAddress ip;
				if (!IPAddress.TryParse(address, out ip))
					ip = Array.Find(Dns.GetHostAddresses(address), a => a.AddressFamily == AddressFamily.InterNetwork);
				if (ip == null)
					throw new SocketException((int)SocketError.HostNotFound);
				tcp.Connect(ip, port);
				connection = new FrameConnection(tcp);
			}
			catch (Exception ex) when (ex is SocketException || ex is ArgumentException)
			{
				tcp.Close();
				m_events.Enqueue(new Event { generation = generation, kind = EventKind.ConnectFailed });
				return;
			}

			lock (m_lock)
			{
				if (generation != m_generation)
				{
					connection.Close();	// Disconnect came first
					return;
				}
				m_connection = connection;
			}

			Frame f;
			while (connection.Receive(out f))
			{
				if (f.kind == FrameKind.Join)
				{
					long serverMs = f.payload.Length >= 8 ? System.Buffers.Binary.BinaryPrimitives.ReadInt64LittleEndian(f.payload) : 0;
					m_serverTimeOffsetMs = serverMs - PreciseCurrentTime.GetTimeMs();
					m_events.Enqueue(new Event { generation = generation, kind = EventKind.Joined, frame = f });
				}
				else
				{
					m_events.Enqueue(new Event { generation = generation, kind = EventKind.Frame, frame = f });
				}
			}
			m_events.Enqueue(new Event { generation = generation, kind = EventKind.Lost });
		}
	}
}
