/*
 * Turns each received message into a call on a handler member of Client2GS_S2C.Stub.
 * ProcessReceivedMessage reads the RmiID at the message's read position and picks the matching
 * case. That case reads the RMI's arguments field by field, fills a fresh RmiContext, and passes
 * both to the member with the same name. Around that call, enableNotifyCallFromStub gates a
 * comma-joined diagnostic string and enableStubProfiling gates before and after profiling
 * summaries. A matched case returns true even when its handler reports it is not implemented. An
 * ID that cannot be read, or has no case, rewinds the read offset and returns false.
 */
using System;
using Nettention.Proud;

// Generated in the form of the other ProudNet stubs (Client2Dedi_S2C/Stub.cs), from the Proxy pieces
// of the same protocol: each RMI is read in the order and with the marshaler that its Proxy writes.
// Client2GS_S2C.Stub (CS_Auto/Stub.cs) holds the delegate fields; this part dispatches a received message to them.
namespace Client2GS_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Each name is the text label for its RMI in four places: the post-read check, the
		/// not-implemented warning, the NotifyCallFromStub text and both profiling summaries. Each
		/// value equals the constant's own suffix, so renaming an RMI means changing both the
		/// constant and its string.
		/// </summary>
		const string RmiName_AddCharacter_Ack = "AddCharacter_Ack";
		/// <summary>
		/// Holds the same text as RmiName_AddCharacter_Ack, which is also the name of the first
		/// case in the dispatch switch below.
		/// </summary>
		const string RmiName_First = "AddCharacter_Ack";
		const string RmiName_GetMyCharacterList_Ack = "GetMyCharacterList_Ack";
		const string RmiName_DeleteCharacter_Ack = "DeleteCharacter_Ack";
		const string RmiName_SelectCharacter_Ack = "SelectCharacter_Ack";
		const string RmiName_GetMyJoinChannel_Info = "GetMyJoinChannel_Info";
		const string RmiName_ChannelUserList_Ack = "ChannelUserList_Ack";
		const string RmiName_ChannelChat_Ack = "ChannelChat_Ack";
		const string RmiName_PartyInvite_Que = "PartyInvite_Que";
		const string RmiName_PartyJoinUserResult = "PartyJoinUserResult";
		const string RmiName_PartyUserLeave = "PartyUserLeave";
		const string RmiName_PartyKill = "PartyKill";
		const string RmiName_PartyMemberBusy = "PartyMemberBusy";
		const string RmiName_PartyManyInvite = "PartyManyInvite";
		const string RmiName_PartyBanUser_Ack = "PartyBanUser_Ack";
		const string RmiName_PartyInvite_TimeOut = "PartyInvite_TimeOut";
		const string RmiName_PartyQuit_Ack = "PartyQuit_Ack";
		const string RmiName_GameStart_Ack = "GameStart_Ack";
		const string RmiName_BattleError = "BattleError";
		const string RmiName_SkillUp_Ack = "SkillUp_Ack";
		const string RmiName_SkillSlotChange_Ack = "SkillSlotChange_Ack";
		const string RmiName_DisConnectGameServer = "DisConnectGameServer";
		const string RmiName_GameEnd_Ack = "GameEnd_Ack";
		const string RmiName_Battle_SellItem_Ack = "Battle_SellItem_Ack";
		const string RmiName_AcquireItem_Ack = "AcquireItem_Ack";
		const string RmiName_Battle_End_Ack = "Battle_End_Ack";
		const string RmiName_QuestComplate_Ack = "QuestComplate_Ack";
		const string RmiName_QuestList_Ack = "QuestList_Ack";
		const string RmiName_SkillOptionJoin_Ack = "SkillOptionJoin_Ack";
		const string RmiName_SkillList_Ack = "SkillList_Ack";
		const string RmiName_UserDataLoadComplate_Ack = "UserDataLoadComplate_Ack";
		const string RmiName_InvenItem_Ack = "InvenItem_Ack";
		const string RmiName_StorageItem_Ack = "StorageItem_Ack";
		const string RmiName_ItemEquip_Ack = "ItemEquip_Ack";
		const string RmiName_SellItem_Ack = "SellItem_Ack";
		const string RmiName_InvenPosChange_Ack = "InvenPosChange_Ack";
		const string RmiName_AttachSocketJewel_Ack = "AttachSocketJewel_Ack";
		const string RmiName_ItemBuildUp_Ack = "ItemBuildUp_Ack";
		const string RmiName_SkillOptionReflash_Ack = "SkillOptionReflash_Ack";
		const string RmiName_CharInfo_Ack = "CharInfo_Ack";
		const string RmiName_ItemLevelDown_Ack = "ItemLevelDown_Ack";
		const string RmiName_BuyShopItem_Ack = "BuyShopItem_Ack";
		const string RmiName_SellShopItem_Ack = "SellShopItem_Ack";
		const string RmiName_PickItem_Ack = "PickItem_Ack";
		const string RmiName_ChannelInfo_Ack = "ChannelInfo_Ack";
		const string RmiName_ChannelJoin_Ack = "ChannelJoin_Ack";
		const string RmiName_RunningQuestInfo_Ack = "RunningQuestInfo_Ack";
		const string RmiName_MakeItem_Ack = "MakeItem_Ack";
		const string RmiName_PartyChat_Ack = "PartyChat_Ack";
		const string RmiName_WisperChat_Ack = "WisperChat_Ack";
		const string RmiName_WisperChat_Error = "WisperChat_Error";
		const string RmiName_FriendInvite_Req = "FriendInvite_Req";
		const string RmiName_AddFriend_Ack = "AddFriend_Ack";
		const string RmiName_AcceptFriend_Ack = "AcceptFriend_Ack";
		const string RmiName_ItemUnEquip_Ack = "ItemUnEquip_Ack";
		const string RmiName_FriendList_Ack = "FriendList_Ack";
		const string RmiName_RemoveFriend_Ack = "RemoveFriend_Ack";
		const string RmiName_InitItemCube_Req = "InitItemCube_Req";
		const string RmiName_RollCube_Ack = "RollCube_Ack";
		const string RmiName_TakeCubeItem_Ack = "TakeCubeItem_Ack";
		const string RmiName_SkillOptionReset_Ack = "SkillOptionReset_Ack";
		const string RmiName_ItemTradeInvite_Req = "ItemTradeInvite_Req";
		const string RmiName_ItemTrade_Ack = "ItemTrade_Ack";
		const string RmiName_RegTradeItem_Ack = "RegTradeItem_Ack";
		const string RmiName_TradeOK_Ack = "TradeOK_Ack";
		const string RmiName_TradeReset_Ack = "TradeReset_Ack";
		const string RmiName_TradeCancel_Ack = "TradeCancel_Ack";
		const string RmiName_UserSearch_Ack = "UserSearch_Ack";
		const string RmiName_PostSend_Ack = "PostSend_Ack";
		const string RmiName_MyPostList_Ack = "MyPostList_Ack";
		const string RmiName_PostAlarm = "PostAlarm";
		const string RmiName_PostDel_Ack = "PostDel_Ack";
		const string RmiName_PostTake_Ack = "PostTake_Ack";
		const string RmiName_TradeOK_Check = "TradeOK_Check";
		const string RmiName_Notice = "Notice";
		const string RmiName_Battle_SellAllItem_Ack = "Battle_SellAllItem_Ack";
		const string RmiName_ServerIsBusy = "ServerIsBusy";
		const string RmiName_MainQuestList_Ack = "MainQuestList_Ack";
		const string RmiName_MainQuestComplate_Ack = "MainQuestComplate_Ack";
		const string RmiName_GetComplateQuest_Ack = "GetComplateQuest_Ack";
		const string RmiName_ComplateQuestAlarm = "ComplateQuestAlarm";
		const string RmiName_ClearTutorialList_Ack = "ClearTutorialList_Ack";
		const string RmiName_PartyMemberList_Ack = "PartyMemberList_Ack";
		const string RmiName_ResetJewel_Ack = "ResetJewel_Ack";
		const string RmiName_BuyBag_Ack = "BuyBag_Ack";
		const string RmiName_PartyCreate_Ack = "PartyCreate_Ack";
		const string RmiName_PartyList_Ack = "PartyList_Ack";
		const string RmiName_PartyJoin_Ack = "PartyJoin_Ack";
		const string RmiName_PartyJoin_Noti = "PartyJoin_Noti";
		const string RmiName_PartySearch_Req = "PartySearch_Req";
		const string RmiName_PartyReady_Ack = "PartyReady_Ack";
		const string RmiName_PartyReady_Noti = "PartyReady_Noti";
		const string RmiName_MyPartyInfo_Ack = "MyPartyInfo_Ack";
		const string RmiName_UserSearchDetailInfo_Ack = "UserSearchDetailInfo_Ack";
		const string RmiName_PartyOwnerChange_Ack = "PartyOwnerChange_Ack";
		const string RmiName_PartyOwnerChange_Noti = "PartyOwnerChange_Noti";
		const string RmiName_PartyDataChange_Ack = "PartyDataChange_Ack";
		const string RmiName_PartyDataChange_Noti = "PartyDataChange_Noti";
		const string RmiName_FreeZoneCreate_Ack = "FreeZoneCreate_Ack";
		const string RmiName_FreeZoneJoin_Ack = "FreeZoneJoin_Ack";
		const string RmiName_FreeZoneJoin_Noti = "FreeZoneJoin_Noti";
		const string RmiName_FreeZoneList_Ack = "FreeZoneList_Ack";
		const string RmiName_ClearList_Ack = "ClearList_Ack";
		const string RmiName_AgreeReceipt_Ack = "AgreeReceipt_Ack";
		const string RmiName_AgreeReceiptForBuyCash_Ack = "AgreeReceiptForBuyCash_Ack";
		const string RmiName_RalratiaGift_Ack = "RalratiaGift_Ack";
		const string RmiName_DailyQuestList_Ack = "DailyQuestList_Ack";
		const string RmiName_DailyQuestComplate_Ack = "DailyQuestComplate_Ack";
		const string RmiName_BreakItem_Ack = "BreakItem_Ack";
		const string RmiName_LootBoxItem_Ack = "LootBoxItem_Ack";
		const string RmiName_CanPlayFreeEpicGame_Ack = "CanPlayFreeEpicGame_Ack";
		const string RmiName_CanTakeStarGift_Ack = "CanTakeStarGift_Ack";
		const string RmiName_GiveTakeStarGift_Ack = "GiveTakeStarGift_Ack";
		const string RmiName_CouponGift_Ack = "CouponGift_Ack";
		const string RmiName_GetDCShopInfo_Ack = "GetDCShopInfo_Ack";
		const string RmiName_GetMyRankInfo_Ack = "GetMyRankInfo_Ack";
		const string RmiName_GetRankInfoByRanking_Ack = "GetRankInfoByRanking_Ack";
		const string RmiName_GetOtherRankInfo_Ack = "GetOtherRankInfo_Ack";
		const string RmiName_MatchingJoin_Ack = "MatchingJoin_Ack";
		const string RmiName_MatchingLeave_Ack = "MatchingLeave_Ack";
		const string RmiName_PVPGameRematch_Noti = "PVPGameRematch_Noti";
		const string RmiName_PVPGameStart_Noti = "PVPGameStart_Noti";
		const string RmiName_PVPGameStart_Ack = "PVPGameStart_Ack";
		const string RmiName_UseLobbyItem_Ack = "UseLobbyItem_Ack";
		const string RmiName_PVPGameEnd_Noti = "PVPGameEnd_Noti";
		const string RmiName_GetClearMapForPartyCountInfo_Ack = "GetClearMapForPartyCountInfo_Ack";
		const string RmiName_GetDailyEventInfo_Ack = "GetDailyEventInfo_Ack";
		const string RmiName_DailyEventBenefit_Ack = "DailyEventBenefit_Ack";
		const string RmiName_SellShopAllItem_Ack = "SellShopAllItem_Ack";
		const string RmiName_TutorialGameStart_Error = "TutorialGameStart_Error";
		const string RmiName_TutorialUseItem_Error = "TutorialUseItem_Error";
		const string RmiName_ShowDCPackage_Ack = "ShowDCPackage_Ack";
		const string RmiName_ConvertAccountGuestToReal_Ack = "ConvertAccountGuestToReal_Ack";
		const string RmiName_ReleaseUser_Ack = "ReleaseUser_Ack";
		const string RmiName_AlreadyConnectingUser_Noti = "AlreadyConnectingUser_Noti";
		const string RmiName_BattlePause_Ack = "BattlePause_Ack";
		const string RmiName_PvPMemberLeave_Noti = "PvPMemberLeave_Noti";
		const string RmiName_PartyGameStartInvenError_Noti = "PartyGameStartInvenError_Noti";
		const string RmiName_TutorialSkillOption_Error = "TutorialSkillOption_Error";
		const string RmiName_GetEventDataList_Ack = "GetEventDataList_Ack";
		const string RmiName_SingleGameStartReady_Ack = "SingleGameStartReady_Ack";
		const string RmiName_SingleGameStartReadyCancel_Ack = "SingleGameStartReadyCancel_Ack";
		const string RmiName_GetCashDiscountInfo_Ack = "GetCashDiscountInfo_Ack";
		/// <summary>
		/// The last name constant pairs with the last case of the switch, RestoreDelChar_Ack; every
		/// case uses its own constant in all four places.
		/// </summary>
		const string RmiName_RestoreDelChar_Ack = "RestoreDelChar_Ack";

		/// <summary>
		/// Overrides RmiStub's hook for one received message. It returns true when the RmiID
		/// matched a case here and that case ran, and false otherwise. hostTag is not inspected; it
		/// is copied into the context and into both profiling summaries unchanged.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, Object hostTag)
		{
			// remote is read once. It becomes the handler's first argument and the hostID of both
			// profiling summaries; __ctx.sentFrom reads the same property again.
			HostID remote = pa.RemoteHostID;
			// A message with no sender ID only triggers a warning. There is no return here, so
			// dispatch continues with HostID_None as remote.
			if (remote == HostID.HostID_None)
			{
				base.ShowUnknownHostIDWarning(remote);
			}
			// The read offset is saved before the RmiID is consumed, so both failure paths can
			// rewind the message to where it stood on arrival.
			Message __msg = pa.ReadOnlyMessage;
			int __originalReadOffset = __msg.ReadOffset;
			RmiID __rmiID;
			// If not even an RmiID can be read, the offset is restored and false reports the
			// message as not handled by this stub.
			if (__msg.Read(out __rmiID) == false)
			{
				__msg.ReadOffset = __originalReadOffset;
				return false;
			}
			// Every case body sits inside its own braces because a C# switch block is a single
			// scope. Without them, the repeated names __ctx, __Result, before, after and __ret
			// would clash between cases.
			switch (__rmiID)
			{
				// Layout: a single byte, Result (0 to 255), read with the plain Marshaler. This
				// case shows the full sequence every other case repeats: context, reads, post-read
				// check, optional notify text, optional profiling, handler call, warning on false,
				// and return true.
				case Common.AddCharacter_Ack:
#region Stub for AddCharacter_Ack
					{
					// A fresh context for each message carries the sender, the relay flag, the
					// host tag, and the encryption and compression modes the message arrived with.
					// The handler receives it as its second argument.
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					// Arguments are read in declaration order from the current offset, which sits
					// just past the RmiID. Each Read advances the offset, so the next read starts
					// where this one ended.
					Marshaler.Read(__msg, out __Result);
					// The post-read check runs after the last field of this RMI and is labelled
					// with the RMI's name, so it sees the offset the reads left behind.
					core.PostCheckReadMessage(__msg, RmiName_AddCharacter_Ack);
					
					// The diagnostic text is built only when enableNotifyCallFromStub is set, so
					// the ToString calls cost nothing when it is off.
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						// Each argument's ToString is followed by a comma. A Result of 4 becomes
						// "4,", with the trailing comma included.
						__s_Result += __Result.ToString() + ",";
						NotifyCallFromStub(Common.AddCharacter_Ack, RmiName_AddCharacter_Ack, __s_Result );
					}
					
					// When enableStubProfiling is set, the before summary carries the ID, name,
					// remote host and host tag, but no timing.
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AddCharacter_Ack;
						before.rmiName = RmiName_AddCharacter_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					// The start time is taken whether or not profiling is on. Only the after
					// summary uses it.
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The member with this RMI's name receives remote, the context and the decoded
					// arguments. Its bool result only decides whether the warning below fires.
					bool __ret = AddCharacter_Ack( remote, __ctx, __Result );
					// A false result from the handler raises the not-implemented warning for this
					// name. The case still returns true, so the message still counts as handled.
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AddCharacter_Ack);
					}
					
					if (enableStubProfiling)
					{
						// The after summary repeats the before summary's fields and adds the
						// elapsed time.
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AddCharacter_Ack;
						after.rmiName = RmiName_AddCharacter_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						// The elapsed time is taken in milliseconds from PreciseCurrentTime and
						// includes the warning call above, because the end time is read after it.
						// A start of 5000 and an end of 5003 record 3.
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					// Returning true reports the message as consumed. The read offset is left
					// where the reads ended and is not rewound on this path.
					return true;
#endregion
				// Layout: byte slotcount, byte lastcharslotindex, then a
				// NetCommon.List_UserCharacterSlotInfo decoded by NetCommon.LOMOnlineMarshaler.
				// The two bytes must be read first. Reading the list earlier would make the list
				// reader consume the count bytes as list data, and every field after it would
				// shift.
				case Common.GetMyCharacterList_Ack:
#region Stub for GetMyCharacterList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __slotcount;
					Marshaler.Read(__msg, out __slotcount);
					byte __lastcharslotindex;
					Marshaler.Read(__msg, out __lastcharslotindex);
					NetCommon.List_UserCharacterSlotInfo __CharacterList;
					// Structured NetCommon types go through LOMOnlineMarshaler, while bytes,
					// numbers, bools and strings use the library Marshaler.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharacterList);
					core.PostCheckReadMessage(__msg, RmiName_GetMyCharacterList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_slotcount = String.Empty;
						__s_slotcount += __slotcount.ToString() + ",";
						string __s_lastcharslotindex = String.Empty;
						__s_lastcharslotindex += __lastcharslotindex.ToString() + ",";
						string __s_CharacterList = String.Empty;
						__s_CharacterList += __CharacterList.ToString() + ",";
						// With slotcount 3 and lastcharslotindex 1, the text starts "3,1," and
						// ends with the list's own ToString text plus a comma.
						NotifyCallFromStub(Common.GetMyCharacterList_Ack, RmiName_GetMyCharacterList_Ack, __s_slotcount + __s_lastcharslotindex + __s_CharacterList );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetMyCharacterList_Ack;
						before.rmiName = RmiName_GetMyCharacterList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives, in wire order after remote and context: slot count,
					// last slot index, then the list.
					bool __ret = GetMyCharacterList_Ack( remote, __ctx, __slotcount, __lastcharslotindex, __CharacterList );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetMyCharacterList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetMyCharacterList_Ack;
						after.rmiName = RmiName_GetMyCharacterList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, byte SlotIndex, long enddatetime, all read with the plain
				// Marshaler. The long is last and holds the full 64-bit range, so values above
				// int's 2147483647 arrive intact.
				case Common.DeleteCharacter_Ack:
#region Stub for DeleteCharacter_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					byte __SlotIndex;
					Marshaler.Read(__msg, out __SlotIndex);
					long __enddatetime;
					Marshaler.Read(__msg, out __enddatetime);
					core.PostCheckReadMessage(__msg, RmiName_DeleteCharacter_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_SlotIndex = String.Empty;
						__s_SlotIndex += __SlotIndex.ToString() + ",";
						string __s_enddatetime = String.Empty;
						__s_enddatetime += __enddatetime.ToString() + ",";
						// Result 0, SlotIndex 2 and enddatetime 12345 produce "0,2,12345,".
						NotifyCallFromStub(Common.DeleteCharacter_Ack, RmiName_DeleteCharacter_Ack, __s_Result + __s_SlotIndex + __s_enddatetime );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.DeleteCharacter_Ack;
						before.rmiName = RmiName_DeleteCharacter_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the three values in the order they were read; the slot
					// index stays a byte here, as in GetMyCharacterList_Ack.
					bool __ret = DeleteCharacter_Ack( remote, __ctx, __Result, __SlotIndex, __enddatetime );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DeleteCharacter_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.DeleteCharacter_Ack;
						after.rmiName = RmiName_DeleteCharacter_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, a NetCommon.CharaterInfo via LOMOnlineMarshaler, then byte
				// ChannelIndex. The structured read sits between two plain byte reads.
				// ChannelIndex is found correctly only if the CharaterInfo reader consumes exactly
				// the bytes the sender wrote for it.
				case Common.SelectCharacter_Ack:
#region Stub for SelectCharacter_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					NetCommon.CharaterInfo __CharInfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharInfo);
					byte __ChannelIndex;
					Marshaler.Read(__msg, out __ChannelIndex);
					core.PostCheckReadMessage(__msg, RmiName_SelectCharacter_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_CharInfo = String.Empty;
						__s_CharInfo += __CharInfo.ToString() + ",";
						string __s_ChannelIndex = String.Empty;
						__s_ChannelIndex += __ChannelIndex.ToString() + ",";
						// The CharaterInfo part of the text is whatever that type's ToString
						// returns, placed between the Result part and the ChannelIndex part.
						NotifyCallFromStub(Common.SelectCharacter_Ack, RmiName_SelectCharacter_Ack, __s_Result + __s_CharInfo + __s_ChannelIndex );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SelectCharacter_Ack;
						before.rmiName = RmiName_SelectCharacter_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The CharaterInfo instance reaches the handler as decoded, next to the two
					// bytes that bracket it on the wire.
					bool __ret = SelectCharacter_Ack( remote, __ctx, __Result, __CharInfo, __ChannelIndex );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SelectCharacter_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SelectCharacter_Ack;
						after.rmiName = RmiName_SelectCharacter_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, byte ChannelIndex, short MaxUserCount, byte PageUserCount.
				// MaxUserCount is the only 16-bit field and is signed, with a range of -32768 to
				// 32767. The page count stays within 0 to 255.
				case Common.GetMyJoinChannel_Info:
#region Stub for GetMyJoinChannel_Info
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					byte __ChannelIndex;
					Marshaler.Read(__msg, out __ChannelIndex);
					short __MaxUserCount;
					Marshaler.Read(__msg, out __MaxUserCount);
					byte __PageUserCount;
					Marshaler.Read(__msg, out __PageUserCount);
					core.PostCheckReadMessage(__msg, RmiName_GetMyJoinChannel_Info);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_ChannelIndex = String.Empty;
						__s_ChannelIndex += __ChannelIndex.ToString() + ",";
						string __s_MaxUserCount = String.Empty;
						__s_MaxUserCount += __MaxUserCount.ToString() + ",";
						string __s_PageUserCount = String.Empty;
						__s_PageUserCount += __PageUserCount.ToString() + ",";
						// Four values give four comma-terminated parts. For example, 0, 5, 300 and
						// 20 become "0,5,300,20,".
						NotifyCallFromStub(Common.GetMyJoinChannel_Info, RmiName_GetMyJoinChannel_Info, __s_Result + __s_ChannelIndex + __s_MaxUserCount + __s_PageUserCount );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetMyJoinChannel_Info;
						before.rmiName = RmiName_GetMyJoinChannel_Info;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The RMI name has no _Ack suffix, but dispatch works exactly as for the
					// others: the switch matches the ID and the handler receives the four values.
					bool __ret = GetMyJoinChannel_Info( remote, __ctx, __Result, __ChannelIndex, __MaxUserCount, __PageUserCount );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetMyJoinChannel_Info);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetMyJoinChannel_Info;
						after.rmiName = RmiName_GetMyJoinChannel_Info;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, byte Page, then a NetCommon.List_OtherUserInfo via
				// LOMOnlineMarshaler. The same list type is also decoded by PartyJoinUserResult,
				// FriendList_Ack and PartyMemberList_Ack, so all four depend on that one reader.
				case Common.ChannelUserList_Ack:
#region Stub for ChannelUserList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					byte __Page;
					Marshaler.Read(__msg, out __Page);
					NetCommon.List_OtherUserInfo __CharacterList;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharacterList);
					core.PostCheckReadMessage(__msg, RmiName_ChannelUserList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_Page = String.Empty;
						__s_Page += __Page.ToString() + ",";
						string __s_CharacterList = String.Empty;
						__s_CharacterList += __CharacterList.ToString() + ",";
						// Result 0 and Page 2 produce "0,2," followed by the list text and a
						// comma.
						NotifyCallFromStub(Common.ChannelUserList_Ack, RmiName_ChannelUserList_Ack, __s_Result + __s_Page + __s_CharacterList );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ChannelUserList_Ack;
						before.rmiName = RmiName_ChannelUserList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Page stays a byte, so pages beyond 255 cannot be expressed in this RMI.
					bool __ret = ChannelUserList_Ack( remote, __ctx, __Result, __Page, __CharacterList );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChannelUserList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ChannelUserList_Ack;
						after.rmiName = RmiName_ChannelUserList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: two strings, NickName then Message, both read with the Marshaler.
				// Swapping the reads would silently hand the sender's name to the message
				// parameter, since both have the same type.
				case Common.ChannelChat_Ack:
#region Stub for ChannelChat_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __NickName;
					Marshaler.Read(__msg, out __NickName);
					string __Message;
					Marshaler.Read(__msg, out __Message);
					core.PostCheckReadMessage(__msg, RmiName_ChannelChat_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_NickName = String.Empty;
						__s_NickName += __NickName.ToString() + ",";
						string __s_Message = String.Empty;
						__s_Message += __Message.ToString() + ",";
						// NickName and Message are joined as "name,text,". A comma inside either
						// string makes the two parts impossible to split apart from the text
						// alone.
						NotifyCallFromStub(Common.ChannelChat_Ack, RmiName_ChannelChat_Ack, __s_NickName + __s_Message );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ChannelChat_Ack;
						before.rmiName = RmiName_ChannelChat_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the nickname first and the message second, matching the
					// read order.
					bool __ret = ChannelChat_Ack( remote, __ctx, __NickName, __Message );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChannelChat_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ChannelChat_Ack;
						after.rmiName = RmiName_ChannelChat_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, NickName. PartyMemberBusy and PartyManyInvite have exactly
				// the same one-string shape, so only the RmiID tells the three apart.
				case Common.PartyInvite_Que:
#region Stub for PartyInvite_Que
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __NickName;
					Marshaler.Read(__msg, out __NickName);
					core.PostCheckReadMessage(__msg, RmiName_PartyInvite_Que);
					
					if (enableNotifyCallFromStub)
					{
						string __s_NickName = String.Empty;
						__s_NickName += __NickName.ToString() + ",";
						// The notify text is the nickname followed by a single trailing comma.
						NotifyCallFromStub(Common.PartyInvite_Que, RmiName_PartyInvite_Que, __s_NickName );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyInvite_Que;
						before.rmiName = RmiName_PartyInvite_Que;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only the nickname reaches the handler, together with the usual remote and
					// context pair.
					bool __ret = PartyInvite_Que( remote, __ctx, __NickName );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyInvite_Que);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyInvite_Que;
						after.rmiName = RmiName_PartyInvite_Que;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, a NetCommon.List_OtherUserInfo via LOMOnlineMarshaler, then
				// string ownernickname. The list comes before the owner's name here, the reverse
				// of PartyMemberList_Ack, which reads ownernickname first. Keep each case's own
				// order when editing either one.
				case Common.PartyJoinUserResult:
#region Stub for PartyJoinUserResult
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					NetCommon.List_OtherUserInfo __CharacterList;
					// The list read must finish exactly at the owner string's first byte;
					// otherwise the string read starts inside list data.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharacterList);
					string __ownernickname;
					Marshaler.Read(__msg, out __ownernickname);
					core.PostCheckReadMessage(__msg, RmiName_PartyJoinUserResult);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_CharacterList = String.Empty;
						__s_CharacterList += __CharacterList.ToString() + ",";
						string __s_ownernickname = String.Empty;
						__s_ownernickname += __ownernickname.ToString() + ",";
						// Result 1 with owner "X" gives "1," plus the list text, a comma, then
						// "X,".
						NotifyCallFromStub(Common.PartyJoinUserResult, RmiName_PartyJoinUserResult, __s_Result + __s_CharacterList + __s_ownernickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyJoinUserResult;
						before.rmiName = RmiName_PartyJoinUserResult;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler's parameter order mirrors the wire order: result, list, owner
					// nickname.
					bool __ret = PartyJoinUserResult( remote, __ctx, __Result, __CharacterList, __ownernickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyJoinUserResult);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyJoinUserResult;
						after.rmiName = RmiName_PartyJoinUserResult;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: string nickname, string ownernickname, byte leavestate. Only their
				// position tells the two strings apart, so a swapped read would exchange the two
				// names without any error.
				case Common.PartyUserLeave:
#region Stub for PartyUserLeave
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					string __ownernickname;
					Marshaler.Read(__msg, out __ownernickname);
					byte __leavestate;
					Marshaler.Read(__msg, out __leavestate);
					core.PostCheckReadMessage(__msg, RmiName_PartyUserLeave);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						string __s_ownernickname = String.Empty;
						__s_ownernickname += __ownernickname.ToString() + ",";
						string __s_leavestate = String.Empty;
						__s_leavestate += __leavestate.ToString() + ",";
						// For example, nickname "A", owner "B" and leavestate 1 give "A,B,1,".
						NotifyCallFromStub(Common.PartyUserLeave, RmiName_PartyUserLeave, __s_nickname + __s_ownernickname + __s_leavestate );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyUserLeave;
						before.rmiName = RmiName_PartyUserLeave;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// leavestate arrives as a raw byte; this code assigns it no meaning and passes
					// it straight to the handler.
					bool __ret = PartyUserLeave( remote, __ctx, __nickname, __ownernickname, __leavestate );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyUserLeave);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyUserLeave;
						after.rmiName = RmiName_PartyUserLeave;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PartyKill carries no arguments. Nothing is read between the RmiID and the
				// post-read check, so that check sees the offset right after the ID.
				case Common.PartyKill:
#region Stub for PartyKill
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					// With no fields, this check runs at the position directly after the RmiID.
					core.PostCheckReadMessage(__msg, RmiName_PartyKill);
					
					if (enableNotifyCallFromStub)
					{
						// With no arguments, the notify text is the empty literal rather than a
						// comma-joined list.
						NotifyCallFromStub(Common.PartyKill, RmiName_PartyKill, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyKill;
						before.rmiName = RmiName_PartyKill;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only remote and the context.
					bool __ret = PartyKill( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyKill);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyKill;
						after.rmiName = RmiName_PartyKill;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: a single string, NickName. It has the same shape as PartyInvite_Que;
				// only the RmiID and the handler called differ.
				case Common.PartyMemberBusy:
#region Stub for PartyMemberBusy
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __NickName;
					Marshaler.Read(__msg, out __NickName);
					core.PostCheckReadMessage(__msg, RmiName_PartyMemberBusy);
					
					if (enableNotifyCallFromStub)
					{
						string __s_NickName = String.Empty;
						__s_NickName += __NickName.ToString() + ",";
						// A nickname "Z" gives the notify text "Z,".
						NotifyCallFromStub(Common.PartyMemberBusy, RmiName_PartyMemberBusy, __s_NickName );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyMemberBusy;
						before.rmiName = RmiName_PartyMemberBusy;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The decoded nickname is passed to the handler unchanged.
					bool __ret = PartyMemberBusy( remote, __ctx, __NickName );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyMemberBusy);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyMemberBusy;
						after.rmiName = RmiName_PartyMemberBusy;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: a single string, NickName, identical to PartyInvite_Que and
				// PartyMemberBusy. A message sent under the wrong ID would decode here without
				// error and reach the wrong handler.
				case Common.PartyManyInvite:
#region Stub for PartyManyInvite
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __NickName;
					Marshaler.Read(__msg, out __NickName);
					core.PostCheckReadMessage(__msg, RmiName_PartyManyInvite);
					
					if (enableNotifyCallFromStub)
					{
						string __s_NickName = String.Empty;
						__s_NickName += __NickName.ToString() + ",";
						// The nickname plus a trailing comma forms the whole notify text.
						NotifyCallFromStub(Common.PartyManyInvite, RmiName_PartyManyInvite, __s_NickName );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyManyInvite;
						before.rmiName = RmiName_PartyManyInvite;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the nickname after remote and context.
					bool __ret = PartyManyInvite( remote, __ctx, __NickName );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyManyInvite);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyManyInvite;
						after.rmiName = RmiName_PartyManyInvite;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PartyBanUser_Ack has no fields. Its handler learns only who sent it and how it
				// was delivered, through remote and the context.
				case Common.PartyBanUser_Ack:
#region Stub for PartyBanUser_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_PartyBanUser_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// An empty notify text is the marker for an RMI with no arguments.
						NotifyCallFromStub(Common.PartyBanUser_Ack, RmiName_PartyBanUser_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyBanUser_Ack;
						before.rmiName = RmiName_PartyBanUser_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Because no argument follows the context, a false return only triggers the
					// warning and changes nothing else.
					bool __ret = PartyBanUser_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyBanUser_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyBanUser_Ack;
						after.rmiName = RmiName_PartyBanUser_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PartyInvite_TimeOut carries no arguments, so the post-read check is the first
				// step after the context is filled.
				case Common.PartyInvite_TimeOut:
#region Stub for PartyInvite_TimeOut
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_PartyInvite_TimeOut);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is the empty literal, as for every argument-less RMI
						// here.
						NotifyCallFromStub(Common.PartyInvite_TimeOut, RmiName_PartyInvite_TimeOut, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyInvite_TimeOut;
						before.rmiName = RmiName_PartyInvite_TimeOut;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context reach the handler.
					bool __ret = PartyInvite_TimeOut( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyInvite_TimeOut);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyInvite_TimeOut;
						after.rmiName = RmiName_PartyInvite_TimeOut;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PartyQuit_Ack has no payload beyond its RmiID.
				case Common.PartyQuit_Ack:
#region Stub for PartyQuit_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_PartyQuit_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty because there are no argument strings to join.
						NotifyCallFromStub(Common.PartyQuit_Ack, RmiName_PartyQuit_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyQuit_Ack;
						before.rmiName = RmiName_PartyQuit_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler is called with remote and the context only.
					bool __ret = PartyQuit_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyQuit_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyQuit_Ack;
						after.rmiName = RmiName_PartyQuit_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte BattleType, ushort MapIndex, uint Token, string IP,
				// ushort Port, a List_Int buffs via NetCommon.MyMarshaler, then a Dictionary<byte,
				// short> eventlist via LOMOnlineMarshaler. It uses three different readers.
				// PVPGameStart_Ack repeats the first seven fields in the same order but ends with
				// a user list instead of the dictionary.
				case Common.GameStart_Ack:
#region Stub for GameStart_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __BattleType;
					Marshaler.Read(__msg, out __BattleType);
					ushort __MapIndex;
					// MapIndex is unsigned 16-bit, 0 to 65535, unlike the signed short used by
					// MaxUserCount and bagcount.
					Marshaler.Read(__msg, out __MapIndex);
					uint __Token;
					// Token is unsigned 32-bit, so values up to 4294967295 arrive without turning
					// negative.
					Marshaler.Read(__msg, out __Token);
					string __IP;
					Marshaler.Read(__msg, out __IP);
					ushort __Port;
					// Port is an unsigned 16-bit value, so the full range 0 to 65535 fits.
					Marshaler.Read(__msg, out __Port);
					NetCommon.List_Int __buffs;
					// List_Int goes through NetCommon.MyMarshaler rather than LOMOnlineMarshaler.
					// Every List_Int read in this method uses MyMarshaler.
					NetCommon.MyMarshaler.Read(__msg, out __buffs);
					System.Collections.Generic.Dictionary<byte, short> __eventlist;
					// The dictionary is the last field, so the post-read check runs right after
					// the dictionary reader finishes.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __eventlist);
					core.PostCheckReadMessage(__msg, RmiName_GameStart_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_BattleType = String.Empty;
						__s_BattleType += __BattleType.ToString() + ",";
						string __s_MapIndex = String.Empty;
						__s_MapIndex += __MapIndex.ToString() + ",";
						string __s_Token = String.Empty;
						__s_Token += __Token.ToString() + ",";
						string __s_IP = String.Empty;
						__s_IP += __IP.ToString() + ",";
						string __s_Port = String.Empty;
						__s_Port += __Port.ToString() + ",";
						string __s_buffs = String.Empty;
						__s_buffs += __buffs.ToString() + ",";
						string __s_eventlist = String.Empty;
						__s_eventlist += __eventlist.ToString() + ",";
						// The dictionary part of the text is Dictionary's inherited ToString,
						// which gives its type name rather than its entries. The buffs part
						// depends on List_Int's own ToString.
						NotifyCallFromStub(Common.GameStart_Ack, RmiName_GameStart_Ack, __s_result + __s_BattleType + __s_MapIndex + __s_Token + __s_IP + __s_Port + __s_buffs + __s_eventlist );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GameStart_Ack;
						before.rmiName = RmiName_GameStart_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives all eight values in wire order. The IP string and the
					// Port are separate arguments and are not combined here.
					bool __ret = GameStart_Ack( remote, __ctx, __result, __BattleType, __MapIndex, __Token, __IP, __Port, __buffs, __eventlist );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GameStart_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GameStart_Ack;
						after.rmiName = RmiName_GameStart_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one byte, Result. It has the same shape as AddCharacter_Ack,
				// AddFriend_Ack and MatchingJoin_Ack; only the RmiID selects which handler runs.
				case Common.BattleError:
#region Stub for BattleError
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_BattleError);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						// A Result of 7 gives the notify text "7,".
						NotifyCallFromStub(Common.BattleError, RmiName_BattleError, __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.BattleError;
						before.rmiName = RmiName_BattleError;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The single byte reaches the handler without conversion.
					bool __ret = BattleError( remote, __ctx, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BattleError);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.BattleError;
						after.rmiName = RmiName_BattleError;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, byte SkillType, byte SkillSlotID, byte SkillLevel, then int
				// SP. Four bytes of the same type come in a row, so only their position fixes
				// their meaning; reordering any two reads would still decode without error.
				case Common.SkillUp_Ack:
#region Stub for SkillUp_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					byte __SkillType;
					Marshaler.Read(__msg, out __SkillType);
					byte __SkillSlotID;
					Marshaler.Read(__msg, out __SkillSlotID);
					byte __SkillLevel;
					Marshaler.Read(__msg, out __SkillLevel);
					int __SP;
					// SP is the only 32-bit field here and is signed, so it can carry negative
					// values.
					Marshaler.Read(__msg, out __SP);
					core.PostCheckReadMessage(__msg, RmiName_SkillUp_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_SkillType = String.Empty;
						__s_SkillType += __SkillType.ToString() + ",";
						string __s_SkillSlotID = String.Empty;
						__s_SkillSlotID += __SkillSlotID.ToString() + ",";
						string __s_SkillLevel = String.Empty;
						__s_SkillLevel += __SkillLevel.ToString() + ",";
						string __s_SP = String.Empty;
						__s_SP += __SP.ToString() + ",";
						// Values 0, 1, 3, 5 and 120 give "0,1,3,5,120,".
						NotifyCallFromStub(Common.SkillUp_Ack, RmiName_SkillUp_Ack, __s_Result + __s_SkillType + __s_SkillSlotID + __s_SkillLevel + __s_SP );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SkillUp_Ack;
						before.rmiName = RmiName_SkillUp_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler's parameter order matches the read order exactly.
					bool __ret = SkillUp_Ack( remote, __ctx, __Result, __SkillType, __SkillSlotID, __SkillLevel, __SP );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillUp_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SkillUp_Ack;
						after.rmiName = RmiName_SkillUp_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, byte EquipSlotID, byte SkillSlotID. Both slot IDs are bytes
				// and are distinguished only by position.
				case Common.SkillSlotChange_Ack:
#region Stub for SkillSlotChange_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					byte __EquipSlotID;
					Marshaler.Read(__msg, out __EquipSlotID);
					byte __SkillSlotID;
					Marshaler.Read(__msg, out __SkillSlotID);
					core.PostCheckReadMessage(__msg, RmiName_SkillSlotChange_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_EquipSlotID = String.Empty;
						__s_EquipSlotID += __EquipSlotID.ToString() + ",";
						string __s_SkillSlotID = String.Empty;
						__s_SkillSlotID += __SkillSlotID.ToString() + ",";
						// Result 0, EquipSlotID 2 and SkillSlotID 4 give "0,2,4,".
						NotifyCallFromStub(Common.SkillSlotChange_Ack, RmiName_SkillSlotChange_Ack, __s_Result + __s_EquipSlotID + __s_SkillSlotID );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SkillSlotChange_Ack;
						before.rmiName = RmiName_SkillSlotChange_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The equip slot comes before the skill slot in the handler call, as on the
					// wire.
					bool __ret = SkillSlotChange_Ack( remote, __ctx, __Result, __EquipSlotID, __SkillSlotID );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillSlotChange_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SkillSlotChange_Ack;
						after.rmiName = RmiName_SkillSlotChange_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// DisConnectGameServer carries no arguments. Reading nothing means any bytes after
				// the ID remain for the post-read check to notice.
				case Common.DisConnectGameServer:
#region Stub for DisConnectGameServer
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_DisConnectGameServer);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty because there are no arguments.
						NotifyCallFromStub(Common.DisConnectGameServer, RmiName_DisConnectGameServer, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.DisConnectGameServer;
						before.rmiName = RmiName_DisConnectGameServer;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only remote and the context.
					bool __ret = DisConnectGameServer( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DisConnectGameServer);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.DisConnectGameServer;
						after.rmiName = RmiName_DisConnectGameServer;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: int TakeGold, int TakeExp, short TakeTP, a List_GenEquipItemInfo, then a
				// List_GenExtraItemInfo, both lists via LOMOnlineMarshaler. Unlike most replies,
				// there is no leading result byte, so the first field is already an amount.
				case Common.GameEnd_Ack:
#region Stub for GameEnd_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __TakeGold;
					Marshaler.Read(__msg, out __TakeGold);
					int __TakeExp;
					Marshaler.Read(__msg, out __TakeExp);
					short __TakeTP;
					// TakeTP is a signed 16-bit value, unlike the two int amounts before it, so
					// only -32768 to 32767 fits.
					Marshaler.Read(__msg, out __TakeTP);
					NetCommon.List_GenEquipItemInfo __EquipItems;
					// The two lists share one reader but are different types, and equip items must
					// be read before extra items.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __EquipItems);
					NetCommon.List_GenExtraItemInfo __ExtraItems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __ExtraItems);
					core.PostCheckReadMessage(__msg, RmiName_GameEnd_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_TakeGold = String.Empty;
						__s_TakeGold += __TakeGold.ToString() + ",";
						string __s_TakeExp = String.Empty;
						__s_TakeExp += __TakeExp.ToString() + ",";
						string __s_TakeTP = String.Empty;
						__s_TakeTP += __TakeTP.ToString() + ",";
						string __s_EquipItems = String.Empty;
						__s_EquipItems += __EquipItems.ToString() + ",";
						string __s_ExtraItems = String.Empty;
						__s_ExtraItems += __ExtraItems.ToString() + ",";
						// Values 100, 50 and 3 give "100,50,3," followed by each list's text and a
						// comma.
						NotifyCallFromStub(Common.GameEnd_Ack, RmiName_GameEnd_Ack, __s_TakeGold + __s_TakeExp + __s_TakeTP + __s_EquipItems + __s_ExtraItems );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GameEnd_Ack;
						before.rmiName = RmiName_GameEnd_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives three amounts and two lists in wire order.
					bool __ret = GameEnd_Ack( remote, __ctx, __TakeGold, __TakeExp, __TakeTP, __EquipItems, __ExtraItems );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GameEnd_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GameEnd_Ack;
						after.rmiName = RmiName_GameEnd_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: int Itemid, then byte Result. The ID comes before the result, which is
				// the reverse of most replies in this method, where the result byte comes first.
				case Common.Battle_SellItem_Ack:
#region Stub for Battle_SellItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __Itemid;
					// Reading the byte first would take one byte of the int as the result and
					// misalign both values.
					Marshaler.Read(__msg, out __Itemid);
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_Battle_SellItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Itemid = String.Empty;
						__s_Itemid += __Itemid.ToString() + ",";
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						// Itemid 42 and Result 0 give "42,0,".
						NotifyCallFromStub(Common.Battle_SellItem_Ack, RmiName_Battle_SellItem_Ack, __s_Itemid + __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Battle_SellItem_Ack;
						before.rmiName = RmiName_Battle_SellItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The parameter order keeps the ID first, matching the wire.
					bool __ret = Battle_SellItem_Ack( remote, __ctx, __Itemid, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Battle_SellItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Battle_SellItem_Ack;
						after.rmiName = RmiName_Battle_SellItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: a List_Int Itemid via MyMarshaler, then bytes Result, ItemCount and
				// InvenCount. The list is first, so the three bytes are located only once the list
				// reader has consumed its full length.
				case Common.AcquireItem_Ack:
#region Stub for AcquireItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_Int __Itemid;
					// A List_Int at the front of a message appears only here and in
					// Battle_SellAllItem_Ack.
					NetCommon.MyMarshaler.Read(__msg, out __Itemid);
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					byte __ItemCount;
					Marshaler.Read(__msg, out __ItemCount);
					byte __InvenCount;
					Marshaler.Read(__msg, out __InvenCount);
					core.PostCheckReadMessage(__msg, RmiName_AcquireItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Itemid = String.Empty;
						__s_Itemid += __Itemid.ToString() + ",";
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_ItemCount = String.Empty;
						__s_ItemCount += __ItemCount.ToString() + ",";
						string __s_InvenCount = String.Empty;
						__s_InvenCount += __InvenCount.ToString() + ",";
						// The list text is followed by the three byte values, for example
						// "<list>,0,2,18,".
						NotifyCallFromStub(Common.AcquireItem_Ack, RmiName_AcquireItem_Ack, __s_Itemid + __s_Result + __s_ItemCount + __s_InvenCount );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AcquireItem_Ack;
						before.rmiName = RmiName_AcquireItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list first, then the three counts.
					bool __ret = AcquireItem_Ack( remote, __ctx, __Itemid, __Result, __ItemCount, __InvenCount );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AcquireItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AcquireItem_Ack;
						after.rmiName = RmiName_AcquireItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Battle_End_Ack has no arguments; the message ends right after its RmiID.
				case Common.Battle_End_Ack:
#region Stub for Battle_End_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_Battle_End_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is the empty literal.
						NotifyCallFromStub(Common.Battle_End_Ack, RmiName_Battle_End_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Battle_End_Ack;
						before.rmiName = RmiName_Battle_End_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context are passed on.
					bool __ret = Battle_End_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Battle_End_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Battle_End_Ack;
						after.rmiName = RmiName_Battle_End_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, a List_Int QuestIDs via MyMarshaler, long GameMoney, int
				// TP, int Cash. GameMoney is 64-bit while TP and Cash are 32-bit, so the reads
				// must keep these exact types or every later field shifts.
				case Common.QuestComplate_Ack:
#region Stub for QuestComplate_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					NetCommon.List_Int __QuestIDs;
					// The quest ID list is variable-length, so the long after it starts wherever
					// the list reader stops.
					NetCommon.MyMarshaler.Read(__msg, out __QuestIDs);
					long __GameMoney;
					Marshaler.Read(__msg, out __GameMoney);
					int __TP;
					Marshaler.Read(__msg, out __TP);
					int __Cash;
					Marshaler.Read(__msg, out __Cash);
					core.PostCheckReadMessage(__msg, RmiName_QuestComplate_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_QuestIDs = String.Empty;
						__s_QuestIDs += __QuestIDs.ToString() + ",";
						string __s_GameMoney = String.Empty;
						__s_GameMoney += __GameMoney.ToString() + ",";
						string __s_TP = String.Empty;
						__s_TP += __TP.ToString() + ",";
						string __s_Cash = String.Empty;
						__s_Cash += __Cash.ToString() + ",";
						// Result 0, money 1000, TP 5 and Cash 2 give "0,<list>,1000,5,2,".
						NotifyCallFromStub(Common.QuestComplate_Ack, RmiName_QuestComplate_Ack, __s_Result + __s_QuestIDs + __s_GameMoney + __s_TP + __s_Cash );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.QuestComplate_Ack;
						before.rmiName = RmiName_QuestComplate_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives five values in wire order.
					bool __ret = QuestComplate_Ack( remote, __ctx, __Result, __QuestIDs, __GameMoney, __TP, __Cash );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_QuestComplate_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.QuestComplate_Ack;
						after.rmiName = RmiName_QuestComplate_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, a List_Int quests via MyMarshaler, then a Dictionary<int,
				// int> runningquests via LOMOnlineMarshaler.
				case Common.QuestList_Ack:
#region Stub for QuestList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_Int __quests;
					NetCommon.MyMarshaler.Read(__msg, out __quests);
					System.Collections.Generic.Dictionary<int, int> __runningquests;
					// Dictionary<int, int> is also read by RunningQuestInfo_Ack, PostTake_Ack,
					// MainQuestComplate_Ack, BreakItem_Ack and LootBoxItem_Ack, all through the
					// same reader.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __runningquests);
					core.PostCheckReadMessage(__msg, RmiName_QuestList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_quests = String.Empty;
						__s_quests += __quests.ToString() + ",";
						string __s_runningquests = String.Empty;
						__s_runningquests += __runningquests.ToString() + ",";
						// The dictionary part is its type name, because Dictionary does not
						// override ToString.
						NotifyCallFromStub(Common.QuestList_Ack, RmiName_QuestList_Ack, __s_result + __s_quests + __s_runningquests );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.QuestList_Ack;
						before.rmiName = RmiName_QuestList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Both collections are passed to the handler as decoded.
					bool __ret = QuestList_Ack( remote, __ctx, __result, __quests, __runningquests );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_QuestList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.QuestList_Ack;
						after.rmiName = RmiName_QuestList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte SkillType, byte SkillSlotID, int optionindex, int
				// remaintp. SkillOptionReflash_Ack has the identical layout, so a message sent
				// under the wrong ID would decode cleanly here.
				case Common.SkillOptionJoin_Ack:
#region Stub for SkillOptionJoin_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __SkillType;
					Marshaler.Read(__msg, out __SkillType);
					byte __SkillSlotID;
					Marshaler.Read(__msg, out __SkillSlotID);
					int __optionindex;
					Marshaler.Read(__msg, out __optionindex);
					int __remaintp;
					Marshaler.Read(__msg, out __remaintp);
					core.PostCheckReadMessage(__msg, RmiName_SkillOptionJoin_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_SkillType = String.Empty;
						__s_SkillType += __SkillType.ToString() + ",";
						string __s_SkillSlotID = String.Empty;
						__s_SkillSlotID += __SkillSlotID.ToString() + ",";
						string __s_optionindex = String.Empty;
						__s_optionindex += __optionindex.ToString() + ",";
						string __s_remaintp = String.Empty;
						__s_remaintp += __remaintp.ToString() + ",";
						// For example, 0, 1, 2, 7 and 40 give "0,1,2,7,40,".
						NotifyCallFromStub(Common.SkillOptionJoin_Ack, RmiName_SkillOptionJoin_Ack, __s_result + __s_SkillType + __s_SkillSlotID + __s_optionindex + __s_remaintp );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SkillOptionJoin_Ack;
						before.rmiName = RmiName_SkillOptionJoin_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The two int values follow the three bytes in the handler call, as on the
					// wire.
					bool __ret = SkillOptionJoin_Ack( remote, __ctx, __result, __SkillType, __SkillSlotID, __optionindex, __remaintp );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillOptionJoin_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SkillOptionJoin_Ack;
						after.rmiName = RmiName_SkillOptionJoin_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.List_SkillSlotInfo via LOMOnlineMarshaler.
				case Common.SkillList_Ack:
#region Stub for SkillList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_SkillSlotInfo __skills;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __skills);
					core.PostCheckReadMessage(__msg, RmiName_SkillList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_skills = String.Empty;
						__s_skills += __skills.ToString() + ",";
						// The text is the result, a comma, the list's ToString text and a final
						// comma.
						NotifyCallFromStub(Common.SkillList_Ack, RmiName_SkillList_Ack, __s_result + __s_skills );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SkillList_Ack;
						before.rmiName = RmiName_SkillList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The decoded skill slot list goes straight to the handler.
					bool __ret = SkillList_Ack( remote, __ctx, __result, __skills );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SkillList_Ack;
						after.rmiName = RmiName_SkillList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one byte, result. The single-byte shape matches AddCharacter_Ack and
				// several others.
				case Common.UserDataLoadComplate_Ack:
#region Stub for UserDataLoadComplate_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_UserDataLoadComplate_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// A result of 0 gives "0,".
						NotifyCallFromStub(Common.UserDataLoadComplate_Ack, RmiName_UserDataLoadComplate_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.UserDataLoadComplate_Ack;
						before.rmiName = RmiName_UserDataLoadComplate_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only the result byte after remote and context.
					bool __ret = UserDataLoadComplate_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserDataLoadComplate_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.UserDataLoadComplate_Ack;
						after.rmiName = RmiName_UserDataLoadComplate_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.List_InvenItem via LOMOnlineMarshaler.
				// StorageItem_Ack has the identical layout.
				case Common.InvenItem_Ack:
#region Stub for InvenItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_InvenItem __items;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
					core.PostCheckReadMessage(__msg, RmiName_InvenItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_items = String.Empty;
						__s_items += __items.ToString() + ",";
						// The item list's ToString text follows "result," in the notify string.
						NotifyCallFromStub(Common.InvenItem_Ack, RmiName_InvenItem_Ack, __s_result + __s_items );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.InvenItem_Ack;
						before.rmiName = RmiName_InvenItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list is handed over as decoded; nothing here filters or counts it.
					bool __ret = InvenItem_Ack( remote, __ctx, __result, __items );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InvenItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.InvenItem_Ack;
						after.rmiName = RmiName_InvenItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.List_InvenItem, the same as InvenItem_Ack.
				// Only the RmiID decides which handler gets the list.
				case Common.StorageItem_Ack:
#region Stub for StorageItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_InvenItem __items;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
					core.PostCheckReadMessage(__msg, RmiName_StorageItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_items = String.Empty;
						__s_items += __items.ToString() + ",";
						// The text has the same form as in InvenItem_Ack: the result, a comma,
						// then the list text and a comma.
						NotifyCallFromStub(Common.StorageItem_Ack, RmiName_StorageItem_Ack, __s_result + __s_items );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.StorageItem_Ack;
						before.rmiName = RmiName_StorageItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the item list.
					bool __ret = StorageItem_Ack( remote, __ctx, __result, __items );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_StorageItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.StorageItem_Ack;
						after.rmiName = RmiName_StorageItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int equipitemid, int unequipitemid, byte equipslotid. The
				// two ints are told apart only by position.
				case Common.ItemEquip_Ack:
#region Stub for ItemEquip_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __equipitemid;
					Marshaler.Read(__msg, out __equipitemid);
					int __unequipitemid;
					Marshaler.Read(__msg, out __unequipitemid);
					byte __equipslotid;
					Marshaler.Read(__msg, out __equipslotid);
					core.PostCheckReadMessage(__msg, RmiName_ItemEquip_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_equipitemid = String.Empty;
						__s_equipitemid += __equipitemid.ToString() + ",";
						string __s_unequipitemid = String.Empty;
						__s_unequipitemid += __unequipitemid.ToString() + ",";
						string __s_equipslotid = String.Empty;
						__s_equipslotid += __equipslotid.ToString() + ",";
						// Values 0, 101, 99 and 3 give "0,101,99,3,".
						NotifyCallFromStub(Common.ItemEquip_Ack, RmiName_ItemEquip_Ack, __s_result + __s_equipitemid + __s_unequipitemid + __s_equipslotid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ItemEquip_Ack;
						before.rmiName = RmiName_ItemEquip_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The slot is a byte here, whereas ItemUnEquip_Ack carries its slot as an int.
					bool __ret = ItemEquip_Ack( remote, __ctx, __result, __equipitemid, __unequipitemid, __equipslotid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemEquip_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ItemEquip_Ack;
						after.rmiName = RmiName_ItemEquip_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int itemid, long sellprice. The price is 64-bit, matching
				// the long gamemoney fields elsewhere.
				case Common.SellItem_Ack:
#region Stub for SellItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __itemid;
					Marshaler.Read(__msg, out __itemid);
					long __sellprice;
					Marshaler.Read(__msg, out __sellprice);
					core.PostCheckReadMessage(__msg, RmiName_SellItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_itemid = String.Empty;
						__s_itemid += __itemid.ToString() + ",";
						string __s_sellprice = String.Empty;
						__s_sellprice += __sellprice.ToString() + ",";
						// Result 0, item 55 and price 300 give "0,55,300,".
						NotifyCallFromStub(Common.SellItem_Ack, RmiName_SellItem_Ack, __s_result + __s_itemid + __s_sellprice );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SellItem_Ack;
						before.rmiName = RmiName_SellItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the three values in wire order.
					bool __ret = SellItem_Ack( remote, __ctx, __result, __itemid, __sellprice );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SellItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SellItem_Ack;
						after.rmiName = RmiName_SellItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, bool isstorageItem, int deleteitemid, then a
				// NetCommon.List_InvenItem via LOMOnlineMarshaler.
				case Common.InvenPosChange_Ack:
#region Stub for InvenPosChange_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					bool __isstorageItem;
					// The bool is read with the plain Marshaler like the numeric fields.
					Marshaler.Read(__msg, out __isstorageItem);
					int __deleteitemid;
					Marshaler.Read(__msg, out __deleteitemid);
					NetCommon.List_InvenItem __items;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
					core.PostCheckReadMessage(__msg, RmiName_InvenPosChange_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_isstorageItem = String.Empty;
						__s_isstorageItem += __isstorageItem.ToString() + ",";
						string __s_deleteitemid = String.Empty;
						__s_deleteitemid += __deleteitemid.ToString() + ",";
						string __s_items = String.Empty;
						__s_items += __items.ToString() + ",";
						// A bool prints as "True" or "False", so a typical text is
						// "0,True,12,<list>,".
						NotifyCallFromStub(Common.InvenPosChange_Ack, RmiName_InvenPosChange_Ack, __s_result + __s_isstorageItem + __s_deleteitemid + __s_items );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.InvenPosChange_Ack;
						before.rmiName = RmiName_InvenPosChange_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag and the deleted ID before the list.
					bool __ret = InvenPosChange_Ack( remote, __ctx, __result, __isstorageItem, __deleteitemid, __items );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InvenPosChange_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.InvenPosChange_Ack;
						after.rmiName = RmiName_InvenPosChange_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then two NetCommon.InvenItem values, useitem first and item
				// second. Both have the same type, so swapping the reads would silently exchange
				// them.
				case Common.AttachSocketJewel_Ack:
#region Stub for AttachSocketJewel_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.InvenItem __useitem;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __useitem);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_AttachSocketJewel_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_useitem = String.Empty;
						__s_useitem += __useitem.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// Each InvenItem contributes its own ToString text and a comma.
						NotifyCallFromStub(Common.AttachSocketJewel_Ack, RmiName_AttachSocketJewel_Ack, __s_result + __s_useitem + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AttachSocketJewel_Ack;
						before.rmiName = RmiName_AttachSocketJewel_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// useitem comes before item in the handler call, matching the wire.
					bool __ret = AttachSocketJewel_Ack( remote, __ctx, __result, __useitem, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AttachSocketJewel_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AttachSocketJewel_Ack;
						after.rmiName = RmiName_AttachSocketJewel_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, long havegold, int havecash, then InvenItem item, then
				// InvenItem useitem. The two items come in the opposite order to
				// AttachSocketJewel_Ack, where useitem is first.
				case Common.ItemBuildUp_Ack:
#region Stub for ItemBuildUp_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					long __havegold;
					Marshaler.Read(__msg, out __havegold);
					int __havecash;
					Marshaler.Read(__msg, out __havecash);
					NetCommon.InvenItem __item;
					// item is read before useitem here; copying AttachSocketJewel_Ack's order
					// would swap the two values.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					NetCommon.InvenItem __useitem;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __useitem);
					core.PostCheckReadMessage(__msg, RmiName_ItemBuildUp_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_havegold = String.Empty;
						__s_havegold += __havegold.ToString() + ",";
						string __s_havecash = String.Empty;
						__s_havecash += __havecash.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						string __s_useitem = String.Empty;
						__s_useitem += __useitem.ToString() + ",";
						// Result 0, gold 5000 and cash 10 give "0,5000,10," followed by the two
						// item texts.
						NotifyCallFromStub(Common.ItemBuildUp_Ack, RmiName_ItemBuildUp_Ack, __s_result + __s_havegold + __s_havecash + __s_item + __s_useitem );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ItemBuildUp_Ack;
						before.rmiName = RmiName_ItemBuildUp_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives item before useitem.
					bool __ret = ItemBuildUp_Ack( remote, __ctx, __result, __havegold, __havecash, __item, __useitem );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemBuildUp_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ItemBuildUp_Ack;
						after.rmiName = RmiName_ItemBuildUp_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte SkillType, byte SkillSlotID, int optionindex, int
				// remaintp, the same as SkillOptionJoin_Ack.
				case Common.SkillOptionReflash_Ack:
#region Stub for SkillOptionReflash_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __SkillType;
					Marshaler.Read(__msg, out __SkillType);
					byte __SkillSlotID;
					Marshaler.Read(__msg, out __SkillSlotID);
					int __optionindex;
					Marshaler.Read(__msg, out __optionindex);
					int __remaintp;
					Marshaler.Read(__msg, out __remaintp);
					core.PostCheckReadMessage(__msg, RmiName_SkillOptionReflash_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_SkillType = String.Empty;
						__s_SkillType += __SkillType.ToString() + ",";
						string __s_SkillSlotID = String.Empty;
						__s_SkillSlotID += __SkillSlotID.ToString() + ",";
						string __s_optionindex = String.Empty;
						__s_optionindex += __optionindex.ToString() + ",";
						string __s_remaintp = String.Empty;
						__s_remaintp += __remaintp.ToString() + ",";
						// The text has the same form as SkillOptionJoin_Ack's, for example
						// "0,1,2,7,40,".
						NotifyCallFromStub(Common.SkillOptionReflash_Ack, RmiName_SkillOptionReflash_Ack, __s_result + __s_SkillType + __s_SkillSlotID + __s_optionindex + __s_remaintp );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SkillOptionReflash_Ack;
						before.rmiName = RmiName_SkillOptionReflash_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only the handler called differs from the SkillOptionJoin_Ack case.
					bool __ret = SkillOptionReflash_Ack( remote, __ctx, __result, __SkillType, __SkillSlotID, __optionindex, __remaintp );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillOptionReflash_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SkillOptionReflash_Ack;
						after.rmiName = RmiName_SkillOptionReflash_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, then a NetCommon.CharaterInfo. It is SelectCharacter_Ack
				// without the trailing ChannelIndex byte.
				case Common.CharInfo_Ack:
#region Stub for CharInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					NetCommon.CharaterInfo __CharInfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharInfo);
					core.PostCheckReadMessage(__msg, RmiName_CharInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_CharInfo = String.Empty;
						__s_CharInfo += __CharInfo.ToString() + ",";
						// The CharaterInfo text follows "Result," in the notify string.
						NotifyCallFromStub(Common.CharInfo_Ack, RmiName_CharInfo_Ack, __s_Result + __s_CharInfo );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.CharInfo_Ack;
						before.rmiName = RmiName_CharInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the decoded character info.
					bool __ret = CharInfo_Ack( remote, __ctx, __Result, __CharInfo );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CharInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.CharInfo_Ack;
						after.rmiName = RmiName_CharInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int cash, then a NetCommon.InvenItem via
				// LOMOnlineMarshaler.
				case Common.ItemLevelDown_Ack:
#region Stub for ItemLevelDown_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_ItemLevelDown_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// Result 0 and cash 25 give "0,25," plus the item text and a comma.
						NotifyCallFromStub(Common.ItemLevelDown_Ack, RmiName_ItemLevelDown_Ack, __s_result + __s_cash + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ItemLevelDown_Ack;
						before.rmiName = RmiName_ItemLevelDown_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the item last, as it was read.
					bool __ret = ItemLevelDown_Ack( remote, __ctx, __result, __cash, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemLevelDown_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ItemLevelDown_Ack;
						after.rmiName = RmiName_ItemLevelDown_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte type, a NetCommon.CharaterInfo, then a
				// NetCommon.List_InvenItem named item. Both structured values use
				// LOMOnlineMarshaler, one after the other.
				case Common.BuyShopItem_Ack:
#region Stub for BuyShopItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __type;
					Marshaler.Read(__msg, out __type);
					NetCommon.CharaterInfo __CharInfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharInfo);
					NetCommon.List_InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_BuyShopItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_type = String.Empty;
						__s_type += __type.ToString() + ",";
						string __s_CharInfo = String.Empty;
						__s_CharInfo += __CharInfo.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// The text holds two bytes, then the CharaterInfo text, then the list
						// text, each followed by a comma.
						NotifyCallFromStub(Common.BuyShopItem_Ack, RmiName_BuyShopItem_Ack, __s_result + __s_type + __s_CharInfo + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.BuyShopItem_Ack;
						before.rmiName = RmiName_BuyShopItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list arrives in the parameter named item, even though it is a list.
					bool __ret = BuyShopItem_Ack( remote, __ctx, __result, __type, __CharInfo, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BuyShopItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.BuyShopItem_Ack;
						after.rmiName = RmiName_BuyShopItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, long gamemoney, bool isinven, then a NetCommon.InvenItem.
				case Common.SellShopItem_Ack:
#region Stub for SellShopItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					bool __isinven;
					Marshaler.Read(__msg, out __isinven);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_SellShopItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_isinven = String.Empty;
						__s_isinven += __isinven.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// For example, "0,1200,False,<item>," when the flag is false.
						NotifyCallFromStub(Common.SellShopItem_Ack, RmiName_SellShopItem_Ack, __s_result + __s_gamemoney + __s_isinven + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SellShopItem_Ack;
						before.rmiName = RmiName_SellShopItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the money total before the flag and the item.
					bool __ret = SellShopItem_Ack( remote, __ctx, __result, __gamemoney, __isinven, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SellShopItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SellShopItem_Ack;
						after.rmiName = RmiName_SellShopItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int cash, long gamemoney, then a NetCommon.InvenItem. Cash
				// is 32-bit and gamemoney is 64-bit; swapping their reads would misread both.
				case Common.PickItem_Ack:
#region Stub for PickItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_PickItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// Result 0, cash 3 and money 800 give "0,3,800,<item>,".
						NotifyCallFromStub(Common.PickItem_Ack, RmiName_PickItem_Ack, __s_result + __s_cash + __s_gamemoney + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PickItem_Ack;
						before.rmiName = RmiName_PickItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the values in wire order.
					bool __ret = PickItem_Ack( remote, __ctx, __result, __cash, __gamemoney, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PickItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PickItem_Ack;
						after.rmiName = RmiName_PickItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.List_ChannelRefInfo via
				// LOMOnlineMarshaler.
				case Common.ChannelInfo_Ack:
#region Stub for ChannelInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_ChannelRefInfo __channelinfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __channelinfo);
					core.PostCheckReadMessage(__msg, RmiName_ChannelInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_channelinfo = String.Empty;
						__s_channelinfo += __channelinfo.ToString() + ",";
						// The channel list's own ToString text supplies the second part of the
						// notify string.
						NotifyCallFromStub(Common.ChannelInfo_Ack, RmiName_ChannelInfo_Ack, __s_result + __s_channelinfo );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ChannelInfo_Ack;
						before.rmiName = RmiName_ChannelInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list is passed on as decoded.
					bool __ret = ChannelInfo_Ack( remote, __ctx, __result, __channelinfo );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChannelInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ChannelInfo_Ack;
						after.rmiName = RmiName_ChannelInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte joinchannelindex. The channel index is a byte, so only
				// indexes 0 to 255 are possible.
				case Common.ChannelJoin_Ack:
#region Stub for ChannelJoin_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __joinchannelindex;
					Marshaler.Read(__msg, out __joinchannelindex);
					core.PostCheckReadMessage(__msg, RmiName_ChannelJoin_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_joinchannelindex = String.Empty;
						__s_joinchannelindex += __joinchannelindex.ToString() + ",";
						// Result 0 and index 4 give "0,4,".
						NotifyCallFromStub(Common.ChannelJoin_Ack, RmiName_ChannelJoin_Ack, __s_result + __s_joinchannelindex );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ChannelJoin_Ack;
						before.rmiName = RmiName_ChannelJoin_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the joined channel index.
					bool __ret = ChannelJoin_Ack( remote, __ctx, __result, __joinchannelindex );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ChannelJoin_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ChannelJoin_Ack;
						after.rmiName = RmiName_ChannelJoin_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a Dictionary<int, int> runningquests. It matches the
				// tail of QuestList_Ack without the List_Int in between.
				case Common.RunningQuestInfo_Ack:
#region Stub for RunningQuestInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					System.Collections.Generic.Dictionary<int, int> __runningquests;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __runningquests);
					core.PostCheckReadMessage(__msg, RmiName_RunningQuestInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_runningquests = String.Empty;
						__s_runningquests += __runningquests.ToString() + ",";
						// The dictionary appears in the text as its type name, not as its
						// contents.
						NotifyCallFromStub(Common.RunningQuestInfo_Ack, RmiName_RunningQuestInfo_Ack, __s_result + __s_runningquests );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RunningQuestInfo_Ack;
						before.rmiName = RmiName_RunningQuestInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the dictionary itself.
					bool __ret = RunningQuestInfo_Ack( remote, __ctx, __result, __runningquests );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RunningQuestInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RunningQuestInfo_Ack;
						after.rmiName = RmiName_RunningQuestInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, List_InvenItem makeitem, List_InvenItem useitems, long
				// gamemoney, int cash. The two lists have the same type, so only their order
				// distinguishes made items from used items.
				case Common.MakeItem_Ack:
#region Stub for MakeItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_InvenItem __makeitem;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __makeitem);
					NetCommon.List_InvenItem __useitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __useitems);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					core.PostCheckReadMessage(__msg, RmiName_MakeItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_makeitem = String.Empty;
						__s_makeitem += __makeitem.ToString() + ",";
						string __s_useitems = String.Empty;
						__s_useitems += __useitems.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						// For example, "0,<made>,<used>,900,4," with money 900 and cash 4.
						NotifyCallFromStub(Common.MakeItem_Ack, RmiName_MakeItem_Ack, __s_result + __s_makeitem + __s_useitems + __s_gamemoney + __s_cash );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MakeItem_Ack;
						before.rmiName = RmiName_MakeItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both lists before the two amounts.
					bool __ret = MakeItem_Ack( remote, __ctx, __result, __makeitem, __useitems, __gamemoney, __cash );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MakeItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MakeItem_Ack;
						after.rmiName = RmiName_MakeItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: string senduser, then string message. It has the same two-string shape
				// as ChannelChat_Ack and WisperChat_Ack.
				case Common.PartyChat_Ack:
#region Stub for PartyChat_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __senduser;
					Marshaler.Read(__msg, out __senduser);
					string __message;
					Marshaler.Read(__msg, out __message);
					core.PostCheckReadMessage(__msg, RmiName_PartyChat_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_senduser = String.Empty;
						__s_senduser += __senduser.ToString() + ",";
						string __s_message = String.Empty;
						__s_message += __message.ToString() + ",";
						// Sender "P" and text "hi" give "P,hi,".
						NotifyCallFromStub(Common.PartyChat_Ack, RmiName_PartyChat_Ack, __s_senduser + __s_message );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyChat_Ack;
						before.rmiName = RmiName_PartyChat_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the sender first and the message second.
					bool __ret = PartyChat_Ack( remote, __ctx, __senduser, __message );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyChat_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyChat_Ack;
						after.rmiName = RmiName_PartyChat_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: string nickname, then string message, the same shape as PartyChat_Ack.
				case Common.WisperChat_Ack:
#region Stub for WisperChat_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					string __message;
					Marshaler.Read(__msg, out __message);
					core.PostCheckReadMessage(__msg, RmiName_WisperChat_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						string __s_message = String.Empty;
						__s_message += __message.ToString() + ",";
						// The two strings are joined with commas, and a comma inside either one is
						// not escaped.
						NotifyCallFromStub(Common.WisperChat_Ack, RmiName_WisperChat_Ack, __s_nickname + __s_message );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.WisperChat_Ack;
						before.rmiName = RmiName_WisperChat_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Nickname and message reach the handler in read order.
					bool __ret = WisperChat_Ack( remote, __ctx, __nickname, __message );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_WisperChat_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.WisperChat_Ack;
						after.rmiName = RmiName_WisperChat_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, nickname. It is WisperChat_Ack's first field on its own.
				case Common.WisperChat_Error:
#region Stub for WisperChat_Error
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					core.PostCheckReadMessage(__msg, RmiName_WisperChat_Error);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						// A nickname "Q" gives "Q,".
						NotifyCallFromStub(Common.WisperChat_Error, RmiName_WisperChat_Error, __s_nickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.WisperChat_Error;
						before.rmiName = RmiName_WisperChat_Error;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only the nickname after remote and context.
					bool __ret = WisperChat_Error( remote, __ctx, __nickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_WisperChat_Error);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.WisperChat_Error;
						after.rmiName = RmiName_WisperChat_Error;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: int token, then string nickname. The int is read first, so the string
				// read starts exactly four bytes later only if the int is encoded as four bytes.
				// Since the Marshaler's encoding is not shown, rely only on keeping this read
				// order.
				case Common.FriendInvite_Req:
#region Stub for FriendInvite_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __token;
					Marshaler.Read(__msg, out __token);
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					core.PostCheckReadMessage(__msg, RmiName_FriendInvite_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_token = String.Empty;
						__s_token += __token.ToString() + ",";
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						// Token 77 and nickname "R" give "77,R,".
						NotifyCallFromStub(Common.FriendInvite_Req, RmiName_FriendInvite_Req, __s_token + __s_nickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.FriendInvite_Req;
						before.rmiName = RmiName_FriendInvite_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the token before the nickname.
					bool __ret = FriendInvite_Req( remote, __ctx, __token, __nickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendInvite_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.FriendInvite_Req;
						after.rmiName = RmiName_FriendInvite_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one byte, result.
				case Common.AddFriend_Ack:
#region Stub for AddFriend_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_AddFriend_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// The single result produces the notify text "result,", for example "1,".
						NotifyCallFromStub(Common.AddFriend_Ack, RmiName_AddFriend_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AddFriend_Ack;
						before.rmiName = RmiName_AddFriend_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the byte as read.
					bool __ret = AddFriend_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AddFriend_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AddFriend_Ack;
						after.rmiName = RmiName_AddFriend_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, bool isaccept.
				case Common.AcceptFriend_Ack:
#region Stub for AcceptFriend_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					bool __isaccept;
					Marshaler.Read(__msg, out __isaccept);
					core.PostCheckReadMessage(__msg, RmiName_AcceptFriend_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_isaccept = String.Empty;
						__s_isaccept += __isaccept.ToString() + ",";
						// For example, "0,True," when accepted.
						NotifyCallFromStub(Common.AcceptFriend_Ack, RmiName_AcceptFriend_Ack, __s_result + __s_isaccept );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AcceptFriend_Ack;
						before.rmiName = RmiName_AcceptFriend_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The bool reaches the handler unchanged.
					bool __ret = AcceptFriend_Ack( remote, __ctx, __result, __isaccept );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AcceptFriend_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AcceptFriend_Ack;
						after.rmiName = RmiName_AcceptFriend_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int itemid, int slotid. The slot is an int here, unlike the
				// byte equipslotid in ItemEquip_Ack.
				case Common.ItemUnEquip_Ack:
#region Stub for ItemUnEquip_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __itemid;
					Marshaler.Read(__msg, out __itemid);
					int __slotid;
					// Reading slotid as a byte would leave the rest of the int unread, and the
					// post-read check would see leftover data.
					Marshaler.Read(__msg, out __slotid);
					core.PostCheckReadMessage(__msg, RmiName_ItemUnEquip_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_itemid = String.Empty;
						__s_itemid += __itemid.ToString() + ",";
						string __s_slotid = String.Empty;
						__s_slotid += __slotid.ToString() + ",";
						// Values 0, 101 and 2 give "0,101,2,".
						NotifyCallFromStub(Common.ItemUnEquip_Ack, RmiName_ItemUnEquip_Ack, __s_result + __s_itemid + __s_slotid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ItemUnEquip_Ack;
						before.rmiName = RmiName_ItemUnEquip_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the item ID before the slot ID.
					bool __ret = ItemUnEquip_Ack( remote, __ctx, __result, __itemid, __slotid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemUnEquip_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ItemUnEquip_Ack;
						after.rmiName = RmiName_ItemUnEquip_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.List_OtherUserInfo, with no result byte in front.
				case Common.FriendList_Ack:
#region Stub for FriendList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_OtherUserInfo __friendinfos;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __friendinfos);
					core.PostCheckReadMessage(__msg, RmiName_FriendList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_friendinfos = String.Empty;
						__s_friendinfos += __friendinfos.ToString() + ",";
						// The notify text is just the list's text and a comma.
						NotifyCallFromStub(Common.FriendList_Ack, RmiName_FriendList_Ack, __s_friendinfos );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.FriendList_Ack;
						before.rmiName = RmiName_FriendList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list is handed to the handler as decoded.
					bool __ret = FriendList_Ack( remote, __ctx, __friendinfos );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FriendList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.FriendList_Ack;
						after.rmiName = RmiName_FriendList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then string friendinfo. Despite the name, friendinfo is a
				// plain string, not a structured type.
				case Common.RemoveFriend_Ack:
#region Stub for RemoveFriend_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					string __friendinfo;
					Marshaler.Read(__msg, out __friendinfo);
					core.PostCheckReadMessage(__msg, RmiName_RemoveFriend_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_friendinfo = String.Empty;
						__s_friendinfo += __friendinfo.ToString() + ",";
						// Result 0 and friendinfo "F" give "0,F,".
						NotifyCallFromStub(Common.RemoveFriend_Ack, RmiName_RemoveFriend_Ack, __s_result + __s_friendinfo );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RemoveFriend_Ack;
						before.rmiName = RmiName_RemoveFriend_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the string.
					bool __ret = RemoveFriend_Ack( remote, __ctx, __result, __friendinfo );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RemoveFriend_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RemoveFriend_Ack;
						after.rmiName = RmiName_RemoveFriend_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one int, cubevalue. Although this RMI is named _Req, it is decoded and
				// dispatched exactly like the _Ack replies.
				case Common.InitItemCube_Req:
#region Stub for InitItemCube_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __cubevalue;
					Marshaler.Read(__msg, out __cubevalue);
					core.PostCheckReadMessage(__msg, RmiName_InitItemCube_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_cubevalue = String.Empty;
						__s_cubevalue += __cubevalue.ToString() + ",";
						// A cubevalue of 6 gives "6,".
						NotifyCallFromStub(Common.InitItemCube_Req, RmiName_InitItemCube_Req, __s_cubevalue );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.InitItemCube_Req;
						before.rmiName = RmiName_InitItemCube_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the int after remote and context.
					bool __ret = InitItemCube_Req( remote, __ctx, __cubevalue );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_InitItemCube_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.InitItemCube_Req;
						after.rmiName = RmiName_InitItemCube_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int cubevalue, int cash. The two ints are distinguished
				// only by order.
				case Common.RollCube_Ack:
#region Stub for RollCube_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __cubevalue;
					Marshaler.Read(__msg, out __cubevalue);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					core.PostCheckReadMessage(__msg, RmiName_RollCube_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_cubevalue = String.Empty;
						__s_cubevalue += __cubevalue.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						// Values 0, 6 and 95 give "0,6,95,".
						NotifyCallFromStub(Common.RollCube_Ack, RmiName_RollCube_Ack, __s_result + __s_cubevalue + __s_cash );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RollCube_Ack;
						before.rmiName = RmiName_RollCube_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// cubevalue comes before cash in the handler call.
					bool __ret = RollCube_Ack( remote, __ctx, __result, __cubevalue, __cash );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RollCube_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RollCube_Ack;
						after.rmiName = RmiName_RollCube_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then int refid.
				case Common.TakeCubeItem_Ack:
#region Stub for TakeCubeItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __refid;
					Marshaler.Read(__msg, out __refid);
					core.PostCheckReadMessage(__msg, RmiName_TakeCubeItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_refid = String.Empty;
						__s_refid += __refid.ToString() + ",";
						// Result 0 and refid 321 give "0,321,".
						NotifyCallFromStub(Common.TakeCubeItem_Ack, RmiName_TakeCubeItem_Ack, __s_result + __s_refid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TakeCubeItem_Ack;
						before.rmiName = RmiName_TakeCubeItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both values in wire order.
					bool __ret = TakeCubeItem_Ack( remote, __ctx, __result, __refid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TakeCubeItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TakeCubeItem_Ack;
						after.rmiName = RmiName_TakeCubeItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int cash, byte SkillSlotID, byte SkillType. The slot comes
				// before the type here, the reverse of SkillUp_Ack and SkillOptionJoin_Ack, which
				// read SkillType first.
				case Common.SkillOptionReset_Ack:
#region Stub for SkillOptionReset_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					// Both trailing bytes have the same type, so copying another case's order
					// would swap slot and type without any error.
					byte __SkillSlotID;
					Marshaler.Read(__msg, out __SkillSlotID);
					byte __SkillType;
					Marshaler.Read(__msg, out __SkillType);
					core.PostCheckReadMessage(__msg, RmiName_SkillOptionReset_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_SkillSlotID = String.Empty;
						__s_SkillSlotID += __SkillSlotID.ToString() + ",";
						string __s_SkillType = String.Empty;
						__s_SkillType += __SkillType.ToString() + ",";
						// Values 0, 20, 2 and 1 give "0,20,2,1,", listed slot first.
						NotifyCallFromStub(Common.SkillOptionReset_Ack, RmiName_SkillOptionReset_Ack, __s_result + __s_cash + __s_SkillSlotID + __s_SkillType );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SkillOptionReset_Ack;
						before.rmiName = RmiName_SkillOptionReset_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler also takes the slot before the type.
					bool __ret = SkillOptionReset_Ack( remote, __ctx, __result, __cash, __SkillSlotID, __SkillType );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SkillOptionReset_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SkillOptionReset_Ack;
						after.rmiName = RmiName_SkillOptionReset_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, reqname.
				case Common.ItemTradeInvite_Req:
#region Stub for ItemTradeInvite_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __reqname;
					Marshaler.Read(__msg, out __reqname);
					core.PostCheckReadMessage(__msg, RmiName_ItemTradeInvite_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_reqname = String.Empty;
						__s_reqname += __reqname.ToString() + ",";
						// A name "T" gives "T,".
						NotifyCallFromStub(Common.ItemTradeInvite_Req, RmiName_ItemTradeInvite_Req, __s_reqname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ItemTradeInvite_Req;
						before.rmiName = RmiName_ItemTradeInvite_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the requesting name only.
					bool __ret = ItemTradeInvite_Req( remote, __ctx, __reqname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemTradeInvite_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ItemTradeInvite_Req;
						after.rmiName = RmiName_ItemTradeInvite_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then string targetname.
				case Common.ItemTrade_Ack:
#region Stub for ItemTrade_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					string __targetname;
					Marshaler.Read(__msg, out __targetname);
					core.PostCheckReadMessage(__msg, RmiName_ItemTrade_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_targetname = String.Empty;
						__s_targetname += __targetname.ToString() + ",";
						// Result 0 and target "U" give "0,U,".
						NotifyCallFromStub(Common.ItemTrade_Ack, RmiName_ItemTrade_Ack, __s_result + __s_targetname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ItemTrade_Ack;
						before.rmiName = RmiName_ItemTrade_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both values in wire order.
					bool __ret = ItemTrade_Ack( remote, __ctx, __result, __targetname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ItemTrade_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ItemTrade_Ack;
						after.rmiName = RmiName_ItemTrade_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, bool ismyack, long gamemoney, long targetgamemoney,
				// List_InvenItem myitems, List_InvenItem targetitems. Each same-typed pair relies
				// on order alone to separate this side from the other side.
				case Common.RegTradeItem_Ack:
#region Stub for RegTradeItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					bool __ismyack;
					Marshaler.Read(__msg, out __ismyack);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					long __targetgamemoney;
					Marshaler.Read(__msg, out __targetgamemoney);
					NetCommon.List_InvenItem __myitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __myitems);
					NetCommon.List_InvenItem __targetitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __targetitems);
					core.PostCheckReadMessage(__msg, RmiName_RegTradeItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_ismyack = String.Empty;
						__s_ismyack += __ismyack.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_targetgamemoney = String.Empty;
						__s_targetgamemoney += __targetgamemoney.ToString() + ",";
						string __s_myitems = String.Empty;
						__s_myitems += __myitems.ToString() + ",";
						string __s_targetitems = String.Empty;
						__s_targetitems += __targetitems.ToString() + ",";
						// For example, "0,True,100,200,<mine>,<theirs>,".
						NotifyCallFromStub(Common.RegTradeItem_Ack, RmiName_RegTradeItem_Ack, __s_result + __s_ismyack + __s_gamemoney + __s_targetgamemoney + __s_myitems + __s_targetitems );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RegTradeItem_Ack;
						before.rmiName = RmiName_RegTradeItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives all six values in wire order, with both of this side's
					// values before the matching target values.
					bool __ret = RegTradeItem_Ack( remote, __ctx, __result, __ismyack, __gamemoney, __targetgamemoney, __myitems, __targetitems );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RegTradeItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RegTradeItem_Ack;
						after.rmiName = RmiName_RegTradeItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, long gamemoney, then a NetCommon.List_InvenItem items.
				case Common.TradeOK_Ack:
#region Stub for TradeOK_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					NetCommon.List_InvenItem __items;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
					core.PostCheckReadMessage(__msg, RmiName_TradeOK_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_items = String.Empty;
						__s_items += __items.ToString() + ",";
						// Result 0 and money 450 give "0,450,<items>,".
						NotifyCallFromStub(Common.TradeOK_Ack, RmiName_TradeOK_Ack, __s_result + __s_gamemoney + __s_items );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TradeOK_Ack;
						before.rmiName = RmiName_TradeOK_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the money before the list.
					bool __ret = TradeOK_Ack( remote, __ctx, __result, __gamemoney, __items );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TradeOK_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TradeOK_Ack;
						after.rmiName = RmiName_TradeOK_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one bool, ismyack, with no result byte.
				case Common.TradeReset_Ack:
#region Stub for TradeReset_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __ismyack;
					Marshaler.Read(__msg, out __ismyack);
					core.PostCheckReadMessage(__msg, RmiName_TradeReset_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ismyack = String.Empty;
						__s_ismyack += __ismyack.ToString() + ",";
						// The text is either "True," or "False,".
						NotifyCallFromStub(Common.TradeReset_Ack, RmiName_TradeReset_Ack, __s_ismyack );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TradeReset_Ack;
						before.rmiName = RmiName_TradeReset_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The flag alone goes to the handler.
					bool __ret = TradeReset_Ack( remote, __ctx, __ismyack );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TradeReset_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TradeReset_Ack;
						after.rmiName = RmiName_TradeReset_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// TradeCancel_Ack carries no arguments.
				case Common.TradeCancel_Ack:
#region Stub for TradeCancel_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_TradeCancel_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty for this argument-less RMI.
						NotifyCallFromStub(Common.TradeCancel_Ack, RmiName_TradeCancel_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TradeCancel_Ack;
						before.rmiName = RmiName_TradeCancel_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context reach the handler.
					bool __ret = TradeCancel_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TradeCancel_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TradeCancel_Ack;
						after.rmiName = RmiName_TradeCancel_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a single NetCommon.OtherUserInfo, the element type of
				// the List_OtherUserInfo read elsewhere.
				case Common.UserSearch_Ack:
#region Stub for UserSearch_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.OtherUserInfo __UserInfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __UserInfo);
					core.PostCheckReadMessage(__msg, RmiName_UserSearch_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_UserInfo = String.Empty;
						__s_UserInfo += __UserInfo.ToString() + ",";
						// The user info contributes its own ToString text after "result,".
						NotifyCallFromStub(Common.UserSearch_Ack, RmiName_UserSearch_Ack, __s_result + __s_UserInfo );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.UserSearch_Ack;
						before.rmiName = RmiName_UserSearch_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and one user record.
					bool __ret = UserSearch_Ack( remote, __ctx, __result, __UserInfo );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserSearch_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.UserSearch_Ack;
						after.rmiName = RmiName_UserSearch_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte type, string typevalue, long gamemoney, then a
				// NetCommon.InvenItem.
				case Common.PostSend_Ack:
#region Stub for PostSend_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __type;
					Marshaler.Read(__msg, out __type);
					string __typevalue;
					Marshaler.Read(__msg, out __typevalue);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_PostSend_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_type = String.Empty;
						__s_type += __type.ToString() + ",";
						string __s_typevalue = String.Empty;
						__s_typevalue += __typevalue.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// For example, "0,1,abc,500,<item>," with typevalue "abc".
						NotifyCallFromStub(Common.PostSend_Ack, RmiName_PostSend_Ack, __s_result + __s_type + __s_typevalue + __s_gamemoney + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PostSend_Ack;
						before.rmiName = RmiName_PostSend_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives five values in wire order.
					bool __ret = PostSend_Ack( remote, __ctx, __result, __type, __typevalue, __gamemoney, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PostSend_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PostSend_Ack;
						after.rmiName = RmiName_PostSend_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.List_MailInfo via LOMOnlineMarshaler.
				case Common.MyPostList_Ack:
#region Stub for MyPostList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_MailInfo __posts;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __posts);
					core.PostCheckReadMessage(__msg, RmiName_MyPostList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_posts = String.Empty;
						__s_posts += __posts.ToString() + ",";
						// The mail list text follows the result in the notify string.
						NotifyCallFromStub(Common.MyPostList_Ack, RmiName_MyPostList_Ack, __s_result + __s_posts );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MyPostList_Ack;
						before.rmiName = RmiName_MyPostList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The decoded list is passed to the handler.
					bool __ret = MyPostList_Ack( remote, __ctx, __result, __posts );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MyPostList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MyPostList_Ack;
						after.rmiName = RmiName_MyPostList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte mailcount, then string sendername. The count is a byte, so 0 to
				// 255.
				case Common.PostAlarm:
#region Stub for PostAlarm
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __mailcount;
					Marshaler.Read(__msg, out __mailcount);
					string __sendername;
					Marshaler.Read(__msg, out __sendername);
					core.PostCheckReadMessage(__msg, RmiName_PostAlarm);
					
					if (enableNotifyCallFromStub)
					{
						string __s_mailcount = String.Empty;
						__s_mailcount += __mailcount.ToString() + ",";
						string __s_sendername = String.Empty;
						__s_sendername += __sendername.ToString() + ",";
						// A count of 3 and sender "S" give "3,S,".
						NotifyCallFromStub(Common.PostAlarm, RmiName_PostAlarm, __s_mailcount + __s_sendername );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PostAlarm;
						before.rmiName = RmiName_PostAlarm;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the count before the name.
					bool __ret = PostAlarm( remote, __ctx, __mailcount, __sendername );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PostAlarm);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PostAlarm;
						after.rmiName = RmiName_PostAlarm;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then int id.
				case Common.PostDel_Ack:
#region Stub for PostDel_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __id;
					Marshaler.Read(__msg, out __id);
					core.PostCheckReadMessage(__msg, RmiName_PostDel_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_id = String.Empty;
						__s_id += __id.ToString() + ",";
						// Result 0 and id 14 give "0,14,".
						NotifyCallFromStub(Common.PostDel_Ack, RmiName_PostDel_Ack, __s_result + __s_id );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PostDel_Ack;
						before.rmiName = RmiName_PostDel_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the deleted ID.
					bool __ret = PostDel_Ack( remote, __ctx, __result, __id );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PostDel_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PostDel_Ack;
						after.rmiName = RmiName_PostDel_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int postid, long gamemoney, int cash, List_InvenItem items,
				// then Dictionary<int, int> genitemnoti. Two variable-length structures end the
				// message, so both readers must consume exactly what was written.
				case Common.PostTake_Ack:
#region Stub for PostTake_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __postid;
					Marshaler.Read(__msg, out __postid);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					NetCommon.List_InvenItem __items;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
					System.Collections.Generic.Dictionary<int, int> __genitemnoti;
					// genitemnoti is the last field, so the post-read check follows directly after
					// the dictionary reader.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __genitemnoti);
					core.PostCheckReadMessage(__msg, RmiName_PostTake_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_postid = String.Empty;
						__s_postid += __postid.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_items = String.Empty;
						__s_items += __items.ToString() + ",";
						string __s_genitemnoti = String.Empty;
						__s_genitemnoti += __genitemnoti.ToString() + ",";
						// For example, "0,14,700,5,<items>,<dictionary type name>,".
						NotifyCallFromStub(Common.PostTake_Ack, RmiName_PostTake_Ack, __s_result + __s_postid + __s_gamemoney + __s_cash + __s_items + __s_genitemnoti );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PostTake_Ack;
						before.rmiName = RmiName_PostTake_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives six values in wire order.
					bool __ret = PostTake_Ack( remote, __ctx, __result, __postid, __gamemoney, __cash, __items, __genitemnoti );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PostTake_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PostTake_Ack;
						after.rmiName = RmiName_PostTake_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: two bools, ismypacket then istradeok. Only their order separates them.
				case Common.TradeOK_Check:
#region Stub for TradeOK_Check
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __ismypacket;
					Marshaler.Read(__msg, out __ismypacket);
					bool __istradeok;
					Marshaler.Read(__msg, out __istradeok);
					core.PostCheckReadMessage(__msg, RmiName_TradeOK_Check);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ismypacket = String.Empty;
						__s_ismypacket += __ismypacket.ToString() + ",";
						string __s_istradeok = String.Empty;
						__s_istradeok += __istradeok.ToString() + ",";
						// For example, "True,False," when only the first flag is set.
						NotifyCallFromStub(Common.TradeOK_Check, RmiName_TradeOK_Check, __s_ismypacket + __s_istradeok );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TradeOK_Check;
						before.rmiName = RmiName_TradeOK_Check;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both flags in read order.
					bool __ret = TradeOK_Check( remote, __ctx, __ismypacket, __istradeok );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TradeOK_Check);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TradeOK_Check;
						after.rmiName = RmiName_TradeOK_Check;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, message.
				case Common.Notice:
#region Stub for Notice
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __message;
					Marshaler.Read(__msg, out __message);
					core.PostCheckReadMessage(__msg, RmiName_Notice);
					
					if (enableNotifyCallFromStub)
					{
						string __s_message = String.Empty;
						__s_message += __message.ToString() + ",";
						// A message "hello" gives "hello,".
						NotifyCallFromStub(Common.Notice, RmiName_Notice, __s_message );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Notice;
						before.rmiName = RmiName_Notice;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the message text only.
					bool __ret = Notice( remote, __ctx, __message );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Notice);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Notice;
						after.rmiName = RmiName_Notice;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: a List_Int Itemids via MyMarshaler, then byte Result. As in
				// Battle_SellItem_Ack, the result comes after the item data.
				case Common.Battle_SellAllItem_Ack:
#region Stub for Battle_SellAllItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_Int __Itemids;
					// The list must be consumed completely before the result byte can be read at
					// the right position.
					NetCommon.MyMarshaler.Read(__msg, out __Itemids);
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					core.PostCheckReadMessage(__msg, RmiName_Battle_SellAllItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Itemids = String.Empty;
						__s_Itemids += __Itemids.ToString() + ",";
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						// The text is the list text, a comma, then the result and a comma.
						NotifyCallFromStub(Common.Battle_SellAllItem_Ack, RmiName_Battle_SellAllItem_Ack, __s_Itemids + __s_Result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.Battle_SellAllItem_Ack;
						before.rmiName = RmiName_Battle_SellAllItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list before the result.
					bool __ret = Battle_SellAllItem_Ack( remote, __ctx, __Itemids, __Result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_Battle_SellAllItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.Battle_SellAllItem_Ack;
						after.rmiName = RmiName_Battle_SellAllItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// ServerIsBusy has no fields; the RmiID alone is the message.
				case Common.ServerIsBusy:
#region Stub for ServerIsBusy
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_ServerIsBusy);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is the empty literal.
						NotifyCallFromStub(Common.ServerIsBusy, RmiName_ServerIsBusy, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ServerIsBusy;
						before.rmiName = RmiName_ServerIsBusy;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only remote and the context.
					bool __ret = ServerIsBusy( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ServerIsBusy);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ServerIsBusy;
						after.rmiName = RmiName_ServerIsBusy;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.List_MainQuestInfo named runningquests, with no result
				// byte.
				case Common.MainQuestList_Ack:
#region Stub for MainQuestList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_MainQuestInfo __runningquests;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __runningquests);
					core.PostCheckReadMessage(__msg, RmiName_MainQuestList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_runningquests = String.Empty;
						__s_runningquests += __runningquests.ToString() + ",";
						// The notify text is the list's ToString text plus a comma.
						NotifyCallFromStub(Common.MainQuestList_Ack, RmiName_MainQuestList_Ack, __s_runningquests );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MainQuestList_Ack;
						before.rmiName = RmiName_MainQuestList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list is passed on as decoded.
					bool __ret = MainQuestList_Ack( remote, __ctx, __runningquests );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MainQuestList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MainQuestList_Ack;
						after.rmiName = RmiName_MainQuestList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int questid, CharaterInfo charInfo, List_InvenItem item,
				// List_MainQuestInfo runningquests, Dictionary<int, int> genitemnoti. Four
				// structured reads in a row make this one of the longest layouts here.
				case Common.MainQuestComplate_Ack:
#region Stub for MainQuestComplate_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __questid;
					Marshaler.Read(__msg, out __questid);
					NetCommon.CharaterInfo __charInfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __charInfo);
					NetCommon.List_InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					NetCommon.List_MainQuestInfo __runningquests;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __runningquests);
					System.Collections.Generic.Dictionary<int, int> __genitemnoti;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __genitemnoti);
					core.PostCheckReadMessage(__msg, RmiName_MainQuestComplate_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_questid = String.Empty;
						__s_questid += __questid.ToString() + ",";
						string __s_charInfo = String.Empty;
						__s_charInfo += __charInfo.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						string __s_runningquests = String.Empty;
						__s_runningquests += __runningquests.ToString() + ",";
						string __s_genitemnoti = String.Empty;
						__s_genitemnoti += __genitemnoti.ToString() + ",";
						// For example, "0,9," followed by the four structured texts, each ending
						// in a comma.
						NotifyCallFromStub(Common.MainQuestComplate_Ack, RmiName_MainQuestComplate_Ack, __s_result + __s_questid + __s_charInfo + __s_item + __s_runningquests + __s_genitemnoti );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MainQuestComplate_Ack;
						before.rmiName = RmiName_MainQuestComplate_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives six values in wire order.
					bool __ret = MainQuestComplate_Ack( remote, __ctx, __result, __questid, __charInfo, __item, __runningquests, __genitemnoti );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MainQuestComplate_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MainQuestComplate_Ack;
						after.rmiName = RmiName_MainQuestComplate_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a List_Int questids, read via MyMarshaler.
				case Common.GetComplateQuest_Ack:
#region Stub for GetComplateQuest_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_Int __questids;
					NetCommon.MyMarshaler.Read(__msg, out __questids);
					core.PostCheckReadMessage(__msg, RmiName_GetComplateQuest_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_questids = String.Empty;
						__s_questids += __questids.ToString() + ",";
						// The text is the list's ToString text plus a comma.
						NotifyCallFromStub(Common.GetComplateQuest_Ack, RmiName_GetComplateQuest_Ack, __s_questids );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetComplateQuest_Ack;
						before.rmiName = RmiName_GetComplateQuest_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list.
					bool __ret = GetComplateQuest_Ack( remote, __ctx, __questids );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetComplateQuest_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetComplateQuest_Ack;
						after.rmiName = RmiName_GetComplateQuest_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one int, questid.
				case Common.ComplateQuestAlarm:
#region Stub for ComplateQuestAlarm
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __questid;
					Marshaler.Read(__msg, out __questid);
					core.PostCheckReadMessage(__msg, RmiName_ComplateQuestAlarm);
					
					if (enableNotifyCallFromStub)
					{
						string __s_questid = String.Empty;
						__s_questid += __questid.ToString() + ",";
						// A questid of 12 gives "12,".
						NotifyCallFromStub(Common.ComplateQuestAlarm, RmiName_ComplateQuestAlarm, __s_questid );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ComplateQuestAlarm;
						before.rmiName = RmiName_ComplateQuestAlarm;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the ID after remote and context.
					bool __ret = ComplateQuestAlarm( remote, __ctx, __questid );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ComplateQuestAlarm);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ComplateQuestAlarm;
						after.rmiName = RmiName_ComplateQuestAlarm;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a List_Int cleartutorials, read via MyMarshaler. It has the same
				// shape as GetComplateQuest_Ack and ClearList_Ack.
				case Common.ClearTutorialList_Ack:
#region Stub for ClearTutorialList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_Int __cleartutorials;
					NetCommon.MyMarshaler.Read(__msg, out __cleartutorials);
					core.PostCheckReadMessage(__msg, RmiName_ClearTutorialList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_cleartutorials = String.Empty;
						__s_cleartutorials += __cleartutorials.ToString() + ",";
						// The notify text is the list text with a trailing comma.
						NotifyCallFromStub(Common.ClearTutorialList_Ack, RmiName_ClearTutorialList_Ack, __s_cleartutorials );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ClearTutorialList_Ack;
						before.rmiName = RmiName_ClearTutorialList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list reaches the handler as decoded.
					bool __ret = ClearTutorialList_Ack( remote, __ctx, __cleartutorials );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ClearTutorialList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ClearTutorialList_Ack;
						after.rmiName = RmiName_ClearTutorialList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, string ownernickname, then a NetCommon.List_OtherUserInfo.
				// The owner comes before the list here, the opposite of PartyJoinUserResult.
				case Common.PartyMemberList_Ack:
#region Stub for PartyMemberList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					string __ownernickname;
					Marshaler.Read(__msg, out __ownernickname);
					NetCommon.List_OtherUserInfo __CharacterList;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharacterList);
					core.PostCheckReadMessage(__msg, RmiName_PartyMemberList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_ownernickname = String.Empty;
						__s_ownernickname += __ownernickname.ToString() + ",";
						string __s_CharacterList = String.Empty;
						__s_CharacterList += __CharacterList.ToString() + ",";
						// Result 0 and owner "O" give "0,O,<list>,".
						NotifyCallFromStub(Common.PartyMemberList_Ack, RmiName_PartyMemberList_Ack, __s_result + __s_ownernickname + __s_CharacterList );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyMemberList_Ack;
						before.rmiName = RmiName_PartyMemberList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the owner before the list.
					bool __ret = PartyMemberList_Ack( remote, __ctx, __result, __ownernickname, __CharacterList );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyMemberList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyMemberList_Ack;
						after.rmiName = RmiName_PartyMemberList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, a NetCommon.InvenItem, then int cash. The int follows the
				// structured read, so it is found only after the InvenItem reader finishes.
				case Common.ResetJewel_Ack:
#region Stub for ResetJewel_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					int __cash;
					// Moving cash ahead of the item would break decoding, because the sender's
					// order puts it last.
					Marshaler.Read(__msg, out __cash);
					core.PostCheckReadMessage(__msg, RmiName_ResetJewel_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						// For example, "0,<item>,30," with cash 30.
						NotifyCallFromStub(Common.ResetJewel_Ack, RmiName_ResetJewel_Ack, __s_result + __s_item + __s_cash );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ResetJewel_Ack;
						before.rmiName = RmiName_ResetJewel_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the item before the cash amount.
					bool __ret = ResetJewel_Ack( remote, __ctx, __result, __item, __cash );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ResetJewel_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ResetJewel_Ack;
						after.rmiName = RmiName_ResetJewel_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then short bagcount. bagcount is signed 16-bit, -32768 to
				// 32767.
				case Common.BuyBag_Ack:
#region Stub for BuyBag_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					short __bagcount;
					Marshaler.Read(__msg, out __bagcount);
					core.PostCheckReadMessage(__msg, RmiName_BuyBag_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_bagcount = String.Empty;
						__s_bagcount += __bagcount.ToString() + ",";
						// Result 0 and 4 bags give "0,4,".
						NotifyCallFromStub(Common.BuyBag_Ack, RmiName_BuyBag_Ack, __s_result + __s_bagcount );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.BuyBag_Ack;
						before.rmiName = RmiName_BuyBag_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both values in wire order.
					bool __ret = BuyBag_Ack( remote, __ctx, __result, __bagcount );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BuyBag_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.BuyBag_Ack;
						after.rmiName = RmiName_BuyBag_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.PartySimpleInfo. PartyJoin_Ack and
				// MyPartyInfo_Ack have the identical layout.
				case Common.PartyCreate_Ack:
#region Stub for PartyCreate_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.PartySimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartyCreate_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The party info text follows "result," in the notify string.
						NotifyCallFromStub(Common.PartyCreate_Ack, RmiName_PartyCreate_Ack, __s_result + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyCreate_Ack;
						before.rmiName = RmiName_PartyCreate_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the party info.
					bool __ret = PartyCreate_Ack( remote, __ctx, __result, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyCreate_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyCreate_Ack;
						after.rmiName = RmiName_PartyCreate_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte page, byte totalpage, then a NetCommon.List_PartySimpleInfo. Both
				// page numbers are bytes and have no result byte before them.
				case Common.PartyList_Ack:
#region Stub for PartyList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __page;
					Marshaler.Read(__msg, out __page);
					byte __totalpage;
					Marshaler.Read(__msg, out __totalpage);
					NetCommon.List_PartySimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartyList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_page = String.Empty;
						__s_page += __page.ToString() + ",";
						string __s_totalpage = String.Empty;
						__s_totalpage += __totalpage.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// Page 1 of 3 gives "1,3,<list>,".
						NotifyCallFromStub(Common.PartyList_Ack, RmiName_PartyList_Ack, __s_page + __s_totalpage + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyList_Ack;
						before.rmiName = RmiName_PartyList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the current page before the total.
					bool __ret = PartyList_Ack( remote, __ctx, __page, __totalpage, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyList_Ack;
						after.rmiName = RmiName_PartyList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.PartySimpleInfo, the same as
				// PartyCreate_Ack.
				case Common.PartyJoin_Ack:
#region Stub for PartyJoin_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.PartySimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartyJoin_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The text has the same form as PartyCreate_Ack's: the result, then the
						// info text.
						NotifyCallFromStub(Common.PartyJoin_Ack, RmiName_PartyJoin_Ack, __s_result + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyJoin_Ack;
						before.rmiName = RmiName_PartyJoin_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only the handler called differs from the PartyCreate_Ack case.
					bool __ret = PartyJoin_Ack( remote, __ctx, __result, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyJoin_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyJoin_Ack;
						after.rmiName = RmiName_PartyJoin_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.OtherUserInfo, with no result byte. FreeZoneJoin_Noti
				// has the identical layout.
				case Common.PartyJoin_Noti:
#region Stub for PartyJoin_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.OtherUserInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartyJoin_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The notify text is the user info's ToString text plus a comma.
						NotifyCallFromStub(Common.PartyJoin_Noti, RmiName_PartyJoin_Noti, __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyJoin_Noti;
						before.rmiName = RmiName_PartyJoin_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the single user record.
					bool __ret = PartyJoin_Noti( remote, __ctx, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyJoin_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyJoin_Noti;
						after.rmiName = RmiName_PartyJoin_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.List_PartySimpleInfo. It is named _Req but is
				// dispatched like every other case.
				case Common.PartySearch_Req:
#region Stub for PartySearch_Req
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_PartySimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartySearch_Req);
					
					if (enableNotifyCallFromStub)
					{
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The notify text is the list text with a trailing comma.
						NotifyCallFromStub(Common.PartySearch_Req, RmiName_PartySearch_Req, __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartySearch_Req;
						before.rmiName = RmiName_PartySearch_Req;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The list is passed to the handler as decoded.
					bool __ret = PartySearch_Req( remote, __ctx, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartySearch_Req);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartySearch_Req;
						after.rmiName = RmiName_PartySearch_Req;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then bool isready.
				case Common.PartyReady_Ack:
#region Stub for PartyReady_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					bool __isready;
					Marshaler.Read(__msg, out __isready);
					core.PostCheckReadMessage(__msg, RmiName_PartyReady_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_isready = String.Empty;
						__s_isready += __isready.ToString() + ",";
						// For example, "0,True," when ready.
						NotifyCallFromStub(Common.PartyReady_Ack, RmiName_PartyReady_Ack, __s_result + __s_isready );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyReady_Ack;
						before.rmiName = RmiName_PartyReady_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the flag.
					bool __ret = PartyReady_Ack( remote, __ctx, __result, __isready );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyReady_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyReady_Ack;
						after.rmiName = RmiName_PartyReady_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: string NickName, then bool isready.
				case Common.PartyReady_Noti:
#region Stub for PartyReady_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __NickName;
					Marshaler.Read(__msg, out __NickName);
					bool __isready;
					Marshaler.Read(__msg, out __isready);
					core.PostCheckReadMessage(__msg, RmiName_PartyReady_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_NickName = String.Empty;
						__s_NickName += __NickName.ToString() + ",";
						string __s_isready = String.Empty;
						__s_isready += __isready.ToString() + ",";
						// Nickname "N" and false give "N,False,".
						NotifyCallFromStub(Common.PartyReady_Noti, RmiName_PartyReady_Noti, __s_NickName + __s_isready );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyReady_Noti;
						before.rmiName = RmiName_PartyReady_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the name before the flag.
					bool __ret = PartyReady_Noti( remote, __ctx, __NickName, __isready );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyReady_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyReady_Noti;
						after.rmiName = RmiName_PartyReady_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.PartySimpleInfo, the third RMI with this
				// exact shape after PartyCreate_Ack and PartyJoin_Ack.
				case Common.MyPartyInfo_Ack:
#region Stub for MyPartyInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.PartySimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_MyPartyInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The result text comes first, followed by the party info text.
						NotifyCallFromStub(Common.MyPartyInfo_Ack, RmiName_MyPartyInfo_Ack, __s_result + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MyPartyInfo_Ack;
						before.rmiName = RmiName_MyPartyInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both values in wire order.
					bool __ret = MyPartyInfo_Ack( remote, __ctx, __result, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MyPartyInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MyPartyInfo_Ack;
						after.rmiName = RmiName_MyPartyInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.UserCharacterDetailInfo via
				// LOMOnlineMarshaler.
				case Common.UserSearchDetailInfo_Ack:
#region Stub for UserSearchDetailInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.UserCharacterDetailInfo __userinfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __userinfo);
					core.PostCheckReadMessage(__msg, RmiName_UserSearchDetailInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_userinfo = String.Empty;
						__s_userinfo += __userinfo.ToString() + ",";
						// The detail info contributes its own ToString text.
						NotifyCallFromStub(Common.UserSearchDetailInfo_Ack, RmiName_UserSearchDetailInfo_Ack, __s_result + __s_userinfo );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.UserSearchDetailInfo_Ack;
						before.rmiName = RmiName_UserSearchDetailInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the detail record.
					bool __ret = UserSearchDetailInfo_Ack( remote, __ctx, __result, __userinfo );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UserSearchDetailInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.UserSearchDetailInfo_Ack;
						after.rmiName = RmiName_UserSearchDetailInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then string nickname.
				case Common.PartyOwnerChange_Ack:
#region Stub for PartyOwnerChange_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					core.PostCheckReadMessage(__msg, RmiName_PartyOwnerChange_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						// Result 0 and name "M" give "0,M,".
						NotifyCallFromStub(Common.PartyOwnerChange_Ack, RmiName_PartyOwnerChange_Ack, __s_result + __s_nickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyOwnerChange_Ack;
						before.rmiName = RmiName_PartyOwnerChange_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result before the name.
					bool __ret = PartyOwnerChange_Ack( remote, __ctx, __result, __nickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyOwnerChange_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyOwnerChange_Ack;
						after.rmiName = RmiName_PartyOwnerChange_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, nickname. It is PartyOwnerChange_Ack without the result
				// byte.
				case Common.PartyOwnerChange_Noti:
#region Stub for PartyOwnerChange_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					core.PostCheckReadMessage(__msg, RmiName_PartyOwnerChange_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						// The notify text is the nickname plus a comma.
						NotifyCallFromStub(Common.PartyOwnerChange_Noti, RmiName_PartyOwnerChange_Noti, __s_nickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyOwnerChange_Noti;
						before.rmiName = RmiName_PartyOwnerChange_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only the nickname.
					bool __ret = PartyOwnerChange_Noti( remote, __ctx, __nickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyOwnerChange_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyOwnerChange_Noti;
						after.rmiName = RmiName_PartyOwnerChange_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.PartyDataChangeInfo via
				// LOMOnlineMarshaler.
				case Common.PartyDataChange_Ack:
#region Stub for PartyDataChange_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.PartyDataChangeInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartyDataChange_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The info text follows "result," in the notify string.
						NotifyCallFromStub(Common.PartyDataChange_Ack, RmiName_PartyDataChange_Ack, __s_result + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyDataChange_Ack;
						before.rmiName = RmiName_PartyDataChange_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the change info.
					bool __ret = PartyDataChange_Ack( remote, __ctx, __result, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyDataChange_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyDataChange_Ack;
						after.rmiName = RmiName_PartyDataChange_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.PartyDataChangeInfo. It is PartyDataChange_Ack without
				// the result byte.
				case Common.PartyDataChange_Noti:
#region Stub for PartyDataChange_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.PartyDataChangeInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_PartyDataChange_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The notify text is the info text plus a comma.
						NotifyCallFromStub(Common.PartyDataChange_Noti, RmiName_PartyDataChange_Noti, __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyDataChange_Noti;
						before.rmiName = RmiName_PartyDataChange_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the change info alone.
					bool __ret = PartyDataChange_Noti( remote, __ctx, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyDataChange_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyDataChange_Noti;
						after.rmiName = RmiName_PartyDataChange_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.FreeZoneSimpleInfo. FreeZoneJoin_Ack has
				// the identical layout.
				case Common.FreeZoneCreate_Ack:
#region Stub for FreeZoneCreate_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.FreeZoneSimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_FreeZoneCreate_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The text is the result, then the zone info text.
						NotifyCallFromStub(Common.FreeZoneCreate_Ack, RmiName_FreeZoneCreate_Ack, __s_result + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.FreeZoneCreate_Ack;
						before.rmiName = RmiName_FreeZoneCreate_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the zone info.
					bool __ret = FreeZoneCreate_Ack( remote, __ctx, __result, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FreeZoneCreate_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.FreeZoneCreate_Ack;
						after.rmiName = RmiName_FreeZoneCreate_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.FreeZoneSimpleInfo, the same as
				// FreeZoneCreate_Ack.
				case Common.FreeZoneJoin_Ack:
#region Stub for FreeZoneJoin_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.FreeZoneSimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_FreeZoneJoin_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The notify string has the same form as FreeZoneCreate_Ack's.
						NotifyCallFromStub(Common.FreeZoneJoin_Ack, RmiName_FreeZoneJoin_Ack, __s_result + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.FreeZoneJoin_Ack;
						before.rmiName = RmiName_FreeZoneJoin_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only the handler called differs from the FreeZoneCreate_Ack case.
					bool __ret = FreeZoneJoin_Ack( remote, __ctx, __result, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FreeZoneJoin_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.FreeZoneJoin_Ack;
						after.rmiName = RmiName_FreeZoneJoin_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.OtherUserInfo, the same as PartyJoin_Noti.
				case Common.FreeZoneJoin_Noti:
#region Stub for FreeZoneJoin_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.OtherUserInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_FreeZoneJoin_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// The notify text is the user info text plus a comma.
						NotifyCallFromStub(Common.FreeZoneJoin_Noti, RmiName_FreeZoneJoin_Noti, __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.FreeZoneJoin_Noti;
						before.rmiName = RmiName_FreeZoneJoin_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the single user record.
					bool __ret = FreeZoneJoin_Noti( remote, __ctx, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FreeZoneJoin_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.FreeZoneJoin_Noti;
						after.rmiName = RmiName_FreeZoneJoin_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte page, byte totalpage, then a NetCommon.List_FreeZoneSimpleInfo. It
				// is PartyList_Ack's shape with a different list type.
				case Common.FreeZoneList_Ack:
#region Stub for FreeZoneList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __page;
					Marshaler.Read(__msg, out __page);
					byte __totalpage;
					Marshaler.Read(__msg, out __totalpage);
					NetCommon.List_FreeZoneSimpleInfo __info;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
					core.PostCheckReadMessage(__msg, RmiName_FreeZoneList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_page = String.Empty;
						__s_page += __page.ToString() + ",";
						string __s_totalpage = String.Empty;
						__s_totalpage += __totalpage.ToString() + ",";
						string __s_info = String.Empty;
						__s_info += __info.ToString() + ",";
						// Page 2 of 5 gives "2,5,<list>,".
						NotifyCallFromStub(Common.FreeZoneList_Ack, RmiName_FreeZoneList_Ack, __s_page + __s_totalpage + __s_info );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.FreeZoneList_Ack;
						before.rmiName = RmiName_FreeZoneList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives both page bytes before the list.
					bool __ret = FreeZoneList_Ack( remote, __ctx, __page, __totalpage, __info );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_FreeZoneList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.FreeZoneList_Ack;
						after.rmiName = RmiName_FreeZoneList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a List_Int cleareventlist, read via MyMarshaler.
				case Common.ClearList_Ack:
#region Stub for ClearList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_Int __cleareventlist;
					NetCommon.MyMarshaler.Read(__msg, out __cleareventlist);
					core.PostCheckReadMessage(__msg, RmiName_ClearList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_cleareventlist = String.Empty;
						__s_cleareventlist += __cleareventlist.ToString() + ",";
						// The notify text is the list text plus a comma.
						NotifyCallFromStub(Common.ClearList_Ack, RmiName_ClearList_Ack, __s_cleareventlist );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ClearList_Ack;
						before.rmiName = RmiName_ClearList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list.
					bool __ret = ClearList_Ack( remote, __ctx, __cleareventlist );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ClearList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ClearList_Ack;
						after.rmiName = RmiName_ClearList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte Result, string pid, int totalcash, long totalgold, int totalTP,
				// then a NetCommon.InvenItem. The gold total is 64-bit between two 32-bit totals,
				// so each read must keep its exact width.
				case Common.AgreeReceipt_Ack:
#region Stub for AgreeReceipt_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __Result;
					Marshaler.Read(__msg, out __Result);
					string __pid;
					Marshaler.Read(__msg, out __pid);
					int __totalcash;
					Marshaler.Read(__msg, out __totalcash);
					long __totalgold;
					Marshaler.Read(__msg, out __totalgold);
					int __totalTP;
					Marshaler.Read(__msg, out __totalTP);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_AgreeReceipt_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_pid = String.Empty;
						__s_pid += __pid.ToString() + ",";
						string __s_totalcash = String.Empty;
						__s_totalcash += __totalcash.ToString() + ",";
						string __s_totalgold = String.Empty;
						__s_totalgold += __totalgold.ToString() + ",";
						string __s_totalTP = String.Empty;
						__s_totalTP += __totalTP.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// For example, "0,p1,50,9000,7,<item>," with pid "p1".
						NotifyCallFromStub(Common.AgreeReceipt_Ack, RmiName_AgreeReceipt_Ack, __s_Result + __s_pid + __s_totalcash + __s_totalgold + __s_totalTP + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AgreeReceipt_Ack;
						before.rmiName = RmiName_AgreeReceipt_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives six values in wire order.
					bool __ret = AgreeReceipt_Ack( remote, __ctx, __Result, __pid, __totalcash, __totalgold, __totalTP, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AgreeReceipt_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AgreeReceipt_Ack;
						after.rmiName = RmiName_AgreeReceipt_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: bool result, string AuthToken, string ProductID. Its result is a bool
				// rather than a byte, and the two strings are distinguished only by order.
				case Common.AgreeReceiptForBuyCash_Ack:
#region Stub for AgreeReceiptForBuyCash_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					// A bool result here means the handler receives true or false, not a numeric
					// code.
					Marshaler.Read(__msg, out __result);
					string __AuthToken;
					Marshaler.Read(__msg, out __AuthToken);
					string __ProductID;
					Marshaler.Read(__msg, out __ProductID);
					core.PostCheckReadMessage(__msg, RmiName_AgreeReceiptForBuyCash_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_AuthToken = String.Empty;
						__s_AuthToken += __AuthToken.ToString() + ",";
						string __s_ProductID = String.Empty;
						__s_ProductID += __ProductID.ToString() + ",";
						// Both strings appear verbatim in the notify text, for example
						// "True,<token>,<product>,".
						NotifyCallFromStub(Common.AgreeReceiptForBuyCash_Ack, RmiName_AgreeReceiptForBuyCash_Ack, __s_result + __s_AuthToken + __s_ProductID );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AgreeReceiptForBuyCash_Ack;
						before.rmiName = RmiName_AgreeReceiptForBuyCash_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the token before the product ID.
					bool __ret = AgreeReceiptForBuyCash_Ack( remote, __ctx, __result, __AuthToken, __ProductID );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AgreeReceiptForBuyCash_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AgreeReceiptForBuyCash_Ack;
						after.rmiName = RmiName_AgreeReceiptForBuyCash_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: bool Result, int GiftCash, long GiftGold.
				case Common.RalratiaGift_Ack:
#region Stub for RalratiaGift_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __Result;
					Marshaler.Read(__msg, out __Result);
					int __GiftCash;
					Marshaler.Read(__msg, out __GiftCash);
					long __GiftGold;
					Marshaler.Read(__msg, out __GiftGold);
					core.PostCheckReadMessage(__msg, RmiName_RalratiaGift_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_Result = String.Empty;
						__s_Result += __Result.ToString() + ",";
						string __s_GiftCash = String.Empty;
						__s_GiftCash += __GiftCash.ToString() + ",";
						string __s_GiftGold = String.Empty;
						__s_GiftGold += __GiftGold.ToString() + ",";
						// For example, "True,10,5000,".
						NotifyCallFromStub(Common.RalratiaGift_Ack, RmiName_RalratiaGift_Ack, __s_Result + __s_GiftCash + __s_GiftGold );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RalratiaGift_Ack;
						before.rmiName = RmiName_RalratiaGift_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag and both amounts in wire order.
					bool __ret = RalratiaGift_Ack( remote, __ctx, __Result, __GiftCash, __GiftGold );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RalratiaGift_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RalratiaGift_Ack;
						after.rmiName = RmiName_RalratiaGift_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, then a NetCommon.List_DailyQuestNetInfo via
				// LOMOnlineMarshaler.
				case Common.DailyQuestList_Ack:
#region Stub for DailyQuestList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_DailyQuestNetInfo __questinfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __questinfo);
					core.PostCheckReadMessage(__msg, RmiName_DailyQuestList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_questinfo = String.Empty;
						__s_questinfo += __questinfo.ToString() + ",";
						// The list text follows "result," in the notify string.
						NotifyCallFromStub(Common.DailyQuestList_Ack, RmiName_DailyQuestList_Ack, __s_result + __s_questinfo );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.DailyQuestList_Ack;
						before.rmiName = RmiName_DailyQuestList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result and the list.
					bool __ret = DailyQuestList_Ack( remote, __ctx, __result, __questinfo );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DailyQuestList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.DailyQuestList_Ack;
						after.rmiName = RmiName_DailyQuestList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int questid, int cash, int tp, long gamemoney, then a
				// List_InvenItem items. Three ints in a row are distinguished only by position.
				case Common.DailyQuestComplate_Ack:
#region Stub for DailyQuestComplate_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __questid;
					Marshaler.Read(__msg, out __questid);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					int __tp;
					Marshaler.Read(__msg, out __tp);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					NetCommon.List_InvenItem __items;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
					core.PostCheckReadMessage(__msg, RmiName_DailyQuestComplate_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_questid = String.Empty;
						__s_questid += __questid.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_tp = String.Empty;
						__s_tp += __tp.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_items = String.Empty;
						__s_items += __items.ToString() + ",";
						// Values 0, 3, 5, 2 and 600 give "0,3,5,2,600,<items>,".
						NotifyCallFromStub(Common.DailyQuestComplate_Ack, RmiName_DailyQuestComplate_Ack, __s_result + __s_questid + __s_cash + __s_tp + __s_gamemoney + __s_items );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.DailyQuestComplate_Ack;
						before.rmiName = RmiName_DailyQuestComplate_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives six values in wire order.
					bool __ret = DailyQuestComplate_Ack( remote, __ctx, __result, __questid, __cash, __tp, __gamemoney, __items );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DailyQuestComplate_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.DailyQuestComplate_Ack;
						after.rmiName = RmiName_DailyQuestComplate_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, List_InvenItem genitems, Dictionary<int, int> genitemnoti,
				// int breakitemid, long gamemoney. The two scalars come after both collections, so
				// their position depends on both readers.
				case Common.BreakItem_Ack:
#region Stub for BreakItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_InvenItem __genitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __genitems);
					System.Collections.Generic.Dictionary<int, int> __genitemnoti;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __genitemnoti);
					int __breakitemid;
					// breakitemid is found only once the dictionary reader has stopped at the
					// exact end of its data.
					Marshaler.Read(__msg, out __breakitemid);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					core.PostCheckReadMessage(__msg, RmiName_BreakItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_genitems = String.Empty;
						__s_genitems += __genitems.ToString() + ",";
						string __s_genitemnoti = String.Empty;
						__s_genitemnoti += __genitemnoti.ToString() + ",";
						string __s_breakitemid = String.Empty;
						__s_breakitemid += __breakitemid.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						// For example, "0,<items>,<dictionary type name>,44,120,".
						NotifyCallFromStub(Common.BreakItem_Ack, RmiName_BreakItem_Ack, __s_result + __s_genitems + __s_genitemnoti + __s_breakitemid + __s_gamemoney );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.BreakItem_Ack;
						before.rmiName = RmiName_BreakItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives five values in wire order.
					bool __ret = BreakItem_Ack( remote, __ctx, __result, __genitems, __genitemnoti, __breakitemid, __gamemoney );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BreakItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.BreakItem_Ack;
						after.rmiName = RmiName_BreakItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, List_InvenItem genitems, Dictionary<int, int> genitemnoti,
				// a single InvenItem useitems, long gamemoney, int cash, int tp, int sp. Despite
				// its plural name, useitems is one InvenItem, not a list.
				case Common.LootBoxItem_Ack:
#region Stub for LootBoxItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.List_InvenItem __genitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __genitems);
					System.Collections.Generic.Dictionary<int, int> __genitemnoti;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __genitemnoti);
					NetCommon.InvenItem __useitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __useitems);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					int __tp;
					Marshaler.Read(__msg, out __tp);
					int __sp;
					Marshaler.Read(__msg, out __sp);
					core.PostCheckReadMessage(__msg, RmiName_LootBoxItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_genitems = String.Empty;
						__s_genitems += __genitems.ToString() + ",";
						string __s_genitemnoti = String.Empty;
						__s_genitemnoti += __genitemnoti.ToString() + ",";
						string __s_useitems = String.Empty;
						__s_useitems += __useitems.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_tp = String.Empty;
						__s_tp += __tp.ToString() + ",";
						string __s_sp = String.Empty;
						__s_sp += __sp.ToString() + ",";
						// The four trailing numbers print in order, for example "…,800,5,2,1,".
						NotifyCallFromStub(Common.LootBoxItem_Ack, RmiName_LootBoxItem_Ack, __s_result + __s_genitems + __s_genitemnoti + __s_useitems + __s_gamemoney + __s_cash + __s_tp + __s_sp );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.LootBoxItem_Ack;
						before.rmiName = RmiName_LootBoxItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives eight values in wire order.
					bool __ret = LootBoxItem_Ack( remote, __ctx, __result, __genitems, __genitemnoti, __useitems, __gamemoney, __cash, __tp, __sp );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_LootBoxItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.LootBoxItem_Ack;
						after.rmiName = RmiName_LootBoxItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one bool, result.
				case Common.CanPlayFreeEpicGame_Ack:
#region Stub for CanPlayFreeEpicGame_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_CanPlayFreeEpicGame_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// The text is "True," or "False,".
						NotifyCallFromStub(Common.CanPlayFreeEpicGame_Ack, RmiName_CanPlayFreeEpicGame_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.CanPlayFreeEpicGame_Ack;
						before.rmiName = RmiName_CanPlayFreeEpicGame_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag only.
					bool __ret = CanPlayFreeEpicGame_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CanPlayFreeEpicGame_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.CanPlayFreeEpicGame_Ack;
						after.rmiName = RmiName_CanPlayFreeEpicGame_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one bool, result, the same as CanPlayFreeEpicGame_Ack.
				case Common.CanTakeStarGift_Ack:
#region Stub for CanTakeStarGift_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_CanTakeStarGift_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// The text is "True," or "False,".
						NotifyCallFromStub(Common.CanTakeStarGift_Ack, RmiName_CanTakeStarGift_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.CanTakeStarGift_Ack;
						before.rmiName = RmiName_CanTakeStarGift_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag only.
					bool __ret = CanTakeStarGift_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CanTakeStarGift_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.CanTakeStarGift_Ack;
						after.rmiName = RmiName_CanTakeStarGift_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: bool result, then int cash.
				case Common.GiveTakeStarGift_Ack:
#region Stub for GiveTakeStarGift_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					core.PostCheckReadMessage(__msg, RmiName_GiveTakeStarGift_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						// For example, "True,15,".
						NotifyCallFromStub(Common.GiveTakeStarGift_Ack, RmiName_GiveTakeStarGift_Ack, __s_result + __s_cash );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GiveTakeStarGift_Ack;
						before.rmiName = RmiName_GiveTakeStarGift_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag before the amount.
					bool __ret = GiveTakeStarGift_Ack( remote, __ctx, __result, __cash );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GiveTakeStarGift_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GiveTakeStarGift_Ack;
						after.rmiName = RmiName_GiveTakeStarGift_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, int cash, int tp, long gamemoney, int itemrefid, then a
				// NetCommon.InvenItem modiitem.
				case Common.CouponGift_Ack:
#region Stub for CouponGift_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					int __cash;
					Marshaler.Read(__msg, out __cash);
					int __tp;
					Marshaler.Read(__msg, out __tp);
					long __gamemoney;
					Marshaler.Read(__msg, out __gamemoney);
					int __itemrefid;
					Marshaler.Read(__msg, out __itemrefid);
					NetCommon.InvenItem __modiitem;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __modiitem);
					core.PostCheckReadMessage(__msg, RmiName_CouponGift_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_cash = String.Empty;
						__s_cash += __cash.ToString() + ",";
						string __s_tp = String.Empty;
						__s_tp += __tp.ToString() + ",";
						string __s_gamemoney = String.Empty;
						__s_gamemoney += __gamemoney.ToString() + ",";
						string __s_itemrefid = String.Empty;
						__s_itemrefid += __itemrefid.ToString() + ",";
						string __s_modiitem = String.Empty;
						__s_modiitem += __modiitem.ToString() + ",";
						// Values 0, 5, 1, 300 and 77 give "0,5,1,300,77,<item>,".
						NotifyCallFromStub(Common.CouponGift_Ack, RmiName_CouponGift_Ack, __s_result + __s_cash + __s_tp + __s_gamemoney + __s_itemrefid + __s_modiitem );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.CouponGift_Ack;
						before.rmiName = RmiName_CouponGift_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives six values in wire order.
					bool __ret = CouponGift_Ack( remote, __ctx, __result, __cash, __tp, __gamemoney, __itemrefid, __modiitem );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_CouponGift_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.CouponGift_Ack;
						after.rmiName = RmiName_CouponGift_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: a NetCommon.List_DCInfo first, then bool IsPopupCashTP. The bool follows
				// the list, so its position depends on the list reader.
				case Common.GetDCShopInfo_Ack:
#region Stub for GetDCShopInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_DCInfo __dcshopinfos;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __dcshopinfos);
					bool __IsPopupCashTP;
					// The flag is read only after the list reader has consumed the whole list.
					Marshaler.Read(__msg, out __IsPopupCashTP);
					core.PostCheckReadMessage(__msg, RmiName_GetDCShopInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_dcshopinfos = String.Empty;
						__s_dcshopinfos += __dcshopinfos.ToString() + ",";
						string __s_IsPopupCashTP = String.Empty;
						__s_IsPopupCashTP += __IsPopupCashTP.ToString() + ",";
						// For example, "<list>,False,".
						NotifyCallFromStub(Common.GetDCShopInfo_Ack, RmiName_GetDCShopInfo_Ack, __s_dcshopinfos + __s_IsPopupCashTP );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetDCShopInfo_Ack;
						before.rmiName = RmiName_GetDCShopInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list before the flag.
					bool __ret = GetDCShopInfo_Ack( remote, __ctx, __dcshopinfos, __IsPopupCashTP );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetDCShopInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetDCShopInfo_Ack;
						after.rmiName = RmiName_GetDCShopInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: int nowrank, int beforerank, int score, int wincount, then byte
				// rankbyper. There is no result byte, and four ints are distinguished only by
				// position.
				case Common.GetMyRankInfo_Ack:
#region Stub for GetMyRankInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __nowrank;
					Marshaler.Read(__msg, out __nowrank);
					int __beforerank;
					Marshaler.Read(__msg, out __beforerank);
					int __score;
					Marshaler.Read(__msg, out __score);
					int __wincount;
					Marshaler.Read(__msg, out __wincount);
					byte __rankbyper;
					Marshaler.Read(__msg, out __rankbyper);
					core.PostCheckReadMessage(__msg, RmiName_GetMyRankInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nowrank = String.Empty;
						__s_nowrank += __nowrank.ToString() + ",";
						string __s_beforerank = String.Empty;
						__s_beforerank += __beforerank.ToString() + ",";
						string __s_score = String.Empty;
						__s_score += __score.ToString() + ",";
						string __s_wincount = String.Empty;
						__s_wincount += __wincount.ToString() + ",";
						string __s_rankbyper = String.Empty;
						__s_rankbyper += __rankbyper.ToString() + ",";
						// Values 10, 12, 900, 30 and 5 give "10,12,900,30,5,".
						NotifyCallFromStub(Common.GetMyRankInfo_Ack, RmiName_GetMyRankInfo_Ack, __s_nowrank + __s_beforerank + __s_score + __s_wincount + __s_rankbyper );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetMyRankInfo_Ack;
						before.rmiName = RmiName_GetMyRankInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives five values in wire order.
					bool __ret = GetMyRankInfo_Ack( remote, __ctx, __nowrank, __beforerank, __score, __wincount, __rankbyper );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetMyRankInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetMyRankInfo_Ack;
						after.rmiName = RmiName_GetMyRankInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.List_ClientCharRankInfo named users.
				case Common.GetRankInfoByRanking_Ack:
#region Stub for GetRankInfoByRanking_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_ClientCharRankInfo __users;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __users);
					core.PostCheckReadMessage(__msg, RmiName_GetRankInfoByRanking_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_users = String.Empty;
						__s_users += __users.ToString() + ",";
						// The notify text is the list text plus a comma.
						NotifyCallFromStub(Common.GetRankInfoByRanking_Ack, RmiName_GetRankInfoByRanking_Ack, __s_users );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetRankInfoByRanking_Ack;
						before.rmiName = RmiName_GetRankInfoByRanking_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list.
					bool __ret = GetRankInfoByRanking_Ack( remote, __ctx, __users );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetRankInfoByRanking_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetRankInfoByRanking_Ack;
						after.rmiName = RmiName_GetRankInfoByRanking_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one long, ranking. It is 64-bit here, while GetMyRankInfo_Ack carries
				// ranks as int.
				case Common.GetOtherRankInfo_Ack:
#region Stub for GetOtherRankInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					long __ranking;
					Marshaler.Read(__msg, out __ranking);
					core.PostCheckReadMessage(__msg, RmiName_GetOtherRankInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ranking = String.Empty;
						__s_ranking += __ranking.ToString() + ",";
						// A ranking of 42 gives "42,".
						NotifyCallFromStub(Common.GetOtherRankInfo_Ack, RmiName_GetOtherRankInfo_Ack, __s_ranking );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetOtherRankInfo_Ack;
						before.rmiName = RmiName_GetOtherRankInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the long value.
					bool __ret = GetOtherRankInfo_Ack( remote, __ctx, __ranking );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetOtherRankInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetOtherRankInfo_Ack;
						after.rmiName = RmiName_GetOtherRankInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one byte, result.
				case Common.MatchingJoin_Ack:
#region Stub for MatchingJoin_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_MatchingJoin_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// A result of 0 gives "0,".
						NotifyCallFromStub(Common.MatchingJoin_Ack, RmiName_MatchingJoin_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MatchingJoin_Ack;
						before.rmiName = RmiName_MatchingJoin_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result byte.
					bool __ret = MatchingJoin_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MatchingJoin_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MatchingJoin_Ack;
						after.rmiName = RmiName_MatchingJoin_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one byte, result, the same as MatchingJoin_Ack.
				case Common.MatchingLeave_Ack:
#region Stub for MatchingLeave_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_MatchingLeave_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// A result of 0 gives "0,".
						NotifyCallFromStub(Common.MatchingLeave_Ack, RmiName_MatchingLeave_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.MatchingLeave_Ack;
						before.rmiName = RmiName_MatchingLeave_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result byte.
					bool __ret = MatchingLeave_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_MatchingLeave_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.MatchingLeave_Ack;
						after.rmiName = RmiName_MatchingLeave_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVPGameRematch_Noti carries no arguments.
				case Common.PVPGameRematch_Noti:
#region Stub for PVPGameRematch_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_PVPGameRematch_Noti);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.PVPGameRematch_Noti, RmiName_PVPGameRematch_Noti, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PVPGameRematch_Noti;
						before.rmiName = RmiName_PVPGameRematch_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context are passed.
					bool __ret = PVPGameRematch_Noti( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameRematch_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PVPGameRematch_Noti;
						after.rmiName = RmiName_PVPGameRematch_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.List_MatchingSimpleUserInfo named users, the same list
				// that ends PVPGameStart_Ack.
				case Common.PVPGameStart_Noti:
#region Stub for PVPGameStart_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_MatchingSimpleUserInfo __users;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __users);
					core.PostCheckReadMessage(__msg, RmiName_PVPGameStart_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_users = String.Empty;
						__s_users += __users.ToString() + ",";
						// The notify text is the list text plus a comma.
						NotifyCallFromStub(Common.PVPGameStart_Noti, RmiName_PVPGameStart_Noti, __s_users );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PVPGameStart_Noti;
						before.rmiName = RmiName_PVPGameStart_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the user list.
					bool __ret = PVPGameStart_Noti( remote, __ctx, __users );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameStart_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PVPGameStart_Noti;
						after.rmiName = RmiName_PVPGameStart_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte BattleType, ushort MapIndex, uint Token, string IP,
				// ushort Port, a List_Int buffs via MyMarshaler, then a
				// List_MatchingSimpleUserInfo users. It matches GameStart_Ack up to buffs, then
				// ends with a user list instead of a dictionary.
				case Common.PVPGameStart_Ack:
#region Stub for PVPGameStart_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __BattleType;
					Marshaler.Read(__msg, out __BattleType);
					ushort __MapIndex;
					Marshaler.Read(__msg, out __MapIndex);
					uint __Token;
					Marshaler.Read(__msg, out __Token);
					string __IP;
					Marshaler.Read(__msg, out __IP);
					ushort __Port;
					Marshaler.Read(__msg, out __Port);
					NetCommon.List_Int __buffs;
					NetCommon.MyMarshaler.Read(__msg, out __buffs);
					NetCommon.List_MatchingSimpleUserInfo __users;
					// The final field uses LOMOnlineMarshaler for the user list; GameStart_Ack
					// uses the same reader there for its Dictionary<byte, short>.
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __users);
					core.PostCheckReadMessage(__msg, RmiName_PVPGameStart_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_BattleType = String.Empty;
						__s_BattleType += __BattleType.ToString() + ",";
						string __s_MapIndex = String.Empty;
						__s_MapIndex += __MapIndex.ToString() + ",";
						string __s_Token = String.Empty;
						__s_Token += __Token.ToString() + ",";
						string __s_IP = String.Empty;
						__s_IP += __IP.ToString() + ",";
						string __s_Port = String.Empty;
						__s_Port += __Port.ToString() + ",";
						string __s_buffs = String.Empty;
						__s_buffs += __buffs.ToString() + ",";
						string __s_users = String.Empty;
						__s_users += __users.ToString() + ",";
						// For example, "0,1,3,555,<ip>,9000,<buffs>,<users>,".
						NotifyCallFromStub(Common.PVPGameStart_Ack, RmiName_PVPGameStart_Ack, __s_result + __s_BattleType + __s_MapIndex + __s_Token + __s_IP + __s_Port + __s_buffs + __s_users );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PVPGameStart_Ack;
						before.rmiName = RmiName_PVPGameStart_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives eight values in wire order.
					bool __ret = PVPGameStart_Ack( remote, __ctx, __result, __BattleType, __MapIndex, __Token, __IP, __Port, __buffs, __users );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameStart_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PVPGameStart_Ack;
						after.rmiName = RmiName_PVPGameStart_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, a NetCommon.CharaterInfo, then a NetCommon.InvenItem
				// useitems.
				case Common.UseLobbyItem_Ack:
#region Stub for UseLobbyItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					NetCommon.CharaterInfo __CharInfo;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __CharInfo);
					NetCommon.InvenItem __useitems;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __useitems);
					core.PostCheckReadMessage(__msg, RmiName_UseLobbyItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_CharInfo = String.Empty;
						__s_CharInfo += __CharInfo.ToString() + ",";
						string __s_useitems = String.Empty;
						__s_useitems += __useitems.ToString() + ",";
						// The text is the result, then the character text, then the item text.
						NotifyCallFromStub(Common.UseLobbyItem_Ack, RmiName_UseLobbyItem_Ack, __s_result + __s_CharInfo + __s_useitems );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.UseLobbyItem_Ack;
						before.rmiName = RmiName_UseLobbyItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives three values in wire order.
					bool __ret = UseLobbyItem_Ack( remote, __ctx, __result, __CharInfo, __useitems );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_UseLobbyItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.UseLobbyItem_Ack;
						after.rmiName = RmiName_UseLobbyItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// PVPGameEnd_Noti carries no arguments.
				case Common.PVPGameEnd_Noti:
#region Stub for PVPGameEnd_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_PVPGameEnd_Noti);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.PVPGameEnd_Noti, RmiName_PVPGameEnd_Noti, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PVPGameEnd_Noti;
						before.rmiName = RmiName_PVPGameEnd_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only remote and the context.
					bool __ret = PVPGameEnd_Noti( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PVPGameEnd_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PVPGameEnd_Noti;
						after.rmiName = RmiName_PVPGameEnd_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a NetCommon.List_ClearMapForPartyCountInfo named infos.
				case Common.GetClearMapForPartyCountInfo_Ack:
#region Stub for GetClearMapForPartyCountInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					NetCommon.List_ClearMapForPartyCountInfo __infos;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __infos);
					core.PostCheckReadMessage(__msg, RmiName_GetClearMapForPartyCountInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_infos = String.Empty;
						__s_infos += __infos.ToString() + ",";
						// The notify text is the list text plus a comma.
						NotifyCallFromStub(Common.GetClearMapForPartyCountInfo_Ack, RmiName_GetClearMapForPartyCountInfo_Ack, __s_infos );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetClearMapForPartyCountInfo_Ack;
						before.rmiName = RmiName_GetClearMapForPartyCountInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the list.
					bool __ret = GetClearMapForPartyCountInfo_Ack( remote, __ctx, __infos );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetClearMapForPartyCountInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetClearMapForPartyCountInfo_Ack;
						after.rmiName = RmiName_GetClearMapForPartyCountInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: bool ishavebenefit, then byte benefitdaynumber. There is no result byte
				// first.
				case Common.GetDailyEventInfo_Ack:
#region Stub for GetDailyEventInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __ishavebenefit;
					Marshaler.Read(__msg, out __ishavebenefit);
					byte __benefitdaynumber;
					Marshaler.Read(__msg, out __benefitdaynumber);
					core.PostCheckReadMessage(__msg, RmiName_GetDailyEventInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_ishavebenefit = String.Empty;
						__s_ishavebenefit += __ishavebenefit.ToString() + ",";
						string __s_benefitdaynumber = String.Empty;
						__s_benefitdaynumber += __benefitdaynumber.ToString() + ",";
						// For example, "True,3,".
						NotifyCallFromStub(Common.GetDailyEventInfo_Ack, RmiName_GetDailyEventInfo_Ack, __s_ishavebenefit + __s_benefitdaynumber );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetDailyEventInfo_Ack;
						before.rmiName = RmiName_GetDailyEventInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag before the day number.
					bool __ret = GetDailyEventInfo_Ack( remote, __ctx, __ishavebenefit, __benefitdaynumber );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetDailyEventInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetDailyEventInfo_Ack;
						after.rmiName = RmiName_GetDailyEventInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, byte benefitdaynumber, byte benefittype, int benefitvalue,
				// then a NetCommon.InvenItem. Three leading bytes are distinguished only by order.
				case Common.DailyEventBenefit_Ack:
#region Stub for DailyEventBenefit_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					byte __benefitdaynumber;
					Marshaler.Read(__msg, out __benefitdaynumber);
					byte __benefittype;
					Marshaler.Read(__msg, out __benefittype);
					int __benefitvalue;
					Marshaler.Read(__msg, out __benefitvalue);
					NetCommon.InvenItem __item;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __item);
					core.PostCheckReadMessage(__msg, RmiName_DailyEventBenefit_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_benefitdaynumber = String.Empty;
						__s_benefitdaynumber += __benefitdaynumber.ToString() + ",";
						string __s_benefittype = String.Empty;
						__s_benefittype += __benefittype.ToString() + ",";
						string __s_benefitvalue = String.Empty;
						__s_benefitvalue += __benefitvalue.ToString() + ",";
						string __s_item = String.Empty;
						__s_item += __item.ToString() + ",";
						// Values 0, 3, 1 and 100 give "0,3,1,100,<item>,".
						NotifyCallFromStub(Common.DailyEventBenefit_Ack, RmiName_DailyEventBenefit_Ack, __s_result + __s_benefitdaynumber + __s_benefittype + __s_benefitvalue + __s_item );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.DailyEventBenefit_Ack;
						before.rmiName = RmiName_DailyEventBenefit_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives five values in wire order.
					bool __ret = DailyEventBenefit_Ack( remote, __ctx, __result, __benefitdaynumber, __benefittype, __benefitvalue, __item );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_DailyEventBenefit_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.DailyEventBenefit_Ack;
						after.rmiName = RmiName_DailyEventBenefit_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: byte result, long totalsellprice, long havegamemoney, then a List_Int
				// buffs via MyMarshaler. The two longs are told apart only by order.
				case Common.SellShopAllItem_Ack:
#region Stub for SellShopAllItem_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					long __totalsellprice;
					Marshaler.Read(__msg, out __totalsellprice);
					long __havegamemoney;
					Marshaler.Read(__msg, out __havegamemoney);
					NetCommon.List_Int __buffs;
					// The buff list is last, so the post-read check follows the MyMarshaler read
					// directly.
					NetCommon.MyMarshaler.Read(__msg, out __buffs);
					core.PostCheckReadMessage(__msg, RmiName_SellShopAllItem_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_totalsellprice = String.Empty;
						__s_totalsellprice += __totalsellprice.ToString() + ",";
						string __s_havegamemoney = String.Empty;
						__s_havegamemoney += __havegamemoney.ToString() + ",";
						string __s_buffs = String.Empty;
						__s_buffs += __buffs.ToString() + ",";
						// For example, "0,250,4000,<buffs>,".
						NotifyCallFromStub(Common.SellShopAllItem_Ack, RmiName_SellShopAllItem_Ack, __s_result + __s_totalsellprice + __s_havegamemoney + __s_buffs );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SellShopAllItem_Ack;
						before.rmiName = RmiName_SellShopAllItem_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives four values in wire order.
					bool __ret = SellShopAllItem_Ack( remote, __ctx, __result, __totalsellprice, __havegamemoney, __buffs );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SellShopAllItem_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SellShopAllItem_Ack;
						after.rmiName = RmiName_SellShopAllItem_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// TutorialGameStart_Error carries no arguments.
				case Common.TutorialGameStart_Error:
#region Stub for TutorialGameStart_Error
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_TutorialGameStart_Error);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.TutorialGameStart_Error, RmiName_TutorialGameStart_Error, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TutorialGameStart_Error;
						before.rmiName = RmiName_TutorialGameStart_Error;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context reach the handler.
					bool __ret = TutorialGameStart_Error( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TutorialGameStart_Error);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TutorialGameStart_Error;
						after.rmiName = RmiName_TutorialGameStart_Error;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// TutorialUseItem_Error carries no arguments.
				case Common.TutorialUseItem_Error:
#region Stub for TutorialUseItem_Error
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_TutorialUseItem_Error);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.TutorialUseItem_Error, RmiName_TutorialUseItem_Error, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TutorialUseItem_Error;
						before.rmiName = RmiName_TutorialUseItem_Error;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives remote and the context.
					bool __ret = TutorialUseItem_Error( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TutorialUseItem_Error);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TutorialUseItem_Error;
						after.rmiName = RmiName_TutorialUseItem_Error;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one int, PackageShopID.
				case Common.ShowDCPackage_Ack:
#region Stub for ShowDCPackage_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					int __PackageShopID;
					Marshaler.Read(__msg, out __PackageShopID);
					core.PostCheckReadMessage(__msg, RmiName_ShowDCPackage_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_PackageShopID = String.Empty;
						__s_PackageShopID += __PackageShopID.ToString() + ",";
						// An ID of 8 gives "8,".
						NotifyCallFromStub(Common.ShowDCPackage_Ack, RmiName_ShowDCPackage_Ack, __s_PackageShopID );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ShowDCPackage_Ack;
						before.rmiName = RmiName_ShowDCPackage_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the ID.
					bool __ret = ShowDCPackage_Ack( remote, __ctx, __PackageShopID );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ShowDCPackage_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ShowDCPackage_Ack;
						after.rmiName = RmiName_ShowDCPackage_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one byte, result.
				case Common.ConvertAccountGuestToReal_Ack:
#region Stub for ConvertAccountGuestToReal_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					byte __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_ConvertAccountGuestToReal_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// A result of 0 gives "0,".
						NotifyCallFromStub(Common.ConvertAccountGuestToReal_Ack, RmiName_ConvertAccountGuestToReal_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ConvertAccountGuestToReal_Ack;
						before.rmiName = RmiName_ConvertAccountGuestToReal_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the result byte.
					bool __ret = ConvertAccountGuestToReal_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ConvertAccountGuestToReal_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ConvertAccountGuestToReal_Ack;
						after.rmiName = RmiName_ConvertAccountGuestToReal_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one bool, result.
				case Common.ReleaseUser_Ack:
#region Stub for ReleaseUser_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_ReleaseUser_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// The text is "True," or "False,".
						NotifyCallFromStub(Common.ReleaseUser_Ack, RmiName_ReleaseUser_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.ReleaseUser_Ack;
						before.rmiName = RmiName_ReleaseUser_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag.
					bool __ret = ReleaseUser_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_ReleaseUser_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.ReleaseUser_Ack;
						after.rmiName = RmiName_ReleaseUser_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// AlreadyConnectingUser_Noti carries no arguments.
				case Common.AlreadyConnectingUser_Noti:
#region Stub for AlreadyConnectingUser_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_AlreadyConnectingUser_Noti);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.AlreadyConnectingUser_Noti, RmiName_AlreadyConnectingUser_Noti, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.AlreadyConnectingUser_Noti;
						before.rmiName = RmiName_AlreadyConnectingUser_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives only remote and the context.
					bool __ret = AlreadyConnectingUser_Noti( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_AlreadyConnectingUser_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.AlreadyConnectingUser_Noti;
						after.rmiName = RmiName_AlreadyConnectingUser_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// BattlePause_Ack carries no arguments.
				case Common.BattlePause_Ack:
#region Stub for BattlePause_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_BattlePause_Ack);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.BattlePause_Ack, RmiName_BattlePause_Ack, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.BattlePause_Ack;
						before.rmiName = RmiName_BattlePause_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context are passed.
					bool __ret = BattlePause_Ack( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_BattlePause_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.BattlePause_Ack;
						after.rmiName = RmiName_BattlePause_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, nickname.
				case Common.PvPMemberLeave_Noti:
#region Stub for PvPMemberLeave_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					core.PostCheckReadMessage(__msg, RmiName_PvPMemberLeave_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						// A nickname "V" gives "V,".
						NotifyCallFromStub(Common.PvPMemberLeave_Noti, RmiName_PvPMemberLeave_Noti, __s_nickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PvPMemberLeave_Noti;
						before.rmiName = RmiName_PvPMemberLeave_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the nickname.
					bool __ret = PvPMemberLeave_Noti( remote, __ctx, __nickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PvPMemberLeave_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PvPMemberLeave_Noti;
						after.rmiName = RmiName_PvPMemberLeave_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one string, nickname, the same shape as PvPMemberLeave_Noti.
				case Common.PartyGameStartInvenError_Noti:
#region Stub for PartyGameStartInvenError_Noti
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					string __nickname;
					Marshaler.Read(__msg, out __nickname);
					core.PostCheckReadMessage(__msg, RmiName_PartyGameStartInvenError_Noti);
					
					if (enableNotifyCallFromStub)
					{
						string __s_nickname = String.Empty;
						__s_nickname += __nickname.ToString() + ",";
						// A nickname "W" gives "W,".
						NotifyCallFromStub(Common.PartyGameStartInvenError_Noti, RmiName_PartyGameStartInvenError_Noti, __s_nickname );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.PartyGameStartInvenError_Noti;
						before.rmiName = RmiName_PartyGameStartInvenError_Noti;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the nickname.
					bool __ret = PartyGameStartInvenError_Noti( remote, __ctx, __nickname );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_PartyGameStartInvenError_Noti);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.PartyGameStartInvenError_Noti;
						after.rmiName = RmiName_PartyGameStartInvenError_Noti;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// TutorialSkillOption_Error carries no arguments.
				case Common.TutorialSkillOption_Error:
#region Stub for TutorialSkillOption_Error
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					core.PostCheckReadMessage(__msg, RmiName_TutorialSkillOption_Error);
					
					if (enableNotifyCallFromStub)
					{
						// The notify text is empty.
						NotifyCallFromStub(Common.TutorialSkillOption_Error, RmiName_TutorialSkillOption_Error, "" );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.TutorialSkillOption_Error;
						before.rmiName = RmiName_TutorialSkillOption_Error;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// Only remote and the context reach the handler.
					bool __ret = TutorialSkillOption_Error( remote, __ctx );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_TutorialSkillOption_Error);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.TutorialSkillOption_Error;
						after.rmiName = RmiName_TutorialSkillOption_Error;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a Dictionary<byte, short> eventvalue, the same key and value types
				// as GameStart_Ack's eventlist.
				case Common.GetEventDataList_Ack:
#region Stub for GetEventDataList_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					System.Collections.Generic.Dictionary<byte, short> __eventvalue;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __eventvalue);
					core.PostCheckReadMessage(__msg, RmiName_GetEventDataList_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_eventvalue = String.Empty;
						__s_eventvalue += __eventvalue.ToString() + ",";
						// The dictionary prints as its type name, not its entries.
						NotifyCallFromStub(Common.GetEventDataList_Ack, RmiName_GetEventDataList_Ack, __s_eventvalue );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetEventDataList_Ack;
						before.rmiName = RmiName_GetEventDataList_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the dictionary.
					bool __ret = GetEventDataList_Ack( remote, __ctx, __eventvalue );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetEventDataList_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetEventDataList_Ack;
						after.rmiName = RmiName_GetEventDataList_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one bool, result.
				case Common.SingleGameStartReady_Ack:
#region Stub for SingleGameStartReady_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_SingleGameStartReady_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// The text is "True," or "False,".
						NotifyCallFromStub(Common.SingleGameStartReady_Ack, RmiName_SingleGameStartReady_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SingleGameStartReady_Ack;
						before.rmiName = RmiName_SingleGameStartReady_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag.
					bool __ret = SingleGameStartReady_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SingleGameStartReady_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SingleGameStartReady_Ack;
						after.rmiName = RmiName_SingleGameStartReady_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: one bool, result, the same as SingleGameStartReady_Ack.
				case Common.SingleGameStartReadyCancel_Ack:
#region Stub for SingleGameStartReadyCancel_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					core.PostCheckReadMessage(__msg, RmiName_SingleGameStartReadyCancel_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						// The text is "True," or "False,".
						NotifyCallFromStub(Common.SingleGameStartReadyCancel_Ack, RmiName_SingleGameStartReadyCancel_Ack, __s_result );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.SingleGameStartReadyCancel_Ack;
						before.rmiName = RmiName_SingleGameStartReadyCancel_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag.
					bool __ret = SingleGameStartReadyCancel_Ack( remote, __ctx, __result );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_SingleGameStartReadyCancel_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.SingleGameStartReadyCancel_Ack;
						after.rmiName = RmiName_SingleGameStartReadyCancel_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: only a Dictionary<byte, short> additionalvalue, the same shape as
				// GetEventDataList_Ack.
				case Common.GetCashDiscountInfo_Ack:
#region Stub for GetCashDiscountInfo_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					System.Collections.Generic.Dictionary<byte, short> __additionalvalue;
					NetCommon.LOMOnlineMarshaler.Read(__msg, out __additionalvalue);
					core.PostCheckReadMessage(__msg, RmiName_GetCashDiscountInfo_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_additionalvalue = String.Empty;
						__s_additionalvalue += __additionalvalue.ToString() + ",";
						// The notify text is the dictionary's type name plus a comma.
						NotifyCallFromStub(Common.GetCashDiscountInfo_Ack, RmiName_GetCashDiscountInfo_Ack, __s_additionalvalue );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.GetCashDiscountInfo_Ack;
						before.rmiName = RmiName_GetCashDiscountInfo_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the dictionary.
					bool __ret = GetCashDiscountInfo_Ack( remote, __ctx, __additionalvalue );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_GetCashDiscountInfo_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.GetCashDiscountInfo_Ack;
						after.rmiName = RmiName_GetCashDiscountInfo_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
				// Layout: bool result, then byte slotindex. The result is a bool here, while
				// DeleteCharacter_Ack uses a byte Result.
				case Common.RestoreDelChar_Ack:
#region Stub for RestoreDelChar_Ack
					{
					RmiContext __ctx = new RmiContext();
					__ctx.sentFrom = pa.RemoteHostID;
					__ctx.relayed = pa.IsRelayed;
					__ctx.hostTag = hostTag;
					__ctx.encryptMode = pa.EncryptMode;
					__ctx.compressMode = pa.CompressMode;
					
					bool __result;
					Marshaler.Read(__msg, out __result);
					byte __slotindex;
					Marshaler.Read(__msg, out __slotindex);
					core.PostCheckReadMessage(__msg, RmiName_RestoreDelChar_Ack);
					
					if (enableNotifyCallFromStub)
					{
						string __s_result = String.Empty;
						__s_result += __result.ToString() + ",";
						string __s_slotindex = String.Empty;
						__s_slotindex += __slotindex.ToString() + ",";
						// For example, "True,2," for slot 2.
						NotifyCallFromStub(Common.RestoreDelChar_Ack, RmiName_RestoreDelChar_Ack, __s_result + __s_slotindex );
					}
					
					if (enableStubProfiling)
					{
						BeforeRmiSummary before = new BeforeRmiSummary();
						before.rmiID = Common.RestoreDelChar_Ack;
						before.rmiName = RmiName_RestoreDelChar_Ack;
						before.hostID = remote;
						before.hostTag = hostTag;
						this.BeforeRmiInvocation(before);
					}
					long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
					
					// The handler receives the flag before the slot index.
					bool __ret = RestoreDelChar_Ack( remote, __ctx, __result, __slotindex );
					if(__ret == false)
					{
						core.ShowNotImplementedRmiWarning(RmiName_RestoreDelChar_Ack);
					}
					
					if (enableStubProfiling)
					{
						AfterRmiSummary after = new AfterRmiSummary();
						after.rmiID = Common.RestoreDelChar_Ack;
						after.rmiName = RmiName_RestoreDelChar_Ack;
						after.hostID = remote;
						after.hostTag = hostTag;
						after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
						this.AfterRmiInvocation(after);
					}
					}
					return true;
#endregion
			}
			// Reached only by an RmiID with no case here. The offset goes back to before the ID,
			// leaving the message as it arrived, and false reports it as not handled.
			__msg.ReadOffset = __originalReadOffset;
			return false;
		}

		/// <summary>
		/// The IDs this stub answers for come from Common.RmiIDList. The switch above is keyed on
		/// the same Common constants, so an ID added to one must also be added to the other.
		/// </summary>
		public override RmiID[] GetRmiIDList
		{
			get { return Common.RmiIDList; }
		}
	}
}
