/*
 * Defines both ends of three server-to-client calls, with IDs 6101 to 6103 kept apart from the
 * 6201 to 6203 client-to-server set. Common holds the IDs. Proxy writes the ID and then each
 * argument into a Message and passes it to RmiSend. Stub's ProcessReceivedMessage reads the ID,
 * unpacks the same fields in the same order and invokes the matching public delegate field. The
 * two byte-list fields of ServerState_Notify go through NetCommon.LOMOnlineMarshaler instead of
 * Nettention.Proud.Marshaler, so that class must be used for them on both the writing and the
 * reading side.
 */
namespace Client2VS_S2C
{
	public class Common
	{
		/// <summary>
		/// The Proxy methods cast these literals directly as well, so a renumbered constant must
		/// also be changed in its sending methods.
		/// </summary>
		public const Nettention.Proud.RmiID ServerState_Notify = (Nettention.Proud.RmiID)6101;
		public const Nettention.Proud.RmiID GetServerState_Ack = (Nettention.Proud.RmiID)6102;
		public const Nettention.Proud.RmiID ServerOnOff_Ack = (Nettention.Proud.RmiID)6103;

		/// <summary>
		/// Returned by both Proxy and Stub GetRmiIDList; a new call needs its constant listed here
		/// too.
		/// </summary>
		public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]
		{
			ServerState_Notify, GetServerState_Ack, ServerOnOff_Ack, 
		};
	}

	///<summary>
	///Server to Client Proxy
	///<para>S2C Proxy는 Server에서 Client로 Message를 보낼 때 사용합니다.</para>
	///</summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
	/// <summary>
	///유저 시작시 로그인 시 필요한 정보를 전해줍니다.
	/// </summary>
	///<param name='Result'> 
	///<para>로그인 성공 : 0, 실패 : 1.</para>
	///</param>
	///<param name='encryptkey'> 
	///<para>AES 암호화키.</para>
	///</param>
	///<param name='firstvector'> 
	///<para>AES 기본 벡터.</para>
	///</param>
	///<param name='gatewayip'> 
	///<para>게이트 웨이 로그인 패킷 병목현상을 막기 위한 게이트웨이 서버의 IP.</para>
	///</param>
	///<param name='gatewayport'> 
	///<para>게이트 웨이 로그인 패킷 병목현상을 막기 위한 게이트웨이 서버의 포트.</para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		private const string RmiName_ServerState_Notify = "ServerState_Notify";
		private const string RmiName_First = "ServerState_Notify";
		/// <summary>
		/// Single-target form: it wraps remote in a one-element array and otherwise writes the same
		/// five fields as the array overload.
		/// </summary>
		public bool ServerState_Notify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte Result,  System.Collections.Generic.List<byte> encryptkey,  System.Collections.Generic.List<byte> firstvector,  string gatewayip,  ushort gatewayport)
{
Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6101;
			msg.Write(id);
			// The field order after the ID is Result, encryptkey, firstvector, gatewayip,
			// gatewayport, and the Stub's ServerState_Notify case reads them back in exactly this
			// order.
			Nettention.Proud.Marshaler.Write(msg, Result);
			// The two byte lists use NetCommon.LOMOnlineMarshaler, so its Read must match this
			// Write.
			NetCommon.LOMOnlineMarshaler.Write(msg, encryptkey);
			NetCommon.LOMOnlineMarshaler.Write(msg, firstvector);
			Nettention.Proud.Marshaler.Write(msg, gatewayip);
			// gatewayport is a ushort, so only ports 0 to 65535 can be sent.
			Nettention.Proud.Marshaler.Write(msg, gatewayport);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			// The bool from RmiSend is returned unchanged; nothing is retried here.
			return RmiSend(remotes, rmiContext, msg, RmiName_ServerState_Notify, Common.ServerState_Notify);
		}

	/// <summary>
	///유저 시작시 로그인 시 필요한 정보를 전해줍니다.
	/// </summary>
	///<param name='Result'> 
	///<para>로그인 성공 : 0, 실패 : 1.</para>
	///</param>
	///<param name='encryptkey'> 
	///<para>AES 암호화키.</para>
	///</param>
	///<param name='firstvector'> 
	///<para>AES 기본 벡터.</para>
	///</param>
	///<param name='gatewayip'> 
	///<para>게이트 웨이 로그인 패킷 병목현상을 막기 위한 게이트웨이 서버의 IP.</para>
	///</param>
	///<param name='gatewayport'> 
	///<para>게이트 웨이 로그인 패킷 병목현상을 막기 위한 게이트웨이 서버의 포트.</para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		public bool ServerState_Notify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte Result,  System.Collections.Generic.List<byte> encryptkey,  System.Collections.Generic.List<byte> firstvector,  string gatewayip,  ushort gatewayport)
		{
			Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6101;
			msg.Write(id);
			// Same five-field layout as the one-remote overload, sent to every host in remotes.
			Nettention.Proud.Marshaler.Write(msg, Result);
			NetCommon.LOMOnlineMarshaler.Write(msg, encryptkey);
			NetCommon.LOMOnlineMarshaler.Write(msg, firstvector);
			Nettention.Proud.Marshaler.Write(msg, gatewayip);
			Nettention.Proud.Marshaler.Write(msg, gatewayport);
			return RmiSend(remotes, rmiContext, msg, RmiName_ServerState_Notify, Common.ServerState_Notify);
		}

		private const string RmiName_GetServerState_Ack = "GetServerState_Ack";
		public bool GetServerState_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result)
{
Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6102;
			msg.Write(id);
			// The single result byte is the whole payload after the 6102 ID.
			Nettention.Proud.Marshaler.Write(msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend(remotes, rmiContext, msg, RmiName_GetServerState_Ack, Common.GetServerState_Ack);
		}

		public bool GetServerState_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result)
		{
			Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6102;
			msg.Write(id);
			// Same one-byte layout as the one-remote overload, sent to every host in remotes.
			Nettention.Proud.Marshaler.Write(msg, result);
			return RmiSend(remotes, rmiContext, msg, RmiName_GetServerState_Ack, Common.GetServerState_Ack);
		}

	/// <summary>
	///GM 시스템이 AckMessage가 정상적으로 왔는지 확인가능
	/// </summary>
	///<param name='result'> 
	///<para>1 : 아무 에러 없이 수행, 2 : 이미 서버가 켜져있음, 3: 이미 서버가 꺼져있음.</para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		private const string RmiName_ServerOnOff_Ack = "ServerOnOff_Ack";
		public bool ServerOnOff_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result)
{
Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6103;
			msg.Write(id);
			// The single result byte is the whole payload after the 6103 ID, and the Stub reads
			// exactly one byte back.
			Nettention.Proud.Marshaler.Write(msg, result);
			Nettention.Proud.HostID[] remotes = new Nettention.Proud.HostID[] { remote };
			return RmiSend(remotes, rmiContext, msg, RmiName_ServerOnOff_Ack, Common.ServerOnOff_Ack);
		}

	/// <summary>
	///GM 시스템이 AckMessage가 정상적으로 왔는지 확인가능
	/// </summary>
	///<param name='result'> 
	///<para>1 : 아무 에러 없이 수행, 2 : 이미 서버가 켜져있음, 3: 이미 서버가 꺼져있음.</para>
	///</param>
	///<returns>true on success, false on failure (bandwidth exceeding, disconnect, etc.)</returns>
		public bool ServerOnOff_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result)
		{
			Nettention.Proud.Message msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID id = (Nettention.Proud.RmiID)6103;
			msg.Write(id);
			Nettention.Proud.Marshaler.Write(msg, result);
			return RmiSend(remotes, rmiContext, msg, RmiName_ServerOnOff_Ack, Common.ServerOnOff_Ack);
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
	///Server to Client Stub
	///<para>S2C Stub는 Client에서 Server로부터 Message를 받을 때 사용합니다.</para>
	///</summary>
	public class Stub : Nettention.Proud.RmiStub
	{
		private const string RmiName_ServerState_Notify = "ServerState_Notify";
		private const string RmiName_First = "ServerState_Notify";
		private const string RmiName_GetServerState_Ack = "GetServerState_Ack";
		private const string RmiName_ServerOnOff_Ack = "ServerOnOff_Ack";

		/// <summary>
		/// Empty default bodies let ProcessReceivedMessage call these hooks without a null check;
		/// they run only when enableStubProfiling is set.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = delegate(Nettention.Proud.AfterRmiSummary summary) {};
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(Nettention.Proud.BeforeRmiSummary summary) {};

		public delegate bool ServerState_NotifyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,  byte Result,  System.Collections.Generic.List<byte> encryptkey,  System.Collections.Generic.List<byte> firstvector,  string gatewayip,  ushort gatewayport);
		/// <summary>
		/// Every default handler here returns false, which makes ProcessReceivedMessage show the
		/// not-implemented warning. A client should assign its own handler that returns true.
		/// </summary>
		public ServerState_NotifyDelegate ServerState_Notify = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, System.Collections.Generic.List<byte> encryptkey, System.Collections.Generic.List<byte> firstvector, string gatewayip, ushort gatewayport) { return false; };

		public delegate bool GetServerState_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,  byte result);
		public GetServerState_AckDelegate GetServerState_Ack = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result) { return false; };

		public delegate bool ServerOnOff_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext ,  byte result);
		public ServerOnOff_AckDelegate ServerOnOff_Ack = delegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result) { return false; };
		/// <summary>
		/// Handles one incoming message. It returns false, with the read position restored, if no
		/// ID can be read or the ID is not 6101, 6102 or 6103. It returns true after a known ID has
		/// been unpacked and passed to its delegate, whether or not that delegate returned true.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A message with no known sender is still processed; the warning is the only reaction.
			if (remote == Nettention.Proud.HostID.HostID_None)
				ShowUnknownHostIDWarning(remote);

			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			// Saved so that an unreadable or unknown message keeps the read position it arrived
			// with.
			int __RmiIoffset = __msg.ReadOffset;
			Nettention.Proud.RmiID __rmiID = Nettention.Proud.RmiID.RmiID_None;
		if (!__msg.Read(out __rmiID))
		{
			__msg.ReadOffset = __RmiIoffset;
			return false;
		}

		switch((Nettention.Proud.RmiID)__rmiID)
		{
			case Common.ServerState_Notify:
			{

				// Each case builds a fresh RmiContext from the received packet, so the handler
				// sees this message's sender, relay flag, host tag, encryption and compression.
				Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
					byte __Result;
					// The reads follow the Proxy's write order exactly: Result, both byte lists
					// through LOMOnlineMarshaler, then gatewayip and gatewayport.
					Nettention.Proud.Marshaler.Read(__msg, out __Result);
					System.Collections.Generic.List<byte> __encryptkey;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __encryptkey);
					System.Collections.Generic.List<byte> __firstvector;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __firstvector);
					string __gatewayip;
					Nettention.Proud.Marshaler.Read(__msg, out __gatewayip);
					ushort __gatewayport;
					Nettention.Proud.Marshaler.Read(__msg, out __gatewayport);

				// Runs after the last field is read and before the log, hooks or handler.
				core.PostCheckReadMessage(__msg, RmiName_ServerState_Notify);

				if(enableNotifyCallFromStub)
				{
					string __strLog = string.Empty;
					__strLog += __Result.ToString() + ",";
					// List<byte>.ToString returns the type name, so the logged text for the two
					// lists carries no byte values. Result 0 and port 7000 give text starting
					// "0,System.Collections.Generic.List`1[System.Byte]," and ending "7000,".
					__strLog += __encryptkey.ToString() + ",";
					__strLog += __firstvector.ToString() + ",";
					__strLog += __gatewayip.ToString() + ",";
					__strLog += __gatewayport.ToString() + ",";
					NotifyCallFromStub(Common.ServerState_Notify, RmiName_First, __strLog);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __sum = new Nettention.Proud.BeforeRmiSummary();
					__sum.rmiID =  Common.ServerState_Notify;
					__sum.rmiName = RmiName_ServerState_Notify;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					BeforeRmiInvocation(__sum);
				}

				// This is the start time in ms. elapsedTime is the later reading minus this one,
				// for example 2040 - 2000 gives 40 ms spent in the handler.
				long __elapsedTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				bool __ret = ServerState_Notify(remote, __rmiContext, __Result, __encryptkey, __firstvector, __gatewayip, __gatewayport);
				if (!__ret) 
				{
					// Shown whenever the handler returns false, so a handler that rejects a
					// message will also produce this warning.
					core.ShowNotImplementedRmiWarning(RmiName_ServerState_Notify);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __sum = new Nettention.Proud.AfterRmiSummary();
					__sum.rmiID = Common.ServerState_Notify;
					__sum.rmiName = RmiName_ServerState_Notify;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					__sum.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeMs;
					AfterRmiInvocation(__sum);
				}
				break;
			}
			case Common.GetServerState_Ack:
			{

				Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
					byte __result;
					// The one result byte is the whole payload; a result of 1 logs as "1,".
					Nettention.Proud.Marshaler.Read(__msg, out __result);

				// Runs after the single byte is read and before the log, hooks or handler.
				core.PostCheckReadMessage(__msg, RmiName_GetServerState_Ack);

				if(enableNotifyCallFromStub)
				{
					string __strLog = string.Empty;
					__strLog += __result.ToString() + ",";
					NotifyCallFromStub(Common.GetServerState_Ack, RmiName_GetServerState_Ack, __strLog);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __sum = new Nettention.Proud.BeforeRmiSummary();
					__sum.rmiID =  Common.GetServerState_Ack;
					__sum.rmiName = RmiName_GetServerState_Ack;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					BeforeRmiInvocation(__sum);
				}

				long __elapsedTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// The handler gets the same remote that was checked against HostID_None above,
				// plus the fresh context.
				bool __ret = GetServerState_Ack(remote, __rmiContext, __result);
				if (!__ret) 
				{
					core.ShowNotImplementedRmiWarning(RmiName_GetServerState_Ack);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __sum = new Nettention.Proud.AfterRmiSummary();
					__sum.rmiID = Common.GetServerState_Ack;
					__sum.rmiName = RmiName_GetServerState_Ack;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					__sum.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __elapsedTimeMs;
					AfterRmiInvocation(__sum);
				}
				break;
			}
			case Common.ServerOnOff_Ack:
			{

				Nettention.Proud.RmiContext __rmiContext = new Nettention.Proud.RmiContext();
				__rmiContext.sentFrom = pa.RemoteHostID;
				__rmiContext.relayed = pa.IsRelayed;
				__rmiContext.hostTag = hostTag;
				__rmiContext.encryptMode = pa.EncryptMode;
				__rmiContext.compressMode = pa.CompressMode;
					byte __result;
					// The one result byte is the whole payload, read in the same way as in the
					// GetServerState_Ack case.
					Nettention.Proud.Marshaler.Read(__msg, out __result);

				core.PostCheckReadMessage(__msg, RmiName_ServerOnOff_Ack);

				if(enableNotifyCallFromStub)
				{
					string __strLog = string.Empty;
					// A result of 2 logs as "2,".
					__strLog += __result.ToString() + ",";
					NotifyCallFromStub(Common.ServerOnOff_Ack, RmiName_ServerOnOff_Ack, __strLog);
				}
				if(enableStubProfiling)
				{
					Nettention.Proud.BeforeRmiSummary __sum = new Nettention.Proud.BeforeRmiSummary();
					__sum.rmiID =  Common.ServerOnOff_Ack;
					__sum.rmiName = RmiName_ServerOnOff_Ack;
					__sum.hostID = remote;
					__sum.hostTag = hostTag;
					BeforeRmiInvocation(__sum);
				}

				long __elapsedTimeMs = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
				// This handler decides what each result value means; the stub passes the byte
				// through unchanged.
				bool __ret = ServerOnOff_Ack(remote, __rmiContext, __result);
				if (!__ret) 
				{
					core.ShowNotImplementedRmiWarning(RmiName_ServerOnOff_Ack);
				}
				if (enableStubProfiling)
				{
					Nettention.Proud.AfterRmiSummary __sum = new Nettention.Proud.AfterRmiSummary();
					__sum.rmiID = Common.ServerOnOff_Ack;
					__sum.rmiName = RmiName_ServerOnOff_Ack;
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
