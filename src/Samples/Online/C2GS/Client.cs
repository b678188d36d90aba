/*
 * Declares a partial ProudNet RmiStub subclass that reports a shared list of remote-call IDs and
 * defines one delegate type per request it can receive. Every delegate returns bool and takes the
 * same two leading parameters, the sender's HostID and the RmiContext the call arrived with. After
 * those come the request's own arguments, in the order and with the widths the delegate declares.
 * The class holds no state of its own. Its contents are the ID list getter and these signatures,
 * which a handler must match exactly.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Client2GS_C2S
{
	public partial class Stub : RmiStub
	{
		/// <summary>
		/// The stub reports the ID array held in Common.RmiIDList rather than building its own, so
		/// the IDs this stub answers to are whatever that shared list holds when the property is
		/// read. If that list changes, this stub's reported IDs change with it, with no edit here.
		/// </summary>
		public override RmiID[] GetRmiIDList {
			get {
				return Common.RmiIDList;
			}
		}
	
		/// <summary>
		/// Each delegate below follows this shape: HostID first, RmiContext second, then the
		/// request fields. A handler written for one of them must match both the leading pair and
		/// every following parameter type. An int where a byte is declared, for example, will not
		/// bind. Here postid is a full int and isaccept a plain flag.
		/// </summary>
		public delegate bool AcceptFriend_ReqDelegate(HostID remote,RmiContext rmiContext,int postid,bool isaccept);
		
		/// <summary>
		/// CharacterSlotID and JobID are bytes, so each can only carry 0 to 255. NickName and
		/// nominator arrive as separate strings.
		/// </summary>
		public delegate bool AddCharacter_ReqDelegate(HostID remote,RmiContext rmiContext,string NickName,byte CharacterSlotID,byte JobID,string nominator);
		
		public delegate bool AddFriend_ReqDelegate(HostID remote,RmiContext rmiContext,string friendname);
		
		public delegate bool AgreeReceiptForBuyCash_ReqDelegate(HostID remote,RmiContext rmiContext,string productid);
		
		public delegate bool AgreeReceipt_ReqDelegate(HostID remote,RmiContext rmiContext,string jsondata,string receiptdata);
		
		public delegate bool AttachSocketJewel_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid,int jewelid);
		
		public delegate bool BattleInfoResult_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool BattleLoadingEnd_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool BattlePause_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool Battle_End_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// The two hold requests differ in width. The single form takes a short, limited to -32768
		/// through 32767, while the bulk form takes a List_Int. An item ID of 40000 fits the list
		/// form but cannot be passed to the single form.
		/// </summary>
		public delegate bool Battle_HoldAllItem_ReqDelegate(HostID remote,RmiContext rmiContext,List_Int ItemIDs);
		
		public delegate bool Battle_HoldItem_ReqDelegate(HostID remote,RmiContext rmiContext,short ItemID);
		
		/// <summary>
		/// Same split as the hold pair. The bulk sell takes a List_Int and the single sell below
		/// takes a short ItemID, so the two cover different value ranges.
		/// </summary>
		public delegate bool Battle_SellAllItem_ReqDelegate(HostID remote,RmiContext rmiContext,List_Int ItemIDs);
		
		public delegate bool Battle_SellItem_ReqDelegate(HostID remote,RmiContext rmiContext,short ItemID);
		
		public delegate bool BreakItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool BuyBag_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// count is a byte, so one call can request at most 255. Larger quantities would need
		/// several calls. The usecash flag rides alongside the int item reference ID.
		/// </summary>
		public delegate bool BuyShopItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemrefid,bool usecash,byte count);
		
		public delegate bool CanPlayFreeEpicGame_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool CanTakeStarGift_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool ChannelChat_ReqDelegate(HostID remote,RmiContext rmiContext,string Message);
		
		public delegate bool ChannelInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool ChannelJoin_ReqDelegate(HostID remote,RmiContext rmiContext,byte joinchannelindex);
		
		/// <summary>
		/// PageIndex is a byte, so only pages 0 through 255 can be requested through this
		/// signature. The same limit applies to the byte page arguments of the free zone and party
		/// list requests.
		/// </summary>
		public delegate bool ChannelUserList_ReqDelegate(HostID remote,RmiContext rmiContext,byte PageIndex);
		
		public delegate bool CharInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool ClearEvent_ReqDelegate(HostID remote,RmiContext rmiContext,int eventid,int eventvalue);
		
		public delegate bool ClearList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool ClearTutorialList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// Five arguments arrive in this fixed order: the byte logintype, then PhoneNumber, UUID,
		/// Email and password as strings. A handler must take them in exactly this order, because
		/// all four strings share one type and a swap would still compile.
		/// </summary>
		public delegate bool ConvertAccountGuestToReal_ReqDelegate(HostID remote,RmiContext rmiContext,byte logintype,string PhoneNumber,string UUID,string Email,string password);
		
		public delegate bool CouponGift_ReqDelegate(HostID remote,RmiContext rmiContext,string coupon);
		
		public delegate bool DailyEventBenefit_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool DailyQuestComplate_ReqDelegate(HostID remote,RmiContext rmiContext,int questid);
		
		public delegate bool DailyQuestList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool DeleteCharacter_ReqDelegate(HostID remote,RmiContext rmiContext,byte SlotIndex);
		
		public delegate bool EpicGameStart_ReqDelegate(HostID remote,RmiContext rmiContext,List_Int buffs,bool isautoskill);
		
		/// <summary>
		/// The map index here is a ushort, so it covers 0 to 65535. maxuser is a byte and pass is a
		/// short. The same pass type appears in FreeZoneJoin_ReqDelegate, so a value built for one
		/// fits the other.
		/// </summary>
		public delegate bool FreeZoneCreate_ReqDelegate(HostID remote,RmiContext rmiContext,byte freezonetype,string name,byte maxuser,ushort mapindex,short pass);
		
		/// <summary>
		/// Unlike most delegates here, this name has no _Req suffix. It carries no payload beyond
		/// the sender and context.
		/// </summary>
		public delegate bool FreeZoneHostLoadComplateDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool FreeZoneJoin_ReqDelegate(HostID remote,RmiContext rmiContext,int zoneid,short pass);
		
		public delegate bool FreeZoneLeave_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool FreeZoneList_ReqDelegate(HostID remote,RmiContext rmiContext,byte page);
		
		public delegate bool FriendInvite_AckDelegate(HostID remote,RmiContext rmiContext,int token,bool acceptfriend);
		
		public delegate bool FriendList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// MapIndex is a ushort here, matching the free zone request. PartyCreate_ReqDelegate takes
		/// its mapindex as an int instead. Converting between the two needs a range check for
		/// values above 65535 or below zero.
		/// </summary>
		public delegate bool GameStart_ReqDelegate(HostID remote,RmiContext rmiContext,ushort MapIndex,bool isautoskill);
		
		public delegate bool RalratiaGift_ReqDelegate(HostID remote,RmiContext rmiContext,string JsonData);
		
		public delegate bool GetCashDiscountInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetClearMapForPartyCountInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetComplateQuest_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetDCShopInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetDailyEventInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetEventDataList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetMyCharacterList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetMyRankInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool GetOtherRankInfo_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname);
		
		public delegate bool GetRankInfoRange_ReqDelegate(HostID remote,RmiContext rmiContext,int minrank);
		
		public delegate bool GiveTakeStarGift_ReqDelegate(HostID remote,RmiContext rmiContext,bool istake);
		
		public delegate bool InvenItem_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool InvenPosChange_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid,bool isstorageItem);
		
		public delegate bool ItemBuildUp_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid,bool usecash);
		
		public delegate bool ItemEquip_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool ItemLevelDown_ReqDelegate(HostID remote,RmiContext rmiContext,int id);
		
		public delegate bool ItemTradeInvite_AckDelegate(HostID remote,RmiContext rmiContext,bool istrade);
		
		public delegate bool ItemTrade_ReqDelegate(HostID remote,RmiContext rmiContext,string targetname);
		
		public delegate bool ItemUnEquip_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool LootBoxItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool MainQuestComplate_ReqDelegate(HostID remote,RmiContext rmiContext,int questgroupid,int questid);
		
		public delegate bool MainQuestList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool MakeItem_ReqDelegate(HostID remote,RmiContext rmiContext,int makeitemid,bool usecash);
		
		public delegate bool MatchingJoin_ReqDelegate(HostID remote,RmiContext rmiContext,byte pvptype);
		
		public delegate bool MatchingLeave_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool MyPartyInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool MyPostList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool PartyBan_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname);
		
		public delegate bool PartyChat_ReqDelegate(HostID remote,RmiContext rmiContext,string message);
		
		/// <summary>
		/// This is the widest signature in the class, with ten parameters. usercount and maplevel
		/// are bytes, minlevel, maxlevel and pass are shorts, mapindex is an int and buffs is a
		/// List_Int. minlevel and maxlevel are separate shorts with nothing in the type tying one
		/// to the other.
		/// </summary>
		public delegate bool PartyCreate_ReqDelegate(HostID remote,RmiContext rmiContext,string name,byte usercount,short minlevel,short maxlevel,short pass,int mapindex,byte maplevel,List_Int buffs);
		
		/// <summary>
		/// The only delegate taking a PartyDataChangeInfo. Every field of the change arrives in
		/// that one object rather than as separate arguments.
		/// </summary>
		public delegate bool PartyDataChange_ReqDelegate(HostID remote,RmiContext rmiContext,PartyDataChangeInfo info);
		
		public delegate bool PartyInvite_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname);
		
		public delegate bool PartyInvite_ResDelegate(HostID remote,RmiContext rmiContext,bool IsOK);
		
		public delegate bool PartyJoin_ReqDelegate(HostID remote,RmiContext rmiContext,int partyid,short pass);
		
		public delegate bool PartyList_ReqDelegate(HostID remote,RmiContext rmiContext,byte page);
		
		public delegate bool PartyMemberList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool PartyOwnerChange_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname);
		
		public delegate bool PartyQuickJoin_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool PartyQuit_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool PartyReady_ReqDelegate(HostID remote,RmiContext rmiContext,bool isready);
		
		public delegate bool PartySearch_ReqDelegate(HostID remote,RmiContext rmiContext,byte searchoption,string searchvalue);
		
		public delegate bool PickItem_ReqDelegate(HostID remote,RmiContext rmiContext,byte itemtype,bool iscash);
		
		public delegate bool PostAlarm_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool PostDel_ReqDelegate(HostID remote,RmiContext rmiContext,int id);
		
		/// <summary>
		/// type is a byte, nickname and message are strings, and gamemoney, itemid and itemcount
		/// are ints. That gives a handler three numeric values to read in the declared order.
		/// </summary>
		public delegate bool PostSend_ReqDelegate(HostID remote,RmiContext rmiContext,byte type,string nickname,string message,int gamemoney,int itemid,int itemcount);
		
		public delegate bool PostTake_ReqDelegate(HostID remote,RmiContext rmiContext,int id);
		
		public delegate bool QuestComplate_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool QuestList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// The only signature spelled with full System type names. Its items argument is a
		/// Dictionary from Int32 to Int32, so each key can appear once per request. Two entries
		/// with the same key cannot both be sent in one call.
		/// </summary>
		public delegate bool RegTradeItem_ReqDelegate(HostID remote,RmiContext rmiContext,System.Int32 gamemoney,System.Collections.Generic.Dictionary<System.Int32, System.Int32> items);
		
		public delegate bool ReleaseUser_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool RemoveFriend_ReqDelegate(HostID remote,RmiContext rmiContext,string friendname);
		
		public delegate bool ResetJewel_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool RestoreDelChar_ReqDelegate(HostID remote,RmiContext rmiContext,byte slotindex);
		
		public delegate bool RollCube_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool RunningQuestInfo_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// Two bytes arrive here, SlotIndex then MarketIndex. Since both are bytes, swapping them
		/// still compiles, so a handler must read them by position.
		/// </summary>
		public delegate bool SelectCharacter_ReqDelegate(HostID remote,RmiContext rmiContext,byte SlotIndex,byte MarketIndex);
		
		public delegate bool SellItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid,bool isstorageItem);
		
		public delegate bool SellShopAllItem_ReqDelegate(HostID remote,RmiContext rmiContext,List_Int itemids);
		
		/// <summary>
		/// count is a byte, capping one call at 255. The int itemid identifies the item, and
		/// isinven is a flag.
		/// </summary>
		public delegate bool SellShopItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid,bool isinven,byte count);
		
		
		public delegate bool ShowDCPackage_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool SingleGameStartReadyCancel_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool SingleGameStartReady_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool SkillList_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		/// <summary>
		/// The skill option, reflash, reset and up requests all share this exact parameter list:
		/// SkillSlotID then SkillType, both bytes. A handler for one has the signature a handler
		/// for any of them needs.
		/// </summary>
		public delegate bool SkillOptionJoin_ReqDelegate(HostID remote,RmiContext rmiContext,byte SkillSlotID,byte SkillType);
		
		public delegate bool SkillOptionReflash_ReqDelegate(HostID remote,RmiContext rmiContext,byte SkillSlotID,byte SkillType);
		
		public delegate bool SkillOptionReset_ReqDelegate(HostID remote,RmiContext rmiContext,byte SkillSlotID,byte SkillType);
		
		/// <summary>
		/// Here the two bytes are EquipSlotID then SkillSlotID, so the first byte has a different
		/// meaning than in the neighbouring skill delegates. The types alone will not catch a
		/// mix-up.
		/// </summary>
		public delegate bool SkillSlotChange_ReqDelegate(HostID remote,RmiContext rmiContext,byte EquipSlotID,byte SkillSlotID);
		
		public delegate bool SkillUp_ReqDelegate(HostID remote,RmiContext rmiContext,byte SkillSlotID,byte SkillType);
		
		public delegate bool StorageItem_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool TakeCubeItem_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool TradeCancel_ReqDelegate(HostID remote,RmiContext rmiContext);
		/// <summary>
		/// Like the other trade delegates around it, this one has only the sender and context. Its
		/// name ends in _Cancel rather than _Req.
		/// </summary>
		public delegate bool TradeOK_CancelDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool TradeOK_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool TradeReset_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool TutorialBuildUp_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool TutorialClear_ReqDelegate(HostID remote,RmiContext rmiContext,int tutorialid);

		public delegate bool TutorialGameStart_ReqDelegate(HostID remote,RmiContext rmiContext);
		
		public delegate bool TutorialSkillOptionJoin_ReqDelegate(HostID remote,RmiContext rmiContext,byte SkillSlotID,byte SkillType);
		
		public delegate bool TutorialUseItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
		public delegate bool UseLobbyItem_ReqDelegate(HostID remote,RmiContext rmiContext,int itemid);
		
        
        
		/// <summary>
		/// The two user search delegates take the same single nickname string. A handler for one
		/// fits the other's signature as well.
		/// </summary>
		public delegate bool UserSearchDetailInfo_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname);

		public delegate bool UserSearch_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname);
		
		/// <summary>
		/// Two strings arrive, nickname first and message second. As with the other same-typed
		/// pairs, only their position tells them apart.
		/// </summary>
		public delegate bool WisperChat_ReqDelegate(HostID remote,RmiContext rmiContext,string nickname,string message);
    }
}
