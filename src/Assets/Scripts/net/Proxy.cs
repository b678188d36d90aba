/*
 * Builds and sends server-to-client remote calls over ProudNet. Every method creates a fresh
 * Nettention.Proud.Message, writes a numeric RmiID first, and appends its arguments in parameter
 * order. It then hands the message to the base RmiProxy.RmiSend together with the same ID and one
 * of the RmiName_ constants below, returning the bool that RmiSend gives back. Calls come in
 * pairs: one overload takes a single HostID and wraps it in a one-element array, and the other
 * takes an array so one payload reaches several hosts. Primitive values and strings go through
 * Nettention.Proud.Marshaler, and game-specific types go through NetCommon.LOMOnlineMarshaler. The
 * shown fields are all string constants, so the methods share no state and can be called in any
 * order.
 */
namespace Client2GS_S2C 
{ 
public partial class Proxy : Nettention.Proud.RmiProxy 
{ 
	/// <summary>
	/// Each RmiName_ constant is the text label passed to RmiSend next to the numeric ID. In the
	/// methods below the pairing is fixed by the literal in each call, for example AddCharacter_Ack
	/// with 41001 and PartyInvite_TimeOut with 41015. Renaming a constant's value changes only the
	/// label, not the ID that the receiver dispatches on.
	/// </summary>
	private const string RmiName_AddCharacter_Ack = "AddCharacter_Ack"; 
	/// <summary>
	/// Holds the same text as RmiName_AddCharacter_Ack, the label paired with 41001, which is the
	/// lowest ID written in the methods below.
	/// </summary>
	private const string RmiName_First = "AddCharacter_Ack"; 
	private const string RmiName_GetMyCharacterList_Ack = "GetMyCharacterList_Ack"; 
	private const string RmiName_DeleteCharacter_Ack = "DeleteCharacter_Ack"; 
	private const string RmiName_SelectCharacter_Ack = "SelectCharacter_Ack"; 
	private const string RmiName_GetMyJoinChannel_Info = "GetMyJoinChannel_Info"; 
	private const string RmiName_ChannelUserList_Ack = "ChannelUserList_Ack"; 
	private const string RmiName_ChannelChat_Ack = "ChannelChat_Ack"; 
	private const string RmiName_PartyInvite_Que = "PartyInvite_Que"; 
	private const string RmiName_PartyJoinUserResult = "PartyJoinUserResult"; 
	private const string RmiName_PartyUserLeave = "PartyUserLeave"; 
	private const string RmiName_PartyKill = "PartyKill"; 
	private const string RmiName_PartyMemberBusy = "PartyMemberBusy"; 
	private const string RmiName_PartyManyInvite = "PartyManyInvite"; 
	private const string RmiName_PartyBanUser_Ack = "PartyBanUser_Ack"; 
	private const string RmiName_PartyInvite_TimeOut = "PartyInvite_TimeOut"; 
	private const string RmiName_PartyQuit_Ack = "PartyQuit_Ack"; 
	private const string RmiName_GameStart_Ack = "GameStart_Ack"; 
	private const string RmiName_BattleError = "BattleError"; 
	private const string RmiName_SkillUp_Ack = "SkillUp_Ack"; 
	private const string RmiName_SkillSlotChange_Ack = "SkillSlotChange_Ack"; 
	private const string RmiName_DisConnectGameServer = "DisConnectGameServer"; 
	private const string RmiName_GameEnd_Ack = "GameEnd_Ack"; 
	private const string RmiName_Battle_SellItem_Ack = "Battle_SellItem_Ack"; 
	private const string RmiName_AcquireItem_Ack = "AcquireItem_Ack"; 
	private const string RmiName_Battle_End_Ack = "Battle_End_Ack"; 
	private const string RmiName_QuestComplate_Ack = "QuestComplate_Ack"; 
	private const string RmiName_QuestList_Ack = "QuestList_Ack"; 
	private const string RmiName_SkillOptionJoin_Ack = "SkillOptionJoin_Ack"; 
	private const string RmiName_SkillList_Ack = "SkillList_Ack"; 
	private const string RmiName_UserDataLoadComplate_Ack = "UserDataLoadComplate_Ack"; 
	private const string RmiName_InvenItem_Ack = "InvenItem_Ack"; 
	private const string RmiName_StorageItem_Ack = "StorageItem_Ack"; 
	private const string RmiName_ItemEquip_Ack = "ItemEquip_Ack"; 
	private const string RmiName_SellItem_Ack = "SellItem_Ack"; 
	private const string RmiName_InvenPosChange_Ack = "InvenPosChange_Ack"; 
	private const string RmiName_AttachSocketJewel_Ack = "AttachSocketJewel_Ack"; 
	private const string RmiName_ItemBuildUp_Ack = "ItemBuildUp_Ack"; 
	private const string RmiName_SkillOptionReflash_Ack = "SkillOptionReflash_Ack"; 
	private const string RmiName_CharInfo_Ack = "CharInfo_Ack"; 
	private const string RmiName_ItemLevelDown_Ack = "ItemLevelDown_Ack"; 
	private const string RmiName_BuyShopItem_Ack = "BuyShopItem_Ack"; 
	private const string RmiName_SellShopItem_Ack = "SellShopItem_Ack"; 
	private const string RmiName_PickItem_Ack = "PickItem_Ack"; 
	private const string RmiName_ChannelInfo_Ack = "ChannelInfo_Ack"; 
	private const string RmiName_ChannelJoin_Ack = "ChannelJoin_Ack"; 
	private const string RmiName_RunningQuestInfo_Ack = "RunningQuestInfo_Ack"; 
	private const string RmiName_MakeItem_Ack = "MakeItem_Ack"; 
	private const string RmiName_PartyChat_Ack = "PartyChat_Ack"; 
	private const string RmiName_WisperChat_Ack = "WisperChat_Ack"; 
	private const string RmiName_WisperChat_Error = "WisperChat_Error"; 
	private const string RmiName_FriendInvite_Req = "FriendInvite_Req"; 
	private const string RmiName_AddFriend_Ack = "AddFriend_Ack"; 
	private const string RmiName_AcceptFriend_Ack = "AcceptFriend_Ack"; 
	private const string RmiName_ItemUnEquip_Ack = "ItemUnEquip_Ack"; 
	private const string RmiName_FriendList_Ack = "FriendList_Ack"; 
	private const string RmiName_RemoveFriend_Ack = "RemoveFriend_Ack"; 
	private const string RmiName_InitItemCube_Req = "InitItemCube_Req"; 
	private const string RmiName_RollCube_Ack = "RollCube_Ack"; 
	private const string RmiName_TakeCubeItem_Ack = "TakeCubeItem_Ack"; 
	private const string RmiName_SkillOptionReset_Ack = "SkillOptionReset_Ack"; 
	private const string RmiName_ItemTradeInvite_Req = "ItemTradeInvite_Req"; 
	private const string RmiName_ItemTrade_Ack = "ItemTrade_Ack"; 
	private const string RmiName_RegTradeItem_Ack = "RegTradeItem_Ack"; 
	private const string RmiName_TradeOK_Ack = "TradeOK_Ack"; 
	private const string RmiName_TradeReset_Ack = "TradeReset_Ack"; 
	private const string RmiName_TradeCancel_Ack = "TradeCancel_Ack"; 
	private const string RmiName_UserSearch_Ack = "UserSearch_Ack"; 
	private const string RmiName_PostSend_Ack = "PostSend_Ack"; 
	private const string RmiName_MyPostList_Ack = "MyPostList_Ack"; 
	private const string RmiName_PostAlarm = "PostAlarm"; 
	private const string RmiName_PostDel_Ack = "PostDel_Ack"; 
	private const string RmiName_PostTake_Ack = "PostTake_Ack"; 
	private const string RmiName_TradeOK_Check = "TradeOK_Check"; 
	private const string RmiName_Notice = "Notice"; 
	private const string RmiName_Battle_SellAllItem_Ack = "Battle_SellAllItem_Ack"; 
	private const string RmiName_ServerIsBusy = "ServerIsBusy"; 
	private const string RmiName_MainQuestList_Ack = "MainQuestList_Ack"; 
	private const string RmiName_MainQuestComplate_Ack = "MainQuestComplate_Ack"; 
	private const string RmiName_GetComplateQuest_Ack = "GetComplateQuest_Ack"; 
	private const string RmiName_ComplateQuestAlarm = "ComplateQuestAlarm"; 
	private const string RmiName_ClearTutorialList_Ack = "ClearTutorialList_Ack"; 
	private const string RmiName_PartyMemberList_Ack = "PartyMemberList_Ack"; 
	private const string RmiName_ResetJewel_Ack = "ResetJewel_Ack"; 
	private const string RmiName_BuyBag_Ack = "BuyBag_Ack"; 
	private const string RmiName_PartyCreate_Ack = "PartyCreate_Ack"; 
	private const string RmiName_PartyList_Ack = "PartyList_Ack"; 
	private const string RmiName_PartyJoin_Ack = "PartyJoin_Ack"; 
	private const string RmiName_PartyJoin_Noti = "PartyJoin_Noti"; 
	private const string RmiName_PartySearch_Req = "PartySearch_Req"; 
	private const string RmiName_PartyReady_Ack = "PartyReady_Ack"; 
	private const string RmiName_PartyReady_Noti = "PartyReady_Noti"; 
	private const string RmiName_MyPartyInfo_Ack = "MyPartyInfo_Ack"; 
	private const string RmiName_UserSearchDetailInfo_Ack = "UserSearchDetailInfo_Ack"; 
	private const string RmiName_PartyOwnerChange_Ack = "PartyOwnerChange_Ack"; 
	private const string RmiName_PartyOwnerChange_Noti = "PartyOwnerChange_Noti"; 
	private const string RmiName_PartyDataChange_Ack = "PartyDataChange_Ack"; 
	private const string RmiName_PartyDataChange_Noti = "PartyDataChange_Noti"; 
	private const string RmiName_FreeZoneCreate_Ack = "FreeZoneCreate_Ack"; 
	private const string RmiName_FreeZoneJoin_Ack = "FreeZoneJoin_Ack"; 
	private const string RmiName_FreeZoneJoin_Noti = "FreeZoneJoin_Noti"; 
	private const string RmiName_FreeZoneList_Ack = "FreeZoneList_Ack"; 
	private const string RmiName_ClearList_Ack = "ClearList_Ack"; 
	private const string RmiName_AgreeReceipt_Ack = "AgreeReceipt_Ack"; 
	private const string RmiName_AgreeReceiptForBuyCash_Ack = "AgreeReceiptForBuyCash_Ack"; 
	private const string RmiName_RalratiaGift_Ack = "RalratiaGift_Ack"; 
	private const string RmiName_DailyQuestList_Ack = "DailyQuestList_Ack"; 
	private const string RmiName_DailyQuestComplate_Ack = "DailyQuestComplate_Ack"; 
	private const string RmiName_BreakItem_Ack = "BreakItem_Ack"; 
	private const string RmiName_LootBoxItem_Ack = "LootBoxItem_Ack"; 
	private const string RmiName_CanPlayFreeEpicGame_Ack = "CanPlayFreeEpicGame_Ack"; 
	private const string RmiName_CanTakeStarGift_Ack = "CanTakeStarGift_Ack"; 
	private const string RmiName_GiveTakeStarGift_Ack = "GiveTakeStarGift_Ack"; 
	private const string RmiName_CouponGift_Ack = "CouponGift_Ack"; 
	private const string RmiName_GetDCShopInfo_Ack = "GetDCShopInfo_Ack"; 
	private const string RmiName_GetMyRankInfo_Ack = "GetMyRankInfo_Ack"; 
	private const string RmiName_GetRankInfoByRanking_Ack = "GetRankInfoByRanking_Ack"; 
	private const string RmiName_GetOtherRankInfo_Ack = "GetOtherRankInfo_Ack"; 
	private const string RmiName_MatchingJoin_Ack = "MatchingJoin_Ack"; 
	private const string RmiName_MatchingLeave_Ack = "MatchingLeave_Ack"; 
	private const string RmiName_PVPGameRematch_Noti = "PVPGameRematch_Noti"; 
	private const string RmiName_PVPGameStart_Noti = "PVPGameStart_Noti"; 
	private const string RmiName_PVPGameStart_Ack = "PVPGameStart_Ack"; 
	private const string RmiName_UseLobbyItem_Ack = "UseLobbyItem_Ack"; 
	private const string RmiName_PVPGameEnd_Noti = "PVPGameEnd_Noti"; 
	private const string RmiName_GetClearMapForPartyCountInfo_Ack = "GetClearMapForPartyCountInfo_Ack"; 
	private const string RmiName_GetDailyEventInfo_Ack = "GetDailyEventInfo_Ack"; 
	private const string RmiName_DailyEventBenefit_Ack = "DailyEventBenefit_Ack"; 
	private const string RmiName_SellShopAllItem_Ack = "SellShopAllItem_Ack"; 
	private const string RmiName_TutorialGameStart_Error = "TutorialGameStart_Error"; 
	private const string RmiName_TutorialUseItem_Error = "TutorialUseItem_Error"; 
	private const string RmiName_ShowDCPackage_Ack = "ShowDCPackage_Ack"; 
	private const string RmiName_ConvertAccountGuestToReal_Ack = "ConvertAccountGuestToReal_Ack"; 
	private const string RmiName_ReleaseUser_Ack = "ReleaseUser_Ack"; 
	private const string RmiName_AlreadyConnectingUser_Noti = "AlreadyConnectingUser_Noti"; 
	private const string RmiName_BattlePause_Ack = "BattlePause_Ack"; 
	private const string RmiName_PvPMemberLeave_Noti = "PvPMemberLeave_Noti"; 
	private const string RmiName_PartyGameStartInvenError_Noti = "PartyGameStartInvenError_Noti"; 
	private const string RmiName_TutorialSkillOption_Error = "TutorialSkillOption_Error"; 
	private const string RmiName_GetEventDataList_Ack = "GetEventDataList_Ack"; 
	private const string RmiName_SingleGameStartReady_Ack = "SingleGameStartReady_Ack"; 
	private const string RmiName_SingleGameStartReadyCancel_Ack = "SingleGameStartReadyCancel_Ack"; 
	private const string RmiName_GetCashDiscountInfo_Ack = "GetCashDiscountInfo_Ack"; 
	private const string RmiName_RestoreDelChar_Ack = "RestoreDelChar_Ack"; 
/// <summary>
/// The constructor sets nothing of its own. Sending depends entirely on the base RmiProxy and on
/// the methods below, each of which builds its own message per call.
/// </summary>
public Proxy(){		}	 
		 
	/// <summary>
	/// Sends the add-character result to one host. The message body is the RmiID 41001 followed by
	/// a single byte Result. The receiver must read exactly one byte after the ID.
	/// </summary>
	public bool AddCharacter_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		// The same literal 41001 appears again in the RmiSend call below. Both must stay equal, or
		// the ID inside the payload and the ID reported to RmiSend will disagree.
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41001; 
		// The ID is written before any argument, so the receiver can pick the matching handler
		// before it reads the fields that follow.
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
 		// RmiSend takes an array of hosts, so the single remote is placed in a new one-element
 		// array. This lets the one-host overload share the same send path as the array overload.
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_AddCharacter_Ack,(Nettention.Proud.RmiID)41001); 
	} 
	 
	/// <summary>
	/// Array form of AddCharacter_Ack. It writes the identical payload and passes the caller's
	/// remotes array straight to RmiSend without copying or checking it. Every listed host receives
	/// the same Result byte.
	/// </summary>
	public bool AddCharacter_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41001; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		return RmiSend(remotes,rmiContext,msg,RmiName_AddCharacter_Ack,(Nettention.Proud.RmiID)41001); 
	} 
	 
	/// <summary>
	/// Sends the character-slot listing to one host. The field order is ID 41002, then slotcount,
	/// then lastcharslotindex, and finally CharacterList. A reader that swapped the two byte fields
	/// would silently give the slot count and the last-used index each other's values.
	/// </summary>
	public bool GetMyCharacterList_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slotcount, byte lastcharslotindex, NetCommon.List_UserCharacterSlotInfo CharacterList)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41002; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,slotcount); 
		Nettention.Proud.Marshaler.Write(msg,lastcharslotindex); 
		// The list type is a NetCommon type rather than a primitive, so it goes through
		// NetCommon.LOMOnlineMarshaler instead of Nettention.Proud.Marshaler. The reader must use
		// the matching reader for this field.
		NetCommon.LOMOnlineMarshaler.Write(msg,CharacterList); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_GetMyCharacterList_Ack,(Nettention.Proud.RmiID)41002); 
	} 
	 
	/// <summary>
	/// Array form of GetMyCharacterList_Ack. It writes the same four items in the same order, so
	/// both overloads produce the same payload for the same arguments.
	/// </summary>
	public bool GetMyCharacterList_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte slotcount, byte lastcharslotindex, NetCommon.List_UserCharacterSlotInfo CharacterList)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41002; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,slotcount); 
		Nettention.Proud.Marshaler.Write(msg,lastcharslotindex); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharacterList); 
		return RmiSend(remotes,rmiContext,msg,RmiName_GetMyCharacterList_Ack,(Nettention.Proud.RmiID)41002); 
	} 
	 
	/// <summary>
	/// Sends the delete-character result to one host with ID 41003. The body is byte Result, byte
	/// SlotIndex, then long enddatetime. The receiver must read two bytes and then a long, in that
	/// order, or the long would be read from the wrong position.
	/// </summary>
	public bool DeleteCharacter_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, byte SlotIndex, long enddatetime)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41003; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		Nettention.Proud.Marshaler.Write(msg,SlotIndex); 
		// enddatetime is a long, not a DateTime. Whatever unit it holds is agreed between sender
		// and receiver; this method only copies the number.
		Nettention.Proud.Marshaler.Write(msg,enddatetime); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_DeleteCharacter_Ack,(Nettention.Proud.RmiID)41003); 
	} 
	 
	/// <summary>
	/// Array form of DeleteCharacter_Ack with the same ID 41003 and the same byte, byte, long body.
	/// </summary>
	public bool DeleteCharacter_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, byte SlotIndex, long enddatetime)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41003; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		Nettention.Proud.Marshaler.Write(msg,SlotIndex); 
		Nettention.Proud.Marshaler.Write(msg,enddatetime); 
		return RmiSend(remotes,rmiContext,msg,RmiName_DeleteCharacter_Ack,(Nettention.Proud.RmiID)41003); 
	} 
	 
	/// <summary>
	/// Sends the select-character result with ID 41004. The body is byte Result, then CharInfo
	/// through NetCommon.LOMOnlineMarshaler, then byte ChannelIndex. Because CharInfo sits between
	/// two plain bytes, the reader has to switch marshalers in the same sequence to land on
	/// ChannelIndex correctly.
	/// </summary>
	public bool SelectCharacter_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, NetCommon.CharaterInfo CharInfo, byte ChannelIndex)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41004; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharInfo); 
		Nettention.Proud.Marshaler.Write(msg,ChannelIndex); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_SelectCharacter_Ack,(Nettention.Proud.RmiID)41004); 
	} 
	 
	/// <summary>
	/// Array form of SelectCharacter_Ack. It uses the same write order and the same mix of the two
	/// marshalers.
	/// </summary>
	public bool SelectCharacter_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, NetCommon.CharaterInfo CharInfo, byte ChannelIndex)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41004; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharInfo); 
		Nettention.Proud.Marshaler.Write(msg,ChannelIndex); 
		return RmiSend(remotes,rmiContext,msg,RmiName_SelectCharacter_Ack,(Nettention.Proud.RmiID)41004); 
	} 
	 
	/// <summary>
	/// Sends joined-channel details with ID 41005. The body is byte Result, byte ChannelIndex,
	/// short MaxUserCount, byte PageUserCount. The declared parameter types set which
	/// Marshaler.Write overload runs, so changing MaxUserCount from short to another integer type
	/// also changes what the receiver must read.
	/// </summary>
	public bool GetMyJoinChannel_Info(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, byte ChannelIndex, short MaxUserCount, byte PageUserCount)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41005; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		Nettention.Proud.Marshaler.Write(msg,ChannelIndex); 
		Nettention.Proud.Marshaler.Write(msg,MaxUserCount); 
		Nettention.Proud.Marshaler.Write(msg,PageUserCount); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_GetMyJoinChannel_Info,(Nettention.Proud.RmiID)41005); 
	} 
	 
	/// <summary>
	/// Array form of GetMyJoinChannel_Info. It uses the same byte, byte, short, byte order under ID
	/// 41005.
	/// </summary>
	public bool GetMyJoinChannel_Info(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, byte ChannelIndex, short MaxUserCount, byte PageUserCount)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41005; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		Nettention.Proud.Marshaler.Write(msg,ChannelIndex); 
		Nettention.Proud.Marshaler.Write(msg,MaxUserCount); 
		Nettention.Proud.Marshaler.Write(msg,PageUserCount); 
		return RmiSend(remotes,rmiContext,msg,RmiName_GetMyJoinChannel_Info,(Nettention.Proud.RmiID)41005); 
	} 
	 
	/// <summary>
	/// Sends one page of channel users with ID 41006. The body is byte Result, byte Page, then
	/// CharacterList through NetCommon.LOMOnlineMarshaler. Page is a byte, so a caller tracking
	/// pages in a wider type must convert it before calling.
	/// </summary>
	public bool ChannelUserList_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, byte Page, NetCommon.List_OtherUserInfo CharacterList)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41006; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		Nettention.Proud.Marshaler.Write(msg,Page); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharacterList); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_ChannelUserList_Ack,(Nettention.Proud.RmiID)41006); 
	} 
	 
	/// <summary>
	/// Array form of ChannelUserList_Ack. It writes the same Result, Page and list under ID 41006
	/// to every host in remotes.
	/// </summary>
	public bool ChannelUserList_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, byte Page, NetCommon.List_OtherUserInfo CharacterList)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41006; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		Nettention.Proud.Marshaler.Write(msg,Page); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharacterList); 
		return RmiSend(remotes,rmiContext,msg,RmiName_ChannelUserList_Ack,(Nettention.Proud.RmiID)41006); 
	} 
	 
	/// <summary>
	/// Sends a channel chat line with ID 41007, written as two strings: NickName first, then
	/// Message. The parameter named Message does not clash with the message type, because that type
	/// is always written fully qualified as Nettention.Proud.Message.
	/// </summary>
	public bool ChannelChat_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName, string Message)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41007; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
		// This Message is the string parameter, not the outgoing message object held in msg.
		Nettention.Proud.Marshaler.Write(msg,Message); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_ChannelChat_Ack,(Nettention.Proud.RmiID)41007); 
	} 
	 
	/// <summary>
	/// Array form of ChannelChat_Ack. It is the form that suits delivering one chat line to several
	/// hosts, since it builds the payload once and hands the whole remotes array to RmiSend.
	/// </summary>
	public bool ChannelChat_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string NickName, string Message)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41007; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
		Nettention.Proud.Marshaler.Write(msg,Message); 
		return RmiSend(remotes,rmiContext,msg,RmiName_ChannelChat_Ack,(Nettention.Proud.RmiID)41007); 
	} 
	 
	/// <summary>
	/// Sends a party invitation prompt with ID 41008, carrying only the NickName string after the
	/// ID.
	/// </summary>
	public bool PartyInvite_Que(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41008; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyInvite_Que,(Nettention.Proud.RmiID)41008); 
	} 
	 
	/// <summary>
	/// Array form of PartyInvite_Que, with the same single-string body under ID 41008.
	/// </summary>
	public bool PartyInvite_Que(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string NickName)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41008; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyInvite_Que,(Nettention.Proud.RmiID)41008); 
	} 
	 
	/// <summary>
	/// Sends the party-join result with ID 41009. The body is byte Result, then CharacterList
	/// through NetCommon.LOMOnlineMarshaler, then the ownernickname string. The owner name comes
	/// after the list, so the reader must finish reading the list before reading the string.
	/// </summary>
	public bool PartyJoinUserResult(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result, NetCommon.List_OtherUserInfo CharacterList, string ownernickname)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41009; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharacterList); 
		Nettention.Proud.Marshaler.Write(msg,ownernickname); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyJoinUserResult,(Nettention.Proud.RmiID)41009); 
	} 
	 
	/// <summary>
	/// Array form of PartyJoinUserResult. It uses the same byte, list, string order under ID 41009.
	/// </summary>
	public bool PartyJoinUserResult(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte Result, NetCommon.List_OtherUserInfo CharacterList, string ownernickname)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41009; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,Result); 
		NetCommon.LOMOnlineMarshaler.Write(msg,CharacterList); 
		Nettention.Proud.Marshaler.Write(msg,ownernickname); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyJoinUserResult,(Nettention.Proud.RmiID)41009); 
	} 
	 
	/// <summary>
	/// Sends a party-leave notice with ID 41010. The body is nickname, then ownernickname, then the
	/// byte leavestate. Both strings come before the byte, and their order tells the receiver which
	/// name is the leaver and which is the owner.
	/// </summary>
	public bool PartyUserLeave(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname, string ownernickname, byte leavestate)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41010; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,nickname); 
		Nettention.Proud.Marshaler.Write(msg,ownernickname); 
		Nettention.Proud.Marshaler.Write(msg,leavestate); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyUserLeave,(Nettention.Proud.RmiID)41010); 
	} 
	 
	/// <summary>
	/// Array form of PartyUserLeave. It writes the same two strings and the byte under ID 41010.
	/// </summary>
	public bool PartyUserLeave(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string nickname, string ownernickname, byte leavestate)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41010; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,nickname); 
		Nettention.Proud.Marshaler.Write(msg,ownernickname); 
		Nettention.Proud.Marshaler.Write(msg,leavestate); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyUserLeave,(Nettention.Proud.RmiID)41010); 
	} 
	 
	/// <summary>
	/// Sends ID 41011 with no arguments. The message carries only the RmiID, so the receiver reads
	/// nothing after it.
	/// </summary>
	public bool PartyKill(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41011; 
		msg.Write(rmiID); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyKill,(Nettention.Proud.RmiID)41011); 
	} 
	 
	/// <summary>
	/// Array form of PartyKill. It is an ID-only payload under 41011, sent to every host in
	/// remotes.
	/// </summary>
	public bool PartyKill(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41011; 
		msg.Write(rmiID); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyKill,(Nettention.Proud.RmiID)41011); 
	} 
	 
	/// <summary>
	/// Sends ID 41012 with one NickName string after the ID. Its body has the same shape as
	/// PartyInvite_Que and PartyManyInvite, so only the ID tells the three apart.
	/// </summary>
	public bool PartyMemberBusy(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41012; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyMemberBusy,(Nettention.Proud.RmiID)41012); 
	} 
	 
	/// <summary>
	/// Array form of PartyMemberBusy, with the same single-string body under ID 41012.
	/// </summary>
	public bool PartyMemberBusy(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string NickName)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41012; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyMemberBusy,(Nettention.Proud.RmiID)41012); 
	} 
	 
	/// <summary>
	/// Sends ID 41013 with one NickName string after the ID.
	/// </summary>
	public bool PartyManyInvite(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41013; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyManyInvite,(Nettention.Proud.RmiID)41013); 
	} 
	 
	/// <summary>
	/// Array form of PartyManyInvite, with the same single-string body under ID 41013.
	/// </summary>
	public bool PartyManyInvite(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string NickName)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41013; 
		msg.Write(rmiID); 
		Nettention.Proud.Marshaler.Write(msg,NickName); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyManyInvite,(Nettention.Proud.RmiID)41013); 
	} 
	 
	/// <summary>
	/// Sends ID 41014 with no arguments. Like PartyKill, the payload is only the RmiID.
	/// </summary>
	public bool PartyBanUser_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41014; 
		msg.Write(rmiID); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyBanUser_Ack,(Nettention.Proud.RmiID)41014); 
	} 
	 
	/// <summary>
	/// Array form of PartyBanUser_Ack. It is an ID-only payload under 41014.
	/// </summary>
	public bool PartyBanUser_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41014; 
		msg.Write(rmiID); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyBanUser_Ack,(Nettention.Proud.RmiID)41014); 
	} 
	 
	/// <summary>
	/// Sends ID 41015 with no arguments. It is the highest ID written in the methods shown, and it
	/// is paired with the label RmiName_PartyInvite_TimeOut.
	/// </summary>
	public bool PartyInvite_TimeOut(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41015; 
		msg.Write(rmiID); 
 		Nettention.Proud.HostID[] __remote = new Nettention.Proud.HostID[1]; 
		__remote[0] = remote; 
 
		return RmiSend(__remote,rmiContext,msg,RmiName_PartyInvite_TimeOut,(Nettention.Proud.RmiID)41015); 
	} 
	 
	/// <summary>
	/// Array form of PartyInvite_TimeOut. It is an ID-only payload under 41015 and returns whatever
	/// RmiSend reports for the whole remotes array.
	/// </summary>
	public bool PartyInvite_TimeOut(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
	{
		Nettention.Proud.Message msg=new Nettention.Proud.Message(); 
		Nettention.Proud.RmiID rmiID=(Nettention.Proud.RmiID)41015; 
		msg.Write(rmiID); 
		return RmiSend(remotes,rmiContext,msg,RmiName_PartyInvite_TimeOut,(Nettention.Proud.RmiID)41015); 
	} 
	 
}
}
