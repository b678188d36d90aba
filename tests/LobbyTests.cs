using System;
using System.Collections.Generic;
using System.Linq;
using NetCommon;
using Servers;
using UnityEngine;
using Xunit;

// The lobby's jobs from the start, through the Player's typed input and the servers stand-in:
// SH_Lobby.Start's replies and the way back, the inventory (break, sell by filter), loot boxes and buff items, mail,
// shop, coupon, daily reward, sockets and enchant, craft, quests (complete), chat, event rates, PVP (ranking, queue,
// weekly rewards), the review gift and the solo start up to the battle's connection.
[Collection(GameCollection.Name)]
public class LobbyTests
{
	/// <summary>
	/// The fixture is shared by the whole collection. Tests in one xUnit collection run one at a
	/// time, so one test's server state never changes under another's.
	/// </summary>
	readonly ServersFixture servers;

	public LobbyTests(ServersFixture servers) { this.servers = servers; }

	/// A new account's new Templar, past the tutorial (the server's state, as a returning player's), into
	/// the lobby; waits for SH_Lobby.Start's replies (the daily reward dialog is the last to open).
	Character ToLobby(GameSession g, long gold = 200000, int kpoint = 3000, int level = 1, int points = 0, Action<Character> before = null)
	{
		g.ToSelect("lob");
		string name = "L" + GameSession.Unique();
		g.Create(name);
		g.UntilLog("[NetChar] : " + name);
		// The server's own Character object. Changes made here, before EnterGame, are what the
		// lobby loads.
		Character c = servers.host.state.FindCharacterByName(name);
		// Every tutorial is marked cleared, so no tutorial step takes over the lobby's dialogs.
		foreach (ED.TutorialType_New t in Enum.GetValues(typeof(ED.TutorialType_New)))
			c.clearTutorials.Add((int)t);
		c.gold = gold;
		c.account.kpoint = kpoint;
		c.exp = Tables.FirstExp(level);
		c.sp = c.tp = points;
		// Runs after the defaults, so its changes override them, and before entering, so the
		// client sees them.
		if (before != null) before(c);
		g.EnterGame(0);
		// The daily reward dialog opens last, so once it is live every entry reply has been
		// handled.
		g.UntilLive("UH_Daily");
		return c;
	}

	/// Closes what the lobby opens on entering (daily reward, discount package).
	static void CloseEntryDialogs(GameSession g)
	{
		// The handler's name is spelled as the game declares it.
		g.Run("click UH_Daily.Handler_OnCliick_Close");        // closing it takes the day's reward
		g.UntilLive("DH_Item_UB_RET");
		g.Run("click DH_Item_UB_RET.Close", "click DH_DCChance.Handler_OnClick_Close");
	}

	/// <summary>
	/// Null while the dialog is hidden, so Until(() =&gt; SimpleOK() != null) waits for the dialog
	/// itself, not just its text.
	/// </summary>
	static string SimpleOK() { return GM.core.dlg_SimpleOK.gameObject.activeSelf ? GM.core.dlg_SimpleOK.lb_Msg.text : null; }

	/// The N of "click Type.N.Handler" for the live component the test looks for.
	static int Index<T>(Func<T, bool> which) where T : Component
	{
		// N is a position in Commands.Live's list, the same list "click Type.N" uses. The selector
		// has to pick by content, never by assuming an order.
		List<Component> live = Commands.Live(typeof(T).Name);
		for (int i = 0; i < live.Count; i++)
			if (which((T)live[i])) return i;
		// Failing here names the type, instead of letting the run click a wrong or missing row.
		throw new InvalidOperationException("no live " + typeof(T).Name + " as asked");
	}

	static int Item(Func<LI_InvenItem, bool> which)
	{
		// Rows without item data can't match, but they still count toward N, because Index walks
		// every live row.
		return Index<LI_InvenItem>(x => x.netItemInfo != null && x.clientItem != null && which(x));
	}

	[Fact]
	public void Start_TwelveRepliesThenBackKeyToSelect()
	{
		using (GameSession g = new GameSession(servers))
		{
			ToLobby(g);
			foreach (string ack in new[] { "CharInfo_Ack", "InvenItem_Ack", "StorageItem_Ack", "GetCompleteQuest_Ack", "MyPartyInfo_Ack",
				"ClearList_Ack", "Delegate_CanPlayFreeEpicGame_Ack", "ClearTutorialList_Ack", "Delegate_ShowDCPackage_Ack",
				"Delegate_GetDailyEventInfo_Ack", "PostAlarm", "Delegate_GetEventDataList_Ack" })
				Assert.Contains("Received - " + ack, g.Log);
			Assert.DoesNotContain("Exception", g.Log);                       // UH_Dungeon stays asleep: no refresh before CharInfo
			Assert.Contains("\"200,000\"", g.Screen());
			// the back key closes the open dialogs one a press, then asks; yes goes back to the select scene
			for (int i = 0; i < 6 && !g.IsLive("DH_Simple_YN"); i++)
				g.Run("key Escape", "wait 3");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.BackToCharacterSelectScene), GM.core.dlg_SimpleYN.lb_Msg.text);
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			g.UntilScene("Select");
			g.UntilLog("GetMyCharacterList_Ack");
		}
	}

	[Fact]
	public void Inventory_EquipUnequipStashSell()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g);
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Inventory", "wait 5");
			// equip the costume, take the weapon off
			int avatar = c.inventory.First(i => ItemMgr.GetItem(i.m_itemRefID).itemType == ED.ItemType.Avatar).m_id;
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == avatar) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Equip");
			g.Until(() => c.FindItem(avatar).m_equipSlotID != 0, "costume equipped");
			InvenItem weapon = c.inventory.First(i => i.m_equipSlotID == (byte)ED.EquipSlot.Weapon);
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == weapon.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_UnEquip");
			// This polls the same InvenItem object, so the wait only ends if the server updates
			// that instance in place.
			g.Until(() => weapon.m_equipSlotID == 0, "weapon off");
			// one detail after another: the Elixir's after the weapon's shows its own line and none of the weapon's sockets
			UH_Inven inven = g.Live<UH_Inven>();
			Assert.Contains(inven.Li_SocketInfo, s => s.lb_Option.gameObject.activeInHierarchy);
			InvenItem elixir = c.inventory.First(i => ItemMgr.GetItem(i.m_itemRefID).itemType == ED.ItemType.Potion_EX);
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == elixir.m_id) + ".Handler_OnToggle");
			// Only the first option line may be active; any extra active line would be the
			// weapon's leftover.
			Assert.Equal(new[] { inven.Li_OptionInfo[0].text }, inven.Li_OptionInfo.Where(l => l.gameObject.activeInHierarchy).Select(l => l.text));
			Assert.DoesNotContain(inven.Li_SocketInfo, s => s.lb_Option.gameObject.activeInHierarchy);
			// the rows are one selection: the last tapped (the weapon, after the Elixir) is the one selected on a reopen
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == weapon.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Close",
				"wait 3", "click SH_Lobby.Handler_OnClick_Inventory", "wait 5");
			Assert.Equal(weapon.m_id, g.Live<UH_Inven>().li_inven_CurrentSelectItem.itemId);
			// Exactly one row's toggle may be on after the reopen.
			Assert.Single(Commands.Live("LI_InvenItem"), x => ((LI_InvenItem)x).toggleTarget.value);
			// to the stash and back
			g.Run("wait 5", "click LI_InvenItem." + Item(x => x.netItemInfo.m_id == weapon.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_ToStash");
			g.Until(() => c.account.stash.Any(i => i.m_id == weapon.m_id), "weapon in the stash");
			// an equipped potion can't be sold: the code's message
			InvenItem potion = c.inventory.First(i => ItemMgr.GetItem(i.m_itemRefID).itemType == ED.ItemType.Potion_HP);
			g.Run("wait 5", "click LI_InvenItem." + Item(x => x.netItemInfo.m_id == potion.m_id) + ".Handler_OnToggle",
				"click UH_Inven.Handler_OnClick_Sell", "click DH_Item_Trade_Multy.Handler_OnClick_ItemCountPlus", "click DH_Item_Trade_Multy.Handler_OnClick_Yes");
			g.Until(() => SimpleOK() != null, "sell refused");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), SimpleOK());
			// a spare piece sells for its price
			g.Run("click DH_Simple_OK.Handler_OnClick_OK");
			// An unequipped grade-1 piece. A later First with the same filter picks another piece,
			// since this one is gone once sold.
			InvenItem spare = c.inventory.First(i => i.m_isEquipItem && i.m_equipSlotID == 0 && i.m_grade == 1);
			long gold = c.gold;
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == spare.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Sell",
				"click DH_Item_Trade_Single.Handler_OnClick_Yes");
			g.Until(() => c.FindItem(spare.m_id) == null, "spare sold");
			Assert.True(c.gold > gold);
			g.Until(() => g.Screen().Contains(c.gold.ToString("n0")), "gold shown");
			// break a spare piece down (BreakItem_Req): gone, its stones shown
			InvenItem broken = c.inventory.First(i => i.m_isEquipItem && i.m_equipSlotID == 0 && i.m_grade == 1);
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == broken.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Break",
				"click DH_Item_UseOrBreak.Handler_OnClick_Active");
			g.UntilLive("DH_Item_UB_RET");
			Assert.Null(c.FindItem(broken.m_id));
			Assert.NotEmpty(Commands.Live("LI_UB_Item"));
			// sell by filter: no epic piece (the code's own message), then every spare magic piece at once
			g.Run("click DH_Item_UB_RET.Close", "wait 3", "click LIH_Bundle_Sell.Handler_On_Click_Division_Popup",
				"click BT_Division." + Index<BT_Division>(x => x.sell_Type == ED.Bundle_Sell_Type.Epic_Equip) + ".Handler_On_Click", "click UH_Inven.Handler_OnClick_Bundle_Sell");
			Assert.Equal(string.Format(TextMgr.GetText(UIDefines.TextID.UI_Notice_BundleSell_NotFind_Item),
				string.Format(UIDefines.format_CN_Back, UIDefines.color_Red, TextMgr.GetBundleSellType(ED.Bundle_Sell_Type.Epic_Equip))), SimpleOK());
			List<InvenItem> magic = c.inventory.Where(i => i.m_isEquipItem && i.m_equipSlotID == 0 && i.m_grade == 1).ToList();
			// At least two pieces, so one request has to remove several at once.
			Assert.True(magic.Count >= 2);
			gold = c.gold;
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click LIH_Bundle_Sell.Handler_On_Click_Division_Popup",
				"click BT_Division." + Index<BT_Division>(x => x.sell_Type == ED.Bundle_Sell_Type.Magic_Equip) + ".Handler_On_Click", "click UH_Inven.Handler_OnClick_Bundle_Sell",
				"click DH_Item_Trade_Single.Handler_OnClick_Yes");
			g.Until(() => magic.All(i => c.FindItem(i.m_id) == null), "magic pieces sold");
			// The server's log line carries the count sent, which must equal every matching piece
			// held.
			Assert.Contains("SellShopAllItem_Req " + magic.Count + " item(s) -> None", g.Log);
			Assert.True(c.gold > gold);
			g.Until(() => g.Screen().Contains(c.gold.ToString("n0")), "gold shown");
		}
	}

	[Fact]
	public void Mail_ListTakeDelete()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g);
			CloseEntryDialogs(g);
			// A new account starts with two mails. The first taken gives 1,000 gold.
			Assert.Equal(2, c.mail.Count);
			long gold = c.gold;
			g.Run("click SH_Lobby.Handler_OnClick_Post");
			g.UntilScreen("Welcome!");
			Assert.Equal(2, Commands.Live("LIH_PS_Mail").Count);
			g.Run("click LIH_PS_Mail.0.Handler_OnToggle_Select", "click UH_Post.Handler_OnClick_TakeItem");
			g.Until(() => c.mail.Count == 1, "mail taken");
			Assert.Equal(gold + 1000, c.gold);
			g.UntilLive("DH_Item_UB_RET");
			g.Run("click DH_Item_UB_RET.Close", "click LIH_PS_Mail.0.Handler_OnToggle_Select", "click UH_Post.Handler_OnClick_Delete");
			Assert.True(g.IsLive("DH_Simple_YN"));
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			g.Until(() => c.mail.Count == 0, "mail deleted");
			// The mail count reads zero once both are gone.
			g.UntilScreen("( 0 )");
		}
	}

	[Fact]
	public void DailyReward_ShopBuy_Coupon()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g);
			long gold = c.gold;
			Assert.Contains(Commands.Live("LI_Daily_Reward"), r => ((LI_Daily_Reward)r).lb_Reward_Value.text.Contains("1,000"));	// day 1's amount shows
			g.Run("click UH_Daily.Handler_OnClick_Get_Reward");
			g.Until(() => c.dailyDay == 1, "day 1 taken");
			Assert.Equal(gold + 1000, c.gold);                // day 1: gold (DailyEvent.csv)
			g.UntilLive("DH_Item_UB_RET");
			g.Run("click DH_Item_UB_RET.Close", "click DH_DCChance.Handler_OnClick_Close");
			// the shop opens on its first product, the Equipment Box, priced by the level (ShopMgr.GetBoxAutoPrice): its
			// detail shows with no tap (the name, the price, the explain), and Buy at once charges the price its row shows
			g.Run("click SH_Lobby.Handler_OnClick_Shop");
			g.UntilScreen("Equipment Box");
			g.Run("wait 5");
			// The row priced by the level is the one marked isAutoPrice.
			int box = Index<LI_ShopItem>(x => x._mercItem != null && x._mercItem.isAutoPrice);
			// The price shows with thousands separators, which are stripped before parsing; for
			// example "12,500" becomes 12500.
			long shown = long.Parse(((LI_ShopItem)Commands.Live("LI_ShopItem")[box]).lb_Gold_Price.text.Replace(",", ""));
			gold = c.gold;
			string[] lines = g.Live<UH_Shop>().li_DetailInfo.Where(l => l.gameObject.activeInHierarchy).Select(l => l.text).ToArray();
			Assert.Equal(3, lines.Length);
			Assert.Contains("Equipment Box", lines[0]);
			Assert.EndsWith(shown.ToString("n0") + " " + TextMgr.GetText(UIDefines.TextID.Tag_G), lines[1]);
			Assert.StartsWith(string.Format(TextMgr.GetText(UIDefines.TextID.Explain), ""), lines[2]);
			g.Run("click UH_Shop.Handler_OnClick_Buy", "click DH_Item_Trade_Single.Handler_OnClick_Yes");
			g.Until(() => c.gold != gold, "box bought");
			// The charge must equal the shown price exactly, so the row and the server agree.
			Assert.Equal(gold - shown, c.gold);
			// the public list's bag expansion for 100 K-points
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click UH_Shop.Handler_OnToggle_Public", "wait 5");
			int k = c.account.kpoint;
			g.Run("click LI_ShopItem." + Index<LI_ShopItem>(x => x._mercItem != null && x._mercItem.tableIndex == 4) + ".Toggle",
				"click UH_Shop.Handler_OnClick_Buy", "click DH_Item_Trade_Single.Handler_OnClick_Yes");
			// Exactly 100 K-points less; gold is not checked for this product.
			g.Until(() => c.account.kpoint == k - 100, "bought with K-points");
			// a product another screen asks for (the stash's expansion): the shop opens on it, its detail shown
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click UH_Shop.Handler_OnClick_Close", "click SH_Lobby.Handler_OnClick_Stash", "wait 5",
				"click UH_Stash.Handler_OnClick_StashExpand", "click DH_Go_Shop_Msg.Handler_OnClick_GoShop", "wait 10");
			Assert.Contains("Stash Expansion", g.Live<UH_Shop>().li_DetailInfo[0].text);
			Assert.DoesNotContain("[exception]", g.Log);                        // centred on it (LoCenterOn)
			g.Run("click UH_Shop.Handler_OnClick_Close");
			// a coupon: none typed, then a good one, then the same again
			g.Run("click SH_Lobby.Handler_OnClick_Coupon", "click DH_Coupon.Handler_On_Button_Check");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.Notice_Coupon_Number_None), SimpleOK());
			gold = c.gold;
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "type DH_Coupon.ip_Sereal WELCOME2015", "click DH_Coupon.Handler_On_Button_Check");
			// A good coupon adds 5,000 gold. The wait fails if it never comes.
			g.Until(() => c.gold == gold + 5000, "coupon gold");
			g.UntilLive("DH_Item_UB_RET");
		}
	}

	[Fact]
	public void Socket_TwoJewelsThenReset_AndEnchant()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g);
			CloseEntryDialogs(g);
			InvenItem weapon = c.inventory.First(i => i.m_equipSlotID == (byte)ED.EquipSlot.Weapon);
			g.Run("click SH_Lobby.Handler_OnClick_Inventory", "wait 5");
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == weapon.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Socket", "wait 5");
			g.Run("click DH_Item_Socket.Handler_OnClick_AddJewel");
			g.Until(() => weapon.m_jewels.Count == 1, "first jewel");
			g.Run("wait 5", "click LI_Socket_Item.0.Toggle", "click DH_Item_Socket.Handler_OnClick_AddJewel");
			g.Until(() => weapon.m_jewels.Count == 2, "second jewel");
			int k = c.account.kpoint;
			g.Run("click DH_Item_Socket.Handler_OnClick_ResetSocket", "click DH_Simple_YN.Handler_OnClick_Yes");
			g.Until(() => weapon.m_jewels.Count == 0, "sockets reset");
			// The reset is paid in K-points, so any drop counts.
			Assert.True(c.account.kpoint < k);
			// an enchant with gold costs its price, success or not
			long gold = c.gold;
			g.Run("click DH_Item_Socket.Handler_OnClick_Close", "wait 3");
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == weapon.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Enchant",
				"click DH_Item_Enchant.Handler_OnClick_GoldEnchant");
			g.Until(() => c.gold < gold, "enchant paid");
			g.UntilLive("DH_Simple_OK");
		}
	}

	/// The workshop opens on a recipe it can make (the potion's: too little ore for the others), Make crafts it
	/// (MakeItem_Req), DH_MAKE_RET shows the made item and its lines, the gold shown drops, no time-out error follows.
	[Fact]
	public void Craft_DefaultRecipeMade_ResultShown()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g, level: 10, before: x => x.inventory.First(i => i.m_itemRefID == 242001).m_count = 2);
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Make", "wait 10");
			Recipe recipe = g.Live<UH_Make>().curretSelectedItem.recipe;
			Assert.Equal(UH_Make.MakeKind.Potion, g.Live<UH_Make>().GetMakeKind_By_ItemType(recipe.targetItem.itemType));
			long gold = c.gold;
			g.Run("click UH_Make.Handler_OnClick_Make");
			g.UntilLive("DH_MAKE_RET");
			// Exactly the recipe's gold cost comes off.
			Assert.Equal(gold - recipe.costGold, c.gold);
			Assert.Contains(TextMgr.GetText(recipe.targetItem.nameIndex), g.Live<DH_MAKE_RET>().li_ItemDtailInfo[0].text);
			g.UntilScreen("lb_Top_Money: \"" + c.gold.ToString("n0"));
			g.Run("wait 700");                                                      // past the request's 20 s time-out check
			Assert.Null(SimpleOK());
			Assert.DoesNotContain("Exception", g.Log);
		}
	}

	/// The single-play map choice: the chapter's rows, the first map's hard one chosen, then the second map (played
	/// before), which starts (GameStart_Req with its index).
	[Fact]
	public void MapChoice_HardThenSecondMapStarts()
	{
		using (GameSession g = new GameSession(servers))
		{
			// Map 3 is marked as played before, so the second map's row can be started.
			ToLobby(g, level: 10, before: x => x.playMaps.Add(3));
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_Single", "wait 10",
				"click LIH_MP_Chapter.Handler_OnToggle_ValueChange", "click LIH_MP_Map.0.Handler_OnClick_Hard");
			Assert.Equal(2, Commands.Live("LIH_MP_Map").Count);
			// The hard button on the first row selects map index 2.
			Assert.Equal(2, (int)g.Live<DH_Mode_Single>().currentSelectedMap.mapIndex);
			g.Run("click LIH_MP_Map.1.Handler_OnClick_Normal", "click DH_Mode_Single.Handler_OnClick_SingleStart", "wait 3");
			g.UntilLive("DH_AutoQuestion");
			g.Run("click DH_AutoQuestion.Handler_OnClick_Start");
			g.UntilLog("GameStart_Ack : (mapindex) - 3,");
			Assert.DoesNotContain("Exception", g.Log);
		}
	}

	[Fact]
	public void Craft_LevelTooLow_QuestListCompleteAndQuickStart()
	{
		using (GameSession g = new GameSession(servers))
		{
			// the first story quest done, three ore gathered: the second ("Gather Ore") is met
			Character c = ToLobby(g, before: x => { x.mainQuests.RemoveAll(q => q.m_id == 1); x.doneQuests.Add(1); x.inventory.First(i => i.m_itemRefID == 242001).m_count = 3; });
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Make", "wait 5", "click TG_InvenSort.0.Handler_OnToggle", "wait 5",
				"click LI_Make_Item.0.Toggle", "click UH_Make.Handler_OnClick_Make");
			g.Until(() => SimpleOK() != null, "craft refused");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughLevel), SimpleOK());      // the recipe asks level 3
			// the potion recipe: UH_Make names its result "Elixir xN", and N are made (the result dialog's count)
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click UH_Make.Handler_OnToggle_Potion", "wait 5", "click LI_Make_Item.0.Toggle");
			string shown = UH_Make.GetInstance().li_DetailInfo[0].text;
			// The count is summed over every stack of the target item, so a new stack or a bigger
			// one both count toward what was made.
			int target = UH_Make.GetInstance().curretSelectedItem.recipe.targetItemID, before = c.inventory.Where(i => i.m_itemRefID == target).Sum(i => i.m_count);
			g.Run("click UH_Make.Handler_OnClick_Make");
			g.UntilLive("DH_MAKE_RET");
			int made = c.inventory.Where(i => i.m_itemRefID == target).Sum(i => i.m_count) - before;
			// The name shown before crafting must end in the count actually made; for example, 3
			// made needs " x3".
			Assert.EndsWith(" x" + made, shown);
			Assert.Equal(made.ToString(), DH_MAKE_RET.GetInstance().lb_Count.text);
			g.Run("click DH_MAKE_RET.Close", "click UH_Make.Handler_OnClick_Close", "click SH_Lobby.Handler_OnClick_Quest");
			g.UntilScreen("Gather Ore");
			Assert.True(Commands.Live("LIH_QT_Normal").Count >= 2);
			long gold = c.gold;
			// The row is picked by quest id, not by its place in the list.
			g.Run("click LIH_QT_Normal." + Index<LIH_QT_Normal>(x => x.netData.m_id == 2) + ".Handler_OnToggle_Select", "click UH_Quest.Handler_OnClick_CompleteQuest");
			g.UntilLive("DH_Item_UB_RET");
			// Quest 2's reward is 500 gold, shown as a row of the result dialog.
			Assert.Equal(gold + 500, c.gold);
			Assert.Contains(2, c.doneQuests);
			Assert.Contains("\"500\"", g.Screen());                                 // the reward's gold row
			g.Run("click DH_Item_UB_RET.Close", "wait 3", "click LIH_QT_Normal." + Index<LIH_QT_Normal>(x => x.netData.m_id == 9) + ".Handler_OnToggle_Select",
				"click UH_Quest.Handler_OnClick_Quick_Start");
			g.UntilLive("DH_Go_Shop_Msg");
		}
	}

	[Fact]
	public void Chat_Channel_ToRecentLine_AndSoloStartWithAutoSkill()
	{
		using (GameSession g = new GameSession(servers))
		{
			ToLobby(g);
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Chatting", "click UH_Chat.Handler_OnSubmit_ChatEnter");   // an empty line: nothing sent
			Assert.DoesNotContain("Send Chanel", g.Log);
			g.Run("type UH_Chat.tf_ChatEnter hello lobby", "click UH_Chat.Handler_OnSubmit_ChatEnter");
			g.UntilLog("ChannelChat_Ack");
			Assert.Contains("hello lobby", SH_Lobby.GetInstance().lb_Top_Chat2.text);
			// the mode menu, the solo map, its question, the start: the server answers with the battle's address
			g.Run("click UH_Chat.Handler_OnClick_Close", "click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_Single",
				"wait 5", "click DH_Mode_Single.Handler_OnClick_SingleStart", "wait 3");
			g.UntilLive("DH_AutoQuestion");
			g.Run("click DH_AutoQuestion.Handler_OnToggle_Auto", "click DH_AutoQuestion.Handler_OnClick_Start");
			g.UntilLog("GameStart_Ack");
			Assert.Contains("Result : 0", g.Log);
			// auto-skill chosen: the battle starts on auto-play, and once walked in, the actor fights the spawned
			// monsters by itself with its skills (SkillSet.UseAutoSkill)
			g.Until(() => GM.core.mapLoader.state == ED.LoadingState.Done, "map loaded", 6000);
			Assert.True(GM.core.isAutoSkill);
			Assert.True(UH_Battle.GetInstance().ct_Control.tg_AutoSkill.value);
			// The stick is held forward for 60 frames, then released, to walk the actor in.
			g.Run("wait 60", "axis Vertical 1", "wait 60", "axis Vertical 0");
			Actor me = ActorMgr.GetMyActor();
			// Up to 3,000 frames for the actor's state to reach Skill01 without any input.
			g.Until(() => me.ai.currentState.stateType == ED.StateType.Skill01, "a skill used by auto-skill", 3000);
		}
	}

	[Fact]
	public void Skills_LearnPassiveAndActive_TalentsQuickSlot()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g, level: 10, points: 100);
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Skill", "wait 5");
			// the learned passives show their level too (both tabs are filled when the dialog first opens)
			Assert.Equal("1", UH_Skill.GetInstance()._passiveSkillList[0].lb_Level.text);
			SkillSlotInfo bash = c.skills.First(x => x.m_skillType == (byte)ED.SkillType.Active && x.m_skillSlot == 2);
			g.Run("click LIH_SK_Active.1.Handler_OnToggle_Select", "click UH_Skill.Handler_OnClick_Learn", "click DH_Skill_Learn.Handler_OnClick_Learn");
			// Both the new level and the success notice are waited on, so the dialog can be closed
			// next.
			g.Until(() => bash.m_skillLevel == 2 && SimpleOK() == TextMgr.GetText(UIDefines.TextID.Notice_SkillLearnSuccess), "skill learned");
			g.Until(() => UH_Skill.GetInstance()._activeSkillList[1].lb_Level.text == "2", "level 2 shown");
			// talents of the first active skill: open a slot (TP), draw the last again (TP), reset (K-points)
			SkillSlotInfo first = c.skills.First(x => x.m_skillType == (byte)ED.SkillType.Active && x.m_skillSlot == 1);
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click DH_Skill_Learn.Handler_OnClick_Close", "click LIH_SK_Active.0.Handler_OnToggle_Select",
				"click UH_Skill.Handler_OnClick_OpenNewSlot", "click DH_Use_KTP.Handler_OnClick_Yes");
			g.Until(() => first.m_skillOptions.Count == 1, "talent slot opened");
			int tp = c.tp;
			g.Run("wait 3", "click UH_Skill.handler_OnClick_RefreshLastSlot", "click DH_Use_KTP.Handler_OnClick_Yes");
			g.Until(() => c.tp < tp, "last talent drawn again");
			g.Run("wait 3", "click UH_Skill.Handler_OnClick_ResetTalent", "click DH_Use_KTP.Handler_OnClick_Yes");
			g.Until(() => first.m_skillOptions.Count == 0, "talents reset");
			// Shield Bash on the sixth quick slot
			g.Run("wait 3", "click LIH_SK_Active.1.Handler_OnToggle_Select", "click UH_Skill.Handler_OnClick_SetQuickSlot", "click DH_Skill_Quick.Handler_OnClick_Slot6");
			// The sixth quick slot is stored as 5: the slot numbers count from zero.
			g.Until(() => bash.m_equipSlot == 5, "quick slot set");
			// the passive tab: learn its first skill's next level
			SkillSlotInfo passive = c.skills.First(x => x.m_skillType == (byte)ED.SkillType.Passive && x.m_skillSlot == 6);
			g.Run("wait 3", "click UH_Skill.Handler_OnClick_Passive", "click LIH_SK_Passive.0.Handler_OnToggle_Select", "click UH_Skill.Handler_OnClick_Learn",
				"click DH_Skill_Learn.Handler_OnClick_Learn");
			g.Until(() => passive.m_skillLevel == 2, "passive learned");
			g.Until(() => UH_Skill.GetInstance()._passiveSkillList[0].lb_Level.text == "2", "passive level 2 shown");
		}
	}

	[Fact]
	public void EventRates_ReviewGift_EpicFreeEntryStartsTheEpicBattle()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g, level: 10);
			CloseEntryDialogs(g);
			// the running events' rates (GetEventDataList) on the lobby's badges: dungeon exp +50%, gold +20%
			List<LI_GameEvent> events = SH_Lobby.GetInstance().eventList;
			// One badge per GameEventValueType, in that order. Only the third and fourth (dungeon
			// exp and gold) are running.
			Assert.Equal(new[] { false, false, true, true, false, false }, events.Select(x => x.thisGO.activeSelf));
			Assert.Equal("+50%", events[(int)GameEventValueType.DungeonExp].lb_Rate.text);
			Assert.Equal("+20%", events[(int)GameEventValueType.DungeonGold].lb_Rate.text);
			// level 10: the review question (CanTakeStarGift); yes takes the gift (GiveTakeStarGift_Req)
			g.Until(() => g.IsLive("DH_Simple_YN") && GM.core.dlg_SimpleYN.lb_Msg.text == TextMgr.GetText(UIDefines.TextID.Question_Review), "review question");
			int k = c.account.kpoint;
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			// The ack carries the result and the new K-point total; for example, 3,000 becomes
			// 3,010.
			g.UntilLog("GiveTakeStarGift_Ack : True," + (k + 10));
			Assert.True(c.starGiftTaken);
			g.Run("click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_Epic", "wait 3");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.UI_Free_Epic_Dungeon_Desc), g.Live<DH_Mode_Epic>().lb_Desc.text);   // today's free entry
			g.Run("click DH_Mode_Epic.Handler_OnClick_Start", "wait 3");
			g.UntilLive("DH_AutoQuestion");
			g.Run("click DH_AutoQuestion.Handler_OnClick_Start");
			g.UntilLog("GameStart_Ack");
			Assert.Contains("(battleType) - Epic", g.Log);
		}
	}

	/// A guest's settings (saved with FileMgr when the window closes) and the conversion of the guest account
	/// to a Facebook one (the sign-in stand-in's user) through ConvertAccountGuestToReal_Req.
	[Fact]
	public void Settings_SavedAndGuestAccountConverted()
	{
		string fbId = "fb" + GameSession.Unique();
		Environment.SetEnvironmentVariable("FB_STANDIN_ID", fbId);
		using (GameSession g = new GameSession(servers))
		{
			try
			{
				SignOutAndDefaults();   // no Facebook user left signed in by an earlier session
				// a device of its own (a new guest account: the run's other guest logins share the first device's)
				typeof(UnityToAndroid).GetField("uuid", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic)
					.SetValue(null, Guid.NewGuid().ToString());
				g.ToTitle();
				g.Run("click SH_AppEntry.Handler_OnClick_Screen", "click SH_AppEntry.Handler_OnClick_Guest");
				g.UntilLog("Login_Ack");
				g.SelectShard();
				string name = "G" + GameSession.Unique();
				g.Create(name);
				g.UntilLog("[NetChar] : " + name);
				Character c = servers.host.state.FindCharacterByName(name);
				Assert.Equal(AccountKind.Guest, c.account.kind);
				foreach (ED.TutorialType_New t in Enum.GetValues(typeof(ED.TutorialType_New)))
					c.clearTutorials.Add((int)t);
				g.EnterGame(0);
				g.UntilLive("UH_Daily");
				CloseEntryDialogs(g);
				// sound off, push off, low quality, half frame rate: taps on the window's toggles, saved on closing
				g.Run("click SH_Lobby.Handler_OnClick_Setting", "click UH_Setting.Handler_OnToggle_Sound", "click UH_Setting.Handler_OnClick_PushSet",
					"click UH_Setting.Handler_OnToggle_Quality_2", "click UH_Setting.Handler_OnToggle_HalfFrame", "click UH_Setting.Handler_OnClick_Close");
				UH_Setting set = UH_Setting.GetInstance();
				// The saved forms: volume "0.0", push "x", quality "1" for the second toggle, half
				// frame "o".
				Assert.Equal("0.0", FileMgr.Read("volume.dat"));
				Assert.Equal("x", FileMgr.Read("push.dat"));
				Assert.Equal("1", FileMgr.Read("quality.dat"));
				Assert.Equal("o", FileMgr.Read("halfframe.dat"));
				// reopened, the window shows what was saved
				g.Run("click SH_Lobby.Handler_OnClick_Setting");
				Assert.False(set.tg_Sound.value);
				Assert.False(set.tg_Push.value);
				// The second quality toggle, whose index 1 matches the saved "1".
				Assert.True(set.qualityList[1].value);
				Assert.True(set.tg_HalfFrame.value);
				// the guest's conversion: sign in to the Facebook stand-in, then convert
				g.Run("click UH_Setting.Handler_OnClick_ConvertGuestAccount", "click DH_ConvertAccount.Handler_OnClick_Facebook", "wait 3",
					"click DH_Simple_YN.Handler_OnClick_Yes");
				g.UntilLog("ConvertAccountGuestToReal_Req -> Success");
				g.Until(() => SimpleOK() == TextMgr.GetText(UIDefines.TextID.AccountConvert_Success), "conversion shown");
				Assert.Equal(AccountKind.Facebook, c.account.kind);
				Assert.Same(c.account, servers.host.state.FindAccount("facebook:" + fbId));
			}
			finally
			{
				// Runs even when an assert fails, so the next session starts signed out with
				// default settings.
				SignOutAndDefaults();
			}
		}
	}

	/// The sign-in stand-in keeps its user for the process, the settings stay in the run's data folder: the
	/// next session starts signed out, with the default settings.
	static void SignOutAndDefaults()
	{
		FB.Logout();
		LFacebookUtil.userID = LFacebookUtil.userName = null;
		// Only files that exist are deleted, so a session that saved nothing still cleans up.
		foreach (string f in new[] { "volume.dat", "push.dat", "quality.dat", "halfframe.dat" })
			if (FileMgr.Exists(f)) FileMgr.Delete(f);
	}

	/// Channels (list, move), another player's details from the ranking, my status, and a K-point charge up to
	/// the billing stand-in (a Google Play build whose store refuses the payment: no K-points come).
	[Fact]
	public void Channel_Details_Status_KCharge()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g, level: 10);
			CloseEntryDialogs(g);
			Session me = servers.host.state.FindSessionByName(c.nickName);
			int channel = me.channel;
			g.Run("click SH_Lobby.Handler_OnClick_Chatting", "click UH_Chat.Handler_OnClick_Btn_Channel");
			g.UntilLive("LI_Channel");
			Assert.True(Commands.Live("LI_Channel").Count >= 2);              // every channel but mine
			g.Run("click LI_Channel.0.Handler_OnClick_Btn_Connect");
			g.Until(() => me.channel != channel, "channel moved");
			g.UntilLog("ChannelJoin_Ack");
			// another player's details, from the PVP ranking's rows
			g.Run("wait 3", "click UH_Channel.Handler_OnClick_Close", "click UH_Chat.Handler_OnClick_Close", "click SH_Lobby.Handler_OnClick_Adventure",
				"click UH_ModeSelect.Handler_OnClick_PVP");
			g.UntilLog("GetRankInfoByRanking_Ack");
			// The first ranking row with a name that isn't mine; empty rows and my own row are
			// skipped.
			int row = Index<LIH_PVP_Ranking>(x => x.lb_Name.text != string.Empty && x.lb_Name.text != c.nickName);
			string other = ((LIH_PVP_Ranking)Commands.Live("LIH_PVP_Ranking")[row]).lb_Name.text;
			g.Run("wait 3", "click LIH_PVP_Ranking." + row + ".Handler_OnClick_User_DetailInfo");
			g.UntilLive("DH_DetailInfo");
			g.UntilLog("UserSearchDetailInfo_Ack : " + other);
			g.UntilScreen(other);
			// Closing the details must leave the PVP window open beneath it.
			Assert.True(g.IsLive("DH_Mode_PVP"));                               // the details stand over the ranking
			// my status
			g.Run("click DH_DetailInfo.Handler_OnClick_Close");
			Assert.True(g.IsLive("DH_Mode_PVP"));
			g.Run("click DH_Mode_PVP.Handler_OnClick_Close", "click UH_ModeSelect.Handler_OnClick_Close", "click SH_Lobby.Handler_OnClick_MyInfo");
			g.UntilLive("UH_Status");
			Assert.Contains(c.nickName, g.Screen());
			// a K-point charge: the server's receipt agreement, then the store (absent): no K-points
			int k = c.account.kpoint;
			if (g.IsLive("DH_Simple_YN")) g.Run("click DH_Simple_YN.Handler_OnClick_No");   // the review question, once levelled
			g.Run("click SH_Lobby.Handler_OnClick_BuyCash");
			g.UntilLog("GetCashDiscountInfo_Ack");
			g.Run("click UH_KCharge.OnClick_BuyKpoint_1");                       // a Google Play build: the question of rate 0
			Assert.Equal(string.Format(TextMgr.GetText(UIDefines.TextID.Question_Buy_Cash), 100, TextMgr.GetText(21005)), GM.core.dlg_SimpleYN.lb_Msg.text);
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			g.UntilLog("AgreeReceiptForBuyCash_Ack");
			g.Until(() => SimpleOK() == TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), "the store's refusal");
			Assert.Contains("[SendBillingFail] : lomo_g_110kp", g.Log);            // UnityToAndroid.BillingBuyItem's product, unpaid
			Assert.False(g.IsLive("UH_KCharge"));
			Assert.Equal(k, c.account.kpoint);
		}
	}

	/// A loot box (the starter's Gold Pouch: a cash item the table marks for use): the Use button opens DH_Use_Item,
	/// whose Use opens the box (LootBoxItem_Req): one box less, what its text says (10,000 gold), the result dialog.
	[Fact]
	public void LootBox_OpenedFromTheInventory()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g);
			CloseEntryDialogs(g);
			InvenItem box = c.inventory.First(i => ItemMgr.GetItem(i.m_itemRefID) is Item_Cash && ItemMgr.GetItem(i.m_itemRefID).methodType == ED.UseMethod.Use);
			// The expected gold below rests on this item text.
			Assert.Equal("Gives 10,000 gold.", TextMgr.GetText(ItemMgr.GetItem(box.m_itemRefID).explainIndex));
			int count = box.m_count, items = c.inventory.Count;
			long gold = c.gold;
			g.Run("click SH_Lobby.Handler_OnClick_Inventory", "wait 5");
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == box.m_id) + ".Handler_OnToggle");
			Assert.True(g.Live<UH_Inven>().Li_BTN_Function[2].isEnabled);           // the Use button
			g.Run("click UH_Inven.Handler_OnClick_Use", "click DH_Use_Item.Handler_OnClick_Use");
			g.Until(() => box.m_count == count - 1, "box opened");
			g.UntilLive("DH_Item_UB_RET");
			Assert.Equal(gold + 10000, c.gold);
			// The row count stays the same: opening adds no rows and keeps the box's row.
			Assert.Equal(items, c.inventory.Count);
			Assert.Contains("\"10,000\"", g.Screen());
		}
	}

	/// A returning player (a seeded account, veteran4, a Templar): its starting set held once (one of each piece, one
	/// piece a slot equipped, its mails once), and the talent points of its play: a talent slot opens.
	[Fact]
	public void ReturningPlayer_OneStarterSet_OpensATalentSlot()
	{
		using (GameSession g = new GameSession(servers))
		{
			// The seeded account's first character, found before login so its state can be checked
			// after entering.
			Character c = servers.host.state.FindAccount("veteran4").slots[0];
			g.ToTitle();
			g.Login("veteran4", "pw1234");
			g.SelectShard();
			g.EnterGame(0);
			List<InvenItem> pieces = c.inventory.Where(i => i.m_isEquipItem).ToList();
			// One of each piece: the number of distinct item ids equals the number of pieces.
			Assert.Equal(pieces.Count, pieces.Select(i => i.m_itemRefID).Distinct().Count());
			// At most one equipped piece per slot.
			Assert.Equal(c.Equipped().Count(), c.Equipped().Select(i => i.m_equipSlotID).Distinct().Count());
			// No mail title appears twice.
			Assert.Equal(c.mail.Count, c.mail.Select(m => m.title).Distinct().Count());
			g.UntilLive("UH_Daily");
			CloseEntryDialogs(g);
			SkillSlotInfo first = c.skills.First(x => x.m_skillType == (byte)ED.SkillType.Active && x.m_skillSlot == 1);
			g.Run("click SH_Lobby.Handler_OnClick_Skill", "wait 5", "click LIH_SK_Active.0.Handler_OnToggle_Select",
				"click UH_Skill.Handler_OnClick_OpenNewSlot", "click DH_Use_KTP.Handler_OnClick_Yes");
			g.Until(() => first.m_skillOptions.Count == 1, "talent slot opened");
		}
	}

	/// A buff item (the starter's Attack Tonic, its buff from the Item table): Use, its question's yes
	/// (UseLobbyItem_Req): the buff runs on the server and shows in the lobby's first buff slot.
	[Fact]
	public void BuffItem_UsedShowsItsBuff()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g);
			CloseEntryDialogs(g);
			// The first misc item that carries a buff index.
			InvenItem tonic = c.inventory.First(i => ItemMgr.GetItem(i.m_itemRefID) is Item_Misc m && m.bufIndex != 0);
			Item_Misc item = (Item_Misc)ItemMgr.GetItem(tonic.m_itemRefID);
			g.Run("click SH_Lobby.Handler_OnClick_Inventory", "wait 5");
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == tonic.m_id) + ".Handler_OnToggle");
			Assert.True(g.Live<UH_Inven>().Li_BTN_Function[2].isEnabled);
			g.Run("click UH_Inven.Handler_OnClick_Use", "click DH_Item_UseOrBreak.Handler_OnClick_Active");
			g.UntilLog("UseLobbyItem_Ack : 0");
			// The server keys the buff by the item's table index, while the lobby slot shows the
			// Buf table's index.
			Assert.True(c.buffs.ContainsKey(item.tableIndex));
			SH_Lobby.LobbyBuf slot = SH_Lobby.GetInstance().bufA;
			Assert.Equal(item.bufIndex, slot.currentBuf.tableIndex);
			Assert.Equal(IconMgr.GetResourceName(item.iconIndex), slot.sp_Icon.spriteName);
			Assert.Equal("00:29", slot.lb_Time.text);	// the tonic's text: 30 minutes (the Buf table's seconds)
		}
	}

	/// The PVP window: the ranking's first page (GetRankInfoRange_Req), the one-on-one queue joined and left
	/// (MatchingLeave_Req), the weekly reward panel: a line per PVPWeeklyReward row, from 1001.
	[Fact]
	public void PVP_RankingQueueLeave_WeeklyRewardPanel()
	{
		using (GameSession g = new GameSession(servers))
		{
			Character c = ToLobby(g, level: 10);
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_PVP");
			g.UntilLog("GetRankInfoByRanking_Ack");
			List<string> names = g.Live<DH_Mode_PVP>().rankingList.Where(x => x.gameObject.activeSelf && x.lb_Name.text != string.Empty).Select(x => x.lb_Name.text).ToList();
			Assert.True(names.Count >= 2);
			Assert.All(names, n => Assert.NotNull(servers.host.state.FindCharacterByName(n)));
			Assert.Equal(names.Count, names.Distinct().Count());
			// queued, then the cancel: out of the server's queue, the match buttons free again
			Session me = servers.host.state.FindSessionByName(c.nickName);
			g.Run("wait 3", "click DH_Mode_PVP.Handler_OnClick_PersonalMatching");
			g.UntilLog("MatchingJoin_Ack");
			// Queues are indexed by the matching mode's byte; the one-on-one queue must hold my
			// session.
			Assert.Contains(me, servers.host.state.matchQueues[(byte)NetEnum.PVPMatchingMode._1v1]);
			Assert.False(g.Live<DH_Mode_PVP>().btn_PersonalMatching.isEnabled);
			g.Run("click DH_Mode_PVP.Handler_OnClick_MatchingCancel");
			g.UntilLog("MatchingLeave_Ack : 0");
			// 0xFF marks a session in no matching mode.
			Assert.Equal(0xFF, me.matchingMode);
			Assert.DoesNotContain(me, servers.host.state.matchQueues[(byte)NetEnum.PVPMatchingMode._1v1]);
			Assert.True(g.Live<DH_Mode_PVP>().btn_PersonalMatching.isEnabled);
			g.Run("wait 3", "click DH_Mode_PVP.Handler_OnClick_WeeklyReward");
			DH_PVP_Week_Reward panel = g.Live<DH_PVP_Week_Reward>();
			// One value per PVPWeeklyReward row, in table order.
			Assert.Equal(new[] { "100", "50", "5000", "30", "1000" }, panel.li_Weekly_Reward_List.Select(x => x.lb_Reward_value.text));
			// The third row's value is gold, so its gold icon shows.
			Assert.True(panel.li_Weekly_Reward_List[2].sp_Gold.gameObject.activeSelf);
		}
	}

	/// Two players (this one and the Player program in a second process as a returning player): parties, party
	/// chat and a whisper, and the PVP queue up to the match's start for both.
	[Fact]
	public void Parties_TwoPlayers_PartyAndWhisperChat_ThenPVPMatch()
	{
		using (GameSession g = new GameSession(servers))
		using (OtherPlayer b = new OtherPlayer(g, "veteran9"))
		{
			Character c = ToLobby(g, level: 10);
			CloseEntryDialogs(g);
			b.ToLobby();
			ServerState state = servers.host.state;
			// create (the map choice's party start), the other quick-joins it
			g.Run("click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_Multi", "wait 5", "click DH_Mode_Single.Handler_OnClick_MultiStart");
			g.UntilLive("DH_PartyWait");
			// Single throws unless exactly one party is owned by this character.
			Party p = state.parties.Single(x => x.owner.character == c);
			// The other player waits in its own log for its join ack.
			b.Run("PartyJoin_Ack", "click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_Multi", "wait 5", "click DH_Mode_Single.Handler_OnClick_MultiQuick");
			g.UntilLog("PartyJoin_Noti");
			Assert.Equal(2, p.members.Count);
			g.UntilScreen("Veteran9");
			// party chat reaches the member, a whisper the named player; both show in the sender's chat too
			int said = b.Log.Length;
			g.Run("click SH_Lobby.Handler_OnClick_Chatting", "click UH_Chat.Handler_OnClick_Btn_Party", "type UH_Chat.tf_ChatEnter hi party",
				"click UH_Chat.Handler_OnSubmit_ChatEnter");
			b.Until("PartyChat_Ack", said);
			g.UntilLog("PartyChat_Ack");
			Assert.Contains("hi party", SH_Lobby.GetInstance().lb_Top_Chat2.text);
			g.Run("click UH_Chat.Handler_OnClick_Btn_Whisper", "type UH_Chat.tf_ChatEnter /w Veteran9 psst", "click UH_Chat.Handler_OnSubmit_ChatEnter");
			b.Until("WisperChat_Ack : psst", said);
			g.UntilLog("WisperChat_Ack : psst");
			Assert.Contains("psst", SH_Lobby.GetInstance().lb_Top_Chat2.text);
			g.Run("click UH_Chat.Handler_OnClick_Close");
			// the member gets ready; the owner hands the party over; the new owner kicks the old one
			b.Run("PartyReady_Ack", "wait 5", "click DH_PartyWait.Handler_OnClick_Start");
			g.UntilLog("PartyReady_Noti");
			// Only the member who pressed start is ready.
			Assert.Single(p.ready);
			g.Run("wait 5", "click DH_PartyWait.Handler_OnClick_ChangeMaster_2");
			g.UntilLog("PartyOwnerChange_Ack");
			// The owner changes on the server, not only on screen.
			Assert.Equal("Veteran9", p.owner.character.nickName);
			// Waits for the other's log to show the leave after its kick.
			b.Run("PartyUserLeave", "wait 5", "click LIH_PW_Member.1.Handler_OnClick_Exit", "click DH_Simple_YN.Handler_OnClick_Yes");
			g.UntilLog("PartyBanUser_Ack");
			Assert.Single(p.members);
			// back through the party list: the other's party, joined; then both quit
			g.Run("wait 5", "click DH_Simple_OK.Handler_OnClick_OK");
			// The mode menu may already be open after the kick's notice.
			if (!g.IsLive("UH_ModeSelect")) g.Run("click SH_Lobby.Handler_OnClick_Adventure");
			g.Run("click UH_ModeSelect.Handler_OnClick_Multi", "wait 3", "click DH_Mode_Single.Handler_OnClick_MultiList");
			g.UntilLog("PartyList_Ack");
			g.Run("wait 3", "click LIH_DG_Party.0.Handler_OnClick_Select", "click DH_PartyList.Handler_OnClick_Join");
			g.UntilLog("PartyJoin_Ack");
			Assert.Equal(2, p.members.Count);
			int mark = b.Log.Length;
			g.Run("wait 5", "click DH_PartyWait.Handler_OnClick_Exit", "click DH_Simple_YN.Handler_OnClick_Yes");
			b.Until("PartyUserLeave", mark);
			// A new mark, so only the screen dump that follows is searched.
			mark = b.Log.Length;                                                 // the emptied slot shows no name
			b.Run("memberList2", "wait 5", "screen");
			// The dump is split into lines; no member-list line may still hold my name.
			Assert.DoesNotContain(b.Log.Substring(mark).Split('\n'), l => l.Contains("memberList") && l.Contains(c.nickName));
			b.Run("PartyQuit_Ack", "wait 5", "click DH_PartyWait.Handler_OnClick_Exit", "click DH_Simple_YN.Handler_OnClick_Yes");
			// The party is removed from the server once its last member quits.
			Assert.DoesNotContain(p, state.parties);
			// the PVP ranking and the one-on-one queue: matched, both are sent to the battle
			g.Run("wait 5", "click DH_Simple_OK.Handler_OnClick_OK", "click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_PVP");
			g.UntilLog("GetRankInfoByRanking_Ack");
			// At least two named rows: both players appear.
			Assert.True(Commands.Live("LIH_PVP_Ranking").Count(x => ((LIH_PVP_Ranking)x).lb_Name.text != string.Empty) >= 2);
			g.Run("wait 10", "click DH_Mode_PVP.Handler_OnClick_PersonalMatching");
			g.UntilLog("MatchingJoin_Ack");
			// The other joins the same queue; both matched players then receive the game start.
			b.Run("PVPGameStart_Ack", "click DH_Simple_OK.Handler_OnClick_OK", "click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_PVP", "wait 10",
				"click DH_Mode_PVP.Handler_OnClick_PersonalMatching");
			g.UntilLog("PVPGameStart_Ack");
			// Matched, my session holds a battle on the server.
			Assert.NotNull(state.FindSessionByName(c.nickName).battle);
		}
	}
}

/// A second player: the Player program in its own process (its own persistent data folder), logged in as a
/// returning player of the servers stand-in and driven by typed lines on its stdin; the test's session pumps
/// the servers while it waits for the other's log.
sealed class OtherPlayer : IDisposable
{
	readonly GameSession g;
	readonly string account;
	readonly string dataPath;
	readonly System.Diagnostics.Process process;
	readonly System.Text.StringBuilder log = new System.Text.StringBuilder();

	public OtherPlayer(GameSession g, string account)
	{
		this.g = g;
		this.account = account;
		// The folder is keyed by this test process and the account, so two runs or two accounts
		// never share saved data.
		dataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "OtherPlayer-" + Environment.ProcessId + "-" + account);
		var start = new System.Diagnostics.ProcessStartInfo("dotnet", "\"" + System.IO.Path.Combine(AppContext.BaseDirectory, "Player.dll") + "\"");
		start.WorkingDirectory = Servers.Program.FindRoot();
		// The Player's saved files go to its own folder rather than the test's, so its settings
		// and login state stay apart.
		start.Environment["UNITY_PERSISTENT_DATA_PATH"] = dataPath;
		start.RedirectStandardInput = true;
		start.RedirectStandardOutput = true;
		start.RedirectStandardError = true;
		start.UseShellExecute = false;
		process = new System.Diagnostics.Process { StartInfo = start };
		// The output and error callbacks run off the test's thread. Every append and every read of
		// the log holds the same lock. A null Data marks the stream's end and adds nothing.
		process.OutputDataReceived += (o, e) => { if (e.Data != null) lock (log) log.AppendLine(e.Data); };
		process.ErrorDataReceived += (o, e) => { if (e.Data != null) lock (log) log.AppendLine(e.Data); };
		process.Start();
		// Both pipes are read asynchronously from the start, so neither one's buffer fills up and
		// holds the Player back.
		process.BeginOutputReadLine();
		process.BeginErrorReadLine();
	}

	/// <summary>
	/// A copy taken under the lock; later output doesn't change a string already read.
	/// </summary>
	public string Log { get { lock (log) return log.ToString(); } }

	/// Waits (pumping the test's frames and the servers) until the other's log shows the text after `from`.
	public void Until(string text, int from = 0, int maxFrames = 40000)
	{
		// The length guard keeps `from` a valid start index for IndexOf, which throws when the
		// start lies past the end. With nothing new after `from`, the check is false and the wait
		// goes on. The log is read once per frame as a snapshot, and compared ordinally.
		g.Until(() => { string l = Log; return l.Length > from && l.IndexOf(text, from, StringComparison.Ordinal) >= 0; }, "other player's log: " + text, maxFrames);
	}

	/// Types the lines, then waits for the text to show in its log (when given).
	public void Run(string until, params string[] lines)
	{
		// The mark is taken before any line is typed, so an ack already in the log from an earlier
		// step can't end this wait. Only output that follows these lines counts.
		int from = Log.Length;
		foreach (string line in lines)
			process.StandardInput.WriteLine(line);
		process.StandardInput.Flush();
		if (until != null)
			Until(until, from);
	}

	/// From launch into the lobby, its entry dialogs closed.
	public void ToLobby()
	{
		// The Player's first output to wait for before any input.
		Until("[Notice URL]");
		Run("ProhibtName data Read End", "wait 15", "click DH_ServerNotice.Handler_OnClose");
		Run("Login_Ack", "wait 10", "click SH_AppEntry.Handler_OnClick_Screen", "wait 5", "type SH_AppEntry.id_Lbl " + account,
			"type SH_AppEntry.Pass_Lbl pw1234", "click SH_AppEntry.Handler_OnClick_Login");
		Run("GetMyCharacterList_Ack", "wait 15", "click LI_Shard.Handler_OnClick");
		Run("CanTakeStarGift_Ack", "wait 10", "click LI_Character.0.Handler_OnToggle", "wait 10", "click SH_Select.Handler_OnClick_Enter");
		// The wait text is the last typed line with "> " in front. It ends once the Player's log
		// shows that command, after the dialogs before it.
		Run("> click DH_DCChance.Handler_OnClick_Close", "wait 10", "click DH_Simple_YN.Handler_OnClick_No", "click UH_Daily.Handler_OnCliick_Close", "wait 20",
			"click DH_Item_UB_RET.Close", "click DH_DCChance.Handler_OnClick_Close");
	}

	public void Dispose()
	{
		// Writing to a process that has already gone throws IOException. It is swallowed so the
		// wait, the kill and the folder's removal still run.
		try { process.StandardInput.WriteLine("quit"); process.StandardInput.Close(); } catch (System.IO.IOException) { }
		// Five seconds for a clean exit, then the process is killed so the test never hangs.
		if (!process.WaitForExit(5000))
			process.Kill();
		// Frames are pumped after the process ends so the servers handle its leaving before the
		// next test uses them.
		for (int i = 0; i < 20; i++) g.Run("wait 1");   // the servers see it leave
		// Directory.Delete's missing-folder error is an IOException too, so an absent or busy
		// folder never fails the dispose.
		try { System.IO.Directory.Delete(dataPath, true); } catch (System.IO.IOException) { }
	}
}
