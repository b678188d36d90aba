/*
 * Carries client-to-gateway requests (five login variants and a server join) over ProudNet RMI.
 * Proxy turns each call into a Message that starts with its RmiID, marshals the arguments in
 * parameter order and passes it to RmiSend. On the receiving side, Stub reads the RmiID,
 * unmarshals the same fields in the same order and calls the matching delegate field. Common holds
 * the shared ID constants and the list that both classes return from GetRmiIDList. The ID set and
 * each call's field order are the wire contract, so both ends must keep them identical. A Stub
 * does nothing useful until its delegate fields are replaced with handlers that return true.
 */
using System;
using Nettention.Proud;

// Client2GTS::C2S (client to gateway server), written in the form of the other generated ProudNet protocols
// (ClientDedi_S2C/Stub.cs, Client2GS_C2S.cs) from its callers: NetworkMgr, SH_AppEntry, Stub_GTS2C (Stub_GTS.cs).
namespace Client2GTS_C2S
{
	/// <summary>
	/// Shared by Proxy and Stub: the constants are the case labels the Stub dispatches on, and
	/// RmiIDList is the array both classes hand to the library through GetRmiIDList.
	/// </summary>
	public class Common
	{
		// RmiIDs of Client2GTS: they stand nowhere in the original source, so they were chosen here:
		// C2S 21001..21006 and S2C 22001..22011, a range that no other Common (VS 61xx/62xx, P2P 100xx, AS 31xxx/32xxx,
		// Dedi 36xxx/37xxx, GS 40xxx/41xxx) uses. Client and servers stand-in share this file, so both ends agree.
		public const RmiID Login_Req = (RmiID)21001;
		public const RmiID Login_RalraTia_Req = (RmiID)21002;
		public const RmiID Login_DemoAccount_Req = (RmiID)21003;
		public const RmiID Login_Google_Req = (RmiID)21004;
		public const RmiID Login_Facebook_Req = (RmiID)21005;
		/// <summary>
		/// A new request needs a constant here, an entry in RmiIDList, a Proxy overload pair and a
		/// Stub case, all using the same number.
		/// </summary>
		public const RmiID JoinServer_Req = (RmiID)21006;

		/// <summary>
		/// Holds exactly the six C2S IDs declared above, in declaration order.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[]
		{
			Login_Req,
			Login_RalraTia_Req,
			Login_DemoAccount_Req,
			Login_Google_Req,
			Login_Facebook_Req,
			JoinServer_Req,
		};
	}

	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// These names are passed to RmiSend together with each ID and spell the same as the Proxy
		/// method names.
		/// </summary>
		private const string RmiName_Login_Req = "Login_Req";
		private const string RmiName_First = "Login_Req";
		private const string RmiName_Login_RalraTia_Req = "Login_RalraTia_Req";
		private const string RmiName_Login_DemoAccount_Req = "Login_DemoAccount_Req";
		private const string RmiName_Login_Google_Req = "Login_Google_Req";
		private const string RmiName_Login_Facebook_Req = "Login_Facebook_Req";
		private const string RmiName_JoinServer_Req = "JoinServer_Req";
		public Proxy()
		{
		}
		/// <summary>
		/// Single-host overload: it wraps remote in a one-element array and then goes through the
		/// same RmiSend path as the array overload, so the bytes sent are identical.
		/// </summary>
		public bool Login_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string AccountID, string Password, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			// The ID is written as the literal 21001 rather than Common.Login_Req, so changing the
			// constant in Common alone would make the Stub stop matching this call.
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21001;
			// The ID goes first because Stub.ProcessReceivedMessage reads it before anything else
			// to choose a case.
			__msg.Write( __rmiID );
			// Fields are written in the order AccountID, Password, LogInCategory, and the Stub's
			// Login_Req case reads them back in that order; reordering one side alone shifts every
			// later field.
			Nettention.Proud.Marshaler.Write( __msg , AccountID );
			Nettention.Proud.Marshaler.Write( __msg , Password );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			// The bool is RmiSend's own result; this method does not retry or inspect it.
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Login_Req, (Nettention.Proud.RmiID)21001);
		}
		/// <summary>
		/// Array overload for sending the same request to several hosts; the message body is built
		/// exactly as in the single-host form.
		/// </summary>
		public bool Login_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string AccountID, string Password, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21001;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , AccountID );
			Nettention.Proud.Marshaler.Write( __msg , Password );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Login_Req, (Nettention.Proud.RmiID)21001);
		}
		/// <summary>
		/// Four fields on the wire: three strings (id, SSO value, UUID), then the category byte.
		/// </summary>
		public bool Login_RalraTia_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string RalraTiaID, string RalraTiaSSO, string UUID, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21002;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , RalraTiaID );
			Nettention.Proud.Marshaler.Write( __msg , RalraTiaSSO );
			Nettention.Proud.Marshaler.Write( __msg , UUID );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Login_RalraTia_Req, (Nettention.Proud.RmiID)21002);
		}
		public bool Login_RalraTia_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string RalraTiaID, string RalraTiaSSO, string UUID, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21002;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , RalraTiaID );
			Nettention.Proud.Marshaler.Write( __msg , RalraTiaSSO );
			Nettention.Proud.Marshaler.Write( __msg , UUID );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Login_RalraTia_Req, (Nettention.Proud.RmiID)21002);
		}
		/// <summary>
		/// Unlike the other login calls, the demo login carries no category byte, and its Stub case
		/// reads exactly two strings.
		/// </summary>
		public bool Login_DemoAccount_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string PhoneNumber, string UUID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , PhoneNumber );
			Nettention.Proud.Marshaler.Write( __msg , UUID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Login_DemoAccount_Req, (Nettention.Proud.RmiID)21003);
		}
		public bool Login_DemoAccount_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string PhoneNumber, string UUID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , PhoneNumber );
			Nettention.Proud.Marshaler.Write( __msg , UUID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Login_DemoAccount_Req, (Nettention.Proud.RmiID)21003);
		}
		/// <summary>
		/// Google and Facebook logins share one layout (id string, user name, category byte), so
		/// only the RmiID, 21004 here and 21005 below, tells them apart on the wire.
		/// </summary>
		public bool Login_Google_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string GoogleID, string UserName, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , GoogleID );
			Nettention.Proud.Marshaler.Write( __msg , UserName );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Login_Google_Req, (Nettention.Proud.RmiID)21004);
		}
		public bool Login_Google_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string GoogleID, string UserName, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , GoogleID );
			Nettention.Proud.Marshaler.Write( __msg , UserName );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Login_Google_Req, (Nettention.Proud.RmiID)21004);
		}
		public bool Login_Facebook_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string FacebookID, string UserName, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , FacebookID );
			Nettention.Proud.Marshaler.Write( __msg , UserName );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Login_Facebook_Req, (Nettention.Proud.RmiID)21005);
		}
		public bool Login_Facebook_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string FacebookID, string UserName, byte LogInCategory)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , FacebookID );
			Nettention.Proud.Marshaler.Write( __msg , UserName );
			Nettention.Proud.Marshaler.Write( __msg , LogInCategory );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Login_Facebook_Req, (Nettention.Proud.RmiID)21005);
		}
		/// <summary>
		/// JoinServer carries a single string, ShardName.
		/// </summary>
		public bool JoinServer_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string ShardName)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , ShardName );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_JoinServer_Req, (Nettention.Proud.RmiID)21006);
		}
		public bool JoinServer_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string ShardName)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)21006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , ShardName );
			return RmiSend(remotes, rmiContext, __msg, RmiName_JoinServer_Req, (Nettention.Proud.RmiID)21006);
		}
		/// <summary>
		/// Returns the same Common.RmiIDList array that the Stub reports.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()  {	return Common.RmiIDList;   }
	}

	/// <summary>
	/// Each public delegate field is the handler for one RMI and is meant to be reassigned by
	/// whoever attaches the stub; ProcessReceivedMessage decodes a message and calls the matching
	/// field.
	/// </summary>
	public class Stub : RmiStub
	{
		/// <summary>
		/// Each signature repeats the Proxy parameters after remote and rmiContext; the bool return
		/// tells the stub whether the call was handled.
		/// </summary>
		public delegate bool Login_ReqDelegate( HostID remote, RmiContext rmiContext , string AccountID , string Password , byte LogInCategory );
		public delegate bool Login_RalraTia_ReqDelegate( HostID remote, RmiContext rmiContext , string RalraTiaID , string RalraTiaSSO , string UUID , byte LogInCategory );
		public delegate bool Login_DemoAccount_ReqDelegate( HostID remote, RmiContext rmiContext , string PhoneNumber , string UUID );
		public delegate bool Login_Google_ReqDelegate( HostID remote, RmiContext rmiContext , string GoogleID , string UserName , byte LogInCategory );
		public delegate bool Login_Facebook_ReqDelegate( HostID remote, RmiContext rmiContext , string FacebookID , string UserName , byte LogInCategory );
		public delegate bool JoinServer_ReqDelegate( HostID remote, RmiContext rmiContext , string ShardName );

		/// <summary>
		/// These names label the not-implemented warnings, the call notifications and the profiling
		/// summaries for each RMI.
		/// </summary>
		const string RmiName_Login_Req = "Login_Req";
		const string RmiName_First = "Login_Req";
		const string RmiName_Login_RalraTia_Req = "Login_RalraTia_Req";
		const string RmiName_Login_DemoAccount_Req = "Login_DemoAccount_Req";
		const string RmiName_Login_Google_Req = "Login_Google_Req";
		const string RmiName_Login_Facebook_Req = "Login_Facebook_Req";
		const string RmiName_JoinServer_Req = "JoinServer_Req";

		/// <summary>
		/// These hooks run only when enableStubProfiling is set; the defaults do nothing.
		/// </summary>
		public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((method) => { }) ;
		public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((method) => { }) ;
		/// <summary>
		/// The default returns false, so while Login_Req is unassigned every incoming Login_Req
		/// triggers ShowNotImplementedRmiWarning; the message still counts as processed.
		/// </summary>
		public Login_ReqDelegate Login_Req = new Login_ReqDelegate(
			(remote,rmiContext, AccountID, Password, LogInCategory) =>
			{
				return false;
			});
		public Login_RalraTia_ReqDelegate Login_RalraTia_Req = new Login_RalraTia_ReqDelegate(
			(remote,rmiContext, RalraTiaID, RalraTiaSSO, UUID, LogInCategory) =>
			{
				return false;
			});
		public Login_DemoAccount_ReqDelegate Login_DemoAccount_Req = new Login_DemoAccount_ReqDelegate(
			(remote,rmiContext, PhoneNumber, UUID) =>
			{
				return false;
			});
		public Login_Google_ReqDelegate Login_Google_Req = new Login_Google_ReqDelegate(
			(remote,rmiContext, GoogleID, UserName, LogInCategory) =>
			{
				return false;
			});
		public Login_Facebook_ReqDelegate Login_Facebook_Req = new Login_Facebook_ReqDelegate(
			(remote,rmiContext, FacebookID, UserName, LogInCategory) =>
			{
				return false;
			});
		/// <summary>
		/// All six defaults behave the same way; assigning a handler that returns true is what
		/// silences the warning for that RMI.
		/// </summary>
		public JoinServer_ReqDelegate JoinServer_Req = new JoinServer_ReqDelegate(
			(remote,rmiContext, ShardName) =>
			{
				return false;
			});

		public Stub()
		{
		}
		/// <summary>
		/// Returns true as soon as the RmiID matches a known case, whatever the handler returned.
		/// Returns false, with the read position restored, when the ID cannot be read or is not one
		/// of the six.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, Object hostTag)
		{
			HostID remote = pa.RemoteHostID;
			// A HostID_None sender only produces a warning; processing continues with remote still
			// HostID_None.
			if (remote == HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}
			Message __msg = pa.ReadOnlyMessage;
			// Saved so that every false return can leave the message's read position where it was
			// on entry.
			int __originalReadOffset = __msg.ReadOffset;
			RmiID __rmiID;
			// Reading fails when the message is too short to hold an RmiID; the offset is put back
			// before giving up.
			if (__msg.Read(out __rmiID) == false)
			{
				__msg.ReadOffset = __originalReadOffset;
				return false;
			}
			// Case labels are the Common constants, so the literal IDs the Proxy writes must equal
			// them for a call to land in the right case.
			switch (__rmiID)
			{
				case Common.Login_Req:
#region Stub for Login_Req
					{
					// The context passes receive-side details (sender, relay flag, host tag,
					// encryption and compression mode) to the handler.
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __AccountID;
					// These reads mirror the writes in Proxy.Login_Req in count, type and order.
					Marshaler.Read(__msg, out __AccountID);
					string __Password;
					Marshaler.Read(__msg, out __Password);
					byte __LogInCategory;
					Marshaler.Read(__msg, out __LogInCategory);
					// Called after the last field is read, handing core the message and the RMI
					// name for its post-read check.
					core.PostCheckReadMessage(__msg, RmiName_Login_Req);
					
					// The notify text is each field's ToString followed by a comma, all
					// concatenated: AccountID "a", Password "b" and category 3 give "a,b,3,".
					if (enableNotifyCallFromStub)
					{
						string __s_AccountID = String.Empty;
						__s_AccountID += __AccountID.ToString() + ",";
						string __s_Password = String.Empty;
						__s_Password += __Password.ToString() + ",";
						string __s_LogInCategory = String.Empty;
						__s_LogInCategory += __LogInCategory.ToString() + ",";
						NotifyCallFromStub(Common.Login_Req, RmiName_Login_Req, __s_AccountID + __s_Password + __s_LogInCategory );
					}
					
					// The before-summary carries only the ID, name, host and tag; timing is
					// recorded in the after-summary.
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Login_Req;
						before.rmiName = RmiName_Login_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					// The start time is taken after the before-hook, so elapsedTime covers the
					// handler call and any not-implemented warning but not the before-hook.
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					bool __ret = Login_Req( remote, __ctx, __AccountID, __Password, __LogInCategory );
					// A false result only raises a warning; it does not change the true returned
					// below.
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Login_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Login_Req;
						after.rmiName = RmiName_Login_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						// The difference between two PreciseCurrentTime.GetTimeMs readings, in the
						// units that call returns.
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// Returned even when the handler reported false, so an unimplemented handler
					// never makes the message look unrecognized.
					return true;
#endregion
				// The cases below repeat the Login_Req steps: build the context, read the fields,
				// post-check, notify, profile, invoke. Only the fields and the names differ.
				case Common.Login_RalraTia_Req:
#region Stub for Login_RalraTia_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads id, SSO value, UUID, then the category byte, matching
					// Proxy.Login_RalraTia_Req.
					string __RalraTiaID;
					Marshaler.Read(__msg, out __RalraTiaID);
					string __RalraTiaSSO;
					Marshaler.Read(__msg, out __RalraTiaSSO);
					string __UUID;
					Marshaler.Read(__msg, out __UUID);
					byte __LogInCategory;
					Marshaler.Read(__msg, out __LogInCategory);
					core.PostCheckReadMessage(__msg, RmiName_Login_RalraTia_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_RalraTiaID = String.Empty;
						__s_RalraTiaID += __RalraTiaID.ToString() + ",";
						string __s_RalraTiaSSO = String.Empty;
						__s_RalraTiaSSO += __RalraTiaSSO.ToString() + ",";
						string __s_UUID = String.Empty;
						__s_UUID += __UUID.ToString() + ",";
						string __s_LogInCategory = String.Empty;
						__s_LogInCategory += __LogInCategory.ToString() + ",";
						NotifyCallFromStub(Common.Login_RalraTia_Req, RmiName_Login_RalraTia_Req, __s_RalraTiaID + __s_RalraTiaSSO + __s_UUID + __s_LogInCategory );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Login_RalraTia_Req;
						before.rmiName = RmiName_Login_RalraTia_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// All four decoded values are passed in the same order as the delegate's
					// parameters.
					bool __ret = Login_RalraTia_Req( remote, __ctx, __RalraTiaID, __RalraTiaSSO, __UUID, __LogInCategory );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Login_RalraTia_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Login_RalraTia_Req;
						after.rmiName = RmiName_Login_RalraTia_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// The demo-login case reads exactly two strings and no category byte.
				case Common.Login_DemoAccount_Req:
#region Stub for Login_DemoAccount_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Order matches Proxy.Login_DemoAccount_Req: phone number first, then UUID.
					string __PhoneNumber;
					Marshaler.Read(__msg, out __PhoneNumber);
					string __UUID;
					Marshaler.Read(__msg, out __UUID);
					core.PostCheckReadMessage(__msg, RmiName_Login_DemoAccount_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_PhoneNumber = String.Empty;
						__s_PhoneNumber += __PhoneNumber.ToString() + ",";
						string __s_UUID = String.Empty;
						__s_UUID += __UUID.ToString() + ",";
						NotifyCallFromStub(Common.Login_DemoAccount_Req, RmiName_Login_DemoAccount_Req, __s_PhoneNumber + __s_UUID );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Login_DemoAccount_Req;
						before.rmiName = RmiName_Login_DemoAccount_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Same handling as the other cases: a false result only raises a warning.
					bool __ret = Login_DemoAccount_Req( remote, __ctx, __PhoneNumber, __UUID );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Login_DemoAccount_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Login_DemoAccount_Req;
						after.rmiName = RmiName_Login_DemoAccount_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Google case; same field layout as the Facebook case below.
				case Common.Login_Google_Req:
#region Stub for Login_Google_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads id, user name, then category, in Proxy.Login_Google_Req order.
					string __GoogleID;
					Marshaler.Read(__msg, out __GoogleID);
					string __UserName;
					Marshaler.Read(__msg, out __UserName);
					byte __LogInCategory;
					Marshaler.Read(__msg, out __LogInCategory);
					core.PostCheckReadMessage(__msg, RmiName_Login_Google_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_GoogleID = String.Empty;
						__s_GoogleID += __GoogleID.ToString() + ",";
						string __s_UserName = String.Empty;
						__s_UserName += __UserName.ToString() + ",";
						string __s_LogInCategory = String.Empty;
						__s_LogInCategory += __LogInCategory.ToString() + ",";
						NotifyCallFromStub(Common.Login_Google_Req, RmiName_Login_Google_Req, __s_GoogleID + __s_UserName + __s_LogInCategory );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Login_Google_Req;
						before.rmiName = RmiName_Login_Google_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					bool __ret = Login_Google_Req( remote, __ctx, __GoogleID, __UserName, __LogInCategory );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Login_Google_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Login_Google_Req;
						after.rmiName = RmiName_Login_Google_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Facebook case; it is distinguished from Google only by the RmiID it was switched
				// on.
				case Common.Login_Facebook_Req:
#region Stub for Login_Facebook_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads id, user name, then category, in Proxy.Login_Facebook_Req order.
					string __FacebookID;
					Marshaler.Read(__msg, out __FacebookID);
					string __UserName;
					Marshaler.Read(__msg, out __UserName);
					byte __LogInCategory;
					Marshaler.Read(__msg, out __LogInCategory);
					core.PostCheckReadMessage(__msg, RmiName_Login_Facebook_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_FacebookID = String.Empty;
						__s_FacebookID += __FacebookID.ToString() + ",";
						string __s_UserName = String.Empty;
						__s_UserName += __UserName.ToString() + ",";
						string __s_LogInCategory = String.Empty;
						__s_LogInCategory += __LogInCategory.ToString() + ",";
						NotifyCallFromStub(Common.Login_Facebook_Req, RmiName_Login_Facebook_Req, __s_FacebookID + __s_UserName + __s_LogInCategory );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Login_Facebook_Req;
						before.rmiName = RmiName_Login_Facebook_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					bool __ret = Login_Facebook_Req( remote, __ctx, __FacebookID, __UserName, __LogInCategory );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Login_Facebook_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Login_Facebook_Req;
						after.rmiName = RmiName_Login_Facebook_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// JoinServer case, with one string field.
				case Common.JoinServer_Req:
#region Stub for JoinServer_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// The only field; the post-check follows straight after it.
					string __ShardName;
					Marshaler.Read(__msg, out __ShardName);
					core.PostCheckReadMessage(__msg, RmiName_JoinServer_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ShardName = String.Empty;
						__s_ShardName += __ShardName.ToString() + ",";
						NotifyCallFromStub(Common.JoinServer_Req, RmiName_JoinServer_Req, __s_ShardName );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.JoinServer_Req;
						before.rmiName = RmiName_JoinServer_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the shard name exactly as the client sent it.
					bool __ret = JoinServer_Req( remote, __ctx, __ShardName );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_JoinServer_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.JoinServer_Req;
						after.rmiName = RmiName_JoinServer_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
			}
			// Reached only when the ID matches no case; restoring the offset leaves the message
			// exactly as it arrived before false is returned.
			__msg.ReadOffset = __originalReadOffset;
			return false;
		}

		/// <summary>
		/// Property form of the ID list; it returns the same Common.RmiIDList array that Proxy's
		/// GetRmiIDList method returns.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
	}
}
