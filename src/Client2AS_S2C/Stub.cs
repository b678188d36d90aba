/*
 * Dispatches incoming server-to-client RMI messages on the client: ProcessReceivedMessage reads
 * the RMI ID from the front of a received message, unmarshals that call's parameters in a fixed
 * order, and hands them to the matching public delegate field. Application code attaches handlers
 * by assigning those fields before messages arrive; each default handler returns false, which
 * makes the stub report the call as not implemented. Around each handler call the stub can pass a
 * parameter string to NotifyCallFromStub and raise paired before/after profiling summaries,
 * switched on by the enableNotifyCallFromStub and enableStubProfiling flags inherited from
 * RmiStub.
 */
using Nettention.Proud;

namespace Client2AS_S2C
{
	public class Stub : RmiStub
	{
		/// <summary>
		/// These names label warnings, profiling summaries and the post-read check, so each must
		/// stay paired with its numeric RmiID case in the switch below.
		/// </summary>
		private const string RmiName_EnterUser_Ack = "EnterUser_Ack";
		private const string RmiName_First = "EnterUser_Ack";
		private const string RmiName_EnterBaseLayer_Notify = "EnterBaseLayer_Notify";
		private const string RmiName_UserList_Notify = "UserList_Notify";
		private const string RmiName_LeaveBaseLayer_Notify = "LeaveBaseLayer_Notify";
		private const string RmiName_ConnectMSN_Notify = "ConnectMSN_Notify";
		private const string RmiName_WaitUserNotice = "WaitUserNotice";

		// delegates for user to implement.
		public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = (summary) => {};

		// delegates for user to implement.
		public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = (summary) => {};

		// delegates for user to implement.
		public EnterUser_AckDelegate EnterUser_Ack = (remote,rmiContext,Result, WaitUserCount, JoinChannelIndex, CanNominate) =>{return false;};
		/// <summary>
		/// Handler signature for ID 32001; the four values after rmiContext arrive in the same
		/// order they are read off the wire, and returning false triggers the not-implemented
		/// warning.
		/// </summary>
		public delegate bool EnterUser_AckDelegate (
			HostID remote, 
			RmiContext rmiContext,
			byte Result, 
			int WaitUserCount, 
			byte JoinChannelIndex, 
			bool CanNominate);

		// delegates for user to implement.
		public EnterBaseLayer_NotifyDelegate EnterBaseLayer_Notify = (remote,rmiContext,EnterUserNickName) =>{return false;};
		/// <summary>
		/// Handler for ID 32002, receiving one nickname string.
		/// </summary>
		public delegate bool EnterBaseLayer_NotifyDelegate (
			HostID remote, 
			RmiContext rmiContext,
			string EnterUserNickName);

		// delegates for user to implement.
		public UserList_NotifyDelegate UserList_Notify = (remote,rmiContext,UserNickNameList) =>{return false;};
		/// <summary>
		/// Handler for ID 32003; the list is unmarshaled with the project's own marshaler rather
		/// than the library one.
		/// </summary>
		public delegate bool UserList_NotifyDelegate (
			HostID remote, 
			RmiContext rmiContext,
			NetCommon.ListString UserNickNameList);

		// delegates for user to implement.
		public LeaveBaseLayer_NotifyDelegate LeaveBaseLayer_Notify = (remote,rmiContext,LeaveUserNickName) =>{return false;};
		/// <summary>
		/// Handler for ID 32004, receiving one nickname string.
		/// </summary>
		public delegate bool LeaveBaseLayer_NotifyDelegate (
			HostID remote, 
			RmiContext rmiContext,
			string LeaveUserNickName);

		// delegates for user to implement.
		public ConnectMSN_NotifyDelegate ConnectMSN_Notify = (remote,rmiContext,ip,port) =>{return false;};
		/// <summary>
		/// Handler for ID 32005, receiving a host string and a 16-bit port (0 to 65535).
		/// </summary>
		public delegate bool ConnectMSN_NotifyDelegate (
			HostID remote, 
			RmiContext rmiContext,
			string ip, 
			ushort port);

		// delegates for user to implement.
		public WaitUserNoticeDelegate WaitUserNotice = (remote,rmiContext,Count) =>{return false;};
		/// <summary>
		/// Handler for ID 32006, receiving a single int count.
		/// </summary>
		public delegate bool WaitUserNoticeDelegate (
			HostID remote, 
			RmiContext rmiContext,
			int Count);

		/// <summary>
		/// Returns true only when the ID matches one of the six cases, whatever the handler itself
		/// returned; on a short read or unknown ID it rewinds the message and returns false so the
		/// caller can offer it to another stub.
		/// </summary>
		public override bool ProcessReceivedMessage( ReceivedMessage pa, object hostTag )
		{
			// Find a method with a matching RMI ID and invoke it if found.
			HostID remote = pa.RemoteHostID;
            // A missing sender ID only produces a warning; processing still continues with
            // HostID_None as the remote.
            if (remote == HostID.HostID_None)
            {
                ShowUnknownHostIDWarning(remote);
            }

			Message msg = pa.ReadOnlyMessage;
			// these variables are for unmarshaling parameters.
			int dataidx = msg.ReadOffset;
			RmiID rmiID=(RmiID)0;
			// If even the ID cannot be read, the offset is restored and nothing is dispatched.
			if (!msg.Read(out rmiID))
			{
				// ill-formed input
				msg.ReadOffset=dataidx;
				return false;
			}

#pragma warning disable 0162 // unreachable code detected.
			switch (rmiID)
			{
			// EnterUser_Ack
			case (RmiID)32001:
			{
				// A fresh context per call copies the sender, relay flag, encryption and
				// compression modes from the received message, plus the caller's hostTag, so the
				// handler can see how the call arrived.
				RmiContext rmiContext = new RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				byte Result;

				// Reads must follow the sender's write order exactly: byte, int, byte, bool;
				// swapping any two would misalign every following value.
				Marshaler.Read(msg, out Result);

				int WaitUserCount;

				Marshaler.Read(msg, out WaitUserCount);

				byte JoinChannelIndex;

				Marshaler.Read(msg, out JoinChannelIndex);

				bool CanNominate;

				Marshaler.Read(msg, out CanNominate);
				// Runs after all parameters are consumed, with the call name so any report
				// identifies which RMI was being read.
				core.PostCheckReadMessage(msg, RmiName_EnterUser_Ack);

				if(enableNotifyCallFromStub)
				{
					// Each value is appended with a trailing comma; for Result 1, WaitUserCount 5,
					// JoinChannelIndex 2 and CanNominate true the string becomes "1,5,2,True,".
					string strParameterForProfiler = string.Empty;
					strParameterForProfiler += Result.ToString() + ",";

					strParameterForProfiler += WaitUserCount.ToString() + ",";

					strParameterForProfiler += JoinChannelIndex.ToString() + ",";

					strParameterForProfiler += CanNominate.ToString() + ",";

					NotifyCallFromStub((RmiID)32001,RmiName_EnterUser_Ack,strParameterForProfiler);
				}

				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
					beforeRmiSummary.rmiID = (RmiID)32001;
					beforeRmiSummary.rmiName = RmiName_EnterUser_Ack;
					beforeRmiSummary.hostID = remote;
					beforeRmiSummary.hostTag = hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}

				// The start time is taken even when profiling is off, and it is only read
				// afterwards when profiling is on.
				long nBegin = PreciseCurrentTime.GetTimeMs();
				
				bool ret = EnterUser_Ack(remote,rmiContext,Result, WaitUserCount, JoinChannelIndex, CanNominate);
				// A false return, including from the default handler, logs a not-implemented
				// warning, but the message still counts as processed.
				if(ret == false)
				{
					core.ShowNotImplementedRmiWarning( RmiName_EnterUser_Ack );
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
					afterRmiSummary.rmiID = (RmiID)32001;
					afterRmiSummary.rmiName = RmiName_EnterUser_Ack;
					afterRmiSummary.hostID = remote;
					afterRmiSummary.hostTag = hostTag;
					// Elapsed time is the difference of two millisecond readings, e.g. start 1000
					// and end 1012 gives 12.
					afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-nBegin;
					AfterRmiInvocation(afterRmiSummary);
				}
				break;
			}

			// EnterBaseLayer_Notify
			case (RmiID)32002:
			{
				RmiContext rmiContext = new RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				string EnterUserNickName;

				Marshaler.Read(msg, out EnterUserNickName);
				core.PostCheckReadMessage(msg, RmiName_EnterBaseLayer_Notify);

				if(enableNotifyCallFromStub)
				{
					string strParameterForProfiler = string.Empty;
					strParameterForProfiler += EnterUserNickName.ToString() + ",";

					NotifyCallFromStub((RmiID)32002,RmiName_EnterBaseLayer_Notify,strParameterForProfiler);
				}

				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
					beforeRmiSummary.rmiID = (RmiID)32002;
					beforeRmiSummary.rmiName = RmiName_EnterBaseLayer_Notify;
					beforeRmiSummary.hostID = remote;
					beforeRmiSummary.hostTag = hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}

				long nBegin = PreciseCurrentTime.GetTimeMs();
				
				bool ret = EnterBaseLayer_Notify(remote,rmiContext,EnterUserNickName);
				if(ret == false)
				{
					core.ShowNotImplementedRmiWarning( RmiName_EnterBaseLayer_Notify );
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
					afterRmiSummary.rmiID = (RmiID)32002;
					afterRmiSummary.rmiName = RmiName_EnterBaseLayer_Notify;
					afterRmiSummary.hostID = remote;
					afterRmiSummary.hostTag = hostTag;
					afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-nBegin;
					AfterRmiInvocation(afterRmiSummary);
				}
				break;
			}

			// UserList_Notify
			case (RmiID)32003:
			{
				RmiContext rmiContext = new RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				NetCommon.ListString UserNickNameList;
	// NetCommon.ListString has its own Read overload in NetCommon.MyMarshaler, so this case uses
	// that instead of the library Marshaler.
	NetCommon.MyMarshaler.Read(msg, out UserNickNameList);
				core.PostCheckReadMessage(msg, RmiName_UserList_Notify);

				if(enableNotifyCallFromStub)
				{
					string strParameterForProfiler = string.Empty;
					strParameterForProfiler += UserNickNameList.ToString() + ",";

					NotifyCallFromStub((RmiID)32003,RmiName_UserList_Notify,strParameterForProfiler);
				}

				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
					beforeRmiSummary.rmiID = (RmiID)32003;
					beforeRmiSummary.rmiName = RmiName_UserList_Notify;
					beforeRmiSummary.hostID = remote;
					beforeRmiSummary.hostTag = hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}

				long nBegin = PreciseCurrentTime.GetTimeMs();
				
				bool ret = UserList_Notify(remote,rmiContext,UserNickNameList);
				if(ret == false)
				{
					core.ShowNotImplementedRmiWarning( RmiName_UserList_Notify );
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
					afterRmiSummary.rmiID = (RmiID)32003;
					afterRmiSummary.rmiName = RmiName_UserList_Notify;
					afterRmiSummary.hostID = remote;
					afterRmiSummary.hostTag = hostTag;
					afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-nBegin;
					AfterRmiInvocation(afterRmiSummary);
				}
				break;
			}

			// LeaveBaseLayer_Notify
			case (RmiID)32004:
			{
				RmiContext rmiContext = new RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				string LeaveUserNickName;

				Marshaler.Read(msg, out LeaveUserNickName);
				core.PostCheckReadMessage(msg, RmiName_LeaveBaseLayer_Notify);

				if(enableNotifyCallFromStub)
				{
					string strParameterForProfiler = string.Empty;
					strParameterForProfiler += LeaveUserNickName.ToString() + ",";

					NotifyCallFromStub((RmiID)32004,RmiName_LeaveBaseLayer_Notify,strParameterForProfiler);
				}

				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
					beforeRmiSummary.rmiID = (RmiID)32004;
					beforeRmiSummary.rmiName = RmiName_LeaveBaseLayer_Notify;
					beforeRmiSummary.hostID = remote;
					beforeRmiSummary.hostTag = hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}

				long nBegin = PreciseCurrentTime.GetTimeMs();
				
				bool ret = LeaveBaseLayer_Notify(remote,rmiContext,LeaveUserNickName);
				if(ret == false)
				{
					core.ShowNotImplementedRmiWarning( RmiName_LeaveBaseLayer_Notify );
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
					afterRmiSummary.rmiID = (RmiID)32004;
					afterRmiSummary.rmiName = RmiName_LeaveBaseLayer_Notify;
					afterRmiSummary.hostID = remote;
					afterRmiSummary.hostTag = hostTag;
					afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-nBegin;
					AfterRmiInvocation(afterRmiSummary);
				}
				break;
			}

			// ConnectMSN_Notify
			case (RmiID)32005:
			{
				RmiContext rmiContext = new RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				string ip;

				Marshaler.Read(msg, out ip);

				ushort port;

				// The port is read as an unsigned 16-bit value immediately after the host string.
				Marshaler.Read(msg, out port);
				core.PostCheckReadMessage(msg, RmiName_ConnectMSN_Notify);

				if(enableNotifyCallFromStub)
				{
					string strParameterForProfiler = string.Empty;
					strParameterForProfiler += ip.ToString() + ",";

					// For port 7000 this adds "7000," after the host text.
					strParameterForProfiler += port.ToString() + ",";

					NotifyCallFromStub((RmiID)32005,RmiName_ConnectMSN_Notify,strParameterForProfiler);
				}

				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
					beforeRmiSummary.rmiID = (RmiID)32005;
					beforeRmiSummary.rmiName = RmiName_ConnectMSN_Notify;
					beforeRmiSummary.hostID = remote;
					beforeRmiSummary.hostTag = hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}

				long nBegin = PreciseCurrentTime.GetTimeMs();
				
				bool ret = ConnectMSN_Notify(remote,rmiContext,ip, port);
				if(ret == false)
				{
					core.ShowNotImplementedRmiWarning( RmiName_ConnectMSN_Notify );
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
					afterRmiSummary.rmiID = (RmiID)32005;
					afterRmiSummary.rmiName = RmiName_ConnectMSN_Notify;
					afterRmiSummary.hostID = remote;
					afterRmiSummary.hostTag = hostTag;
					afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-nBegin;
					AfterRmiInvocation(afterRmiSummary);
				}
				break;
			}

			// WaitUserNotice
			case (RmiID)32006:
			{
				RmiContext rmiContext = new RmiContext();
				rmiContext.sentFrom = pa.RemoteHostID;
				rmiContext.relayed = pa.IsRelayed;
				rmiContext.hostTag = hostTag;
				rmiContext.encryptMode = pa.EncryptMode;
				rmiContext.compressMode = pa.CompressMode;
				int Count;

				// A single int is the whole payload for this call.
				Marshaler.Read(msg, out Count);
				core.PostCheckReadMessage(msg, RmiName_WaitUserNotice);

				if(enableNotifyCallFromStub)
				{
					string strParameterForProfiler = string.Empty;
					strParameterForProfiler += Count.ToString() + ",";

					NotifyCallFromStub((RmiID)32006,RmiName_WaitUserNotice,strParameterForProfiler);
				}

				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
					beforeRmiSummary.rmiID = (RmiID)32006;
					beforeRmiSummary.rmiName = RmiName_WaitUserNotice;
					beforeRmiSummary.hostID = remote;
					beforeRmiSummary.hostTag = hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}

				long nBegin = PreciseCurrentTime.GetTimeMs();
				
				bool ret = WaitUserNotice(remote,rmiContext,Count);
				if(ret == false)
				{
					core.ShowNotImplementedRmiWarning( RmiName_WaitUserNotice );
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
					afterRmiSummary.rmiID = (RmiID)32006;
					afterRmiSummary.rmiName = RmiName_WaitUserNotice;
					afterRmiSummary.hostID = remote;
					afterRmiSummary.hostTag = hostTag;
					afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs()-nBegin;
					AfterRmiInvocation(afterRmiSummary);
				}
				break;
			}

			// Unknown IDs are left for other stubs: the offset goes back to where the ID began.
			default:
				// we couldn't find a matching method.
				msg.ReadOffset=dataidx;
				return false;
			}
			// Reached only through one of the six handled cases.
			return true;
#pragma warning restore 0162
		}

		/// <summary>
		/// Reports the ID set this stub answers to, taken from the Common class of its own
		/// namespace.
		/// </summary>
		public override RmiID[] GetRmiIDList {get{return Common.RmiIDList;}}
	};
}
