using System;
using System.Collections.Generic;
using System.Linq;
using NetCommon;
using Servers;
using UnityEngine;
using Xunit;

// Issue 11: the lobby's jobs from the start, through the Player's typed input and the servers stand-in:
// SH_Lobby.Start's replies and the way back, the inventory, mail, shop, coupon, daily reward, sockets and
// enchant, craft, quests, chat, the review gift and the solo start up to the battle's connection.
[Collection(GameCollection.Name)]
public class LobbyTests
{
	readonly ServersFixture servers;

	public LobbyTests(ServersFixture servers) { this.servers = servers; }

	/// A new account's new Templar, past the tutorial (the server's state, as a returning player's), into
	/// the lobby; waits for SH_Lobby.Start's replies (the daily reward dialog is the last to open).
	Character ToLobby(GameSession g, long gold = 200000, int kpoint = 3000)
	{
		g.ToSelect("lob");
		string name = "L" + GameSession.Unique();
		g.Create(name);
		g.UntilLog("[NetChar] : " + name);
		Character c = servers.host.state.FindCharacterByName(name);
		foreach (ED.TutorialType_New t in Enum.GetValues(typeof(ED.TutorialType_New)))
			c.clearTutorials.Add((int)t);
		c.gold = gold;
		c.account.kpoint = kpoint;
		g.EnterGame(0);
		g.UntilLive("UH_Daily");
		return c;
	}

	/// Closes what the lobby opens on entering (daily reward, discount package).
	static void CloseEntryDialogs(GameSession g)
	{
		g.Run("click UH_Daily.Handler_OnCliick_Close");        // closing it takes the day's reward
		g.UntilLive("DH_Item_UB_RET");
		g.Run("click DH_Item_UB_RET.Close", "click DH_DCChance.Handler_OnClick_Close");
	}

	static string SimpleOK() { return GM.core.dlg_SimpleOK.gameObject.activeSelf ? GM.core.dlg_SimpleOK.lb_Msg.text : null; }

	/// The N of "click Type.N.Handler" for the live component the test looks for.
	static int Index<T>(Func<T, bool> which) where T : Component
	{
		List<Component> live = Commands.Live(typeof(T).Name);
		for (int i = 0; i < live.Count; i++)
			if (which((T)live[i])) return i;
		throw new InvalidOperationException("no live " + typeof(T).Name + " as asked");
	}

	static int Item(Func<LI_InvenItem, bool> which)
	{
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
			g.Until(() => weapon.m_equipSlotID == 0, "weapon off");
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
			InvenItem spare = c.inventory.First(i => i.m_isEquipItem && i.m_equipSlotID == 0 && i.m_grade == 1);
			long gold = c.gold;
			g.Run("click LI_InvenItem." + Item(x => x.netItemInfo.m_id == spare.m_id) + ".Handler_OnToggle", "click UH_Inven.Handler_OnClick_Sell",
				"click DH_Item_Trade_Single.Handler_OnClick_Yes");
			g.Until(() => c.FindItem(spare.m_id) == null, "spare sold");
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
			g.Run("click UH_Daily.Handler_OnClick_Get_Reward");
			g.Until(() => c.dailyDay == 1, "day 1 taken");
			Assert.Equal(gold + 1000, c.gold);                // day 1: gold (DailyEvent.csv)
			g.UntilLive("DH_Item_UB_RET");
			g.Run("click DH_Item_UB_RET.Close", "click DH_DCChance.Handler_OnClick_Close");
			// the shop's first list: the bag expansion for 100 K-points
			g.Run("click SH_Lobby.Handler_OnClick_Shop");
			g.UntilScreen("Bag Expansion");
			int k = c.account.kpoint;
			g.Run("click LI_ShopItem." + Index<LI_ShopItem>(x => x._mercItem != null && x._mercItem.tableIndex == 4) + ".Toggle",
				"click UH_Shop.Handler_OnClick_Buy", "click DH_Item_Trade_Single.Handler_OnClick_Yes");
			g.Until(() => c.account.kpoint == k - 100, "bought with K-points");
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click UH_Shop.Handler_OnClick_Close");
			// a coupon: none typed, then a good one, then the same again
			g.Run("click SH_Lobby.Handler_OnClick_Coupon", "click DH_Coupon.Handler_On_Button_Check");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.Notice_Coupon_Number_None), SimpleOK());
			gold = c.gold;
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "type DH_Coupon.ip_Sereal WELCOME2015", "click DH_Coupon.Handler_On_Button_Check");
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

	[Fact]
	public void Craft_LevelTooLow_QuestListAndQuickStart()
	{
		using (GameSession g = new GameSession(servers))
		{
			ToLobby(g);
			CloseEntryDialogs(g);
			g.Run("click SH_Lobby.Handler_OnClick_Make", "wait 5", "click TG_InvenSort.0.Handler_OnToggle", "wait 5",
				"click LI_Make_Item.0.Toggle", "click UH_Make.Handler_OnClick_Make");
			g.Until(() => SimpleOK() != null, "craft refused");
			Assert.Equal(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughLevel), SimpleOK());      // the recipe asks level 3
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click UH_Make.Handler_OnClick_Close", "click SH_Lobby.Handler_OnClick_Quest");
			g.UntilScreen("First Steps");
			Assert.True(Commands.Live("LIH_QT_Normal").Count >= 2);
			g.Run("click LIH_QT_Normal.0.Handler_OnToggle_Select", "click UH_Quest.Handler_OnClick_Quick_Start");
			g.UntilLive("DH_Go_Shop_Msg");
		}
	}

	[Fact]
	public void Chat_Channel_ToRecentLine_AndSoloStart()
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
			g.Run("click DH_AutoQuestion.Handler_OnClick_Start");
			g.UntilLog("GameStart_Ack");
			Assert.Contains("Result : 0", g.Log);
		}
	}
}
