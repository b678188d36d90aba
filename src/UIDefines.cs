/*
 * Holds shared UI lookup data: numeric text keys, item index constants, string.Format templates,
 * bracketed hex colour tags, Unity Color values and sprite names. Static switch methods turn a
 * grade, player class, element, item type, chat type or rank into one of these values. Text
 * lookups pass a TextID member or a plain integer to TextMgr.GetText, while colour and sprite
 * lookups return the static fields declared here, so editing a field changes what every method
 * returning it gives back. Unmatched inputs fall to a default branch that returns an empty string,
 * a placeholder text or a fallback colour, depending on the method.
 */
using UnityEngine;
using System.Text;

/// <summary>
/// Every member is const, static or a nested enum, so callers reach everything through the type
/// name. The class itself is not marked static, so creating an instance compiles but gives access
/// to nothing extra.
/// </summary>
public class UIDefines
{
	// UIToggle groups of the skill list (UH_Skill)
	public enum UIButtonID
	{
		/// <summary>
		/// Values start at 1, so default(UIButtonID), which is 0, matches no member.
		/// </summary>
		UI_SkillList_Toggle_Active = 1,
		UI_SkillList_Toggle_Passive = 2
	}

	/// <summary>
	/// Members are grouped in blocks of ten (0–2, 3, 10–11, 20–21, 30, 40), leaving gaps for more
	/// entries in each block. A member added without an explicit value takes the previous value
	/// plus one, so one added after Socket would be 3 and silently equal Shop, since C# allows
	/// duplicate enum values.
	/// </summary>
	public enum ReuseScrollViewType
	{
		Inven = 0,
		Stash = 1,
		Socket = 2,
		
		Shop = 3,

		BattleDropSimple = 10,
		BattleDropDetail = 11,
		
		DailyQuest = 20,
		MainQuest = 21,
		
		Post = 30,
		
		Make = 40
	}
	
	/// <summary>
	/// Keys passed to TextMgr.GetText. The numbers are explicit, grouped by range and have gaps
	/// (for example 128, 136 and 2104 are unused), so only the numeric value matters, not the
	/// declaration order. A new member must get an explicit number; without one it takes the
	/// previous value plus one, so one added after UI_Check would become 15 and collide with
	/// UI_Cancel.
	/// </summary>
	public enum TextID
	{
		UI_Check = 14,
		UI_Cancel = 15,
		
		AccountConvert_Title = 23,
		AccountConvert_ToGoogle = 29,
		AccountConvert_ToFacebook = 30,
		AccountConvert_ToRalratiaLive = 31,
		AccountConvert_Success = 32,
		AccountConvert_Fail = 33,
		
		BackToCharacterSelectScene = 34,
		DlgTitle_Alert = 35,
		
		LogoutSuccess_TryRestartApp = 36,
		Question_ApplicationQuit = 37,
		
		URL_Melmevex_Lomonline_Page = 38,
		URL_Google_StarPopup = 39,
		URL_SKT_StarPopup = 40,

		URL_Ralratia_Privacy_Page = 41,
		URL_Ralratia_CustomerService = 42,
		
		Notice_CannotBackToCharacterSelect = 43,

		AccountConvert_Fail_AlreadyExist = 44,
		AccountConvert_Fail_DBError = 45,
		
		URL_RalratiaCafe = 46,
		
		/// <summary>
		/// GetItemCategoryName maps item types onto 100–110: Necklace uses Amulet, Element uses
		/// Misc, and all three potion types share Potion.
		/// </summary>
		Weapon = 100,
		Helmet = 101,
		Armor = 102,
		Glove = 103,
		Boots = 104,
		Ring = 105,
		Amulet = 106,
		Jewel = 107,
		Orb = 108,
		Potion = 109,

		Misc = 110,
		
		HP = 111,
		MP = 112,
		EX = 113,
		
		/// <summary>
		/// Grade labels run 114–119 in the same order as the grade bytes 0–5 that GetGradeName
		/// switches on, so grade 3 resolves to Epic (117).
		/// </summary>
		Normal = 114,
		Magic = 115,
		Rare = 116,
		Epic = 117,
		Legend = 118,
		Unique = 119,

		Current = 120,
		Next = 121,
		
		EnchantLevel = 122,
		EnchantItemGrade = 123,
		NeedEnchantStone = 124,
		EnchantCostGold = 125,
		EnchantCostK = 126,
		
		SkillLevel = 127,

		UI_Avatar_Remain_Time = 129,
		
		Channel_Smoorh = 130,
		Channel_Normal = 131,
		Channel_Busy = 132,
		Channel_Connected = 133,
		
		Dungeon_Start = 134,
		Dungeon_Ready = 135,

		Gold_Amount = 137,
		TP_Amount = 138,
		
		UI_Socket_Init = 141,
		
		Notice_CSCodeCopied = 143,
		Notice_CSCodeCopyFail = 144,
		
		Notice_CannotMoveToStash = 145,

		UI_Notice_BundleSell_NotFind_Item = 146,
		
		/// <summary>
		/// GetSkillCategoryName returns these three for Active, Buff and Passive skills.
		/// </summary>
		Skill_Active = 200,
		Skill_Buf = 201,
		Skill_Passive = 202,
		Difficulty_Normal = 203,
		Difficulty_Hard = 204,
		
		MaxLevelReached = 1001,
		EmptySocket = 1002,
		/// <summary>
		/// InstantApply, UseInInven and StoreInInven are the texts GetShopItemCategoryName returns
		/// for the three shop apply types.
		/// </summary>
		InstantApply = 1003,
		UseInInven = 1004,
		StoreInInven = 1005,
		BreakResult = 1006,
		UseResult = 1007,
		BuyResult = 1008,
		CannotUse = 1009,
		MakeResult = 1010,
		PostResult = 1011,
		QuestResult = 1012,
		
		Question_CharacterDelete = 2000,
		Notice_SelectedItemEmpty = 2001,
		Notice_CannotBreakItem = 2002,
		Notice_CannotEnchantItem = 2003,
		Notice_HasnotSocketItem = 2004,
		Notice_CannotEquipItem = 2005,
		Notice_CannotSellItem = 2006,
		Notice_CannotToStashItem = 2007,
		Notice_SelectedSkillEmpty = 2008,
		Notice_CannotSetQuickSlot = 2009,
		Notice_CharacterDeleted = 2010,
		Notice_UnknownError = 2011,
		Notice_NotFoundItem = 2012,
		Notice_InvenFull = 2013,
		Notice_CannotUseItem = 2014,
		Notice_LackEquipLevel = 2015,
		Notice_AlreadyEquippedItem = 2016,
		Notice_NotMathEquipClass = 2017,
		Notice_NotEnoughEnchantStone = 2018,
		Notice_NotEnoughGold = 2019,
		Notice_NotEnoughCash = 2020,
		Notice_EnchantSuccess = 2021,
		Notice_EnchantFail = 2022,
		Notice_SocketIsFull = 2023,
		Notice_JewelIsEmpty = 2024,
		Notice_BuyCountError = 2025,
		Notice_SameAvatar = 2026,
		Notice_MaxInvenExpand = 2027,
		Notice_MaxStashExpand = 2028,
		Notice_ItemBuyResult = 2029,
		Notice_NotEnoughLevel = 2030,
		Notice_NotEnoughSkillPoint = 2031,
		Notice_NotEnoughTalentPoint = 2032,
		Notice_MaxSkillLevelReached = 2033,
		Notice_SkillLearnSuccess = 2034,
		Notice_InvalidSkillID = 2035,
		Notice_TalentCountFull = 2036,
		Notice_WrongTalentID = 2037,
		Notice_InvalidTalentSkill = 2038,
		Question_PartyExit = 2039,
		Question_PartyMemberKick = 2040,
		Notice_PartyExit = 2041,
		Notice_PartyKick = 2042,
		Notice_PartyLeaveUser = 2043,
		Notice_PartyKickUser = 2044,
		Notice_PartyNotFound = 2045,
		Notice_RejectPartyInvite = 2046,
		Notice_NotPartyMember = 2047,
		Notice_BusyUser = 2048,
		Notice_BusyParty = 2049,
		Notice_WrongPass = 2050,
		Notice_FullUser = 2051,
		Notice_NotJoinLevel = 2052,
		Notice_NotOwner = 2053,
		Notice_CannotSelectMap = 2054,
		Notice_CannotNewPartyInParty = 2055,
		Question_EpicKeyBuyAndEnter = 2056,
		Question_RaidKeyBuyAndEnter = 2057,
		Notice_DediServerDead = 2058,
		Notice_IsNotPartyMaster = 2059,
		Notice_NotEnoughSpecialKey = 2060,
		Notice_IsNotAllReady = 2061,
		Notice_CannotFindCharacter = 2062,
		Notice_AlreadyUseName = 2063,
		Notice_AlreadyUseSlot = 2064,
		Notice_WrongCharacterSlot = 2065,
		Notice_DisabledAccessNetwork = 2066,
		Notice_Payment = 2067,
		Notice_CannotFindItem = 2068,
		Notice_CannotTradeItem = 2069,
		Notice_CannotPostSendToMe = 2070,
		Notice_CannotPostSendToSameAccount = 2071,
		Notice_PostBoxFull = 2072,
		Notice_PostIncludeItemGet = 2073,
		Notice_GetQuestCompleteReward = 2074,
		Notice_QuestCannotComplete = 2075,
		Notice_ItemMakeResultSuccess = 2076,
		Notice_ItemMakeResultFail = 2077,
		Question_Buy_Cash = 2078,
		Notice_UnpreparedCharacter = 2079,
		Question_Review = 2080,
		Notice_ServerDisconnected = 2081,
		Notice_EnterWait = 2082,
		Notice_AlreadyConnectedUser = 2083,
		Notice_LoginFail = 2084,
		Notice_BlockUser = 2085,
		Notice_ServerFull = 2086,
		Notice_ServerClosed = 2087,
		Notice_ChannelFull = 2088,
		Notice_AlreadyNominated = 2089,
		Notice_NoNominateTarget = 2090,
		Notice_NominateTargetMaxReached = 2091,
		Question_ResetSocket = 2092,
		Notice_FreeKpointPresent = 2093,
		Notice_PurchasingUserCancel = 2094,
		Notice_PurchasingError = 2095,
		Notice_CannotUseDungeonMenu = 2096,
		Question_AlertPostDeleteIncludeItem = 2097,
		Notice_SelectedPostEmpty = 2098,
		Question_ResetTalent = 2099,
		Notice_CannotUseChannelMenu = 2100,
		Notice_CannotUseAllMenu = 2101,
		Notice_MaxEnchantLevelReached = 2102,
		Notice_EnterCharacterName = 2103,
		Notice_NotEnoughRecipeData = 2105,
		Notice_NotEquippedItem = 2106,
		Notice_NotLearnSkill = 2107,
		Notice_CantHearAnyone = 2108,
		Notice_CannotChangedID = 2109,
		Notice_CannotUseRoomTitle = 2110,
		Message_N_Sec_After_PVP_Start = 2111,
		Notice_PVPBattleStart = 2112,
		Notice_PVPBattleEnd = 2113,
		Question_Buy_Cash_SKT = 2114,
		Question_Buy_Special_SKT = 2115,
		Question_Buy_Special = 2116,
		// party and friend invitations (Stub_GS2C)
		Notice_Ask2Party = 2117,
		Notice_JoinUser2Party = 2118,
		Notice_InviteResult = 2119,
		Notice_PartyInviteBusy = 2120,
		Notice_PartyInviteMany = 2121,
		Notice_PartyInviteTimeout = 2122,
		Friend_Ask2Friend = 2123,
		
		Question_BattleRevive = 2800,
		Question_BattleExit = 2801,
		Notice_BattleReviveTimeOver = 2802,
		Question_BattleRollDice = 2803,
		Question_BattleDiceEnd = 2804,
		Notice_BattleRollCountFull = 2805,
		NotReadySkill = 2806,
		NotReadyPotion = 2807,
		NotEnoughMana = 2808,
		NotEnoughPotion = 2809,
		HPisFull = 2810,
		MPisFull = 2811,
		Dlg_Title_DungeonExit = 2812,
		Dlg_Title_Revive = 2813,
		UI_Cost_Free = 2814,
		UI_NSec_After_GoLobby = 2815,
		Dlg_Title_RollDice = 2816,
		Dlg_Title_DiceEnd = 2817,
		Dlg_Title_KPointCharge = 2818,

		Team_Score = 2819,
		Active_Score = 2820,
		Total_Ranking_Point_Value = 2821,

		Error_PVPMatchingFail = 2863,
		
		Error_Disconnect_AnotherConnect = 2864,

		/// <summary>
		/// A block of entries from 3000 to 3035, declared in consecutive order with no gaps.
		/// </summary>
		Hour_Min = 3000,
		SuitableLevel = 3001,
		Day_Hour_Min = 3002,
		UnLimited = 3003,
		Skill_Level = 3004,
		Lv_Level = 3005,
		Number = 3006,
		PartyMaster = 3007,
		RoomMaster = 3008,
		Lv_Dot_Level = 3009,
		Price_Value = 3010,
		Tag_K = 3011,
		Tag_G = 3012,
		PotionBuyExplain = 3013,
		Target_One = 3014,
		Target_All = 3015,
		Target_Number = 3016,
		Target_Self = 3017,
		Target_Party = 3018,
		Hit_One = 3019,
		Hit_Dot = 3020,
		LvMin_LvMax = 3021,
		PrevPage_TotalPage = 3022,
		NextPage_TotalPage = 3023,
		Page_Curr_Total = 3024,
		Number_Count = 3025,
		Color_Number_Sec = 3026,
		B_Number_Socket_B = 3027,
		B_Day_Hour_B = 3028,
		Color_Number_Percent = 3029,
		RandomOption = 3030,
		ChapterNumbering = 3031,
		Number_Rank = 3032,
		Number_Point = 3033,
		Number_Times = 3034,
		Number_Percent = 3035,

		/// <summary>
		/// The 10001–10030 block skips 10023–10029; GetElementTypeName fills that range with plain
		/// integer keys instead of TextID members.
		/// </summary>
		ItemSkillName = 10001,
		ChapterFormat = 10002,
		ItemCategory = 10003,
		ItemGrade = 10004,
		JobLimit = 10005,
		LevelLimit = 10006,
		SuitableRange = 10007,
		ChapterBoss = 10008,
		AttackPoint = 10009,
		DefensePoint = 10010,
		HPRecovery = 10011,
		MPRecovery = 10012,
		Explain = 10013,
		AffectRange = 10014,
		AttackCount = 10015,
		AffectTime = 10016,
		UseMana = 10017,
		CoolDown = 10018,
		DamageType = 10019,
		TalentStep = 10020,
		SkillLevelLimit = 10021,
		SkillAttackPoint = 10022,
		NextLearnLevel = 10030,

		UI_Touch_Screen_Desc = 20000,
		UI_RalratiaLIVEaccount_Desc = 20001,
		UI_Select_Server = 20002,
		UI_Delete_character = 20003,
		UI_Delete = 20004,
		UI_Create = 20005,
		UI_Enter = 20006,
		UI_Character_Creation = 20007,
		UI_Difficulty = 20008,
		UI_Naming_Rule_Desc = 20009,
		UI_Recommended = 20010,
		UI_Recommendation_Desc = 20012,
		UI_My_Infomation = 20013,
		UI_Basic_Information = 20014,
		UI_Battle_Information = 20015,
		UI_Extra_Information = 20016,
		UI_Name = 20017,
		UI_Job = 20018,
		UI_Level = 20019,
		UI_Experience = 20020,
		UI_HP = 20021,
		UI_MP = 20022,
		UI_Strength = 20023,
		UI_Dexerity = 20024,
		UI_Intelligence = 20025,
		UI_Vital = 20026,
		UI_ATK = 20027,
		UI_DEF = 20028,
		UI_Critical_Chance = 20029,
		UI_Critical_Damage = 20030,
		UI_Movement_Speed = 20031,
		UI_Hit_Accuracy = 20032,
		UI_Evasion = 20033,
		UI_HP_Absorption = 20034,
		UI_MP_Absorption = 20035,
		UI_Fire_Resistance = 20036,
		UI_Ice_Resistance = 20037,
		UI_Lightning_Resistance = 20038,
		UI_Poison_Resistance = 20039,
		UI_Divine_Resistance = 20040,
		UI_Dark_Resistance = 20041,
		UI_Inventory = 20042,
		UI_Stash = 20043,
		UI_Skill_Point = 20044,
		UI_Talent_Point = 20045,
		UI_MABI = 20046,
		UI_MAMUL = 20047,
		UI_Equip_Potion_Info = 20048,
		UI_Kpoint_Charge = 20049,
		UI_Purchase = 20050,
		UI_Quest = 20051,
		UI_Dungeon = 20052,
		UI_Shop = 20053,
		UI_Skill = 20054,
		UI_Make = 20055,
		UI_Mail = 20056,
		UI_Web = 20057,
		UI_Channel = 20058,
		UI_Setting = 20059,
		UI_Back_Step = 20060,
		UI_Whisper = 20061,
		UI_Party = 20062,
		UI_Free_Epic_Dungeon_Desc = 20063,
		UI_Quest_Classification = 20064,
		UI_Normal_Quest = 20065,
		UI_Quest_List = 20066,
		UI_Quest_Detail_Info = 20067,
		UI_Receive_Compensation = 20068,
		UI_Reward = 20069,
		UI_Explain = 20070,
		UI_Dungeon_Type = 20071,
		UI_Normal1to3 = 20072,
		UI_Epic1 = 20073,
		UI_Room_Name = 20074,
		UI_Map = 20075,
		UI_Limited_Person = 20076,
		UI_Password = 20077,
		UI_Change = 20078,
		UI_Start = 20079,
		UI_Quick_Start = 20080,
		UI_Party_List = 20081,
		UI_Epic_Key = 20082,
		UI_Epic_Dungeon_Desc = 20083,
		UI_Epic_Key_Desc = 20084,
		UI_Item_Classification = 20085,
		UI_Item_List = 20086,
		UI_Item_Detail_Info = 20087,
		UI_Item_Decomposition = 20088,
		UI_Reinforcement = 20089,
		UI_Item_Equip = 20090,
		UI_Item_Sell = 20091,
		UI_Item_To_Stash = 20092,
		UI_Shop_Classification = 20093,
		UI_Normal_Shop = 20094,
		UI_Potion_Shop = 20095,
		UI_Cube_Shop = 20096,
		UI_Avatar_Shop = 20097,
		UI_Skill_Classification = 20098,
		UI_Active = 20099,
		UI_Passive = 20100,
		UI_Skill_List = 20101,
		UI_Skill_Detail_Info = 20102,
		UI_Skill_Side_Effect = 20103,
		UI_Tallent_Info = 20104,
		UI_Slot_Open = 20105,
		UI_Tallent_Reset = 20106,
		UI_Skill_Learn = 20107,
		UI_Add_Quick_Slot = 20108,
		UI_Cur_Skill_Level = 20109,
		UI_Nex_Skill_Level = 20110,
		UI_Learn = 20111,
		UI_Make_Classification = 20112,
		UI_Make_Item_Classification = 20113,
		UI_Make_Detail_Info = 20114,
		UI_To_Make = 20115,
		UI_Will_You_Make_Item = 20116,
		UI_Make_Desc = 20117,
		UI_Make_Info = 20118,
		UI_Need_Resource_Info = 20119,
		UI_Make_Item_Info = 20120,
		UI_To_Inven = 20121,
		UI_Mailbox = 20122,
		UI_Mail_Classification = 20123,
		UI_Operating = 20124,
		UI_Mail_List = 20125,
		UI_Mail_Detail_Info = 20126,
		UI_Receive_Article = 20127,
		UI_Sound = 20128,
		UI_Notifications = 20129,
		UI_Off = 20130,
		UI_On = 20131,
		UI_Language = 20132,
		UI_Korean = 20133,
		UI_English = 20134,
		UI_Japanese = 20135,
		UI_Chn_Gan = 20136,
		UI_Chn_Bun = 20137,
		UI_Game_Ask_Desc = 20138,
		UI_Copy_cs_code = 20139,
		UI_Ask = 20140,
		UI_Privacy_Policy = 20141,
		UI_Decomposition_Desc = 20142,
		UI_Buy_Epic_Key = 20143,
		UI_Buy_Epic_Key_Enter = 20144,
		UI_Buy_Potion = 20145,
		UI_Per = 20146,
		UI_Total_Price = 20147,
		UI_General_Purchases = 20148,
		UI_Where_Use_Epic_Key = 20149,
		UI_Chr_Detail_Info = 20150,
		UI_Equip_Item_List = 20151,
		UI_Chr_Preview = 20152,
		UI_Reinforcement_Success = 20153,
		UI_Reinforcementing = 20154,
		UI_Purchase_Result = 20155,
		UI_Buy_Item_MSG = 20156,
		UI_Confirmation = 20157,
		UI_Will_You_Make_This_Item = 20158,
		UI_Will_You_Sell_This_Item = 20159,
		UI_Sell = 20160,
		UI_Level_Limit_Setting = 20161,
		UI_Min_Level = 20162,
		UI_Max_Level = 20163,
		UI_Level_Setting_Desc = 20164,
		UI_Close = 20165,
		UI_Yes = 20166,
		UI_No = 20167,
		UI_New_Slot_Open = 20168,
		UI_Will_You_Open_New_Slot = 20169,
		UI_Tallent_ReOpen = 20170,

		UI_Tallent_ReOpen_Desc = 20171,

		UI_Tallent_Initialization = 20172,

		UI_Tallent_Initialization_Desc = 20173,
		
		UI_Use = 20174,
		UI_Will_You_Use_This_Item = 20175,
		UI_Decomposition_Result = 20176,
		UI_Youve_Got_This_Item = 20177,
		UI_Item_Reinforcement = 20178,
		UI_Have_Stone_Num = 20179,
		UI_Normal_Reinforcement_Desc = 20180,
		UI_Cash_Reinforcement_Desc = 20181,
		UI_Normal_Reinforcement = 20182,
		UI_Cash_Reinforcement = 20183,
		UI_Jewel_Reinforcement = 20184,
		UI_Soket_Initialization = 20185,
		UI_Insert_Jewel = 20186,
		UI_Select_Map = 20187,
		UI_Chapter = 20188,
		UI_Level_Limit = 20189,
		UI_RoomMaster_Changer = 20190,
		UI_Touch = 20191,
		UI_Additional_Resources_Are_Identified = 20192,

		UI_Log_In = 20193,
		UI_Log_Out = 20194,
		UI_Empty_Slot = 20195,
		UI_Chr_Select = 20196,
		UI_DT_UseAmount_KPoint = 20197,
		UI_DT_UseAmount_TP = 20198,
		UI_Will_You_Buy_This_Item = 20201,
		UI_Sell_Gold = 20202,
		UI_Buy_Gold = 20203,
		
		UI_DT_PartyExit = 21000,
		UI_DT_PartyKick = 21001,
		UI_DT_PartyExitMsg = 21002,
		UI_DT_PartyKickMsg = 21003,
		
		Dlg_Title_SystemNotice = 21004,
		/// <summary>
		/// Declared among the 21xxx keys but numbered 22125; the enum value alone decides which
		/// text is fetched.
		/// </summary>
		Notice_CantReceiveCPIReward = 22125,

		Notice_BackgroundError = 21019,

		UI_Cash_Enchant_Desc = 21028,
		UI_Gold_Enchant_Desc = 21029,
		UI_Enchant_Cost_Title = 21030,

		UI_Post_Desc1 = 22001,
		UI_Post_Desc2 = 22002,
		UI_Post_Date = 22003,

		Notice_Whisper_Way_Error = 22004,
		Notice_Whisper_Way = 22005,
		Notice_Storage_Full = 22006,

		Notice_TemporaryErrorOccured_CantUseBilling = 22007,
		Notice_BillingError_RetryAgain = 22008,
		Notice_BillingSuccess = 22009,

		UI_Will_You_Expand_Iventory = 22010,
		UI_Will_You_Expand_Stash = 22011,


		UI_Title_SelectDungeon = 22029,

		Notice_BillingError_AlreadyConsumed = 22036,

		UI_Nominator_Post_Msg = 22037,

		Notice_NotEnough_Quest_Condition = 22038,
		
		UI_Will_You_Buy_Buff_Potion = 22039,
		UI_Will_You_GoTo_Dungeon_for_Quest = 22040,
		UI_Will_You_GoTo_Inventory_for_Quest = 22041,
		UI_Will_You_GoTo_Shop_for_Quest = 22042,
		UI_Will_You_GoTo_Make_for_Quest = 22043,
		UI_Will_You_GoTo_Single_Dungeon_for_Quest = 22044,
		UI_Will_You_GoTo_Defense_Dungeon_for_Quest = 22045,
		UI_Will_You_GoTo_Epic_Dungeon_for_Quest = 22046,
		UI_Will_You_GoTo_Raid_Dungeon_for_Quest = 22047,
		UI_Will_You_GoTo_Multy_Dungeon_for_Quest = 22048,
		UI_Will_You_GoTo_PVP_for_Quest = 22049,

		UI_Daily_Reward = 22050,
		UI_Daily_Reward_Desc = 22051,

		UI_Will_You_Goto_Shop = 22052,
		UI_Will_You_Goto_Dungeon = 22053,
		UI_Will_You_Goto_Cash_Refill = 22054,
		UI_Will_You_Goto_Inventory = 22055,
		UI_Will_You_Goto_Make = 22056,
		UI_Will_You_Goto_PVP = 22057,

		UI_HomePage = 22058,

		UI_Vibe = 22059,
		UI_Push_Alram = 22060,

		UI_Item_Get = 22061,

		UI_Empty_Socket = 22062,
		UI_Expand = 22063,

		UI_UnEquip = 22064,

		UI_GM = 22065,
		UI_Quest_Quick_Start = 22066,
		UI_Quest_Archivement = 22067,

		UI_Buy = 22068,

		Notice_Prohibit_Word_Have = 22069,

		UI_Channel_Change = 22070,

		Notice_Not_item_Selected = 22071,
		Notice_GetItem_None = 22072,

		/// <summary>
		/// GetItemCategoryName uses this key for ED.ItemType.Avatar.
		/// </summary>
		Avatar = 22073,

		UI_Category_Date = 22074,
		UI_Remain_Date_Hour = 22075,
		UI_Unlimited_Date = 22076,

		UI_Skill_Talent_Resetting = 22078,

		UI_Inven_Empty_Socket = 22079,
		UI_Material_Have_Num = 22080,

		UI_Will_You_Sell_Bundle_Item = 22081,
		UI_Bundle_Sell = 22082,

		UI_Weapon_Socket = 22083,
		UI_Armor_Socket = 22084,


		/// <summary>
		/// Get_Bundle_Sell_Type_String maps each bundle-sell filter onto this block, 22085–22097.
		/// </summary>
		UI_LowLevel = 22085,
		UI_Normal_Equip = 22086,
		UI_Magic_Equip = 22087,
		UI_Rare_Equip = 22088,
		UI_Epic_Equip = 22089,

		UI_Normal_NoOp_Equip = 22090,
		UI_Magic_NoOp_Equip = 22091,
		UI_Rare_NoOp_Equip = 22092,
		UI_Epic_NoOp_Equip = 22093,

		UI_Normal_NoSocket_Equip = 22094,
		UI_Magic_NoSocket_Equip = 22095,
		UI_Rare_NoSocket_Equip = 22096,
		UI_Epic_NoSocket_Equip = 22097,

		Notice_Not_Reward_Day = 22098,
		Notice_On_TutorialMode_Cannot_Exit_Battle = 22099,

		UI_You_Dont_Have_Jewel_Desc = 22100,
		UI_Coupon = 22101,
		UI_Coupon_Desc = 22102,
		UI_Coupon_Input_Desc = 22103,
		Notice_Coupon_Number_None = 22104,
		Notice_Coupon_Used = 22105,
		Notice_Coupon_Count_over = 22106,
		Notice_Not_Find_Coupon = 22107,
		Notice_Coupon_Check_Error = 22108,

		Notice_Tutorial_GameStart_Erorr = 22109,
		Notice_Tutorial_ItemBuy_Error = 22110,

		UI_RentalItem_Remain_Time = 22112,
		UI_RentalItem_Date = 22113,
		UI_RentalItem_Hour = 22114,
		UI_RentalItem_Min = 22115,
		UI_RendtaItem_Imminent_Limit_To_End = 22116,

		UI_PVP_Kill = 22117,
		UI_PVP_Death = 22118,

		UI_Make_Base_ATK = 22123,
		UI_Make_Base_DEF = 22124,

		Notice_Cannot_Find_User = 22130,

		Notice_Will_You_Cost_X = 22131,
		Notice_You_Not_Enough_Cash_Will_You_Fill = 22132,
		Notice_PartyMembers_Is_Not_Ready = 22133,
		Notice_Not_Enough_Key_Will_You_Go_Shop = 22134,
		Notice_Patry_Ing_Will_Not_Quick_Start_Dungeon_Quest = 22135,

		Notice_CannotConnectServer = 25001,
		Notice_EmergencyServerTest = 25002,
		Notice_WeeklyServerTest = 25003,
		Notice_NetworkErrorServerConnect = 25004,
		Notice_NotMatchClientVersion = 25005,
		
		Notice_PVPUserLeave = 25008,
		Notice_PVPEnemyTakeItem = 25020,
		Notice_PVPKillMsg = 25021,

		Notice_Delete_ChracterName_Fault = 25026,

		UI_CharacterName_Delete_Ment = 25027,

		Notice_In_Party_Not_Change_Channel = 25028,

		Notice_PartyMember_Inven_Full_DoNot_Play_Game = 25030,

		Notice_PartyMember_Not_Release_Select_Map_Do_OtherMap_Select = 25031,
		Notice_Not_Release_Map_DoNot_Join_Party = 25032,

		Dlg_Title_Character_DeleteCancel = 25041,
		Dlg_Question_Character_DeleteCancel = 25042,
		Dlg_Result_Character_DeleteCancel_Success = 25043,
		Dlg_Result_Character_DeleteCancel_Fail = 25044,

		/// <summary>
		/// The largest key in the enum, well above the other blocks; it still fits the enum's
		/// default int storage.
		/// </summary>
		Dlg_Word_SpecialPackage = 245512
	}
		
	/// <summary>
	/// Item index constants. Being const, their values are copied into the compiled code that uses
	/// them, so a change only reaches code that is rebuilt.
	/// </summary>
	public const int _invenExpand_Index = 241006;
	public const int _stashExpand_Index = 241007;
	public const int _epickey_index = 244003;
	public const int _gold_Index = 241004;
	public const int _material_Index_Advanced = 243001;
	public const int _material_Index_Highest = 243004;
	public const int _buf_A_first_Index = 251001;
	public const int _buf_B_first_Index = 254001;


	/// <summary>
	/// Holds the same value as _material_Index_Advanced.
	/// </summary>
	public const int _default_MaterialItem = 243001;
	

	/// <summary>
	/// Three shared builders for assembling text. Any caller sees whatever the previous user left
	/// unless it clears them first, and StringBuilder gives no protection against use from several
	/// threads at once.
	/// </summary>
	public static StringBuilder msg = new StringBuilder();
	public static StringBuilder msg2 = new StringBuilder();
	public static StringBuilder msg3 = new StringBuilder();
	
	
	/// <summary>
	/// Coloured markers using the same tags as color_Green and color_Red, each followed by [-]
	/// after the text.
	/// </summary>
	public static string text_Normal = "[00FF00](N)[-]";
	public static string text_Hard = "[FF0000](H)[-]";
	/// <summary>
	/// Single-placeholder templates for string.Format; for example string.Format(text_LvDotNumber,
	/// 12) gives "Lv.12".
	/// </summary>
	public static string text_NoDotNumber = "No.{0}";
	public static string text_LvDotNumber = "Lv.{0}";
	public static string text_NumberKill = "{0}K";
	public static string text_NPercent = "{0}%";
	
	/// <summary>
	/// Positional templates for string.Format. For example, string.Format(format_CNSM, color_Red,
	/// 3, 10) gives "[FF0000]3/10", and string.Format(format_BCNSNB, color_Green, 2, 5) gives
	/// "([00FF00]2[-]/5)", where only the first number is coloured.
	/// </summary>
	public static string format_CNSM = "{0}{1}/{2}";
	public static string format_NSM = "{0}/{1}";
	public static string format_BNSNB = "({0}/{1})";
	public static string format_BCNSNB = "({0}{1}[-]/{2})";
	public static string format_CN = "{0}{1}";
	public static string format_CMNO = "{0}{1}{2}{3}";
	public static string format_PN = " +{0}";
	public static string format_PNP = "+{0}%";
	/// <summary>
	/// With arguments 1, 2 and "Boss", this gives "1-2. Boss".
	/// </summary>
	public static string format_NNS = "{0}-{1}. {2}";
	public static string format_PMN = "{0}{1}";
	/// <summary>
	/// Meant as the first argument of format_PMN: string.Format(format_PMN, char_Plus, 5) gives
	/// "[00FF00]+5", and with char_Minus it gives "[FF0000]-5".
	/// </summary>
	public static string char_Plus = "[00FF00]+";
	public static string char_Minus = "[FF0000]-";
	
	/// <summary>
	/// The multiplier templates differ only in spacing: format_XN with 3 gives "x 3", format_XN2
	/// with 2 and 3 gives "2x3", and foramt_N_XN gives "2 x3".
	/// </summary>
	public static string format_XN = "x {0}";
	public static string format_XN2 = "{0}x{1}";
	public static string format_CxN = "{0}x {1}";
	public static string foramt_N_XN = "{0} x{1}";
	/// <summary>
	/// format_QQQ and format_None have no placeholders, so string.Format returns them unchanged
	/// whatever the arguments.
	/// </summary>
	public static string format_QQQ = "???";
	public static string format_BNWNB = "{0}~{1}";
	public static string format_CA_B = "{0}{1} {2}";
	public static string format_CA_xB = "{0}{1} x{2}";
	public static string format_CA_CBD = "{0}{1} {2}{3}{4}";
	public static string foramt_COLONA = ":{1}";
	public static string foramt_A_COLON_B = "{0} : {1}";
	public static string foramt_AC_COLON_B = "{0}{1} : {2}";
	public static string format_BNB = "[ {0} ]";
	public static string format_bNb = "( {0} )";
	public static string foramt_NN = " {0} - {1}";
	public static string format_None = "--";
	/// <summary>
	/// format_HourMin does no padding itself: 5 and 3 give "5:3" unless the caller formats the
	/// numbers as two digits first.
	/// </summary>
	public static string format_ZeroTime = "00:00";
	public static string format_HourMin = "{0}:{1}";
	/// <summary>
	/// Wraps text in a colour and adds [-] after it: string.Format(format_CN_Back, color_Gold,
	/// "100") gives "[FFA500]100[-]".
	/// </summary>
	public static string format_CN_Back = "{0}{1}[-]";

	/// <summary>
	/// Colour tags are a six-digit hex RGB value in square brackets, prepended to text. Several
	/// names share a code: color_Red, color_CannotRed and text_Hard use FF0000, and color_CanGreen
	/// equals color_YellowGreen.
	/// </summary>
	public static string color_Red = "[FF0000]";
	public static string color_Orange = "[FF8000]";
	public static string color_Yellow = "[FFFF00]";
	public static string color_YellowGreen = "[80FF00]";
	public static string color_Green = "[00FF00]";
	public static string color_GreenSky = "[00FF80]";
	public static string color_Sky = "[14BEB9]";
	public static string color_SkyBlue = "[0080FF]";
	public static string color_Blue = "[0000FF]";
	public static string color_TenderGreen = "[B4F032]";
	public static string color_Pink = "[FF8BD5]";
	public static string color_White = "[FFFFFF]";
	public static string color_LightGrey = "[AAAAAA]";
	public static string color_Grey = "[808080]";
	public static string color_DarkGrey = "[555555]";
	public static string color_Black = "[000000]";
	
	/// <summary>
	/// Grade colour tags, indexed by GetGradeColor with grades 0–5. Each matches its unityColor_
	/// counterpart below; for example color_Magic 53FF00 is 83, 255, 0, and unityColor_Magic is
	/// built from those same bytes. Change both together.
	/// </summary>
	public static string color_Normal = "[FFFFFF]";
	public static string color_Magic = "[53FF00]";
	public static string color_Rare = "[00D5FF]";
	public static string color_Epic = "[FF00C3]";
	public static string color_Legend = "[FF6400]";
	public static string color_Unique = "[DA9E00]";

	/// <summary>
	/// color_CoolTime uses the same code as color_Sky.
	/// </summary>
	public static string color_CoolTime = "[14BEB9]";
	public static string color_Gold = "[FFA500]";
	public static string color_KPoint = "[4682DC]";

	public static string color_CannotRed = "[FF0000]";
	public static string color_CanGreen = "[80FF00]";

	public static string color_Item_Attack = "[BF7E00]";
	public static string color_Item_Defense = "[007BC9]";
	
	/// <summary>
	/// Every element colour is white, so GetElementTypeColor returns the same tag for all seven
	/// elements it maps to these fields.
	/// </summary>
	public static string color_Physic = "[FFFFFF]";
	public static string color_Fire = "[FFFFFF]";
	public static string color_Ice = "[FFFFFF]";
	public static string color_Lightning = "[FFFFFF]";
	public static string color_Poison = "[FFFFFF]";
	public static string color_Divine = "[FFFFFF]";
	public static string color_Dark = "[FFFFFF]";
	
	public static string color_EpicKey_Enough = "[FFAE00]";
	
	/// <summary>
	/// These three have no initializer, so they stay null unless assigned elsewhere; concatenating
	/// null in C# adds nothing.
	/// </summary>
	public static string color_Chat_Public;
	public static string color_Chat_Party;
	public static string color_Chat_Whisper;
	
	/// <summary>
	/// chat_System_Color is the fallback in GetChatColor_ByChaType. The A and B team tags match
	/// UnityColor_A_Team and UnityColor_B_Team (FF6C00 is 255, 108, 0 and 4BC2FF is 75, 194, 255).
	/// </summary>
	public static string chat_System_Color = "[FF6C00]";
	public static string chat_MyNickName_Color = "[FFFD63]";
	public static string chat_OtherNickName_Color = "[02D802]";

	public static string chat_PublicMsg_Color = "[80FF80]";

	public static string chat_A_Team_Color = "[FF6C00]";
	public static string chat_B_Team_Color = "[4BC2FF]";

	public static string chat_MyTeam_Msg_Color = "[FFFD63]";
	public static string chat_OtherTeam_Msg_Color = "[E80E0E]";

	public static string chat_PartyMsg_Color = "[7D7DFF]";
	public static string chat_WhisperMsg_Color = "[FF7D7D]";
	
	/// <summary>
	/// Chat prefixes that Get_Is_Cheat checks with StartsWith, so any longer text beginning with
	/// one of them also counts.
	/// </summary>
	public static string cheat_Gold = "/showmethemoney";
	public static string cheat_Cash = "/showmethecash";

	public static string cheat_Exp = "/showmethetp";
	public static string cheat_TP = "/showmetheexp";

	public static string cheat_Wall = "/blacksheepwal";
	public static string cheat_ExtItem = "/addextraitem";

	/// <summary>
	/// Unity Color takes components from 0 to 1, so each byte is multiplied by 1/255f; for example
	/// 83 * (1 / 255f) is about 0.325. 1 / 255f and 1f / 255f give the same float, because 255f
	/// makes the division floating point.
	/// </summary>
	public static Color unityColor_Normal = new Color(1f, 1f, 1f, 255 *(1 / 255f));
	public static Color unityColor_Magic = new Color(83 *(1 / 255f), 255 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f));
	public static Color unityColor_Rare = new Color(0 *(1 / 255f), 213 *(1 / 255f), 255 *(1 / 255f), 255 *(1 / 255f));
	public static Color unityColor_Epic = new Color(255 *(1 / 255f), 0 *(1 / 255f), 195 *(1 / 255f), 255 *(1 / 255f));
	public static Color unityColor_Legend = new Color(255 *(1 / 255f), 100 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f));
	public static Color unityColor_Unique = new Color(218 *(1 / 255f), 158 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f));
	
	
	
	public static Color unityColor_SkillNormal = new Color(255 *(1f / 255f), 200 *(1f / 255f), 0 *(1f / 255f), 255 *(1f / 255f));
	/// <summary>
	/// Alpha here is 200/255, about 0.78, so these three skill colours are partly transparent,
	/// unlike every other colour in this file.
	/// </summary>
	public static Color unityColor_Skill_Active = new Color(0.5f, 0.23f, 0.09f, 200 *(1f / 255f));
	public static Color unityColor_Skill_Buf = new Color(0.39f, 0.23f, 0.47f, 200 *(1f / 255f));
	public static Color unityColor_Skill_Passive = new Color(0.03f,    0.35f, 0.5f,    200 *(1f / 255f));
	
	public static Color unityColor_Cannot = new Color(255 *(1 / 255f), 0 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f));
	/// <summary>
	/// Written directly as fractions, not byte values; 0.75 green is about 191 on the 0–255 scale.
	/// </summary>
	public static Color unityColor_CanYellow = new Color(1f, 0.75f, 0f, 1f);
	
	/// <summary>
	/// Top, Bot and Out triples pair fill colours with a darker colour for the same currency; all
	/// of them are fully opaque.
	/// </summary>
	public static Color UnityColor_TP = new Color(0.31f, 0.5f, 0.96f, 1f);
	public static Color UnityColor_TP_Out = new Color(0f, 0.11f, 0.31f, 1f);
	public static Color UnityColor_SP = new Color(1f, 0.27f, 0.43f, 1f);
	public static Color UnityColor_SP_Out = new Color(0.31f, 0.01f, 0.01f, 1f);

	public static Color UnityColor_Gold_Top = new Color(1f, 0.94f, 0.31f, 1f);
	public static Color UnityColor_Gold_Bot = new Color(1f, 0.64f, 0f, 1f);
	public static Color UnityColor_Gold_Out = new Color(0.39f, 0.23f, 0.01f, 1f);
	public static Color UnityColor_Cash_Top = new Color(0.45f, 0.98f, 1f, 1f);
	public static Color UnityColor_Cash_Bot = new Color(0.27f, 0.5f, 0.86f, 1f);

	public static Color UnityColor_Cash_Out = new Color(0.03f, 0.015f, 0.39f, 1f);
	
	
	/// <summary>
	/// Byte-built pure red and pure blue, the same values as the color_Red and color_Blue tags.
	/// </summary>
	public static Color UnityColor_Red = new Color(255 *(1 / 255f), 0 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f));
	public static Color UnityColor_Blue = new Color(0 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f), 255 *(1 / 255f));
	
	public static Color UnityColor_A_Team = new Color(255 *(1 / 255f), 108 *(1 / 255f), 0 *(1 / 255f), 255 *(1 / 255f));
	public static Color UnityColor_B_Team = new Color(75 *(1 / 255f), 194 *(1 / 255f), 255 *(1 / 255f), 255 *(1 / 255f));
	

	/// <summary>
	/// Sprite names returned by the lookup methods below. They are plain strings and are not
	/// checked against any atlas here.
	/// </summary>
	public static string atlas_Star_0 = "Star_0";
	public static string atlas_Star_1 = "Star_1";
	public static string atlas_Star_2 = "Star_2";
	
	public static string atlas_Gold = "item-28";
	public static string atlas_TP = "icon-8_10";
	public static string atlas_Exp = "item-29";
	public static string atlas_Cash = "b1_508";

	public static string atlas_Grade_Normal = "b85";
	public static string atlas_Grade_Magic = "b86";
	public static string atlas_Grade_Rare = "b87";
	public static string atlas_Grade_Epic = "b88";
	public static string atlas_Grade_Legend = "b89";
	public static string atlas_Grade_Unique = "b90";
	
	public static string atlas_Price_K = "b1_500";
	public static string atlas_Price_G = "b1-Gold";
	
	public static string atlas_Lock_On = "b1-48";
	public static string atlas_Lock_Off = "b1-49";
	
	public static string atlas_ItemCompare_ArrowUp = "b1-59";
	public static string atlas_ItemCompare_ArrowDown = "b1-58";
	
	/// <summary>
	/// atlas_Symbol_Raven and atlas_Symbol_ForceHunter hold the same name, so GetJobSpriteName
	/// returns the same symbol for DarkHunter and ForceHunter.
	/// </summary>
	public static string atlas_Symbol_All = "b1-67";
	public static string atlas_Symbol_Templar = "b1-65";
	public static string atlas_Symbol_NatureForce = "b1-64";
	public static string atlas_Symbol_ForceHunter = "b1-66";
	public static string atlas_Symbol_Raven = "b1-66";

	/// <summary>
	/// The EyeFocus names are the same strings as the BattleParty names in the same positions,
	/// including Face_BT_00, which is shared by the All and Death entries.
	/// </summary>
	public static string atlas_Face_EyeFocus_All = "Face_BT_00";
	public static string atlas_Face_EyeFocus_Templar = "Face_BT_01";
	public static string atlas_Face_EyeFocus_NatureForce = "Face_BT_02";
	public static string atlas_Face_EyeFocus_ForceHunter = "Face_BT_03";
	public static string atlas_Face_EyeFocus_Raven = "Face_BT_04";
	
	public static string atlas_Face_PW_Templar = "Face_LB_01";
	public static string atlas_Face_PW_NatureForce = "Face_LB_02";
	public static string atlas_Face_PW_ForceHunter = "Face_LB_03";
	public static string atlas_Face_PW_Raven = "Face_LB_04";
	
	public static string atlas_Face_BattleMy_Templar = "Face_MY_01";
	public static string atlas_Face_BattleMy_NatureForce = "Face_MY_02";
	public static string atlas_Face_BattleMy_ForceHunter = "Face_MY_03";
	public static string atlas_Face_BattleMy_Raven = "Face_MY_04";
	
	public static string atlas_Face_BattleParty_Death = "Face_BT_00";
	public static string atlas_Face_BattleParty_Templar = "Face_BT_01";
	public static string atlas_Face_BattleParty_NatureForce = "Face_BT_02";
	public static string atlas_Face_BattleParty_ForceHunter = "Face_BT_03";
	public static string atlas_Face_BattleParty_Raven = "Face_BT_04";
	
	public static string atlas_Element_Physics = "b4-7";
	public static string atlas_Element_Fire = "b4-1";
	public static string atlas_Element_Ice = "b4-2";
	public static string atlas_Element_Lightning = "b4-3";
	public static string atlas_Element_Poison = "b4-4";
	public static string atlas_Element_Divine = "b4-5";
	public static string atlas_Element_Dark = "b4-6";
	
	/// <summary>
	/// Indexed one-based by GetRankSymbolSpriteName, so rank 1 maps to RankMk_01.
	/// </summary>
	public static string atlas_Rank_1 = "RankMk_01";
	public static string atlas_Rank_2 = "RankMk_02";
	public static string atlas_Rank_3 = "RankMk_03";
	public static string atlas_Rank_4 = "RankMk_04";
	public static string atlas_Rank_5 = "RankMk_05";
	public static string atlas_Rank_6 = "RankMk_06";
	public static string atlas_Rank_7 = "RankMk_07";
	public static string atlas_Rank_8 = "RankMk_08";
	public static string atlas_Rank_9 = "RankMk_09";
	public static string atlas_Rank_10 = "RankMk_10";

	public static string Icon_SP = "IC_Shop_08";
	public static string Icon_TP = "IC_Shop_05";

	/// <summary>
	/// Maps ranks 1 to 10 to their sprite names. Ranks 0, 11 and above, and negative ranks all
	/// return an empty string.
	/// </summary>
	public static string GetRankSymbolSpriteName( int _rank ){
		switch( _rank ){
		case 1:		return atlas_Rank_1;
		case 2:		return atlas_Rank_2;
		case 3:		return atlas_Rank_3;
		case 4:		return atlas_Rank_4;
		case 5:		return atlas_Rank_5;
		case 6:		return atlas_Rank_6;
		case 7:		return atlas_Rank_7;
		case 8:		return atlas_Rank_8;
		case 9:		return atlas_Rank_9;
		case 10:		return atlas_Rank_10;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Maps the seven element types to their element sprites; Venom maps to the Poison sprite. Any
	/// other value returns an empty string.
	/// </summary>
	public static string GetElementTypeSpriteName( ED.ElementType _type ){
		switch( _type ){
		case ED.ElementType.Physic:			return atlas_Element_Physics;
		case ED.ElementType.Fire:			return atlas_Element_Fire;
		case ED.ElementType.Ice:			return atlas_Element_Ice;
		case ED.ElementType.Lightning:		return atlas_Element_Lightning;
		case ED.ElementType.Venom:			return atlas_Element_Poison;
		case ED.ElementType.Divine:			return atlas_Element_Divine;
		case ED.ElementType.Dark:			return atlas_Element_Dark;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Returns the colour tag for an element, or an empty string for an unmatched value, so
	/// prepending the result then leaves the text uncoloured.
	/// </summary>
	public static string GetElementTypeColor( ED.ElementType _type ){
		switch( _type ){
		case ED.ElementType.Physic:			return color_Physic;
		case ED.ElementType.Fire:			return color_Fire;
		case ED.ElementType.Ice:			return color_Ice;
		case ED.ElementType.Lightning:	return color_LightGrey;
		case ED.ElementType.Venom:			return color_Poison;
		case ED.ElementType.Divine:		return color_Divine;
		case ED.ElementType.Dark:			return color_Dark;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Uses plain integer keys 10023–10029, one per element in switch order, because these keys
	/// have no TextID members; TextMgr.GetText is called here with an int where other methods pass
	/// a TextID.
	/// </summary>
	public static string GetElementTypeName( ED.ElementType _type ){
		switch( _type ){
		case ED.ElementType.Physic:			return TextMgr.GetText( 10023);
		case ED.ElementType.Fire:			return TextMgr.GetText( 10024);
		case ED.ElementType.Ice:			return TextMgr.GetText( 10025);
		case ED.ElementType.Lightning:		return TextMgr.GetText( 10026);
		case ED.ElementType.Venom:			return TextMgr.GetText( 10027);
		case ED.ElementType.Divine:			return TextMgr.GetText( 10028);
		case ED.ElementType.Dark:			return TextMgr.GetText( 10029);
		default:	return string.Empty;
		}
	}




	/// <summary>
	/// Every case, and the default, returns color_White, so the result is the same for any grade
	/// byte.
	/// </summary>
	public static string GetTalentGradeColor( byte _grade ){
		switch( _grade ){
		case 1:	return color_White;
		case 2:	return color_White;
		case 3:	return color_White;
		case 4:	return color_White;
		case 5:	return color_White;
		case 6:	return color_White;
		case 7:	return color_White;
		case 8:	return color_White;
		case 9:	return color_White;
		case 10:	return color_White;
		default:	return color_White;
		}
	}
		
	/// <summary>
	/// Unmatched skill types return the literal "- TextNotFound -" rather than an empty string, so
	/// the problem shows on screen.
	/// </summary>
	public static string GetSkillCategoryName( ED.SkillType _type ){
		switch( _type ){
		case ED.SkillType.Active:	return TextMgr.GetText( TextID.Skill_Active);
		case ED.SkillType.Buff:	return TextMgr.GetText( TextID.Skill_Buf);
		case ED.SkillType.Passive:	return TextMgr.GetText( TextID.Skill_Passive);		
		default:	return "- TextNotFound -";
		}
	}


	/// <summary>
	/// Several item types share one text key: Necklace uses Amulet, and the three potion types all
	/// use Potion. Unlisted types return "- TextNotFound -".
	/// </summary>
	public static string GetItemCategoryName( ED.ItemType _type ){
		switch( _type ){
		case ED.ItemType.Weapon:	return TextMgr.GetText( TextID.Weapon );
		case ED.ItemType.Helmet:	return TextMgr.GetText( TextID.Helmet );
		case ED.ItemType.Armor:	return TextMgr.GetText( TextID.Armor) ;
		case ED.ItemType.Glove:	return TextMgr.GetText( TextID.Glove );
		case ED.ItemType.Boots:	return TextMgr.GetText( TextID.Boots);
		case ED.ItemType.Ring:	return TextMgr.GetText( TextID.Ring );
		case ED.ItemType.Necklace:	return TextMgr.GetText( TextID.Amulet );
		case ED.ItemType.Jewel:	return TextMgr.GetText( TextID.Jewel);
		case ED.ItemType.Orb:	return TextMgr.GetText( TextID.Orb );
		case ED.ItemType.Element:	return TextMgr.GetText( TextID.Misc );
		case ED.ItemType.Potion_HP:	return TextMgr.GetText( TextID.Potion );
		case ED.ItemType.Potion_MP:	return TextMgr.GetText( TextID.Potion );
		case ED.ItemType.Potion_EX:	return TextMgr.GetText( TextID.Potion );
		case ED.ItemType.Avatar :	return TextMgr.GetText( TextID.Avatar );
		default:	return "- TextNotFound -";
		}
	}

	/// <summary>
	/// Maps the three shop apply types to their text keys (1003–1005); any other value returns "-
	/// TextNotFound -".
	/// </summary>
	public static string GetShopItemCategoryName( ED.ShopItemApplyType _type ){
		switch( _type ){
		case ED.ShopItemApplyType.Instant:		return TextMgr.GetText( TextID.InstantApply);
		case ED.ShopItemApplyType.UseInInven:	return TextMgr.GetText( TextID.UseInInven);
		case ED.ShopItemApplyType.StoreInInven:	return TextMgr.GetText( TextID.StoreInInven);
		default:	return "- TextNotFound -";
		}
	}

	/// <summary>
	/// Grade bytes 0–5 map to TextID.Normal through TextID.Unique (114–119); grade 6 or more
	/// returns "- TextNotFound -".
	/// </summary>
	public static string GetGradeName( byte _grade ){
		switch( _grade ){
		case 0:		return TextMgr.GetText( TextID.Normal );
		case 1:		return TextMgr.GetText( TextID.Magic);
		case 2:		return TextMgr.GetText( TextID.Rare );
		case 3:		return TextMgr.GetText( TextID.Epic );
		case 4:		return TextMgr.GetText( TextID.Legend );
		case 5:		return TextMgr.GetText( TextID.Unique );
		default:	return "- TextNotFound -";
		}
	}

	/// <summary>
	/// Unlike GetGradeColor, an unknown grade here falls back to unityColor_Normal (white) rather
	/// than to an empty value, since Color has no empty form.
	/// </summary>
	public static Color GetGradeUnityColor( byte _grade ){
		switch( _grade ){
		case 0:		return unityColor_Normal;
		case 1:		return unityColor_Magic;
		case 2:		return unityColor_Rare;
		case 3:		return unityColor_Epic;
		case 4:		return unityColor_Legend;
		case 5:		return unityColor_Unique;
		default:	return unityColor_Normal;
		}
	}


	/// <summary>
	/// Uses text keys 1 to 7, which are below the lowest TextID member; PlayerClass.All maps to 7.
	/// Any other class returns "- TextNotFound -".
	/// </summary>
	public static string GetJobName( ED.PlayerClass _class ){
		switch( _class ){
		case ED.PlayerClass.Templar:			return TextMgr.GetText( 1);
		case ED.PlayerClass.NatureForce:		return TextMgr.GetText( 2);
		case ED.PlayerClass.ForceHunter:		return TextMgr.GetText( 3);
		case ED.PlayerClass.DarkWarrior:		return TextMgr.GetText( 4);
		case ED.PlayerClass.DarkForce:			return TextMgr.GetText( 5);
		case ED.PlayerClass.DarkHunter:		return TextMgr.GetText( 6);
		case ED.PlayerClass.All:				return TextMgr.GetText( 7 );
		default:	return "- TextNotFound -";
		}
	}
	/// <summary>
	/// Grades 0–5 return the matching tag; any other grade returns an empty string, so text built
	/// with it stays uncoloured.
	/// </summary>
	public static string GetGradeColor( byte _grade )
	{
		switch( _grade ){
		case 0:		return color_Normal;
		case 1:		return color_Magic;
		case 2:		return color_Rare;
		case 3:		return color_Epic;
		case 4:		return color_Legend;
		case 5:		return color_Unique;
		default:	return string.Empty;
		}
	}



	/// <summary>
	/// Uses the same 0–5 grade order as GetGradeName and GetGradeColor; unknown grades give an
	/// empty sprite name.
	/// </summary>
	public static string GetGradeSpriteName( byte _grade ){
		switch( _grade ){
		case 0:		return atlas_Grade_Normal;
		case 1:		return atlas_Grade_Magic;
		case 2:		return atlas_Grade_Rare;
		case 3:		return atlas_Grade_Epic;
		case 4:		return atlas_Grade_Legend;
		case 5:		return atlas_Grade_Unique;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Only this face/symbol lookup has a non-empty fallback: DarkWarrior, DarkForce and every
	/// unlisted class get atlas_Symbol_All.
	/// </summary>
	public static string GetJobSpriteName( ED.PlayerClass _class ){
		switch( _class ){
		case ED.PlayerClass.Templar:	return atlas_Symbol_Templar;
		case ED.PlayerClass.NatureForce:	return atlas_Symbol_NatureForce;
		case ED.PlayerClass.ForceHunter:	return atlas_Symbol_ForceHunter;
		case ED.PlayerClass.DarkHunter :	return atlas_Symbol_Raven;
			
		case ED.PlayerClass.DarkWarrior:	return atlas_Symbol_All;
		case ED.PlayerClass.DarkForce:		return atlas_Symbol_All;
		default:	return atlas_Symbol_All;
		}
	}


	/// <summary>
	/// DarkWarrior and DarkForce get the shared All face. PlayerClass.All has no case, so it falls
	/// to the default and returns an empty string.
	/// </summary>
	public static string GetFaceSpriteName_EyeFocus( ED.PlayerClass _class ){
		switch( _class ){
		case ED.PlayerClass.Templar:			return atlas_Face_EyeFocus_Templar;
		case ED.PlayerClass.NatureForce:		return atlas_Face_EyeFocus_NatureForce;
		case ED.PlayerClass.ForceHunter:		return atlas_Face_EyeFocus_ForceHunter;
		
		case ED.PlayerClass.DarkHunter :		return atlas_Face_EyeFocus_Raven;
			
		case ED.PlayerClass.DarkWarrior:		return atlas_Face_EyeFocus_All;
		case ED.PlayerClass.DarkForce:		return atlas_Face_EyeFocus_All;
		default:	return string.Empty;
		}
	}


	/// <summary>
	/// Only Templar, NatureForce, ForceHunter and DarkHunter have sprites; every other class,
	/// including the explicitly listed DarkWarrior and DarkForce, returns an empty string.
	/// </summary>
	public static string GetFaceSpriteName_PW( ED.PlayerClass _class ){
		switch( _class ){
		case ED.PlayerClass.Templar:			return atlas_Face_PW_Templar;
		case ED.PlayerClass.NatureForce:		return atlas_Face_PW_NatureForce;
		case ED.PlayerClass.ForceHunter:		return atlas_Face_PW_ForceHunter;
		
		case ED.PlayerClass.DarkHunter :		return atlas_Face_PW_Raven;
			
		case ED.PlayerClass.DarkWarrior:		return string.Empty;
		case ED.PlayerClass.DarkForce:		return string.Empty;
		default:	return string.Empty;
		}
	}



	/// <summary>
	/// Same class coverage as GetFaceSpriteName_PW: four classes map to sprites, and the rest
	/// return an empty string.
	/// </summary>
	public static string GetFaceSpriteName_BattleMy( ED.PlayerClass _class ){
		switch( _class ){
		case ED.PlayerClass.Templar:			return atlas_Face_BattleMy_Templar;
		case ED.PlayerClass.NatureForce:		return atlas_Face_BattleMy_NatureForce;
		case ED.PlayerClass.ForceHunter:		return atlas_Face_BattleMy_ForceHunter;
		
		case ED.PlayerClass.DarkHunter :		return atlas_Face_BattleMy_Raven;
			
		case ED.PlayerClass.DarkWarrior:		return string.Empty;
		case ED.PlayerClass.DarkForce:		return string.Empty;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Returns the same strings as GetFaceSpriteName_EyeFocus for the four mapped classes, but an
	/// empty string for DarkWarrior and DarkForce.
	/// </summary>
	public static string GetFaceSpriteName_BattleParty( ED.PlayerClass _class ){
		switch( _class ){
		case ED.PlayerClass.Templar:			return atlas_Face_BattleParty_Templar;
		case ED.PlayerClass.NatureForce:		return atlas_Face_BattleParty_NatureForce;
		case ED.PlayerClass.ForceHunter:		return atlas_Face_BattleParty_ForceHunter;
		
		case ED.PlayerClass.DarkHunter :		return atlas_Face_BattleParty_Raven;
			
		case ED.PlayerClass.DarkWarrior:		return string.Empty;
		case ED.PlayerClass.DarkForce:		return string.Empty;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Index 0 and anything above 4 return an empty string, so an item with no special colour keeps
	/// whatever colour precedes it.
	/// </summary>
	public static string GetItemSpecialColor( byte _colorIndex ){
		switch( _colorIndex ){
		case 1:		return color_Red;
		case 2:	return color_Orange;
		case 3:		return color_SkyBlue;
		case 4:		return color_Yellow;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// Equipment, jewels, orbs and elements are white and potions are yellow-green. Avatar and any
	/// other unlisted type return an empty string.
	/// </summary>
	public static string GetItemNameColorByType( ED.ItemType _type ){
		switch( _type ){
		case ED.ItemType.Weapon:	return color_White;
		case ED.ItemType.Helmet:	return color_White;
		case ED.ItemType.Armor:	return color_White;
		case ED.ItemType.Glove:	return color_White;
		case ED.ItemType.Boots:	return color_White;
		case ED.ItemType.Ring:	return color_White;
		case ED.ItemType.Necklace:	return color_White;
		case ED.ItemType.Jewel:	return color_White;
		case ED.ItemType.Orb:	return color_White;
		case ED.ItemType.Element:	return color_White;
		case ED.ItemType.Potion_HP:	return color_YellowGreen;
		case ED.ItemType.Potion_MP:	return color_YellowGreen;
		case ED.ItemType.Potion_EX:	return color_YellowGreen;
		default:	return string.Empty;
		}
	}

	/// <summary>
	/// The fallback " - Text Not Found - " has spaces inside it, so it differs from the "-
	/// TextNotFound -" used by the other name lookups.
	/// </summary>
	public static string Get_Bundle_Sell_Type_String( ED.Bundle_Sell_Type _type ){
		switch( _type ){
		case ED.Bundle_Sell_Type.Low_Level:	return TextMgr.GetText( TextID.UI_LowLevel);
		case ED.Bundle_Sell_Type.Normal_Equip:	return TextMgr.GetText( TextID.UI_Normal_Equip);
		case ED.Bundle_Sell_Type.Magic_Equip:	return TextMgr.GetText( TextID.UI_Magic_Equip);
		case ED.Bundle_Sell_Type.Rare_Equip:	return TextMgr.GetText( TextID.UI_Rare_Equip);
		case ED.Bundle_Sell_Type.Epic_Equip:	return TextMgr.GetText( TextID.UI_Epic_Equip);
		case ED.Bundle_Sell_Type.No_op_Normal:	return TextMgr.GetText( TextID.UI_Normal_NoOp_Equip);
		case ED.Bundle_Sell_Type.No_op_Magic:	return TextMgr.GetText( TextID.UI_Magic_NoOp_Equip);
		case ED.Bundle_Sell_Type.No_op_Rare:	return TextMgr.GetText( TextID.UI_Rare_NoOp_Equip);
		case ED.Bundle_Sell_Type.No_op_Epic:	return TextMgr.GetText( TextID.UI_Epic_NoOp_Equip);
		case ED.Bundle_Sell_Type.No_Socket_Normal:	return TextMgr.GetText( TextID.UI_Normal_NoSocket_Equip);
		case ED.Bundle_Sell_Type.No_Socket_Magic:	return TextMgr.GetText( TextID.UI_Magic_NoSocket_Equip);
		case ED.Bundle_Sell_Type.No_Socket_Rare:	return TextMgr.GetText( TextID.UI_Rare_NoSocket_Equip);
		case ED.Bundle_Sell_Type.No_Socket_Epic:	return TextMgr.GetText( TextID.UI_Epic_NoSocket_Equip);
		default:	return " - Text Not Found - ";
		}
	}

	/// <summary>
	/// Returns true if the text starts with any of the six cheat prefixes. The order of the checks
	/// doesn't change the result, since each match returns at once. A null argument throws
	/// NullReferenceException on the first StartsWith call.
	/// </summary>
	public static bool Get_Is_Cheat( string _str ){

		// String.StartsWith(string) is case-sensitive and culture-aware, so "/ShowMeTheMoney" does
		// not match, while "/showmethemoney 500" does.
		if ( _str.StartsWith( cheat_Gold ) )
			return true;
				
		if ( _str.StartsWith( cheat_Exp ) )
			return true;
			
		if ( _str.StartsWith( cheat_TP ) )
			return true;
				
		if ( _str.StartsWith( cheat_Wall ) )
			return true;
				
		if ( _str.StartsWith( cheat_ExtItem ) )
			return true;
		
		if ( _str.StartsWith( cheat_Cash ) )
			return true;

		
		return false;
	}
	
	/// <summary>
	/// Every chat type gets a non-empty colour: Public, Party and Whisper have their own, and
	/// everything else, listed or not, uses the system colour.
	/// </summary>
	public static string GetChatColor_ByChaType( ED.ChatType _type ){
		switch( _type ){
		case ED.ChatType.Public:	return chat_PublicMsg_Color;
		case ED.ChatType.Party:	return chat_PartyMsg_Color;
		case ED.ChatType.Whisper:	return chat_WhisperMsg_Color;
		// Error_Whisper and System have no body and fall through to Notice's return.
		case ED.ChatType.Error_Whisper :
		case ED.ChatType.System :
		case ED.ChatType.Notice :	return chat_System_Color;
		default:	return chat_System_Color;
		}
	}
	
}
