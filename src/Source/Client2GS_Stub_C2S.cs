/*
 * Holds one replaceable handler for each incoming client-to-server call, as public delegate fields
 * on a partial subclass of the Nettention.Proud RmiStub base. Each handler field starts as a
 * lambda that ignores its arguments and returns false. The two hook fields start as lambdas that
 * do nothing, so no field is null once a Stub is constructed. Application code takes over a call
 * by assigning its own delegate to the matching field. The delegate types, and any code that reads
 * these fields, sit outside this file. The fields share no state and can be set in any order.
 */
using Nettention.Proud;

namespace Client2GS_C2S
{
    public partial class Stub : RmiStub
    {
        /// <summary>
        /// Hook of a delegate type declared on RmiStub that takes a summary argument; the default
        /// lambda discards summary and has no effect. Like every field here, it is set by a field
        /// initializer, which C# runs before the RmiStub base constructor, so the default is in
        /// place from the start. Assigning with = replaces it; += keeps the empty lambda in the
        /// invocation list, which does no harm since it returns nothing.
        /// </summary>
        public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate((summary) => { }
            );
        /// <summary>
        /// Counterpart hook with the same shape, and its default also ignores summary. The field is
        /// public and not readonly, so any code holding the Stub can swap it at any time. That
        /// includes null, which leaves no delegate to invoke.
        /// </summary>
        public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate((summary) => { }
            );

        /// <summary>
        /// The lambda's parameter types are inferred from AddCharacter_ReqDelegate, and its
        /// parameter names are local to it. Renaming them changes nothing outside this line; only
        /// their count and order must match the delegate. The default ignores NickName,
        /// CharacterSlotID, JobID and nominator and yields false.
        /// </summary>
        public AddCharacter_ReqDelegate AddCharacter_Req = new AddCharacter_ReqDelegate((remote, rmiContext, NickName, CharacterSlotID, JobID, nominator) => { return false; }
            );

        /// <summary>
        /// Handlers that take only remote and rmiContext, like this one, carry no payload of their
        /// own; the default returns false without reading either.
        /// </summary>
        public GetMyCharacterList_ReqDelegate GetMyCharacterList_Req = new GetMyCharacterList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// When replacing a bool-returning handler, use = rather than +=. C# runs every delegate in
        /// a multicast list but returns only the last one's value. A combined list would still run
        /// this default first, and the caller would see only what the appended handler returns.
        /// </summary>
        public DeleteCharacter_ReqDelegate DeleteCharacter_Req = new DeleteCharacter_ReqDelegate((remote, rmiContext, SlotIndex) => { return false; }
            );

        /// <summary>
        /// SlotIndex comes before MarketIndex. That order is fixed by SelectCharacter_ReqDelegate,
        /// not by this lambda, so a replacement must accept them in the same positions.
        /// </summary>
        public SelectCharacter_ReqDelegate SelectCharacter_Req = new SelectCharacter_ReqDelegate((remote, rmiContext, SlotIndex, MarketIndex) => { return false; }
            );

        /// <summary>
        /// PageIndex is not range-checked here; zero, negative or very large pages all give the
        /// same false from the default.
        /// </summary>
        public ChannelUserList_ReqDelegate ChannelUserList_Req = new ChannelUserList_ReqDelegate((remote, rmiContext, PageIndex) => { return false; }
            );

        /// <summary>
        /// The default never reads Message, so a null or empty chat text is handled exactly like
        /// any other.
        /// </summary>
        public ChannelChat_ReqDelegate ChannelChat_Req = new ChannelChat_ReqDelegate((remote, rmiContext, Message) => { return false; }
            );

        /// <summary>
        /// Takes a nickname as its single payload; the default performs no lookup and returns false
        /// whatever name is passed.
        /// </summary>
        public PartyInvite_ReqDelegate PartyInvite_Req = new PartyInvite_ReqDelegate((remote, rmiContext, nickname) => { return false; }
            );

        /// <summary>
        /// PartyInvite_Res is one of the few fields here whose name does not end in _Req. It is set
        /// up exactly like the rest, with a default that ignores IsOK and returns false.
        /// </summary>
        public PartyInvite_ResDelegate PartyInvite_Res = new PartyInvite_ResDelegate((remote, rmiContext, IsOK) => { return false; }
            );

        public PartyQuit_ReqDelegate PartyQuit_Req = new PartyQuit_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public PartyBan_ReqDelegate PartyBan_Req = new PartyBan_ReqDelegate((remote, rmiContext, nickname) => { return false; }
            );

        /// <summary>
        /// The default never checks MapIndex or isautoskill, so even a value outside any valid
        /// range gives the same false. Any range check has to live in the handler that replaces
        /// this one.
        /// </summary>
        public GameStart_ReqDelegate GameStart_Req = new GameStart_ReqDelegate((remote, rmiContext, MapIndex, isautoskill) => { return false; }
            );

        public SkillUp_ReqDelegate SkillUp_Req = new SkillUp_ReqDelegate((remote, rmiContext, SkillSlotID, SkillType) => { return false; }
            );

        public SkillSlotChange_ReqDelegate SkillSlotChange_Req = new SkillSlotChange_ReqDelegate((remote, rmiContext, EquipSlotID, SkillSlotID) => { return false; }
            );

        public Battle_SellItem_ReqDelegate Battle_SellItem_Req = new Battle_SellItem_ReqDelegate((remote, rmiContext, ItemID) => { return false; }
            );

        public Battle_HoldItem_ReqDelegate Battle_HoldItem_Req = new Battle_HoldItem_ReqDelegate((remote, rmiContext, ItemID) => { return false; }
            );

        /// <summary>
        /// ItemIDs arrives as one argument. The default does not read it, so a null or empty
        /// collection returns the same false as a full one.
        /// </summary>
        public Battle_SellAllItem_ReqDelegate Battle_SellAllItem_Req = new Battle_SellAllItem_ReqDelegate((remote, rmiContext, ItemIDs) => { return false; }
            );

        public Battle_HoldAllItem_ReqDelegate Battle_HoldAllItem_Req = new Battle_HoldAllItem_ReqDelegate((remote, rmiContext, ItemIDs) => { return false; }
            );

        public Battle_End_ReqDelegate Battle_End_Req = new Battle_End_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public QuestComplate_ReqDelegate QuestComplate_Req = new QuestComplate_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public QuestList_ReqDelegate QuestList_Req = new QuestList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// SkillOptionJoin_Req, SkillOptionReflash_Req, SkillOptionReset_Req and
        /// TutorialSkillOptionJoin_Req all take SkillSlotID and SkillType. Each still has its own
        /// field and delegate type, so a handler assigned to one is not reached through the others.
        /// </summary>
        public SkillOptionJoin_ReqDelegate SkillOptionJoin_Req = new SkillOptionJoin_ReqDelegate((remote, rmiContext, SkillSlotID, SkillType) => { return false; }
            );

        public SkillList_ReqDelegate SkillList_Req = new SkillList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public InvenItem_ReqDelegate InvenItem_Req = new InvenItem_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public StorageItem_ReqDelegate StorageItem_Req = new StorageItem_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public ItemEquip_ReqDelegate ItemEquip_Req = new ItemEquip_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        /// <summary>
        /// SellItem_Req and InvenPosChange_Req below use the same parameter names, itemid and
        /// isstorageItem. They are still separate fields with separate delegate types, so replacing
        /// one leaves the other on its default.
        /// </summary>
        public SellItem_ReqDelegate SellItem_Req = new SellItem_ReqDelegate((remote, rmiContext, itemid, isstorageItem) => { return false; }
            );

        public InvenPosChange_ReqDelegate InvenPosChange_Req = new InvenPosChange_ReqDelegate((remote, rmiContext, itemid, isstorageItem) => { return false; }
            );

        public AttachSocketJewel_ReqDelegate AttachSocketJewel_Req = new AttachSocketJewel_ReqDelegate((remote, rmiContext, itemid, jewelid) => { return false; }
            );

        public ItemBuildUp_ReqDelegate ItemBuildUp_Req = new ItemBuildUp_ReqDelegate((remote, rmiContext, itemid, usecash) => { return false; }
            );

        public SkillOptionReflash_ReqDelegate SkillOptionReflash_Req = new SkillOptionReflash_ReqDelegate((remote, rmiContext, SkillSlotID, SkillType) => { return false; }
            );

        public CharInfo_ReqDelegate CharInfo_Req = new CharInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public ItemLevelDown_ReqDelegate ItemLevelDown_Req = new ItemLevelDown_ReqDelegate((remote, rmiContext, id) => { return false; }
            );

        /// <summary>
        /// Three values follow rmiContext here: itemrefid, usecash and count. Nothing in this field
        /// looks at count, so zero or negative amounts are treated the same as any other by the
        /// default.
        /// </summary>
        public BuyShopItem_ReqDelegate BuyShopItem_Req = new BuyShopItem_ReqDelegate((remote, rmiContext, itemrefid, usecash, count) => { return false; }
            );

        public SellShopItem_ReqDelegate SellShopItem_Req = new SellShopItem_ReqDelegate((remote, rmiContext, itemid, isinven, count) => { return false; }
            );

        public PickItem_ReqDelegate PickItem_Req = new PickItem_ReqDelegate((remote, rmiContext, itemtype, iscash) => { return false; }
            );

        public ChannelInfo_ReqDelegate ChannelInfo_Req = new ChannelInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public ChannelJoin_ReqDelegate ChannelJoin_Req = new ChannelJoin_ReqDelegate((remote, rmiContext, joinchannelindex) => { return false; }
            );

        public RunningQuestInfo_ReqDelegate RunningQuestInfo_Req = new RunningQuestInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public MakeItem_ReqDelegate MakeItem_Req = new MakeItem_ReqDelegate((remote, rmiContext, makeitemid, usecash) => { return false; }
            );

        public PartyChat_ReqDelegate PartyChat_Req = new PartyChat_ReqDelegate((remote, rmiContext, message) => { return false; }
            );

        public WisperChat_ReqDelegate WisperChat_Req = new WisperChat_ReqDelegate((remote, rmiContext, nickname, message) => { return false; }
            );

        public AddFriend_ReqDelegate AddFriend_Req = new AddFriend_ReqDelegate((remote, rmiContext, friendname) => { return false; }
            );

        public AcceptFriend_ReqDelegate AcceptFriend_Req = new AcceptFriend_ReqDelegate((remote, rmiContext, postid, isaccept) => { return false; }
            );

        /// <summary>
        /// Ack-named handler taking token and acceptfriend; like every default here it returns
        /// false and keeps no record of the token.
        /// </summary>
        public FriendInvite_AckDelegate FriendInvite_Ack = new FriendInvite_AckDelegate((remote, rmiContext, token, acceptfriend) => { return false; }
            );

        public RemoveFriend_ReqDelegate RemoveFriend_Req = new RemoveFriend_ReqDelegate((remote, rmiContext, friendname) => { return false; }
            );

        public ItemUnEquip_ReqDelegate ItemUnEquip_Req = new ItemUnEquip_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public FriendList_ReqDelegate FriendList_Req = new FriendList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public RollCube_ReqDelegate RollCube_Req = new RollCube_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public TakeCubeItem_ReqDelegate TakeCubeItem_Req = new TakeCubeItem_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public BattleInfoResult_ReqDelegate BattleInfoResult_Req = new BattleInfoResult_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public SkillOptionReset_ReqDelegate SkillOptionReset_Req = new SkillOptionReset_ReqDelegate((remote, rmiContext, SkillSlotID, SkillType) => { return false; }
            );

        public ItemTrade_ReqDelegate ItemTrade_Req = new ItemTrade_ReqDelegate((remote, rmiContext, targetname) => { return false; }
            );

        public ItemTradeInvite_AckDelegate ItemTradeInvite_Ack = new ItemTradeInvite_AckDelegate((remote, rmiContext, istrade) => { return false; }
            );

        /// <summary>
        /// gamemoney and items arrive together in one call. The default reads neither, so it makes
        /// no difference whether items is empty or gamemoney is zero.
        /// </summary>
        public RegTradeItem_ReqDelegate RegTradeItem_Req = new RegTradeItem_ReqDelegate((remote, rmiContext, gamemoney, items) => { return false; }
            );

        public TradeOK_ReqDelegate TradeOK_Req = new TradeOK_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public TradeReset_ReqDelegate TradeReset_Req = new TradeReset_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public TradeCancel_ReqDelegate TradeCancel_Req = new TradeCancel_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public UserSearch_ReqDelegate UserSearch_Req = new UserSearch_ReqDelegate((remote, rmiContext, nickname) => { return false; }
            );

        /// <summary>
        /// PostSend_Req carries six values after rmiContext: type, nickname, message, gamemoney,
        /// itemid and itemcount. A replacement lambda must declare all eight parameters in this
        /// order, even if it uses only some.
        /// </summary>
        public PostSend_ReqDelegate PostSend_Req = new PostSend_ReqDelegate((remote, rmiContext, type, nickname, message, gamemoney, itemid, itemcount) => { return false; }
            );

        public MyPostList_ReqDelegate MyPostList_Req = new MyPostList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public PostDel_ReqDelegate PostDel_Req = new PostDel_ReqDelegate((remote, rmiContext, id) => { return false; }
            );

        public PostTake_ReqDelegate PostTake_Req = new PostTake_ReqDelegate((remote, rmiContext, id) => { return false; }
            );

        public TradeOK_CancelDelegate TradeOK_Cancel = new TradeOK_CancelDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// Takes buffs and isautoskill; unlike GameStart_Req above, its parameter list has no map
        /// index.
        /// </summary>
        public EpicGameStart_ReqDelegate EpicGameStart_Req = new EpicGameStart_ReqDelegate((remote, rmiContext, buffs, isautoskill) => { return false; }
            );

        public MainQuestList_ReqDelegate MainQuestList_Req = new MainQuestList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public MainQuestComplate_ReqDelegate MainQuestComplate_Req = new MainQuestComplate_ReqDelegate((remote, rmiContext, questgroupid, questid) => { return false; }
            );

        public GetComplateQuest_ReqDelegate GetComplateQuest_Req = new GetComplateQuest_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public TutorialClear_ReqDelegate TutorialClear_Req = new TutorialClear_ReqDelegate((remote, rmiContext, tutorialid) => { return false; }
            );

        public ClearTutorialList_ReqDelegate ClearTutorialList_Req = new ClearTutorialList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public BattleLoadingEnd_ReqDelegate BattleLoadingEnd_Req = new BattleLoadingEnd_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public PartyMemberList_ReqDelegate PartyMemberList_Req = new PartyMemberList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public ResetJewel_ReqDelegate ResetJewel_Req = new ResetJewel_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public BuyBag_ReqDelegate BuyBag_Req = new BuyBag_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// The widest handler in this class, with ten parameters: remote and rmiContext, then name,
        /// usercount, minlevel, maxlevel, pass, mapindex, maplevel and buffs. The default does not
        /// compare minlevel with maxlevel. Any pair, including a minimum above the maximum, yields
        /// false the same way.
        /// </summary>
        public PartyCreate_ReqDelegate PartyCreate_Req = new PartyCreate_ReqDelegate((remote, rmiContext, name, usercount, minlevel, maxlevel, pass, mapindex, maplevel, buffs) => { return false; }
            );

        public PartyList_ReqDelegate PartyList_Req = new PartyList_ReqDelegate((remote, rmiContext, page) => { return false; }
            );

        public PartyJoin_ReqDelegate PartyJoin_Req = new PartyJoin_ReqDelegate((remote, rmiContext, partyid, pass) => { return false; }
            );

        public PartySearch_ReqDelegate PartySearch_Req = new PartySearch_ReqDelegate((remote, rmiContext, searchoption, searchvalue) => { return false; }
            );

        public PartyQuickJoin_ReqDelegate PartyQuickJoin_Req = new PartyQuickJoin_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public PartyReady_ReqDelegate PartyReady_Req = new PartyReady_ReqDelegate((remote, rmiContext, isready) => { return false; }
            );

        public MyPartyInfo_ReqDelegate MyPartyInfo_Req = new MyPartyInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public UserSearchDetailInfo_ReqDelegate UserSearchDetailInfo_Req = new UserSearchDetailInfo_ReqDelegate((remote, rmiContext, nickname) => { return false; }
            );

        public PartyOwnerChange_ReqDelegate PartyOwnerChange_Req = new PartyOwnerChange_ReqDelegate((remote, rmiContext, nickname) => { return false; }
            );

        public PartyDataChange_ReqDelegate PartyDataChange_Req = new PartyDataChange_ReqDelegate((remote, rmiContext, info) => { return false; }
            );

        /// <summary>
        /// Seven parameters: freezonetype, name, maxuser, mapindex and pass follow remote and
        /// rmiContext, and the default ignores every one of them.
        /// </summary>
        public FreeZoneCreate_ReqDelegate FreeZoneCreate_Req = new FreeZoneCreate_ReqDelegate((remote, rmiContext, freezonetype, name, maxuser, mapindex, pass) => { return false; }
            );

        public FreeZoneJoin_ReqDelegate FreeZoneJoin_Req = new FreeZoneJoin_ReqDelegate((remote, rmiContext, zoneid, pass) => { return false; }
            );

        public FreeZoneList_ReqDelegate FreeZoneList_Req = new FreeZoneList_ReqDelegate((remote, rmiContext, page) => { return false; }
            );

        public FreeZoneLeave_ReqDelegate FreeZoneLeave_Req = new FreeZoneLeave_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// FreeZoneHostLoadComplate has no _Req suffix and no payload; its default returns false
        /// just as the request handlers do.
        /// </summary>
        public FreeZoneHostLoadComplateDelegate FreeZoneHostLoadComplate = new FreeZoneHostLoadComplateDelegate((remote, rmiContext) => { return false; }
            );

        public ClearEvent_ReqDelegate ClearEvent_Req = new ClearEvent_ReqDelegate((remote, rmiContext, eventid, eventvalue) => { return false; }
            );

        public ClearList_ReqDelegate ClearList_Req = new ClearList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// jsondata and receiptdata are passed as separate arguments. The default neither stores
        /// nor checks them, so this class does nothing with a receipt until a replacement is
        /// assigned.
        /// </summary>
        public AgreeReceipt_ReqDelegate AgreeReceipt_Req = new AgreeReceipt_ReqDelegate((remote, rmiContext, jsondata, receiptdata) => { return false; }
            );

        public AgreeReceiptForBuyCash_ReqDelegate AgreeReceiptForBuyCash_Req = new AgreeReceiptForBuyCash_ReqDelegate((remote, rmiContext, productid) => { return false; }
            );

        /// <summary>
        /// JsonData is the only payload and is ignored by the default; an empty or malformed value
        /// gives the same false.
        /// </summary>
        public RalratiaGift_ReqDelegate RalratiaGift_Req = new RalratiaGift_ReqDelegate((remote, rmiContext, JsonData) => { return false; }
            );

        public DailyQuestList_ReqDelegate DailyQuestList_Req = new DailyQuestList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public DailyQuestComplate_ReqDelegate DailyQuestComplate_Req = new DailyQuestComplate_ReqDelegate((remote, rmiContext, questid) => { return false; }
            );

        public BreakItem_ReqDelegate BreakItem_Req = new BreakItem_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public LootBoxItem_ReqDelegate LootBoxItem_Req = new LootBoxItem_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public CanPlayFreeEpicGame_ReqDelegate CanPlayFreeEpicGame_Req = new CanPlayFreeEpicGame_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public CanTakeStarGift_ReqDelegate CanTakeStarGift_Req = new CanTakeStarGift_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public GiveTakeStarGift_ReqDelegate GiveTakeStarGift_Req = new GiveTakeStarGift_ReqDelegate((remote, rmiContext, istake) => { return false; }
            );

        /// <summary>
        /// The coupon argument is not inspected by the default, so every coupon value, null
        /// included, results in false.
        /// </summary>
        public CouponGift_ReqDelegate CouponGift_Req = new CouponGift_ReqDelegate((remote, rmiContext, coupon) => { return false; }
            );

        public GetDCShopInfo_ReqDelegate GetDCShopInfo_Req = new GetDCShopInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public GetMyRankInfo_ReqDelegate GetMyRankInfo_Req = new GetMyRankInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public GetRankInfoRange_ReqDelegate GetRankInfoRange_Req = new GetRankInfoRange_ReqDelegate((remote, rmiContext, minrank) => { return false; }
            );

        public GetOtherRankInfo_ReqDelegate GetOtherRankInfo_Req = new GetOtherRankInfo_ReqDelegate((remote, rmiContext, nickname) => { return false; }
            );

        public MatchingJoin_ReqDelegate MatchingJoin_Req = new MatchingJoin_ReqDelegate((remote, rmiContext, pvptype) => { return false; }
            );

        public MatchingLeave_ReqDelegate MatchingLeave_Req = new MatchingLeave_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public UseLobbyItem_ReqDelegate UseLobbyItem_Req = new UseLobbyItem_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public GetClearMapForPartyCountInfo_ReqDelegate GetClearMapForPartyCountInfo_Req = new GetClearMapForPartyCountInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public GetDailyEventInfo_ReqDelegate GetDailyEventInfo_Req = new GetDailyEventInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public DailyEventBenefit_ReqDelegate DailyEventBenefit_Req = new DailyEventBenefit_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// itemids is read by nothing in this class. SellShopAllItem_Req is a field of its own,
        /// separate from SellShopItem_Req, so each needs its own handler.
        /// </summary>
        public SellShopAllItem_ReqDelegate SellShopAllItem_Req = new SellShopAllItem_ReqDelegate((remote, rmiContext, itemids) => { return false; }
            );

        public TutorialGameStart_ReqDelegate TutorialGameStart_Req = new TutorialGameStart_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public TutorialUseItem_ReqDelegate TutorialUseItem_Req = new TutorialUseItem_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public TutorialBuildUp_ReqDelegate TutorialBuildUp_Req = new TutorialBuildUp_ReqDelegate((remote, rmiContext, itemid) => { return false; }
            );

        public ShowDCPackage_ReqDelegate ShowDCPackage_Req = new ShowDCPackage_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// Seven parameters, with PhoneNumber, UUID, Email and password following logintype. The
        /// default discards all of them and keeps no copy in the Stub.
        /// </summary>
        public ConvertAccountGuestToReal_ReqDelegate ConvertAccountGuestToReal_Req = new ConvertAccountGuestToReal_ReqDelegate((remote, rmiContext, logintype, PhoneNumber, UUID, Email, password) => { return false; }
            );

        public ReleaseUser_ReqDelegate ReleaseUser_Req = new ReleaseUser_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public BattlePause_ReqDelegate BattlePause_Req = new BattlePause_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public PostAlarm_ReqDelegate PostAlarm_Req = new PostAlarm_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public TutorialSkillOptionJoin_ReqDelegate TutorialSkillOptionJoin_Req = new TutorialSkillOptionJoin_ReqDelegate((remote, rmiContext, SkillSlotID, SkillType) => { return false; }
            );

        public GetEventDataList_ReqDelegate GetEventDataList_Req = new GetEventDataList_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public SingleGameStartReady_ReqDelegate SingleGameStartReady_Req = new SingleGameStartReady_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public SingleGameStartReadyCancel_ReqDelegate SingleGameStartReadyCancel_Req = new SingleGameStartReadyCancel_ReqDelegate((remote, rmiContext) => { return false; }
            );

        public GetCashDiscountInfo_ReqDelegate GetCashDiscountInfo_Req = new GetCashDiscountInfo_ReqDelegate((remote, rmiContext) => { return false; }
            );

        /// <summary>
        /// A new handler field should follow the same pattern: a public field of its delegate type
        /// with a non-null default lambda. That keeps every handler field non-null from
        /// construction on.
        /// </summary>
        public RestoreDelChar_ReqDelegate RestoreDelChar_Req = new RestoreDelChar_ReqDelegate((remote, rmiContext, slotindex) => { return false; }
            );
    }
}
