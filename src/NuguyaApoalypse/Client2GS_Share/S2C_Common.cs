/*
 * Defines a fixed table of numeric message identifiers for the Nettention.Proud RMI layer: one
 * named constant per message, numbered consecutively from 41001 to 41143 with no gaps or repeats.
 * The class also gathers every constant into a single static array, kept in declaration order. The
 * numbers are the only contract here. Code elsewhere can refer to a message by name through the
 * constants, or walk the whole set through the array. Nothing in the file computes or changes a
 * value at run time; the array is filled once when the class is first initialised.
 */
using Nettention.Proud;
 
namespace Client2GS_S2C
{
    /// <summary>
    /// Holds only constants and one static array, with no instance state. The class is never
    /// instantiated for its data, and each member is reached through the type name. The rule kept
    /// throughout is that the nth constant in declaration order has the value 41000 + n.
    /// </summary>
    public class Common
    {
		/// <summary>
		/// A const field may only have a built-in or enum type, so RmiID is an enum here and each
		/// cast just gives the integer that enum type. Because const values are copied into any
		/// assembly compiled against them, changing one of these numbers only takes effect after
		/// those callers are rebuilt as well.
		/// </summary>
		public const RmiID AddCharacter_Ack = (RmiID)41001;
		public const RmiID GetMyCharacterList_Ack = (RmiID)41002;
		public const RmiID DeleteCharacter_Ack = (RmiID)41003;
		public const RmiID SelectCharacter_Ack = (RmiID)41004;
		public const RmiID GetMyJoinChannel_Info = (RmiID)41005;
		public const RmiID ChannelUserList_Ack = (RmiID)41006;
		public const RmiID ChannelChat_Ack = (RmiID)41007;
		public const RmiID PartyInvite_Que = (RmiID)41008;
		public const RmiID PartyJoinUserResult = (RmiID)41009;
		public const RmiID PartyUserLeave = (RmiID)41010;
		public const RmiID PartyKill = (RmiID)41011;
		public const RmiID PartyMemberBusy = (RmiID)41012;
		public const RmiID PartyManyInvite = (RmiID)41013;
		public const RmiID PartyBanUser_Ack = (RmiID)41014;
		public const RmiID PartyInvite_TimeOut = (RmiID)41015;
		public const RmiID PartyQuit_Ack = (RmiID)41016;
		public const RmiID GameStart_Ack = (RmiID)41017;
		public const RmiID BattleError = (RmiID)41018;
		public const RmiID SkillUp_Ack = (RmiID)41019;
		public const RmiID SkillSlotChange_Ack = (RmiID)41020;
		public const RmiID DisConnectGameServer = (RmiID)41021;
		public const RmiID GameEnd_Ack = (RmiID)41022;
		public const RmiID Battle_SellItem_Ack = (RmiID)41023;
		public const RmiID AcquireItem_Ack = (RmiID)41024;
		public const RmiID Battle_End_Ack = (RmiID)41025;
		public const RmiID QuestComplate_Ack = (RmiID)41026;
		public const RmiID QuestList_Ack = (RmiID)41027;
		public const RmiID SkillOptionJoin_Ack = (RmiID)41028;
		public const RmiID SkillList_Ack = (RmiID)41029;
		public const RmiID UserDataLoadComplate_Ack = (RmiID)41030;
		/// <summary>
		/// Worked example of the numbering rule: InvenItem_Ack is the 31st constant declared, so
		/// its value is 41000 + 31 = 41031. Inserting a new constant mid-list without renumbering
		/// would break this pattern.
		/// </summary>
		public const RmiID InvenItem_Ack = (RmiID)41031;
		public const RmiID StorageItem_Ack = (RmiID)41032;
		public const RmiID ItemEquip_Ack = (RmiID)41033;
		public const RmiID SellItem_Ack = (RmiID)41034;
		public const RmiID InvenPosChange_Ack = (RmiID)41035;
		public const RmiID AttachSocketJewel_Ack = (RmiID)41036;
		public const RmiID ItemBuildUp_Ack = (RmiID)41037;
		public const RmiID SkillOptionReflash_Ack = (RmiID)41038;
		public const RmiID CharInfo_Ack = (RmiID)41039;
		public const RmiID ItemLevelDown_Ack = (RmiID)41040;
		public const RmiID BuyShopItem_Ack = (RmiID)41041;
		public const RmiID SellShopItem_Ack = (RmiID)41042;
		public const RmiID PickItem_Ack = (RmiID)41043;
		public const RmiID ChannelInfo_Ack = (RmiID)41044;
		public const RmiID ChannelJoin_Ack = (RmiID)41045;
		public const RmiID RunningQuestInfo_Ack = (RmiID)41046;
		public const RmiID MakeItem_Ack = (RmiID)41047;
		public const RmiID PartyChat_Ack = (RmiID)41048;
		public const RmiID WisperChat_Ack = (RmiID)41049;
		/// <summary>
		/// WisperChat_Ack and WisperChat_Error are separate IDs, 41049 and 41050, each with its own
		/// number. Any dispatch keyed on these values must handle both, because nothing in this
		/// class links one to the other.
		/// </summary>
		public const RmiID WisperChat_Error = (RmiID)41050;
		public const RmiID FriendInvite_Req = (RmiID)41051;
		public const RmiID AddFriend_Ack = (RmiID)41052;
		public const RmiID AcceptFriend_Ack = (RmiID)41053;
		public const RmiID ItemUnEquip_Ack = (RmiID)41054;
		public const RmiID FriendList_Ack = (RmiID)41055;
		public const RmiID RemoveFriend_Ack = (RmiID)41056;
		public const RmiID InitItemCube_Req = (RmiID)41057;
		public const RmiID RollCube_Ack = (RmiID)41058;
		public const RmiID TakeCubeItem_Ack = (RmiID)41059;
		public const RmiID SkillOptionReset_Ack = (RmiID)41060;
		public const RmiID ItemTradeInvite_Req = (RmiID)41061;
		public const RmiID ItemTrade_Ack = (RmiID)41062;
		public const RmiID RegTradeItem_Ack = (RmiID)41063;
		public const RmiID TradeOK_Ack = (RmiID)41064;
		public const RmiID TradeReset_Ack = (RmiID)41065;
		public const RmiID TradeCancel_Ack = (RmiID)41066;
		public const RmiID UserSearch_Ack = (RmiID)41067;
		public const RmiID PostSend_Ack = (RmiID)41068;
		public const RmiID MyPostList_Ack = (RmiID)41069;
		public const RmiID PostAlarm = (RmiID)41070;
		public const RmiID PostDel_Ack = (RmiID)41071;
		public const RmiID PostTake_Ack = (RmiID)41072;
		public const RmiID TradeOK_Check = (RmiID)41073;
		/// <summary>
		/// Notice, like PostAlarm and ServerIsBusy, has no suffix, unlike most names here. The
		/// numbering ignores naming: it follows straight on from 41073 to 41074, so suffixes carry
		/// no meaning for the value.
		/// </summary>
		public const RmiID Notice = (RmiID)41074;
		public const RmiID Battle_SellAllItem_Ack = (RmiID)41075;
		public const RmiID ServerIsBusy = (RmiID)41076;
		public const RmiID MainQuestList_Ack = (RmiID)41077;
		public const RmiID MainQuestComplate_Ack = (RmiID)41078;
		public const RmiID GetComplateQuest_Ack = (RmiID)41079;
		public const RmiID ComplateQuestAlarm = (RmiID)41080;
		public const RmiID ClearTutorialList_Ack = (RmiID)41081;
		public const RmiID PartyMemberList_Ack = (RmiID)41082;
		public const RmiID ResetJewel_Ack = (RmiID)41083;
		public const RmiID BuyBag_Ack = (RmiID)41084;
		public const RmiID PartyCreate_Ack = (RmiID)41085;
		public const RmiID PartyList_Ack = (RmiID)41086;
		public const RmiID PartyJoin_Ack = (RmiID)41087;
		public const RmiID PartyJoin_Noti = (RmiID)41088;
		public const RmiID PartySearch_Req = (RmiID)41089;
		public const RmiID PartyReady_Ack = (RmiID)41090;
		public const RmiID PartyReady_Noti = (RmiID)41091;
		public const RmiID MyPartyInfo_Ack = (RmiID)41092;
		public const RmiID UserSearchDetailInfo_Ack = (RmiID)41093;
		public const RmiID PartyOwnerChange_Ack = (RmiID)41094;
		public const RmiID PartyOwnerChange_Noti = (RmiID)41095;
		public const RmiID PartyDataChange_Ack = (RmiID)41096;
		public const RmiID PartyDataChange_Noti = (RmiID)41097;
		public const RmiID FreeZoneCreate_Ack = (RmiID)41098;
		public const RmiID FreeZoneJoin_Ack = (RmiID)41099;
		public const RmiID FreeZoneJoin_Noti = (RmiID)41100;
		public const RmiID FreeZoneList_Ack = (RmiID)41101;
		public const RmiID ClearList_Ack = (RmiID)41102;
		public const RmiID AgreeReceipt_Ack = (RmiID)41103;
		public const RmiID AgreeReceiptForBuyCash_Ack = (RmiID)41104;
		public const RmiID RalratiaGift_Ack = (RmiID)41105;
		public const RmiID DailyQuestList_Ack = (RmiID)41106;
		public const RmiID DailyQuestComplate_Ack = (RmiID)41107;
		public const RmiID BreakItem_Ack = (RmiID)41108;
		public const RmiID LootBoxItem_Ack = (RmiID)41109;
		public const RmiID CanPlayFreeEpicGame_Ack = (RmiID)41110;
		public const RmiID CanTakeStarGift_Ack = (RmiID)41111;
		public const RmiID GiveTakeStarGift_Ack = (RmiID)41112;
		public const RmiID CouponGift_Ack = (RmiID)41113;
		public const RmiID GetDCShopInfo_Ack = (RmiID)41114;
		public const RmiID GetMyRankInfo_Ack = (RmiID)41115;
		public const RmiID GetRankInfoByRanking_Ack = (RmiID)41116;
		public const RmiID GetOtherRankInfo_Ack = (RmiID)41117;
		public const RmiID MatchingJoin_Ack = (RmiID)41118;
		public const RmiID MatchingLeave_Ack = (RmiID)41119;
		public const RmiID PVPGameRematch_Noti = (RmiID)41120;
		/// <summary>
		/// PVPGameStart_Noti (41121) and PVPGameStart_Ack (41122) share a name stem but are
		/// unrelated as values. Code that matches on the numbers treats them as two distinct
		/// messages.
		/// </summary>
		public const RmiID PVPGameStart_Noti = (RmiID)41121;
		public const RmiID PVPGameStart_Ack = (RmiID)41122;
		public const RmiID UseLobbyItem_Ack = (RmiID)41123;
		public const RmiID PVPGameEnd_Noti = (RmiID)41124;
		public const RmiID GetClearMapForPartyCountInfo_Ack = (RmiID)41125;
		public const RmiID GetDailyEventInfo_Ack = (RmiID)41126;
		public const RmiID DailyEventBenefit_Ack = (RmiID)41127;
		public const RmiID SellShopAllItem_Ack = (RmiID)41128;
		public const RmiID TutorialGameStart_Error = (RmiID)41129;
		public const RmiID TutorialUseItem_Error = (RmiID)41130;
		public const RmiID ShowDCPackage_Ack = (RmiID)41131;
		public const RmiID ConvertAccountGuestToReal_Ack = (RmiID)41132;
		public const RmiID ReleaseUser_Ack = (RmiID)41133;
		public const RmiID AlreadyConnectingUser_Noti = (RmiID)41134;
		public const RmiID BattlePause_Ack = (RmiID)41135;
		/// <summary>
		/// The values stay strictly increasing all the way to the end. For example,
		/// PvPMemberLeave_Noti is the 136th constant, so it is 41136, and its neighbours are
		/// exactly one less and one more.
		/// </summary>
		public const RmiID PvPMemberLeave_Noti = (RmiID)41136;
		public const RmiID PartyGameStartInvenError_Noti = (RmiID)41137;
		public const RmiID TutorialSkillOption_Error = (RmiID)41138;
		public const RmiID GetEventDataList_Ack = (RmiID)41139;
		public const RmiID SingleGameStartReady_Ack = (RmiID)41140;
		public const RmiID SingleGameStartReadyCancel_Ack = (RmiID)41141;
		public const RmiID GetCashDiscountInfo_Ack = (RmiID)41142;
		/// <summary>
		/// This is the highest value in the table. A new constant added after it would take 41144
		/// to keep the run gapless, and it must also be added to RmiIDList below, since that array
		/// is written out by hand and is not built by scanning the class.
		/// </summary>
		public const RmiID RestoreDelChar_Ack = (RmiID)41143;
 

        /// <summary>
        /// Lists every constant above in declaration order, so RmiIDList[i] holds 41001 + i. For
        /// example, RmiIDList[0] is 41001 and RmiIDList[142] is 41143, giving a length of 143. The
        /// initializer copies the enum values, not references to the fields, so a constant left out
        /// of this list is simply missing from it. Because the field is static, the array is
        /// created once per application domain when the class is first initialised. A public static
        /// array with no readonly modifier can still be reassigned or have its elements overwritten
        /// by any caller.
        /// </summary>
        public static RmiID[] RmiIDList = 
        {
			AddCharacter_Ack,
			GetMyCharacterList_Ack,
			DeleteCharacter_Ack,
			SelectCharacter_Ack,
			GetMyJoinChannel_Info,
			ChannelUserList_Ack,
			ChannelChat_Ack,
			PartyInvite_Que,
			PartyJoinUserResult,
			PartyUserLeave,
			PartyKill,
			PartyMemberBusy,
			PartyManyInvite,
			PartyBanUser_Ack,
			PartyInvite_TimeOut,
			PartyQuit_Ack,
			GameStart_Ack,
			BattleError,
			SkillUp_Ack,
			SkillSlotChange_Ack,
			DisConnectGameServer,
			GameEnd_Ack,
			Battle_SellItem_Ack,
			AcquireItem_Ack,
			Battle_End_Ack,
			QuestComplate_Ack,
			QuestList_Ack,
			SkillOptionJoin_Ack,
			SkillList_Ack,
			UserDataLoadComplate_Ack,
			InvenItem_Ack,
			StorageItem_Ack,
			ItemEquip_Ack,
			SellItem_Ack,
			InvenPosChange_Ack,
			AttachSocketJewel_Ack,
			ItemBuildUp_Ack,
			SkillOptionReflash_Ack,
			CharInfo_Ack,
			ItemLevelDown_Ack,
			BuyShopItem_Ack,
			SellShopItem_Ack,
			PickItem_Ack,
			ChannelInfo_Ack,
			ChannelJoin_Ack,
			RunningQuestInfo_Ack,
			MakeItem_Ack,
			PartyChat_Ack,
			WisperChat_Ack,
			WisperChat_Error,
			FriendInvite_Req,
			AddFriend_Ack,
			AcceptFriend_Ack,
			ItemUnEquip_Ack,
			FriendList_Ack,
			RemoveFriend_Ack,
			InitItemCube_Req,
			RollCube_Ack,
			TakeCubeItem_Ack,
			SkillOptionReset_Ack,
			ItemTradeInvite_Req,
			ItemTrade_Ack,
			RegTradeItem_Ack,
			TradeOK_Ack,
			TradeReset_Ack,
			TradeCancel_Ack,
			UserSearch_Ack,
			PostSend_Ack,
			MyPostList_Ack,
			PostAlarm,
			PostDel_Ack,
			PostTake_Ack,
			TradeOK_Check,
			Notice,
			Battle_SellAllItem_Ack,
			ServerIsBusy,
			MainQuestList_Ack,
			MainQuestComplate_Ack,
			GetComplateQuest_Ack,
			ComplateQuestAlarm,
			ClearTutorialList_Ack,
			PartyMemberList_Ack,
			ResetJewel_Ack,
			BuyBag_Ack,
			PartyCreate_Ack,
			PartyList_Ack,
			PartyJoin_Ack,
			PartyJoin_Noti,
			PartySearch_Req,
			PartyReady_Ack,
			PartyReady_Noti,
			MyPartyInfo_Ack,
			UserSearchDetailInfo_Ack,
			PartyOwnerChange_Ack,
			PartyOwnerChange_Noti,
			PartyDataChange_Ack,
			PartyDataChange_Noti,
			FreeZoneCreate_Ack,
			FreeZoneJoin_Ack,
			FreeZoneJoin_Noti,
			FreeZoneList_Ack,
			ClearList_Ack,
			AgreeReceipt_Ack,
			AgreeReceiptForBuyCash_Ack,
			RalratiaGift_Ack,
			DailyQuestList_Ack,
			DailyQuestComplate_Ack,
			BreakItem_Ack,
			LootBoxItem_Ack,
			CanPlayFreeEpicGame_Ack,
			CanTakeStarGift_Ack,
			GiveTakeStarGift_Ack,
			CouponGift_Ack,
			GetDCShopInfo_Ack,
			GetMyRankInfo_Ack,
			GetRankInfoByRanking_Ack,
			GetOtherRankInfo_Ack,
			MatchingJoin_Ack,
			MatchingLeave_Ack,
			PVPGameRematch_Noti,
			PVPGameStart_Noti,
			PVPGameStart_Ack,
			UseLobbyItem_Ack,
			PVPGameEnd_Noti,
			GetClearMapForPartyCountInfo_Ack,
			GetDailyEventInfo_Ack,
			DailyEventBenefit_Ack,
			SellShopAllItem_Ack,
			TutorialGameStart_Error,
			TutorialUseItem_Error,
			ShowDCPackage_Ack,
			ConvertAccountGuestToReal_Ack,
			ReleaseUser_Ack,
			AlreadyConnectingUser_Noti,
			BattlePause_Ack,
			PvPMemberLeave_Noti,
			PartyGameStartInvenError_Noti,
			TutorialSkillOption_Error,
			GetEventDataList_Ack,
			SingleGameStartReady_Ack,
			SingleGameStartReadyCancel_Ack,
			GetCashDiscountInfo_Ack,
			RestoreDelChar_Ack,	
        };
	};
}
