/*
 * Defines both ends of three client-to-server calls. Common fixes their message IDs, 6201 to 6203.
 * Proxy turns a call into a Message that holds the ID followed by the arguments, then hands it to
 * RmiSend. Stub's ProcessReceivedMessage reads the ID, unpacks the same arguments in the same
 * order and invokes the matching public delegate field. The two sides share only these IDs and
 * this argument order, so any added, removed or reordered argument must change a Proxy write
 * sequence and the matching Stub read sequence together.
 */
namespace Client2VS_C2S
{
	public class Common
	{
		/// <summary>
		/// The Proxy methods also cast these same literals directly, so renumbering a constant here
		/// must be matched in the method that sends it.
		/// </summary>
		public const Nettention.Proud.RmiID VerifyInfo_Req = (Nettention.Proud.RmiID)6201;
		public const Nettention.Proud.RmiID GetServerState_Req = (Nettention.Proud.RmiID)6202;
		public const Nettention.Proud.RmiID ServerOnOff_Req = (Nettention.Proud.RmiID)6203;

		/// <summary>
		/// Both Proxy and Stub return this one table from GetRmiIDList, so a new call needs its
		/// constant added here as well as declared above.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			VerifyInfo_Req, GetServerState_Req, ServerOnOff_Req, 
		};
	}

	///<summary>
	///Client to Server Proxy
	///<para>C2S Proxy는 Client에서 Server로 Message를 보낼 때 사용합니다.</para>
	///</summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
	/// <summary>
	///유저 시작시 로그인 된 닉네임과 uuid 정보를 전해줍니다.
	/// </summary>
	///<param name='uuid'> 
	///<para>전해줄 uuid 정보.</para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		private const string RmiName_VerifyInfo_Req = "VerifyInfo_Req";
		private const string RmiName_First = "VerifyInfo_Req";
		/// <summary>
		/// Single-target form: it wraps remote in a one-element array and otherwise writes exactly
		/// what the array overload writes, so the two bodies must stay in step.
		/// </summary>
		public bool VerifyInfo_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  string uuid)
{
Nettention.Proud.Message msg = new Nettention.Proud.Message();
			// The ID goes first so the Stub can pick its case before reading any argument.
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6201;
			msg.Write(id);
			// uuid is the only payload, and the Stub's VerifyInfo_Req case reads exactly one
			// string back.
			Nettention.Proud.Marshaler.Write(msg, uuid);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			// The result of RmiSend is returned unchanged; nothing is retried here.
			return RmiSend(remotes, rmiContext, msg, RmiName_VerifyInfo_Req, Common.VerifyInfo_Req);
		}

	/// <summary>
	///유저 시작시 로그인 된 닉네임과 uuid 정보를 전해줍니다.
	/// </summary>
	///<param name='uuid'> 
	///<para>전해줄 uuid 정보.</para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		public bool VerifyInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  string uuid)
		{
			Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6201;
			msg.Write(id);
			// Same single-string layout as the one-remote overload, sent to every host in remotes.
			Nettention.Proud.Marshaler.Write(msg, uuid);
			return RmiSend(remotes, rmiContext, msg, RmiName_VerifyInfo_Req, Common.VerifyInfo_Req);
		}

		private const string RmiName_GetServerState_Req = "GetServerState_Req";
		public bool GetServerState_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
{
Nettention.Proud.Message msg = new Nettention.Proud.Message();
			// This call has no arguments, so the message is just the 6202 ID.
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6202;
			msg.Write(id);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend(remotes, rmiContext, msg, RmiName_GetServerState_Req, Common.GetServerState_Req);
		}

		public bool GetServerState_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6202;
			msg.Write(id);
			return RmiSend(remotes, rmiContext, msg, RmiName_GetServerState_Req, Common.GetServerState_Req);
		}

	/// <summary>
	///GM이 현재 서버가 켜져있는지 확인할 때 사용
	/// </summary>
	///<param name='IsEnabled'> 
	///<para>서버의 상태. </para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		private const string RmiName_ServerOnOff_Req = "ServerOnOff_Req";
		public bool ServerOnOff_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  bool IsEnabled,  string key)
{
Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6203;
			msg.Write(id);
			// The wire order is IsEnabled, then key, and the Stub reads them back in that order;
			// swapping either side would misread the fields.
			Nettention.Proud.Marshaler.Write(msg, IsEnabled);
			Nettention.Proud.Marshaler.Write(msg, key);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend(remotes, rmiContext, msg, RmiName_ServerOnOff_Req, Common.ServerOnOff_Req);
		}

	/// <summary>
	///GM이 현재 서버가 켜져있는지 확인할 때 사용
	/// </summary>
	///<param name='IsEnabled'> 
	///<para>서버의 상태. </para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		public bool ServerOnOff_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  bool IsEnabled,  string key)
		{
			Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6203;
			msg.Write(id);
			Nettention.Proud.Marshaler.Write(msg, IsEnabled);
			// Same two-field layout as the one-remote overload, sent to every host in remotes.
			Nettention.Proud.Marshaler.Write(msg, key);
			return RmiSend(remotes, rmiContext, msg, RmiName_ServerOnOff_Req, Common.ServerOnOff_Req);
		}

		/// <summary>
		/// Exposes the shared ID table from Common.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()
		{
			return Common.RmiIDList;
		}
	}

	///<summary>
	///Client to Server Stub
	///<para>C2S Stub는 Server에서 Client로부터 Message를 받을 때 사용합니다.</para>
	///</summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		private const string RmiName_VerifyInfo_Req = "VerifyInfo_Req";
		private const string RmiName_First = "VerifyInfo_Req";
		private const string RmiName_GetServerState_Req = "GetServerState_Req";
		private const string RmiName_ServerOnOff_Req = "ServerOnOff_Req";

		/// <summary>
		/// Empty default bodies let ProcessReceivedMessage call these hooks without a null check;
		/// they run only when enableStubProfiling is set.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) {};
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) {};

		public delegate bool VerifyInfo_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,  string uuid);
		/// <summary>
		/// The default body returns false, which makes ProcessReceivedMessage show the
		/// not-implemented warning. Assign a handler that returns true once it has handled the
		/// call.
		/// </summary>
		public VerifyInfo_ReqDelegate VerifyInfo_Req = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string uuid) { return false; };

		public delegate bool GetServerState_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public GetServerState_ReqDelegate GetServerState_Req = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) { return false; };

		public delegate bool ServerOnOff_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,  bool IsEnabled,  string key);
		public ServerOnOff_ReqDelegate ServerOnOff_Req = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool IsEnabled, string key) { return false; };
		/// <summary>
		/// Handles one incoming message. It returns false, with the read position put back, when no
		/// ID can be read or the ID is not one of the three here. It returns true once a known ID
		/// has been unpacked and passed to its delegate, whatever that delegate returned.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message with no known sender is still processed; the warning is the only reaction.
			if (remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// Saved so that an unreadable or unknown message is left at the read position it
			// arrived with.
			int __RmiIoffset = __msg.ReadOffset;
			Nettention.Proud.RmiID __rmiID = Nettention.Proud.RmiID.RmiID_None;
		if (!__msg.Read(out __rmiID))
		{
			__msg.ReadOffset = __RmiIoffset;
			return false;
		}

		switch((Nettention.Proud.RmiID)__rmiID)
		{
			case Common.VerifyInfo_Req:
			{

				// Each case builds a fresh RmiContext from the received packet, so the handler
				// sees this message's sender, relay flag, host tag, encryption and compression.
				Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
					string __uuid;
					Nettention.Proud.Marshaler.Read(__msg, out __uuid);

				// Runs after the last argument is read and before any hook or handler.
				core.PostCheckReadMessage(__msg, RmiName_VerifyInfo_Req);

				if(enableNotifyCallFromStub)
				{
					string __strLog = string.Empty;
					// The log text is each argument followed by a comma; a uuid of abc logs as
					// "abc,".
					__strLog += __uuid.ToString() + ",";
					NotifyCallFromStub(Common.VerifyInfo_Req, RmiName_First, __strLog);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __sum = new Nettention.Proud.BeforeRmiSummary();
					__sum.rmiID =  Common.VerifyInfo_Req;
					__sum.rmiName = RmiName_VerifyInfo_Req;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					BeforeRmiInvocation(__sum);
				}

				// This is the start time in ms. With profiling on, elapsedTime is the later
				// reading minus this one, for example 1005 - 1000 gives 5 ms spent in the handler.
				long __elapsedTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = VerifyInfo_Req(remote, __rmiContext, __uuid);
				if (!__ret) 
				{
					core.ShowNotImplementedRmiWarning(RmiName_VerifyInfo_Req);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __sum = new Nettention.Proud.AfterRmiSummary();
					__sum.rmiID = Common.VerifyInfo_Req;
					__sum.rmiName = RmiName_VerifyInfo_Req;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					__sum.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeMs;
					AfterRmiInvocation(__sum);
				}
				break;
			}
			case Common.GetServerState_Req:
			{

				Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;

				// There are no arguments to read, so the check follows the ID directly.
				core.PostCheckReadMessage(__msg, RmiName_GetServerState_Req);

				if(enableNotifyCallFromStub)
				{
					string __strLog = string.Empty;
					// The log string stays empty because the call carries no arguments.
					NotifyCallFromStub(Common.GetServerState_Req, RmiName_GetServerState_Req, __strLog);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __sum = new Nettention.Proud.BeforeRmiSummary();
					__sum.rmiID =  Common.GetServerState_Req;
					__sum.rmiName = RmiName_GetServerState_Req;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					BeforeRmiInvocation(__sum);
				}

				long __elapsedTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = GetServerState_Req(remote, __rmiContext);
				if (!__ret) 
				{
					core.ShowNotImplementedRmiWarning(RmiName_GetServerState_Req);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __sum = new Nettention.Proud.AfterRmiSummary();
					__sum.rmiID = Common.GetServerState_Req;
					__sum.rmiName = RmiName_GetServerState_Req;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					__sum.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeMs;
					AfterRmiInvocation(__sum);
				}
				break;
			}
			case Common.ServerOnOff_Req:
			{

				Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
					bool __IsEnabled;
					// IsEnabled is read before key, mirroring the Proxy's write order.
					Nettention.Proud.Marshaler.Read(__msg, out __IsEnabled);
					string __key;
					Nettention.Proud.Marshaler.Read(__msg, out __key);

				core.PostCheckReadMessage(__msg, RmiName_ServerOnOff_Req);

				if(enableNotifyCallFromStub)
				{
					string __strLog = string.Empty;
					// For IsEnabled true and key k1 the log text is "True,k1,", because
					// bool.ToString gives "True".
					__strLog += __IsEnabled.ToString() + ",";
					__strLog += __key.ToString() + ",";
					NotifyCallFromStub(Common.ServerOnOff_Req, RmiName_ServerOnOff_Req, __strLog);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __sum = new Nettention.Proud.BeforeRmiSummary();
					__sum.rmiID =  Common.ServerOnOff_Req;
					__sum.rmiName = RmiName_ServerOnOff_Req;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					BeforeRmiInvocation(__sum);
				}

				long __elapsedTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ServerOnOff_Req(remote, __rmiContext, __IsEnabled, __key);
				if (!__ret) 
				{
					core.ShowNotImplementedRmiWarning(RmiName_ServerOnOff_Req);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __sum = new Nettention.Proud.AfterRmiSummary();
					__sum.rmiID = Common.ServerOnOff_Req;
					__sum.rmiName = RmiName_ServerOnOff_Req;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					__sum.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeMs;
					AfterRmiInvocation(__sum);
				}
				break;
			}
			default:
				// For an unknown ID, the read position goes back before the ID and false reports
				// the message as not handled here.
				__msg.ReadOffset = __RmiIoffset;
				return false;
			}

			// Reached for every known ID, whatever its handler returned.
			return true;
		}

		/// <summary>
		/// Same Common table the Proxy returns, so both ends list the same ID set.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList
		{
			get
			{
				return Common.RmiIDList;
			}
		}
	}

}
