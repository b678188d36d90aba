/*
 * Declares the server-to-client message surface of a Nettention.Proud RMI stub in three parallel
 * lists: a constant name string per message, a static handler field per message, and a private
 * delegate type per message that fixes its parameters. The lists follow one naming pattern, a
 * constant RmiName_X, a field onX and a type XDelegate, so adding a message means adding all three
 * together. Each delegate starts with the RmiContext, followed by that message's payload in a
 * fixed order. Because the handler fields are static, whatever is stored in one is shared by all
 * Stub instances in the process. Stub is partial and derives from RmiStub, so these members join
 * the rest of the class at compile time.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace Client2GS_S2C
{	
	// S2C RMI 호출자 클래스.
	public partial class Stub : RmiStub
	{			
		// RMI 함수의 이름
		const string RmiName_AddCharacter_Ack = "AddCharacter_Ack";	
		/// <summary>
		/// An extra constant that repeats the AddCharacter_Ack text exactly, so RmiName_First and
		/// RmiName_AddCharacter_Ack compare equal; editing the quoted text of one without the other
		/// breaks that equality, and a new message added ahead of AddCharacter_Ack would leave this
		/// name pointing at the old one.
		/// </summary>
		const string RmiName_First = "AddCharacter_Ack";
		/// <summary>
		/// Each RmiName constant is a private compile-time string, so renaming the identifier only
		/// touches references inside Stub, while editing the quoted text changes the value every
		/// one of those references sees.
		/// </summary>
		const string RmiName_GetMyCharacterList_Ack = "GetMyCharacterList_Ack";	
		const string RmiName_DeleteCharacter_Ack = "DeleteCharacter_Ack";	
		const string RmiName_SelectCharacter_Ack = "SelectCharacter_Ack";	
		const string RmiName_GetMyJoinChannel_Info = "GetMyJoinChannel_Info";	
		const string RmiName_ChannelUserList_Ack = "ChannelUserList_Ack";	
		const string RmiName_ChannelChat_Ack = "ChannelChat_Ack";	
		/// <summary>
		/// Suffixes in these names vary (_Ack, _Noti, _Req, _Error, _Que, or none at all); they are
		/// only part of the string text, and nothing in this class treats one suffix differently
		/// from another.
		/// </summary>
		const string RmiName_PartyInvite_Que = "PartyInvite_Que";
		const string RmiName_PartyJoinUserResult = "PartyJoinUserResult";//초대한 사람이 들어옴
		const string RmiName_PartyUserLeave = "PartyUserLeave";//유저 나감,자신이 나감
		const string RmiName_PartyKill = "PartyKill";//파티 종료, 강퇴
		const string RmiName_PartyMemberBusy = "PartyMemberBusy";//파티 초대 시 유저가 바쁨
		const string RmiName_PartyManyInvite = "PartyManyInvite";
		const string RmiName_PartyBanUser_Ack = "PartyBanUser_Ack";//파티장이 강퇴시킴
		const string RmiName_PartyInvite_TimeOut = "PartyInvite_TimeOut";//초대 시간 만료
		const string RmiName_PartyQuit_Ack = "PartyQuit_Ack";
		/// <summary>
		/// The string values are case-sensitive under ordinary string comparison, so
		/// "GameStart_Ack" and a differently cased spelling are distinct values.
		/// </summary>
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
		const string RmiName_TradeOK_Check = "TradeOK_Check";	//서버가 거래 확인 전 체크
		const string RmiName_Notice = "Notice";	//Gm
		const string RmiName_Battle_SellAllItem_Ack = "Battle_SellAllItem_Ack";	
		/// <summary>
		/// A name with no matching payload: its delegate further down takes only the RmiContext.
		/// </summary>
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
        /// <summary>
        /// Indented with spaces where neighbouring lines use tabs; C# ignores the difference, and
        /// the constant behaves like the others.
        /// </summary>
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
		/// The last constant; its field onRestoreDelChar_Ack and type RestoreDelChar_AckDelegate
		/// close the other two lists in the same position.
		/// </summary>
		const string RmiName_RestoreDelChar_Ack = "RestoreDelChar_Ack";
		
		
		/// <summary>
		/// Static fields whose delegate types come from Nettention.Proud rather than from this
		/// class. The explicit null is the same value a static field gets without an initializer,
		/// so both start empty, and because they are static a single assignment is seen by every
		/// Stub instance.
		/// </summary>
		private static AfterRmiInvocationDelegate afterRmiInvocation = null;
		private static BeforeRmiInvocationDelegate beforeRmiInvocation = null;
		
		/// <summary>
		/// Handler slot for AddCharacter_Ack, typed with the nested AddCharacter_AckDelegate
		/// declared below. Like the fields after it, it has no initializer and holds null until
		/// assigned; invoking a null delegate directly throws NullReferenceException, so a call
		/// through one of these fields needs a null test or ?.Invoke.
		/// </summary>
		private static AddCharacter_AckDelegate onAddCharacter_Ack;
		/// <summary>
		/// Every field in this block is private static. A field cannot be more accessible than its
		/// type, and the nested delegate types below carry no modifier and are therefore private,
		/// so opening a field to other classes also means widening the accessibility of its
		/// delegate type.
		/// </summary>
		private static GetMyCharacterList_AckDelegate onGetMyCharacterList_Ack;
		private static DeleteCharacter_AckDelegate onDeleteCharacter_Ack;
		private static SelectCharacter_AckDelegate onSelectCharacter_Ack;
		private static GetMyJoinChannel_InfoDelegate onGetMyJoinChannel_Info;
		private static ChannelUserList_AckDelegate onChannelUserList_Ack;
		private static ChannelChat_AckDelegate onChannelChat_Ack;
		private static PartyInvite_QueDelegate onPartyInvite_Que;
		private static PartyJoinUserResultDelegate onPartyJoinUserResult;
		private static PartyUserLeaveDelegate onPartyUserLeave;
		private static PartyKillDelegate onPartyKill;
		private static PartyMemberBusyDelegate onPartyMemberBusy;
		private static PartyManyInviteDelegate onPartyManyInvite;
		private static PartyBanUser_AckDelegate onPartyBanUser_Ack;
		private static PartyInvite_TimeOutDelegate onPartyInvite_TimeOut;
		private static PartyQuit_AckDelegate onPartyQuit_Ack;
		private static GameStart_AckDelegate onGameStart_Ack;
		private static BattleErrorDelegate onBattleError;
		private static SkillUp_AckDelegate onSkillUp_Ack;
		private static SkillSlotChange_AckDelegate onSkillSlotChange_Ack;
		/// <summary>
		/// Its delegate takes only the RmiContext, so a handler stored here receives no payload
		/// beyond the context.
		/// </summary>
		private static DisConnectGameServerDelegate onDisConnectGameServer;
		private static GameEnd_AckDelegate onGameEnd_Ack;
		private static Battle_SellItem_AckDelegate onBattle_SellItem_Ack;
		private static AcquireItem_AckDelegate onAcquireItem_Ack;
		private static Battle_End_AckDelegate onBattle_End_Ack;
		private static QuestComplate_AckDelegate onQuestComplate_Ack;
		private static QuestList_AckDelegate onQuestList_Ack;
		private static SkillOptionJoin_AckDelegate onSkillOptionJoin_Ack;
		private static SkillList_AckDelegate onSkillList_Ack;
		private static UserDataLoadComplate_AckDelegate onUserDataLoadComplate_Ack;
		private static InvenItem_AckDelegate onInvenItem_Ack;
		private static StorageItem_AckDelegate onStorageItem_Ack;
		private static ItemEquip_AckDelegate onItemEquip_Ack;
		private static SellItem_AckDelegate onSellItem_Ack;
		private static InvenPosChange_AckDelegate onInvenPosChange_Ack;
		private static AttachSocketJewel_AckDelegate onAttachSocketJewel_Ack;
		private static ItemBuildUp_AckDelegate onItemBuildUp_Ack;
		private static SkillOptionReflash_AckDelegate onSkillOptionReflash_Ack;
		private static CharInfo_AckDelegate onCharInfo_Ack;
		private static ItemLevelDown_AckDelegate onItemLevelDown_Ack;
		private static BuyShopItem_AckDelegate onBuyShopItem_Ack;
		private static SellShopItem_AckDelegate onSellShopItem_Ack;
		private static PickItem_AckDelegate onPickItem_Ack;
		private static ChannelInfo_AckDelegate onChannelInfo_Ack;
		private static ChannelJoin_AckDelegate onChannelJoin_Ack;
		private static RunningQuestInfo_AckDelegate onRunningQuestInfo_Ack;
		private static MakeItem_AckDelegate onMakeItem_Ack;
		private static PartyChat_AckDelegate onPartyChat_Ack;
		private static WisperChat_AckDelegate onWisperChat_Ack;
		private static WisperChat_ErrorDelegate onWisperChat_Error;
		private static FriendInvite_ReqDelegate onFriendInvite_Req;
		private static AddFriend_AckDelegate onAddFriend_Ack;
		private static AcceptFriend_AckDelegate onAcceptFriend_Ack;
		private static ItemUnEquip_AckDelegate onItemUnEquip_Ack;
		private static FriendList_AckDelegate onFriendList_Ack;
		private static RemoveFriend_AckDelegate onRemoveFriend_Ack;
		private static InitItemCube_ReqDelegate onInitItemCube_Req;
		private static RollCube_AckDelegate onRollCube_Ack;
		private static TakeCubeItem_AckDelegate onTakeCubeItem_Ack;
		private static SkillOptionReset_AckDelegate onSkillOptionReset_Ack;
		private static ItemTradeInvite_ReqDelegate onItemTradeInvite_Req;
		private static ItemTrade_AckDelegate onItemTrade_Ack;
		private static RegTradeItem_AckDelegate onRegTradeItem_Ack;
		private static TradeOK_AckDelegate onTradeOK_Ack;
		private static TradeReset_AckDelegate onTradeReset_Ack;
		private static TradeCancel_AckDelegate onTradeCancel_Ack;
		private static UserSearch_AckDelegate onUserSearch_Ack;
		private static PostSend_AckDelegate onPostSend_Ack;
		private static MyPostList_AckDelegate onMyPostList_Ack;
		/// <summary>
		/// Another slot whose delegate carries nothing but the RmiContext.
		/// </summary>
		private static PostAlarmDelegate onPostAlarm;
		private static PostDel_AckDelegate onPostDel_Ack;
		private static PostTake_AckDelegate onPostTake_Ack;
		private static TradeOK_CheckDelegate onTradeOK_Check;
		private static NoticeDelegate onNotice;
		private static Battle_SellAllItem_AckDelegate onBattle_SellAllItem_Ack;
		/// <summary>
		/// Also context-only; the fields for MainQuestComplate_Ack, DailyQuestComplate_Ack,
		/// PVPGameRematch_Noti, the Tutorial error messages and AlreadyConnectingUser_Noti share
		/// that shape.
		/// </summary>
		private static ServerIsBusyDelegate onServerIsBusy;
		private static MainQuestList_AckDelegate onMainQuestList_Ack;
		private static MainQuestComplate_AckDelegate onMainQuestComplate_Ack;
		private static GetComplateQuest_AckDelegate onGetComplateQuest_Ack;
		private static ComplateQuestAlarmDelegate onComplateQuestAlarm;
		private static ClearTutorialList_AckDelegate onClearTutorialList_Ack;
		private static PartyMemberList_AckDelegate onPartyMemberList_Ack;
		private static ResetJewel_AckDelegate onResetJewel_Ack;
		private static BuyBag_AckDelegate onBuyBag_Ack;
		private static PartyCreate_AckDelegate onPartyCreate_Ack;
		private static PartyList_AckDelegate onPartyList_Ack;
		private static PartyJoin_AckDelegate onPartyJoin_Ack;
		private static PartyJoin_NotiDelegate onPartyJoin_Noti;
		private static PartySearch_ReqDelegate onPartySearch_Req;
		private static PartyReady_AckDelegate onPartyReady_Ack;
		private static PartyReady_NotiDelegate onPartyReady_Noti;
		private static MyPartyInfo_AckDelegate onMyPartyInfo_Ack;
		private static UserSearchDetailInfo_AckDelegate onUserSearchDetailInfo_Ack;
		private static PartyOwnerChange_AckDelegate onPartyOwnerChange_Ack;
		private static PartyOwnerChange_NotiDelegate onPartyOwnerChange_Noti;
		private static PartyDataChange_AckDelegate onPartyDataChange_Ack;
		private static PartyDataChange_NotiDelegate onPartyDataChange_Noti;
		private static FreeZoneCreate_AckDelegate onFreeZoneCreate_Ack;
		private static FreeZoneJoin_AckDelegate onFreeZoneJoin_Ack;
		private static FreeZoneJoin_NotiDelegate onFreeZoneJoin_Noti;
		private static FreeZoneList_AckDelegate onFreeZoneList_Ack;
		private static ClearList_AckDelegate onClearList_Ack;
		private static AgreeReceipt_AckDelegate onAgreeReceipt_Ack;
		private static AgreeReceiptForBuyCash_AckDelegate onAgreeReceiptForBuyCash_Ack;
		private static RalratiaGift_AckDelegate onRalratiaGift_Ack;
		private static DailyQuestList_AckDelegate onDailyQuestList_Ack;
		private static DailyQuestComplate_AckDelegate onDailyQuestComplate_Ack;
		private static BreakItem_AckDelegate onBreakItem_Ack;
		private static LootBoxItem_AckDelegate onLootBoxItem_Ack;
		private static CanPlayFreeEpicGame_AckDelegate onCanPlayFreeEpicGame_Ack;
		private static CanTakeStarGift_AckDelegate onCanTakeStarGift_Ack;
		private static GiveTakeStarGift_AckDelegate onGiveTakeStarGift_Ack;
		private static CouponGift_AckDelegate onCouponGift_Ack;
		private static GetDCShopInfo_AckDelegate onGetDCShopInfo_Ack;
		private static GetMyRankInfo_AckDelegate onGetMyRankInfo_Ack;
		/// <summary>
		/// Its delegate pairs a list of _RankingInfo_ with an Int32 named Offset, unlike the
		/// single-record delegates of the two neighbouring rank fields.
		/// </summary>
		private static GetRankInfoByRanking_AckDelegate onGetRankInfoByRanking_Ack;
		private static GetOtherRankInfo_AckDelegate onGetOtherRankInfo_Ack;
		private static MatchingJoin_AckDelegate onMatchingJoin_Ack;
		private static MatchingLeave_AckDelegate onMatchingLeave_Ack;
		private static PVPGameRematch_NotiDelegate onPVPGameRematch_Noti;
		private static PVPGameStart_NotiDelegate onPVPGameStart_Noti;
		private static PVPGameStart_AckDelegate onPVPGameStart_Ack;
		private static UseLobbyItem_AckDelegate onUseLobbyItem_Ack;
		private static PVPGameEnd_NotiDelegate onPVPGameEnd_Noti;
		private static GetClearMapForPartyCountInfo_AckDelegate onGetClearMapForPartyCountInfo_Ack;
		private static GetDailyEventInfo_AckDelegate onGetDailyEventInfo_Ack;
		private static DailyEventBenefit_AckDelegate onDailyEventBenefit_Ack;
		private static SellShopAllItem_AckDelegate onSellShopAllItem_Ack;
		private static TutorialGameStart_ErrorDelegate onTutorialGameStart_Error;
		private static TutorialUseItem_ErrorDelegate onTutorialUseItem_Error;
		private static ShowDCPackage_AckDelegate onShowDCPackage_Ack;
		private static ConvertAccountGuestToReal_AckDelegate onConvertAccountGuestToReal_Ack;
		private static ReleaseUser_AckDelegate onReleaseUser_Ack;
		private static AlreadyConnectingUser_NotiDelegate onAlreadyConnectingUser_Noti;
		private static BattlePause_AckDelegate onBattlePause_Ack;
		private static PvPMemberLeave_NotiDelegate onPvPMemberLeave_Noti;
		private static PartyGameStartInvenError_NotiDelegate onPartyGameStartInvenError_Noti;
		private static TutorialSkillOption_ErrorDelegate onTutorialSkillOption_Error;
		private static GetEventDataList_AckDelegate onGetEventDataList_Ack;
		private static SingleGameStartReady_AckDelegate onSingleGameStartReady_Ack;
		private static SingleGameStartReadyCancel_AckDelegate onSingleGameStartReadyCancel_Ack;
		private static GetCashDiscountInfo_AckDelegate onGetCashDiscountInfo_Ack;
		/// <summary>
		/// Last handler field; it mirrors the last constant and the last delegate type.
		/// </summary>
		private static RestoreDelChar_AckDelegate onRestoreDelChar_Ack;
		
		// RMI 대리자 목록
		delegate void AddCharacter_AckDelegate( RmiContext rmiContext,_Char_ CharSData );
		
		/// <summary>
		/// A List&lt;_Char_&gt; parameter may arrive with zero elements, so a handler that reads
		/// CharList[0] without checking Count throws ArgumentOutOfRangeException on an empty list.
		/// </summary>
		delegate void GetMyCharacterList_AckDelegate( RmiContext rmiContext,List<_Char_> CharList );
		
		delegate void DeleteCharacter_AckDelegate( RmiContext rmiContext,SYSTEMTIME delTime );
		
		delegate void SelectCharacter_AckDelegate( RmiContext rmiContext,_Char_ CharSData );
		
		delegate void GetMyJoinChannel_InfoDelegate( RmiContext rmiContext,_JoinChannelInfo_ JoinChannelInfo );
		
		/// <summary>
		/// InChannelUserCount is UInt32, so it is never negative but can exceed Int32.MaxValue; an
		/// unchecked cast of 3,000,000,000 to int gives -1,294,967,296, and inside a checked
		/// context the same cast throws OverflowException.
		/// </summary>
		delegate void ChannelUserList_AckDelegate( RmiContext rmiContext,String ExistUserList,UInt32 InChannelUserCount );
		
		/// <summary>
		/// Same parameter list as PartyChat_AckDelegate, yet the two types cannot be assigned to
		/// each other: C# delegate types with identical signatures are still distinct, although one
		/// lambda or method can be converted to either.
		/// </summary>
		delegate void ChannelChat_AckDelegate( RmiContext rmiContext,Int32 CharIndex,String CharName,String Chat );
		
		delegate void PartyInvite_QueDelegate( RmiContext rmiContext,_PartyInfo_ PartyInfoSData,_Char_ CharSData,Int32 Lv );
		
		/// <summary>
		/// Parameters bind by position, so a handler written as (ctx, a, b, c, info) gets
		/// UserIndex, TeamIndex, PositionIndex in that order; swapping two Int32 parameters still
		/// compiles and silently mixes the values.
		/// </summary>
		delegate void PartyJoinUserResultDelegate( RmiContext rmiContext,Int32 UserIndex,Int32 TeamIndex,Int32 PositionIndex,_Char_ UserInfo );
		
		delegate void PartyUserLeaveDelegate( RmiContext rmiContext,Int32 LeaveUserIndex,Int32 OwnerUserIndex );
		
		delegate void PartyKillDelegate( RmiContext rmiContext,Int32 MasterUserIndex );
		
		delegate void PartyMemberBusyDelegate( RmiContext rmiContext,Int32 InviteUserIndex,Int32 errorCode );
		
		delegate void PartyManyInviteDelegate( RmiContext rmiContext,Int32 MasterUserIndex );
		
		delegate void PartyBanUser_AckDelegate( RmiContext rmiContext,Int32 BanUserIndex );
		
		delegate void PartyInvite_TimeOutDelegate( RmiContext rmiContext,Int32 targetUserIndex );
		
		delegate void PartyQuit_AckDelegate( RmiContext rmiContext,Int32 UserIndex );
		
		/// <summary>
		/// Identical shape to PVPGameStart_AckDelegate (Int32 ret plus a _GameServerInfo_), but the
		/// types remain separate and are not interchangeable.
		/// </summary>
		delegate void GameStart_AckDelegate( RmiContext rmiContext,Int32 ret,_GameServerInfo_ GameServer );
		
		delegate void BattleErrorDelegate( RmiContext rmiContext,Int32 Code );
		
		/// <summary>
		/// SkillLev and SkillPoint are Int16, limited to -32,768 through 32,767; an unchecked cast
		/// of 40,000 to short yields -25,536.
		/// </summary>
		delegate void SkillUp_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 SkillID,Int16 SkillLev,Int16 SkillPoint );
		
		delegate void SkillSlotChange_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 ChangIndex,Int32 ChangeSkillID,Int32 CharDataIndex );
		
		delegate void DisConnectGameServerDelegate( RmiContext rmiContext );
		
		/// <summary>
		/// Carries four structured values at once; QuestResult is a list and may have zero entries,
		/// while the other three are single records.
		/// </summary>
		delegate void GameEnd_AckDelegate( RmiContext rmiContext,_CharEndGameInfo_ EndInfo,_StageResult_ StageResult,List<_QuestResult_> QuestResult,_CharBonusInfo_ BonusInfo );
		
		delegate void Battle_SellItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 SellPrice );
		
		delegate void AcquireItem_AckDelegate( RmiContext rmiContext,_Item_ ItemInfo );
		
		/// <summary>
		/// A single Int32 payload, the same shape as BattleErrorDelegate above, though the two
		/// types are separate.
		/// </summary>
		delegate void Battle_End_AckDelegate( RmiContext rmiContext,Int32 EndCode );
		
		delegate void QuestComplate_AckDelegate( RmiContext rmiContext,_QuestData_ complateQuest );
		
		delegate void QuestList_AckDelegate( RmiContext rmiContext,List<Int32> questList );
		
		delegate void SkillOptionJoin_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		/// <summary>
		/// UserSkillList and SkillOptionList arrive as String rather than List, so any element
		/// structure inside them is left to whatever handler parses the text.
		/// </summary>
		delegate void SkillList_AckDelegate( RmiContext rmiContext,String UserSkillList,String SkillOptionList,_OptionData_ BonusData );
		
		delegate void UserDataLoadComplate_AckDelegate( RmiContext rmiContext );
		
		/// <summary>
		/// MaxCount and ItemArray are separate values; nothing in the signature ties
		/// ItemArray.Count to MaxCount, so a handler cannot assume either bounds the other.
		/// </summary>
		delegate void InvenItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 MaxCount,List<_Item_> ItemArray );
		
		delegate void StorageItem_AckDelegate( RmiContext rmiContext,Int32 MaxCount,List<_Item_> StorageItemArray );
		
		/// <summary>
		/// Same parameter list as ItemUnEquip_AckDelegate further down.
		/// </summary>
		delegate void ItemEquip_AckDelegate( RmiContext rmiContext,Int32 ret,_ItemEquipData_ EquipData,_OptionData_ EquipBonusOption );
		
		delegate void SellItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 UpdateGold );
		
		delegate void InvenPosChange_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 DestIndex,Int32 StartPosIndex );
		
		/// <summary>
		/// Six Int32 values sit around a single Int64 ItemGuid; passing the Int64 into an Int32
		/// slot needs an explicit cast, and a lambda that reorders the Int32 parameters still
		/// compiles, so argument order is the only thing keeping values in their places.
		/// </summary>
		delegate void AttachSocketJewel_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 Index,Int64 ItemGuid,Int32 ItemType,Int32 DestSocketIndex,Int32 DestSocketJewelCode,Int32 EquipPart );
		
		delegate void ItemBuildUp_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 BuildUpLv,List<_Item_> DestItemArray,Int32 Gold,Int32 InvenItemCount,Int32 EquipmentInfo,_OptionData_ EquipOption );
		
		delegate void SkillOptionReflash_AckDelegate( RmiContext rmiContext,Int32 ret,String SkillOptionList,_OptionData_ BonusData );
		
		/// <summary>
		/// Gold is Int64 here while UpdateGold and UpdateCoin elsewhere are Int32; moving a value
		/// from here into those needs an explicit cast, and an unchecked cast of 3,000,000,000
		/// gives -1,294,967,296. Potion and ReviveToken are Int16, and LastLocation is a
		/// List&lt;Single&gt; of unfixed length.
		/// </summary>
		delegate void CharInfo_AckDelegate( RmiContext rmiContext,Int32 ret,SYSTEMTIME LoginTime,Int64 Gold,Int32 Cash,Int16 Potion,Int16 ReviveToken,List<Single> LastLocation,Int64 Exp,Int32 PkPoint );
		
		/// <summary>
		/// Carries both an Int32 NowItemType and an Int64 NowItemGuid before a result list that may
		/// be empty; EquipmentInfo and NewOption follow the list, so they bind after it by
		/// position.
		/// </summary>
		delegate void ItemLevelDown_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 NowItemType,Int64 NowItemGuid,Int32 LevelDownItemType,List<_Item_> ResultItemArray,Int32 UpdateCoin,Int32 EquipmentInfo,_OptionData_ NewOption );
		
		/// <summary>
		/// Coin and cash come as two separate Int32 values, UpdateCoin and UpdateCash, plus an
		/// extra ViewCoin after the bought item.
		/// </summary>
		delegate void BuyShopItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 UpdateCoin,Int32 UpdateCash,_Item_ BuyItem,Int32 ViewCoin );
		
		delegate void SellShopItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 UpdateCoin,Int64 SellItemGuid );
		
		delegate void PickItem_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void ChannelInfo_AckDelegate( RmiContext rmiContext,List<ChannelInfo> ChannelList );
		
		delegate void ChannelJoin_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 ChannelIndex );
		
		delegate void RunningQuestInfo_AckDelegate( RmiContext rmiContext,Int32 ret,_RunningQuestInfo_ RQuest );
		
		/// <summary>
		/// The list NewItems comes last, after MakeCount, so a handler cannot rely on MakeCount
		/// equalling NewItems.Count from the signature alone.
		/// </summary>
		delegate void MakeItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 UpdateGold,Int32 MakeCount,Int32 EquipmentInfo,_OptionData_ EquipOption,List<_Item_> NewItems );
		
		delegate void PartyChat_AckDelegate( RmiContext rmiContext,Int32 CharIndex,String CharName,String Chat );
		
		/// <summary>
		/// The Boolean bSendClient travels with both _UserInfo_ records, so one signature serves
		/// both flag values and the handler has to branch on it itself; the trade delegates below
		/// carry the same flag.
		/// </summary>
		delegate void WisperChat_AckDelegate( RmiContext rmiContext,Boolean bSendClient,_UserInfo_ SendUserInfo,_UserInfo_ TargetUserInfo,String Chat );
		
		delegate void WisperChat_ErrorDelegate( RmiContext rmiContext,Int32 ErrorCode );
		
		/// <summary>
		/// Same parameter list as ItemTradeInvite_ReqDelegate.
		/// </summary>
		delegate void FriendInvite_ReqDelegate( RmiContext rmiContext,Int32 CharIndex,_Char_ Data );
		
		delegate void AddFriend_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 TargetCharIndex,Int32 ErrorCode );
		
		/// <summary>
		/// Carries two lists of _Friend_ plus three single records; either list may be empty, and
		/// the two lists are independent values.
		/// </summary>
		delegate void AcceptFriend_AckDelegate( RmiContext rmiContext,Int32 ret,Boolean bSendClient,_Friend_ InvitedUser,List<_Friend_> FriendDataList,_Friend_ TargetUser,List<_Friend_> TargetFriendDataList );
		
		delegate void ItemUnEquip_AckDelegate( RmiContext rmiContext,Int32 ret,_ItemEquipData_ EquipData,_OptionData_ EquipBonusOption );
		
		delegate void FriendList_AckDelegate( RmiContext rmiContext,List<_Friend_> FriendList );
		
		delegate void RemoveFriend_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 TargetCharIndex );
		
		/// <summary>
		/// Every parameter after the context is a primitive: Int32 type, code, level and socket
		/// count around one Int64 ItemGuid.
		/// </summary>
		delegate void InitItemCube_ReqDelegate( RmiContext rmiContext,Int32 ItemType,Int64 ItemGuid,Int32 itemCode,Int32 Level,Int32 SocketCount );
		
		delegate void RollCube_AckDelegate( RmiContext rmiContext,Int32 ret,_CubeRlt_ cubeRlt,_OptionData_ rBonusData,Int32 Gold );
		
		delegate void TakeCubeItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 ItemType,Int64 ItemGuid,Int32 EquipmentInfo,_OptionData_ NewOption,Int32 rLevel,Int32 rSockeCount );
		
		delegate void SkillOptionReset_AckDelegate( RmiContext rmiContext,Int32 ret,String SkillOptionList,_OptionData_ BonusData,Int32 Cash );
		
		delegate void ItemTradeInvite_ReqDelegate( RmiContext rmiContext,Int32 CharIndex,_Char_ Data );
		
		delegate void ItemTrade_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void RegTradeItem_AckDelegate( RmiContext rmiContext,Int32 ret,Boolean bSendClient,Int32 TargetCharIndex,Int32 ItemType,Int64 ItemGuid,Int32 Pos );
		
		delegate void TradeOK_AckDelegate( RmiContext rmiContext,Int32 ret,Boolean bSendClient,Int32 TargetCharIndex,Int32 Index );
		
		/// <summary>
		/// Two Boolean parameters sit next to each other, bSendClient then bTakeItem; swapping them
		/// in a lambda compiles without warning.
		/// </summary>
		delegate void TradeReset_AckDelegate( RmiContext rmiContext,Int32 ret,Boolean bSendClient,Boolean bTakeItem,Int32 TargetCharIndex,Int32 Index,Int64 ItemArray );
		
		delegate void TradeCancel_AckDelegate( RmiContext rmiContext,Boolean bSendClient,Int32 TargetCharIndex );
		
		delegate void UserSearch_AckDelegate( RmiContext rmiContext,Int32 ret,_Char_ targetChar );
		
		delegate void PostSend_AckDelegate( RmiContext rmiContext,Int32 ret,Int64 PostItemGuid,Int32 PostItemType,Boolean bAlarm );
		
		delegate void MyPostList_AckDelegate( RmiContext rmiContext,List<_Post_> PostList );
		
		delegate void PostAlarmDelegate( RmiContext rmiContext );
		
		delegate void PostDel_AckDelegate( RmiContext rmiContext,Int32 ret,Int64 DeletePostIndex );
		
		/// <summary>
		/// The only delegate here using _Item_BillingPost_Item_ for its item parameter, together
		/// with the Int64 DeletePostIndex also used by PostDel_AckDelegate.
		/// </summary>
		delegate void PostTake_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 PostType,_Item_BillingPost_Item_ UpdateItem,Int64 DeletePostIndex );
		
		delegate void TradeOK_CheckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void NoticeDelegate( RmiContext rmiContext,String Text );
		
		delegate void Battle_SellAllItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 SellPrice );
		
		delegate void ServerIsBusyDelegate( RmiContext rmiContext );
		
		/// <summary>
		/// Two counts with no list; DailyQuestList_AckDelegate below carries the same two counts
		/// after a list of DailyQuest.
		/// </summary>
		delegate void MainQuestList_AckDelegate( RmiContext rmiContext,Int32 CompCount,Int32 TotalCount );
		
		delegate void MainQuestComplate_AckDelegate( RmiContext rmiContext );
		
		delegate void GetComplateQuest_AckDelegate( RmiContext rmiContext,Int32 ret,List<_QuestData_> quest );
		
		/// <summary>
		/// Same parameter list as GetComplateQuest_AckDelegate just above.
		/// </summary>
		delegate void ComplateQuestAlarmDelegate( RmiContext rmiContext,Int32 ret,List<_QuestData_> quest );
		
		delegate void ClearTutorialList_AckDelegate( RmiContext rmiContext,List<Int32> ClearStageList );
		
		delegate void PartyMemberList_AckDelegate( RmiContext rmiContext,_TacticsPartyMemberInfo_ PartyMemberInfo );
		
		delegate void ResetJewel_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 Gold,Int32 InvenItemCount );
		
		/// <summary>
		/// addBuyCount is Int16 while cash is Int32; the short range tops out at 32,767.
		/// </summary>
		delegate void BuyBag_AckDelegate( RmiContext rmiContext,Int32 ret,Int16 addBuyCount,Int32 cash );
		
		delegate void PartyCreate_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		/// <summary>
		/// Takes one _PartyInfo_, as do MyPartyInfo_AckDelegate and FreeZoneList_AckDelegate.
		/// </summary>
		delegate void PartyList_AckDelegate( RmiContext rmiContext,_PartyInfo_ PartyInfoSData );
		
		delegate void PartyJoin_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		/// <summary>
		/// Holds the same values as PartyJoinUserResultDelegate in a different order: here the
		/// _Char_ comes second, before TeamIndex and PositionIndex, so a handler written for one
		/// order misreads the other.
		/// </summary>
		delegate void PartyJoin_NotiDelegate( RmiContext rmiContext,Int32 CharIndex,_Char_ CharInfo,Int32 TeamIndex,Int32 PositionIndex );
		
		/// <summary>
		/// Carries a String name alongside three Int32 values; the string may be empty, and nothing
		/// in the signature guarantees a non-null reference.
		/// </summary>
		delegate void PartySearch_ReqDelegate( RmiContext rmiContext,Int32 MasterCharIndex,String MasterCharName,Int32 TargetMapTableIndex,Int32 MyMapTableIndex );
		
		delegate void PartyReady_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 ReadyState );
		
		delegate void PartyReady_NotiDelegate( RmiContext rmiContext,Int32 PartyReadyState,Int32 ReadyState );
		
		delegate void MyPartyInfo_AckDelegate( RmiContext rmiContext,_PartyInfo_ PartyInfoSData );
		
		delegate void UserSearchDetailInfo_AckDelegate( RmiContext rmiContext,Int32 ret,_Char_ targetChar,_User_ targetUserdata );
		
		delegate void PartyOwnerChange_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void PartyOwnerChange_NotiDelegate( RmiContext rmiContext,Int32 OwnerCharIndex );
		
		delegate void PartyDataChange_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void PartyDataChange_NotiDelegate( RmiContext rmiContext,_PartyInfo_ PartyInfo );
		
		delegate void FreeZoneCreate_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void FreeZoneJoin_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		/// <summary>
		/// Same parameter list and order as PartyJoin_NotiDelegate.
		/// </summary>
		delegate void FreeZoneJoin_NotiDelegate( RmiContext rmiContext,Int32 CharIndex,_Char_ CharInfo,Int32 TeamIndex,Int32 PositionIndex );
		
		delegate void FreeZoneList_AckDelegate( RmiContext rmiContext,_PartyInfo_ PartyInfoSData );
		
		delegate void ClearList_AckDelegate( RmiContext rmiContext,List<_ClearData_> ClearList );
		
		delegate void AgreeReceipt_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 cash );
		
		delegate void AgreeReceiptForBuyCash_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void RalratiaGift_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 cash );
		
		/// <summary>
		/// The parameter named List has type List&lt;DailyQuest&gt;; inside a handler that uses the
		/// same name, the identifier refers to the parameter, not the type.
		/// </summary>
		delegate void DailyQuestList_AckDelegate( RmiContext rmiContext,List<DailyQuest> List,Int32 CompCount,Int32 TotalCount );
		
		delegate void DailyQuestComplate_AckDelegate( RmiContext rmiContext );
		
		delegate void BreakItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 BreakCoin,List<_Item_> ResultItemArray );
		
		delegate void LootBoxItem_AckDelegate( RmiContext rmiContext,Int32 ret,List<_Item_> ResultItemArray );
		
		delegate void CanPlayFreeEpicGame_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void CanTakeStarGift_AckDelegate( RmiContext rmiContext,Boolean bTake );
		
		delegate void GiveTakeStarGift_AckDelegate( RmiContext rmiContext,Boolean bSuccess );
		
		delegate void CouponGift_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 Result,Int32 Cash );
		
		delegate void GetDCShopInfo_AckDelegate( RmiContext rmiContext,_DCShopInfo_ DCShopInfo );
		
		delegate void GetMyRankInfo_AckDelegate( RmiContext rmiContext,_RankingInfo_ info );
		
		/// <summary>
		/// infos may be empty, and Offset is a separate Int32 that the signature does not bind to
		/// infos.Count.
		/// </summary>
		delegate void GetRankInfoByRanking_AckDelegate( RmiContext rmiContext,List<_RankingInfo_> infos,Int32 Offset );
		
		delegate void GetOtherRankInfo_AckDelegate( RmiContext rmiContext,_RankingInfo_ info );
		
		delegate void MatchingJoin_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void MatchingLeave_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void PVPGameRematch_NotiDelegate( RmiContext rmiContext );
		
		delegate void PVPGameStart_NotiDelegate( RmiContext rmiContext,_UserInfo_ OtherUserInfo );
		
		delegate void PVPGameStart_AckDelegate( RmiContext rmiContext,Int32 ret,_GameServerInfo_ GameServer );
		
		/// <summary>
		/// Cash is Int64 here, where AgreeReceipt_AckDelegate, RalratiaGift_AckDelegate and
		/// CouponGift_AckDelegate use Int32; converting down needs an explicit cast.
		/// </summary>
		delegate void UseLobbyItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int64 Cash,_BuffInfo_ buffInfo );
		
		/// <summary>
		/// status is UInt32, so comparing it with a negative int constant widens both sides to long
		/// and the comparison never matches.
		/// </summary>
		delegate void PVPGameEnd_NotiDelegate( RmiContext rmiContext,UInt32 status );
		
		delegate void GetClearMapForPartyCountInfo_AckDelegate( RmiContext rmiContext,_ClearPartyCountData_ ClearMapCountList );
		
		delegate void GetDailyEventInfo_AckDelegate( RmiContext rmiContext,_DailyEventInfo_ DailyEventInfo );
		
		delegate void DailyEventBenefit_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 TakeBenefitCount,Int32 DailyPart );
		
		/// <summary>
		/// Returns a list of Int64 guids, where SellShopItem_AckDelegate carries a single Int64
		/// SellItemGuid.
		/// </summary>
		delegate void SellShopAllItem_AckDelegate( RmiContext rmiContext,Int32 ret,Int32 UpdateCoin,List<Int64> SellItemGuids );
		
		delegate void TutorialGameStart_ErrorDelegate( RmiContext rmiContext );
		
		delegate void TutorialUseItem_ErrorDelegate( RmiContext rmiContext );
		
		delegate void ShowDCPackage_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void ConvertAccountGuestToReal_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void ReleaseUser_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void AlreadyConnectingUser_NotiDelegate( RmiContext rmiContext );
		
		/// <summary>
		/// bPause and bReq are adjacent Booleans, so their order in a lambda is the only thing
		/// keeping them apart.
		/// </summary>
		delegate void BattlePause_AckDelegate( RmiContext rmiContext,Int32 ret,Boolean bPause,Boolean bReq );
		
		delegate void PvPMemberLeave_NotiDelegate( RmiContext rmiContext,Boolean bLeaved );
		
		delegate void PartyGameStartInvenError_NotiDelegate( RmiContext rmiContext,String CharName );
		
		delegate void TutorialSkillOption_ErrorDelegate( RmiContext rmiContext );
		
		/// <summary>
		/// Pairs a String eventName with a list of _EventConditionDesc_ that may have zero entries.
		/// </summary>
		delegate void GetEventDataList_AckDelegate( RmiContext rmiContext,String eventName,List<_EventConditionDesc_> condList );
		
		delegate void SingleGameStartReady_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		delegate void SingleGameStartReadyCancel_AckDelegate( RmiContext rmiContext,Int32 ret );
		
		/// <summary>
		/// Two Int32 counts; nothing in the signature forces remainedCount to stay at or below
		/// maxCount.
		/// </summary>
		delegate void GetCashDiscountInfo_AckDelegate( RmiContext rmiContext,Int32 maxCount,Int32 remainedCount );
		
		/// <summary>
		/// Same _Char_ payload as AddCharacter_AckDelegate and SelectCharacter_AckDelegate, with an
		/// Int32 ret placed before it.
		/// </summary>
		delegate void RestoreDelChar_AckDelegate( RmiContext rmiContext,Int32 ret,_Char_ CharSData );
		
	}
}
