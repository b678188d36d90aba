// The start: does Unity's part for this game and no more. This file holds what the editor's scenes and prefabs
// hold for the tutorial: each dialog's li_FocusWidgetList (the widgets TutorialMgr.Set_Lobby_Focus_Widget and
// Set_Ingame_Focus_Widget number into slots: SH_Lobby 1.., UH_ModeSelect 21.., DH_Mode_Single 26.., UH_Battle 31..,
// UH_Skill 51.., UH_Inven 61.., DH_Item_Enchant 71.., UH_Shop 81..) and the buttons the cards point at, each with
// the onClick the scene gives it (the handler it stands for), which SH_Tutorial.Handler_OnClick_Fucus_Button runs.
using System.Collections.Generic;
using UnityEngine;

static class TutorialWidgets
{
	/// The lobby's lists (SH_Lobby and its dialog prefabs), and once per GameCore its popups' buttons and the
	/// battle UI prefab's list.
	public static void Wire(SH_Lobby lobby)
	{
		// SH_Lobby 1..9: Adventure, Skill, Shop, Inventory, character info, currency, quest, mail, chat
		foreach (string h in new[] { "Handler_OnClick_Adventure", "Handler_OnClick_Skill", "Handler_OnClick_Shop",
			"Handler_OnClick_Inventory", "Handler_OnClick_MyInfo", "Handler_OnClick_BuyCash", "Handler_OnClick_Quest",
			"Handler_OnClick_Post", "Handler_OnClick_Chatting" })
			lobby.li_FocusWidgetList.Add(Button(New(lobby.gameObject, h.Replace("Handler_OnClick_", "btn_")), lobby, h));

		// UH_ModeSelect 21: single play
		UH_ModeSelect mode = lobby.dlg_Adventure.GetComponent<UH_ModeSelect>();
		mode.li_FocusWidgetList.Add(Button(New(mode.gameObject, "btn_Single"), mode, "Handler_OnClick_Single"));

		// DH_Mode_Single 26: the map's info, 27: single start
		DH_Mode_Single single = lobby.dlg_Mode_Single.GetComponent<DH_Mode_Single>();
		single.li_FocusWidgetList.Add(New(single.go_SingleMode, "wd_MapInfo"));
		single.li_FocusWidgetList.Add(Button(single.bt_s_Start.gameObject, single, "Handler_OnClick_SingleStart"));

		// UH_Skill 51: active tab, 52: the first active skill (a toggle row), 53: open a talent slot, 54: close
		UH_Skill skill = lobby.dlg_Skill.GetComponent<UH_Skill>();
		skill.li_FocusWidgetList.Add(Button(New(skill.gameObject, "tab_Active"), skill, "Handler_OnClick_Active"));
		LIH_SK_Active first = skill._activeSkillList[0];
		skill.li_FocusWidgetList.Add(Button(first.gameObject, first, "Handler_OnToggle_Select", true));
		skill.li_FocusWidgetList.Add(Button(New(skill.gameObject, "btn_OpenNewSlot"), skill, "Handler_OnClick_OpenNewSlot"));
		skill.li_FocusWidgetList.Add(Button(New(skill.gameObject, "btn_Close"), skill, "Handler_OnClick_Close"));

		// UH_Inven 61: equip, 62: (the new item, found at run time), 63: enchant, 64: close; the function buttons
		// by their fixed index (0 enchant, 3 equip); each item row is a toggle (LI_InvenItem.Handler_OnToggle)
		UH_Inven inven = lobby.dlg_Inventory.GetComponent<UH_Inven>();
		inven.li_FocusWidgetList.Add(Button(inven.Li_BTN_Function[3].gameObject, inven, "Handler_OnClick_Equip"));
		inven.li_FocusWidgetList.Add(New(inven.gameObject, "wd_NewItem"));
		inven.li_FocusWidgetList.Add(Button(inven.Li_BTN_Function[0].gameObject, inven, "Handler_OnClick_Enchant"));
		inven.li_FocusWidgetList.Add(Button(New(inven.gameObject, "btn_Close"), inven, "Handler_OnClick_Close"));
		Button(inven.itemContainer, inven.itemContainer.GetComponent<LI_InvenItem>(), "Handler_OnToggle", true);

		// DH_Item_Enchant 71: gold enchant, 72: the stone it needs, 73: close
		DH_Item_Enchant enchant = lobby.dlg_Item_Enchant.GetComponent<DH_Item_Enchant>();
		enchant.li_FocusWidgetList.Add(Button(enchant.btn_Gold_Enchant.gameObject, enchant, "Handler_OnClick_GoldEnchant"));
		enchant.li_FocusWidgetList.Add(enchant.sp_NeedStone_Icon);
		enchant.li_FocusWidgetList.Add(Button(New(enchant.gameObject, "btn_Close"), enchant, "Handler_OnClick_Close"));

		// UH_Shop 81: the packages' tab (CatKind.Cube, where Get_Shop_Item looks), 82: (unused), 83: (the product,
		// found at run time), 84: buy, 85: close; each product row is a toggle (LI_ShopItem.Toggle)
		UH_Shop shop = lobby.dlg_Shop.GetComponent<UH_Shop>();
		TG_InvenSort cubeTab = shop.li_TG_Sort[(int)UH_Shop.CatKind.Cube].GetComponent<TG_InvenSort>();
		shop.li_FocusWidgetList.Add(Button(cubeTab.gameObject, cubeTab, "Handler_OnToggle", true));
		shop.li_FocusWidgetList.Add(New(shop.gameObject, "wd_Unused"));
		shop.li_FocusWidgetList.Add(New(shop.gameObject, "wd_Product"));
		shop.li_FocusWidgetList.Add(Button(shop.btn_Buy.gameObject, shop, "Handler_OnClick_Buy"));
		shop.li_FocusWidgetList.Add(Button(New(shop.gameObject, "btn_Close"), shop, "Handler_OnClick_Close"));
		Button(shop.go_ItemContainer, shop.go_ItemContainer.GetComponent<LI_ShopItem>(), "Toggle", true);

		// the result and question popups the cards point at (Tutorial_TargetType 201..205)
		DH_Item_UB_RET ubRet = lobby.dlg_Item_UB_Ret.GetComponent<DH_Item_UB_RET>();
		Button(ubRet.Close_Btn.gameObject, ubRet, "Close");
		DH_Item_Trade_Single trade = lobby.dlg_Trade_Item_Single.GetComponent<DH_Item_Trade_Single>();
		Button(trade.Yes_Btn.gameObject, trade, "Handler_OnClick_Yes");

		GameCore core = GM.core;
		if (core.dlg_UseKTP.btn_Yes.GetComponent<ButtonWiring>() != null) return;   // GameCore's: wired once
		Button(core.dlg_UseKTP.btn_Yes.gameObject, core.dlg_UseKTP, "Handler_OnClick_Yes");
		Button(core.dlg_SimpleYN.wd_yes_btn.gameObject, core.dlg_SimpleYN, "Handler_OnClick_Yes");
		Button(core.dlg_SimpleOK.wd_yes_btn.gameObject, core.dlg_SimpleOK, "Handler_OnClick_OK");
		WireBattle(core.go_BattleUI.GetComponent<UH_Battle>());
		// the tutorial's monster detector (TU_Enemy_Detector, following the player): a trigger sphere its
		// OnTriggerEnter counts the monsters in by (the radius is the Player's: a few steps around the player)
		SphereCollider sight = core.Tutorial.GetComponent<SH_Tutorial>().enemy_Detector.gameObject.AddComponent<SphereCollider>();
		sight.isTrigger = true;
		sight.radius = 6f;
	}

	/// UH_Battle 31..39: move pad, attack, skill, HP, MP, potion, minimap, dice roll, dice take.
	static void WireBattle(UH_Battle battle)
	{
		GameObject control = battle.ct_Control.gameObject;
		List<UIWidget> list = battle.li_FocusWidgetList;
		list.Add(New(control, "wd_Pad"));
		list.Add(New(control, "btn_Attack"));
		list.Add(New(control, "btn_Skill"));
		list.Add(battle.ct_Control.myInfo.sp_HP);
		list.Add(battle.ct_Control.myInfo.sp_MP);
		list.Add(New(control, "btn_Potion"));
		list.Add(New(battle.ct_Control.ct_MiniMap.gameObject, "wd_MiniMap"));
		LH_BT_Dice dice = battle.ly_Dice;
		list.Add(Button(dice.btn_Roll.gameObject, dice, "Handler_OnClick_Roll"));
		list.Add(Button(New(dice.gameObject, "btn_Take"), dice, "Handler_OnClick_Next"));
	}

	/// A blank widget under the parent (what a frame or an indicator points at).
	static UIWidget New(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.AddComponent<UISprite>();
	}

	static UIWidget Button(UIWidget w, MonoBehaviour target, string handler, bool toggle = false)
	{
		return Button(w.gameObject, target, handler, toggle);
	}

	/// The object as a button: its widget, a UIButton, and the onClick calling the handler on the target.
	static UIWidget Button(GameObject go, MonoBehaviour target, string handler, bool toggle = false)
	{
		UIWidget w = go.GetComponent<UIWidget>() ?? go.AddComponent<UISprite>();
		if (go.GetComponent<UIButton>() == null) go.AddComponent<UIButton>();
		ButtonWiring wiring = go.AddComponent<ButtonWiring>();
		wiring.target = target;
		wiring.handler = handler;
		wiring.toggle = toggle;
		return w;
	}
}

/// The editor's onClick entry on a UIButton: a handler by name on a script of the same scene or prefab (an
/// instantiated prefab's entry points at the clone's own script, as the engine's copy maps references into the
/// clone). On a toggle's row a tap turns its UIToggle on first, as NGUI's toggle does before its handler runs.
public class ButtonWiring : MonoBehaviour
{
	public MonoBehaviour target;
	public string handler;
	public bool toggle;

	void Awake()
	{
		GetComponent<UIButton>().onClick.Add(new EventDelegate(Tap));
	}

	void Tap()
	{
		if (toggle)
		{
			UIToggle t = target.GetComponentInChildren<UIToggle>(true);
			if (t != null) t.value = true;
		}
		new EventDelegate(target, handler).Execute();
	}
}
