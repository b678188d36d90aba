// Stand-in for ProudNet (Nettention.Proud, not to be had): host and RMI ids, send contexts, received
// messages, the stubs' profiling summaries and the clock the generated code reads.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Nettention.Proud
{
	// A host's id: the server is HostID_Server; clients and P2P groups get ids from the server,
	// starting at NetServer.FirstHostID.
	public enum HostID : int
	{
		HostID_None = 0,
		HostID_Server = 1,
	}

	// An RMI's id, as the generated Common classes number them.
	public enum RmiID : int
	{
		RmiID_None = 0,
	}

	public enum EncryptMode
	{
		EM_None,
		EM_Secure,
		EM_Fast,
	}

	public enum CompressMode
	{
		CM_None,
		CM_Zip,
	}

	// How a message is sent, and (on the receiving side) where it came from.
	public class RmiContext
	{
		// Every send here goes over one TCP connection, so both contexts arrive in order.
		public static readonly RmiContext ReliableSend = new RmiContext();
		public static readonly RmiContext SecureReliableSend = new RmiContext(EncryptMode.EM_Secure);

		public HostID sentFrom = HostID.HostID_None;
		public bool relayed;
		public object hostTag;
		public EncryptMode encryptMode = EncryptMode.EM_None;
		public CompressMode compressMode = CompressMode.CM_None;

		public RmiContext()
		{
		}

		public RmiContext(EncryptMode encryptMode)
		{
			this.encryptMode = encryptMode;
		}
	}

	// A message as it reaches a stub: who sent it and its bytes, read from the RmiID on.
	public class ReceivedMessage
	{
		public HostID RemoteHostID { get; set; }
		public bool IsRelayed { get; set; }
		public EncryptMode EncryptMode { get; set; }
		public CompressMode CompressMode { get; set; }
		public Message ReadOnlyMessage { get; set; }

		public ReceivedMessage()
		{
			ReadOnlyMessage = new Message();
		}

		public ReceivedMessage(HostID remote, bool relayed, Message message)
		{
			RemoteHostID = remote;
			IsRelayed = relayed;
			ReadOnlyMessage = message;
		}
	}

	public class BeforeRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
	}

	public class AfterRmiSummary
	{
		public RmiID rmiID;
		public string rmiName;
		public HostID hostID;
		public object hostTag;
		public long elapsedTime;
	}

	// The members of a P2P group (callers read Count and index it).
	public class HostIDArray : List<HostID>
	{
		public HostIDArray()
		{
		}

		public HostIDArray(IEnumerable<HostID> ids) : base(ids)
		{
		}
	}

	public static class PreciseCurrentTime
	{
		static readonly Stopwatch s_clock = Stopwatch.StartNew();

		// Milliseconds on a steady clock (since this process first asked).
		public static long GetTimeMs()
		{
			return s_clock.ElapsedMilliseconds;
		}
	}
}
