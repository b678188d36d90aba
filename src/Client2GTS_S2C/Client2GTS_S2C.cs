/*
 * Carries eleven remote calls from one host to its peers over ProudNet, each identified by a fixed
 * RmiID between 22001 and 22011. On the sending side, Proxy packs the RmiID and the call's
 * arguments into a Message, in a fixed order, and passes it to RmiSend. On the receiving side,
 * Stub.ProcessReceivedMessage reads the RmiID, decodes the arguments in the same order, and calls
 * a replaceable delegate field. Common holds the IDs that both classes share. The order and types
 * of the arguments are the only wire contract, because no field is labelled in the message.
 */
using System;
using Nettention.Proud;

// Client2GTS::S2C (gateway server to client), written in the form of the other generated ProudNet protocols
// (ClientDedi_S2C/Stub.cs, Client2GS_C2S.cs) from its callers: NetworkMgr, SH_AppEntry, Stub_GTS2C (Stub_GTS.cs).
namespace Client2GTS_S2C
{
	/// <summary>
	/// Holds the ID table shared by Proxy and Stub. Stub.ProcessReceivedMessage switches on these
	/// constants, so a message is dispatched only if its ID appears here.
	/// </summary>
	public class Common
	{
		// RmiIDs of Client2GTS: they stand nowhere in the original source, so they were chosen here:
		// C2S 21001..21006 and S2C 22001..22011, a range that no other Common (VS 61xx/62xx, P2P 100xx, AS 31xxx/32xxx,
		// Dedi 36xxx/37xxx, GS 40xxx/41xxx) uses. Client and servers stand-in share this file, so both ends agree.
		public const RmiID Login_Ack = (RmiID)22001;
		public const RmiID JoinServer_Ack = (RmiID)22002;
		public const RmiID RegistAccountID_Ack = (RmiID)22003;
		public const RmiID SendMailforPassword_Ack = (RmiID)22004;
		public const RmiID ChangePassword_Ack = (RmiID)22005;
		public const RmiID SendMailforAuthenticode_Ack = (RmiID)22006;
		public const RmiID CheckGameVersion_Ack = (RmiID)22007;
		public const RmiID AdditionalInfo_Req = (RmiID)22008;
		public const RmiID ToolCommand_Ack = (RmiID)22009;
		public const RmiID ConvertDemoToRealAccount_Ack = (RmiID)22010;
		public const RmiID CheckGusetAccount_Ack = (RmiID)22011;

		/// <summary>
		/// Both Proxy.GetRmiIDList and Stub.GetRmiIDList return this one array instance, so it must
		/// list every ID the two classes handle. Here that is eleven entries, one per constant
		/// above.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[]
		{
			Login_Ack,
			JoinServer_Ack,
			RegistAccountID_Ack,
			SendMailforPassword_Ack,
			ChangePassword_Ack,
			SendMailforAuthenticode_Ack,
			CheckGameVersion_Ack,
			AdditionalInfo_Req,
			ToolCommand_Ack,
			ConvertDemoToRealAccount_Ack,
			CheckGusetAccount_Ack,
		};
	}

	/// <summary>
	/// Sending side. Each call has two overloads: one takes a single HostID and wraps it in a
	/// one-element array, and one takes an array of HostIDs. Both write the RmiID first and then
	/// the arguments in parameter order, and both return the bool that RmiSend gives back.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// These names go to RmiSend alongside the numeric ID. They label the call by name, while
		/// the ID alone decides the dispatch on the receiving end.
		/// </summary>
		private const string RmiName_Login_Ack = "Login_Ack";
		private const string RmiName_First = "Login_Ack";
		private const string RmiName_JoinServer_Ack = "JoinServer_Ack";
		private const string RmiName_RegistAccountID_Ack = "RegistAccountID_Ack";
		private const string RmiName_SendMailforPassword_Ack = "SendMailforPassword_Ack";
		private const string RmiName_ChangePassword_Ack = "ChangePassword_Ack";
		private const string RmiName_SendMailforAuthenticode_Ack = "SendMailforAuthenticode_Ack";
		private const string RmiName_CheckGameVersion_Ack = "CheckGameVersion_Ack";
		private const string RmiName_AdditionalInfo_Req = "AdditionalInfo_Req";
		private const string RmiName_ToolCommand_Ack = "ToolCommand_Ack";
		private const string RmiName_ConvertDemoToRealAccount_Ack = "ConvertDemoToRealAccount_Ack";
		private const string RmiName_CheckGusetAccount_Ack = "CheckGusetAccount_Ack";
		public Proxy()
		{
		}
		/// <summary>
		/// Wire order is RmiID 22001, then Result through the standard Marshaler, then Shards
		/// through NetCommon.MyMarshaler. Stub reads Shards back with that same custom marshaler,
		/// so the two sides must stay paired.
		/// </summary>
		public bool Login_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, NetCommon.ListString Shards)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22001;
			// The RmiID must be written before any argument, because Stub.ProcessReceivedMessage
			// reads it first to choose how to decode the rest.
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			NetCommon.MyMarshaler.Write( __msg , Shards );
			// RmiSend accepts only an array of targets, so the single remote is wrapped in a
			// one-element array. The array overload below skips this step.
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Login_Ack, (Nettention.Proud.RmiID)22001);
		}
		/// <summary>
		/// Sends the same payload to every HostID in remotes with one RmiSend call. The message is
		/// built once, not once per host.
		/// </summary>
		public bool Login_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, NetCommon.ListString Shards)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22001;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			NetCommon.MyMarshaler.Write( __msg , Shards );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Login_Ack, (Nettention.Proud.RmiID)22001);
		}
		/// <summary>
		/// Wire order is Result (byte), token (ulong), IP (string), Port (ushort). The Stub's
		/// JoinServer_Ack case reads in exactly this order. Swapping two writes would make the
		/// reader decode bytes as the wrong fields, with no error at the point of the swap.
		/// </summary>
		public bool JoinServer_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, ulong token, string IP, ushort Port)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22002;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.Marshaler.Write( __msg , token );
			Nettention.Proud.Marshaler.Write( __msg , IP );
			Nettention.Proud.Marshaler.Write( __msg , Port );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_JoinServer_Ack, (Nettention.Proud.RmiID)22002);
		}
		/// <summary>
		/// Same layout as the single-remote JoinServer_Ack above, sent to all hosts in remotes.
		/// </summary>
		public bool JoinServer_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, ulong token, string IP, ushort Port)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22002;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.Marshaler.Write( __msg , token );
			Nettention.Proud.Marshaler.Write( __msg , IP );
			Nettention.Proud.Marshaler.Write( __msg , Port );
			return RmiSend(remotes, rmiContext, __msg, RmiName_JoinServer_Ack, (Nettention.Proud.RmiID)22002);
		}
		/// <summary>
		/// The payload is one byte, Result, after the RmiID.
		/// </summary>
		public bool RegistAccountID_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RegistAccountID_Ack, (Nettention.Proud.RmiID)22003);
		}
		/// <summary>
		/// Same one-byte payload, sent to every host in remotes.
		/// </summary>
		public bool RegistAccountID_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RegistAccountID_Ack, (Nettention.Proud.RmiID)22003);
		}
		/// <summary>
		/// Result is an int here, while Login_Ack, JoinServer_Ack and RegistAccountID_Ack send a
		/// byte. The Stub reads an int for this ID, so the type must change on both sides together.
		/// </summary>
		public bool SendMailforPassword_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SendMailforPassword_Ack, (Nettention.Proud.RmiID)22004);
		}
		/// <summary>
		/// Same int payload as the overload above, sent to each listed host.
		/// </summary>
		public bool SendMailforPassword_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SendMailforPassword_Ack, (Nettention.Proud.RmiID)22004);
		}
		/// <summary>
		/// The payload is an int Result, matching the int read in the Stub's ChangePassword_Ack
		/// case.
		/// </summary>
		public bool ChangePassword_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ChangePassword_Ack, (Nettention.Proud.RmiID)22005);
		}
		/// <summary>
		/// Array form of ChangePassword_Ack, with an identical payload.
		/// </summary>
		public bool ChangePassword_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ChangePassword_Ack, (Nettention.Proud.RmiID)22005);
		}
		/// <summary>
		/// The payload is an int Result, the same shape as ChangePassword_Ack but with RmiID 22006.
		/// </summary>
		public bool SendMailforAuthenticode_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SendMailforAuthenticode_Ack, (Nettention.Proud.RmiID)22006);
		}
		/// <summary>
		/// Array form of SendMailforAuthenticode_Ack.
		/// </summary>
		public bool SendMailforAuthenticode_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SendMailforAuthenticode_Ack, (Nettention.Proud.RmiID)22006);
		}
		/// <summary>
		/// The payload is a byte Result under RmiID 22007.
		/// </summary>
		public bool CheckGameVersion_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22007;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_CheckGameVersion_Ack, (Nettention.Proud.RmiID)22007);
		}
		/// <summary>
		/// Array form of CheckGameVersion_Ack.
		/// </summary>
		public bool CheckGameVersion_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22007;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			return RmiSend(remotes, rmiContext, __msg, RmiName_CheckGameVersion_Ack, (Nettention.Proud.RmiID)22007);
		}
		/// <summary>
		/// Takes no arguments, so the message holds only the RmiID. The Stub's case for it reads
		/// nothing after the ID.
		/// </summary>
		public bool AdditionalInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22008;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AdditionalInfo_Req, (Nettention.Proud.RmiID)22008);
		}
		/// <summary>
		/// Array form of AdditionalInfo_Req; the message again holds only the RmiID.
		/// </summary>
		public bool AdditionalInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22008;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_AdditionalInfo_Req, (Nettention.Proud.RmiID)22008);
		}
		/// <summary>
		/// Wire order is Command (int), Result (byte), Message (string). The Stub reads these three
		/// in the same order.
		/// </summary>
		public bool ToolCommand_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Command, byte Result, string Message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22009;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Command );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.Marshaler.Write( __msg , Message );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ToolCommand_Ack, (Nettention.Proud.RmiID)22009);
		}
		/// <summary>
		/// Array form of ToolCommand_Ack, writing the same three values in the same order.
		/// </summary>
		public bool ToolCommand_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int Command, byte Result, string Message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22009;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Command );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.Marshaler.Write( __msg , Message );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ToolCommand_Ack, (Nettention.Proud.RmiID)22009);
		}
		/// <summary>
		/// The payload is a byte Result under RmiID 22010.
		/// </summary>
		public bool ConvertDemoToRealAccount_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22010;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ConvertDemoToRealAccount_Ack, (Nettention.Proud.RmiID)22010);
		}
		/// <summary>
		/// Array form of ConvertDemoToRealAccount_Ack.
		/// </summary>
		public bool ConvertDemoToRealAccount_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22010;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Result );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ConvertDemoToRealAccount_Ack, (Nettention.Proud.RmiID)22010);
		}
		/// <summary>
		/// The payload is a single bool, IsExist, and the Stub reads it back as a bool.
		/// </summary>
		public bool CheckGusetAccount_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool IsExist)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22011;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , IsExist );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_CheckGusetAccount_Ack, (Nettention.Proud.RmiID)22011);
		}
		/// <summary>
		/// Array form of CheckGusetAccount_Ack.
		/// </summary>
		public bool CheckGusetAccount_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool IsExist)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)22011;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , IsExist );
			return RmiSend(remotes, rmiContext, __msg, RmiName_CheckGusetAccount_Ack, (Nettention.Proud.RmiID)22011);
		}
		/// <summary>
		/// Returns the shared Common.RmiIDList, the same array the Stub reports.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()  {	return Common.RmiIDList;   }
	}

	/// <summary>
	/// Receiving side. Users assign their own handlers to the public delegate fields.
	/// ProcessReceivedMessage decodes each recognised message and calls the field that matches its
	/// RmiID.
	/// </summary>
	public class Stub : RmiStub
	{
		/// <summary>
		/// Each delegate has the same shape as the Proxy's single-remote overload. On this side,
		/// remote is the host that sent the message, not a target.
		/// </summary>
		public delegate bool Login_AckDelegate( HostID remote, RmiContext rmiContext , byte Result , NetCommon.ListString Shards );
		public delegate bool JoinServer_AckDelegate( HostID remote, RmiContext rmiContext , byte Result , ulong token , string IP , ushort Port );
		public delegate bool RegistAccountID_AckDelegate( HostID remote, RmiContext rmiContext , byte Result );
		public delegate bool SendMailforPassword_AckDelegate( HostID remote, RmiContext rmiContext , int Result );
		public delegate bool ChangePassword_AckDelegate( HostID remote, RmiContext rmiContext , int Result );
		public delegate bool SendMailforAuthenticode_AckDelegate( HostID remote, RmiContext rmiContext , int Result );
		public delegate bool CheckGameVersion_AckDelegate( HostID remote, RmiContext rmiContext , byte Result );
		public delegate bool AdditionalInfo_ReqDelegate( HostID remote, RmiContext rmiContext );
		public delegate bool ToolCommand_AckDelegate( HostID remote, RmiContext rmiContext , int Command , byte Result , string Message );
		public delegate bool ConvertDemoToRealAccount_AckDelegate( HostID remote, RmiContext rmiContext , byte Result );
		public delegate bool CheckGusetAccount_AckDelegate( HostID remote, RmiContext rmiContext , bool IsExist );

		/// <summary>
		/// These names are passed to NotifyCallFromStub, ShowNotImplementedRmiWarning and the
		/// profiling summaries. They play no part in dispatch, which uses only the numeric ID.
		/// </summary>
		const string RmiName_Login_Ack = "Login_Ack";
		const string RmiName_First = "Login_Ack";
		const string RmiName_JoinServer_Ack = "JoinServer_Ack";
		const string RmiName_RegistAccountID_Ack = "RegistAccountID_Ack";
		const string RmiName_SendMailforPassword_Ack = "SendMailforPassword_Ack";
		const string RmiName_ChangePassword_Ack = "ChangePassword_Ack";
		const string RmiName_SendMailforAuthenticode_Ack = "SendMailforAuthenticode_Ack";
		const string RmiName_CheckGameVersion_Ack = "CheckGameVersion_Ack";
		const string RmiName_AdditionalInfo_Req = "AdditionalInfo_Req";
		const string RmiName_ToolCommand_Ack = "ToolCommand_Ack";
		const string RmiName_ConvertDemoToRealAccount_Ack = "ConvertDemoToRealAccount_Ack";
		const string RmiName_CheckGusetAccount_Ack = "CheckGusetAccount_Ack";

		/// <summary>
		/// The default hook does nothing. It is called only while enableStubProfiling is true,
		/// after the handler returns.
		/// </summary>
		public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((method) => { }) ;
		/// <summary>
		/// Also a no-op by default. It is called before the handler, under the same
		/// enableStubProfiling flag.
		/// </summary>
		public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((method) => { }) ;
		/// <summary>
		/// The default handler returns false, which makes ProcessReceivedMessage call
		/// core.ShowNotImplementedRmiWarning. A replacement should return true once it has handled
		/// the call. Every field below follows this same pattern.
		/// </summary>
		public Login_AckDelegate Login_Ack = new Login_AckDelegate(
			(remote,rmiContext, Result, Shards) =>
			{
				return false;
			});
		public JoinServer_AckDelegate JoinServer_Ack = new JoinServer_AckDelegate(
			(remote,rmiContext, Result, token, IP, Port) =>
			{
				return false;
			});
		public RegistAccountID_AckDelegate RegistAccountID_Ack = new RegistAccountID_AckDelegate(
			(remote,rmiContext, Result) =>
			{
				return false;
			});
		public SendMailforPassword_AckDelegate SendMailforPassword_Ack = new SendMailforPassword_AckDelegate(
			(remote,rmiContext, Result) =>
			{
				return false;
			});
		public ChangePassword_AckDelegate ChangePassword_Ack = new ChangePassword_AckDelegate(
			(remote,rmiContext, Result) =>
			{
				return false;
			});
		public SendMailforAuthenticode_AckDelegate SendMailforAuthenticode_Ack = new SendMailforAuthenticode_AckDelegate(
			(remote,rmiContext, Result) =>
			{
				return false;
			});
		public CheckGameVersion_AckDelegate CheckGameVersion_Ack = new CheckGameVersion_AckDelegate(
			(remote,rmiContext, Result) =>
			{
				return false;
			});
		public AdditionalInfo_ReqDelegate AdditionalInfo_Req = new AdditionalInfo_ReqDelegate(
			(remote,rmiContext) =>
			{
				return false;
			});
		public ToolCommand_AckDelegate ToolCommand_Ack = new ToolCommand_AckDelegate(
			(remote,rmiContext, Command, Result, Message) =>
			{
				return false;
			});
		public ConvertDemoToRealAccount_AckDelegate ConvertDemoToRealAccount_Ack = new ConvertDemoToRealAccount_AckDelegate(
			(remote,rmiContext, Result) =>
			{
				return false;
			});
		public CheckGusetAccount_AckDelegate CheckGusetAccount_Ack = new CheckGusetAccount_AckDelegate(
			(remote,rmiContext, IsExist) =>
			{
				return false;
			});

		public Stub()
		{
		}
		/// <summary>
		/// Reads the RmiID, and on a match decodes the arguments, runs the optional notify and
		/// profiling hooks, and calls the handler. It returns true for all eleven known IDs, even
		/// when the handler returned false. It returns false, with the read position restored, when
		/// the ID cannot be read or is not in Common.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, Object hostTag)
		{
			HostID remote = pa.RemoteHostID;
			// A sender of HostID_None only raises a warning. Decoding and dispatch still go ahead,
			// and the handler receives that remote value.
			if (remote == HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}
			Message __msg = pa.ReadOnlyMessage;
			// The read position is saved so that the message can be returned unread if it is too
			// short or carries a foreign ID.
			int __originalReadOffset = __msg.ReadOffset;
			RmiID __rmiID;
			// Fails when the message is too short to hold an RmiID. The offset is put back before
			// returning false.
			if (__msg.Read(out __rmiID) == false)
			{
				__msg.ReadOffset = __originalReadOffset;
				return false;
			}
			switch (__rmiID)
			{
				// Each case follows the same sequence: build the context, read the arguments in
				// the Proxy's order, post-check, notify, profile-before, call the handler, warn on
				// false, profile-after, return true.
				case Common.Login_Ack:
#region Stub for Login_Ack
					{
					// The context copies the sender, relay flag, host tag, and encryption and
					// compression modes from the received message, so the handler can see how the
					// message arrived.
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads Result, then Shards through NetCommon.MyMarshaler, mirroring the
					// writes in Proxy.Login_Ack.
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					NetCommon.ListString __Shards;
					NetCommon.MyMarshaler.Read(__msg, out __Shards);
					// Called after the last argument has been read, with the RMI name. This lets
					// the core check the message against how much of it was consumed.
					core.PostCheckReadMessage(__msg, RmiName_Login_Ack);
					
					// Each value is followed by a comma, so Result 3 and a Shards text S give
					// "3,S,".
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_Shards = String.Empty;
						__s_Shards += __Shards.ToString() + ",";
						NotifyCallFromStub(Common.Login_Ack, RmiName_Login_Ack, __s_Result + __s_Shards );
					}
					
					// The before-summary carries the ID, name, sender and host tag. It is built
					// only when profiling is on.
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Login_Ack;
						before.rmiName = RmiName_Login_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					// The start time is taken whether or not profiling is on. The measured span
					// runs from here to the after-summary, so it includes the handler call and any
					// not-implemented warning.
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					bool __ret = Login_Ack( remote, __ctx, __Result, __Shards );
					// A false return only logs a warning. The message still counts as handled and
					// the case returns true.
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Login_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Login_Ack;
						after.rmiName = RmiName_Login_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						// The elapsed time is milliseconds between the two readings. For example,
						// a start of 1000 and an end of 1004 record 4.
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// True tells the caller that this stub consumed the message, whatever the
					// handler returned.
					return true;
#endregion
				// JoinServer_Ack follows the same sequence as the case above, with four arguments.
				case Common.JoinServer_Ack:
#region Stub for JoinServer_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads Result, token, IP and Port in that order, matching
					// Proxy.JoinServer_Ack.
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					ulong __token;
					Marshaler.Read(__msg, out __token);
					string __IP;
					Marshaler.Read(__msg, out __IP);
					ushort __Port;
					Marshaler.Read(__msg, out __Port);
					core.PostCheckReadMessage(__msg, RmiName_JoinServer_Ack);
					
					// For Result 0, token 5 and Port 7000, the text is "0,5," followed by the IP
					// text, a comma, and "7000,".
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_token = String.Empty;
						__s_token += __token.ToString() + ",";
						string __s_IP = String.Empty;
						__s_IP += __IP.ToString() + ",";
						string __s_Port = String.Empty;
						__s_Port += __Port.ToString() + ",";
						NotifyCallFromStub(Common.JoinServer_Ack, RmiName_JoinServer_Ack, __s_Result + __s_token + __s_IP + __s_Port );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.JoinServer_Ack;
						before.rmiName = RmiName_JoinServer_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The decoded values go to the handler in the same order they were read.
					bool __ret = JoinServer_Ack( remote, __ctx, __Result, __token, __IP, __Port );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_JoinServer_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.JoinServer_Ack;
						after.rmiName = RmiName_JoinServer_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// Reached after the handler and any profiling, and returns true in every case.
					return true;
#endregion
				// The payload after the RmiID is a single byte, Result.
				case Common.RegistAccountID_Ack:
#region Stub for RegistAccountID_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// A byte is read, matching the byte written by Proxy.RegistAccountID_Ack.
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_RegistAccountID_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.RegistAccountID_Ack, RmiName_RegistAccountID_Ack, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RegistAccountID_Ack;
						before.rmiName = RmiName_RegistAccountID_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the sender, the context and the one decoded byte.
					bool __ret = RegistAccountID_Ack( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RegistAccountID_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RegistAccountID_Ack;
						after.rmiName = RmiName_RegistAccountID_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Unlike the byte-result cases above, this payload is an int.
				case Common.SendMailforPassword_Ack:
#region Stub for SendMailforPassword_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// An int is read, because Proxy.SendMailforPassword_Ack writes an int. Reading
					// a byte here would desynchronise the read.
					int __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_SendMailforPassword_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.SendMailforPassword_Ack, RmiName_SendMailforPassword_Ack, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SendMailforPassword_Ack;
						before.rmiName = RmiName_SendMailforPassword_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the decoded int Result.
					bool __ret = SendMailforPassword_Ack( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SendMailforPassword_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SendMailforPassword_Ack;
						after.rmiName = RmiName_SendMailforPassword_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Same shape as the SendMailforPassword_Ack case: one int Result.
				case Common.ChangePassword_Ack:
#region Stub for ChangePassword_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// The int read matches the int written by Proxy.ChangePassword_Ack.
					int __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_ChangePassword_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.ChangePassword_Ack, RmiName_ChangePassword_Ack, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ChangePassword_Ack;
						before.rmiName = RmiName_ChangePassword_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler's return value controls only whether the not-implemented warning
					// is shown.
					bool __ret = ChangePassword_Ack( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChangePassword_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ChangePassword_Ack;
						after.rmiName = RmiName_ChangePassword_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// One int Result, decoded the same way as the two cases before it.
				case Common.SendMailforAuthenticode_Ack:
#region Stub for SendMailforAuthenticode_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads the int that Proxy.SendMailforAuthenticode_Ack wrote.
					int __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_SendMailforAuthenticode_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.SendMailforAuthenticode_Ack, RmiName_SendMailforAuthenticode_Ack, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SendMailforAuthenticode_Ack;
						before.rmiName = RmiName_SendMailforAuthenticode_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// A false result from the default handler leads to the warning below.
					bool __ret = SendMailforAuthenticode_Ack( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SendMailforAuthenticode_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SendMailforAuthenticode_Ack;
						after.rmiName = RmiName_SendMailforAuthenticode_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// One byte Result under ID 22007.
				case Common.CheckGameVersion_Ack:
#region Stub for CheckGameVersion_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// The byte read matches the byte written by Proxy.CheckGameVersion_Ack.
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_CheckGameVersion_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.CheckGameVersion_Ack, RmiName_CheckGameVersion_Ack, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.CheckGameVersion_Ack;
						before.rmiName = RmiName_CheckGameVersion_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the decoded Result byte.
					bool __ret = CheckGameVersion_Ack( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CheckGameVersion_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.CheckGameVersion_Ack;
						after.rmiName = RmiName_CheckGameVersion_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Carries no arguments, so no reads take place between the RmiID and the
				// post-check.
				case Common.AdditionalInfo_Req:
#region Stub for AdditionalInfo_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Called right after the RmiID, since the message has no further fields.
					core.PostCheckReadMessage(__msg, RmiName_AdditionalInfo_Req);
					
					if (enableNotifyCallFromStub)
					{
						// With no arguments, the notify text is empty.
						NotifyCallFromStub(Common.AdditionalInfo_Req, RmiName_AdditionalInfo_Req, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AdditionalInfo_Req;
						before.rmiName = RmiName_AdditionalInfo_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only the sender and the context.
					bool __ret = AdditionalInfo_Req( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AdditionalInfo_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AdditionalInfo_Req;
						after.rmiName = RmiName_AdditionalInfo_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Three arguments: Command (int), Result (byte), Message (string).
				case Common.ToolCommand_Ack:
#region Stub for ToolCommand_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// Reads in the order Proxy.ToolCommand_Ack wrote them: Command, Result, then
					// Message.
					int __Command;
					Marshaler.Read(__msg, out __Command);
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					string __Message;
					Marshaler.Read(__msg, out __Message);
					core.PostCheckReadMessage(__msg, RmiName_ToolCommand_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Command = String.Empty;
						__s_Command += __Command.ToString() + ",";
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_Message = String.Empty;
						__s_Message += __Message.ToString() + ",";
						// For Command 2 and Result 1, the text starts "2,1," and then the Message
						// text followed by a comma.
						NotifyCallFromStub(Common.ToolCommand_Ack, RmiName_ToolCommand_Ack, __s_Command + __s_Result + __s_Message );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ToolCommand_Ack;
						before.rmiName = RmiName_ToolCommand_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives Command, Result and Message in wire order.
					bool __ret = ToolCommand_Ack( remote, __ctx, __Command, __Result, __Message );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ToolCommand_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ToolCommand_Ack;
						after.rmiName = RmiName_ToolCommand_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// One byte Result under ID 22010.
				case Common.ConvertDemoToRealAccount_Ack:
#region Stub for ConvertDemoToRealAccount_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// The byte read matches the write in Proxy.ConvertDemoToRealAccount_Ack.
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_ConvertDemoToRealAccount_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.ConvertDemoToRealAccount_Ack, RmiName_ConvertDemoToRealAccount_Ack, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ConvertDemoToRealAccount_Ack;
						before.rmiName = RmiName_ConvertDemoToRealAccount_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the decoded byte.
					bool __ret = ConvertDemoToRealAccount_Ack( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ConvertDemoToRealAccount_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ConvertDemoToRealAccount_Ack;
						after.rmiName = RmiName_ConvertDemoToRealAccount_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// The payload is a single bool, IsExist.
				case Common.CheckGusetAccount_Ack:
#region Stub for CheckGusetAccount_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// The bool read matches the bool written by Proxy.CheckGusetAccount_Ack.
					bool __IsExist;
					Marshaler.Read(__msg, out __IsExist);
					core.PostCheckReadMessage(__msg, RmiName_CheckGusetAccount_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_IsExist = String.Empty;
						// bool.ToString gives "True" or "False", so the notify text is "True," or
						// "False,".
						__s_IsExist += __IsExist.ToString() + ",";
						NotifyCallFromStub(Common.CheckGusetAccount_Ack, RmiName_CheckGusetAccount_Ack, __s_IsExist );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.CheckGusetAccount_Ack;
						before.rmiName = RmiName_CheckGusetAccount_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the decoded IsExist flag.
					bool __ret = CheckGusetAccount_Ack( remote, __ctx, __IsExist );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CheckGusetAccount_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.CheckGusetAccount_Ack;
						after.rmiName = RmiName_CheckGusetAccount_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
			}
			// The ID is not one of the eleven in Common. The offset is restored to where the ID
			// started and false is returned, leaving the message unread.
			__msg.ReadOffset = __originalReadOffset;
			return false;
		}

		/// <summary>
		/// Returns the same Common.RmiIDList instance that Proxy.GetRmiIDList returns.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
	}
}
