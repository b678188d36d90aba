// Stand-in for ProudNet (Nettention.Proud, not to be had): the bases of the generated RMI classes.
// A proxy attached to a NetClient or NetServer sends through it; a stub attached to one receives
// what arrives there (NetClient.FrameMove / NetServer.FrameMove hand each message to the stubs).
using System;
using System.Collections.Generic;

namespace Nettention.Proud
{
	// What a proxy or stub is attached to.
	public abstract class NetHost
	{
		internal readonly List<RmiProxy> m_proxies = new List<RmiProxy>();
		internal readonly List<RmiStub> m_stubs = new List<RmiStub>();

		public void AttachProxy(RmiProxy proxy)
		{
			proxy.m_host = this;
			if (!m_proxies.Contains(proxy))
				m_proxies.Add(proxy);
		}

		public void AttachStub(RmiStub stub)
		{
			if (!m_stubs.Contains(stub))
				m_stubs.Add(stub);
		}

		// Frames and sends an RMI message to each remote; false when nothing could be sent.
		internal abstract bool SendRmi(HostID[] remotes, RmiContext rmiContext, Message msg);

		// Gives a received message to the stubs: first those whose RmiID list holds its id, then the
		// others, until one takes it.
		internal void Dispatch(HostID remote, bool relayed, byte[] payload)
		{
			Message msg = new Message(payload);
			RmiID id;
			if (!msg.Read(out id))
				return;
			ReceivedMessage received = new ReceivedMessage(remote, relayed, msg);

			RmiStub[] stubs = m_stubs.ToArray();
			List<RmiStub> others = new List<RmiStub>();
			foreach (RmiStub stub in stubs)
			{
				RmiID[] ids = stub.GetRmiIDList;
				if (ids != null && Array.IndexOf(ids, id) >= 0)
				{
					msg.ReadOffset = 0;
					if (stub.ProcessReceivedMessage(received, null))
						return;
				}
				else
				{
					others.Add(stub);
				}
			}
			foreach (RmiStub stub in others)
			{
				msg.ReadOffset = 0;
				if (stub.ProcessReceivedMessage(received, null))
					return;
			}
			Console.Error.WriteLine("[ProudNet] no stub took RMI " + (int)id + " from " + remote);
		}
	}

	public class RmiProxy
	{
		internal NetHost m_host;

		public RmiProxy()
		{
		}

		public virtual RmiID[] GetRmiIDList()
		{
			return new RmiID[0];
		}

		// Sends the message (RmiID first, then the parameters) through the host this proxy is attached to.
		public bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string rmiName, RmiID rmiID)
		{
			if (m_host == null || remotes == null)
				return false;
			return m_host.SendRmi(remotes, rmiContext ?? RmiContext.ReliableSend, msg);
		}
	}

	// What the generated stubs call on their `core`.
	public class RmiStubCore
	{
		// Warns when an RMI left bytes unread (the two ends disagree on its parameters).
		public void PostCheckReadMessage(Message msg, string rmiName)
		{
			if (msg.ReadOffset != msg.Length)
				Console.Error.WriteLine("[ProudNet] " + rmiName + ": " + (msg.Length - msg.ReadOffset) + " bytes left unread");
		}

		public void ShowNotImplementedRmiWarning(string rmiName)
		{
			Console.Error.WriteLine("[ProudNet] " + rmiName + ": no handler took it");
		}
	}

	public abstract class RmiStub
	{
		public delegate void BeforeRmiInvocationDelegate(BeforeRmiSummary summary);
		public delegate void AfterRmiInvocationDelegate(AfterRmiSummary summary);

		public bool enableNotifyCallFromStub = false;
		public bool enableStubProfiling = false;

		protected readonly RmiStubCore core = new RmiStubCore();

		public abstract bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag);

		public abstract RmiID[] GetRmiIDList { get; }

		public void ShowUnknownHostIDWarning(HostID remoteHostID)
		{
			Console.Error.WriteLine("[ProudNet] message from unknown host " + remoteHostID);
		}

		// Called for each received RMI when enableNotifyCallFromStub is on.
		public virtual void NotifyCallFromStub(RmiID rmiID, string methodName, string parameters)
		{
			Console.WriteLine("[ProudNet] " + methodName + "(" + parameters + ")");
		}
	}
}
