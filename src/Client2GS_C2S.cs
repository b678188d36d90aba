/*
 * Builds and sends the client-to-game-server remote calls of the Client2GS_C2S protocol through
 * the Nettention.Proud library. Each request method creates a new Nettention.Proud.Message, writes
 * the call's fixed RmiID first and then its arguments in parameter order, and passes to the
 * inherited RmiSend the message, the target hosts, the caller's RmiContext, a name string and the
 * same RmiID again, returning RmiSend's bool as is. Each call comes as a pair of overloads. One
 * overload takes a single HostID and wraps it in a one-element array. The other takes a HostID
 * array and passes it through unchanged. The IDs run from 40001 to 40126 with one number per call,
 * GetRmiIDList reports Common.RmiIDList as the proxy's ID set, and the class declares no fields
 * besides constant strings, so calls carry no state from one to the next.
 */
namespace Client2GS_C2S
{
	/// <summary>
	/// Derives from Nettention.Proud.RmiProxy and adds only constant call names, the send overloads
	/// and the GetRmiIDList override; since it declares no instance fields, one instance can issue
	/// any mix of these calls in any order without one method depending on another.
	/// </summary>
	public class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// These strings are the name argument each method hands to RmiSend next to its numeric
		/// RmiID; the methods themselves write only the number into the message, so editing a name
		/// changes what RmiSend receives as the name but leaves the message bytes built here
		/// unchanged.
		/// </summary>
		private const string RmiName_AddCharacter_Req = "AddCharacter_Req";
		/// <summary>
		/// Holds the same text as the AddCharacter_Req name and is the constant both
		/// AddCharacter_Req overloads pass to RmiSend, so the name argument for call 40001 is the
		/// same string whichever of the two constants is used.
		/// </summary>
		private const string RmiName_First = "AddCharacter_Req";
		private const string RmiName_GetMyCharacterList_Req = "GetMyCharacterList_Req";
		private const string RmiName_DeleteCharacter_Req = "DeleteCharacter_Req";
		private const string RmiName_SelectCharacter_Req = "SelectCharacter_Req";
		private const string RmiName_ChannelUserList_Req = "ChannelUserList_Req";
		private const string RmiName_ChannelChat_Req = "ChannelChat_Req";
		private const string RmiName_PartyInvite_Req = "PartyInvite_Req";
		private const string RmiName_PartyInvite_Res = "PartyInvite_Res";
		private const string RmiName_PartyQuit_Req = "PartyQuit_Req";
		private const string RmiName_PartyBan_Req = "PartyBan_Req";
		private const string RmiName_GameStart_Req = "GameStart_Req";
		private const string RmiName_SkillUp_Req = "SkillUp_Req";
		private const string RmiName_SkillSlotChange_Req = "SkillSlotChange_Req";
		private const string RmiName_Battle_SellItem_Req = "Battle_SellItem_Req";
		private const string RmiName_Battle_HoldItem_Req = "Battle_HoldItem_Req";
		private const string RmiName_Battle_SellAllItem_Req = "Battle_SellAllItem_Req";
		private const string RmiName_Battle_HoldAllItem_Req = "Battle_HoldAllItem_Req";
		private const string RmiName_Battle_End_Req = "Battle_End_Req";
		private const string RmiName_QuestComplate_Req = "QuestComplate_Req";
		private const string RmiName_QuestList_Req = "QuestList_Req";
		private const string RmiName_SkillOptionJoin_Req = "SkillOptionJoin_Req";
		private const string RmiName_SkillList_Req = "SkillList_Req";
		private const string RmiName_InvenItem_Req = "InvenItem_Req";
		private const string RmiName_StorageItem_Req = "StorageItem_Req";
		private const string RmiName_ItemEquip_Req = "ItemEquip_Req";
		private const string RmiName_SellItem_Req = "SellItem_Req";
		private const string RmiName_InvenPosChange_Req = "InvenPosChange_Req";
		private const string RmiName_AttachSocketJewel_Req = "AttachSocketJewel_Req";
		private const string RmiName_ItemBuildUp_Req = "ItemBuildUp_Req";
		private const string RmiName_SkillOptionReflash_Req = "SkillOptionReflash_Req";
		private const string RmiName_CharInfo_Req = "CharInfo_Req";
		private const string RmiName_ItemLevelDown_Req = "ItemLevelDown_Req";
		private const string RmiName_BuyShopItem_Req = "BuyShopItem_Req";
		private const string RmiName_SellShopItem_Req = "SellShopItem_Req";
		private const string RmiName_PickItem_Req = "PickItem_Req";
		private const string RmiName_ChannelInfo_Req = "ChannelInfo_Req";
		private const string RmiName_ChannelJoin_Req = "ChannelJoin_Req";
		private const string RmiName_RunningQuestInfo_Req = "RunningQuestInfo_Req";
		private const string RmiName_MakeItem_Req = "MakeItem_Req";
		private const string RmiName_PartyChat_Req = "PartyChat_Req";
		private const string RmiName_WisperChat_Req = "WisperChat_Req";
		private const string RmiName_AddFriend_Req = "AddFriend_Req";
		private const string RmiName_AcceptFriend_Req = "AcceptFriend_Req";
		private const string RmiName_FriendInvite_Ack = "FriendInvite_Ack";
		private const string RmiName_RemoveFriend_Req = "RemoveFriend_Req";
		private const string RmiName_ItemUnEquip_Req = "ItemUnEquip_Req";
		private const string RmiName_FriendList_Req = "FriendList_Req";
		private const string RmiName_RollCube_Req = "RollCube_Req";
		private const string RmiName_TakeCubeItem_Req = "TakeCubeItem_Req";
		private const string RmiName_BattleInfoResult_Req = "BattleInfoResult_Req";
		private const string RmiName_SkillOptionReset_Req = "SkillOptionReset_Req";
		private const string RmiName_ItemTrade_Req = "ItemTrade_Req";
		private const string RmiName_ItemTradeInvite_Ack = "ItemTradeInvite_Ack";
		private const string RmiName_RegTradeItem_Req = "RegTradeItem_Req";
		private const string RmiName_TradeOK_Req = "TradeOK_Req";
		private const string RmiName_TradeReset_Req = "TradeReset_Req";
		private const string RmiName_TradeCancel_Req = "TradeCancel_Req";
		private const string RmiName_UserSearch_Req = "UserSearch_Req";
		private const string RmiName_PostSend_Req = "PostSend_Req";
		private const string RmiName_MyPostList_Req = "MyPostList_Req";
		private const string RmiName_PostDel_Req = "PostDel_Req";
		private const string RmiName_PostTake_Req = "PostTake_Req";
		private const string RmiName_TradeOK_Cancel = "TradeOK_Cancel";
		private const string RmiName_EpicGameStart_Req = "EpicGameStart_Req";
		private const string RmiName_MainQuestList_Req = "MainQuestList_Req";
		private const string RmiName_MainQuestComplate_Req = "MainQuestComplate_Req";
		private const string RmiName_GetComplateQuest_Req = "GetComplateQuest_Req";
		private const string RmiName_TutorialClear_Req = "TutorialClear_Req";
		private const string RmiName_ClearTutorialList_Req = "ClearTutorialList_Req";
		private const string RmiName_BattleLoadingEnd_Req = "BattleLoadingEnd_Req";
		private const string RmiName_PartyMemberList_Req = "PartyMemberList_Req";
		private const string RmiName_ResetJewel_Req = "ResetJewel_Req";
		private const string RmiName_BuyBag_Req = "BuyBag_Req";
		private const string RmiName_PartyCreate_Req = "PartyCreate_Req";
		private const string RmiName_PartyList_Req = "PartyList_Req";
		private const string RmiName_PartyJoin_Req = "PartyJoin_Req";
		private const string RmiName_PartySearch_Req = "PartySearch_Req";
		private const string RmiName_PartyQuickJoin_Req = "PartyQuickJoin_Req";
		private const string RmiName_PartyReady_Req = "PartyReady_Req";
		private const string RmiName_MyPartyInfo_Req = "MyPartyInfo_Req";
		private const string RmiName_UserSearchDetailInfo_Req = "UserSearchDetailInfo_Req";
		private const string RmiName_PartyOwnerChange_Req = "PartyOwnerChange_Req";
		private const string RmiName_PartyDataChange_Req = "PartyDataChange_Req";
		private const string RmiName_FreeZoneCreate_Req = "FreeZoneCreate_Req";
		private const string RmiName_FreeZoneJoin_Req = "FreeZoneJoin_Req";
		private const string RmiName_FreeZoneList_Req = "FreeZoneList_Req";
		private const string RmiName_FreeZoneLeave_Req = "FreeZoneLeave_Req";
		private const string RmiName_FreeZoneHostLoadComplate = "FreeZoneHostLoadComplate";
		private const string RmiName_ClearEvent_Req = "ClearEvent_Req";
		private const string RmiName_ClearList_Req = "ClearList_Req";
		private const string RmiName_AgreeReceipt_Req = "AgreeReceipt_Req";
		private const string RmiName_AgreeReceiptForBuyCash_Req = "AgreeReceiptForBuyCash_Req";
		private const string RmiName_RalratiaGift_Req = "RalratiaGift_Req";
		private const string RmiName_DailyQuestList_Req = "DailyQuestList_Req";
		private const string RmiName_DailyQuestComplate_Req = "DailyQuestComplate_Req";
		private const string RmiName_BreakItem_Req = "BreakItem_Req";
		private const string RmiName_LootBoxItem_Req = "LootBoxItem_Req";
		private const string RmiName_CanPlayFreeEpicGame_Req = "CanPlayFreeEpicGame_Req";
		private const string RmiName_CanTakeStarGift_Req = "CanTakeStarGift_Req";
		private const string RmiName_GiveTakeStarGift_Req = "GiveTakeStarGift_Req";
		private const string RmiName_CouponGift_Req = "CouponGift_Req";
		private const string RmiName_GetDCShopInfo_Req = "GetDCShopInfo_Req";
		private const string RmiName_GetMyRankInfo_Req = "GetMyRankInfo_Req";
		private const string RmiName_GetRankInfoRange_Req = "GetRankInfoRange_Req";
		private const string RmiName_GetOtherRankInfo_Req = "GetOtherRankInfo_Req";
		private const string RmiName_MatchingJoin_Req = "MatchingJoin_Req";
		private const string RmiName_MatchingLeave_Req = "MatchingLeave_Req";
		private const string RmiName_UseLobbyItem_Req = "UseLobbyItem_Req";
		private const string RmiName_GetClearMapForPartyCountInfo_Req = "GetClearMapForPartyCountInfo_Req";
		private const string RmiName_GetDailyEventInfo_Req = "GetDailyEventInfo_Req";
		private const string RmiName_DailyEventBenefit_Req = "DailyEventBenefit_Req";
		private const string RmiName_SellShopAllItem_Req = "SellShopAllItem_Req";
		private const string RmiName_TutorialGameStart_Req = "TutorialGameStart_Req";
		private const string RmiName_TutorialUseItem_Req = "TutorialUseItem_Req";
		private const string RmiName_TutorialBuildUp_Req = "TutorialBuildUp_Req";
		private const string RmiName_ShowDCPackage_Req = "ShowDCPackage_Req";
		private const string RmiName_ConvertAccountGuestToReal_Req = "ConvertAccountGuestToReal_Req";
		private const string RmiName_ReleaseUser_Req = "ReleaseUser_Req";
		private const string RmiName_BattlePause_Req = "BattlePause_Req";
		private const string RmiName_PostAlarm_Req = "PostAlarm_Req";
		private const string RmiName_TutorialSkillOptionJoin_Req = "TutorialSkillOptionJoin_Req";
		private const string RmiName_GetEventDataList_Req = "GetEventDataList_Req";
		private const string RmiName_SingleGameStartReady_Req = "SingleGameStartReady_Req";
		private const string RmiName_SingleGameStartReadyCancel_Req = "SingleGameStartReadyCancel_Req";
		private const string RmiName_GetCashDiscountInfo_Req = "GetCashDiscountInfo_Req";
		private const string RmiName_RestoreDelChar_Req = "RestoreDelChar_Req";
		/// <summary>
		/// Has an empty body and sets nothing; the proxy needs no setup of its own beyond
		/// base-class construction before its send methods can be called.
		/// </summary>
		public Proxy()
		{
		}
		/// <summary>
		/// Sends call 40001 to one host with a payload of RmiID, NickName, CharacterSlotID, JobID
		/// and nominator in that order; for example NickName "A", slot 2, job 1 and nominator "B"
		/// produce [40001]["A"][2][1]["B"]. The receiving side must read the fields in this order
		/// and with these types, or every field after the first mismatch is misread.
		/// </summary>
		public bool AddCharacter_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName, byte CharacterSlotID, byte JobID, string nominator)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			// The ID cast here and the literal passed to RmiSend below are separate copies of
			// 40001; the first goes into the message bytes and the second is RmiSend's ID
			// argument, so changing this call's number means editing both places in both
			// overloads.
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40001;
			// Writing the ID before any argument puts it at the very front of the payload, ahead
			// of all marshaled fields.
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , NickName );
			Nettention.Proud.Marshaler.Write( __msg , CharacterSlotID );
			Nettention.Proud.Marshaler.Write( __msg , JobID );
			Nettention.Proud.Marshaler.Write( __msg , nominator );
			// Wraps the single target so this overload can use the array-taking RmiSend; with
			// remote = H the array passed on is { H }.
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			// Returns RmiSend's result unchanged and passes RmiName_First as the name, whose text
			// equals the AddCharacter_Req name.
			return RmiSend(__remotes, rmiContext, __msg, RmiName_First, (Nettention.Proud.RmiID)40001);
		}
		/// <summary>
		/// Array form of call 40001: it builds the same four-field payload as the single-host
		/// overload but hands the caller's remotes array to RmiSend without copying or checking it.
		/// </summary>
		public bool AddCharacter_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string NickName, byte CharacterSlotID, byte JobID, string nominator)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40001;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , NickName );
			Nettention.Proud.Marshaler.Write( __msg , CharacterSlotID );
			Nettention.Proud.Marshaler.Write( __msg , JobID );
			Nettention.Proud.Marshaler.Write( __msg , nominator );
			return RmiSend(remotes, rmiContext, __msg, RmiName_First, (Nettention.Proud.RmiID)40001);
		}
		/// <summary>
		/// Call 40002 takes no arguments, so the message is only the RmiID; the receiver can tell
		/// this request apart only by that number.
		/// </summary>
		public bool GetMyCharacterList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40002;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetMyCharacterList_Req, (Nettention.Proud.RmiID)40002);
		}
		/// <summary>
		/// Array form of 40002: the bare RmiID message goes to RmiSend with the whole remotes array
		/// as given.
		/// </summary>
		public bool GetMyCharacterList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40002;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetMyCharacterList_Req, (Nettention.Proud.RmiID)40002);
		}
		/// <summary>
		/// Call 40003 writes one SlotIndex after the ID; because the parameter is a byte, the byte
		/// overload of Marshaler.Write is chosen, and the reader must use the matching byte read,
		/// so values are limited to 0–255 before they reach the message.
		/// </summary>
		public bool DeleteCharacter_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SlotIndex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SlotIndex );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_DeleteCharacter_Req, (Nettention.Proud.RmiID)40003);
		}
		/// <summary>
		/// Array form of 40003 with the same single byte SlotIndex field after the ID.
		/// </summary>
		public bool DeleteCharacter_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SlotIndex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40003;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SlotIndex );
			return RmiSend(remotes, rmiContext, __msg, RmiName_DeleteCharacter_Req, (Nettention.Proud.RmiID)40003);
		}
		/// <summary>
		/// Call 40004 writes SlotIndex and then MarketIndex, both bytes; a call site that swaps the
		/// two arguments still compiles because the types match, so the parameter order is the only
		/// thing that tells the two values apart on the wire.
		/// </summary>
		public bool SelectCharacter_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SlotIndex, byte MarketIndex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SlotIndex );
			Nettention.Proud.Marshaler.Write( __msg , MarketIndex );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SelectCharacter_Req, (Nettention.Proud.RmiID)40004);
		}
		/// <summary>
		/// Array form of 40004, keeping the field order SlotIndex, MarketIndex used by the
		/// single-host version.
		/// </summary>
		public bool SelectCharacter_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SlotIndex, byte MarketIndex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40004;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SlotIndex );
			Nettention.Proud.Marshaler.Write( __msg , MarketIndex );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SelectCharacter_Req, (Nettention.Proud.RmiID)40004);
		}
		/// <summary>
		/// Call 40005 sends one byte PageIndex, so the page number the server receives is held to
		/// 0–255 by the parameter type alone; no other range check happens here.
		/// </summary>
		public bool ChannelUserList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte PageIndex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , PageIndex );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ChannelUserList_Req, (Nettention.Proud.RmiID)40005);
		}
		/// <summary>
		/// Array form of 40005: the same one-byte PageIndex payload, passed with the caller's
		/// remotes array.
		/// </summary>
		public bool ChannelUserList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte PageIndex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40005;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , PageIndex );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ChannelUserList_Req, (Nettention.Proud.RmiID)40005);
		}
		/// <summary>
		/// Call 40006 writes the string parameter Message as its only field; writing the type out
		/// as Nettention.Proud.Message keeps the message class from clashing with this parameter
		/// name inside the body.
		/// </summary>
		public bool ChannelChat_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string Message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Message );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ChannelChat_Req, (Nettention.Proud.RmiID)40006);
		}
		/// <summary>
		/// Array form of 40006 with the same single string field; the text is written as given,
		/// without trimming or a length check here.
		/// </summary>
		public bool ChannelChat_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string Message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40006;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , Message );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ChannelChat_Req, (Nettention.Proud.RmiID)40006);
		}
		/// <summary>
		/// Call 40007 sends one string, nickname, through Marshaler's string overload; the receiver
		/// sees this value as the only field after the ID.
		/// </summary>
		public bool PartyInvite_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40007;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyInvite_Req, (Nettention.Proud.RmiID)40007);
		}
		/// <summary>
		/// Array form of 40007, carrying the same nickname field after RmiID 40007.
		/// </summary>
		public bool PartyInvite_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40007;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyInvite_Req, (Nettention.Proud.RmiID)40007);
		}
		/// <summary>
		/// Call 40008 writes the bool IsOK as its only field; it takes the ID right after
		/// PartyInvite_Req and is named _Res rather than _Req, but it is built and sent exactly
		/// like the requests around it.
		/// </summary>
		public bool PartyInvite_Res( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool IsOK)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40008;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , IsOK );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyInvite_Res, (Nettention.Proud.RmiID)40008);
		}
		/// <summary>
		/// Array form of 40008 with the same single bool after the ID.
		/// </summary>
		public bool PartyInvite_Res(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool IsOK)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40008;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , IsOK );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyInvite_Res, (Nettention.Proud.RmiID)40008);
		}
		/// <summary>
		/// Call 40009 has no arguments; the payload is the RmiID alone, and the single target is
		/// still wrapped in a one-element array before RmiSend.
		/// </summary>
		public bool PartyQuit_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40009;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyQuit_Req, (Nettention.Proud.RmiID)40009);
		}
		/// <summary>
		/// Array form of 40009, sending the bare ID message with the caller's remotes array.
		/// </summary>
		public bool PartyQuit_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40009;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyQuit_Req, (Nettention.Proud.RmiID)40009);
		}
		/// <summary>
		/// Call 40010 has exactly the same layout as 40007, one nickname string, so only the RmiID
		/// tells this call apart from an invite on the wire; giving both overloads of either call
		/// the other's ID would silently turn one request into the other.
		/// </summary>
		public bool PartyBan_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40010;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyBan_Req, (Nettention.Proud.RmiID)40010);
		}
		/// <summary>
		/// Array form of 40010, with the same single nickname field as the single-host overload.
		/// </summary>
		public bool PartyBan_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40010;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyBan_Req, (Nettention.Proud.RmiID)40010);
		}
		/// <summary>
		/// Call 40011 writes MapIndex as a ushort and then the bool isautoskill; PartyCreate_Req
		/// sends its map index as an int while FreeZoneCreate_Req uses a ushort, so the same kind
		/// of value is written with different overloads depending on the call, and each receiver
		/// must match the type of its own call.
		/// </summary>
		public bool GameStart_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ushort MapIndex, bool isautoskill)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40011;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , MapIndex );
			Nettention.Proud.Marshaler.Write( __msg , isautoskill );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GameStart_Req, (Nettention.Proud.RmiID)40011);
		}
		/// <summary>
		/// Array form of 40011 with the ushort MapIndex followed by the bool, in that order.
		/// </summary>
		public bool GameStart_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ushort MapIndex, bool isautoskill)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40011;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , MapIndex );
			Nettention.Proud.Marshaler.Write( __msg , isautoskill );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GameStart_Req, (Nettention.Proud.RmiID)40011);
		}
		/// <summary>
		/// Call 40012 writes SkillSlotID then SkillType, both bytes; calls 40021, 40030, 40051 and
		/// 40121 use this same two-byte layout, so the RmiID is all that separates them.
		/// </summary>
		public bool SkillUp_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40012;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillUp_Req, (Nettention.Proud.RmiID)40012);
		}
		/// <summary>
		/// Array form of 40012, carrying the same two byte fields in the same order.
		/// </summary>
		public bool SkillUp_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40012;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillUp_Req, (Nettention.Proud.RmiID)40012);
		}
		/// <summary>
		/// Call 40013 writes EquipSlotID first and SkillSlotID second; in 40012 SkillSlotID is the
		/// first field, so code that reuses one call's argument order for the other puts the values
		/// in the wrong positions without a compile error.
		/// </summary>
		public bool SkillSlotChange_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte EquipSlotID, byte SkillSlotID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40013;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , EquipSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillSlotChange_Req, (Nettention.Proud.RmiID)40013);
		}
		/// <summary>
		/// Array form of 40013, keeping EquipSlotID ahead of SkillSlotID.
		/// </summary>
		public bool SkillSlotChange_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte EquipSlotID, byte SkillSlotID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40013;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , EquipSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillSlotChange_Req, (Nettention.Proud.RmiID)40013);
		}
		/// <summary>
		/// Call 40014 takes ItemID as a short, narrower than the int item ids used by calls such as
		/// 40025, so an id outside −32768..32767 cannot be passed without a cast at the call site,
		/// and the receiver must read a short here.
		/// </summary>
		public bool Battle_SellItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, short ItemID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40014;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , ItemID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_SellItem_Req, (Nettention.Proud.RmiID)40014);
		}
		/// <summary>
		/// Array form of 40014 with the same short ItemID field.
		/// </summary>
		public bool Battle_SellItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, short ItemID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40014;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , ItemID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_SellItem_Req, (Nettention.Proud.RmiID)40014);
		}
		/// <summary>
		/// Call 40015 uses the same single short ItemID layout as 40014; only the ID 40015
		/// distinguishes the two on the wire.
		/// </summary>
		public bool Battle_HoldItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, short ItemID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40015;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , ItemID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_HoldItem_Req, (Nettention.Proud.RmiID)40015);
		}
		/// <summary>
		/// Array form of 40015, writing the short ItemID after the ID as the single-host form does.
		/// </summary>
		public bool Battle_HoldItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, short ItemID)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40015;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , ItemID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_HoldItem_Req, (Nettention.Proud.RmiID)40015);
		}
		/// <summary>
		/// Call 40016 writes its List_Int with NetCommon.MyMarshaler instead of
		/// Nettention.Proud.Marshaler; the list's byte layout is set by that overload, so the
		/// receiver has to read it with the matching MyMarshaler counterpart.
		/// </summary>
		public bool Battle_SellAllItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int ItemIDs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40016;
			__msg.Write( __rmiID );
			// The List_Int parameter type selects MyMarshaler's overload here; what an empty or
			// null list produces depends on that overload, not on this method.
			NetCommon.MyMarshaler.Write( __msg , ItemIDs );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_SellAllItem_Req, (Nettention.Proud.RmiID)40016);
		}
		/// <summary>
		/// Array form of 40016 with the same MyMarshaler-written item list.
		/// </summary>
		public bool Battle_SellAllItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int ItemIDs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40016;
			__msg.Write( __rmiID );
			NetCommon.MyMarshaler.Write( __msg , ItemIDs );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_SellAllItem_Req, (Nettention.Proud.RmiID)40016);
		}
		/// <summary>
		/// Call 40017 has the same single List_Int layout as 40016, written by the same marshaler,
		/// and differs only in its RmiID.
		/// </summary>
		public bool Battle_HoldAllItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int ItemIDs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40017;
			__msg.Write( __rmiID );
			NetCommon.MyMarshaler.Write( __msg , ItemIDs );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_HoldAllItem_Req, (Nettention.Proud.RmiID)40017);
		}
		/// <summary>
		/// Array form of 40017, passing the caller's remotes through unchanged.
		/// </summary>
		public bool Battle_HoldAllItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int ItemIDs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40017;
			__msg.Write( __rmiID );
			NetCommon.MyMarshaler.Write( __msg , ItemIDs );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_HoldAllItem_Req, (Nettention.Proud.RmiID)40017);
		}
		/// <summary>
		/// Call 40018 sends no arguments; the message holds just RmiID 40018.
		/// </summary>
		public bool Battle_End_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40018;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_End_Req, (Nettention.Proud.RmiID)40018);
		}
		/// <summary>
		/// Array form of 40018 with the ID-only payload.
		/// </summary>
		public bool Battle_End_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40018;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_End_Req, (Nettention.Proud.RmiID)40018);
		}
		/// <summary>
		/// Call 40019 has an empty argument list, so nothing follows the ID in the message.
		/// </summary>
		public bool QuestComplate_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40019;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_QuestComplate_Req, (Nettention.Proud.RmiID)40019);
		}
		/// <summary>
		/// Array form of 40019, sending the same ID-only message to the listed hosts.
		/// </summary>
		public bool QuestComplate_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40019;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_QuestComplate_Req, (Nettention.Proud.RmiID)40019);
		}
		/// <summary>
		/// Call 40020 carries only its RmiID; any data the reply needs must come from state the
		/// receiver already holds, since nothing else is sent.
		/// </summary>
		public bool QuestList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40020;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_QuestList_Req, (Nettention.Proud.RmiID)40020);
		}
		/// <summary>
		/// Array form of 40020 with the bare ID payload.
		/// </summary>
		public bool QuestList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40020;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_QuestList_Req, (Nettention.Proud.RmiID)40020);
		}
		/// <summary>
		/// Call 40021 writes SkillSlotID then SkillType as bytes, the same layout as 40012, so the
		/// ID alone distinguishes the two.
		/// </summary>
		public bool SkillOptionJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40021;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillOptionJoin_Req, (Nettention.Proud.RmiID)40021);
		}
		/// <summary>
		/// Array form of 40021, same two byte fields in the same order.
		/// </summary>
		public bool SkillOptionJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40021;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillOptionJoin_Req, (Nettention.Proud.RmiID)40021);
		}
		/// <summary>
		/// Call 40022 sends no arguments beyond the ID.
		/// </summary>
		public bool SkillList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40022;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillList_Req, (Nettention.Proud.RmiID)40022);
		}
		/// <summary>
		/// Array form of 40022, the bare ID message passed with the remotes array.
		/// </summary>
		public bool SkillList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40022;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillList_Req, (Nettention.Proud.RmiID)40022);
		}
		/// <summary>
		/// Call 40023 carries only RmiID 40023; the single remote is wrapped into a one-element
		/// array like every other single-host form.
		/// </summary>
		public bool InvenItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40023;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_InvenItem_Req, (Nettention.Proud.RmiID)40023);
		}
		/// <summary>
		/// Array form of 40023 with no payload after the ID.
		/// </summary>
		public bool InvenItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40023;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_InvenItem_Req, (Nettention.Proud.RmiID)40023);
		}
		/// <summary>
		/// Call 40024 has no arguments, so the message is the ID and nothing more.
		/// </summary>
		public bool StorageItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40024;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_StorageItem_Req, (Nettention.Proud.RmiID)40024);
		}
		/// <summary>
		/// Array form of 40024, sending the ID-only message.
		/// </summary>
		public bool StorageItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40024;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_StorageItem_Req, (Nettention.Proud.RmiID)40024);
		}
		/// <summary>
		/// Call 40025 writes one int itemid; unlike the short ItemID of 40014, the full int range
		/// can be sent.
		/// </summary>
		public bool ItemEquip_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40025;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemEquip_Req, (Nettention.Proud.RmiID)40025);
		}
		/// <summary>
		/// Array form of 40025 with the same int itemid field.
		/// </summary>
		public bool ItemEquip_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40025;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemEquip_Req, (Nettention.Proud.RmiID)40025);
		}
		/// <summary>
		/// Call 40026 writes the int itemid followed by the bool isstorageItem; for item 7 from
		/// storage the payload is [40026][7][true].
		/// </summary>
		public bool SellItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid, bool isstorageItem)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40026;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , isstorageItem );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SellItem_Req, (Nettention.Proud.RmiID)40026);
		}
		/// <summary>
		/// Array form of 40026, same int then bool order.
		/// </summary>
		public bool SellItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid, bool isstorageItem)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40026;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , isstorageItem );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SellItem_Req, (Nettention.Proud.RmiID)40026);
		}
		/// <summary>
		/// Call 40027 has the same int-plus-bool layout as 40026, and even the same parameter
		/// names, so the RmiID is the only difference on the wire.
		/// </summary>
		public bool InvenPosChange_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid, bool isstorageItem)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40027;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , isstorageItem );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_InvenPosChange_Req, (Nettention.Proud.RmiID)40027);
		}
		/// <summary>
		/// Array form of 40027 with itemid and isstorageItem in that order.
		/// </summary>
		public bool InvenPosChange_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid, bool isstorageItem)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40027;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , isstorageItem );
			return RmiSend(remotes, rmiContext, __msg, RmiName_InvenPosChange_Req, (Nettention.Proud.RmiID)40027);
		}
		/// <summary>
		/// Call 40028 writes itemid and then jewelid, both ints; swapped arguments compile without
		/// complaint, so the order here is what tells the receiver which value is which.
		/// </summary>
		public bool AttachSocketJewel_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid, int jewelid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40028;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , jewelid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AttachSocketJewel_Req, (Nettention.Proud.RmiID)40028);
		}
		/// <summary>
		/// Array form of 40028, keeping itemid ahead of jewelid.
		/// </summary>
		public bool AttachSocketJewel_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid, int jewelid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40028;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , jewelid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_AttachSocketJewel_Req, (Nettention.Proud.RmiID)40028);
		}
		/// <summary>
		/// Call 40029 writes the int itemid and then the bool usecash.
		/// </summary>
		public bool ItemBuildUp_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid, bool usecash)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40029;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , usecash );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemBuildUp_Req, (Nettention.Proud.RmiID)40029);
		}
		/// <summary>
		/// Array form of 40029 with the same int then bool payload.
		/// </summary>
		public bool ItemBuildUp_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid, bool usecash)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40029;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , usecash );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemBuildUp_Req, (Nettention.Proud.RmiID)40029);
		}
		/// <summary>
		/// Call 40030 uses the shared two-byte SkillSlotID, SkillType layout, differing from 40012,
		/// 40021, 40051 and 40121 only in its ID.
		/// </summary>
		public bool SkillOptionReflash_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40030;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillOptionReflash_Req, (Nettention.Proud.RmiID)40030);
		}
		/// <summary>
		/// Array form of 40030, same two bytes in the same order.
		/// </summary>
		public bool SkillOptionReflash_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40030;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillOptionReflash_Req, (Nettention.Proud.RmiID)40030);
		}
		/// <summary>
		/// Call 40031 sends only its RmiID.
		/// </summary>
		public bool CharInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40031;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_CharInfo_Req, (Nettention.Proud.RmiID)40031);
		}
		/// <summary>
		/// Array form of 40031, the ID-only message with the caller's remotes.
		/// </summary>
		public bool CharInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40031;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_CharInfo_Req, (Nettention.Proud.RmiID)40031);
		}
		/// <summary>
		/// Call 40032 writes one int whose parameter is just named id; it has the same layout as
		/// the other single-int calls, so only 40032 identifies it.
		/// </summary>
		public bool ItemLevelDown_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int id)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40032;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , id );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemLevelDown_Req, (Nettention.Proud.RmiID)40032);
		}
		/// <summary>
		/// Array form of 40032 with the single int field.
		/// </summary>
		public bool ItemLevelDown_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int id)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40032;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , id );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemLevelDown_Req, (Nettention.Proud.RmiID)40032);
		}
		/// <summary>
		/// Call 40033 writes itemrefid as an int, usecash as a bool and count as a byte, so at most
		/// 255 can be asked for in one call; buying three of item 500 with cash gives
		/// [40033][500][true][3].
		/// </summary>
		public bool BuyShopItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemrefid, bool usecash, byte count)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40033;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemrefid );
			Nettention.Proud.Marshaler.Write( __msg , usecash );
			Nettention.Proud.Marshaler.Write( __msg , count );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BuyShopItem_Req, (Nettention.Proud.RmiID)40033);
		}
		/// <summary>
		/// Array form of 40033, same three fields in the same order.
		/// </summary>
		public bool BuyShopItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemrefid, bool usecash, byte count)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40033;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemrefid );
			Nettention.Proud.Marshaler.Write( __msg , usecash );
			Nettention.Proud.Marshaler.Write( __msg , count );
			return RmiSend(remotes, rmiContext, __msg, RmiName_BuyShopItem_Req, (Nettention.Proud.RmiID)40033);
		}
		/// <summary>
		/// Call 40034 writes itemid as an int, isinven as a bool and count as a byte; the layout
		/// matches 40033 field for field, so only the ID separates buying from selling.
		/// </summary>
		public bool SellShopItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid, bool isinven, byte count)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40034;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , isinven );
			Nettention.Proud.Marshaler.Write( __msg , count );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SellShopItem_Req, (Nettention.Proud.RmiID)40034);
		}
		/// <summary>
		/// Array form of 40034 with itemid, isinven, count in that order.
		/// </summary>
		public bool SellShopItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid, bool isinven, byte count)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40034;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , isinven );
			Nettention.Proud.Marshaler.Write( __msg , count );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SellShopItem_Req, (Nettention.Proud.RmiID)40034);
		}
		/// <summary>
		/// Call 40035 writes itemtype as a byte then iscash as a bool; itemtype is a byte here,
		/// unlike the int item ids of other calls.
		/// </summary>
		public bool PickItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte itemtype, bool iscash)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40035;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemtype );
			Nettention.Proud.Marshaler.Write( __msg , iscash );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PickItem_Req, (Nettention.Proud.RmiID)40035);
		}
		/// <summary>
		/// Array form of 40035, same byte then bool payload.
		/// </summary>
		public bool PickItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte itemtype, bool iscash)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40035;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemtype );
			Nettention.Proud.Marshaler.Write( __msg , iscash );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PickItem_Req, (Nettention.Proud.RmiID)40035);
		}
		/// <summary>
		/// Call 40036 has no arguments beyond the ID.
		/// </summary>
		public bool ChannelInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40036;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ChannelInfo_Req, (Nettention.Proud.RmiID)40036);
		}
		/// <summary>
		/// Array form of 40036, sending the ID-only message.
		/// </summary>
		public bool ChannelInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40036;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ChannelInfo_Req, (Nettention.Proud.RmiID)40036);
		}
		/// <summary>
		/// Call 40037 sends one byte joinchannelindex, limiting the channel index to 0–255 by type.
		/// </summary>
		public bool ChannelJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte joinchannelindex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40037;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , joinchannelindex );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ChannelJoin_Req, (Nettention.Proud.RmiID)40037);
		}
		/// <summary>
		/// Array form of 40037 with the single byte field.
		/// </summary>
		public bool ChannelJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte joinchannelindex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40037;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , joinchannelindex );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ChannelJoin_Req, (Nettention.Proud.RmiID)40037);
		}
		/// <summary>
		/// Call 40038 carries only RmiID 40038.
		/// </summary>
		public bool RunningQuestInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40038;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RunningQuestInfo_Req, (Nettention.Proud.RmiID)40038);
		}
		/// <summary>
		/// Array form of 40038, the bare ID payload handed to RmiSend with the array.
		/// </summary>
		public bool RunningQuestInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40038;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RunningQuestInfo_Req, (Nettention.Proud.RmiID)40038);
		}
		/// <summary>
		/// Call 40039 writes the int makeitemid and then the bool usecash, the same shape as 40029.
		/// </summary>
		public bool MakeItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int makeitemid, bool usecash)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40039;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , makeitemid );
			Nettention.Proud.Marshaler.Write( __msg , usecash );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MakeItem_Req, (Nettention.Proud.RmiID)40039);
		}
		/// <summary>
		/// Array form of 40039, keeping makeitemid ahead of usecash.
		/// </summary>
		public bool MakeItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int makeitemid, bool usecash)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40039;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , makeitemid );
			Nettention.Proud.Marshaler.Write( __msg , usecash );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MakeItem_Req, (Nettention.Proud.RmiID)40039);
		}
		/// <summary>
		/// Call 40040 writes one string, message; its layout is the same as 40006, which also sends
		/// a single string, so the two differ only by ID.
		/// </summary>
		public bool PartyChat_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40040;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , message );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyChat_Req, (Nettention.Proud.RmiID)40040);
		}
		/// <summary>
		/// Array form of 40040 with the same single string.
		/// </summary>
		public bool PartyChat_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40040;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , message );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyChat_Req, (Nettention.Proud.RmiID)40040);
		}
		/// <summary>
		/// Call 40041 writes nickname first and message second, both strings; a call site that
		/// swaps them still compiles and the receiver would read the text as the target name, so
		/// the order matters more than the types here.
		/// </summary>
		public bool WisperChat_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname, string message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40041;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.Marshaler.Write( __msg , message );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_WisperChat_Req, (Nettention.Proud.RmiID)40041);
		}
		/// <summary>
		/// Array form of 40041, same nickname then message order.
		/// </summary>
		public bool WisperChat_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname, string message)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40041;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.Marshaler.Write( __msg , message );
			return RmiSend(remotes, rmiContext, __msg, RmiName_WisperChat_Req, (Nettention.Proud.RmiID)40041);
		}
		/// <summary>
		/// Call 40042 writes one string, friendname.
		/// </summary>
		public bool AddFriend_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string friendname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40042;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , friendname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AddFriend_Req, (Nettention.Proud.RmiID)40042);
		}
		/// <summary>
		/// Array form of 40042 with the single friendname field.
		/// </summary>
		public bool AddFriend_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string friendname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40042;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , friendname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_AddFriend_Req, (Nettention.Proud.RmiID)40042);
		}
		/// <summary>
		/// Call 40043 writes the int postid then the bool isaccept; accepting post 12 sends
		/// [40043][12][true].
		/// </summary>
		public bool AcceptFriend_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int postid, bool isaccept)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40043;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , postid );
			Nettention.Proud.Marshaler.Write( __msg , isaccept );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AcceptFriend_Req, (Nettention.Proud.RmiID)40043);
		}
		/// <summary>
		/// Array form of 40043 with postid then isaccept.
		/// </summary>
		public bool AcceptFriend_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int postid, bool isaccept)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40043;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , postid );
			Nettention.Proud.Marshaler.Write( __msg , isaccept );
			return RmiSend(remotes, rmiContext, __msg, RmiName_AcceptFriend_Req, (Nettention.Proud.RmiID)40043);
		}
		/// <summary>
		/// Call 40044 writes the int token then the bool acceptfriend, the same int-plus-bool shape
		/// as 40043, so only the ID separates them.
		/// </summary>
		public bool FriendInvite_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int token, bool acceptfriend)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40044;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , token );
			Nettention.Proud.Marshaler.Write( __msg , acceptfriend );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FriendInvite_Ack, (Nettention.Proud.RmiID)40044);
		}
		/// <summary>
		/// Array form of 40044, same token then bool order.
		/// </summary>
		public bool FriendInvite_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int token, bool acceptfriend)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40044;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , token );
			Nettention.Proud.Marshaler.Write( __msg , acceptfriend );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FriendInvite_Ack, (Nettention.Proud.RmiID)40044);
		}
		/// <summary>
		/// Call 40045 has the same single friendname string as 40042; adding and removing a friend
		/// are told apart by RmiID alone.
		/// </summary>
		public bool RemoveFriend_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string friendname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40045;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , friendname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RemoveFriend_Req, (Nettention.Proud.RmiID)40045);
		}
		/// <summary>
		/// Array form of 40045 with the same one string field.
		/// </summary>
		public bool RemoveFriend_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string friendname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40045;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , friendname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RemoveFriend_Req, (Nettention.Proud.RmiID)40045);
		}
		/// <summary>
		/// Call 40046 writes one int itemid, the same layout as 40025, which sends a single itemid
		/// as well.
		/// </summary>
		public bool ItemUnEquip_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40046;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemUnEquip_Req, (Nettention.Proud.RmiID)40046);
		}
		/// <summary>
		/// Array form of 40046, carrying the int itemid after the ID.
		/// </summary>
		public bool ItemUnEquip_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40046;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemUnEquip_Req, (Nettention.Proud.RmiID)40046);
		}
		/// <summary>
		/// Call 40047 sends no arguments.
		/// </summary>
		public bool FriendList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40047;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FriendList_Req, (Nettention.Proud.RmiID)40047);
		}
		/// <summary>
		/// Array form of 40047, the ID-only message.
		/// </summary>
		public bool FriendList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40047;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FriendList_Req, (Nettention.Proud.RmiID)40047);
		}
		/// <summary>
		/// Call 40048 carries only its RmiID.
		/// </summary>
		public bool RollCube_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40048;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RollCube_Req, (Nettention.Proud.RmiID)40048);
		}
		/// <summary>
		/// Array form of 40048 with nothing after the ID.
		/// </summary>
		public bool RollCube_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40048;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RollCube_Req, (Nettention.Proud.RmiID)40048);
		}
		/// <summary>
		/// Call 40049 has an empty argument list, so the payload is RmiID 40049 alone.
		/// </summary>
		public bool TakeCubeItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40049;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TakeCubeItem_Req, (Nettention.Proud.RmiID)40049);
		}
		/// <summary>
		/// Array form of 40049, passing the bare ID message with the remotes array.
		/// </summary>
		public bool TakeCubeItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40049;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TakeCubeItem_Req, (Nettention.Proud.RmiID)40049);
		}
		/// <summary>
		/// Call 40050 sends only its ID.
		/// </summary>
		public bool BattleInfoResult_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40050;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BattleInfoResult_Req, (Nettention.Proud.RmiID)40050);
		}
		/// <summary>
		/// Array form of 40050 with the ID-only payload.
		/// </summary>
		public bool BattleInfoResult_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40050;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_BattleInfoResult_Req, (Nettention.Proud.RmiID)40050);
		}
		/// <summary>
		/// Call 40051 writes SkillSlotID then SkillType as bytes, the same layout used by 40012,
		/// 40021, 40030 and 40121.
		/// </summary>
		public bool SkillOptionReset_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40051;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillOptionReset_Req, (Nettention.Proud.RmiID)40051);
		}
		/// <summary>
		/// Array form of 40051, same two bytes in the same order.
		/// </summary>
		public bool SkillOptionReset_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40051;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillOptionReset_Req, (Nettention.Proud.RmiID)40051);
		}
		/// <summary>
		/// Call 40052 writes one string, targetname, after the ID.
		/// </summary>
		public bool ItemTrade_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string targetname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40052;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , targetname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemTrade_Req, (Nettention.Proud.RmiID)40052);
		}
		/// <summary>
		/// Array form of 40052 with the single targetname field.
		/// </summary>
		public bool ItemTrade_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string targetname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40052;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , targetname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemTrade_Req, (Nettention.Proud.RmiID)40052);
		}
		/// <summary>
		/// Call 40053 writes one bool, istrade, as its whole payload after the ID.
		/// </summary>
		public bool ItemTradeInvite_Ack( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool istrade)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40053;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , istrade );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemTradeInvite_Ack, (Nettention.Proud.RmiID)40053);
		}
		/// <summary>
		/// Array form of 40053 with the same bool.
		/// </summary>
		public bool ItemTradeInvite_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool istrade)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40053;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , istrade );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemTradeInvite_Ack, (Nettention.Proud.RmiID)40053);
		}
		/// <summary>
		/// Call 40054 mixes two marshalers in one message: gamemoney goes through
		/// Nettention.Proud.Marshaler as an int, then the Dictionary&lt;int,int&gt; goes through
		/// NetCommon.LOMOnlineMarshaler; the receiver has to read them in this order with the same
		/// two marshalers.
		/// </summary>
		public bool RegTradeItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int gamemoney, System.Collections.Generic.Dictionary<int,int> items)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40054;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , gamemoney );
			// The dictionary's layout on the wire, including how its entries are ordered and how
			// an empty map is written, is decided by LOMOnlineMarshaler's overload, not by this
			// method.
			NetCommon.LOMOnlineMarshaler.Write( __msg , items );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RegTradeItem_Req, (Nettention.Proud.RmiID)40054);
		}
		/// <summary>
		/// Array form of 40054, writing gamemoney first and the dictionary second.
		/// </summary>
		public bool RegTradeItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int gamemoney, System.Collections.Generic.Dictionary<int,int> items)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40054;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , gamemoney );
			NetCommon.LOMOnlineMarshaler.Write( __msg , items );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RegTradeItem_Req, (Nettention.Proud.RmiID)40054);
		}
		/// <summary>
		/// Call 40055 sends no arguments.
		/// </summary>
		public bool TradeOK_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40055;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TradeOK_Req, (Nettention.Proud.RmiID)40055);
		}
		/// <summary>
		/// Array form of 40055, the bare ID message.
		/// </summary>
		public bool TradeOK_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40055;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TradeOK_Req, (Nettention.Proud.RmiID)40055);
		}
		/// <summary>
		/// Call 40056 carries only RmiID 40056.
		/// </summary>
		public bool TradeReset_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40056;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TradeReset_Req, (Nettention.Proud.RmiID)40056);
		}
		/// <summary>
		/// Array form of 40056 with nothing after the ID.
		/// </summary>
		public bool TradeReset_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40056;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TradeReset_Req, (Nettention.Proud.RmiID)40056);
		}
		/// <summary>
		/// Call 40057 has no arguments; only its ID separates it from 40055, 40056 and 40063, which
		/// are also empty.
		/// </summary>
		public bool TradeCancel_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40057;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TradeCancel_Req, (Nettention.Proud.RmiID)40057);
		}
		/// <summary>
		/// Array form of 40057, the ID-only payload.
		/// </summary>
		public bool TradeCancel_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40057;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TradeCancel_Req, (Nettention.Proud.RmiID)40057);
		}
		/// <summary>
		/// Call 40058 writes one string nickname, the same single-string layout as 40007, 40081 and
		/// 40082.
		/// </summary>
		public bool UserSearch_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40058;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_UserSearch_Req, (Nettention.Proud.RmiID)40058);
		}
		/// <summary>
		/// Array form of 40058 with the same nickname field.
		/// </summary>
		public bool UserSearch_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40058;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_UserSearch_Req, (Nettention.Proud.RmiID)40058);
		}
		/// <summary>
		/// Call 40059 writes six fields in order: type as a byte, nickname and message as strings,
		/// then gamemoney, itemid and itemcount as ints. The three ints sit side by side, so mixing
		/// them up at a call site compiles but sends each value in the wrong slot; for example type
		/// 1, "A", "hi", 100, 0, 0 gives [40059][1]["A"]["hi"][100][0][0].
		/// </summary>
		public bool PostSend_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte type, string nickname, string message, int gamemoney, int itemid, int itemcount)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40059;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , type );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.Marshaler.Write( __msg , message );
			Nettention.Proud.Marshaler.Write( __msg , gamemoney );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , itemcount );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PostSend_Req, (Nettention.Proud.RmiID)40059);
		}
		/// <summary>
		/// Array form of 40059, writing the same six fields in the same order.
		/// </summary>
		public bool PostSend_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte type, string nickname, string message, int gamemoney, int itemid, int itemcount)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40059;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , type );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.Marshaler.Write( __msg , message );
			Nettention.Proud.Marshaler.Write( __msg , gamemoney );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.Marshaler.Write( __msg , itemcount );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PostSend_Req, (Nettention.Proud.RmiID)40059);
		}
		/// <summary>
		/// Call 40060 sends only its ID.
		/// </summary>
		public bool MyPostList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40060;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MyPostList_Req, (Nettention.Proud.RmiID)40060);
		}
		/// <summary>
		/// Array form of 40060 with the ID-only payload.
		/// </summary>
		public bool MyPostList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40060;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MyPostList_Req, (Nettention.Proud.RmiID)40060);
		}
		/// <summary>
		/// Call 40061 writes one int id after the ID.
		/// </summary>
		public bool PostDel_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int id)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40061;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , id );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PostDel_Req, (Nettention.Proud.RmiID)40061);
		}
		/// <summary>
		/// Array form of 40061, the single int field.
		/// </summary>
		public bool PostDel_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int id)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40061;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , id );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PostDel_Req, (Nettention.Proud.RmiID)40061);
		}
		/// <summary>
		/// Call 40062 has the same single int id layout as 40061, so deleting and taking a post
		/// differ only by RmiID.
		/// </summary>
		public bool PostTake_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int id)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40062;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , id );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PostTake_Req, (Nettention.Proud.RmiID)40062);
		}
		/// <summary>
		/// Array form of 40062, same int id payload.
		/// </summary>
		public bool PostTake_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int id)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40062;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , id );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PostTake_Req, (Nettention.Proud.RmiID)40062);
		}
		/// <summary>
		/// Call 40063 sends no arguments and ends in _Cancel rather than _Req, but it is built and
		/// sent like the other empty requests.
		/// </summary>
		public bool TradeOK_Cancel( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40063;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TradeOK_Cancel, (Nettention.Proud.RmiID)40063);
		}
		/// <summary>
		/// Array form of 40063 with the bare ID message.
		/// </summary>
		public bool TradeOK_Cancel(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40063;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TradeOK_Cancel, (Nettention.Proud.RmiID)40063);
		}
		/// <summary>
		/// Call 40064 writes the buffs List_Int with NetCommon.MyMarshaler first and then
		/// isautoskill with Nettention.Proud.Marshaler; the list comes before the bool, so the
		/// receiver has to finish reading the list before it reaches the flag.
		/// </summary>
		public bool EpicGameStart_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int buffs, bool isautoskill)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40064;
			__msg.Write( __rmiID );
			// MyMarshaler is used here because the list type has its own overload there; the bool
			// that follows uses the library's overload.
			NetCommon.MyMarshaler.Write( __msg , buffs );
			Nettention.Proud.Marshaler.Write( __msg , isautoskill );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_EpicGameStart_Req, (Nettention.Proud.RmiID)40064);
		}
		/// <summary>
		/// Array form of 40064, keeping the list ahead of the bool.
		/// </summary>
		public bool EpicGameStart_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int buffs, bool isautoskill)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40064;
			__msg.Write( __rmiID );
			NetCommon.MyMarshaler.Write( __msg , buffs );
			Nettention.Proud.Marshaler.Write( __msg , isautoskill );
			return RmiSend(remotes, rmiContext, __msg, RmiName_EpicGameStart_Req, (Nettention.Proud.RmiID)40064);
		}
		/// <summary>
		/// Call 40065 carries only RmiID 40065.
		/// </summary>
		public bool MainQuestList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40065;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MainQuestList_Req, (Nettention.Proud.RmiID)40065);
		}
		/// <summary>
		/// Array form of 40065 with nothing after the ID.
		/// </summary>
		public bool MainQuestList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40065;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MainQuestList_Req, (Nettention.Proud.RmiID)40065);
		}
		/// <summary>
		/// Call 40066 writes questgroupid then questid, both ints; for group 2, quest 5 the payload
		/// is [40066][2][5], and a swap at the call site would compile unnoticed.
		/// </summary>
		public bool MainQuestComplate_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questgroupid, int questid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40066;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , questgroupid );
			Nettention.Proud.Marshaler.Write( __msg , questid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MainQuestComplate_Req, (Nettention.Proud.RmiID)40066);
		}
		/// <summary>
		/// Array form of 40066, same two ints in the same order.
		/// </summary>
		public bool MainQuestComplate_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int questgroupid, int questid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40066;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , questgroupid );
			Nettention.Proud.Marshaler.Write( __msg , questid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MainQuestComplate_Req, (Nettention.Proud.RmiID)40066);
		}
		/// <summary>
		/// Call 40067 sends only its ID.
		/// </summary>
		public bool GetComplateQuest_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40067;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetComplateQuest_Req, (Nettention.Proud.RmiID)40067);
		}
		/// <summary>
		/// Array form of 40067 with the ID-only message.
		/// </summary>
		public bool GetComplateQuest_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40067;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetComplateQuest_Req, (Nettention.Proud.RmiID)40067);
		}
		/// <summary>
		/// Call 40068 writes one int tutorialid.
		/// </summary>
		public bool TutorialClear_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int tutorialid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40068;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , tutorialid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TutorialClear_Req, (Nettention.Proud.RmiID)40068);
		}
		/// <summary>
		/// Array form of 40068, the same single int.
		/// </summary>
		public bool TutorialClear_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int tutorialid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40068;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , tutorialid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TutorialClear_Req, (Nettention.Proud.RmiID)40068);
		}
		/// <summary>
		/// Call 40069 has no arguments.
		/// </summary>
		public bool ClearTutorialList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40069;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ClearTutorialList_Req, (Nettention.Proud.RmiID)40069);
		}
		/// <summary>
		/// Array form of 40069, passing the bare ID message with the remotes array.
		/// </summary>
		public bool ClearTutorialList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40069;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ClearTutorialList_Req, (Nettention.Proud.RmiID)40069);
		}
		/// <summary>
		/// Call 40070 sends only RmiID 40070.
		/// </summary>
		public bool BattleLoadingEnd_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40070;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BattleLoadingEnd_Req, (Nettention.Proud.RmiID)40070);
		}
		/// <summary>
		/// Array form of 40070 with nothing after the ID.
		/// </summary>
		public bool BattleLoadingEnd_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40070;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_BattleLoadingEnd_Req, (Nettention.Proud.RmiID)40070);
		}
		/// <summary>
		/// Call 40071 has an empty payload after its ID.
		/// </summary>
		public bool PartyMemberList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40071;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyMemberList_Req, (Nettention.Proud.RmiID)40071);
		}
		/// <summary>
		/// Array form of 40071, the ID-only message.
		/// </summary>
		public bool PartyMemberList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40071;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyMemberList_Req, (Nettention.Proud.RmiID)40071);
		}
		/// <summary>
		/// Call 40072 writes one int itemid, the same layout as the other single-itemid calls.
		/// </summary>
		public bool ResetJewel_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40072;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ResetJewel_Req, (Nettention.Proud.RmiID)40072);
		}
		/// <summary>
		/// Array form of 40072 with the int itemid.
		/// </summary>
		public bool ResetJewel_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40072;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ResetJewel_Req, (Nettention.Proud.RmiID)40072);
		}
		/// <summary>
		/// Call 40073 sends no arguments.
		/// </summary>
		public bool BuyBag_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40073;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BuyBag_Req, (Nettention.Proud.RmiID)40073);
		}
		/// <summary>
		/// Array form of 40073, the bare ID payload.
		/// </summary>
		public bool BuyBag_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40073;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_BuyBag_Req, (Nettention.Proud.RmiID)40073);
		}
		/// <summary>
		/// Call 40074 carries the longest mixed payload here: name string, usercount byte,
		/// minlevel, maxlevel and pass as shorts, mapindex as an int, maplevel as a byte, and the
		/// buffs list last through NetCommon.MyMarshaler. The three shorts sit next to each other,
		/// so a swapped minlevel and maxlevel still compiles; the reader must take fields in
		/// exactly this order.
		/// </summary>
		public bool PartyCreate_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string name, byte usercount, short minlevel, short maxlevel, short pass, int mapindex, byte maplevel, NetCommon.List_Int buffs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40074;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , name );
			Nettention.Proud.Marshaler.Write( __msg , usercount );
			Nettention.Proud.Marshaler.Write( __msg , minlevel );
			Nettention.Proud.Marshaler.Write( __msg , maxlevel );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			Nettention.Proud.Marshaler.Write( __msg , mapindex );
			Nettention.Proud.Marshaler.Write( __msg , maplevel );
			// The buffs list is written last and by a different marshaler than the fields before
			// it, so its layout is set by MyMarshaler's List_Int overload.
			NetCommon.MyMarshaler.Write( __msg , buffs );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyCreate_Req, (Nettention.Proud.RmiID)40074);
		}
		/// <summary>
		/// Array form of 40074, writing the same eight fields in the same order.
		/// </summary>
		public bool PartyCreate_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string name, byte usercount, short minlevel, short maxlevel, short pass, int mapindex, byte maplevel, NetCommon.List_Int buffs)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40074;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , name );
			Nettention.Proud.Marshaler.Write( __msg , usercount );
			Nettention.Proud.Marshaler.Write( __msg , minlevel );
			Nettention.Proud.Marshaler.Write( __msg , maxlevel );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			Nettention.Proud.Marshaler.Write( __msg , mapindex );
			Nettention.Proud.Marshaler.Write( __msg , maplevel );
			NetCommon.MyMarshaler.Write( __msg , buffs );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyCreate_Req, (Nettention.Proud.RmiID)40074);
		}
		/// <summary>
		/// Call 40075 writes one byte page, so only pages 0–255 can be asked for.
		/// </summary>
		public bool PartyList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte page)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40075;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , page );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyList_Req, (Nettention.Proud.RmiID)40075);
		}
		/// <summary>
		/// Array form of 40075 with the single byte page.
		/// </summary>
		public bool PartyList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte page)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40075;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , page );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyList_Req, (Nettention.Proud.RmiID)40075);
		}
		/// <summary>
		/// Call 40076 writes the int partyid then pass as a short, the same type PartyCreate_Req
		/// uses for its pass, so values carry over without conversion.
		/// </summary>
		public bool PartyJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int partyid, short pass)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40076;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , partyid );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyJoin_Req, (Nettention.Proud.RmiID)40076);
		}
		/// <summary>
		/// Array form of 40076, partyid then pass.
		/// </summary>
		public bool PartyJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int partyid, short pass)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40076;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , partyid );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyJoin_Req, (Nettention.Proud.RmiID)40076);
		}
		/// <summary>
		/// Call 40077 writes searchoption as a byte and then searchvalue as a string; the option
		/// byte comes first, so the receiver reads it before the text.
		/// </summary>
		public bool PartySearch_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte searchoption, string searchvalue)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40077;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , searchoption );
			Nettention.Proud.Marshaler.Write( __msg , searchvalue );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartySearch_Req, (Nettention.Proud.RmiID)40077);
		}
		/// <summary>
		/// Array form of 40077 with the same byte then string order.
		/// </summary>
		public bool PartySearch_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte searchoption, string searchvalue)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40077;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , searchoption );
			Nettention.Proud.Marshaler.Write( __msg , searchvalue );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartySearch_Req, (Nettention.Proud.RmiID)40077);
		}
		/// <summary>
		/// Call 40078 sends only its ID.
		/// </summary>
		public bool PartyQuickJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40078;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyQuickJoin_Req, (Nettention.Proud.RmiID)40078);
		}
		/// <summary>
		/// Array form of 40078, the ID-only payload.
		/// </summary>
		public bool PartyQuickJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40078;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyQuickJoin_Req, (Nettention.Proud.RmiID)40078);
		}
		/// <summary>
		/// Call 40079 writes one bool isready, so both setting and clearing ready go through this
		/// same call with a different flag value.
		/// </summary>
		public bool PartyReady_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isready)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40079;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , isready );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyReady_Req, (Nettention.Proud.RmiID)40079);
		}
		/// <summary>
		/// Array form of 40079 with the single bool.
		/// </summary>
		public bool PartyReady_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isready)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40079;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , isready );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyReady_Req, (Nettention.Proud.RmiID)40079);
		}
		/// <summary>
		/// Call 40080 has no arguments.
		/// </summary>
		public bool MyPartyInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40080;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MyPartyInfo_Req, (Nettention.Proud.RmiID)40080);
		}
		/// <summary>
		/// Array form of 40080, the bare ID message.
		/// </summary>
		public bool MyPartyInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40080;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MyPartyInfo_Req, (Nettention.Proud.RmiID)40080);
		}
		/// <summary>
		/// Call 40081 writes one string nickname, the same layout as 40058, so the ID alone
		/// separates a detail search from a plain one.
		/// </summary>
		public bool UserSearchDetailInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40081;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_UserSearchDetailInfo_Req, (Nettention.Proud.RmiID)40081);
		}
		/// <summary>
		/// Array form of 40081, the same nickname field.
		/// </summary>
		public bool UserSearchDetailInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40081;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_UserSearchDetailInfo_Req, (Nettention.Proud.RmiID)40081);
		}
		/// <summary>
		/// Call 40082 writes one nickname string as well; the receiver tells it apart from 40058
		/// and 40081 only by RmiID.
		/// </summary>
		public bool PartyOwnerChange_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40082;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyOwnerChange_Req, (Nettention.Proud.RmiID)40082);
		}
		/// <summary>
		/// Array form of 40082 with the single string.
		/// </summary>
		public bool PartyOwnerChange_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40082;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyOwnerChange_Req, (Nettention.Proud.RmiID)40082);
		}
		/// <summary>
		/// Call 40083 hands a whole PartyDataChangeInfo to NetCommon.LOMOnlineMarshaler; which of
		/// its fields reach the wire, and in what order, is decided by that overload rather than by
		/// this method.
		/// </summary>
		public bool PartyDataChange_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.PartyDataChangeInfo info)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40083;
			__msg.Write( __rmiID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , info );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyDataChange_Req, (Nettention.Proud.RmiID)40083);
		}
		/// <summary>
		/// Array form of 40083 with the same LOMOnlineMarshaler-written object.
		/// </summary>
		public bool PartyDataChange_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.PartyDataChangeInfo info)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40083;
			__msg.Write( __rmiID );
			NetCommon.LOMOnlineMarshaler.Write( __msg , info );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyDataChange_Req, (Nettention.Proud.RmiID)40083);
		}
		/// <summary>
		/// Call 40084 writes freezonetype as a byte, name as a string, maxuser as a byte, mapindex
		/// as a ushort and pass as a short; mapindex matches the ushort of GameStart_Req rather
		/// than the int of PartyCreate_Req.
		/// </summary>
		public bool FreeZoneCreate_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte freezonetype, string name, byte maxuser, ushort mapindex, short pass)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40084;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , freezonetype );
			Nettention.Proud.Marshaler.Write( __msg , name );
			Nettention.Proud.Marshaler.Write( __msg , maxuser );
			Nettention.Proud.Marshaler.Write( __msg , mapindex );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FreeZoneCreate_Req, (Nettention.Proud.RmiID)40084);
		}
		/// <summary>
		/// Array form of 40084, same five fields in the same order.
		/// </summary>
		public bool FreeZoneCreate_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte freezonetype, string name, byte maxuser, ushort mapindex, short pass)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40084;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , freezonetype );
			Nettention.Proud.Marshaler.Write( __msg , name );
			Nettention.Proud.Marshaler.Write( __msg , maxuser );
			Nettention.Proud.Marshaler.Write( __msg , mapindex );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FreeZoneCreate_Req, (Nettention.Proud.RmiID)40084);
		}
		/// <summary>
		/// Call 40085 writes the int zoneid then the short pass, the same shape as PartyJoin_Req,
		/// so only the ID separates joining a zone from joining a party.
		/// </summary>
		public bool FreeZoneJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int zoneid, short pass)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40085;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , zoneid );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FreeZoneJoin_Req, (Nettention.Proud.RmiID)40085);
		}
		/// <summary>
		/// Array form of 40085, zoneid then pass.
		/// </summary>
		public bool FreeZoneJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int zoneid, short pass)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40085;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , zoneid );
			Nettention.Proud.Marshaler.Write( __msg , pass );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FreeZoneJoin_Req, (Nettention.Proud.RmiID)40085);
		}
		/// <summary>
		/// Call 40086 writes one byte page, the same layout as PartyList_Req.
		/// </summary>
		public bool FreeZoneList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte page)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40086;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , page );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FreeZoneList_Req, (Nettention.Proud.RmiID)40086);
		}
		/// <summary>
		/// Array form of 40086 with the byte page.
		/// </summary>
		public bool FreeZoneList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte page)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40086;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , page );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FreeZoneList_Req, (Nettention.Proud.RmiID)40086);
		}
		/// <summary>
		/// Call 40087 sends only its ID.
		/// </summary>
		public bool FreeZoneLeave_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40087;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FreeZoneLeave_Req, (Nettention.Proud.RmiID)40087);
		}
		/// <summary>
		/// Array form of 40087, the ID-only payload.
		/// </summary>
		public bool FreeZoneLeave_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40087;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FreeZoneLeave_Req, (Nettention.Proud.RmiID)40087);
		}
		/// <summary>
		/// Call 40088 has no arguments and no _Req suffix; it is built like the other empty calls,
		/// with RmiID 40088 as the whole message.
		/// </summary>
		public bool FreeZoneHostLoadComplate( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40088;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_FreeZoneHostLoadComplate, (Nettention.Proud.RmiID)40088);
		}
		/// <summary>
		/// Array form of 40088, sending the bare ID message.
		/// </summary>
		public bool FreeZoneHostLoadComplate(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40088;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_FreeZoneHostLoadComplate, (Nettention.Proud.RmiID)40088);
		}
		/// <summary>
		/// Call 40089 writes eventid then eventvalue, both ints; event 3 with value 10 gives
		/// [40089][3][10].
		/// </summary>
		public bool ClearEvent_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int eventid, int eventvalue)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40089;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , eventid );
			Nettention.Proud.Marshaler.Write( __msg , eventvalue );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ClearEvent_Req, (Nettention.Proud.RmiID)40089);
		}
		/// <summary>
		/// Array form of 40089, same two ints in order.
		/// </summary>
		public bool ClearEvent_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int eventid, int eventvalue)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40089;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , eventid );
			Nettention.Proud.Marshaler.Write( __msg , eventvalue );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ClearEvent_Req, (Nettention.Proud.RmiID)40089);
		}
		/// <summary>
		/// Call 40090 carries only its RmiID.
		/// </summary>
		public bool ClearList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40090;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ClearList_Req, (Nettention.Proud.RmiID)40090);
		}
		/// <summary>
		/// Array form of 40090 with nothing after the ID.
		/// </summary>
		public bool ClearList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40090;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ClearList_Req, (Nettention.Proud.RmiID)40090);
		}
		/// <summary>
		/// Call 40091 writes jsondata and then receiptdata, both strings, exactly as given; this
		/// method does not parse, check or trim either one, and swapping them at a call site
		/// compiles.
		/// </summary>
		public bool AgreeReceipt_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string jsondata, string receiptdata)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40091;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , jsondata );
			Nettention.Proud.Marshaler.Write( __msg , receiptdata );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AgreeReceipt_Req, (Nettention.Proud.RmiID)40091);
		}
		/// <summary>
		/// Array form of 40091, same two strings in the same order.
		/// </summary>
		public bool AgreeReceipt_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string jsondata, string receiptdata)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40091;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , jsondata );
			Nettention.Proud.Marshaler.Write( __msg , receiptdata );
			return RmiSend(remotes, rmiContext, __msg, RmiName_AgreeReceipt_Req, (Nettention.Proud.RmiID)40091);
		}
		/// <summary>
		/// Call 40092 writes one string productid.
		/// </summary>
		public bool AgreeReceiptForBuyCash_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string productid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40092;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , productid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AgreeReceiptForBuyCash_Req, (Nettention.Proud.RmiID)40092);
		}
		/// <summary>
		/// Array form of 40092 with the single productid.
		/// </summary>
		public bool AgreeReceiptForBuyCash_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string productid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40092;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , productid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_AgreeReceiptForBuyCash_Req, (Nettention.Proud.RmiID)40092);
		}
		/// <summary>
		/// Call 40093 writes one string JsonData, passed through without any parsing here.
		/// </summary>
		public bool RalratiaGift_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string JsonData)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40093;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , JsonData );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RalratiaGift_Req, (Nettention.Proud.RmiID)40093);
		}
		/// <summary>
		/// Array form of 40093, same single string.
		/// </summary>
		public bool RalratiaGift_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string JsonData)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40093;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , JsonData );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RalratiaGift_Req, (Nettention.Proud.RmiID)40093);
		}
		/// <summary>
		/// Call 40094 sends only its ID.
		/// </summary>
		public bool DailyQuestList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40094;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_DailyQuestList_Req, (Nettention.Proud.RmiID)40094);
		}
		/// <summary>
		/// Array form of 40094, the ID-only message.
		/// </summary>
		public bool DailyQuestList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40094;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_DailyQuestList_Req, (Nettention.Proud.RmiID)40094);
		}
		/// <summary>
		/// Call 40095 writes a single int questid, while MainQuestComplate_Req also sends a group
		/// id ahead of the quest id; the two calls are not interchangeable on the wire.
		/// </summary>
		public bool DailyQuestComplate_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40095;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , questid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_DailyQuestComplate_Req, (Nettention.Proud.RmiID)40095);
		}
		/// <summary>
		/// Array form of 40095 with the single int.
		/// </summary>
		public bool DailyQuestComplate_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int questid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40095;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , questid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_DailyQuestComplate_Req, (Nettention.Proud.RmiID)40095);
		}
		/// <summary>
		/// Call 40096 writes one int itemid.
		/// </summary>
		public bool BreakItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40096;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BreakItem_Req, (Nettention.Proud.RmiID)40096);
		}
		/// <summary>
		/// Array form of 40096, the same int itemid.
		/// </summary>
		public bool BreakItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40096;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_BreakItem_Req, (Nettention.Proud.RmiID)40096);
		}
		/// <summary>
		/// Call 40097 has the same single int itemid layout as 40096, differing only by ID.
		/// </summary>
		public bool LootBoxItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40097;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_LootBoxItem_Req, (Nettention.Proud.RmiID)40097);
		}
		/// <summary>
		/// Array form of 40097 with the single itemid.
		/// </summary>
		public bool LootBoxItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40097;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_LootBoxItem_Req, (Nettention.Proud.RmiID)40097);
		}
		/// <summary>
		/// Call 40098 sends no arguments.
		/// </summary>
		public bool CanPlayFreeEpicGame_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40098;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_CanPlayFreeEpicGame_Req, (Nettention.Proud.RmiID)40098);
		}
		/// <summary>
		/// Array form of 40098, the bare ID message.
		/// </summary>
		public bool CanPlayFreeEpicGame_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40098;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_CanPlayFreeEpicGame_Req, (Nettention.Proud.RmiID)40098);
		}
		/// <summary>
		/// Call 40099 carries only RmiID 40099.
		/// </summary>
		public bool CanTakeStarGift_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40099;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_CanTakeStarGift_Req, (Nettention.Proud.RmiID)40099);
		}
		/// <summary>
		/// Array form of 40099 with the ID-only payload.
		/// </summary>
		public bool CanTakeStarGift_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40099;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_CanTakeStarGift_Req, (Nettention.Proud.RmiID)40099);
		}
		/// <summary>
		/// Call 40100 writes one bool istake, so both choices are sent through the same ID with a
		/// different flag value.
		/// </summary>
		public bool GiveTakeStarGift_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool istake)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40100;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , istake );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GiveTakeStarGift_Req, (Nettention.Proud.RmiID)40100);
		}
		/// <summary>
		/// Array form of 40100, same bool.
		/// </summary>
		public bool GiveTakeStarGift_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool istake)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40100;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , istake );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GiveTakeStarGift_Req, (Nettention.Proud.RmiID)40100);
		}
		/// <summary>
		/// Call 40101 writes one string coupon exactly as given.
		/// </summary>
		public bool CouponGift_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string coupon)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40101;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , coupon );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_CouponGift_Req, (Nettention.Proud.RmiID)40101);
		}
		/// <summary>
		/// Array form of 40101 with the single coupon string.
		/// </summary>
		public bool CouponGift_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string coupon)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40101;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , coupon );
			return RmiSend(remotes, rmiContext, __msg, RmiName_CouponGift_Req, (Nettention.Proud.RmiID)40101);
		}
		/// <summary>
		/// Call 40102 has no arguments.
		/// </summary>
		public bool GetDCShopInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40102;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetDCShopInfo_Req, (Nettention.Proud.RmiID)40102);
		}
		/// <summary>
		/// Array form of 40102, the bare ID payload.
		/// </summary>
		public bool GetDCShopInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40102;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetDCShopInfo_Req, (Nettention.Proud.RmiID)40102);
		}
		/// <summary>
		/// Call 40103 sends only its ID.
		/// </summary>
		public bool GetMyRankInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40103;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetMyRankInfo_Req, (Nettention.Proud.RmiID)40103);
		}
		/// <summary>
		/// Array form of 40103 with nothing after the ID.
		/// </summary>
		public bool GetMyRankInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40103;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetMyRankInfo_Req, (Nettention.Proud.RmiID)40103);
		}
		/// <summary>
		/// Call 40104 writes one int minrank as the start of the range asked for; no bound or check
		/// is applied here.
		/// </summary>
		public bool GetRankInfoRange_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int minrank)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40104;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , minrank );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetRankInfoRange_Req, (Nettention.Proud.RmiID)40104);
		}
		/// <summary>
		/// Array form of 40104, same int minrank.
		/// </summary>
		public bool GetRankInfoRange_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int minrank)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40104;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , minrank );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetRankInfoRange_Req, (Nettention.Proud.RmiID)40104);
		}
		/// <summary>
		/// Call 40105 writes one nickname string.
		/// </summary>
		public bool GetOtherRankInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40105;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetOtherRankInfo_Req, (Nettention.Proud.RmiID)40105);
		}
		/// <summary>
		/// Array form of 40105 with the single nickname.
		/// </summary>
		public bool GetOtherRankInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40105;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , nickname );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetOtherRankInfo_Req, (Nettention.Proud.RmiID)40105);
		}
		/// <summary>
		/// Call 40106 writes one byte pvptype, holding the type value to 0–255.
		/// </summary>
		public bool MatchingJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte pvptype)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40106;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , pvptype );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MatchingJoin_Req, (Nettention.Proud.RmiID)40106);
		}
		/// <summary>
		/// Array form of 40106 with the single byte.
		/// </summary>
		public bool MatchingJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte pvptype)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40106;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , pvptype );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MatchingJoin_Req, (Nettention.Proud.RmiID)40106);
		}
		/// <summary>
		/// Call 40107 sends only its ID.
		/// </summary>
		public bool MatchingLeave_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40107;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_MatchingLeave_Req, (Nettention.Proud.RmiID)40107);
		}
		/// <summary>
		/// Array form of 40107, the ID-only message.
		/// </summary>
		public bool MatchingLeave_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40107;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_MatchingLeave_Req, (Nettention.Proud.RmiID)40107);
		}
		/// <summary>
		/// Call 40108 writes one int itemid.
		/// </summary>
		public bool UseLobbyItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40108;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_UseLobbyItem_Req, (Nettention.Proud.RmiID)40108);
		}
		/// <summary>
		/// Array form of 40108, same int itemid.
		/// </summary>
		public bool UseLobbyItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40108;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_UseLobbyItem_Req, (Nettention.Proud.RmiID)40108);
		}
		/// <summary>
		/// Call 40109 has no arguments.
		/// </summary>
		public bool GetClearMapForPartyCountInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40109;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetClearMapForPartyCountInfo_Req, (Nettention.Proud.RmiID)40109);
		}
		/// <summary>
		/// Array form of 40109 with the bare ID payload.
		/// </summary>
		public bool GetClearMapForPartyCountInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40109;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetClearMapForPartyCountInfo_Req, (Nettention.Proud.RmiID)40109);
		}
		/// <summary>
		/// Call 40110 carries only its RmiID.
		/// </summary>
		public bool GetDailyEventInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40110;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetDailyEventInfo_Req, (Nettention.Proud.RmiID)40110);
		}
		/// <summary>
		/// Array form of 40110, nothing after the ID.
		/// </summary>
		public bool GetDailyEventInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40110;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetDailyEventInfo_Req, (Nettention.Proud.RmiID)40110);
		}
		/// <summary>
		/// Call 40111 sends no arguments.
		/// </summary>
		public bool DailyEventBenefit_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40111;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_DailyEventBenefit_Req, (Nettention.Proud.RmiID)40111);
		}
		/// <summary>
		/// Array form of 40111, the ID-only message.
		/// </summary>
		public bool DailyEventBenefit_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40111;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_DailyEventBenefit_Req, (Nettention.Proud.RmiID)40111);
		}
		/// <summary>
		/// Call 40112 writes a List_Int through NetCommon.MyMarshaler, the same list layout as
		/// Battle_SellAllItem_Req, so only the IDs 40112 and 40016 separate the two.
		/// </summary>
		public bool SellShopAllItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int itemids)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40112;
			__msg.Write( __rmiID );
			NetCommon.MyMarshaler.Write( __msg , itemids );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SellShopAllItem_Req, (Nettention.Proud.RmiID)40112);
		}
		/// <summary>
		/// Array form of 40112 with the same MyMarshaler-written list.
		/// </summary>
		public bool SellShopAllItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int itemids)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40112;
			__msg.Write( __rmiID );
			NetCommon.MyMarshaler.Write( __msg , itemids );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SellShopAllItem_Req, (Nettention.Proud.RmiID)40112);
		}
		/// <summary>
		/// Call 40113 sends only its ID.
		/// </summary>
		public bool TutorialGameStart_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40113;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TutorialGameStart_Req, (Nettention.Proud.RmiID)40113);
		}
		/// <summary>
		/// Array form of 40113, the bare ID payload.
		/// </summary>
		public bool TutorialGameStart_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40113;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TutorialGameStart_Req, (Nettention.Proud.RmiID)40113);
		}
		/// <summary>
		/// Call 40114 writes one int itemid.
		/// </summary>
		public bool TutorialUseItem_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40114;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TutorialUseItem_Req, (Nettention.Proud.RmiID)40114);
		}
		/// <summary>
		/// Array form of 40114, same single int.
		/// </summary>
		public bool TutorialUseItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40114;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TutorialUseItem_Req, (Nettention.Proud.RmiID)40114);
		}
		/// <summary>
		/// Call 40115 writes one int itemid, matching 40114's layout; only the ID differs.
		/// </summary>
		public bool TutorialBuildUp_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40115;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TutorialBuildUp_Req, (Nettention.Proud.RmiID)40115);
		}
		/// <summary>
		/// Array form of 40115 with the int itemid.
		/// </summary>
		public bool TutorialBuildUp_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40115;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , itemid );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TutorialBuildUp_Req, (Nettention.Proud.RmiID)40115);
		}
		/// <summary>
		/// Call 40116 has no arguments.
		/// </summary>
		public bool ShowDCPackage_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40116;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ShowDCPackage_Req, (Nettention.Proud.RmiID)40116);
		}
		/// <summary>
		/// Array form of 40116, the ID-only message.
		/// </summary>
		public bool ShowDCPackage_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40116;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ShowDCPackage_Req, (Nettention.Proud.RmiID)40116);
		}
		/// <summary>
		/// Call 40117 writes logintype as a byte followed by four strings: PhoneNumber, UUID, Email
		/// and password. The four strings share one type, so any reordering at a call site compiles
		/// and shifts each value into the wrong field; each string is written exactly as given.
		/// </summary>
		public bool ConvertAccountGuestToReal_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte logintype, string PhoneNumber, string UUID, string Email, string password)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40117;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , logintype );
			Nettention.Proud.Marshaler.Write( __msg , PhoneNumber );
			Nettention.Proud.Marshaler.Write( __msg , UUID );
			Nettention.Proud.Marshaler.Write( __msg , Email );
			Nettention.Proud.Marshaler.Write( __msg , password );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ConvertAccountGuestToReal_Req, (Nettention.Proud.RmiID)40117);
		}
		/// <summary>
		/// Array form of 40117, writing the byte and four strings in the same order.
		/// </summary>
		public bool ConvertAccountGuestToReal_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte logintype, string PhoneNumber, string UUID, string Email, string password)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40117;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , logintype );
			Nettention.Proud.Marshaler.Write( __msg , PhoneNumber );
			Nettention.Proud.Marshaler.Write( __msg , UUID );
			Nettention.Proud.Marshaler.Write( __msg , Email );
			Nettention.Proud.Marshaler.Write( __msg , password );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ConvertAccountGuestToReal_Req, (Nettention.Proud.RmiID)40117);
		}
		/// <summary>
		/// Call 40118 sends only its ID.
		/// </summary>
		public bool ReleaseUser_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40118;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ReleaseUser_Req, (Nettention.Proud.RmiID)40118);
		}
		/// <summary>
		/// Array form of 40118 with nothing after the ID.
		/// </summary>
		public bool ReleaseUser_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40118;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_ReleaseUser_Req, (Nettention.Proud.RmiID)40118);
		}
		/// <summary>
		/// Call 40119 carries only RmiID 40119.
		/// </summary>
		public bool BattlePause_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40119;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BattlePause_Req, (Nettention.Proud.RmiID)40119);
		}
		/// <summary>
		/// Array form of 40119, the bare ID payload.
		/// </summary>
		public bool BattlePause_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40119;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_BattlePause_Req, (Nettention.Proud.RmiID)40119);
		}
		/// <summary>
		/// Call 40120 has no arguments.
		/// </summary>
		public bool PostAlarm_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40120;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PostAlarm_Req, (Nettention.Proud.RmiID)40120);
		}
		/// <summary>
		/// Array form of 40120, the ID-only message.
		/// </summary>
		public bool PostAlarm_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40120;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_PostAlarm_Req, (Nettention.Proud.RmiID)40120);
		}
		/// <summary>
		/// Call 40121 writes SkillSlotID then SkillType as bytes, the same layout as 40021, so only
		/// the ID separates the two.
		/// </summary>
		public bool TutorialSkillOptionJoin_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40121;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_TutorialSkillOptionJoin_Req, (Nettention.Proud.RmiID)40121);
		}
		/// <summary>
		/// Array form of 40121, same two bytes in order.
		/// </summary>
		public bool TutorialSkillOptionJoin_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte SkillSlotID, byte SkillType)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40121;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , SkillSlotID );
			Nettention.Proud.Marshaler.Write( __msg , SkillType );
			return RmiSend(remotes, rmiContext, __msg, RmiName_TutorialSkillOptionJoin_Req, (Nettention.Proud.RmiID)40121);
		}
		/// <summary>
		/// Call 40122 sends only its ID.
		/// </summary>
		public bool GetEventDataList_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40122;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetEventDataList_Req, (Nettention.Proud.RmiID)40122);
		}
		/// <summary>
		/// Array form of 40122 with the bare ID payload.
		/// </summary>
		public bool GetEventDataList_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40122;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetEventDataList_Req, (Nettention.Proud.RmiID)40122);
		}
		/// <summary>
		/// Call 40123 carries no arguments.
		/// </summary>
		public bool SingleGameStartReady_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40123;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SingleGameStartReady_Req, (Nettention.Proud.RmiID)40123);
		}
		/// <summary>
		/// Array form of 40123, the ID-only message.
		/// </summary>
		public bool SingleGameStartReady_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40123;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SingleGameStartReady_Req, (Nettention.Proud.RmiID)40123);
		}
		/// <summary>
		/// Call 40124 sends nothing after RmiID 40124; it differs from 40123 only by that number.
		/// </summary>
		public bool SingleGameStartReadyCancel_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40124;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SingleGameStartReadyCancel_Req, (Nettention.Proud.RmiID)40124);
		}
		/// <summary>
		/// Array form of 40124 with the ID-only payload.
		/// </summary>
		public bool SingleGameStartReadyCancel_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40124;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_SingleGameStartReadyCancel_Req, (Nettention.Proud.RmiID)40124);
		}
		/// <summary>
		/// Call 40125 has no arguments.
		/// </summary>
		public bool GetCashDiscountInfo_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40125;
			__msg.Write( __rmiID );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GetCashDiscountInfo_Req, (Nettention.Proud.RmiID)40125);
		}
		/// <summary>
		/// Array form of 40125, the bare ID message.
		/// </summary>
		public bool GetCashDiscountInfo_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40125;
			__msg.Write( __rmiID );
			return RmiSend(remotes, rmiContext, __msg, RmiName_GetCashDiscountInfo_Req, (Nettention.Proud.RmiID)40125);
		}
		/// <summary>
		/// Call 40126 writes one byte slotindex, the same layout as DeleteCharacter_Req, so the IDs
		/// 40126 and 40003 are all that separate the two.
		/// </summary>
		public bool RestoreDelChar_Req( Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slotindex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40126;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , slotindex );
			Nettention.Proud.HostID[] __remotes=new Nettention.Proud.HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_RestoreDelChar_Req, (Nettention.Proud.RmiID)40126);
		}
		/// <summary>
		/// Array form of 40126 with the single byte slotindex.
		/// </summary>
		public bool RestoreDelChar_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte slotindex)
		{
			Nettention.Proud.Message __msg=new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID=(Nettention.Proud.RmiID)40126;
			__msg.Write( __rmiID );
			Nettention.Proud.Marshaler.Write( __msg , slotindex );
			return RmiSend(remotes, rmiContext, __msg, RmiName_RestoreDelChar_Req, (Nettention.Proud.RmiID)40126);
		}
		/// <summary>
		/// Returns Common.RmiIDList as this proxy's ID set; the methods above do not read that list
		/// but write their own literal IDs 40001–40126, so adding or renumbering a call here leaves
		/// the returned list as it is.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList()  {	return Common.RmiIDList;   }
	}

} // namespace 
