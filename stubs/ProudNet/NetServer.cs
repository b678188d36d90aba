// Stand-in for ProudNet (Nettention.Proud, not to be had): the server side, for the servers stand-in.
// Listens on 127.0.0.1, hands each client a host id (from FirstHostID up; P2P groups take ids from the
// same count), relays client-to-client and group messages on the readers' threads, and queues the rest
// for FrameMove, which fires the handlers and hands each RMI to the attached stubs on the caller's thread.
using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Nettention.Proud
{
	public class NetServer : NetHost
	{
		// The first host id handed to a client.
		public const int FirstHostID = 1000;

		enum EventKind { ClientJoin, ClientLeave, Rmi }

		struct Event
		{
			public EventKind kind;
			public HostID host;
			public byte[] payload;
		}

		readonly ConcurrentQueue<Event> m_events = new ConcurrentQueue<Event>();
		readonly Dictionary<HostID, FrameConnection> m_clients = new Dictionary<HostID, FrameConnection>();
		readonly Dictionary<HostID, List<HostID>> m_groups = new Dictionary<HostID, List<HostID>>();
		readonly object m_lock = new object();

		TcpListener m_listener;
		int m_nextHostID = FirstHostID;
		int m_port;

		public Action<HostID> ClientJoinHandler;
		public Action<HostID> ClientLeaveHandler;

		public NetServer()
		{
		}

		// The port listened on (the one chosen when Start was given 0).
		public int Port
		{
			get { return m_port; }
		}

		// Listens on 127.0.0.1:port (0: any free port); false when that port can't be had.
		public bool Start(int port)
		{
			if (m_listener != null)
				return false;
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			try
			{
				listener.Start();
			}
			catch (SocketException)
			{
				return false;
			}
			m_listener = listener;
			m_port = ((IPEndPoint)listener.LocalEndpoint).Port;
			Thread thread = new Thread(() => AcceptLoop(listener));
			thread.IsBackground = true;
			thread.Name = "NetServer accept :" + m_port;
			thread.Start();
			return true;
		}

		public void Stop()
		{
			TcpListener listener = m_listener;
			m_listener = null;
			if (listener != null)
				listener.Stop();
			List<FrameConnection> clients;
			lock (m_lock)
			{
				clients = new List<FrameConnection>(m_clients.Values);
				m_clients.Clear();
				m_groups.Clear();
			}
			foreach (FrameConnection c in clients)
				c.Close();
		}

		public void FrameMove()
		{
			Event e;
			while (m_events.TryDequeue(out e))
			{
				switch (e.kind)
				{
					case EventKind.ClientJoin:
						if (ClientJoinHandler != null)
							ClientJoinHandler(e.host);
						break;
					case EventKind.ClientLeave:
						if (ClientLeaveHandler != null)
							ClientLeaveHandler(e.host);
						break;
					case EventKind.Rmi:
						Dispatch(e.host, false, e.payload);
						break;
				}
			}
		}

		// Closes a client's connection (ProudNet's CloseConnection): it hears the server leave; its leave
		// (ClientLeaveHandler, its groups' P2PLeave) follows as when it goes by itself.
		public bool CloseConnection(HostID clientHostID)
		{
			FrameConnection c;
			lock (m_lock)
			{
				if (!m_clients.TryGetValue(clientHostID, out c))
					return false;
			}
			c.Close();
			return true;
		}

		// Makes a P2P group of the connected clients named; each member is told of every member
		// (itself included) through its P2PMemberJoinHandler. HostID_None when none is connected.
		public HostID CreateP2PGroup(HostID[] members)
		{
			HostID group;
			List<HostID> list = new List<HostID>();
			lock (m_lock)
			{
				foreach (HostID m in members)
				{
					if (m_clients.ContainsKey(m) && !list.Contains(m))
						list.Add(m);
				}
				if (list.Count == 0)
					return HostID.HostID_None;
				group = (HostID)m_nextHostID++;
				m_groups[group] = list;
			}
			foreach (HostID to in list)
				foreach (HostID member in list)
					SendTo(to, FrameKind.P2PJoin, (int)member, (int)group);
			return group;
		}

		// Adds a connected client to a group: it is told of every member (itself included), each member of it.
		public bool JoinP2PGroup(HostID memberHostID, HostID groupHostID)
		{
			List<HostID> list;
			lock (m_lock)
			{
				if (!m_clients.ContainsKey(memberHostID) || !m_groups.TryGetValue(groupHostID, out list) || list.Contains(memberHostID))
					return false;
				list.Add(memberHostID);
				list = new List<HostID>(list);
			}
			foreach (HostID member in list)
			{
				SendTo(memberHostID, FrameKind.P2PJoin, (int)member, (int)groupHostID);
				if (member != memberHostID)
					SendTo(member, FrameKind.P2PJoin, (int)memberHostID, (int)groupHostID);
			}
			return true;
		}

		// Ends a group; each member is told of every member leaving.
		public void DestroyP2PGroup(HostID group)
		{
			List<HostID> list;
			lock (m_lock)
			{
				if (!m_groups.TryGetValue(group, out list))
					return;
				m_groups.Remove(group);
			}
			foreach (HostID to in list)
				foreach (HostID member in list)
					SendTo(to, FrameKind.P2PLeave, (int)member, (int)group);
		}

		internal override bool SendRmi(HostID[] remotes, RmiContext rmiContext, Message msg)
		{
			byte[] payload = msg.ToArray();
			bool sent = false;
			foreach (HostID remote in remotes)
				foreach (HostID to in Expand(remote))
					sent |= SendTo(to, FrameKind.Deliver, (int)HostID.HostID_Server, 0, payload);
			return sent;
		}

		// A group id stands for its members; a client id for itself.
		List<HostID> Expand(HostID target)
		{
			lock (m_lock)
			{
				List<HostID> members;
				if (m_groups.TryGetValue(target, out members))
					return new List<HostID>(members);
				List<HostID> one = new List<HostID>();
				if (m_clients.ContainsKey(target))
					one.Add(target);
				return one;
			}
		}

		bool SendTo(HostID to, FrameKind kind, int a, int b, byte[] payload = null)
		{
			FrameConnection c;
			lock (m_lock)
			{
				if (!m_clients.TryGetValue(to, out c))
					return false;
			}
			return c.Send(kind, a, b, payload, payload == null ? 0 : payload.Length);
		}

		void AcceptLoop(TcpListener listener)
		{
			while (true)
			{
				TcpClient tcp;
				try
				{
					tcp = listener.AcceptTcpClient();
				}
				catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
				{
					return;	// stopped
				}
				FrameConnection c = new FrameConnection(tcp);
				HostID host;
				lock (m_lock)
				{
					host = (HostID)m_nextHostID++;
					m_clients[host] = c;
				}
				byte[] time = new byte[8];
				BinaryPrimitives.WriteInt64LittleEndian(time, PreciseCurrentTime.GetTimeMs());
				m_events.Enqueue(new Event { kind = EventKind.ClientJoin, host = host });
				c.Send(FrameKind.Join, (int)host, 0, time, time.Length);
				Thread reader = new Thread(() => ReadLoop(host, c));
				reader.IsBackground = true;
				reader.Name = "NetServer client " + (int)host;
				reader.Start();
			}
		}

		void ReadLoop(HostID host, FrameConnection c)
		{
			Frame f;
			while (c.Receive(out f))
			{
				if (f.kind != FrameKind.Rmi)
					continue;
				HostID target = (HostID)f.a;
				if (target == HostID.HostID_Server)
				{
					m_events.Enqueue(new Event { kind = EventKind.Rmi, host = host, payload = f.payload });
					continue;
				}
				foreach (HostID to in Expand(target))
					SendTo(to, FrameKind.Deliver, (int)host, 1, f.payload);
			}
			c.Close();
			OnClientGone(host);
		}

		void OnClientGone(HostID host)
		{
			List<KeyValuePair<HostID, List<HostID>>> left = new List<KeyValuePair<HostID, List<HostID>>>();
			lock (m_lock)
			{
				if (!m_clients.Remove(host))
					return;	// already dropped by Stop
				foreach (KeyValuePair<HostID, List<HostID>> g in m_groups)
				{
					if (g.Value.Remove(host))
						left.Add(new KeyValuePair<HostID, List<HostID>>(g.Key, new List<HostID>(g.Value)));
				}
			}
			foreach (KeyValuePair<HostID, List<HostID>> g in left)
				foreach (HostID to in g.Value)
					SendTo(to, FrameKind.P2PLeave, (int)host, (int)g.Key);
			m_events.Enqueue(new Event { kind = EventKind.ClientLeave, host = host });
		}
	}
}
