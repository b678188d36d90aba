// Generated in the form of the other ProudNet proxies (Client2GS_C2S.cs), from ClientP2P.Stub (Stub.cs beside it):
// each RMI writes exactly what that Stub reads, in the same order and with the same marshaler.
namespace ClientP2P
{
	/// <summary>
	/// Builds and sends the peer-to-peer remote calls of the ClientP2P namespace on top of
	/// Nettention.Proud.RmiProxy. Every call comes as a pair of overloads. One takes a single
	/// HostID and wraps it in a one-element array. The other takes a HostID array and passes it on
	/// as given. Both overloads of a pair write identical bytes. Each method creates a new Message,
	/// writes its RmiID (10001 to 10032) first and then each argument in parameter order, and hands
	/// the message, the name constant and the same ID to RmiSend, returning its bool. The class
	/// adds no mutable fields of its own, so calls need no particular order, and GetRmiIDList
	/// reports the ID set taken from Common.RmiIDList.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Each constant is the string passed to RmiSend next to the matching numeric ID, and its
		/// text equals the name of the method it serves. None of these strings is written into the
		/// Message body by this class; only the numeric ID and the arguments are.
		/// </summary>
		private const string RmiName_ResourceLoadingComplete = "ResourceLoadingComplete";
		/// <summary>
		/// Holds the same text as RmiName_ResourceLoadingComplete, the name of the call with the
		/// lowest ID in this class, 10001.
		/// </summary>
		private const string RmiName_First = "ResourceLoadingComplete";
		private const string RmiName_StartGame = "StartGame";
		private const string RmiName_RoomChat = "RoomChat";
		private const string RmiName_Hostile = "Hostile";
		private const string RmiName_UserEntered = "UserEntered";
		private const string RmiName_Actor_MTP = "Actor_MTP";
		private const string RmiName_Actor_MTD = "Actor_MTD";
		private const string RmiName_Actor_SM = "Actor_SM";
		private const string RmiName_Actor_AS = "Actor_AS";
		private const string RmiName_Actor_MS = "Actor_MS";
		private const string RmiName_Actor_IB = "Actor_IB";
		private const string RmiName_Actor_DM = "Actor_DM";
		private const string RmiName_Actor_ST = "Actor_ST";
		private const string RmiName_Actor_LF = "Actor_LF";
		private const string RmiName_Actor_LvUp = "Actor_LvUp";
		private const string RmiName_Actor_Aggro = "Actor_Aggro";
		private const string RmiName_Actor_Req_OtherPosition = "Actor_Req_OtherPosition";
		private const string RmiName_Actor_Ack_MyPosition = "Actor_Ack_MyPosition";
		private const string RmiName_FSM_Skill = "FSM_Skill";
		private const string RmiName_FSM_SimpleState = "FSM_SimpleState";
		private const string RmiName_FSM_Hit = "FSM_Hit";
		private const string RmiName_FSM_KnockBack = "FSM_KnockBack";
		private const string RmiName_FSM_Revive = "FSM_Revive";
		private const string RmiName_FSM_Dash = "FSM_Dash";
		private const string RmiName_FSM_Prepared = "FSM_Prepared";
		private const string RmiName_TRG_Activate = "TRG_Activate";
		private const string RmiName_TRG_DoorOpen = "TRG_DoorOpen";
		private const string RmiName_TRG_MonsterClear = "TRG_MonsterClear";
		private const string RmiName_TRG_PrepareSpawn = "TRG_PrepareSpawn";
		private const string RmiName_TRG_MonsterSpawn = "TRG_MonsterSpawn";
		private const string RmiName_TRG_PlayerEnter = "TRG_PlayerEnter";
		private const string RmiName_TRG_SpawnReady = "TRG_SpawnReady";
		/// <summary>
		/// Empty constructor. The class holds only constants, so one instance carries no per-call
		/// state and can build every message type here, one call after another.
		/// </summary>
		public Proxy()
		{
		}
		/// <summary>
		/// Sends RMI 10001 to one host. Unlike every later call, its only payload field is a
		/// Nettention.Proud.HostID rather than the byte netType / uint netID pair, so the HostID
		/// overload of Marshaler.Write decides its encoding.
		/// </summary>
		public bool ResourceLoadingComplete( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID netID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			// The ID is written as the first field of the body and passed again as a separate
			// literal to RmiSend below. The two copies are independent, so changing one without
			// the other makes the written ID disagree with the ID reported to RmiSend.
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10001;
			// The ID goes through Message.Write itself rather than Marshaler.Write, and it must
			// come before any argument so that it sits at the very start of the body.
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			// Wraps the single target into a one-element array so the array-based RmiSend serves
			// both overloads. For example, a HostID h becomes __remotes = { h }, and the rest of
			// the send is identical to the multicast path.
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ResourceLoadingComplete, (Nettention.Proud.RmiID)10001);
		}
		/// <summary>
		/// Multicast form of 10001. It writes the same bytes as the single-host version and passes
		/// the caller's array reference straight to RmiSend, so the message is built once for all
		/// listed hosts.
		/// </summary>
		public bool ResourceLoadingComplete(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID netID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10001;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ResourceLoadingComplete, (Nettention.Proud.RmiID)10001);
		}
		/// <summary>
		/// RMI 10002 carries no arguments. The body is only the RmiID, so the ID alone is the whole
		/// content the receiver gets.
		/// </summary>
		public bool StartGame( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10002;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_StartGame, (Nettention.Proud.RmiID)10002);
		}
		/// <summary>
		/// Same ID-only body as the overload above, sent to every host in remotes through one
		/// RmiSend call.
		/// </summary>
		public bool StartGame(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10002;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_StartGame, (Nettention.Proud.RmiID)10002);
		}
		/// <summary>
		/// RMI 10003 and every later call begin with byte netType and then uint netID, so those two
		/// fields always sit in the same place. Here they are followed by a byte chatType and two
		/// strings.
		/// </summary>
		public bool RoomChat( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte chatType, string sender, string message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , chatType );
			// Strings are written in the order sender, then message. Both parameters are string,
			// so swapping them at a call site still compiles and sends, but the receiver gets the
			// two texts reversed.
			Nettention.Proud.Marshaler.Write( __msg , sender );
			Nettention.Proud.Marshaler.Write( __msg , message );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RoomChat, (Nettention.Proud.RmiID)10003);
		}
		/// <summary>
		/// Multicast RoomChat. Both strings are variable-length, so the field order written here is
		/// the only thing that keeps the receiver aligned.
		/// </summary>
		public bool RoomChat(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte chatType, string sender, string message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , chatType );
			Nettention.Proud.Marshaler.Write( __msg , sender );
			Nettention.Proud.Marshaler.Write( __msg , message );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RoomChat, (Nettention.Proud.RmiID)10003);
		}
		/// <summary>
		/// Writes three uint IDs back to back (netID, senderID, receiverID) and then the bool. Only
		/// their positions tell the three apart, so this order is the contract for 10004.
		/// </summary>
		public bool Hostile( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, uint senderID, uint receiverID, bool isHostile)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , senderID );
			Nettention.Proud.Marshaler.Write( __msg , receiverID );
			// The bool is the last field, so a reader that stops after receiverID leaves it unread
			// instead of misaligning earlier fields.
			Nettention.Proud.Marshaler.Write( __msg , isHostile );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Hostile, (Nettention.Proud.RmiID)10004);
		}
		/// <summary>
		/// Multicast Hostile with the same five-field body, built once and handed to RmiSend with
		/// the caller's array.
		/// </summary>
		public bool Hostile(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, uint senderID, uint receiverID, bool isHostile)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , senderID );
			Nettention.Proud.Marshaler.Write( __msg , receiverID );
			Nettention.Proud.Marshaler.Write( __msg , isHostile );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Hostile, (Nettention.Proud.RmiID)10004);
		}
		/// <summary>
		/// The smallest of the netType/netID calls: the payload is just the header pair, so the ID
		/// 10005 itself carries the meaning.
		/// </summary>
		public bool UserEntered( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_UserEntered, (Nettention.Proud.RmiID)10005);
		}
		/// <summary>
		/// Same two-field body as the single-host UserEntered, addressed to all hosts in remotes.
		/// </summary>
		public bool UserEntered(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_UserEntered, (Nettention.Proud.RmiID)10005);
		}
		/// <summary>
		/// Mixes marshalers. netType and netID use Nettention.Proud.Marshaler, while the
		/// UnityEngine.Vector3 dest uses NetCommon.LOMOnlineMarshaler. Reading the message back
		/// needs each field paired with the same marshaler, or the stream falls out of step.
		/// </summary>
		public bool Actor_MTP( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 dest)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			// Vector3 has no overload in the Nettention.Proud.Marshaler calls used here, so every
			// Vector3 in this class goes through LOMOnlineMarshaler.
			NetCommon.LOMOnlineMarshaler.Write( __msg , dest );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_MTP, (Nettention.Proud.RmiID)10006);
		}
		/// <summary>
		/// Multicast Actor_MTP. It writes the header pair and dest exactly as the single-host
		/// overload does.
		/// </summary>
		public bool Actor_MTP(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 dest)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , dest );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_MTP, (Nettention.Proud.RmiID)10006);
		}
		/// <summary>
		/// The largest movement record: a double time, two Vector3 values pos and velo, then a
		/// float dir. pos and velo share a type and are adjacent, so passing them in swapped order
		/// compiles and silently exchanges them on the wire.
		/// </summary>
		public bool Actor_MTD( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, double time, UnityEngine.Vector3 pos, UnityEngine.Vector3 velo, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10007;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			// time is a double while dir below is a float. Changing either parameter's type
			// changes which Marshaler.Write overload C# picks, and so changes the bytes written.
			Nettention.Proud.Marshaler.Write( __msg , time );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			NetCommon.LOMOnlineMarshaler.Write( __msg , velo );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_MTD, (Nettention.Proud.RmiID)10007);
		}
		/// <summary>
		/// Multicast Actor_MTD. It has the same six fields after the ID, and pos is written before
		/// velo exactly as in the single-host form.
		/// </summary>
		public bool Actor_MTD(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, double time, UnityEngine.Vector3 pos, UnityEngine.Vector3 velo, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10007;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , time );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			NetCommon.LOMOnlineMarshaler.Write( __msg , velo );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_MTD, (Nettention.Proud.RmiID)10007);
		}
		/// <summary>
		/// Same field layout as Actor_Ack_MyPosition (10018) and FSM_Dash (10024): netType, netID,
		/// Vector3 pos, float dir. The RmiID literal is the only thing that separates these three
		/// messages.
		/// </summary>
		public bool Actor_SM( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10008;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_SM, (Nettention.Proud.RmiID)10008);
		}
		/// <summary>
		/// Multicast Actor_SM. It writes the same pos-then-dir order, so any change has to be
		/// mirrored in the single-host overload above.
		/// </summary>
		public bool Actor_SM(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10008;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_SM, (Nettention.Proud.RmiID)10008);
		}
		/// <summary>
		/// Sends one short named acc after the header pair. A short spans -32768 to 32767, and an
		/// int argument needs an explicit cast to reach this parameter, so any wrap-around happens
		/// at the caller, not here.
		/// </summary>
		public bool Actor_AS( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, short acc)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10009;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , acc );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_AS, (Nettention.Proud.RmiID)10009);
		}
		/// <summary>
		/// Multicast Actor_AS with the same header-plus-short body.
		/// </summary>
		public bool Actor_AS(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, short acc)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10009;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , acc );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_AS, (Nettention.Proud.RmiID)10009);
		}
		/// <summary>
		/// Identical layout to Actor_AS (10009) and Actor_LvUp (10015): the header pair plus one
		/// short. Only the ID 10010 distinguishes it.
		/// </summary>
		public bool Actor_MS( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, short mvs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10010;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , mvs );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_MS, (Nettention.Proud.RmiID)10010);
		}
		/// <summary>
		/// Multicast Actor_MS. It reuses the single-host body byte for byte.
		/// </summary>
		public bool Actor_MS(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, short mvs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10010;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , mvs );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_MS, (Nettention.Proud.RmiID)10010);
		}
		/// <summary>
		/// The NetCommon.NetInstantBuf argument is serialized whole by its LOMOnlineMarshaler.Write
		/// overload, so that type's field layout is defined there rather than in this method.
		/// </summary>
		public bool Actor_IB( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, NetCommon.NetInstantBuf ib)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10011;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			// A change to the NetInstantBuf writer changes the bytes of 10011 even though nothing
			// in this method is edited.
			NetCommon.LOMOnlineMarshaler.Write( __msg , ib );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_IB, (Nettention.Proud.RmiID)10011);
		}
		/// <summary>
		/// Multicast Actor_IB. The same single LOMOnlineMarshaler call covers the whole ib object.
		/// </summary>
		public bool Actor_IB(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, NetCommon.NetInstantBuf ib)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10011;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , ib );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_IB, (Nettention.Proud.RmiID)10011);
		}
		/// <summary>
		/// The longest payload in this class: ten fields after the RmiID (netType, netID, result,
		/// damage, skillIndex, Vector2 dir, defenderType, defenderID, skillOwnerType,
		/// skillOwnerNetID).
		/// </summary>
		public bool Actor_DM( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, int result, int damage, int skillIndex, UnityEngine.Vector2 dir, byte defenderType, uint defenderID, byte skillOwnerType, uint skillOwnerNetID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10012;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			// result, damage and skillIndex are three adjacent ints, so swapped arguments at a
			// call site compile. Their written order is the only thing that tells them apart on
			// the receiving end.
			Nettention.Proud.Marshaler.Write( __msg , result );
			Nettention.Proud.Marshaler.Write( __msg , damage );
			Nettention.Proud.Marshaler.Write( __msg , skillIndex );
			// dir here is a UnityEngine.Vector2, unlike the float dir of the movement calls, so it
			// takes LOMOnlineMarshaler's Vector2 overload.
			NetCommon.LOMOnlineMarshaler.Write( __msg , dir );
			// Two (byte type, uint id) pairs follow: first the defender, then the skill owner,
			// each with the type written before the id.
			Nettention.Proud.Marshaler.Write( __msg , defenderType );
			Nettention.Proud.Marshaler.Write( __msg , defenderID );
			Nettention.Proud.Marshaler.Write( __msg , skillOwnerType );
			Nettention.Proud.Marshaler.Write( __msg , skillOwnerNetID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_DM, (Nettention.Proud.RmiID)10012);
		}
		/// <summary>
		/// Multicast Actor_DM. It writes the same ten fields in the same order as the single-host
		/// version.
		/// </summary>
		public bool Actor_DM(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, int result, int damage, int skillIndex, UnityEngine.Vector2 dir, byte defenderType, uint defenderID, byte skillOwnerType, uint skillOwnerNetID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10012;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , result );
			Nettention.Proud.Marshaler.Write( __msg , damage );
			Nettention.Proud.Marshaler.Write( __msg , skillIndex );
			NetCommon.LOMOnlineMarshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , defenderType );
			Nettention.Proud.Marshaler.Write( __msg , defenderID );
			Nettention.Proud.Marshaler.Write( __msg , skillOwnerType );
			Nettention.Proud.Marshaler.Write( __msg , skillOwnerNetID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_DM, (Nettention.Proud.RmiID)10012);
		}
		/// <summary>
		/// Writes byte condition, float duration, double setTime and bool isSet after the header.
		/// duration and setTime differ in C# type, so each is encoded by a different Marshaler
		/// overload and the two cannot trade places.
		/// </summary>
		public bool Actor_ST( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte condition, float duration, double setTime, bool isSet)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10013;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , condition );
			Nettention.Proud.Marshaler.Write( __msg , duration );
			// setTime, a double, is written between the float duration and the bool isSet.
			// Inserting a field anywhere in this run shifts every field after it.
			Nettention.Proud.Marshaler.Write( __msg , setTime );
			Nettention.Proud.Marshaler.Write( __msg , isSet );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_ST, (Nettention.Proud.RmiID)10013);
		}
		/// <summary>
		/// Multicast Actor_ST with the same four trailing fields.
		/// </summary>
		public bool Actor_ST(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte condition, float duration, double setTime, bool isSet)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10013;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , condition );
			Nettention.Proud.Marshaler.Write( __msg , duration );
			Nettention.Proud.Marshaler.Write( __msg , setTime );
			Nettention.Proud.Marshaler.Write( __msg , isSet );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_ST, (Nettention.Proud.RmiID)10013);
		}
		/// <summary>
		/// Header pair plus one int life. No range check happens before Marshaler.Write, so zero or
		/// negative values are sent as given.
		/// </summary>
		public bool Actor_LF( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, int life)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10014;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , life );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_LF, (Nettention.Proud.RmiID)10014);
		}
		/// <summary>
		/// Multicast Actor_LF. It builds the same three-field body once for every listed host.
		/// </summary>
		public bool Actor_LF(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, int life)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10014;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , life );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_LF, (Nettention.Proud.RmiID)10014);
		}
		/// <summary>
		/// level is a short, not an int like life in Actor_LF. For example, an int 40000 cast to
		/// short in an unchecked context becomes -25536 before it ever reaches this method.
		/// </summary>
		public bool Actor_LvUp( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, short level)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10015;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , level );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_LvUp, (Nettention.Proud.RmiID)10015);
		}
		/// <summary>
		/// Multicast Actor_LvUp with the same header-plus-short body as 10009 and 10010.
		/// </summary>
		public bool Actor_LvUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, short level)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10015;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , level );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_LvUp, (Nettention.Proud.RmiID)10015);
		}
		/// <summary>
		/// After the header come an attacker (byte type, uint id) pair and a byte aggro. aggro fits
		/// 0 to 255, so any wider value must be narrowed by the caller.
		/// </summary>
		public bool Actor_Aggro( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte attackerType, uint attackerID, byte aggro)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10016;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , attackerType );
			Nettention.Proud.Marshaler.Write( __msg , attackerID );
			Nettention.Proud.Marshaler.Write( __msg , aggro );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_Aggro, (Nettention.Proud.RmiID)10016);
		}
		/// <summary>
		/// Multicast Actor_Aggro. It writes attackerType before attackerID before aggro, matching
		/// the single-host form.
		/// </summary>
		public bool Actor_Aggro(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte attackerType, uint attackerID, byte aggro)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10016;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , attackerType );
			Nettention.Proud.Marshaler.Write( __msg , attackerID );
			Nettention.Proud.Marshaler.Write( __msg , aggro );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_Aggro, (Nettention.Proud.RmiID)10016);
		}
		/// <summary>
		/// Same body as UserEntered (10005), only netType and netID, so the two differ on the wire
		/// only by RmiID.
		/// </summary>
		public bool Actor_Req_OtherPosition( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10017;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_Req_OtherPosition, (Nettention.Proud.RmiID)10017);
		}
		/// <summary>
		/// Multicast Actor_Req_OtherPosition with the header pair as its whole payload.
		/// </summary>
		public bool Actor_Req_OtherPosition(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10017;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_Req_OtherPosition, (Nettention.Proud.RmiID)10017);
		}
		/// <summary>
		/// Layout matches Actor_SM and FSM_Dash. pos goes through LOMOnlineMarshaler and dir
		/// through Nettention.Proud.Marshaler, so both marshalers are needed to read it back.
		/// </summary>
		public bool Actor_Ack_MyPosition( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10018;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Actor_Ack_MyPosition, (Nettention.Proud.RmiID)10018);
		}
		/// <summary>
		/// Multicast Actor_Ack_MyPosition. It keeps the same pos-then-dir order.
		/// </summary>
		public bool Actor_Ack_MyPosition(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10018;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Actor_Ack_MyPosition, (Nettention.Proud.RmiID)10018);
		}
		/// <summary>
		/// Starts with the pos, dir and short state block that every FSM_ call except FSM_Dash
		/// writes. It then adds skillType and skillSlot (bytes), an int index, and a second
		/// Vector3, lookAtPos, at the end.
		/// </summary>
		public bool FSM_Skill( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, byte skillType, byte skillSlot, int index, UnityEngine.Vector3 lookAtPos)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10019;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.Marshaler.Write( __msg , skillType );
			Nettention.Proud.Marshaler.Write( __msg , skillSlot );
			Nettention.Proud.Marshaler.Write( __msg , index );
			// lookAtPos is the last field and the second Vector3 in the message, so only its
			// position separates it from pos.
			NetCommon.LOMOnlineMarshaler.Write( __msg , lookAtPos );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_Skill, (Nettention.Proud.RmiID)10019);
		}
		/// <summary>
		/// Multicast FSM_Skill. It writes the same nine fields after the ID, with the two Vector3
		/// values at the same positions.
		/// </summary>
		public bool FSM_Skill(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, byte skillType, byte skillSlot, int index, UnityEngine.Vector3 lookAtPos)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10019;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.Marshaler.Write( __msg , skillType );
			Nettention.Proud.Marshaler.Write( __msg , skillSlot );
			Nettention.Proud.Marshaler.Write( __msg , index );
			NetCommon.LOMOnlineMarshaler.Write( __msg , lookAtPos );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_Skill, (Nettention.Proud.RmiID)10019);
		}
		/// <summary>
		/// Writes exactly the shared FSM block (pos, dir, short state) and nothing after it.
		/// FSM_Revive (10023) has the identical layout, so the ID decides which call a receiver
		/// sees.
		/// </summary>
		public bool FSM_SimpleState( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10020;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_SimpleState, (Nettention.Proud.RmiID)10020);
		}
		/// <summary>
		/// Multicast FSM_SimpleState with the bare FSM block as its body.
		/// </summary>
		public bool FSM_SimpleState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10020;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_SimpleState, (Nettention.Proud.RmiID)10020);
		}
		/// <summary>
		/// The shared FSM block plus one trailing byte, slipType. A reader using the
		/// FSM_SimpleState layout would leave slipType unread.
		/// </summary>
		public bool FSM_Hit( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, byte slipType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10021;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.Marshaler.Write( __msg , slipType );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_Hit, (Nettention.Proud.RmiID)10021);
		}
		/// <summary>
		/// Multicast FSM_Hit. slipType stays the final field here as in the single-host form.
		/// </summary>
		public bool FSM_Hit(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, byte slipType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10021;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.Marshaler.Write( __msg , slipType );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_Hit, (Nettention.Proud.RmiID)10021);
		}
		/// <summary>
		/// The shared FSM block followed by a Vector3 hitDir through LOMOnlineMarshaler. hitDir is
		/// a full Vector3, while dir before it is a single float.
		/// </summary>
		public bool FSM_KnockBack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, UnityEngine.Vector3 hitDir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10022;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			NetCommon.LOMOnlineMarshaler.Write( __msg , hitDir );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_KnockBack, (Nettention.Proud.RmiID)10022);
		}
		/// <summary>
		/// Multicast FSM_KnockBack. It writes the same block and then hitDir.
		/// </summary>
		public bool FSM_KnockBack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, UnityEngine.Vector3 hitDir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10022;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			NetCommon.LOMOnlineMarshaler.Write( __msg , hitDir );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_KnockBack, (Nettention.Proud.RmiID)10022);
		}
		/// <summary>
		/// Same fields and order as FSM_SimpleState. The separate ID 10023 is the only difference
		/// on the wire.
		/// </summary>
		public bool FSM_Revive( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10023;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_Revive, (Nettention.Proud.RmiID)10023);
		}
		/// <summary>
		/// Multicast FSM_Revive with the identical pos, dir and state body.
		/// </summary>
		public bool FSM_Revive(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10023;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_Revive, (Nettention.Proud.RmiID)10023);
		}
		/// <summary>
		/// Unlike the other FSM_ calls, it sends no short state, only pos and dir after the header.
		/// </summary>
		public bool FSM_Dash( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10024;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_Dash, (Nettention.Proud.RmiID)10024);
		}
		/// <summary>
		/// Multicast FSM_Dash. Its body is byte-for-byte the layout of Actor_SM apart from the ID.
		/// </summary>
		public bool FSM_Dash(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10024;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_Dash, (Nettention.Proud.RmiID)10024);
		}
		/// <summary>
		/// Adds a string animName after the FSM block, then a byte index and a Vector3 lookAtPos.
		/// This index is a byte, while FSM_Skill's index is an int, so the two are written by
		/// different overloads.
		/// </summary>
		public bool FSM_Prepared( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, string animName, byte index, UnityEngine.Vector3 lookAtPos)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10025;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			// animName is a variable-length string placed between state and index, so the offset
			// of every field after it depends on the string's length.
			Nettention.Proud.Marshaler.Write( __msg , animName );
			Nettention.Proud.Marshaler.Write( __msg , index );
			NetCommon.LOMOnlineMarshaler.Write( __msg , lookAtPos );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FSM_Prepared, (Nettention.Proud.RmiID)10025);
		}
		/// <summary>
		/// Multicast FSM_Prepared. It writes animName in the same middle position as the
		/// single-host version.
		/// </summary>
		public bool FSM_Prepared(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, UnityEngine.Vector3 pos, float dir, short state, string animName, byte index, UnityEngine.Vector3 lookAtPos)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10025;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , pos );
			Nettention.Proud.Marshaler.Write( __msg , dir );
			Nettention.Proud.Marshaler.Write( __msg , state );
			Nettention.Proud.Marshaler.Write( __msg , animName );
			Nettention.Proud.Marshaler.Write( __msg , index );
			NetCommon.LOMOnlineMarshaler.Write( __msg , lookAtPos );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FSM_Prepared, (Nettention.Proud.RmiID)10025);
		}
		/// <summary>
		/// The TRG_ calls keep the netType/netID header. This one adds a single uint clientID, the
		/// same layout as TRG_SpawnReady (10032).
		/// </summary>
		public bool TRG_Activate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, uint clientID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10026;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , clientID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_Activate, (Nettention.Proud.RmiID)10026);
		}
		/// <summary>
		/// Multicast TRG_Activate with the header and clientID.
		/// </summary>
		public bool TRG_Activate(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, uint clientID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10026;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , clientID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_Activate, (Nettention.Proud.RmiID)10026);
		}
		/// <summary>
		/// Appends the entered actor as a byte type and then a uint ID. TRG_PlayerEnter (10031)
		/// writes exactly the same fields in the same order.
		/// </summary>
		public bool TRG_DoorOpen( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte enteredActorType, uint enteredActorID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10027;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorType );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_DoorOpen, (Nettention.Proud.RmiID)10027);
		}
		/// <summary>
		/// Multicast TRG_DoorOpen. enteredActorType is written before enteredActorID as above.
		/// </summary>
		public bool TRG_DoorOpen(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte enteredActorType, uint enteredActorID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10027;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorType );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_DoorOpen, (Nettention.Proud.RmiID)10027);
		}
		/// <summary>
		/// The NetCommon.NetDeadMonsterList is written whole by LOMOnlineMarshaler, so its encoding
		/// is decided by that overload, not here.
		/// </summary>
		public bool TRG_MonsterClear( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, NetCommon.NetDeadMonsterList deadList)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10028;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , deadList );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_MonsterClear, (Nettention.Proud.RmiID)10028);
		}
		/// <summary>
		/// Multicast TRG_MonsterClear. The deadList object is serialized once and sent to every
		/// listed host.
		/// </summary>
		public bool TRG_MonsterClear(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, NetCommon.NetDeadMonsterList deadList)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10028;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , deadList );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_MonsterClear, (Nettention.Proud.RmiID)10028);
		}
		/// <summary>
		/// Like TRG_MonsterClear, it hands a single NetCommon object, NetPrepareSpawnInfo, to
		/// LOMOnlineMarshaler after the header. Changes to that type's writer change this message
		/// without any edit here.
		/// </summary>
		public bool TRG_PrepareSpawn( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, NetCommon.NetPrepareSpawnInfo spawnInfo)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10029;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , spawnInfo );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_PrepareSpawn, (Nettention.Proud.RmiID)10029);
		}
		/// <summary>
		/// Multicast TRG_PrepareSpawn with the header and the spawnInfo object.
		/// </summary>
		public bool TRG_PrepareSpawn(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, NetCommon.NetPrepareSpawnInfo spawnInfo)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10029;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , spawnInfo );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_PrepareSpawn, (Nettention.Proud.RmiID)10029);
		}
		/// <summary>
		/// Header pair and a double time, the same type as the time field of Actor_MTD, both
		/// written through Nettention.Proud.Marshaler.
		/// </summary>
		public bool TRG_MonsterSpawn( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, double time)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10030;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , time );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_MonsterSpawn, (Nettention.Proud.RmiID)10030);
		}
		/// <summary>
		/// Multicast TRG_MonsterSpawn. time stays a double, so the same overload is chosen as in
		/// the single-host form.
		/// </summary>
		public bool TRG_MonsterSpawn(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, double time)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10030;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , time );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_MonsterSpawn, (Nettention.Proud.RmiID)10030);
		}
		/// <summary>
		/// Same byte-type-then-uint-ID body as TRG_DoorOpen. Only ID 10031 tells the two apart.
		/// </summary>
		public bool TRG_PlayerEnter( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte enteredActorType, uint enteredActorID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10031;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorType );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_PlayerEnter, (Nettention.Proud.RmiID)10031);
		}
		/// <summary>
		/// Multicast TRG_PlayerEnter with the entered actor pair after the header.
		/// </summary>
		public bool TRG_PlayerEnter(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, byte enteredActorType, uint enteredActorID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10031;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorType );
			Nettention.Proud.Marshaler.Write( __msg , enteredActorID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_PlayerEnter, (Nettention.Proud.RmiID)10031);
		}
		/// <summary>
		/// The highest ID here. The 32 calls run from 10001 to 10032 without gaps, one per name
		/// constant apart from RmiName_First.
		/// </summary>
		public bool TRG_SpawnReady( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, uint clientID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10032;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , clientID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TRG_SpawnReady, (Nettention.Proud.RmiID)10032);
		}
		/// <summary>
		/// Multicast TRG_SpawnReady. It writes the same header-plus-clientID body as TRG_Activate.
		/// </summary>
		public bool TRG_SpawnReady(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte netType, uint netID, uint clientID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)10032;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , netType );
			Nettention.Proud.Marshaler.Write( __msg , netID );
			Nettention.Proud.Marshaler.Write( __msg , clientID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TRG_SpawnReady, (Nettention.Proud.RmiID)10032);
		}
		/// <summary>
		/// Overrides the RmiProxy member that reports this proxy's RmiIDs. It returns
		/// Common.RmiIDList as is, and nothing in this class checks that list against the literals
		/// 10001 to 10032 used above.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()  {	return Common.RmiIDList;   }
	}

} // namespace
