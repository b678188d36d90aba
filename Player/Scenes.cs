// The start: does Unity's part for this game and no more. This file is the scene list: what each scene
// holds (the first scene with the persistent GameCore object and SH_AppEntry, "Select", "Lobby", a map's
// scene by its resource name), and the tables that stand for the editor's wiring, read from the scripts:
// which GameObject fields start hidden (the script shows them itself), which fields are prefabs and the
// script each prefab carries (what the code looks up with GetComponent after Instantiate), which other
// components the code looks up on a field's object, and lists the code indexes by fixed slots.
using System.Collections.Generic;
using UnityEngine;

static class SceneList
{
	/// GameObject fields that start hidden: the script activates them itself (grep `field.SetActive(true)`).
	static readonly string[] HiddenByScript =
	{
		"CT_Control: go_Alert go_CamDist lb_com",
		"PartyInfo: go_This", "PVPPartyInfo: go_This", "PotionInfo: go_This", "SkillInfo: go_This",   // CT_Control's slots
		"CT_Drop: go_This",
		"DH_DetailInfo: go_rootItemPopup",
		"DH_Item_Enchant: go_NextItem_Eff",
		"DH_Item_Trade_Multy: go_Gold_Info_root go_K_Point_Info_root",
		"DH_Item_Trade_Single: go_Bundle_Trade go_Single_Trade",
		"DH_MAKE_RET: go_SocketEmpty go_root_Socket",
		"DH_MatchResult: go_Effect go_Versus",
		"DH_Mode_Epic: go_Free",
		"DH_Mode_PVP: go_MatchingCancel go_Waiting go_WeeklyReward",
		"DH_Mode_Single: go_Bag go_ChangeMode go_MultiMode go_Potion_EX go_Potion_HP go_Potion_MP go_SingleMode",
		"DH_PartyList: go_Empty",
		"DH_PartyWait: go_ChangeMap",
		"DH_Skill_Learn: go_Cannot",
		"DH_Use_KTP: go_Lock",
		"IH_Skill_Info: go_OpenNextSlot go_ResetTalent",
		"LH_BT_Dice: go_Box01 go_Box02 go_Box03 go_Box04 go_Box05 go_Box06 go_RollLock",
		"LH_PVP_Result: go_Draw go_Lose go_Win",
		"LIH_BC_Member: go_Master",
		"LIH_DG_Party: go_Selected",
		"LIH_DR_Detail: go_Cannot",
		"LIH_DR_Simple: go_Cannot",
		"LIH_MP_Chapter: go_Lock go_NonSelect",
		"LIH_MP_Map: go_Select_Hard go_Select_Normal",
		"LIH_PT_Member: go_Master",
		"LIH_PVP_Result: go_Me",
		"LIH_PW_Member: go_Exit go_Master go_Ready go_UserIn go_Wait",
		"LIH_SK_Active: go_Learnable",
		"LIH_SK_Passive: go_Learnable",
		"LI_Buf: go_This",
		"LIH_Bundle_Sell: go_division_Pupup",
		"NeedItemNode: go_root_Need_GOLD go_root_Need_K_Point",
		"SH_Tutorial_Battle: dlg_Bubble",
		"LI_Character: go_DeleteWait go_Empty go_Locked go_Occupy",
		"LI_Daily_Reward: go_Today_Eff go_root_GettedItem",
		"LI_GameEvent: thisGO",
		"LI_Make_Item: go_LimitLv",
		"LI_ShopItem: go_root_Gold_Price go_root_K_Point_Price go_root_Sale",
		"SH_AppEntry: go_GooglePlay go_Login go_Login_Android_Google go_Login_Android_SKT go_Logo go_Melmevex go_Patch go_PrivacyPolicy go_Ralratia go_ServerSelect go_Title go_TouchLogin",
		// the lobby's dialog prefabs are saved inactive: GetInstance makes a hidden clone, Show/Toggle shows it
		"SH_Lobby: dlg_Adventure dlg_AutoQuestion dlg_BuyCash dlg_BuyCashDC dlg_Channel dlg_Chat dlg_Coupon dlg_DCChance dlg_Daily dlg_Go_Shop_Msg dlg_GuestAlert dlg_Inventory dlg_Item_Enchant dlg_Item_Socket dlg_Item_UB_Ret dlg_Item_UseOrBreak dlg_Make dlg_Make_Ret dlg_Mode_Defense dlg_Mode_Epic dlg_Mode_PVP dlg_Mode_Raid dlg_Mode_Single dlg_MyInfo dlg_PartyList dlg_PartyWait dlg_Post dlg_Quest dlg_Setting dlg_Shop dlg_ShortMsg dlg_Skill dlg_Skill_Learn dlg_Skill_Quick dlg_Stash dlg_Trade_Item_Multy dlg_Trade_Item_Single dlg_UserDetailInfo",
		"SH_Select: go_CreateBtn go_CreatePanel go_CurrentInfo go_DeleteBtn go_EnterBtn go_ReviveBtn go_SelectPanel",
		"TalentNode: go_RefreshBtn",
		"UH_Chat: Dlg_ChatType Dlg_UserFunction Dlg_WhisperList",
		// list item prefabs saved inactive: the script shows each clone once its data is set
		"UH_Daily: go_Daily_Item", "UH_Inven: itemContainer", "UH_Stash: itemContainer", "UH_Shop: go_ItemContainer",
		"UH_Chat: go_li_chat go_li_system_chat", "UH_Post: go_Mail", "UH_Make: go_Make_Item", "UH_Channel: go_Channel", "UH_Chat: WhisperListItemObj",
		"DH_Item_Trade_Single: go_Item_Container", "DH_Item_UB_RET: go_ItemContainer", "DH_Item_Socket: go_ItemContainer",
		"UH_Dungeon: go_Bag_Need go_EX_Need go_HP_Need go_MP_Need",
		"UH_Inven: go_Item_Detail_root go_Stars go_itemExpand go_root_Socket_Btn",
		"UH_Post: go_root_PostInfo",
		"UH_Setting: go_Ask go_ConvertToGoogle go_ConvertToSKT go_GoogleAchievement go_GuestAccountConvert go_Logout_Facebook go_Logout_Google go_Logout_RalratiaLive go_Private",
		"UH_Shop: go_root_Avatar_DetailInfo go_root_Other_DetailInfo",
		"UH_Stash: go_Item_Detail_root go_Stars go_itemExpand",
		"UH_Status: go_InvenPlus go_PotionEXPlus go_PotionHPPlus go_PotionMPPlus go_SPPlus go_StashPlus go_TPPlus",
		// component fields whose script shows its own object (besides every Dlg_Base)
		"GameCore: msg_Notice dlg_SystemOK",
		"SH_AppEntry: dlg_ServerNotice",
	};

	/// "Class.field" keys of the above.
	public static readonly HashSet<string> Hidden = new HashSet<string>();

	/// Public fields the editor leaves unassigned: the script sets them at run time (a current selection).
	public static readonly HashSet<string> LeftBlank = new HashSet<string>
	{
		"UH_Inven.li_inven_CurrentSelectItem", "UH_Stash.li_inven_CurrentSelectItem", "DH_Item_Socket.currentSelectedJewel",
		"UH_Make.curretSelectedItem", "UH_Quest.li_Main", "UH_Quest.li_Daily",
	};

	/// Prefab fields (the scripts Instantiate them) -> the scripts the prefab carries (space separated).
	/// (A lobby dialog whose list or table sits in a scroll view carries UIScrollView and UIPanel on its root:
	/// the list's parent, which the code asks for its scroll view.)
	public static readonly Dictionary<string, string> Prefabs = new Dictionary<string, string>
	{
		{ "GameCore.Tutorial", "SH_Tutorial" },
		{ "GameCore.go_BattleUI", "UH_Battle" },
		{ "GameCore.go_FullScreenLoading", "LH_Loading_FullScreen" },
		{ "GameCore.go_GlobalNotice", "NH_Global UIPanel" },
		{ "GameCore.go_SoundManager", "UI_Sound_Mgr" },
		{ "GameCore.status_Monster", "Status_Monster" },
		// the class bases GameCore.init_PlayerBases inits and hands to ActorMgr (prefab assets: no Update before Init)
		{ "GameCore.model_Templar", "Actor NavMeshAgent Animation Rigidbody" },
		{ "GameCore.model_NatureForce", "Actor NavMeshAgent Animation Rigidbody" },
		{ "GameCore.model_ForceHunter", "Actor NavMeshAgent Animation Rigidbody" },
		{ "GameCore.model_Shadow", "Actor NavMeshAgent Animation Rigidbody" },
		{ "GameCore.status_Templar", "Status_Player" },
		{ "GameCore.status_NatureForce", "Status_Player" },
		{ "GameCore.status_ForceHunter", "Status_Player" },
		{ "GameCore.status_Shadow", "Status_Player" },
		{ "GameCore.ai_Templar", "AI" },
		{ "GameCore.ai_NatureForce", "AI" },
		{ "GameCore.ai_ForceHunter", "AI" },
		{ "GameCore.ai_Shadow", "AI" },
		{ "SH_AppEntry.go_Server", "LI_Shard" },
		{ "SH_Select.dlg_Character_Del", "DH_Character_Del" },
		{ "SH_Lobby.dlg_Adventure", "UH_ModeSelect" },
		{ "SH_Lobby.dlg_AutoQuestion", "DH_AutoQuestion" },
		{ "SH_Lobby.dlg_BuyCash", "UH_KCharge" },
		{ "SH_Lobby.dlg_BuyCashDC", "UH_KChargeDC" },
		{ "SH_Lobby.dlg_Channel", "UH_Channel" },
		{ "SH_Lobby.dlg_Chat", "UH_Chat" },
		{ "SH_Lobby.dlg_Coupon", "DH_Coupon" },
		{ "SH_Lobby.dlg_DCChance", "DH_DCChance" },
		{ "SH_Lobby.dlg_Daily", "UH_Daily" },
		{ "SH_Lobby.dlg_Go_Shop_Msg", "DH_Go_Shop_Msg" },
		{ "SH_Lobby.dlg_GuestAlert", "DH_GuestAlert" },
		{ "SH_Lobby.dlg_Inventory", "UH_Inven UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_Item_Enchant", "DH_Item_Enchant" },
		{ "SH_Lobby.dlg_Item_Socket", "DH_Item_Socket UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_Item_UB_Ret", "DH_Item_UB_RET UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_Item_UseOrBreak", "DH_Item_UseOrBreak" },
		{ "SH_Lobby.dlg_Make", "UH_Make" },
		{ "SH_Lobby.dlg_Make_Ret", "DH_MAKE_RET" },
		{ "SH_Lobby.dlg_Mode_Defense", "DH_Mode_Defense" },
		{ "SH_Lobby.dlg_Mode_Epic", "DH_Mode_Epic" },
		{ "SH_Lobby.dlg_Mode_PVP", "DH_Mode_PVP" },
		{ "SH_Lobby.dlg_Mode_Raid", "DH_Mode_Raid" },
		{ "SH_Lobby.dlg_Mode_Single", "DH_Mode_Single UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_MyInfo", "UH_Status" },
		{ "SH_Lobby.dlg_PartyList", "DH_PartyList" },
		{ "SH_Lobby.dlg_PartyWait", "DH_PartyWait" },
		{ "SH_Lobby.dlg_Post", "UH_Post UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_Quest", "UH_Quest UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_Setting", "UH_Setting" },
		{ "SH_Lobby.dlg_Shop", "UH_Shop UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_ShortMsg", "DH_Simple_Ret" },
		{ "SH_Lobby.dlg_Skill", "UH_Skill" },
		{ "SH_Lobby.dlg_Skill_Learn", "DH_Skill_Learn" },
		{ "SH_Lobby.dlg_Skill_Quick", "DH_Skill_Quick" },
		{ "SH_Lobby.dlg_Stash", "UH_Stash UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_Trade_Item_Multy", "DH_Item_Trade_Multy" },
		{ "SH_Lobby.dlg_Trade_Item_Single", "DH_Item_Trade_Single UIScrollView UIPanel" },
		{ "SH_Lobby.dlg_UserDetailInfo", "DH_DetailInfo UIScrollView UIPanel" },
		{ "SH_Lobby.go_EnchantEff", "" },
		{ "CT_Control.arrow_Direction", "" },
		{ "DH_Item_Trade_Single.go_Item_Container", "LI_UB_Item" },
		{ "DH_Item_UB_RET.go_ItemContainer", "LI_UB_Item" },
		{ "LH_BT_Dice.go_GoldDice", "" },
		{ "LH_BT_Dice.go_Shadow", "" },
		{ "LH_BT_Dice.go_SilverDice", "" },
		{ "UH_Make.go_Make_Item", "LI_Make_Item UIDragScrollView LoCenterOn UIWidget" },   // a widget LoCenterOn measures
				{ "UH_Post.go_Mail", "LIH_PS_Mail" },
		{ "UH_Quest.go_QuestContainer_Main", "LIH_QT_Normal UIToggle" },
		{ "UH_Channel.go_Channel", "LI_Channel" },
		{ "UH_Chat.WhisperListItemObj", "LI_Whisper" },
		{ "DH_Item_Socket.go_ItemContainer", "LI_Socket_Item" },
		{ "UH_Battle.eff_Die", "" },
		{ "UH_Battle.eff_LevelUp", "" },
		{ "UH_Battle.eff_Revive", "" },
		{ "UH_Chat.go_li_chat", "LIH_CHAT_List" },
		{ "UH_Chat.go_li_system_chat", "LIH_CHAT_List" },
		{ "UH_Daily.go_Daily_Item", "LI_Daily_Reward" },
		{ "UH_Inven.itemContainer", "LI_InvenItem UIWidget" },
		{ "UH_Shop.go_ItemContainer", "LI_ShopItem UIDragScrollView LoCenterOn UIWidget" },
		{ "UH_Stash.itemContainer", "LI_InvenItem UIWidget" },
	};

	/// Other components the code looks up on a field's object (GetComponent<X>() on the field).
	public static readonly Dictionary<string, string> With = new Dictionary<string, string>
	{
		{ "GameCore.mainCamera", "OffsetCamera AudioSource" },   // FreeZoneMgr stops the camera's sound (GM.mainCamera.audio)
		{ "SH_AppEntry.go_Grid", "UIGrid" },
		{ "SH_Lobby.uiRoot", "UIRoot UIPanel" },
		{ "CT_Control.lb_com", "UILabel TweenAlpha TweenScale" },
		{ "LIH_CHAT_List.go_rootID", "UIButton" },
		{ "UH_Chat.Btn_Chanel", "UISprite" },
		{ "UH_Chat.Btn_Chat", "UISprite" },
		{ "UH_Chat.Btn_Party", "UISprite" },
		{ "UH_Chat.Btn_Whisper", "UISprite" },
		{ "LI_InvenItem.spriteitem_Up_Down", "TweenPosition" },
		{ "LIH_QT_Normal.tw_Gage_Effect", "UISprite" },
		{ "DH_Mode_PVP.scv_RankList", "UIPanel" },   // the rank list's scroll view is a panel (SetReady hides it till the page comes)
		{ "DH_Mode_PVP.go_WeeklyReward", "DH_PVP_Week_Reward" },   // the weekly reward panel Handler_OnClick_WeeklyReward shows
	};

	/// Lists the code indexes by fixed slots -> how many.
	public static readonly Dictionary<string, int> Counts = new Dictionary<string, int>
	{
		{ "SH_Select.characterList", NetCommon.GlobalDefine.MAX_SLOT_COUNT },  // LI_Character per slot (slotIndex set below)
		{ "SH_Select.jobDifficultyList", 5 },                                   // Task_SelectJob sets 5 stars
		{ "LH_Loading_FullScreen.loadingImgList", 6 },                          // Random.Range(0, 6)
		{ "UH_Inven.li_Grade_Star", 6 }, { "UH_Stash.li_Grade_Star", 6 },          // a star for each grade up to the item's (ED.ItemGrade 0..5)
		{ "UH_Inven.Li_OptionInfo", 10 }, { "UH_Stash.Li_OptionInfo", 10 },        // the detail's lines: main stat, 5 sub options, enchant, period...
		{ "UH_Inven.Li_SocketInfo", 3 }, { "UH_Stash.Li_SocketInfo", 3 }, { "DH_Item_Socket.socketList", 3 },   // an item's sockets
		{ "UH_Inven.Li_BTN_Function", 7 },                                       // the detail's buttons by fixed index 0..6
		{ "UH_Post.li_PresentData", 3 },                                         // a mail's gold, K-points and item
		{ "IH_Skill_Info.OptionList", 12 }, { "IH_Skill_Info.talentList", 5 },   // a skill's info lines; its talent slots
		{ "UH_Quest.li_Reword_Item", 6 },                                        // a quest's rewards: gold, K, TP, exp, items
		{ "DH_Skill_Learn.currentOptionList", 8 }, { "DH_Skill_Learn.nextOptionList", 8 },   // a skill's lines now and at the next level
		{ "UH_Skill._activeSkillList", 4 }, { "UH_Skill._passiveSkillList", 2 },   // a class's active skill slots (1-4), passive (6-7)
		{ "UH_Shop.li_grList", 5 },                                              // a list per Merchandise.Type 1..5
		{ "UH_Make.li_grList", 10 },                                             // a list per UH_Make.MakeKind (Weapon..Etc)
		{ "UH_Make.li_NeedItem", 3 }, { "UH_Make.li_DetailInfo", 10 },           // a recipe's 3 materials; its detail lines
		{ "DH_MAKE_RET.li_ItemDtailInfo", 12 }, { "DH_MAKE_RET.li_Socket", 3 },  // the made item's lines: name, grade, kind, 2 limits (or a potion's 3), a gap, up to 5 options, a gap; its sockets
		{ "DH_Point_Block.block_List", 3 },                                      // BlockType: Focus, Screen_Detector, Whole_Block
		{ "CT_MiniMap.minimapPlayerIconList", 3 },                               // an icon for each of up to 3 party members
		{ "CT_Control.partyInfoList", 2 },                                      // the other party members (up to 3 players)
		{ "CT_Control.pvpPartyInfoList", 3 },                                   // PVP: the other players of the match
		{ "CT_Control.potionInfoList", 3 },                                     // Potion_EX, Potion_HP, Potion_MP
		{ "CT_Control.skillInfoList", 6 },                                      // by the skill's quick slot (m_equipSlot)
		{ "DH_Mode_PVP.rankingList", 10 },                                      // a page of the ranking (RefreshRankList: 10 a page)
		{ "DH_PVP_Week_Reward.li_Weekly_Reward_List", 5 },                      // a line per PVPWeeklyReward row (1001..)
		{ "DH_PartyList.partyList", 5 },                                        // a page of parties (the server's 5 a page)
		{ "LIH_DG_Party.memberList", 3 },                                       // a listed party's members (SetNetData fills 3)
		{ "UH_Setting.qualityList", 5 },                                        // a toggle per ED.RenderQuality, VeryLow..VeryHigh
		{ "DH_DetailInfo.li_UserItemList", 8 },                                 // a slot per For_List_Itemtype, Weapon..Avatar
		{ "DH_DetailInfo.li_Grade_Star", 6 }, { "DH_DetailInfo.li_ItemOption", 10 }, { "DH_DetailInfo.li_Item_Socket", 3 },   // as UH_Inven's detail
		{ "DH_PartyWait.memberList", 3 }, { "DH_PartyWait.changeMasterBtnList", 3 },   // up to 3 members, the owner's first
		{ "SH_Lobby.eventList", 6 },                                            // a badge per NetCommon.GameEventValueType (eventType set below)
		{ "DH_MatchResult.teamLeft", 2 },                                       // PVP: up to 2 a team (2v2)
		{ "DH_MatchResult.teamRight", 2 },
		{ "LH_PVP_Result.winTeamList", 2 }, { "LH_PVP_Result.loseTeamList", 2 },   // PVP: a row per player of a team, up to 2 (a map's usercount: 2 for 1v1, 4 for 2v2)
		{ "UH_Shop.li_DetailInfo", 10 }, { "UH_Shop.li_Avatar_DetailInfo", 10 },   // a product's lines: name, price, explain (a potion's heal; a costume's period and options)
		{ "LH_BT_Result.itemIconList", 6 }, { "LH_BT_Result.itemCountList", 6 },   // the items won (the dice's, the extra items), an icon and a count each
		{ "DH_Skill_Quick.slotIconList", 6 }, { "DH_Skill_Quick.slotSelectedList", 6 },   // the quick slots 0..5 (battle Slot1..Slot6)
		{ "CT_PlayerHUD.bufList", 5 }, { "CT_MonsterHUD.bufList", 5 },          // a HUD's buff icons, under its grid (LI_Buf finds it in its parents)
		{ "GameCore.enEffList_TE", 15 }, { "GameCore.enEffList_NF", 15 }, { "GameCore.enEffList_FH", 15 }, { "GameCore.enEffList_SH", 15 },   // an enchant effect per level 1..15 (GetEnchantEffect)
	};

	/// Lists whose elements the scripts show and hide through their parent (element.transform.parent): a row object each.
	public static readonly HashSet<string> Rows = new HashSet<string> { "UH_Inven.Li_OptionInfo", "UH_Stash.Li_OptionInfo", "DH_DetailInfo.li_ItemOption" };

	/// Bundle prefabs by name (regex) -> components the code looks up on their clone.
	public static readonly Dictionary<string, string> BundlePrefabs = new Dictionary<string, string>
	{
		{ @"-(title|battle\d*)$|(?i)bgm", "AudioSource" },   // BGM bundles: GetComponent<AudioSource>().Play()
	};

	static SceneList()
	{
		foreach (string line in HiddenByScript)
		{
			string[] parts = line.Split(':');
			foreach (string f in parts[1].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries))
				Hidden.Add(parts[0].Trim() + "." + f);
		}
	}

	// ---------------- the scenes ----------------

	/// Builds the named scene (EngineLoop.SceneLoader): true if the name is known.
	public static bool Load(string name)
	{
		Debug.Log("> scene " + name);
		switch (name)
		{
			case "Select": BuildSelect(); return true;
			case "Lobby": BuildLobby(); return true;
		}
		if (name == MapMgr.mapData.sceneName) { BuildMap(name); return true; }
		Debug.Log("> scene " + name + ": not in the scene list, empty scene");
		return true;
	}

	/// A new root, inactive while it is built: its scripts wake (Awake, OnEnable) once all is wired, as at a scene load.
	static GameObject Root(string name)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go;
	}
	static T Add<T>(GameObject parent, string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}
	static GameObject UIRoot()
	{
		GameObject root = Root("UI Root");
		root.AddComponent<UIRoot>();
		root.AddComponent<UIPanel>();
		return root;
	}

	/// The first scene: the persistent GameCore object with what the scripts find beside it, and SH_AppEntry's UI.
	public static void BuildFirst()
	{
		Debug.Log("> scene (first): GameCore, SH_AppEntry");
		GameObject coreGo = Root("GameCore");
		Object.DontDestroyOnLoad(coreGo);
		GameCore core = coreGo.AddComponent<GameCore>();
		core.mapLoader = coreGo.AddComponent<MapLoader>();
		core.pvpLoader = coreGo.AddComponent<PVPLoader>();
		AndroidToUnity androidToUnity = Add<AndroidToUnity>(coreGo, "AndroidToUnity");
		Add<AndroidInitializer>(coreGo, "AndroidInitializer").m_GVListener = androidToUnity;
		Add<ProhibitWordChecker>(coreGo, "ProhibitWordChecker");
		Add<FuckCheck>(coreGo, "ProhibitedStringChecker");   // UH_Chat's Awake finds it by this name
		Add<UI_Sound_Mgr>(coreGo, "UI_Sound_Mgr");
		Add<LD_NowLoading>(coreGo, "NowLoading");   // its Start hands itself to GameCore and hides
		foreach (Component c in coreGo.GetComponentsInChildren<Component>(true)) Placeholders.Fill(c);
		BattlePrefabs.DressPlayerBases(core);   // the class bases' colliders and AI states
		// each class base's status carries its class (SH_Lobby picks the class's skills by it)
		core.status_Templar.GetComponent<Status_Player>().playerClass = ED.PlayerClass.Templar;
		core.status_NatureForce.GetComponent<Status_Player>().playerClass = ED.PlayerClass.NatureForce;
		core.status_ForceHunter.GetComponent<Status_Player>().playerClass = ED.PlayerClass.ForceHunter;
		core.status_Shadow.GetComponent<Status_Player>().playerClass = ED.PlayerClass.DarkHunter;
		SetDialogLayers(coreGo);   // GameCore's system dialogs over the title's and Select's
		UH_Battle battleUI = core.go_BattleUI.GetComponent<UH_Battle>();   // a HUD's buff icons sit in its grid
		battleUI.ct_PlayerHUD.bufList[0].transform.parent.parent = battleUI.ct_PlayerHUD.gd_Buf.transform;
		battleUI.ct_MonsterHUD.bufList[0].transform.parent.parent = battleUI.ct_MonsterHUD.gd_Buf.transform;

		GameObject ui = UIRoot();
		SH_AppEntry entry = Add<SH_AppEntry>(ui, "AppEntry");
		Placeholders.Fill(entry);

		coreGo.SetActive(true);
		ui.SetActive(true);
	}

	static void BuildSelect()
	{
		GameObject ui = UIRoot();
		SH_Select select = Add<SH_Select>(ui, "Select");
		Placeholders.Fill(select);
		for (int i = 0; i < select.characterList.Count; i++) select.characterList[i].slotIndex = i;
		// the countdown label sits in the slot's delete-wait panel (shown and hidden with it)
		foreach (LI_Character slot in select.characterList)
		{
			slot.lb_DueDate.transform.parent = slot.go_DeleteWait.transform;
			// a slot is its own toggle, the slots one group, its onChange its handler (SH_Select selects by turning it on)
			Object.DestroyImmediate(slot.tg_This.gameObject);
			slot.tg_This = slot.gameObject.AddComponent<UIToggle>();
			slot.tg_This.group = 4;
			slot.tg_This.onChange.Add(new EventDelegate(slot, "Handler_OnToggle"));
		}
		// the job list of the create panel: one row a class, as the scene lays them out; the Templar's row starts on
		Object.DestroyImmediate(select.tg_DefaultJob.gameObject);   // the default is the Templar's row, not a toggle of its own
		ED.PlayerClass[] jobs = { ED.PlayerClass.Templar, ED.PlayerClass.NatureForce, ED.PlayerClass.ForceHunter, ED.PlayerClass.DarkWarrior, ED.PlayerClass.DarkForce, ED.PlayerClass.DarkHunter };
		foreach (ED.PlayerClass job in jobs)
		{
			LI_Job row = Add<LI_Job>(select.scv_JobList.gameObject, "job_" + job);
			row.playerClass = job;
			row.difficulty = 3;
			row.tg_This = row.gameObject.AddComponent<UIToggle>();
			row.tg_This.group = 3;
			row.tg_This.onChange.Add(new EventDelegate(row, "Handler_OnToggle"));
			if (job == ED.PlayerClass.Templar) select.tg_DefaultJob = row.tg_This;
		}
		select.tg_DefaultJob.startsActive = true;
		ui.SetActive(true);
	}

	static void BuildLobby()
	{
		GameObject ui = UIRoot();
		SH_Lobby lobby = Add<SH_Lobby>(ui, "Lobby");
		lobby.uiRoot = ui;      // the dialogs' GetInstance put their clones under it
		// the map choice's rows: one per chapter (chapterinfo), one per map pair (normal, hard) of the longest chapter,
		// an icon per item a map gives (the Map table's getitem)
		int pairs = 0, items = 0;
		foreach (Chapter c in MapMgr.GetChapterList())
		{
			SortedDictionary<int, List<Map>> byPair = MapMgr.GetMapListByChapter(c.chapterIndex);
			pairs = Mathf.Max(pairs, byPair.Count);
			foreach (List<Map> pair in byPair.Values)
				foreach (Map m in pair) items = Mathf.Max(items, m.getItemList.Count);
		}
		Counts["DH_Mode_Single.chapterList"] = MapMgr.GetChapterList().Length;
		Counts["DH_Mode_Single.mapList"] = pairs;
		Counts["DH_Mode_Single.getItemList"] = items;
		Placeholders.Fill(lobby);
		// UH_Dungeon (the old dungeon window: nothing opens it) stands in the lobby scene saved inactive, so it never
		// wakes: its GetInstance stays null and SH_Lobby's refreshes of it skip
		UH_Dungeon dungeon = Add<UH_Dungeon>(ui, "UH_Dungeon");
		Placeholders.Fill(dungeon);
		dungeon.gameObject.SetActive(false);
		WireLobbyLists(lobby);
		for (int i = 0; i < lobby.eventList.Count; i++) lobby.eventList[i].eventType = (NetCommon.GameEventValueType)i;
		TutorialWidgets.Wire(lobby);   // the tutorial's focus-widget lists and their buttons
		AddBundleSellBar(lobby.dlg_Inventory, ED.InvenType.InvenTory);
		AddBundleSellBar(lobby.dlg_Stash, ED.InvenType.Stash);
		foreach (System.Reflection.FieldInfo f in typeof(SH_Lobby).GetFields())
			if (f.GetValue(lobby) is GameObject prefab) SetDialogLayers(prefab);
		SetDialogLayers(ui);
		SetDialogLayers(GM.core.gameObject);
		ui.SetActive(true);
	}

	/// The dialogs' layers as their prefabs hold them (Dlg_Base.dlgLayer): a dialog hides the one open on its
	/// own layer (DlgEnter) and the back key closes the top one first. The lobby's windows on 1, what they open
	/// on 2 and 3 (the K-point charges over the shop, the mode menus' parties and questions over their dialog), a
	/// player's details (over the PVP ranking, the party room, the chat) and the results on 4, GameCore's system
	/// dialogs on 5.
	static readonly Dictionary<string, int> DialogLayers = new Dictionary<string, int>
	{
		{ "UH_Inven", 1 }, { "UH_Stash", 1 }, { "UH_Shop", 1 }, { "UH_Make", 1 }, { "UH_Post", 1 }, { "UH_Quest", 1 },
		{ "UH_Skill", 1 }, { "UH_Status", 1 }, { "UH_Setting", 1 }, { "UH_ModeSelect", 1 }, { "UH_Chat", 1 },
		{ "UH_KCharge", 2 }, { "UH_KChargeDC", 2 }, { "UH_Daily", 1 }, { "DH_Coupon", 1 },
		{ "UH_Channel", 2 }, { "DH_Mode_Single", 2 }, { "DH_Mode_Epic", 2 }, { "DH_Mode_PVP", 2 }, { "DH_Mode_Defense", 2 },
		{ "DH_Mode_Raid", 2 }, { "DH_Item_Enchant", 2 }, { "DH_Item_Socket", 2 }, { "DH_Item_UseOrBreak", 2 },
		{ "DH_Item_Trade_Multy", 2 }, { "DH_Item_Trade_Single", 2 }, { "DH_Skill_Learn", 2 }, { "DH_Skill_Quick", 2 },
		{ "DH_DCChance", 2 }, { "DH_ConvertAccount", 2 }, { "DH_GuestAlert", 2 },
		{ "UH_Dungeon", 3 }, { "DH_PartyList", 3 }, { "DH_PartyWait", 3 }, { "DH_AutoQuestion", 3 }, { "DH_PVP_Week_Reward", 3 },
		{ "DH_MatchResult", 3 }, { "DH_DetailInfo", 4 },
		{ "DH_Item_UB_RET", 4 }, { "DH_MAKE_RET", 4 }, { "DH_Simple_Ret", 4 }, { "DH_Use_Item", 4 }, { "DH_Enchanting", 4 },
		{ "DH_Go_Shop_Msg", 4 },
		{ "DH_Simple_OK", 5 }, { "DH_Simple_YN", 5 }, { "DH_Use_KTP", 5 },
	};

	/// The lobby's lists and toggles as their prefabs lay them out: each list's grid in a scroll view (its parent, which the
	/// code asks for its UIScrollView) on a page (the parent's parent, shown per tab), and the tab toggles
	/// (TG_InvenSort, each calling its dialog's sort or category handler) of the shop, the workshop, the
	/// inventory and the stash.
	static void WireLobbyLists(SH_Lobby lobby)
	{
		UH_Shop shop = lobby.dlg_Shop.GetComponent<UH_Shop>();
		foreach (UIGrid g in shop.li_grList) WrapInScrollView(g);
		AddSortTabs(lobby.dlg_Shop, shop.li_TG_Sort, ED.InvenType.Shop, ED.ItemSortType.Cube, ED.ItemSortType.Avatar,
			ED.ItemSortType.Buf, ED.ItemSortType.Potion, ED.ItemSortType.Public, ED.ItemSortType.Pet);   // by UH_Shop.CatKind
		UH_Make make = lobby.dlg_Make.GetComponent<UH_Make>();
		foreach (UIGrid g in make.li_grList) WrapInScrollView(g);
		AddSortTabs(lobby.dlg_Make, make.li_TG_Cat, ED.InvenType.Make, ED.ItemSortType.Weapon, ED.ItemSortType.Helmet,
			ED.ItemSortType.Armor, ED.ItemSortType.Glove, ED.ItemSortType.Boots, ED.ItemSortType.Ring, ED.ItemSortType.Amulet,
			ED.ItemSortType.Jewel, ED.ItemSortType.Potion, ED.ItemSortType.Etc);                          // by UH_Make.MakeKind
		ED.ItemSortType[] invenTabs = { ED.ItemSortType.Weapon, ED.ItemSortType.Defender, ED.ItemSortType.Accesory,
			ED.ItemSortType.Etc, ED.ItemSortType.Potion, ED.ItemSortType.Avatar };
		AddSortTabs(lobby.dlg_Inventory, null, ED.InvenType.InvenTory, invenTabs);
		AddSortTabs(lobby.dlg_Stash, null, ED.InvenType.Stash, invenTabs);
		// a quest row is its own toggle
		LIH_QT_Normal questRow = lobby.dlg_Quest.GetComponent<UH_Quest>().go_QuestContainer_Main.GetComponent<LIH_QT_Normal>();
		questRow.thisToggle = questRow.GetComponent<UIToggle>();
		// the quest rows, the mails, the inventory's and the stash's item rows: each list's toggles one group (a tap selects
		// one; an item row's change runs its handler, which hides its mark when it turns off)
		questRow.thisToggle.group = ++s_toggleGroups;
		lobby.dlg_Post.GetComponent<UH_Post>().go_Mail.GetComponent<LIH_PS_Mail>().toggleTarget.group = ++s_toggleGroups;
		foreach (GameObject container in new[] { lobby.dlg_Inventory.GetComponent<UH_Inven>().itemContainer, lobby.dlg_Stash.GetComponent<UH_Stash>().itemContainer })
		{
			LI_InvenItem item = container.GetComponent<LI_InvenItem>();
			Toggle(item.toggleTarget, ++s_toggleGroups, item, "Handler_OnToggle");
		}
		// the skill rows are toggles of their list's group (LIH_SK_*.Awake takes its UIToggle, UH_Skill finds the one on)
		UH_Skill skill = lobby.dlg_Skill.GetComponent<UH_Skill>();
		foreach (LIH_SK_Active a in skill._activeSkillList)
			a.gameObject.AddComponent<UIToggle>().group = (int)UIDefines.UIButtonID.UI_SkillList_Toggle_Active;
		foreach (LIH_SK_Passive p in skill._passiveSkillList)
			p.gameObject.AddComponent<UIToggle>().group = (int)UIDefines.UIButtonID.UI_SkillList_Toggle_Passive;
		// a chapter row of the map choice is a widget and a toggle of one group the list centres on (DH_Mode_Single's
		// sort_InitInfo/sort_Again), its change showing the chapter's maps; a map row a widget the list centres on, with a
		// collider (LIH_MP_Map.colThis) and its normal and hard buttons, toggles of one group
		DH_Mode_Single single = lobby.dlg_Mode_Single.GetComponent<DH_Mode_Single>();
		int chapters = ++s_toggleGroups, maps = ++s_toggleGroups;
		foreach (LIH_MP_Chapter ch in single.chapterList)
		{
			ch.gameObject.AddComponent<UIWidget>();
			Toggle(ch.gameObject.AddComponent<UIToggle>(), chapters, ch, "Handler_OnToggle_ValueChange");
			ch.gameObject.AddComponent<LoCenterOn>();
		}
		foreach (LIH_MP_Map m in single.mapList)
		{
			m.gameObject.AddComponent<UIWidget>();
			m.gameObject.AddComponent<BoxCollider>();
			m.gameObject.AddComponent<LoCenterOn>();
			Button(m.tg_Normal, maps, m, "Handler_OnClick_Normal");
			Button(m.tg_Hard, maps, m, "Handler_OnClick_Hard");
		}
		foreach (GameObject icon in single.getItemList)
		{
			icon.AddComponent<UISprite>();
			icon.transform.parent = single.tb_GetItem.transform;
		}
		// a recipe row's toggle, one of a group, selects it (UH_Make.DefaultItemSelect turns it on)
		LI_Make_Item recipe = make.go_Make_Item.GetComponent<LI_Make_Item>();
		Toggle(recipe.toggleTarget, ++s_toggleGroups, recipe, "Toggle");
		// so does a product row's (UH_Shop.DefaultItemSelect turns its tg_toggleTarget on)
		LI_ShopItem product = shop.go_ItemContainer.GetComponent<LI_ShopItem>();
		Toggle(product.tg_toggleTarget, ++s_toggleGroups, product, "Toggle");
		DH_MAKE_RET made = lobby.dlg_Make_Ret.GetComponent<DH_MAKE_RET>();
		made.li_Socket[0].transform.parent.parent = made.go_root_Socket.transform;   // the made item's sockets show in its socket panel
		// a product's detail lines show in the panel of its kind (a costume's or another's)
		shop.li_DetailInfo[0].transform.parent.parent = shop.go_root_Other_DetailInfo.transform;
		shop.li_Avatar_DetailInfo[0].transform.parent.parent = shop.go_root_Avatar_DetailInfo.transform;
		// a player's item popup holds the item's widgets (CloseItemPopup hides them with it)
		DH_DetailInfo detail = lobby.dlg_UserDetailInfo.GetComponent<DH_DetailInfo>();
		foreach (Component c in new Component[] { detail.go_Stars.transform, detail.sp_ItemDetail_Icon, detail.sp_ItemDetail_Grade,
			detail.sp_ItemDetail_Icon_Frame, detail.sp_ItemDetail_Frame, detail.lb_ItemDetail_Name, detail.lb_ItemDetail_Division,
			detail.lb_ItemDetail_Grade, detail.lb_ItemDetail_JobLimit, detail.lb_ItemDetail_LevelLimit, detail.li_Grade_Star[0].transform.parent,
			detail.li_ItemOption[0].transform.parent.parent, detail.li_Item_Socket[0].go_Root.transform.parent.parent })
			c.transform.parent = detail.go_rootItemPopup.transform;
		// the settings: sound, half frame rate and the quality (one group) run their handlers on a change, push on its tap
		UH_Setting setting = lobby.dlg_Setting.GetComponent<UH_Setting>();
		Toggle(setting.tg_Sound, 0, setting, "Handler_OnToggle_Sound");
		Toggle(setting.tg_HalfFrame, 0, setting, "Handler_OnToggle_HalfFrame");
		Button(setting.tg_Push, 0, setting, "Handler_OnClick_PushSet");
		int quality = ++s_toggleGroups;
		for (int i = 0; i < setting.qualityList.Count; i++)
			Toggle(setting.qualityList[i], quality, setting, "Handler_OnToggle_Quality_" + (i + 1));
		// a party room's slot: the member's face, labels and marks stand in its go_UserIn (SetEmpty hides it)
		foreach (LIH_PW_Member m in lobby.dlg_PartyWait.GetComponent<DH_PartyWait>().memberList)
			foreach (Component c in new Component[] { m.sp_Face, m.lb_Level, m.lb_Name, m.go_Master.transform, m.go_Ready.transform, m.go_Exit.transform })
				c.transform.parent = m.go_UserIn.transform;
	}

	/// A toggle of the group whose change calls the script's handler (onChange).
	static void Toggle(UIToggle toggle, int group, MonoBehaviour script, string handler)
	{
		toggle.group = group;
		toggle.onChange.Add(new EventDelegate(script, handler));
	}

	/// A toggle of the group whose tap (a UIButton's onClick on it) calls the script's handler.
	static void Button(UIToggle toggle, int group, MonoBehaviour script, string handler)
	{
		toggle.group = group;
		(toggle.GetComponent<UIButton>() ?? toggle.gameObject.AddComponent<UIButton>()).onClick.Add(new EventDelegate(script, handler));
	}

	static void WrapInScrollView(UIGrid grid)
	{
		Transform owner = grid.transform.parent;
		GameObject page = global::Prefabs.Make(grid.name + "_page", go =>
		{
			GameObject scroll = new GameObject(grid.name + "_scroll");
			scroll.transform.parent = go.transform;
			scroll.AddComponent<UIPanel>();
			scroll.AddComponent<UIScrollView>();
		});
		page.SetActive(false);   // a page is shown by its tab (the items made meanwhile wake when it is)
		page.transform.parent = owner;
		grid.transform.parent = page.transform.GetChild(0);
	}

	static int s_toggleGroups = 100;   // the last toggle group handed out: a bar's, a list's rows, each one group

	static void AddSortTabs(GameObject dialog, List<UIToggle> list, ED.InvenType inven, params ED.ItemSortType[] kinds)
	{
		int group = ++s_toggleGroups;
		GameObject bar = global::Prefabs.Make("Tabs", go =>
		{
			foreach (ED.ItemSortType kind in kinds)
			{
				TG_InvenSort tab = Add<TG_InvenSort>(go, "tab_" + kind);
				tab.toggleTarget = tab.gameObject.AddComponent<UIToggle>();
				tab.toggleTarget.group = group;
				tab.invenType = inven;
				tab.selfItemType = kind;
				tab.toggleTarget.onChange.Add(new EventDelegate(tab, "Handler_OnToggle"));
				tab.toggleTarget.startsActive = list == null && kind == kinds[0];   // the inventory's and the stash's first tab starts on (the shop and the workshop choose theirs)
				if (list != null) list.Add(tab.toggleTarget);
			}
		});
		bar.transform.parent = dialog.transform;
	}

	/// The bundle-sell bar of the inventory and the stash (LIH_Bundle_Sell, found by no field): a division button
	/// (BT_Division) for each ED.Bundle_Sell_Type, in the enum's order as li_division is indexed by it.
	static void AddBundleSellBar(GameObject dialog, ED.InvenType inven)
	{
		GameObject bar = global::Prefabs.Make("Bundle_Sell", go =>
		{
			LIH_Bundle_Sell sell = go.AddComponent<LIH_Bundle_Sell>();
			foreach (ED.Bundle_Sell_Type t in System.Enum.GetValues(typeof(ED.Bundle_Sell_Type)))
			{
				BT_Division d = Add<BT_Division>(go, "division_" + t);
				d.sell_Type = t;
				d.inventype = inven;
				d.bundle_sell = sell;
				sell.li_division.Add(d);
				Placeholders.Fill(d);
			}
			Placeholders.Fill(sell);
		});
		bar.transform.parent = dialog.transform;
	}

	static void SetDialogLayers(GameObject go)
	{
		int layer;
		foreach (Dlg_Base d in go.GetComponentsInChildren<Dlg_Base>(true))
			if (DialogLayers.TryGetValue(d.GetType().Name, out layer)) d.dlgLayer = layer;
	}

	/// A map's scene: its root named as the scene (GM.RefreshShader finds it), the map objects the render
	/// quality strips (__mapfog, __mapeff, __maplight), and the minimap anchor ("mini_map").
	static void BuildMap(string name)
	{
		GameObject root = Root(name);
		foreach (string child in new[] { "__mapfog", "__mapeff", "__maplight" })
			new GameObject(child).transform.parent = root.transform;
		root.SetActive(true);
		new GameObject("mini_map");
	}
}
