/*
 * Decodes incoming remote-call messages for the Client2Dedi_S2C protocol and passes each one to a
 * replaceable handler delegate. ProcessReceivedMessage reads an RmiID from the front of the
 * message and switches on it. It then unmarshals that call's parameters in a fixed order and
 * invokes the matching public delegate field with the sender's HostID and a freshly built
 * RmiContext. Around each invocation it can report a comma-joined parameter string and
 * before/after profiling summaries, controlled by the inherited flags and the two hook fields.
 * Handlers must be assigned to the delegate fields before messages arrive; any field still holding
 * its default returns false and triggers a not-implemented warning.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
namespace Client2Dedi_S2C
{
	/// <summary>
	/// Derives from RmiStub so the networking core can offer each received message to this class.
	/// The base class supplies core, enableNotifyCallFromStub, enableStubProfiling,
	/// NotifyCallFromStub and ShowUnknownHostIDWarning, which the dispatcher below relies on.
	/// </summary>
	public class Stub : RmiStub
	{
		/// <summary>
		/// Every handler signature starts with the sender's HostID and the per-call RmiContext,
		/// then lists the call's own parameters in the exact order the dispatcher reads them from
		/// the message. Returning true tells the dispatcher the call was handled; returning false
		/// only produces a warning.
		/// </summary>
		public delegate bool PVEGameStart_ReqDelegate( HostID remote, RmiContext rmiContext , ushort MapIndex , uint OwnerID , NetCommon.List_BattleUserSimpleInfo Users , System.Collections.Generic.Dictionary<int, NetCommon.ClientStateData> status , bool isautoskill );
		/// <summary>
		/// Same leading parameters as the PVE start request but without the trailing bool, so the
		/// two cases read different payload lengths.
		/// </summary>
		public delegate bool PVPGameStart_ReqDelegate( HostID remote, RmiContext rmiContext , ushort MapIndex , uint OwnerID , NetCommon.List_BattleUserSimpleInfo Users , System.Collections.Generic.Dictionary<int, NetCommon.ClientStateData> status );
		/// <summary>
		/// Both ids are uint values read as two consecutive fields, leaving user first and owner
		/// second.
		/// </summary>
		public delegate bool LeaveUser_NotifyDelegate( HostID remote, RmiContext rmiContext , uint LeaveUserID , uint ChangeOwnerID );
		/// <summary>
		/// Carries no payload, so its dispatcher case reads nothing beyond the RmiID.
		/// </summary>
		public delegate bool WaveStart_AckDelegate( HostID remote, RmiContext rmiContext );
		/// <summary>
		/// Three int counters are followed by two collections that are unmarshalled by
		/// NetCommon.LOMOnlineMarshaler rather than the built-in Marshaler.
		/// </summary>
		public delegate bool WaveEnd_AckDelegate( HostID remote, RmiContext rmiContext , int TakeExp , int TakeGold , int TakeTP , NetCommon.List_Noti_GenItemInfo Items , System.Collections.Generic.Dictionary<int, NetCommon.ClientStateData> status );
		/// <summary>
		/// result is a byte, so a handler receives only values from 0 to 255, and cash is a full
		/// int.
		/// </summary>
		public delegate bool UserRevive_AckDelegate( HostID remote, RmiContext rmiContext , byte result , int cash );
		public delegate bool BattleLeave_AckDelegate( HostID remote, RmiContext rmiContext );
		/// <summary>
		/// Receives a single NetCommon.BattleUserSimpleInfo value rather than a list.
		/// </summary>
		public delegate bool GameJoin_NotiDelegate( HostID remote, RmiContext rmiContext , NetCommon.BattleUserSimpleInfo user );
		public delegate bool PVEResourceLoadComplate_NotiDelegate( HostID remote, RmiContext rmiContext , uint ownerid );
		/// <summary>
		/// The dictionary maps int keys to int values; its wire layout is defined by
		/// NetCommon.LOMOnlineMarshaler.
		/// </summary>
		public delegate bool LevelUpUser_NotiDelegate( HostID remote, RmiContext rmiContext , System.Collections.Generic.Dictionary<int, int> users );
		/// <summary>
		/// Same int-to-int dictionary shape as LevelUpUser_Noti, decoded by the same marshaler
		/// overload.
		/// </summary>
		public delegate bool PVPGameStartUserPos_NotiDelegate( HostID remote, RmiContext rmiContext , System.Collections.Generic.Dictionary<int, int> userpos );
		public delegate bool PVPResourceLoadComplate_NotiDelegate( HostID remote, RmiContext rmiContext , uint ownerid );
		/// <summary>
		/// Same parameter list as LeaveUser_Notify, but it is dispatched under its own RmiID and
		/// handler field.
		/// </summary>
		public delegate bool PVPLeaveUser_NotifyDelegate( HostID remote, RmiContext rmiContext , uint LeaveUserID , uint ChangeOwnerID );
		public delegate bool UserRevibe_NotiDelegate( HostID remote, RmiContext rmiContext , int dieuserid , int spawnpos );
		public delegate bool ItemSpon_NotiDelegate( HostID remote, RmiContext rmiContext , int sponpos , int itemid );
		public delegate bool GameEnd_NotiDelegate( HostID remote, RmiContext rmiContext , int itemid , int gold );
		/// <summary>
		/// The two team scores are short, so each is limited to the range -32768 to 32767.
		/// </summary>
		public delegate bool UserDie_NotiDelegate( HostID remote, RmiContext rmiContext , int killuserid , int dieuserid , short team1score , short team2score );
		public delegate bool TakePvPItem_NotiDelegate( HostID remote, RmiContext rmiContext , int userid , int sponpos , int itemid );
		/// <summary>
		/// Takes four int-to-short dictionaries followed by four short scalars, read in that order
		/// after the leading bool.
		/// </summary>
		public delegate bool PVPBattleEnd_NotiDelegate( HostID remote, RmiContext rmiContext , bool isdraw , System.Collections.Generic.Dictionary<int, short> winteamresult , System.Collections.Generic.Dictionary<int, short> loseteamresult , System.Collections.Generic.Dictionary<int, short> winteamdieresult , System.Collections.Generic.Dictionary<int, short> loseteamdieresult , short defaultscore , short rankscore , short gamemoney , short tp );
		/// <summary>
		/// playsecond is a short, so durations above 32767 cannot be delivered through this call.
		/// </summary>
		public delegate bool PVPGameTimerStart_NotiDelegate( HostID remote, RmiContext rmiContext , short playsecond );
		/// <summary>
		/// playleftsecond is a byte, so only 0 to 255 remaining seconds can be sent.
		/// </summary>
		public delegate bool PVPLeftTimer_NotiDelegate( HostID remote, RmiContext rmiContext , byte playleftsecond );

		/// <summary>
		/// These names are passed to the warning, notification and profiling calls so diagnostics
		/// identify the call by text as well as by RmiID.
		/// </summary>
		const string RmiName_PVEGameStart_Req = "PVEGameStart_Req";
		/// <summary>
		/// Holds the same text as RmiName_PVEGameStart_Req. The PVE start case uses this constant,
		/// so its diagnostics still read "PVEGameStart_Req".
		/// </summary>
		const string RmiName_First = "PVEGameStart_Req";
		const string RmiName_PVPGameStart_Req = "PVPGameStart_Req";
		const string RmiName_LeaveUser_Notify = "LeaveUser_Notify";
		const string RmiName_WaveStart_Ack = "WaveStart_Ack";
		const string RmiName_WaveEnd_Ack = "WaveEnd_Ack";
		const string RmiName_UserRevive_Ack = "UserRevive_Ack";
		const string RmiName_BattleLeave_Ack = "BattleLeave_Ack";
		const string RmiName_GameJoin_Noti = "GameJoin_Noti";
		const string RmiName_PVEResourceLoadComplate_Noti = "PVEResourceLoadComplate_Noti";
		const string RmiName_LevelUpUser_Noti = "LevelUpUser_Noti";
		const string RmiName_PVPGameStartUserPos_Noti = "PVPGameStartUserPos_Noti";
		const string RmiName_PVPResourceLoadComplate_Noti = "PVPResourceLoadComplate_Noti";
		const string RmiName_PVPLeaveUser_Notify = "PVPLeaveUser_Notify";
		const string RmiName_UserRevibe_Noti = "UserRevibe_Noti";
		const string RmiName_ItemSpon_Noti = "ItemSpon_Noti";
		const string RmiName_GameEnd_Noti = "GameEnd_Noti";
		const string RmiName_UserDie_Noti = "UserDie_Noti";
		const string RmiName_TakePvPItem_Noti = "TakePvPItem_Noti";
		const string RmiName_PVPBattleEnd_Noti = "PVPBattleEnd_Noti";
		const string RmiName_PVPGameTimerStart_Noti = "PVPGameTimerStart_Noti";
		const string RmiName_PVPLeftTimer_Noti = "PVPLeftTimer_Noti";

		/// <summary>
		/// Both hooks start as no-op lambdas. The profiling branches invoke them directly without a
		/// null check, so assigning null to either field would throw once enableStubProfiling is
		/// on.
		/// </summary>
		public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((method) => { }) ;
		/// <summary>
		/// Receives a BeforeRmiSummary just before a handler runs; it is invoked only when
		/// enableStubProfiling is set.
		/// </summary>
		public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((method) => { }) ;
		/// <summary>
		/// The default handler accepts the call and returns false, so the dispatcher logs a
		/// not-implemented warning for this RMI until application code assigns its own delegate.
		/// </summary>
		public PVEGameStart_ReqDelegate PVEGameStart_Req = new PVEGameStart_ReqDelegate(
			(remote,rmiContext, MapIndex, OwnerID, Users, status, isautoskill) =>
			{
				return false;
			});
		/// <summary>
		/// Placeholder handler; replace it by assigning to the field, and return true from the
		/// replacement to suppress the warning.
		/// </summary>
		public PVPGameStart_ReqDelegate PVPGameStart_Req = new PVPGameStart_ReqDelegate(
			(remote,rmiContext, MapIndex, OwnerID, Users, status) =>
			{
				return false;
			});
		/// <summary>
		/// Default returns false, which the dispatcher reports through ShowNotImplementedRmiWarning
		/// under the name LeaveUser_Notify.
		/// </summary>
		public LeaveUser_NotifyDelegate LeaveUser_Notify = new LeaveUser_NotifyDelegate(
			(remote,rmiContext, LeaveUserID, ChangeOwnerID) =>
			{
				return false;
			});
		/// <summary>
		/// Placeholder for the payload-free wave start acknowledgement.
		/// </summary>
		public WaveStart_AckDelegate WaveStart_Ack = new WaveStart_AckDelegate(
			(remote,rmiContext) =>
			{
				return false;
			});
		/// <summary>
		/// Placeholder; a replacement receives the two collections as they come from the marshaler
		/// and does not get a separate copy.
		/// </summary>
		public WaveEnd_AckDelegate WaveEnd_Ack = new WaveEnd_AckDelegate(
			(remote,rmiContext, TakeExp, TakeGold, TakeTP, Items, status) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder handler for the revive acknowledgement.
		/// </summary>
		public UserRevive_AckDelegate UserRevive_Ack = new UserRevive_AckDelegate(
			(remote,rmiContext, result, cash) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the payload-free leave acknowledgement.
		/// </summary>
		public BattleLeave_AckDelegate BattleLeave_Ack = new BattleLeave_AckDelegate(
			(remote,rmiContext) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the join notification.
		/// </summary>
		public GameJoin_NotiDelegate GameJoin_Noti = new GameJoin_NotiDelegate(
			(remote,rmiContext, user) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder; the PVP counterpart below has an identical signature but a separate
		/// field.
		/// </summary>
		public PVEResourceLoadComplate_NotiDelegate PVEResourceLoadComplate_Noti = new PVEResourceLoadComplate_NotiDelegate(
			(remote,rmiContext, ownerid) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the level-up dictionary notification.
		/// </summary>
		public LevelUpUser_NotiDelegate LevelUpUser_Noti = new LevelUpUser_NotiDelegate(
			(remote,rmiContext, users) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the start-position dictionary notification.
		/// </summary>
		public PVPGameStartUserPos_NotiDelegate PVPGameStartUserPos_Noti = new PVPGameStartUserPos_NotiDelegate(
			(remote,rmiContext, userpos) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the PVP load-complete notification.
		/// </summary>
		public PVPResourceLoadComplate_NotiDelegate PVPResourceLoadComplate_Noti = new PVPResourceLoadComplate_NotiDelegate(
			(remote,rmiContext, ownerid) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the PVP leave notification.
		/// </summary>
		public PVPLeaveUser_NotifyDelegate PVPLeaveUser_Notify = new PVPLeaveUser_NotifyDelegate(
			(remote,rmiContext, LeaveUserID, ChangeOwnerID) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder taking the two int values of UserRevibe_Noti.
		/// </summary>
		public UserRevibe_NotiDelegate UserRevibe_Noti = new UserRevibe_NotiDelegate(
			(remote,rmiContext, dieuserid, spawnpos) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder taking the two int values of ItemSpon_Noti.
		/// </summary>
		public ItemSpon_NotiDelegate ItemSpon_Noti = new ItemSpon_NotiDelegate(
			(remote,rmiContext, sponpos, itemid) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder taking the two int values of GameEnd_Noti.
		/// </summary>
		public GameEnd_NotiDelegate GameEnd_Noti = new GameEnd_NotiDelegate(
			(remote,rmiContext, itemid, gold) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the kill notification and its two short scores.
		/// </summary>
		public UserDie_NotiDelegate UserDie_Noti = new UserDie_NotiDelegate(
			(remote,rmiContext, killuserid, dieuserid, team1score, team2score) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the three-int item pickup notification.
		/// </summary>
		public TakePvPItem_NotiDelegate TakePvPItem_Noti = new TakePvPItem_NotiDelegate(
			(remote,rmiContext, userid, sponpos, itemid) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder with the longest parameter list in this class, eleven arguments
		/// including remote and rmiContext.
		/// </summary>
		public PVPBattleEnd_NotiDelegate PVPBattleEnd_Noti = new PVPBattleEnd_NotiDelegate(
			(remote,rmiContext, isdraw, winteamresult, loseteamresult, winteamdieresult, loseteamdieresult, defaultscore, rankscore, gamemoney, tp) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the timer start notification.
		/// </summary>
		public PVPGameTimerStart_NotiDelegate PVPGameTimerStart_Noti = new PVPGameTimerStart_NotiDelegate(
			(remote,rmiContext, playsecond) =>
			{
				return false;
			});
		/// <summary>
		/// Default placeholder for the remaining-time notification.
		/// </summary>
		public PVPLeftTimer_NotiDelegate PVPLeftTimer_Noti = new PVPLeftTimer_NotiDelegate(
			(remote,rmiContext, playleftsecond) =>
			{
				return false;
			});

		/// <summary>
		/// Has nothing to set up, because every delegate and hook field is initialised by its field
		/// initializer.
		/// </summary>
		public Stub()
		{
		}
		/// <summary>
		/// Returns true only when the RmiID belongs to this protocol. In that case the payload is
		/// consumed and the handler has been called, whatever the handler returned. Returns false,
		/// with the read position restored, when the RmiID cannot be read or is not one of the
		/// cases below.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, Object hostTag)
		{
			// The sender id is captured once; it is passed as the handler's remote argument and
			// recorded in the profiling summaries.
			HostID remote = pa.RemoteHostID;
			// A message without a sender only raises a warning; dispatch carries on and
			// HostID_None is handed to the handler as remote.
			if (remote == HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}
			Message __msg = pa.ReadOnlyMessage;
			// The starting read position is remembered so it can be restored whenever this stub
			// declines the message.
			int __originalReadOffset = __msg.ReadOffset;
			RmiID __rmiID;
			// If not even the RmiID can be read, the offset is rewound and false is returned,
			// leaving the message unconsumed.
			if (__msg.Read(out __rmiID) == false)
			{
				__msg.ReadOffset = __originalReadOffset;
				return false;
			}
			// The RmiID is cast to Int32 so it can be matched against the integer constants in
			// Common. Each case body is wrapped in its own braces, which lets every case reuse the
			// same local names.
			switch ((Int32)__rmiID)
			{
				// PVE start request: reads map index, owner id, user list, state dictionary and
				// auto-skill flag, then calls PVEGameStart_Req.
				case Common.RmiID_PVEGameStart_Req:
#region Stub for PVEGameStart_Req
					{
					// A new context is built for every call. It copies the sender, relay flag,
					// host tag and the encrypt and compress modes of this packet, so a handler can
					// tell how the message arrived.
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					ushort __MapIndex;
					// Parameters must be read in exactly the order the sender wrote them. Swapping
					// two reads here would shift every later field and decode garbage.
					Marshaler.Read(__msg, out __MapIndex);
					uint __OwnerID;
					Marshaler.Read(__msg, out __OwnerID);
					NetCommon.List_BattleUserSimpleInfo __Users;
					// Protocol-specific collection types are decoded by
					// NetCommon.LOMOnlineMarshaler, while primitive fields go through the
					// library's Marshaler.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __Users);
					System.Collections.Generic.Dictionary<int, NetCommon.ClientStateData> __status;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __status);
					bool __isautoskill;
					Marshaler.Read(__msg, out __isautoskill);
					// Runs after every parameter has been read and before any handler code, with
					// the call's name attached for its diagnostics.
					core.PostCheckReadMessage(__msg, RmiName_First);
					
					// Builds one text argument by appending a comma after each value. For example,
					// MapIndex 3 and OwnerID 7 start the string "3,7,", followed by the users
					// text, the status text and the flag, as in "True,".
					if (enableNotifyCallFromStub)
					{
						string __s_MapIndex = String.Empty;
						__s_MapIndex +=  __MapIndex.ToString() + ",";
						string __s_OwnerID = String.Empty;
						__s_OwnerID +=  __OwnerID.ToString() + ",";
						string __s_Users = String.Empty;
						__s_Users += __Users.ToString() + ",";
						string __s_status = String.Empty;
						// Dictionary does not override ToString, so this segment contains the
						// dictionary's type name rather than its entries.
						__s_status += __status.ToString() + ",";
						string __s_isautoskill = String.Empty;
						__s_isautoskill +=  __isautoskill.ToString() + ",";
						NotifyCallFromStub((RmiID)Common.RmiID_PVEGameStart_Req, RmiName_First, __s_MapIndex + __s_OwnerID + __s_Users + __s_status + __s_isautoskill );
					}
					
					// When profiling is on, the before hook receives the id, name, sender and host
					// tag of the call about to run.
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVEGameStart_Req;
						before.rmiName = RmiName_First;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					// The start time is taken after the before hook returns, so the hook's own
					// cost is not counted in elapsedTime. The time is read even when profiling is
					// off.
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The current value of the field is invoked, so a handler assigned at any time
					// before this point is the one that runs.
					bool __ret = PVEGameStart_Req( remote, __ctx, __MapIndex, __OwnerID, __Users, __status, __isautoskill );
					if(__ret == false)
					{
						// A false result only produces a warning. The message has already been
						// consumed, and the method still returns true below.
						core.ShowNotImplementedRmiWarning(RmiName_First);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVEGameStart_Req;
						after.rmiName = RmiName_First;
						after.hostID = remote;
						after.hostTag = hostTag;
						// elapsedTime is in milliseconds and covers the handler call plus the
						// warning call, if any. For example, a start of 1000 and an end of 1004
						// give 4.
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// Reporting the message as handled keeps other stubs from processing the same
					// message.
					return true;
#endregion
				// PVP start request: the same first four fields as the PVE request, but it reads
				// no trailing bool.
				case Common.RmiID_PVPGameStart_Req:
#region Stub for PVPGameStart_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					ushort __MapIndex;
					Marshaler.Read(__msg, out __MapIndex);
					uint __OwnerID;
					Marshaler.Read(__msg, out __OwnerID);
					NetCommon.List_BattleUserSimpleInfo __Users;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __Users);
					System.Collections.Generic.Dictionary<int, NetCommon.ClientStateData> __status;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __status);
					// Uses this call's own name constant, unlike the PVE case, which passes
					// RmiName_First.
					core.PostCheckReadMessage(__msg, RmiName_PVPGameStart_Req);
					
					// The notification text is built from four comma-terminated segments, the last
					// two being ToString results of the list and the dictionary.
					if (enableNotifyCallFromStub)
					{
						string __s_MapIndex = String.Empty;
						__s_MapIndex +=  __MapIndex.ToString() + ",";
						string __s_OwnerID = String.Empty;
						__s_OwnerID +=  __OwnerID.ToString() + ",";
						string __s_Users = String.Empty;
						__s_Users += __Users.ToString() + ",";
						string __s_status = String.Empty;
						__s_status += __status.ToString() + ",";
						NotifyCallFromStub((RmiID)Common.RmiID_PVPGameStart_Req, RmiName_PVPGameStart_Req, __s_MapIndex + __s_OwnerID + __s_Users + __s_status );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPGameStart_Req;
						before.rmiName = RmiName_PVPGameStart_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the PVP start handler with the sender, the fresh context and the
					// four decoded values.
					bool __ret = PVPGameStart_Req( remote, __ctx, __MapIndex, __OwnerID, __Users, __status );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameStart_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPGameStart_Req;
						after.rmiName = RmiName_PVPGameStart_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// Handled regardless of the handler's result.
					return true;
#endregion
				// Leave notification: reads two uint ids in order, leaving user then new owner.
				case Common.RmiID_LeaveUser_Notify:
#region Stub for LeaveUser_Notify
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					uint __LeaveUserID;
					// A uint read covers 0 to 4294967295; the id is passed to the handler without
					// range checks.
					Marshaler.Read(__msg, out __LeaveUserID);
					uint __ChangeOwnerID;
					Marshaler.Read(__msg, out __ChangeOwnerID);
					core.PostCheckReadMessage(__msg, RmiName_LeaveUser_Notify);
					
					if (enableNotifyCallFromStub)
					{
						string __s_LeaveUserID = String.Empty;
						__s_LeaveUserID +=  __LeaveUserID.ToString() + ",";
						string __s_ChangeOwnerID = String.Empty;
						__s_ChangeOwnerID +=  __ChangeOwnerID.ToString() + ",";
						// With LeaveUserID 12 and ChangeOwnerID 5, the text sent is "12,5,".
						NotifyCallFromStub((RmiID)Common.RmiID_LeaveUser_Notify, RmiName_LeaveUser_Notify, __s_LeaveUserID + __s_ChangeOwnerID );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_LeaveUser_Notify;
						before.rmiName = RmiName_LeaveUser_Notify;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the handler with the two ids in the order they were read.
					bool __ret = LeaveUser_Notify( remote, __ctx, __LeaveUserID, __ChangeOwnerID );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_LeaveUser_Notify);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_LeaveUser_Notify;
						after.rmiName = RmiName_LeaveUser_Notify;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Payload-free acknowledgement: only the RmiID is present, so the post-read check
				// runs immediately.
				case Common.RmiID_WaveStart_Ack:
#region Stub for WaveStart_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// The check still runs even though no parameters were read.
					core.PostCheckReadMessage(__msg, RmiName_WaveStart_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// No parameters means the notification text is the empty string rather
						// than a comma-terminated list.
						NotifyCallFromStub((RmiID)Common.RmiID_WaveStart_Ack, RmiName_WaveStart_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_WaveStart_Ack;
						before.rmiName = RmiName_WaveStart_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only the sender and the context.
					bool __ret = WaveStart_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_WaveStart_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_WaveStart_Ack;
						after.rmiName = RmiName_WaveStart_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Wave end acknowledgement: reads three ints, then the item list and the state
				// dictionary through the protocol marshaler.
				case Common.RmiID_WaveEnd_Ack:
#region Stub for WaveEnd_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __TakeExp;
					Marshaler.Read(__msg, out __TakeExp);
					int __TakeGold;
					Marshaler.Read(__msg, out __TakeGold);
					int __TakeTP;
					Marshaler.Read(__msg, out __TakeTP);
					NetCommon.List_Noti_GenItemInfo __Items;
					// The item list is read after the three ints. A sender that wrote it in
					// another position would desynchronise this and the following read.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __Items);
					System.Collections.Generic.Dictionary<int, NetCommon.ClientStateData> __status;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __status);
					core.PostCheckReadMessage(__msg, RmiName_WaveEnd_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_TakeExp = String.Empty;
						__s_TakeExp +=  __TakeExp.ToString() + ",";
						string __s_TakeGold = String.Empty;
						__s_TakeGold +=  __TakeGold.ToString() + ",";
						string __s_TakeTP = String.Empty;
						__s_TakeTP +=  __TakeTP.ToString() + ",";
						string __s_Items = String.Empty;
						__s_Items += __Items.ToString() + ",";
						string __s_status = String.Empty;
						__s_status += __status.ToString() + ",";
						// For example, TakeExp 100, TakeGold 50 and TakeTP 2 produce "100,50,2,"
						// followed by the list text and the dictionary's type name, each ending in
						// a comma.
						NotifyCallFromStub((RmiID)Common.RmiID_WaveEnd_Ack, RmiName_WaveEnd_Ack, __s_TakeExp + __s_TakeGold + __s_TakeTP + __s_Items + __s_status );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_WaveEnd_Ack;
						before.rmiName = RmiName_WaveEnd_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// All five decoded values are passed to the handler in wire order.
					bool __ret = WaveEnd_Ack( remote, __ctx, __TakeExp, __TakeGold, __TakeTP, __Items, __status );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_WaveEnd_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_WaveEnd_Ack;
						after.rmiName = RmiName_WaveEnd_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Revive acknowledgement: a byte result followed by an int cash value.
				case Common.RmiID_UserRevive_Ack:
#region Stub for UserRevive_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					// Reads exactly one byte; the handler must interpret its meaning.
					Marshaler.Read(__msg, out __result);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					core.PostCheckReadMessage(__msg, RmiName_UserRevive_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result +=  __result.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash +=  __cash.ToString() + ",";
						// For result 1 and cash 300, the text is "1,300,".
						NotifyCallFromStub((RmiID)Common.RmiID_UserRevive_Ack, RmiName_UserRevive_Ack, __s_result + __s_cash );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_UserRevive_Ack;
						before.rmiName = RmiName_UserRevive_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the revive handler with the byte and int that were decoded.
					bool __ret = UserRevive_Ack( remote, __ctx, __result, __cash );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserRevive_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_UserRevive_Ack;
						after.rmiName = RmiName_UserRevive_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Payload-free leave acknowledgement, handled the same way as WaveStart_Ack.
				case Common.RmiID_BattleLeave_Ack:
#region Stub for BattleLeave_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_BattleLeave_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// Empty notification text, because there are no parameters.
						NotifyCallFromStub((RmiID)Common.RmiID_BattleLeave_Ack, RmiName_BattleLeave_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_BattleLeave_Ack;
						before.rmiName = RmiName_BattleLeave_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only the sender and the context.
					bool __ret = BattleLeave_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BattleLeave_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_BattleLeave_Ack;
						after.rmiName = RmiName_BattleLeave_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Join notification: a single user record decoded by the protocol marshaler.
				case Common.RmiID_GameJoin_Noti:
#region Stub for GameJoin_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.BattleUserSimpleInfo __user;
					// The single record is read through NetCommon.LOMOnlineMarshaler, the same
					// marshaler used for the list form in the start requests.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __user);
					core.PostCheckReadMessage(__msg, RmiName_GameJoin_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_user = String.Empty;
						// The segment is the record's ToString result plus a comma; its content
						// depends on that type's ToString.
						__s_user += __user.ToString() + ",";
						NotifyCallFromStub((RmiID)Common.RmiID_GameJoin_Noti, RmiName_GameJoin_Noti, __s_user );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_GameJoin_Noti;
						before.rmiName = RmiName_GameJoin_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the join handler with the decoded record.
					bool __ret = GameJoin_Noti( remote, __ctx, __user );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GameJoin_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_GameJoin_Noti;
						after.rmiName = RmiName_GameJoin_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVE load-complete notification: a single uint owner id.
				case Common.RmiID_PVEResourceLoadComplate_Noti:
#region Stub for PVEResourceLoadComplate_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					uint __ownerid;
					Marshaler.Read(__msg, out __ownerid);
					core.PostCheckReadMessage(__msg, RmiName_PVEResourceLoadComplate_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ownerid = String.Empty;
						__s_ownerid +=  __ownerid.ToString() + ",";
						// For owner id 42, the text is "42,".
						NotifyCallFromStub((RmiID)Common.RmiID_PVEResourceLoadComplate_Noti, RmiName_PVEResourceLoadComplate_Noti, __s_ownerid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVEResourceLoadComplate_Noti;
						before.rmiName = RmiName_PVEResourceLoadComplate_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the PVE load-complete handler with the owner id.
					bool __ret = PVEResourceLoadComplate_Noti( remote, __ctx, __ownerid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVEResourceLoadComplate_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVEResourceLoadComplate_Noti;
						after.rmiName = RmiName_PVEResourceLoadComplate_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Level-up notification: one int-to-int dictionary and nothing else.
				case Common.RmiID_LevelUpUser_Noti:
#region Stub for LevelUpUser_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					System.Collections.Generic.Dictionary<int, int> __users;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __users);
					core.PostCheckReadMessage(__msg, RmiName_LevelUpUser_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_users = String.Empty;
						// The dictionary's type name, not its contents, ends up in the
						// notification text.
						__s_users += __users.ToString() + ",";
						NotifyCallFromStub((RmiID)Common.RmiID_LevelUpUser_Noti, RmiName_LevelUpUser_Noti, __s_users );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_LevelUpUser_Noti;
						before.rmiName = RmiName_LevelUpUser_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the dictionary instance produced by the marshaler.
					bool __ret = LevelUpUser_Noti( remote, __ctx, __users );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_LevelUpUser_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_LevelUpUser_Noti;
						after.rmiName = RmiName_LevelUpUser_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVP start-position notification: one int-to-int dictionary, decoded like the
				// level-up one.
				case Common.RmiID_PVPGameStartUserPos_Noti:
#region Stub for PVPGameStartUserPos_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					System.Collections.Generic.Dictionary<int, int> __userpos;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __userpos);
					core.PostCheckReadMessage(__msg, RmiName_PVPGameStartUserPos_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_userpos = String.Empty;
						__s_userpos += __userpos.ToString() + ",";
						// The notification text is the dictionary's ToString result followed by a
						// comma.
						NotifyCallFromStub((RmiID)Common.RmiID_PVPGameStartUserPos_Noti, RmiName_PVPGameStartUserPos_Noti, __s_userpos );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPGameStartUserPos_Noti;
						before.rmiName = RmiName_PVPGameStartUserPos_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the start-position handler with the decoded dictionary.
					bool __ret = PVPGameStartUserPos_Noti( remote, __ctx, __userpos );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameStartUserPos_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPGameStartUserPos_Noti;
						after.rmiName = RmiName_PVPGameStartUserPos_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVP load-complete notification: same payload as the PVE version, a single uint,
				// but a separate RmiID and handler.
				case Common.RmiID_PVPResourceLoadComplate_Noti:
#region Stub for PVPResourceLoadComplate_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					uint __ownerid;
					// One uint read; nothing else follows before the post-read check.
					Marshaler.Read(__msg, out __ownerid);
					core.PostCheckReadMessage(__msg, RmiName_PVPResourceLoadComplate_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ownerid = String.Empty;
						__s_ownerid +=  __ownerid.ToString() + ",";
						NotifyCallFromStub((RmiID)Common.RmiID_PVPResourceLoadComplate_Noti, RmiName_PVPResourceLoadComplate_Noti, __s_ownerid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPResourceLoadComplate_Noti;
						before.rmiName = RmiName_PVPResourceLoadComplate_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Dispatches to the PVP handler field, not the PVE one, even though the
					// payloads match.
					bool __ret = PVPResourceLoadComplate_Noti( remote, __ctx, __ownerid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPResourceLoadComplate_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPResourceLoadComplate_Noti;
						after.rmiName = RmiName_PVPResourceLoadComplate_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVP leave notification: two uint ids, read in the same order as
				// LeaveUser_Notify.
				case Common.RmiID_PVPLeaveUser_Notify:
#region Stub for PVPLeaveUser_Notify
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					uint __LeaveUserID;
					Marshaler.Read(__msg, out __LeaveUserID);
					uint __ChangeOwnerID;
					Marshaler.Read(__msg, out __ChangeOwnerID);
					// Name passed is the PVP variant, so warnings distinguish it from the non-PVP
					// leave call.
					core.PostCheckReadMessage(__msg, RmiName_PVPLeaveUser_Notify);
					
					if (enableNotifyCallFromStub)
					{
						string __s_LeaveUserID = String.Empty;
						__s_LeaveUserID +=  __LeaveUserID.ToString() + ",";
						string __s_ChangeOwnerID = String.Empty;
						__s_ChangeOwnerID +=  __ChangeOwnerID.ToString() + ",";
						NotifyCallFromStub((RmiID)Common.RmiID_PVPLeaveUser_Notify, RmiName_PVPLeaveUser_Notify, __s_LeaveUserID + __s_ChangeOwnerID );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPLeaveUser_Notify;
						before.rmiName = RmiName_PVPLeaveUser_Notify;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the PVP leave handler with the leaving user and the new owner.
					bool __ret = PVPLeaveUser_Notify( remote, __ctx, __LeaveUserID, __ChangeOwnerID );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPLeaveUser_Notify);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPLeaveUser_Notify;
						after.rmiName = RmiName_PVPLeaveUser_Notify;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// UserRevibe_Noti case: two int values, dieuserid then spawnpos.
				case Common.RmiID_UserRevibe_Noti:
#region Stub for UserRevibe_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __dieuserid;
					Marshaler.Read(__msg, out __dieuserid);
					int __spawnpos;
					Marshaler.Read(__msg, out __spawnpos);
					// Both ints have been read before this check runs.
					core.PostCheckReadMessage(__msg, RmiName_UserRevibe_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_dieuserid = String.Empty;
						__s_dieuserid +=  __dieuserid.ToString() + ",";
						string __s_spawnpos = String.Empty;
						__s_spawnpos +=  __spawnpos.ToString() + ",";
						// For dieuserid 8 and spawnpos 2, the text is "8,2,".
						NotifyCallFromStub((RmiID)Common.RmiID_UserRevibe_Noti, RmiName_UserRevibe_Noti, __s_dieuserid + __s_spawnpos );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_UserRevibe_Noti;
						before.rmiName = RmiName_UserRevibe_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the handler with the two ints in wire order.
					bool __ret = UserRevibe_Noti( remote, __ctx, __dieuserid, __spawnpos );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserRevibe_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_UserRevibe_Noti;
						after.rmiName = RmiName_UserRevibe_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// ItemSpon_Noti case: two int values, sponpos then itemid.
				case Common.RmiID_ItemSpon_Noti:
#region Stub for ItemSpon_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __sponpos;
					Marshaler.Read(__msg, out __sponpos);
					int __itemid;
					Marshaler.Read(__msg, out __itemid);
					// Post-read check under the ItemSpon_Noti name.
					core.PostCheckReadMessage(__msg, RmiName_ItemSpon_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_sponpos = String.Empty;
						__s_sponpos +=  __sponpos.ToString() + ",";
						string __s_itemid = String.Empty;
						__s_itemid +=  __itemid.ToString() + ",";
						// For sponpos 4 and itemid 1001, the text is "4,1001,".
						NotifyCallFromStub((RmiID)Common.RmiID_ItemSpon_Noti, RmiName_ItemSpon_Noti, __s_sponpos + __s_itemid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_ItemSpon_Noti;
						before.rmiName = RmiName_ItemSpon_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the position first and the item id second, matching the
					// read order.
					bool __ret = ItemSpon_Noti( remote, __ctx, __sponpos, __itemid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemSpon_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_ItemSpon_Noti;
						after.rmiName = RmiName_ItemSpon_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// GameEnd_Noti case: an int itemid followed by an int gold.
				case Common.RmiID_GameEnd_Noti:
#region Stub for GameEnd_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __itemid;
					Marshaler.Read(__msg, out __itemid);
					int __gold;
					Marshaler.Read(__msg, out __gold);
					// Both ints have been read before this check runs.
					core.PostCheckReadMessage(__msg, RmiName_GameEnd_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_itemid = String.Empty;
						__s_itemid +=  __itemid.ToString() + ",";
						string __s_gold = String.Empty;
						__s_gold +=  __gold.ToString() + ",";
						// For itemid 0 and gold 250, the text is "0,250,".
						NotifyCallFromStub((RmiID)Common.RmiID_GameEnd_Noti, RmiName_GameEnd_Noti, __s_itemid + __s_gold );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_GameEnd_Noti;
						before.rmiName = RmiName_GameEnd_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the game-end handler with the two decoded ints.
					bool __ret = GameEnd_Noti( remote, __ctx, __itemid, __gold );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GameEnd_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_GameEnd_Noti;
						after.rmiName = RmiName_GameEnd_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Kill notification: two int ids, then two short scores, read in that order.
				case Common.RmiID_UserDie_Noti:
#region Stub for UserDie_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __killuserid;
					Marshaler.Read(__msg, out __killuserid);
					int __dieuserid;
					Marshaler.Read(__msg, out __dieuserid);
					short __team1score;
					Marshaler.Read(__msg, out __team1score);
					short __team2score;
					// The second score is a 16-bit read, so the payload of this call is 4 + 4 + 2
					// + 2 = 12 bytes after the RmiID, assuming fixed-width encoding.
					Marshaler.Read(__msg, out __team2score);
					core.PostCheckReadMessage(__msg, RmiName_UserDie_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_killuserid = String.Empty;
						__s_killuserid +=  __killuserid.ToString() + ",";
						string __s_dieuserid = String.Empty;
						__s_dieuserid +=  __dieuserid.ToString() + ",";
						string __s_team1score = String.Empty;
						__s_team1score +=  __team1score.ToString() + ",";
						string __s_team2score = String.Empty;
						__s_team2score +=  __team2score.ToString() + ",";
						// For killer 3, victim 9 and scores 5 and 4, the text is "3,9,5,4,".
						NotifyCallFromStub((RmiID)Common.RmiID_UserDie_Noti, RmiName_UserDie_Noti, __s_killuserid + __s_dieuserid + __s_team1score + __s_team2score );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_UserDie_Noti;
						before.rmiName = RmiName_UserDie_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the killer, the victim and both scores in wire order.
					bool __ret = UserDie_Noti( remote, __ctx, __killuserid, __dieuserid, __team1score, __team2score );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserDie_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_UserDie_Noti;
						after.rmiName = RmiName_UserDie_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Item pickup notification: three ints, userid, sponpos and itemid.
				case Common.RmiID_TakePvPItem_Noti:
#region Stub for TakePvPItem_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __userid;
					Marshaler.Read(__msg, out __userid);
					int __sponpos;
					Marshaler.Read(__msg, out __sponpos);
					int __itemid;
					Marshaler.Read(__msg, out __itemid);
					// All three ints have been read before this check runs.
					core.PostCheckReadMessage(__msg, RmiName_TakePvPItem_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_userid = String.Empty;
						__s_userid +=  __userid.ToString() + ",";
						string __s_sponpos = String.Empty;
						__s_sponpos +=  __sponpos.ToString() + ",";
						string __s_itemid = String.Empty;
						__s_itemid +=  __itemid.ToString() + ",";
						// For userid 6, sponpos 1 and itemid 77, the text is "6,1,77,".
						NotifyCallFromStub((RmiID)Common.RmiID_TakePvPItem_Noti, RmiName_TakePvPItem_Noti, __s_userid + __s_sponpos + __s_itemid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_TakePvPItem_Noti;
						before.rmiName = RmiName_TakePvPItem_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the pickup handler with the three ints in wire order.
					bool __ret = TakePvPItem_Noti( remote, __ctx, __userid, __sponpos, __itemid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TakePvPItem_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_TakePvPItem_Noti;
						after.rmiName = RmiName_TakePvPItem_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVP battle end: a bool, four int-to-short dictionaries and four short values,
				// read strictly in that order.
				case Common.RmiID_PVPBattleEnd_Noti:
#region Stub for PVPBattleEnd_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __isdraw;
					Marshaler.Read(__msg, out __isdraw);
					System.Collections.Generic.Dictionary<int, short> __winteamresult;
					// The four dictionaries share one type, so the reads could be reordered
					// without a compile error. Their positions must still match what the sender
					// wrote.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __winteamresult);
					System.Collections.Generic.Dictionary<int, short> __loseteamresult;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __loseteamresult);
					System.Collections.Generic.Dictionary<int, short> __winteamdieresult;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __winteamdieresult);
					System.Collections.Generic.Dictionary<int, short> __loseteamdieresult;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __loseteamdieresult);
					short __defaultscore;
					// The four trailing shorts follow all the dictionaries.
					Marshaler.Read(__msg, out __defaultscore);
					short __rankscore;
					Marshaler.Read(__msg, out __rankscore);
					short __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					short __tp;
					Marshaler.Read(__msg, out __tp);
					// Runs only after all nine parameters have been read.
					core.PostCheckReadMessage(__msg, RmiName_PVPBattleEnd_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_isdraw = String.Empty;
						__s_isdraw +=  __isdraw.ToString() + ",";
						string __s_winteamresult = String.Empty;
						// Each dictionary contributes its type name and a comma, so the four
						// dictionary segments look identical in the notification text.
						__s_winteamresult += __winteamresult.ToString() + ",";
						string __s_loseteamresult = String.Empty;
						__s_loseteamresult += __loseteamresult.ToString() + ",";
						string __s_winteamdieresult = String.Empty;
						__s_winteamdieresult += __winteamdieresult.ToString() + ",";
						string __s_loseteamdieresult = String.Empty;
						__s_loseteamdieresult += __loseteamdieresult.ToString() + ",";
						string __s_defaultscore = String.Empty;
						__s_defaultscore +=  __defaultscore.ToString() + ",";
						string __s_rankscore = String.Empty;
						__s_rankscore +=  __rankscore.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney +=  __gamemoney.ToString() + ",";
						string __s_tp = String.Empty;
						__s_tp +=  __tp.ToString() + ",";
						// With isdraw false and scores 10, 20, 30 and 1, the text starts "False,"
						// and ends "10,20,30,1,", with the four dictionary segments in between.
						NotifyCallFromStub((RmiID)Common.RmiID_PVPBattleEnd_Noti, RmiName_PVPBattleEnd_Noti, __s_isdraw + __s_winteamresult + __s_loseteamresult + __s_winteamdieresult + __s_loseteamdieresult + __s_defaultscore + __s_rankscore + __s_gamemoney + __s_tp );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPBattleEnd_Noti;
						before.rmiName = RmiName_PVPBattleEnd_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// All nine decoded values are passed to the handler, after remote and the
					// context.
					bool __ret = PVPBattleEnd_Noti( remote, __ctx, __isdraw, __winteamresult, __loseteamresult, __winteamdieresult, __loseteamdieresult, __defaultscore, __rankscore, __gamemoney, __tp );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPBattleEnd_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPBattleEnd_Noti;
						after.rmiName = RmiName_PVPBattleEnd_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Timer start notification: a single short number of seconds.
				case Common.RmiID_PVPGameTimerStart_Noti:
#region Stub for PVPGameTimerStart_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					short __playsecond;
					// A 16-bit read; negative values come through unchanged if the sender writes
					// them.
					Marshaler.Read(__msg, out __playsecond);
					core.PostCheckReadMessage(__msg, RmiName_PVPGameTimerStart_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_playsecond = String.Empty;
						__s_playsecond +=  __playsecond.ToString() + ",";
						// For playsecond 180, the text is "180,".
						NotifyCallFromStub((RmiID)Common.RmiID_PVPGameTimerStart_Noti, RmiName_PVPGameTimerStart_Noti, __s_playsecond );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPGameTimerStart_Noti;
						before.rmiName = RmiName_PVPGameTimerStart_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the timer start handler with the decoded short.
					bool __ret = PVPGameTimerStart_Noti( remote, __ctx, __playsecond );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameTimerStart_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPGameTimerStart_Noti;
						after.rmiName = RmiName_PVPGameTimerStart_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Remaining-time notification: a single byte.
				case Common.RmiID_PVPLeftTimer_Noti:
#region Stub for PVPLeftTimer_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __playleftsecond;
					// A byte read, so the handler always sees a value from 0 to 255.
					Marshaler.Read(__msg, out __playleftsecond);
					core.PostCheckReadMessage(__msg, RmiName_PVPLeftTimer_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_playleftsecond = String.Empty;
						__s_playleftsecond +=  __playleftsecond.ToString() + ",";
						// For playleftsecond 30, the text is "30,".
						NotifyCallFromStub((RmiID)Common.RmiID_PVPLeftTimer_Noti, RmiName_PVPLeftTimer_Noti, __s_playleftsecond );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = (RmiID)Common.RmiID_PVPLeftTimer_Noti;
						before.rmiName = RmiName_PVPLeftTimer_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Invokes the remaining-time handler with the decoded byte.
					bool __ret = PVPLeftTimer_Noti( remote, __ctx, __playleftsecond );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPLeftTimer_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = (RmiID)Common.RmiID_PVPLeftTimer_Noti;
						after.rmiName = RmiName_PVPLeftTimer_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// Handled regardless of the handler's result.
					return true;
#endregion
			}
			// An RmiID that matches no case is not this protocol's message. The offset is rewound
			// past the RmiID read so another stub can read the message from the start.
			__msg.ReadOffset = __originalReadOffset;
			return false;
		}

	
		/// <summary>
		/// Exposes the RmiIDs this stub answers to, taken from Common.RmiIDList; the ids in that
		/// array should match the switch cases above.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
	};
}
