/*
 * Receives game-server replies and notifications through a Proud RMI stub and keeps the client's
 * copy of character, inventory, stash, skill, quest, channel, party and mail state. The
 * constructor binds each delegate of the base stub to a matching Delegate_ handler and then calls
 * Reset. After that, each incoming message either stores its payload in the public fields, usually
 * only when its result byte is 0, or passes it to the SH_Select, SH_Lobby, UH_Battle or chat
 * singletons when they exist. The inventory, stash, skill and mail helpers search and edit the
 * lists those handlers stored, so the matching list must have arrived first. Reset and
 * Reset_BattleData clear the session data and the battle data.
 */
using Nettention.Proud;
using System.Collections.Generic;
using System;
using ED;

/// <summary>
/// Client2GS_S2C.Stub declares one delegate field per server-to-client message. The subclass fills
/// those delegates and keeps everything it receives in public fields.
/// </summary>
public class Stub_GS2C : Client2GS_S2C.Stub
{
    /// <summary>
    /// Result codes start at 255, and Reset writes 255 back to several of them. A field still at
    /// 255 has not been overwritten by a reply since the last reset. Handlers that keep a code
    /// store the server's byte unchanged and usually apply the payload only when that byte is 0.
    /// </summary>
    public byte addCharacterResult = 255;
    /// <summary>
    /// Entries are edited in place by Delegate_DeleteCharacter_Ack, which stamps a slot's
    /// DeleteTime. Reset sets the field back to null.
    /// </summary>
    public NetCommon.List_UserCharacterSlotInfo myCharacterList = null;
    public byte deleteCharacterResult = 255;
    public byte selectCharacterResult = 255;
    /// <summary>
    /// Written by Delegate_GetMyJoinChannel_Info only on success. Delegate_ChannelJoin_Ack writes
    /// it whatever its result.
    /// </summary>
    public byte joinChannelIndex = 255;
    public byte result_dbReadyResult = 255;
    public byte result_invenDataReqResult = 255;
    public byte result_stashDataReqResult = 255;
    public byte result_skillDataReqResult = 255;
    public byte result_questDataReqResult = 255;
    /// <summary>
    /// Replaced by Delegate_CharInfo_Ack on success. Quest, item, pick and post handlers write its
    /// money, cash and TP fields, and party handlers and HasNewSkillPoint read its values, so those
    /// paths need it non-null.
    /// </summary>
    public NetCommon.CharaterInfo myCharacterInfo = null;
    /// <summary>
    /// Holds the very list object received by Delegate_InvenItem_Ack. The inventory helpers below
    /// search and edit it in place, and it is null until that reply arrives and again after Reset.
    /// </summary>
    public NetCommon.List_InvenItem invenItems = null;
    /// <summary>
    /// Same role as invenItems, but for the list received by Delegate_StorageItem_Ack. The stash
    /// helpers search and edit it in place.
    /// </summary>
    public NetCommon.List_InvenItem stashItems = null;
    public NetCommon.List_Int questList = null;
    /// <summary>
    /// Received by Delegate_SkillList_Ack. RefreshSkill appends to it, and the quick-slot helpers
    /// read and edit its entries, so all of them need it non-null.
    /// </summary>
    public NetCommon.List_SkillSlotInfo skillList = null;
    public byte result_CharInfo_Req = 255;
    public byte result_ItemUnequip_Req = 255;
    public int unequipItemID;
    public int unequipSlotID;
    public byte result_InvenSellItem_Req = 255;
    public int invenSellItemID;
    public byte result_QuestCompleteList_Req = 255;
    public NetCommon.List_Int questCompleteList = null;
    public byte result_RunningQuestInfo_Req = 255;
    /// <summary>
    /// Set by Delegate_RunningQuestInfo_Ack on success, keyed and valued as the server's
    /// dictionary.
    /// </summary>
    public Dictionary<int, int> runningQuestInfo = null;
    public byte result_SkillUp_Req = 255;
    public byte skillUp_Req_SkillSlot = 255;
    public byte skillUp_Req_SkillType = 255;
    public byte skillUp_Req_SkillLevel = 255;
    public int skillUp_Req_RemainSP;
    public byte result_SkillOptionJoin_Req = 255;
    public byte skillOptionJoin_Req_SkillType = 255;
    public byte skillOptionJoin_Req_SkillSlotID = 255;
    public int skillOptionJoin_Req_OptionIndex = 0;
    public int skillOptionJoin_Req_RemainTP;
    public byte result_SkillOptionReflash_Req = 255;
    public byte skillOptionReflash_Req_SkillType = 255;
    public byte skillOptionReflash_Req_SkillSlotID = 255;
    public int skillOptionReflash_Req_OptionIndex = 0;
    public int skillOptionReflash_Req_RemainTP;
    public byte result_SkillOptionReset_Req = 255;
    public byte resetSkill_SlotID = 0;
    public byte resetSkill_Type;
    public byte result_BuildUp_Req = 255;
    public NetCommon.InvenItem buildUpItem = null;
    public byte result_AttachSocketJewel_Req = 255;
    public NetCommon.InvenItem attachSocketJewel_Req_UseItem = null;
    public NetCommon.InvenItem attachSocketJewel_Req_TargetItem = null;
    public byte result_ItemLevelDown_Req = 255;
    public NetCommon.InvenItem itemLevelDown_Req_Item = null;
    public byte result_BuyShopItem_Req = 255;
    public byte buyShopItem_ItemType = 255;
    public NetCommon.List_InvenItem buyShopItem_Req_ItemList = null;
    public byte result_SellShopItem_Req = 255;
    public NetCommon.InvenItem sellShopItem_Req_Item = null;
    public bool sellShopItem_Req_IsInven = false;
    public byte result_Battle_TakeItem_Req = 255;
    public NetCommon.List_Int battle_TakeItemIDs = null;
    public byte result_Battle_SellOne_Req = 255;
    public int battle_SellOne_Req_ItemID;
    public byte result_PickItem_Req = 255;
    public NetCommon.InvenItem pickItem_Req_Item = null;
    public byte result_ChannelInfo_Req = 255;
    public NetCommon.List_ChannelRefInfo channelInfo_Req_Info = null;
    public byte result_ChannelJoin_Req = 255;
    public byte result_MakeItem_Req = 255;
    public NetCommon.InvenItem makeItem_ResultItem = null;
    public NetCommon.List_InvenItem makeItem_UseItems = null;
    /// <summary>
    /// Starts at int.MaxValue. No handler here assigns it.
    /// </summary>
    public int battleReward_CubeValue = int.MaxValue;
    public byte result_RollCube_Ack = 255;
    public byte result_TakeCubeItem_Ack = 255;
    public NetCommon.List_GenEquipItemInfo cubeGetItem_EquipItems = null;
    public NetCommon.List_GenExtraItemInfo cubeGetItem_ExtraItems = null;
    public byte result_UserSearch_Req = 255;
    public NetCommon.OtherUserInfo searchCharacterInfo = null;
    public byte result_ItemTrade_Req = 255;
    public byte result_RegTradeItem_Req = 255;

    /// <summary>
    /// Trade fields keep their initial values here, because the trade handlers below only log.
    /// </summary>
    public bool trade_IsMyAck = false;
    public int trade_MyGameMoney = 0;
    public int trade_YourGameMoney = 0;
    public NetCommon.List_InvenItem myItems;
    public NetCommon.List_InvenItem yourItems;


    public byte result_TradeReset_Req = 255;
    public byte result_TradeOK_Req = 255;
    public byte result_TradeCancel_Req = 255;
    public byte result_PostSend_Req = 255;
    public NetCommon.InvenItem postSend_Item = null;
    public string notice_Message;
    public byte result_Battle_SellAll_Req = 255;
    public NetCommon.List_Int battle_SellAll_ItemIDs = null;
    public byte result_EpicGameStart_Req = 255;

    /// <summary>
    /// Set by Delegate_GetCompleteQuest_Ack. When non-null, HasNewCompleteQuest answers from it
    /// alone and never looks at mainQuestList.
    /// </summary>
    public NetCommon.List_Int completeQuestList = null;
    public int completeConditionQuestAlarm;
    public NetCommon.List_Int clearEventList = null;
    /// <summary>
    /// Stored by Delegate_ClearTutorialList_Ack after it has been sorted ascending.
    /// </summary>
    public NetCommon.List_Int clearTutorialList = null;

    /// <summary>
    /// Written by Delegate_GetMyJoinChannel_Info with the server's result, whether or not the join
    /// info was applied. Reset puts it back to 255.
    /// </summary>
    public byte getMyJoinChannelInfoResult = 255;
    public byte myChannelIndex = 255;
    public NetCommon.List_OtherUserInfo channelUserList = null;
    public byte channelUserListResult = 255;
    /// <summary>
    /// Reset to page 0 when join-channel info succeeds, then set to each page a successful
    /// ChannelUserList_Ack returns.
    /// </summary>
    public byte currentPageIndex = 255;
    /// <summary>
    /// Starts at short.MaxValue and keeps it until a successful GetMyJoinChannel_Info supplies the
    /// channel limits.
    /// </summary>
    public short maxUserCountPerChannel = short.MaxValue;
    public byte maxUserCountPerPage = 255;
    public int friendInviteToken;
    public NetCommon.OtherUserInfo friendInfo = null;
    public byte result_FriendListReq = 255;
    /// <summary>
    /// Starts as an empty list, so Count can be read before any FriendList_Ack arrives. That reply
    /// replaces the whole list object.
    /// </summary>
    public NetCommon.List_OtherUserInfo friendInfoList = new NetCommon.List_OtherUserInfo();
    public byte result_AddFriendReq = 255;
    public byte result_RemoveFriendReq = 255;
    /// <summary>
    /// Decided by comparing the party owner's nickname with myCharacterInfo.NickName, in both
    /// PartyJoinUserResult and PartyMemberList_Ack.
    /// </summary>
    public bool isPartyMaster = false;
    /// <summary>
    /// Replaced by join and member-list replies. Party kill, or a failed member-list reply, sets it
    /// to null.
    /// </summary>
    public NetCommon.List_OtherUserInfo partyMemberList = null;
    public byte result_partyMemberList_Req = 255;
    public byte partyJoinResult = 255;
    /// <summary>
    /// Set from the owner nickname in a successful PartyJoinUserResult. PartyKill sets it back to
    /// empty.
    /// </summary>
    public string partyMasterName = string.Empty;
    public uint token;
    public NetCommon.List_Int roomBufList;
    public byte result_GameStart_Req = 255;

    /// <summary>
    /// Reset_BattleData sets it back to false. No handler here sets it to true.
    /// </summary>
    public bool isGameEndReceived = false;
    public int rewardGold;
    public int rewardExp;
    public short rewardPP;
    public byte currentBagCount;
    public byte maxBagCount;
    public NetCommon.List_GenEquipItemInfo equipItems;
    public NetCommon.List_GenExtraItemInfo extraItems;
    public byte itemCount;

    public byte AgreeReceipt_Req = 255;
    public bool AgreeReceiptForBuyCash_Req = false;
    public string AgreeReceiptForBuyCash_Req_AuthToken;

    public byte openedSlotCount;
    /// <summary>
    /// Only Reset_BattleData writes it here, setting it to null. Delegate_BattlePause_Ack reads it
    /// through NetworkMgr.stubGS2C for Normal dungeons.
    /// </summary>
    public NetCommon.PartySimpleInfo partyInfo = null;

    /// <summary>
    /// Fallback source for HasNewCompleteQuest when completeQuestList is null.
    /// </summary>
    public NetCommon.List_MainQuestInfo mainQuestList;

    public NetCommon.List_DailyQuestNetInfo dailyQuestList;

    /// <summary>
    /// Scratch reference shared by the inventory and stash helpers. Every lookup overwrites it, so
    /// it must not be relied on across calls; use the value a method returns.
    /// </summary>
    private NetCommon.InvenItem _tmpInvenItem = null;
    /// <summary>
    /// Scratch reference shared by the skill helpers, overwritten on each call.
    /// </summary>
    private NetCommon.SkillSlotInfo _tmpSkill;

    /// <summary>
    /// Starts empty, not null, so HasNewPost can read Count right away. RemoveMail removes entries
    /// by id.
    /// </summary>
    public NetCommon.List_MailInfo myMailList = new NetCommon.List_MailInfo();
    private NetCommon.MailInfo _tmpMail = null;
    /// <summary>
    /// Together with a non-empty myMailList, this makes HasNewPost return true.
    /// </summary>
    public bool hasNewMail = false;

    /// <summary>
    /// Reset_BattleData empties this dictionary but keeps the object.
    /// </summary>
    public Dictionary<byte, short> eventList = null;

    public NetCommon.List_DCInfo DClist;

    /// <summary>
    /// Each assignment hooks one server message to its handler, so a message whose delegate is left
    /// unassigned here gets no handler from this class. Reset runs after all the bindings.
    /// </summary>
    public Stub_GS2C()
    {
        AddCharacter_Ack = new AddCharacter_AckDelegate(Delegate_AddCharacter_Ack);
        GetMyCharacterList_Ack = new GetMyCharacterList_AckDelegate(Delegate_GetMyCharacterList_Ack);
        DeleteCharacter_Ack = new DeleteCharacter_AckDelegate(Delegate_DeleteCharacter_Ack);
        SelectCharacter_Ack = new SelectCharacter_AckDelegate(Delegate_SelectCharacter_Ack);
        GetMyJoinChannel_Info = new GetMyJoinChannel_InfoDelegate(Delegate_GetMyJoinChannel_Info);
        ChannelUserList_Ack = new ChannelUserList_AckDelegate(Delegate_ChannelUserList_Ack);
        ChannelChat_Ack = new ChannelChat_AckDelegate(Delegate_ChannelChat_Ack);
        PartyInvite_Que = new PartyInvite_QueDelegate(Delegate_PartyInvite_Que);
        PartyJoinUserResult = new PartyJoinUserResultDelegate(Delegate_PartyJoinUserResult);
        PartyUserLeave = new PartyUserLeaveDelegate(Delegate_PartyUserLeave);
        PartyKill = new PartyKillDelegate(Delegate_PartyKill);
        PartyMemberBusy = new PartyMemberBusyDelegate(Delegate_PartyMemberBusy);
        PartyManyInvite = new PartyManyInviteDelegate(Delegate_PartyManyInvite);
        PartyBanUser_Ack = new PartyBanUser_AckDelegate(Delegate_PartyBanUser_Ack);
        PartyInvite_TimeOut = new PartyInvite_TimeOutDelegate(Delegate_PartyInvite_TimeOut);
        PartyQuit_Ack = new PartyQuit_AckDelegate(Delegate_PartyQuit_Ack);
        GameStart_Ack = new GameStart_AckDelegate(Delegate_GameStart_Ack);
        BattleError = new BattleErrorDelegate(Delegate_BattleError);
        SkillUp_Ack = new SkillUp_AckDelegate(Delegate_SkillUp_Ack);
        SkillSlotChange_Ack = new SkillSlotChange_AckDelegate(Delegate_SkillSlotChange_Ack);
        DisConnectGameServer = new DisConnectGameServerDelegate(Delegate_DisConnectGameServer);
        GameEnd_Ack = new GameEnd_AckDelegate(Delegate_GameEnd_Ack);
        Battle_SellItem_Ack = new Battle_SellItem_AckDelegate(Delegate_Battle_SellItem_Ack);
        AcquireItem_Ack = new AcquireItem_AckDelegate(Delegate_AcquireItem_Ack);
        Battle_End_Ack = new Battle_End_AckDelegate(Delegate_Battle_End_Ack);
        QuestComplate_Ack = new QuestComplate_AckDelegate(Delegate_QuestComplate_Ack);
        QuestList_Ack = new QuestList_AckDelegate(Delegate_QuestList_Ack);
        SkillOptionJoin_Ack = new SkillOptionJoin_AckDelegate(Delegate_SkillOptionJoin_Ack);
        SkillList_Ack = new SkillList_AckDelegate(Delegate_SkillList_Ack);
        UserDataLoadComplate_Ack = new UserDataLoadComplate_AckDelegate(Delegate_UserDataLoadComplate_Ack);
        InvenItem_Ack = new InvenItem_AckDelegate(Delegate_InvenItem_Ack);
        StorageItem_Ack = new StorageItem_AckDelegate(Delegate_StorageItem_Ack);
        ItemEquip_Ack = new ItemEquip_AckDelegate(Delegate_ItemEquip_Ack);
        SellItem_Ack = new SellItem_AckDelegate(Delegate_SellItem_Ack);
        InvenPosChange_Ack = new InvenPosChange_AckDelegate(Delegate_InvenPosChange_Ack);
        AttachSocketJewel_Ack = new AttachSocketJewel_AckDelegate(Delegate_AttachSocketJewel_Ack);
        ItemBuildUp_Ack = new ItemBuildUp_AckDelegate(Delegate_ItemBuildUp_Ack);
        SkillOptionReflash_Ack = new SkillOptionReflash_AckDelegate(Delegate_SkillOptionReflash_Ack);
        CharInfo_Ack = new CharInfo_AckDelegate(Delegate_CharInfo_Ack);
        ItemLevelDown_Ack = new ItemLevelDown_AckDelegate(Delegate_ItemLevelDown_Ack);
        BuyShopItem_Ack = new BuyShopItem_AckDelegate(Delegate_BuyShopItem_Ack);
        SellShopItem_Ack = new SellShopItem_AckDelegate(Delegate_SellShopItem_Ack);
        SellShopAllItem_Ack = new SellShopAllItem_AckDelegate(Delegate_SellShopAllItem_Ack);
        PickItem_Ack = new PickItem_AckDelegate(Delegate_PickItem_Ack);
        ChannelInfo_Ack = new ChannelInfo_AckDelegate(Delegate_ChannelInfo_Ack);
        ChannelJoin_Ack = new ChannelJoin_AckDelegate(Delegate_ChannelJoin_Ack);
        RunningQuestInfo_Ack = new RunningQuestInfo_AckDelegate(Delegate_RunningQuestInfo_Ack);
        MakeItem_Ack = new MakeItem_AckDelegate(Delegate_MakeItem_Ack);
        PartyChat_Ack = new PartyChat_AckDelegate(Delegate_PartyChat_Ack);
        WisperChat_Ack = new WisperChat_AckDelegate(Delegate_WisperChat_Ack);
        WisperChat_Error = new WisperChat_ErrorDelegate(Delegate_WisperChat_Error);
        FriendInvite_Req = new FriendInvite_ReqDelegate(Delegate_FriendInvite_Req);
        AddFriend_Ack = new AddFriend_AckDelegate(Delegate_AddFriend_Ack);
        AcceptFriend_Ack = new AcceptFriend_AckDelegate(Delegate_AcceptFriend_Ack);
        ItemUnEquip_Ack = new ItemUnEquip_AckDelegate(Delegate_ItemUnEquip_Ack);
        FriendList_Ack = new FriendList_AckDelegate(Delegate_FriendList_Ack);
        RemoveFriend_Ack = new RemoveFriend_AckDelegate(Delegate_RemoveFriend_Ack);
        InitItemCube_Req = new InitItemCube_ReqDelegate(Delegate_InitItemCube_Req);
        RollCube_Ack = new RollCube_AckDelegate(Delegate_RollCube_Ack);
        TakeCubeItem_Ack = new TakeCubeItem_AckDelegate(Delegate_TakeCubeItem_Ack);
        SkillOptionReset_Ack = new SkillOptionReset_AckDelegate(Delegate_SkillOptionReset_Ack);
        ItemTradeInvite_Req = new ItemTradeInvite_ReqDelegate(Delegate_ItemTradeInvite_Req);
        ItemTrade_Ack = new ItemTrade_AckDelegate(Delegate_ItemTrade_Ack);
        RegTradeItem_Ack = new RegTradeItem_AckDelegate(Delegate_RegTradeItem_Ack);
        TradeOK_Ack = new TradeOK_AckDelegate(Delegate_TradeOK_Ack);
        TradeReset_Ack = new TradeReset_AckDelegate(Delegate_TradeReset_Ack);
        TradeCancel_Ack = new TradeCancel_AckDelegate(Delegate_TradeCancel_Ack);
        UserSearch_Ack = new UserSearch_AckDelegate(Delegate_UserSearch_Ack);
        PostSend_Ack = new PostSend_AckDelegate(Delegate_PostSend_Ack);
        MyPostList_Ack = new MyPostList_AckDelegate(Delegate_MyPostList_Ack);
        PostAlarm = new PostAlarmDelegate(Delegate_PostAlarm);
        PostDel_Ack = new PostDel_AckDelegate(Delegate_PostDel_Ack);
        PostTake_Ack = new PostTake_AckDelegate(Delegate_PostTake_Ack);
        TradeOK_Check = new TradeOK_CheckDelegate(Delegate_TradeOK_Check);
        Notice = new NoticeDelegate(Delegate_Notice);
        Battle_SellAllItem_Ack = new Battle_SellAllItem_AckDelegate(Delegate_Battle_SellAllItem_Ack);
        ServerIsBusy = new ServerIsBusyDelegate(Delegate_ServerIsBusy);
        MainQuestList_Ack = new MainQuestList_AckDelegate(Delegate_MainQuestList_Ack);
        MainQuestComplate_Ack = new MainQuestComplate_AckDelegate(Delegate_MainQuestComplete_Ack);
        GetComplateQuest_Ack = new GetComplateQuest_AckDelegate(Delegate_GetCompleteQuest_Ack);
        ComplateQuestAlarm = new ComplateQuestAlarmDelegate(Delegate_CompleteQuestAlarm);
        ClearTutorialList_Ack = new ClearTutorialList_AckDelegate(Delegate_ClearTutorialList_Ack);
        TutorialGameStart_Error = new TutorialGameStart_ErrorDelegate(Delegate_TutorialGameStart_Error);
        TutorialUseItem_Error = new TutorialUseItem_ErrorDelegate(Delegate_TutorialUseItem_Error);
        PartyMemberList_Ack = new PartyMemberList_AckDelegate(Delegate_PartyMemberList_Ack);
        ResetJewel_Ack = new ResetJewel_AckDelegate(Delegate_ResetJewel_Ack);
        BuyBag_Ack = new BuyBag_AckDelegate(Delegate_BuyBag_Ack);

        PartyCreate_Ack = new PartyCreate_AckDelegate(Delegate_PartyCreate_Ack);
        PartyList_Ack = new PartyList_AckDelegate(Delegate_PartyList_Ack);
        PartyJoin_Ack = new PartyJoin_AckDelegate(Delegate_PartyJoin_Ack);
        PartyJoin_Noti = new PartyJoin_NotiDelegate(Delegate_PartyJoin_Noti);
        PartySearch_Req = new PartySearch_ReqDelegate(Delegate_PartySearch_Req);
        PartyReady_Ack = new PartyReady_AckDelegate(Delegate_PartyReady_Ack);
        PartyReady_Noti = new PartyReady_NotiDelegate(Delegate_PartyReady_Noti);
        MyPartyInfo_Ack = new MyPartyInfo_AckDelegate(Delegate_MyPartyInfo_Ack);
        UserSearchDetailInfo_Ack = new UserSearchDetailInfo_AckDelegate(Delegate_UserSearchDetailInfo_Ack);
        PartyOwnerChange_Ack = new PartyOwnerChange_AckDelegate(Delegate_PartyOwnerChange_Ack);
        PartyOwnerChange_Noti = new PartyOwnerChange_NotiDelegate(Delegate_PartyOwnerChange_Noti);
        PartyDataChange_Ack = new PartyDataChange_AckDelegate(Delegate_PartyDataChange_Ack);
        PartyDataChange_Noti = new PartyDataChange_NotiDelegate(Delegate_PartyDataChange_Noti);

        FreeZoneCreate_Ack = new FreeZoneCreate_AckDelegate(Delegate_FreeZoneCreate_Ack);
        FreeZoneJoin_Ack = new FreeZoneJoin_AckDelegate(Delegate_FreeZoneJoin_Ack);
        FreeZoneJoin_Noti = new FreeZoneJoin_NotiDelegate(Delegate_FreeZoneJoin_Noti);
        FreeZoneList_Ack = new FreeZoneList_AckDelegate(Delegate_FreeZoneList_Ack);

        ClearList_Ack = new ClearList_AckDelegate(Delegate_ClearList_Ack);
        AgreeReceipt_Ack = new AgreeReceipt_AckDelegate(Delegate_AgreeReceipt_Ack);
        AgreeReceiptForBuyCash_Ack = new AgreeReceiptForBuyCash_AckDelegate(Delegate_AgreeReceiptForBuyCash_Ack);
        RalratiaGift_Ack = new RalratiaGift_AckDelegate(Delegate_RalratiaGift_Ack);
        DailyQuestList_Ack = new DailyQuestList_AckDelegate(Delegate_DailyQuestList_Ack);
        DailyQuestComplate_Ack = new DailyQuestComplate_AckDelegate(Delegate_DailyQuestComplate_Ack);
        BreakItem_Ack = new BreakItem_AckDelegate(Delegate_BreakItem_Ack);
        LootBoxItem_Ack = new LootBoxItem_AckDelegate(Delegate_LootBoxItem_Ack);
        CanPlayFreeEpicGame_Ack = new CanPlayFreeEpicGame_AckDelegate(Delegate_CanPlayFreeEpicGame_Ack);
        CanTakeStarGift_Ack = new CanTakeStarGift_AckDelegate(Delegate_CanTakeStarGift_Ack);
        GiveTakeStarGift_Ack = new GiveTakeStarGift_AckDelegate(Delegate_GiveTakeStarGift_Ack);
        CouponGift_Ack = new CouponGift_AckDelegate(Delegate_CouponGift_Ack);
        GetDCShopInfo_Ack = new GetDCShopInfo_AckDelegate(Delegate_GetDCShopInfo_Ack);
        GetMyRankInfo_Ack = new GetMyRankInfo_AckDelegate(Delegate_GetMyRankInfo_Ack);
        GetRankInfoByRanking_Ack = new GetRankInfoByRanking_AckDelegate(Delegate_GetRankInfoByRanking_Ack);
        GetOtherRankInfo_Ack = new GetOtherRankInfo_AckDelegate(Delegate_GetOtherRankInfo_Ack);

        MatchingJoin_Ack = new MatchingJoin_AckDelegate(Delegate_MatchingJoin_Ack);
        MatchingLeave_Ack = new MatchingLeave_AckDelegate(Delegate_MatchingLeave_Ack);
        PVPGameRematch_Noti = new PVPGameRematch_NotiDelegate(Delegate_PVPGameRematch_Noti);
        PVPGameStart_Noti = new PVPGameStart_NotiDelegate(Delegate_PVPGameStart_Noti);
        PVPGameStart_Ack = new PVPGameStart_AckDelegate(Delegate_PVPGameStart_Ack);
        UseLobbyItem_Ack = new UseLobbyItem_AckDelegate(Delegate_UseLobbyItem_Ack);
        PVPGameEnd_Noti = new PVPGameEnd_NotiDelegate(Delegate_PVPGameEnd_Noti);

        GetClearMapForPartyCountInfo_Ack = new GetClearMapForPartyCountInfo_AckDelegate(Delegate_GetClearMapForPartyCountInfo_Ack);
        GetDailyEventInfo_Ack = new GetDailyEventInfo_AckDelegate(Delegate_GetDailyEventInfo_Ack);
        DailyEventBenefit_Ack = new DailyEventBenefit_AckDelegate(Delegate_DailyEventBenefit_Ack);

        ShowDCPackage_Ack = new ShowDCPackage_AckDelegate(Delegate_ShowDCPackage_Ack);

        ConvertAccountGuestToReal_Ack = new ConvertAccountGuestToReal_AckDelegate(Delegate_ConvertAccountGuestToReal_Ack);

        ReleaseUser_Ack = new ReleaseUser_AckDelegate(Delegate_ReleaseUser_Ack);
        AlreadyConnectingUser_Noti = new AlreadyConnectingUser_NotiDelegate(Delegate_AlreadyConnectingUser_Noti);

        BattlePause_Ack = new BattlePause_AckDelegate(Delegate_BattlePause_Ack);
        PvPMemberLeave_Noti = new PvPMemberLeave_NotiDelegate(Delegate_PvPMemberLeave_Noti);

        PartyGameStartInvenError_Noti = new PartyGameStartInvenError_NotiDelegate(Delegate_PartyGameStartInvenError_Noti);
        TutorialSkillOption_Error = new TutorialSkillOption_ErrorDelegate(Delegate_TutorialSkillOption_Error);

        GetEventDataList_Ack = new GetEventDataList_AckDelegate(Delegate_GetEventDataList_Ack);
        SingleGameStartReady_Ack = new SingleGameStartReady_AckDelegate(Delegate_SingleGameStartReady_Ack);
        SingleGameStartReadyCancel_Ack = new SingleGameStartReadyCancel_AckDelegate(Delegate_SingleGameStartReadyCancel_Ack);
        GetCashDiscountInfo_Ack = new GetCashDiscountInfo_AckDelegate(Delegate_GetCashDiscountInfo_Ack);

        RestoreDelChar_Ack = new RestoreDelChar_AckDelegate(Delegate_RestoreDelChar_Ack);

        // Runs after the bindings so the result codes and lists match the values a later Reset
        // would leave, even though most field initialisers already set them.
        Reset();
    }

    /// <summary>
    /// Puts the character, database-ready and four data-request result codes back to 255, drops the
    /// inventory, stash, skill and quest lists, and makes join-channel info look unreceived.
    /// Character info, party, friend, mail and result codes not listed here keep their values.
    /// </summary>
    public void Reset()
    {
        addCharacterResult = 255;
        myCharacterList = null;
        deleteCharacterResult = 255;
        selectCharacterResult = 255;
        result_dbReadyResult = 255;

        result_invenDataReqResult = 255;
        result_stashDataReqResult = 255;
        result_skillDataReqResult = 255;
        result_questDataReqResult = 255;

        // Clear runs before the reference is dropped. Any other holder of the same list object,
        // for example code that kept the list passed to Delegate_InvenItem_Ack, therefore also
        // sees it emptied. The same applies to the three lists below.
        if (invenItems != null) invenItems.Clear();
        invenItems = null;
        if (stashItems != null) stashItems.Clear();
        stashItems = null;
        if (skillList != null) skillList.Clear();
        skillList = null;
        if (questList != null) questList.Clear();
        questList = null;
        getMyJoinChannelInfoResult = 255;
    }

    /// <summary>
    /// Clears per-battle state: the game-end flag, the event dictionary, the generated equip and
    /// extra item lists, and the party info.
    /// </summary>
    public void Reset_BattleData()
    {
        isGameEndReceived = false;
        // eventList is emptied but stays non-null, so code that reads it after this call sees an
        // empty dictionary rather than null.
        if(eventList != null)
        {
            eventList.Clear();
        }
        if(equipItems != null)
        {
            equipItems.Clear();
        }
        if(extraItems != null) 
        {
            extraItems.Clear();
        }

        // Both item lists are emptied before being set to null, so other holders of those list
        // objects also see them empty.
        equipItems = null;
        extraItems = null;
        partyInfo = null;
    }

    /// <summary>
    /// Clears m_isNewItem on every inventory item, so HasNewInvenItem returns false afterwards.
    /// invenItems must be non-null, or the ForEach call throws.
    /// </summary>
    public void NewInvenItem_Check_Release()
    {
        invenItems.ForEach(delegate (NetCommon.InvenItem x)
        {
            x.m_isNewItem = false;
        });
    }

    /// <summary>
    /// Stash counterpart of NewInvenItem_Check_Release. It needs stashItems non-null and makes
    /// HasNewStashItem return false afterwards.
    /// </summary>
    public void NewStashItem_Check_Release()
    {
        stashItems.ForEach(delegate (NetCommon.InvenItem x)
        {
            x.m_isNewItem = false;
        });
    }

    /// <summary>
    /// Returns false in every case.
    /// </summary>
    public bool HasNewShopItem()
    {
        return false;
    }

    /// <summary>
    /// Returns true as soon as one recipe for the current character's class can be fully paid from
    /// the inventory. It logs that recipe's target item name before returning.
    /// </summary>
    public bool HasNewMakeItem()
    {
        Recipe curRecipe = null;
        int useItemCount = 0;

        // The class comes from NetworkMgr.stubGS2C.myCharacterInfo.JobID cast to PlayerClass, so
        // that character info must already be loaded.
        foreach (Recipe recipe in MakeMgr.GetRecipeListFromCharacterClass((PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID))
        {
            curRecipe = null;
            // Each recipe is cloned and initialised before its needItemList and needItems are
            // read. needItems is indexed by each needed item's tableIndex.
            curRecipe = recipe.Clone();
            curRecipe.Init();

            useItemCount = 0;

            //일단 Client -> 나중에 Server로 바뀔 수 있으니까 Recipe 리스트로 돌림
            foreach (Item useItem in curRecipe.needItemList)
            {
                NetCommon.InvenItem haveItemInfo = null;
                // The lookup sums every inventory stack with that reference id and caps the total
                // at 255. It never returns null, and reports a count of 0 when nothing is held.
                haveItemInfo = NetworkMgr.stubGS2C.GetInvenItemByRefID(useItem.tableIndex);

                // A needed item counts only when the held total reaches the required amount.
                // Example: the recipe needs 3 of A and 2 of B, and the inventory holds 5 A and 1
                // B, so A counts and B does not, leaving useItemCount at 1.
                if(haveItemInfo != null && haveItemInfo.m_count >= curRecipe.needItems[useItem.tableIndex])
                {
                    useItemCount++;
                }
            }            

            // All needed items must count. In the example above, 1 does not equal 2, so the loop
            // moves on. The useItemCount > 0 test also rejects a recipe with an empty need list.
            if(useItemCount > 0 && useItemCount == curRecipe.needItemList.Count)
            {
                UnityEngine.Debug.Log("MakeItem:" + TextMgr.GetText(curRecipe.targetItem.nameIndex));
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns true when any stash item still carries m_isNewItem. stashItems must be non-null.
    /// </summary>
    public bool HasNewStashItem()
    {
        if (stashItems.Find(delegate (NetCommon.InvenItem x)
        {
            bool bIsTrue = true;
            return x.m_isNewItem == bIsTrue;
        }) == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns true when any inventory item still carries m_isNewItem. invenItems must be non-null.
    /// </summary>
    public bool HasNewInvenItem()
    {
        if (invenItems.Find(delegate (NetCommon.InvenItem x)
        {
            bool bIsTrue = true;
            return x.m_isNewItem == bIsTrue;
        }) == null)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns true when the mail list holds any entry or the hasNewMail flag is set. Either
    /// condition alone is enough.
    /// </summary>
    public bool HasNewPost()
    {
        bool m_isMailAlarm = true;
        return myMailList.Count > 0 || hasNewMail == m_isMailAlarm;
    }

    /// <summary>
    /// A non-null completeQuestList decides the answer on its own. It yields false when that list
    /// is empty, even if mainQuestList holds a state-2 entry.
    /// </summary>
    public bool HasNewCompleteQuest()
    {
        if(completeQuestList != null)
        {
            return completeQuestList.Count > 0;
        }
        else if(mainQuestList != null)
        {
            // Reached only when completeQuestList is null. Returns true when any main quest has
            // m_state 2.
            return mainQuestList.Find(delegate (NetCommon.MainQuestInfo x)
            {
                return x.m_state == 2;
            }) != null;
        }

        return false;
    }

    /// <summary>
    /// True while the character has any unspent skill points. myCharacterInfo must be non-null.
    /// </summary>
    public bool HasNewSkillPoint()
    {
        return myCharacterInfo.m_sp > 0;
    }

    public bool HasNewAdventureEvent()
    {
        return false;
    }

    /// <summary>
    /// Matches on the per-item network id m_id, not the table reference id. Returns the first
    /// match, or null when absent.
    /// </summary>
    public NetCommon.InvenItem GetInvenItem(int _netID)
    {
        return invenItems.Find(delegate (NetCommon.InvenItem x)
        {
            return x.m_id == _netID;
        });
    }

    /// <summary>
    /// Builds a fresh item holding only the reference id and the summed count of all stacks with
    /// that id. Unlike GetInvenMaterialItemByRefID, it returns an item even when nothing is held.
    /// </summary>
    public NetCommon.InvenItem GetInvenItemByRefID(int _refID)
    {
        _tmpInvenItem = new NetCommon.InvenItem();
        _tmpInvenItem.m_itemRefID = _refID;

        uint _tmpCount = 0;

        invenItems.ForEach(delegate (NetCommon.InvenItem _elem)
        {
            if (_elem.m_itemRefID == _refID)
            {
                _tmpCount += _elem.m_count;
            }
        });

        // The total is capped to fit the byte count. Example: stacks of 200 and 100 sum to 300,
        // which is stored as 255.
        _tmpInvenItem.m_count = (byte)UnityEngine.Mathf.Min(255, _tmpCount);

        return _tmpInvenItem;
    }

    /// <summary>
    /// Same summing as GetInvenItemByRefID, but returns null when no stack matches. Callers must
    /// handle a null result.
    /// </summary>
    public NetCommon.InvenItem GetInvenMaterialItemByRefID(int _refID)
    {
        _tmpInvenItem = new NetCommon.InvenItem();
        _tmpInvenItem.m_itemRefID = _refID;
        uint haveCount = 0;

        foreach (NetCommon.InvenItem item in invenItems)
        {
            if (item.m_itemRefID == _refID)
            {
                haveCount += item.m_count;
            }
        }

        // A zero total means no stack matched, so no item is built.
        if (haveCount == 0) return null;

        _tmpInvenItem.m_count = (byte)UnityEngine.Mathf.Min(255, haveCount);

        return _tmpInvenItem;
    }

    /// <summary>
    /// Returns the full summed count as an int, without the 255 cap that the item-returning lookups
    /// apply. invenItems must be non-null.
    /// </summary>
    public int GetInvenMaterialItem_Num_ByRefID(int _refID)
    {
        int _tmpCount = 0;
        foreach (NetCommon.InvenItem _elem in invenItems)
        {
            if (_elem.m_itemRefID == _refID)
            {
                _tmpCount += _elem.m_count;
            }
        }
        return UnityEngine.Mathf.Max(0, _tmpCount);
    }

    //장비아이템 숫자 리턴
    public int GetInvenInvemItem_Num_ByRefID(int _refID)
    {
        // Same total as GetInvenMaterialItem_Num_ByRefID, gathered with ForEach instead of
        // foreach.
        int _tmpCount = 0;

        invenItems.ForEach(delegate (NetCommon.InvenItem _elem)
        {
            if (_elem.m_itemRefID == _refID)
            {
                _tmpCount += _elem.m_count;
            }
        });

        return UnityEngine.Mathf.Max(0, _tmpCount);
    }

    /// <summary>
    /// Returns the first item in _itemList whose network id is not yet in the inventory, or null
    /// when all are present. It must be called before those items are merged with AddInvenItem, or
    /// it finds nothing new.
    /// </summary>
    public NetCommon.InvenItem Get_New_Inven_Item(NetCommon.List_InvenItem _itemList)
    {
        _tmpInvenItem = null;

        foreach (NetCommon.InvenItem _elem in _itemList)
        {
            _tmpInvenItem = invenItems.Find(delegate (NetCommon.InvenItem x)
            {
                return x.m_id == _elem.m_id;
            });

            if (_tmpInvenItem == null)
            {
                return _elem;
            }
        }

        return null;
    }

    /// <summary>
    /// Stash counterpart of GetInvenItem. Matches on m_id and returns null when absent.
    /// </summary>
    public NetCommon.InvenItem GetStashItem(int _netID)
    {
        return stashItems.Find(delegate (NetCommon.InvenItem x)
        {
            return x.m_id == _netID;
        });
    }

    /// <summary>
    /// Merges each item in turn through the single-item overload.
    /// </summary>
    public void AddInvenItem(NetCommon.List_InvenItem _itemList)
    {
        _itemList.ForEach(delegate (NetCommon.InvenItem x)
        {
            AddInvenItem(x);
        });
    }

    /// <summary>
    /// An item whose network id already exists has its count replaced, not added to. Example: a
    /// held stack of 4 and an incoming count of 7 leave 7. An unknown id appends the incoming
    /// object itself.
    /// </summary>
    public void AddInvenItem(NetCommon.InvenItem _item)
    {
        _tmpInvenItem = GetInvenItem(_item.m_id);
        if (_tmpInvenItem != null)
        {
            _tmpInvenItem.m_count = _item.m_count;
        }
        else
        {
            invenItems.Add(_item);
        }
    }

    public void RemoveInvenItem(NetCommon.List_InvenItem _itemList)
    {
        _itemList.ForEach(delegate (NetCommon.InvenItem x)
        {
            RemoveInvenItem(x);
        });
    }

    /// <summary>
    /// Equip items are removed outright. For other items, the incoming count is taken as the
    /// remaining amount: 0 removes the stack, and any other value replaces the held count. An
    /// unknown id does nothing.
    /// </summary>
    public void RemoveInvenItem(NetCommon.InvenItem _item)
    {
        _tmpInvenItem = GetInvenItem(_item.m_id);
        if (_tmpInvenItem != null)
        {
            if (_tmpInvenItem.m_isEquipItem)
            {
                invenItems.Remove(_tmpInvenItem);
            }
            else
            {
                if (_item.m_count == 0)
                {
                    invenItems.Remove(_tmpInvenItem);
                }
                else
                {
                    _tmpInvenItem.m_count = _item.m_count;
                }
            }
        }
    }

    /// <summary>
    /// Removes the inventory item with that network id, whatever its count or kind. Does nothing
    /// when the id is absent.
    /// </summary>
    public void RemoveInvenItem(int _netID)
    {
        _tmpInvenItem = GetInvenItem(_netID);
        if (_tmpInvenItem != null)
        {
            invenItems.Remove(_tmpInvenItem);
        }
    }

    /// <summary>
    /// Removes each listed network id in turn, skipping ids that are not found.
    /// </summary>
    public void RemoveInvenItem(NetCommon.List_Int _netIDs)
    {
        foreach (int _netID in _netIDs)
        {
            _tmpInvenItem = GetInvenItem(_netID);
            if (_tmpInvenItem != null)
            {
                invenItems.Remove(_tmpInvenItem);
            }
        }
    }

    public void AddStashItem(NetCommon.List_InvenItem _itemList)
    {
        _itemList.ForEach(delegate (NetCommon.InvenItem x)
        {
            AddStashItem(x);
        });
    }

    /// <summary>
    /// Stash counterpart of AddInvenItem. An existing id gets its count replaced, and a new id
    /// appends the incoming object.
    /// </summary>
    public void AddStashItem(NetCommon.InvenItem _item)
    {
        _tmpInvenItem = GetStashItem(_item.m_id);
        if (_tmpInvenItem != null)
        {
            _tmpInvenItem.m_count = _item.m_count;
        }
        else
        {
            stashItems.Add(_item);
        }
    }

    public void RemoveStashItem(NetCommon.List_InvenItem _itemList)
    {
        _itemList.ForEach(delegate (NetCommon.InvenItem x)
        {
            RemoveStashItem(x);
        });
    }

    /// <summary>
    /// Stash counterpart of RemoveInvenItem. Equip items are dropped, and for other items a count
    /// of 0 removes the stack while any other count overwrites it.
    /// </summary>
    public void RemoveStashItem(NetCommon.InvenItem _item)
    {
        _tmpInvenItem = GetStashItem(_item.m_id);
        if (_tmpInvenItem != null)
        {
            if (_tmpInvenItem.m_isEquipItem)
            {
                stashItems.Remove(_tmpInvenItem);
            }
            else
            {
                if (_item.m_count == 0)
                {
                    stashItems.Remove(_tmpInvenItem);
                }
                else
                {
                    _tmpInvenItem.m_count = _item.m_count;
                }
            }
        }
    }

    /// <summary>
    /// Removes the stash item with that network id, if present.
    /// </summary>
    public void RemoveStashItem(int _netID)
    {
        _tmpInvenItem = GetStashItem(_netID);
        if (_tmpInvenItem != null)
        {
            stashItems.Remove(_tmpInvenItem);
        }
    }

    /// <summary>
    /// Updates the level of the skill matching both type and slot, or appends a new entry when none
    /// matches. Either way it returns the entry now in skillList.
    /// </summary>
    public NetCommon.SkillSlotInfo RefreshSkill(byte _skillType, byte _skillSlotID, byte _skillLevel)
    {
        _tmpSkill = skillList.Find(delegate (NetCommon.SkillSlotInfo x)
        {
            return x.m_skillType == _skillType && x.m_skillSlot == _skillSlotID;
        });

        if (_tmpSkill != null)
        {
            _tmpSkill.m_skillLevel = _skillLevel;
            return _tmpSkill;
        }

        // A newly added skill starts with equip slot 255 and an empty option list. Its type, slot
        // and level come from the arguments.
        _tmpSkill = new NetCommon.SkillSlotInfo();
        _tmpSkill.m_equipSlot = 255;
        _tmpSkill.m_skillLevel = _skillLevel;
        _tmpSkill.m_skillOptions = new NetCommon.List_Int();
        _tmpSkill.m_skillSlot = _skillSlotID;
        _tmpSkill.m_skillType = _skillType;
        skillList.Add(_tmpSkill);

        return _tmpSkill;
    }

    /// <summary>
    /// Only skills of type 100 or 150 are searched. Returns the updated entry, or null when no such
    /// skill has that slot, in which case nothing is changed.
    /// </summary>
    public NetCommon.SkillSlotInfo RefreshSkillQuickSlotInfo(byte _skillSlotID, byte _quickSlotID)
    {
        _tmpSkill = skillList.Find(delegate (NetCommon.SkillSlotInfo x)
        {
            return (x.m_skillType == 100 || x.m_skillType == 150) && x.m_skillSlot == _skillSlotID;
        });

        if (_tmpSkill != null)
        {
            _tmpSkill.m_equipSlot = _quickSlotID;
            return _tmpSkill;
        }
        return null;
    }

    /// <summary>
    /// Finds the type-100 or type-150 skill assigned to that equip slot. Returns null when the slot
    /// is empty.
    /// </summary>
    public NetCommon.SkillSlotInfo GetQuickSlotSkill(byte _quickSlotID)
    {
        _tmpSkill = skillList.Find(delegate (NetCommon.SkillSlotInfo x)
        {
            return (x.m_skillType == 100 || x.m_skillType == 150) && x.m_equipSlot == _quickSlotID;
        });

        if (_tmpSkill != null)
        {
            return _tmpSkill;
        }

        return null;
    }


    /// <summary>
    /// Read-only lookup on type and slot. Returns null when absent and, unlike RefreshSkill, never
    /// adds an entry.
    /// </summary>
    public NetCommon.SkillSlotInfo GetSkillByTypeAndSlot(byte _skillType, byte _skillSlotID)
    {
        return skillList.Find(delegate (NetCommon.SkillSlotInfo x)
        {
            return x.m_skillType == _skillType && x.m_skillSlot == _skillSlotID;
        });
    }

    /// <summary>
    /// Removes the first mail with that id. Does nothing when the list is null or the id is absent.
    /// </summary>
    public void RemoveMail(int _id)
    {
        if (myMailList == null) return;

        _tmpMail = myMailList.Find(delegate (NetCommon.MailInfo x)
        {
            return x.m_id == _id;
        });

        if (_tmpMail != null)
        {
            myMailList.Remove(_tmpMail);
        }
    }

    #region C2S_Commands_Received
    /// <summary>
    /// The result is passed to the character-select screen when it exists. Otherwise the reply is
    /// dropped, and addCharacterResult is not written here.
    /// </summary>
    public bool Delegate_AddCharacter_Ack(HostID remote, RmiContext rmiContext, byte Result)
    {
        UnityEngine.Debug.Log("[net] : Received - AddCharacter_Ack : " + Result);


        if (SH_Select.GetInstance() != null)
        {
            SH_Select.GetInstance().Task_AddCharacter(Result);
        }

        return true;
    }

    /// <summary>
    /// Slot count, last slot index and list go straight to SH_Select. myCharacterList is not
    /// assigned by this handler.
    /// </summary>
    public bool Delegate_GetMyCharacterList_Ack(HostID remote, RmiContext rmiContext, byte slotcount, byte lastcharslotindex, NetCommon.List_UserCharacterSlotInfo CharacterList)
    {
        UnityEngine.Debug.Log("[net] : Received - GetMyCharacterList_Ack : " + "(opened slot count : " + slotcount + ")");


        if (SH_Select.GetInstance() != null)
        {
            SH_Select.GetInstance().Task_GetMyCharacterList(slotcount, lastcharslotindex, CharacterList);
        }

        return true;
    }

    public bool Delegate_DeleteCharacter_Ack(HostID remote, RmiContext rmiContext, byte Result, byte SlotIndex, long enddatetime)
    {
        UnityEngine.Debug.Log("[net] : Received - DeleteCharacter_Ack : " + Result + " - EndTime : " + enddatetime + " : SlotIndex : " + SlotIndex);

        // The result is stored before the check. Only a result of 0 stamps the delete time, and
        // that path requires myCharacterList to be non-null.
        deleteCharacterResult = Result;
        if (deleteCharacterResult == 0)
        {
            // Only the first entry with the matching slot index is updated. When no slot matches,
            // nothing changes.
            foreach(NetCommon.UserCharacterSlotInfo userInfo in myCharacterList)
            {
                if(userInfo.SlotIndex == SlotIndex)
                {
                    userInfo.DeleteTime = enddatetime;
                    break;
                }
            }
        }
        
        return true;
    }

    /// <summary>
    /// Result and character info go to SH_Select. The channel index is only logged, and
    /// myCharacterInfo is not set here.
    /// </summary>
    public bool Delegate_SelectCharacter_Ack(HostID remote, RmiContext rmiContext, byte Result, NetCommon.CharaterInfo CharInfo, byte ChannelIndex)
    {
        UnityEngine.Debug.Log("[net] : Received - SelectCharacter_Ack : " + Result + ", Channel : " + ChannelIndex);


        if (SH_Select.GetInstance() != null)
        {
            SH_Select.GetInstance().Task_SelectCharacter_Ack(Result, CharInfo);
        }
 
        return true;
    }

    public bool Delegate_GetMyJoinChannel_Info(HostID remote, RmiContext rmiContext, byte Result, byte ChannelIndex, short MaxUserCount, byte PageUserCount)
    {
        UnityEngine.Debug.Log("[net] : Received - GetMyJoinChannel_Info : " + Result + ", Channel : " + ChannelIndex);

        // The result is stored first, so callers can see a failure. The channel fields change only
        // on success.
        getMyJoinChannelInfoResult = Result;

        if (Result == 0)
        {
            // A successful join starts paging from 0 and records the channel and its per-channel
            // and per-page limits.
            currentPageIndex = 0;
            myChannelIndex = ChannelIndex;
            joinChannelIndex = ChannelIndex;
            maxUserCountPerChannel = MaxUserCount;
            maxUserCountPerPage = PageUserCount;
        }

        return true;
    }

    public bool Delegate_ChannelUserList_Ack(HostID remote, RmiContext rmiContext, byte Result, byte Page, NetCommon.List_OtherUserInfo CharacterList)
    {
        UnityEngine.Debug.Log("[net] : Received - ChannelUserList_Ack : " + Result + ", PageIndex : " + Page);

        // On success, the page index and list are replaced together, and each nickname is logged.
        channelUserListResult = Result;

        if (Result == 0)
        {
            currentPageIndex = Page;
            channelUserList = CharacterList;


            foreach (NetCommon.OtherUserInfo userInfo in channelUserList)
            {
                UnityEngine.Debug.Log("----- : " + userInfo.m_nickName);
            }


        }

        return true;
    }

    public bool Delegate_ChannelChat_Ack(HostID remote, RmiContext rmiContext, string NickName, string Message)
    {
        UnityEngine.Debug.Log("[net] : Received - ChannelChat_Ack : " + NickName + ", " + Message);


        // Chat goes to the lobby chat when the lobby exists and to the battle chat otherwise. When
        // neither exists, the message is dropped. The party and whisper handlers below follow the
        // same order.
        if (SH_Lobby.GetInstance() != null)
        {
            UH_Chat.GetInstance().ReceiveChatString(ChatType.Public, NickName, Message);
        }
        else if (LH_Battle_Chat.GetInstance() != null)
        {
            LH_Battle_Chat.GetInstance().ReceiveChatString(ChatType.Public, NickName, Message);
        }


        return true;
    }

    /// <summary>
    /// Logs the inviter and formats the invite notice text. No field changes.
    /// </summary>
    public bool Delegate_PartyInvite_Que(HostID remote, RmiContext rmiContext, string NickName)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyInvite_Que : " + NickName);


        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();
        replacedMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_Ask2Party), NickName);

        return true;
    }

    public bool Delegate_PartyJoinUserResult(HostID remote, RmiContext rmiContext, byte Result, NetCommon.List_OtherUserInfo CharacterList, string ownernickname)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyJoinUserResult : " + Result + ", " + "(PartyMemberCount : " + CharacterList.Count + ")");

        // The result is stored before branching, so it is kept for both success and failure.
        partyJoinResult = Result;

        if (partyJoinResult == 0)
        {
            //이미 갱신된 멤버가 있으면 안하기.
            if (partyMemberList != null)
            {
                bool isNew = false;
                List<NetCommon.OtherUserInfo> joinUserList = new List<NetCommon.OtherUserInfo>();

                foreach(NetCommon.OtherUserInfo otherUSer in CharacterList)
                {
                    foreach (NetCommon.OtherUserInfo item in partyMemberList)
                    {
                        if (otherUSer.m_nickName.Equals(item.m_nickName))
                        {
                            isNew = true;
                            break;
                        }
                    }

                    if(!isNew)
                    {
                        joinUserList.Add(otherUSer);
                    }
                }

                foreach(NetCommon.OtherUserInfo otherUser in joinUserList)
                {
                    if (!otherUser.m_nickName.Equals(myCharacterInfo.NickName))
                    {
                        System.Text.StringBuilder joinMsg = new System.Text.StringBuilder();
                        joinMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_JoinUser2Party), otherUser.m_nickName);
                    }
                }

            }

            // The owner name and member list are always taken from a successful reply, whatever
            // the comparison above found.
            partyMasterName = ownernickname;

            UnityEngine.Debug.Log("--------- Master Name : " + ownernickname + ", MyName : " + myCharacterInfo.NickName);

            partyMemberList = CharacterList;

            // isPartyMaster is decided by exact nickname comparison with the local character.
            if(partyMasterName.Equals(myCharacterInfo.NickName)) 
            {
                isPartyMaster = true;
            }
            else
            {
                isPartyMaster = false;
            }

            //파티장 맨 앞으로.
            foreach (NetCommon.OtherUserInfo item in partyMemberList)
            {
                if (item.m_nickName.Equals(partyMasterName))
                {
                    // The owner is moved to index 0. The list is changed inside the foreach, which
                    // only works because the loop breaks at once; continuing to iterate after the
                    // change would throw.
                    partyMemberList.Remove(item);
                    partyMemberList.Insert(0, item);
                    break;
                }
            }
        }
        else
        {
            // On failure, the first entry of CharacterList names the invitee, so the reply must
            // carry at least one entry.
            System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();
            replacedMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_InviteResult), CharacterList[0].m_nickName);
        }

        // The wait indicator is dismissed on both the success and the failure path.
        GM.core.PleaseWait(false);

        return true;
    }

    /// <summary>
    /// Leaving player, owner and leave state go to SH_Lobby. partyMemberList is not changed here.
    /// </summary>
    public bool Delegate_PartyUserLeave(HostID remote, RmiContext rmiContext, string nickname, string ownernickname, byte leavestate)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyUserLeave : " + nickname);


        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyUserLeave(nickname, ownernickname, leavestate);
        }

        return true;
    }

    /// <summary>
    /// The party is dropped locally by clearing the owner name and member list. isPartyMaster keeps
    /// its current value.
    /// </summary>
    public bool Delegate_PartyKill(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyKill");

        partyMasterName = string.Empty;
        partyMemberList = null;

        GM.core.PleaseWait(false);

        return true;
    }

    public bool Delegate_PartyMemberBusy(HostID remote, RmiContext rmiContext, string NickName)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyMemberBusy : " + NickName);

        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();
        replacedMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PartyInviteBusy), NickName);

        return true;
    }

    public bool Delegate_PartyManyInvite(HostID remote, RmiContext rmiContext, string NickName)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyManyInvite");

        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();
        replacedMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PartyInviteMany));

        return true;
    }

    public bool Delegate_PartyBanUser_Ack(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyBanUser_Ack");


        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyBanUser();
        }

        return true;
    }

    public bool Delegate_PartyInvite_TimeOut(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyInvite_TimeOut");

        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();
        replacedMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PartyInviteTimeout));

        return true;
    }

    public bool Delegate_PartyQuit_Ack(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyQuit_Ack");

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyQuit();
        }

        return true;
    }

    /// <summary>
    /// All start parameters, including token, address, buffs and the event dictionary, go to
    /// SH_Lobby. The BattleType cast to DungeonType is used only for the log line.
    /// </summary>
    public bool Delegate_GameStart_Ack(HostID remote, RmiContext rmiContext, 
                                                    byte result, byte BattleType, ushort MapIndex, uint Token, string IP, ushort Port, 
                                                    NetCommon.List_Int buffs, Dictionary<byte, short> eventlist)
    {
        UnityEngine.Debug.Log("[net] : Received - GameStart_Ack : " + "(mapindex) - " + MapIndex + ", (battleType) - " + (DungeonType)BattleType + ", (ip) - " + IP + ", (port) - " + Port + ", Result : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GameStart(result, BattleType, MapIndex, Token, IP, Port, buffs, eventlist);
        }

        return true;
    }

    public bool Delegate_BattleError(HostID remote, RmiContext rmiContext, byte Result)
    {
        UnityEngine.Debug.Log("[net] : Received - GameStartError : " + Result);

        return true;
    }

    public bool Delegate_Battle_End_Ack(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - Battle_End_Ack");

        return true;
    }

    public bool Delegate_DisConnectGameServer(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - DisConnectGameServer");

        return true;
    }

    public bool Delegate_SkillUp_Ack(HostID remote, RmiContext rmiContext, byte Result, byte SkillType, byte SkillSlotID, byte SkillLevel, int SP)
    {
        UnityEngine.Debug.Log("[net] : Received - SkillUp_Ack : " + Result);
    
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SkillUp(Result, SkillType, SkillSlotID, SkillLevel, SP);
        }

        return true;
    }

    public bool Delegate_SkillSlotChange_Ack(HostID remote, RmiContext rmiContext, byte Result, byte EquipSlotID, byte SkillSlotID)
    {
        UnityEngine.Debug.Log("[net] : Received - SkillSlotChange_Ack : " + Result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SkillSlotChange(Result, EquipSlotID, SkillSlotID);
        }

        return true;
    }

    /// <summary>
    /// The rewards go to UH_Battle. The reward fields of this class are not written here.
    /// </summary>
    public bool Delegate_GameEnd_Ack(HostID remote, RmiContext rmiContext,
                                                        int TakeGold, int TakeExp, short TakePP,
                                                        NetCommon.List_GenEquipItemInfo EquipItems, NetCommon.List_GenExtraItemInfo ExtraItems)
    {
        UnityEngine.Debug.Log("[net] : Receive - GameEnd_Ack");

        if(UH_Battle.GetInstance() != null)
        {
            UH_Battle.GetInstance().Task_GameEnd(TakeGold, TakeExp, TakePP, EquipItems, ExtraItems);
        }

        return true;
    }

    public bool Delegate_Battle_SellItem_Ack(HostID remote, RmiContext rmiContext, int Itemid, byte Result)
    {
        UnityEngine.Debug.Log("[net] : Received - Battle_SellItem_Ack : " + Result);

        return true;
    }

    public bool Delegate_AcquireItem_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_Int Itemid, byte Result, byte ItemCount, byte InvenCount)
    {
        UnityEngine.Debug.Log("[net] : Received - AcquireItem_Ack : " + Result);

        return true;
    }

    public bool Delegate_QuestComplate_Ack(HostID remote, RmiContext rmiContext, byte Result, NetCommon.List_Int QuestIDs, long GameMoney, int TP, int Cash)
    {
        UnityEngine.Debug.Log("[net] : Received - QuestComplate_Ack : " + Result);

        // The result is stored before the check. On success, the completed ids replace
        // questCompleteList and the money, TP and cash values overwrite the character's. This
        // needs myCharacterInfo non-null.
        result_QuestCompleteList_Req = Result;
        if (Result == 0)
        {
            questCompleteList = QuestIDs;
            myCharacterInfo.m_gamemoney = GameMoney;
            myCharacterInfo.m_tp = TP;
            myCharacterInfo.m_cash = Cash;
        }

        return true;
    }

    /// <summary>
    /// Only the quest id list is kept on success. The running-quest dictionary in this reply is
    /// ignored.
    /// </summary>
    public bool Delegate_QuestList_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_Int quests, Dictionary<int, int> runningquests)
    {
        UnityEngine.Debug.Log("[net] : Received - QuestList_Ack : " + result + ", " + "(count) : " + quests.Count);

        result_questDataReqResult = result;

        if (result == 0)
        {
            questList = quests;
        }

        return true;
    }

    public bool Delegate_SkillOptionJoin_Ack(HostID remote, RmiContext rmiContext, byte result, byte SkillType, byte SkillSlotID, int optionindex, int remaintp)
    {
        UnityEngine.Debug.Log("[net] : Received - SkillOptionJoin_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SkillOptionJoin(result, SkillType, SkillSlotID, optionindex, remaintp);
        }

        return true;
    }

    public bool Delegate_SkillList_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_SkillSlotInfo skills)
    {
        UnityEngine.Debug.Log("[net] : Received - SkillList_Ack : " + result + ", " + "(count) : " + skills.Count);

        // The result is stored first. The received list replaces skillList only on success.
        result_skillDataReqResult = result;

        if (result == 0)
        {
            skillList = skills;
        }

        return true;
    }

    /// <summary>
    /// SH_Select is told before result_dbReadyResult is updated. Code inside
    /// Task_UserDataLoadComplete that reads the field therefore still sees the previous value.
    /// </summary>
    public bool Delegate_UserDataLoadComplate_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        UnityEngine.Debug.Log("[net] : Received - UserDataLoadComplate_Ack : " + result);


        if (SH_Select.GetInstance() != null)
        {
            SH_Select.GetInstance().Task_UserDataLoadComplete(result);
        }

        result_dbReadyResult = result;

        return true;
    }

    public bool Delegate_InvenItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_InvenItem items)
    {
        UnityEngine.Debug.Log("[net] : Received - InvenItem_Ack : " + result + ", " + "(count) : " + items.Count);

        // On success, the received list object becomes invenItems as-is. A failed reply leaves the
        // previous list in place.
        result_invenDataReqResult = result;

        if (result == 0)
        {
            invenItems = items;
        }

        return true;
    }

    public bool Delegate_StorageItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_InvenItem items)
    {
        UnityEngine.Debug.Log("[net] : Received - StorageItem_Ack : " + result + ", " + "(count) : " + items.Count);

        // Same pattern as the inventory reply, for stashItems.
        result_stashDataReqResult = result;

        if (result == 0)
        {
            stashItems = items;
        }

        return true;
    }

    /// <summary>
    /// Equip and unequip ids and the slot go to SH_Lobby. The local inventory is not changed here.
    /// </summary>
    public bool Delegate_ItemEquip_Ack(HostID remote, RmiContext rmiContext, byte result, int equipitemid, int unequipitemid, byte equipslotid)
    {
        UnityEngine.Debug.Log("[net] : Received - ItemEquip_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ItemEquip(result, equipitemid, unequipitemid, equipslotid);
        }

        return true;
    }

    public bool Delegate_SellItem_Ack(HostID remote, RmiContext rmiContext, byte result, int itemid, long sellprice)
    {
        UnityEngine.Debug.Log("[net] : Received - SellItem_Ack : " + result);

        return true;
    }

    /// <summary>
    /// The storage flag tells the lobby whether the items belong to the stash or the inventory.
    /// This handler keeps no state.
    /// </summary>
    public bool Delegate_InvenPosChange_Ack(HostID remote, RmiContext rmiContext, byte result, bool isstorageItem, int deleteitemid, NetCommon.List_InvenItem items)
    {
        UnityEngine.Debug.Log("[net] : Received - InvenPosChange_Ack : " + result + ", " + isstorageItem + ", " + items.Count);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_InvenPosChange(result, isstorageItem, deleteitemid, items);
        }

        return true;
    }

    public bool Delegate_AttachSocketJewel_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.InvenItem useitem, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - AttachSocketJewel_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_AttachSocketJewel(result, useitem, item);
        }

        return true;
    }

    public bool Delegate_ItemBuildUp_Ack(HostID remote, RmiContext rmiContext, byte result, long havegold, int havecash, NetCommon.InvenItem item, NetCommon.InvenItem useitem)
    {
        UnityEngine.Debug.Log("[net] : Received - ItemBuildUp_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ItemBuildUp(result, havegold, havecash, item, useitem);
        }

        return true;
    }

    public bool Delegate_SkillOptionReflash_Ack(HostID remote, RmiContext rmiContext, byte result, byte SkillType, byte SkillSlotID, int optionindex, int remaintp)
    {
        UnityEngine.Debug.Log("[net] : Received - SkillOptionReflash_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SkillOptionReflash(result, SkillType, SkillSlotID, optionindex, remaintp);
        }

        return true;
    }

    public bool Delegate_CharInfo_Ack(HostID remote, RmiContext rmiContext, byte Result, NetCommon.CharaterInfo CharInfo)
    {
        UnityEngine.Debug.Log("[net] : Received - CharInfo_Ack : " + Result);

        // The result is stored first. A successful reply replaces the whole character info object.
        result_CharInfo_Req = Result;

        if (Result == 0)
        {
            myCharacterInfo = CharInfo;
        }

        return true;
    }

    public bool Delegate_ItemLevelDown_Ack(HostID remote, RmiContext rmiContext, byte result, int cash, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - ItemLevelDown_Ack : " + result);

        // Cash is written whatever the result, so myCharacterInfo must exist even for a failed
        // reply. The item is stored only on success.
        result_ItemLevelDown_Req = result;
        myCharacterInfo.m_cash = cash;

        if (result == 0)
        {
            itemLevelDown_Req_Item = item;
        }

        return true;
    }

    public bool Delegate_BuyShopItem_Ack(HostID remote, RmiContext rmiContext, byte result, byte type, NetCommon.CharaterInfo CharInfo, NetCommon.List_InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - BuyShopItem_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_BuyShopItem(result, type, CharInfo, item);
        }

        return true;
    }

    public bool Delegate_SellShopItem_Ack(HostID remote, RmiContext rmiContext, byte result, long gamemoney, bool isinven, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - SellShopItem_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SellShopItem(result, isinven, gamemoney, item);
        }

        return true;
    }

    public bool Delegate_SellShopAllItem_Ack(HostID remote, RmiContext rmiContext, byte result, long totalsellprice, long havegamemoney, NetCommon.List_Int buffs)
    {
        UnityEngine.Debug.Log("[net] : Received - SellShopALLItem_Ack : ");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SellShopAllItem(result, totalsellprice, havegamemoney, buffs);
        }

        return true;
    }

    public bool Delegate_PickItem_Ack(HostID remote, RmiContext rmiContext, byte result, int cash, long gamemoney, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - PickItem_Ack : " + result);

        // Cash and game money are overwritten before the result is checked. The picked item is
        // stored only when the result is 0.
        result_PickItem_Req = result;
        myCharacterInfo.m_cash = cash;
        myCharacterInfo.m_gamemoney = gamemoney;

        if (result == 0)
        {
            pickItem_Req_Item = item;
        }

        return true;
    }

    public bool Delegate_ChannelInfo_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_ChannelRefInfo channelinfo)
    {
        UnityEngine.Debug.Log("[net] : Received - ChannelInfo_Ack : " + result);

        // The channel list is stored whatever the result. SH_Lobby is called without a null check,
        // so the lobby must exist when this reply arrives.
        result_ChannelInfo_Req = result;

        channelInfo_Req_Info = channelinfo;

        SH_Lobby.GetInstance().Task_ChannelInfo(result, channelinfo);

        return true;
    }

    public bool Delegate_ChannelJoin_Ack(HostID remote, RmiContext rmiContext, byte result, byte joinchannelindex)
    {
        UnityEngine.Debug.Log("[net] : Received - ChannelJoin_Ack : " + result);

        // Result and index are stored whatever the result. As with ChannelInfo_Ack, the lobby must
        // exist.
        result_ChannelJoin_Req = result;

        joinChannelIndex = joinchannelindex;

        SH_Lobby.GetInstance().Task_ChannelJoin(result, joinchannelindex);



        return true;
    }

    public bool Delegate_RunningQuestInfo_Ack(HostID remote, RmiContext rmiContext, byte result, Dictionary<int, int> runningquests)
    {
        UnityEngine.Debug.Log("[net] : Received - RunningQuestInfo_Ack : " + result);

        result_RunningQuestInfo_Req = result;

        // The running-quest dictionary is replaced only on success.
        if (result == 0)
        {
            runningQuestInfo = runningquests;
        }

        return true;
    }

    public bool Delegate_MakeItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_InvenItem makeitem, NetCommon.List_InvenItem useitems, long gamemoney, int cash)
    {
        UnityEngine.Debug.Log("[net] : Received - MakeItem_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MakeItem(result, makeitem, useitems, gamemoney, cash);
        }

        return true;
    }

    public bool Delegate_PartyChat_Ack(HostID remote, RmiContext rmiContext, string senduser, string message)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyChat_Ack");

        if (SH_Lobby.GetInstance() != null)
        {
            UH_Chat.GetInstance().ReceiveChatString(ChatType.Party, senduser, message);
        }
        else if (LH_Battle_Chat.GetInstance() != null)
        {
            LH_Battle_Chat.GetInstance().ReceiveChatString(ChatType.Party, senduser, message);
        }


        return true;
    }

    public bool Delegate_WisperChat_Ack(HostID remote, RmiContext rmiContext, string nickname, string message)
    {
        UnityEngine.Debug.Log("[net] : Received - WisperChat_Ack : " + message);


        if (SH_Lobby.GetInstance() != null)
        {
            UH_Chat.GetInstance().ReceiveChatString(ChatType.Whisper, nickname, message);
        }
        else if (LH_Battle_Chat.GetInstance() != null)
        {
            LH_Battle_Chat.GetInstance().ReceiveChatString(ChatType.Whisper, nickname, message);
        }


        return true;
    }

    public bool Delegate_WisperChat_Error(HostID remote, RmiContext rmiContext, string nickname)
    {
        UnityEngine.Debug.Log("[net] : Received - WisperChat_Error");


        // A failed whisper is shown as an Error_Whisper line, using the enum name as sender and
        // the cannot-find-character text as message.
        if (SH_Lobby.GetInstance() != null)
        {
            UH_Chat.GetInstance().ReceiveChatString(ChatType.Error_Whisper, ChatType.Error_Whisper.ToString(), TextMgr.GetText(UIDefines.TextID.Notice_CannotFindCharacter));
        }
        else if (LH_Battle_Chat.GetInstance() != null)
        {
            LH_Battle_Chat.GetInstance().ReceiveChatString(ChatType.Error_Whisper, ChatType.Error_Whisper.ToString(), TextMgr.GetText(UIDefines.TextID.Notice_CannotFindCharacter));
        }




        return true;
    }

    /// <summary>
    /// Formats the friend request text with the sender's nickname. The token is not stored in
    /// friendInviteToken.
    /// </summary>
    public bool Delegate_FriendInvite_Req(HostID remote, RmiContext rmiContext, int token, string nickname)
    {
        UnityEngine.Debug.Log("[net] : Received - FriendInvite_Req");

        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();
        replacedMsg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Friend_Ask2Friend), nickname);


        return true;
    }

    public bool Delegate_AddFriend_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        UnityEngine.Debug.Log("[net] : Received - AddFriend_Ack : " + result);

        // Only the result code is kept.
        result_AddFriendReq = result;


        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();


        return true;
    }

    public bool Delegate_AcceptFriend_Ack(HostID remote, RmiContext rmiContext, byte result, bool isaccept)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_AcceptFriend_Ack : " + result);


        return true;
    }

    public bool Delegate_ItemUnEquip_Ack(HostID remote, RmiContext rmiContext, byte result, int itemid, int slotid)
    {
        UnityEngine.Debug.Log("[net] : Received - ItemUnEquip_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ItemUnEquip(result, itemid, slotid);
        }

        return true;
    }

    public bool Delegate_FriendList_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_OtherUserInfo friendinfos)
    {
        UnityEngine.Debug.Log("[net] : Received - FriendList_Ack : " + friendinfos.Count);


        // Replaces the whole friend list with the received object, with no result check.
        friendInfoList = friendinfos;

        return true;
    }

    public bool Delegate_RemoveFriend_Ack(HostID remote, RmiContext rmiContext, byte result, string friendinfo)
    {
        UnityEngine.Debug.Log("[net] : Received - RemoveFriend_Ack");

        // Only the result code is kept. The friend is not removed from friendInfoList here.
        result_RemoveFriendReq = result;


        System.Text.StringBuilder replacedMsg = new System.Text.StringBuilder();

        return true;
    }

    /// <summary>
    /// The cube value goes to UH_Battle. battleReward_CubeValue is not written here.
    /// </summary>
    public bool Delegate_InitItemCube_Req(HostID remote, RmiContext rmiContext, int cubevalue)
    {
        UnityEngine.Debug.Log("[net] : Received - InitItemCube_Req : " + cubevalue);

        if (UH_Battle.GetInstance() != null)
        {
            UH_Battle.GetInstance().Task_InitItemCube(cubevalue);
        }

        return true;
    }

    public bool Delegate_RollCube_Ack(HostID remote, RmiContext rmiContext, byte result, int cubevalue, int cash)
    {
        UnityEngine.Debug.Log("[net] : Received - RollCube_Ack : " + cubevalue);

        if (UH_Battle.GetInstance() != null)
        {
            UH_Battle.GetInstance().Task_RollCube(result, cubevalue, cash);
        }

        return true;
    }

    public bool Delegate_TakeCubeItem_Ack(HostID remote, RmiContext rmiContext, byte result, int refid)
    {
        UnityEngine.Debug.Log("[net] : Received - TakeCubeItem_Ack : " + result);

        return true;
    }

    public bool Delegate_SkillOptionReset_Ack(HostID remote, RmiContext rmiContext, byte result, int cash, byte SkillSlotID, byte SkillType)
    {
        UnityEngine.Debug.Log("[net] : Received - SkillOptionReset_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SkillOptionReset(result, cash, SkillSlotID, SkillType);
        }

        return true;
    }

    public bool Delegate_ItemTradeInvite_Req(HostID remote, RmiContext rmiContext, string reqname)
    {
        UnityEngine.Debug.Log("[net] : Received - ItemTradeInvite_Req");

        return true;
    }

    public bool Delegate_ItemTrade_Ack(HostID remote, RmiContext rmiContext, byte result, string targetname)
    {
        UnityEngine.Debug.Log("[net] : Received - ItemTrade_Ack : " + result);

        return true;
    }

    public bool Delegate_RegTradeItem_Ack(HostID remote, RmiContext rmiContext, byte result, bool ismyack, long gamemoney, long targetgamemoney, NetCommon.List_InvenItem myitems, NetCommon.List_InvenItem targetitems)
    {
        UnityEngine.Debug.Log("[net] : Received - RegTradeItem_Ack");

        return true;
    }

    public bool Delegate_TradeOK_Ack(HostID remote, RmiContext rmiContext, byte result, long gamemoney, NetCommon.List_InvenItem items)
    {
        UnityEngine.Debug.Log("[net] : Received - TradeOK_Ack");

        return true;
    }

    public bool Delegate_TradeReset_Ack(HostID remote, RmiContext rmiContext, bool ismyack)
    {
        UnityEngine.Debug.Log("[net] : Received - TradeReset_Ack");

        return true;
    }

    public bool Delegate_TradeCancel_Ack(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - TradeCancel_Ack");

        return true;
    }

    public bool Delegate_UserSearch_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.OtherUserInfo UserInfo)
    {
        UnityEngine.Debug.Log("[net] : Received - UserSearch_Ack : " + result);

        // Result and user info are both stored whatever the result, so searchCharacterInfo may
        // hold a failed reply's payload.
        result_UserSearch_Req = result;

        searchCharacterInfo = UserInfo;


        return true;
    }

    public bool Delegate_PostSend_Ack(HostID remote, RmiContext rmiContext, byte result, byte type, string typevalue, long gamemoney, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - PostSend_Ack : " + result);
        // The item's fields are logged before the result check, so the reply must carry a non-null
        // item.
        UnityEngine.Debug.Log("Sended Item : " + item.m_id + ", count : " + item.m_count + ", isEquipItem : " + item.m_isEquipItem);


        result_PostSend_Req = result;

        // On success, game money is replaced and the sent item is stored for the caller to read.
        if (result == 0)
        {
            myCharacterInfo.m_gamemoney = gamemoney;
            postSend_Item = item;
        }

        return true;
    }

    /// <summary>
    /// Posts go to SH_Lobby. myMailList is not replaced here, and RemoveMail is the helper for
    /// local deletions.
    /// </summary>
    public bool Delegate_MyPostList_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_MailInfo posts)
    {
        UnityEngine.Debug.Log("[net] : Received - MyPostList_Ack : " + posts.Count);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MyPostList(result, posts);
        }

        return true;
    }

    public bool Delegate_PostAlarm(HostID remote, RmiContext rmiContext, byte mailcount, string sendername)
    {
        UnityEngine.Debug.Log("[net] : Received - PostAlarm : " + mailcount);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PostAlarm(mailcount, sendername);
        }

        return true;
    }

    public bool Delegate_PostDel_Ack(HostID remote, RmiContext rmiContext, byte result, int id)
    {
        UnityEngine.Debug.Log("[net] : Received - PostDel_Ack : " + result);
        
        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PostDel(result, id);
        }

        return true;
    }

    public bool Delegate_PostTake_Ack(HostID remote, RmiContext rmiContext, byte result, int postid, long gamemoney, int cash, NetCommon.List_InvenItem items, System.Collections.Generic.Dictionary<int, int> genitemnoti)
    {
        UnityEngine.Debug.Log("[net] : Received - PostTake_Ack : " + result);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PostTake(result, postid, gamemoney, cash, items, genitemnoti);
        }

        return true;
    }

    public bool Delegate_TradeOK_Check(HostID remote, RmiContext rmiContext, bool ismypacket, bool istradeok)
    {
        UnityEngine.Debug.Log("[net] : Received - TradeOK_Check");

        return true;
    }

    public bool Delegate_Notice(HostID remote, RmiContext rmiContext, string message)
    {
        UnityEngine.Debug.Log("[net] : Received - Notice");

        // The notice text is shown through GM.core.PlayGlobalNotice whatever screen is active.
        GM.core.PlayGlobalNotice(message);

        return true;
    }

    public bool Delegate_Battle_SellAllItem_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_Int Itemids, byte Result)
    {
        UnityEngine.Debug.Log("[net] : Received - Battle_SellAllItem_Ack");

        // Result and sold ids are stored whatever the result.
        result_Battle_SellAll_Req = Result;
        
        battle_SellAll_ItemIDs = Itemids;

        return true;
    }

    public bool Delegate_ServerIsBusy(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - ServerIsBusy");

        return true;
    }

    public bool Delegate_MainQuestList_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_MainQuestInfo runningquests)
    {
        UnityEngine.Debug.Log("[net] : Received - MainQuestList_Ack : " + runningquests.Count);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MainQuestList(runningquests);
        }

        return true;
    }

    public bool Delegate_MainQuestComplete_Ack(HostID remote, RmiContext rmiContext, byte result, int questid, NetCommon.CharaterInfo charInfo, NetCommon.List_InvenItem item, NetCommon.List_MainQuestInfo runningquests, System.Collections.Generic.Dictionary<int, int> genitemnoti)
    {
        UnityEngine.Debug.Log("[net] : Received - MainQuestComplete_Ack : " + result + ", ID : " + questid + ", Count : " + runningquests.Count + ", ItemCount : " + item.Count);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MainQuestComplete(result, questid, charInfo, item, runningquests, genitemnoti);
        }

        return true;
    }

    public bool Delegate_GetCompleteQuest_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_Int questids)
    {
        UnityEngine.Debug.Log("[net] : Received - GetCompleteQuest_Ack : " + questids.Count);


        // Replaces completeQuestList, which then takes precedence in HasNewCompleteQuest.
        completeQuestList = questids;

        return true;
    }

    public bool Delegate_CompleteQuestAlarm(HostID remote, RmiContext rmiContext, int questid)
    {
        UnityEngine.Debug.Log("[net] : Received - CompleteQuestAlarm : " + questid);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_CompleteQuestAlarm(questid);
        }

        return true;
    }

    public bool Delegate_ClearTutorialList_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_Int cleartutorials)
    {
        UnityEngine.Debug.Log("[net] : Received - ClearTutorialList_Ack : " + cleartutorials.Count);
        // The received list is sorted ascending in place before it is stored. Example: [5, 1, 3]
        // becomes [1, 3, 5].
        cleartutorials.Sort(delegate(int x, int y) {
            return x.CompareTo(y);
        });
        clearTutorialList = cleartutorials;

        foreach (int tutorialIndex in cleartutorials)
        {
            UnityEngine.Debug.Log("---- : Cleared Tutorial : " + (TutorialType_New)tutorialIndex);
        }


        // The lobby is only told that the list changed. It reads the sorted list from
        // clearTutorialList.
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ClearTutorialList();
        }

        return true;
    }

    public bool Delegate_TutorialGameStart_Error(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - TutorialGameStartError ");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_TutorialGameStart_Error();
        }

        return true;
    }

    public bool Delegate_TutorialUseItem_Error(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - TutorialUseItem_Error ");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_TutorialUseItem_Error();
        }

        return true;
    }

    public bool Delegate_TutorialSkillOption_Error(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - TutorialSkillOption_Error ");

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_TutorialSkillOption_Error();
        }

        return true;
    }

    public bool Delegate_PartyMemberList_Ack(HostID remote, RmiContext rmiContext, byte result, string ownernickname, NetCommon.List_OtherUserInfo CharacterList)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyMemberList_Ack : " + result + ", MemberCount : " + CharacterList.Count + ", PartyMaster : " + ownernickname);

        // The result is stored first. Success replaces the member list and recomputes
        // isPartyMaster from the owner nickname.
        result_partyMemberList_Req = result;

        if (result == 0)
        {
            partyMemberList = CharacterList;

            if(myCharacterInfo.NickName.Equals(ownernickname))
            {
                isPartyMaster = true;
            }
            else
            {
                isPartyMaster = false;
            }
        }
        else
        {
            // On failure, the old list is emptied before being dropped, so other holders of that
            // list object see it empty. Master status is then cleared.
            if (partyMemberList != null)
            {
                partyMemberList.Clear();
                partyMemberList = null;
            }

            isPartyMaster = false;
        }

        return true;
    }

    public bool Delegate_ResetJewel_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.InvenItem item, int cash)
    {
        UnityEngine.Debug.Log("[net] : Received - ResetJewel_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ResetJewel(result, item, cash);
        }

        return true;
    }

    public bool Delegate_BuyBag_Ack(HostID remote, RmiContext rmiContext, byte result, short bagcount)
    {
        UnityEngine.Debug.Log("[net] : Received - BuyBag_Ack : " + result);

        return true;
    }

    public bool Delegate_PartyCreate_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.PartySimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyCreate_Ack : " + result);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyCreate(result, info);
        }

        return true;
    }

    public bool Delegate_PartyList_Ack(HostID remote, RmiContext rmiContext, byte page, byte totalpage, NetCommon.List_PartySimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyList_Ack : " + "( " + page + " / " + totalpage + " ), " + "RoomListCount : " + info.Count);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyList(page, totalpage, info);
        }

        return true;
    }

    public bool Delegate_PartyJoin_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.PartySimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyJoin_Ack : " + result);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyJoin(result, info);
        }

        return true;
    }

    public bool Delegate_PartyJoin_Noti(HostID remote, RmiContext rmiContext, NetCommon.OtherUserInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyJoin_Noti : ");

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyJoin_Noti(info);
        }

        return true;
    }

    public bool Delegate_PartySearch_Req(HostID remote, RmiContext rmiContext, NetCommon.List_PartySimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartySearch_Req : ");

        return true;
    }

    public bool Delegate_PartyReady_Ack(HostID remote, RmiContext rmiContext, byte result, bool isready)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyReady_Ack : " + result + ", Ready : " + isready);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyReady(result, isready);
        }

        return true;
    }

    public bool Delegate_PartyReady_Noti(HostID remote, RmiContext rmiContext, string NickName, bool isready)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyReady_Noti : " + NickName + ", Ready : " + isready);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyReady_Noti(NickName, isready);
        }

        return true;
    }

    public bool Delegate_MyPartyInfo_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.PartySimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - MyPartyInfo_Ack : " + result);


        // The party info reply writes its result into the same field as the member-list reply, so
        // the field shows whichever arrived last.
        result_partyMemberList_Req = result;

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MyPartyInfo(result, info);
        }

        return true;
    }

    public bool Delegate_UserSearchDetailInfo_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.UserCharacterDetailInfo userinfo)
    {
        UnityEngine.Debug.Log("[net] : Received - UserSearchDetailInfo_Ack : " + userinfo.m_nickName);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_UserSearchDetailInfo(result, userinfo);
        }

        return true;
    }

    public bool Delegate_PartyOwnerChange_Ack(HostID remote, RmiContext rmiContext, byte result, string nickname)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyOwnerChange_Ack : " + result + ", " + nickname);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyOwnerChange(result, nickname);
        }

        return true;
    }

    public bool Delegate_PartyOwnerChange_Noti(HostID remote, RmiContext rmiContext, string nickname)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyOwnerChange_Noti : " + nickname);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyOwnerChange_Noti(nickname);
        }

        return true;
    }

    public bool Delegate_PartyDataChange_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.PartyDataChangeInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyDataChange_Ack : " + result + ", MapIndex : " + info.m_mapIndex);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyDataChange(result, info);
        }

        return true;
    }

    public bool Delegate_PartyDataChange_Noti(HostID remote, RmiContext rmiContext, NetCommon.PartyDataChangeInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - PartyDataChange_Noti : MapIndex : " + info.m_mapIndex);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyDataChange_Noti(info);
        }

        return true;
    }

     public bool Delegate_FreeZoneCreate_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.FreeZoneSimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - FreeZoneCreate_Ack : " + result);

        return true;
    }

     public bool Delegate_FreeZoneJoin_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.FreeZoneSimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - FreeZoneJoin_Ack : " + result);

        // A join reply only dismisses the wait indicator. The zone info is not stored.
        GM.core.PleaseWait(false);

        return true;
    }

     public bool Delegate_FreeZoneJoin_Noti(HostID remote, RmiContext rmiContext, NetCommon.OtherUserInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - FreeZoneJoin_Noti : ");

        return true;
    }

     public bool Delegate_FreeZoneList_Ack(HostID remote, RmiContext rmiContext, byte page, byte totalpage, NetCommon.List_FreeZoneSimpleInfo info)
    {
        UnityEngine.Debug.Log("[net] : Received - FreeZoneList_Ack : " + page + " / " + totalpage + " ), " + "RoomListCount : " + info.Count);

        return true;
    }

    public bool Delegate_ClearList_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_Int cleareventlist)
    {
        UnityEngine.Debug.Log("[net] : Received - ClearList_Ack : ");

        // Replaces clearEventList with the received list, with no result check.
        clearEventList = cleareventlist;

        return true;
    }

    public bool Delegate_AgreeReceipt_Ack(HostID remote, RmiContext rmiContext, byte Result, string pid, int totalcash, long totalgold, int totalTP, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - AgreeReceipt_Ack : " + Result + ", PID : " + pid + ", TotalCash : " + totalcash + ", TotalGold : " + totalgold + ", TP : " + totalTP + ", ItemRefID : " + item.m_itemRefID);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_AgreeReceipt_Ack(Result, pid, totalcash, totalgold, totalTP, item);
        }

        return true;
    }

    public bool Delegate_AgreeReceiptForBuyCash_Ack(HostID remote, RmiContext rmiContext, bool result, string AuthToken, string ProductID)
    {
        UnityEngine.Debug.Log("[net] : Received - AgreeReceiptForBuyCash_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_AgreeReceiptForBuyCash(result, AuthToken, ProductID);
        }

        return true;
    }

    public bool Delegate_RalratiaGift_Ack(HostID remote, RmiContext rmiContext, bool Result, int GiftCash, long GiftGold)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_RalratiaGift_Ack Result: " + Result + ", Cash : " + GiftCash + " , Gold : " + GiftGold);

        // Only a true result reaches the lobby. A false result is logged and dropped.
        if(Result)
        {
            if(SH_Lobby.GetInstance() != null)
            {
                SH_Lobby.GetInstance().Task_GamvilGift_Ack(Result, GiftCash, GiftGold);   
            }
        }

        return true;
    }

    /// <summary>
    /// Daily quest replies are only logged here, and dailyQuestList is not set.
    /// </summary>
    public bool Delegate_DailyQuestList_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_DailyQuestNetInfo questinfo)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_DailyQuestList_Ack : " + result);


        return true;
    }

    public bool Delegate_DailyQuestComplate_Ack(HostID remote, RmiContext rmiContext, byte result, int questid, int cash, int tp, long gamemoney, NetCommon.List_InvenItem items)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_DailyQuestComplate_Ack : " + result);


        return true;
    }

    public bool Delegate_BreakItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_InvenItem genitems, Dictionary<int/*genid*/, int/*num*/> genitemnoti, int breakitemid, long gamemoney)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_BreakItem_Ack : " + result + ", Count : " + genitems.Count + " , Gold : " + gamemoney);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_BreakItem(result, genitems, genitemnoti, breakitemid, gamemoney);
        }

        return true;
    }

    public bool Delegate_LootBoxItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_InvenItem genitems, Dictionary<int, int> genitemnoti, NetCommon.InvenItem useitems, long gamemoney, int cash, int tp, int sp)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_LootBoxItem_Ack : " + result + ", Count : " + genitems.Count + " , Gold : " + gamemoney);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_LootBoxItem(result, genitems, genitemnoti, useitems, gamemoney, cash, tp, sp);
        }

        return true;
    }

    public bool Delegate_CanPlayFreeEpicGame_Ack(HostID remote, RmiContext rmiContext, bool result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_CanPlayFreeEpicGame_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_CanPlayEpicGame(result);
        }

        return true;
    }

    public bool Delegate_CanTakeStarGift_Ack(HostID remote, RmiContext rmiContext, bool result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_CanTakeStarGift_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_CanTakeStarGift(result);
        }

        return true;
    }

    public bool Delegate_GiveTakeStarGift_Ack(HostID remote, RmiContext rmiContext, bool result, int cash)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GiveTakeStarGift_Ack : " + result + "," + cash);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GiveTakeStarGift(result, cash);
        }

        return true;
    }

    public bool Delegate_CouponGift_Ack(HostID remote, RmiContext rmiContext, byte result, int cash, int tp, long gamemoney, int itemrefid, NetCommon.InvenItem modiitem)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_CouponGift_Ack : ");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_CouponGift(result, cash, tp, gamemoney, itemrefid, modiitem);
        }
        return true;
    }

    public bool Delegate_GetDCShopInfo_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_DCInfo dcshopinfos, bool IsPopupCashTP)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetDCShopInfo_Ack : ");
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ShopDCInfo(dcshopinfos, IsPopupCashTP);
        }

        return true;
    }

    public bool Delegate_GetMyRankInfo_Ack(HostID remote, RmiContext rmiContext, int nowrank, int beforerank, int score, int wincount, byte rankbyper)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetMyRankInfo_Ack : ");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GetMyRankInfo_Ack(nowrank, beforerank, score, wincount, rankbyper);
        }

        return true;
    }

    public bool Delegate_GetRankInfoByRanking_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_ClientCharRankInfo users)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetRankInfoByRanking_Ack : "+ users.Count);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GetRankInfoByRanking_Ack(users);
        }

        return true;
    }

    public bool Delegate_GetOtherRankInfo_Ack(HostID remote, RmiContext rmiContext, long ranking)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetOtherRankInfo_Ack : " + ranking);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GetOtherRankInfo(ranking);
        }

        return true;
    }

    public bool Delegate_MatchingJoin_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_MatchingJoin_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MatchingJoin_Ack(result);
        }

        return true;
    }
    public bool Delegate_MatchingLeave_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_MatchingLeave_Ack : " + result);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_MatchingLeave_Ack(result);
        }

        return true;
    }

    public bool Delegate_PVPGameRematch_Noti(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_PVPGameRematch_Noti : ");
        return true;
    }
    public bool Delegate_PVPGameStart_Noti(HostID remote, RmiContext rmiContext, NetCommon.List_MatchingSimpleUserInfo users)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_PVPGameStart_Noti : ");
        return true;
    }
    public bool Delegate_PVPGameStart_Ack(HostID remote, RmiContext rmiContext, byte result, byte BattleType, ushort MapIndex, uint Token, string IP, ushort Port, NetCommon.List_Int buffs, NetCommon.List_MatchingSimpleUserInfo users)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_PVPGameStart_Ack :  BattleType:" + (DungeonType)BattleType);
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PVPGameStart_Ack(result, BattleType, MapIndex, Token, IP, Port, buffs, users);
        }
        return true;
    }
    public bool Delegate_UseLobbyItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.CharaterInfo CharInfo, NetCommon.InvenItem useitems)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_UseLobbyItem_Ack : " + result);
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_UseLobbyItem_Ack(result, CharInfo, useitems);
        }

        return true;
    }
    public bool Delegate_PVPGameEnd_Noti(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_PVPGameEnd_Noti : ");

        return true;
    }

    public bool Delegate_GetClearMapForPartyCountInfo_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_ClearMapForPartyCountInfo infos)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetClearMapForPartyCountInfo_Ack : ");

        return true;
    }

    public bool Delegate_GetDailyEventInfo_Ack(HostID remote, RmiContext rmiContext, bool ishavebenefit, byte benefitdaynumber)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetDailyEventInfo_Ack : ");
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_DailyEventInfo(ishavebenefit, benefitdaynumber);
        }

        return true;
    }

    public bool Delegate_DailyEventBenefit_Ack(HostID remote, RmiContext rmiContext, byte result, byte benefitdaynumber, byte benefittype, int benefitvalue, NetCommon.InvenItem item)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_DailyEventBenefit_Ack : ");
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_DailyEvent_Get_Reward(result, benefitdaynumber, benefittype, benefitvalue, item);
        }
        return true;
    }

    public bool Delegate_ShowDCPackage_Ack(HostID remote, RmiContext rmiContext, int PackageRefID)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_ShowDCPackage_Ack : " + PackageRefID);

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ShowDCPackage_Ack(PackageRefID);
        }


        return true;
    }

    public bool Delegate_ConvertAccountGuestToReal_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_ConvertAccountGuestToReal_Ack : " + result);

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ConvertAccountGuestToReal_Ack(result);
        }


        return true;
    }

    public bool Delegate_ReleaseUser_Ack(HostID remote, RmiContext rmiContext, bool result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_ReleaseUser_Ack : " + result);
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_ReleaseUser_Ack(result);
        }

        return true;
    }

    public bool Delegate_AlreadyConnectingUser_Noti(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_AlreadyConnectingUser_Noti");
        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_AlreadyConnectingUser_Noti();
        }

        return true;
    }

    public bool Delegate_BattlePause_Ack(HostID remote, RmiContext rmiContext)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_BattlePause_Ack");

        // The response depends on how far battle entry has progressed. Early states undo the
        // loading screen and timeout check, and states after loading has completed exit the battle
        // through the matching loader.
        switch(GM.battleEnterState)
        {
            case ED.BattleEnterState.None:
                break;
            case ED.BattleEnterState.Before_Connect2Dedi:
                switch(GM.currentDungeonType)
                {
                    // A Normal dungeon is undone only when partyInfo is set. Otherwise the loading
                    // screen and timeout check stay active.
                    case ED.DungeonType.Normal:
                        if(NetworkMgr.stubGS2C.partyInfo != null)
                        {
                            GM.Hide_FullScreenLoadingImg();
                            GM.battleEnterState = ED.BattleEnterState.None;
                            GM.core.Stop_NetTimeOverCheck();
                        }
                        break;
                    // PVP entry is always undone at this stage: the loading image is hidden, the
                    // state returns to None, and the network timeout check stops.
                    case ED.DungeonType.PVP:
                        GM.Hide_FullScreenLoadingImg();
                        GM.battleEnterState = ED.BattleEnterState.None;
                        GM.core.Stop_NetTimeOverCheck();
                        break;
                }
                break;
            case ED.BattleEnterState.Before_LoadingStart:
                switch(GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        if(NetworkMgr.stubGS2C.partyInfo != null)
                        {
                            GM.Hide_FullScreenLoadingImg();
                            GM.battleEnterState = ED.BattleEnterState.None;
                            GM.core.Stop_NetTimeOverCheck();
                        }
                        break;
                    case ED.DungeonType.PVP:
                        GM.Hide_FullScreenLoadingImg();
                        GM.battleEnterState = ED.BattleEnterState.None;
                        GM.core.Stop_NetTimeOverCheck();
                        break;
                }
                break;
            // Once loading has completed, the battle is left through the map loader for Normal
            // dungeons or the PvP loader for PVP.
            case ED.BattleEnterState.Before_LoadingComplete:
                switch(GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        GM.core.mapLoader.BattleExit();
                        break;
                    case ED.DungeonType.PVP:
                        GM.core.pvpLoader.BattleExit();
                        break;
                }
                break;
            case ED.BattleEnterState.Before_BattleEnd:
                switch(GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        GM.core.mapLoader.BattleExit();
                        break;
                    case ED.DungeonType.PVP:
                        GM.core.pvpLoader.BattleExit();
                        break;
                }
                break;
            // None and Before_LobbyEnter take no action, and neither do dungeon types other than
            // Normal and PVP in the other states.
            case ED.BattleEnterState.Before_LobbyEnter:
                break;
        }


        return true;
    }

    public bool Delegate_PvPMemberLeave_Noti(HostID remote, RmiContext rmiContext, string nickname)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_PvPMemberLeave_Noti");

        // Removes the first battle user whose nickname matches exactly from the list held by
        // NetworkMgr.stubDS2C. Nothing happens when the list is null or the name is absent.
        if (NetworkMgr.stubDS2C.battleUserList != null)
        {
            NetCommon.BattleUserSimpleInfo userinfo = NetworkMgr.stubDS2C.battleUserList.Find(delegate (NetCommon.BattleUserSimpleInfo x)
            {
                return x.m_nickname.Equals(nickname);
            });

            if (userinfo != null)
            {
                NetworkMgr.stubDS2C.battleUserList.Remove(userinfo);
            }
        }


        return true;
    }

    public bool Delegate_PartyGameStartInvenError_Noti(HostID remote, RmiContext rmiContext, string nickname)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_PartyGameStartInvenError_Noti");

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_PartyGameStartInvenError_Noti(nickname);
        }

        return true;
    }

    public bool Delegate_GetEventDataList_Ack(HostID remote, RmiContext rmiContext, Dictionary<byte, short> eventvalue)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetEventDataList_Ack");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GetEventDataList_Ack(eventvalue);
        }
        return true;
    }

    public bool Delegate_SingleGameStartReady_Ack(HostID remote, RmiContext rmiContext, bool result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_SingleGameStartReady_Ack");

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SingleGameStartReady_Ack(result);
        }
        return true;
    }

    public bool Delegate_SingleGameStartReadyCancel_Ack(HostID remote, RmiContext rmiContext, bool result)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_SingleGameStartReadyCancel_Ack");

        if (SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_SingleGameStartReadyCancel_Ack(result);
        }
        return true;
    }

    public bool Delegate_GetCashDiscountInfo_Ack(HostID remote, RmiContext rmiContext, Dictionary<byte, short> additionalvalue)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_GetCashDiscountInfo_Ack");

        if(SH_Lobby.GetInstance() != null)
        {
            SH_Lobby.GetInstance().Task_GetCashDiscountInfo_Ack(additionalvalue);
        }

        return true;
    }

    /// <summary>
    /// Result and restored slot index go to SH_Select. myCharacterList is not changed here.
    /// </summary>
    public bool Delegate_RestoreDelChar_Ack(HostID remote, RmiContext rmiContext, bool result, byte slotindex)
    {
        UnityEngine.Debug.Log("[net] : Received - Delegate_RestoreDelChar_Ack : " + result);
        if(SH_Select.GetInstance() != null)
        {
            SH_Select.GetInstance().Task_RestoreDelChar_Ack(result, slotindex);
        }

        return true;
    }
    #endregion
}
