// Stand-in for the game's servers (not rebuilt): the game server's lobby requests (SH_Lobby and its
// dialogs). This file registers every lobby handler and answers SH_Lobby.Start's twelve requests, the
// story quests, mail, the daily reward, the review gift and the game events; the items, shop and craft
// are in GameServer.Lobby.Items.cs, the skills in GameServer.Lobby.Skills.cs, chat, channels, parties,
// battle starts and PVP in GameServer.Lobby.Social.cs. Game facts (items, shop, recipes, quests, daily
// rewards, skills, costs) come from the project's own registries, filled from the game's tables.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		partial void RegisterLobby()
		{
			LoadLobbyTables();

			// SH_Lobby.Start
			stub.CharInfo_Req = OnCharInfo;
			stub.InvenItem_Req = OnInvenItem;
			stub.StorageItem_Req = OnStorageItem;
			stub.GetComplateQuest_Req = OnGetComplateQuest;
			stub.MyPartyInfo_Req = OnMyPartyInfo;
			stub.ClearList_Req = OnClearList;
			stub.CanPlayFreeEpicGame_Req = OnCanPlayFreeEpicGame;
			stub.ClearTutorialList_Req = OnClearTutorialList;
			stub.ShowDCPackage_Req = OnShowDCPackage;
			stub.GetDailyEventInfo_Req = OnGetDailyEventInfo;
			stub.PostAlarm_Req = OnPostAlarm;
			stub.GetEventDataList_Req = OnGetEventDataList;

			// quests, mail, daily reward, review gift
			stub.MainQuestList_Req = OnMainQuestList;
			stub.MainQuestComplate_Req = OnMainQuestComplate;
			stub.MyPostList_Req = OnMyPostList;
			stub.PostTake_Req = OnPostTake;
			stub.PostDel_Req = OnPostDel;
			stub.DailyEventBenefit_Req = OnDailyEventBenefit;
			stub.CanTakeStarGift_Req = OnCanTakeStarGift;
			stub.GiveTakeStarGift_Req = OnGiveTakeStarGift;
			stub.TutorialClear_Req = OnTutorialClear;
			stub.ClearEvent_Req = OnClearEvent;

			RegisterLobbyItems();
			RegisterLobbySkills();
			RegisterLobbySocial();
			AddReturningPlayers();
		}

		// Players the server already holds when it starts, as a live server's database does: accounts
		// "veteran1".."veteran9" (password pw1234), each with one character "Veteran1".. (the classes in
		// turn) at level 10, past the tutorial, with gold, K-points, the talent points of its play, a 60-slot bag,
		// the starting set (given once, as to any new character) and ten of each material its class's recipes
		// need: the lobby as a returning player sees it.
		public const int ReturningPlayers = 9;

		void AddReturningPlayers()
		{
			ED.PlayerClass[] jobs = { ED.PlayerClass.Templar, ED.PlayerClass.NatureForce, ED.PlayerClass.ForceHunter };
			long exp = Tables.FirstExp(10);
			for (int n = 1; n <= ReturningPlayers; n++)
			{
				Account a = new Account();
				a.loginID = "veteran" + n;
				a.password = "pw1234";
				a.kind = AccountKind.IDPassword;
				a.kpoint = 3000;
				state.accounts[a.loginID] = a;
				Character c = NewCharacter(a, 0, "Veteran" + n, (byte)jobs[(n - 1) % jobs.Length]);
				a.slots[0] = c;
				c.exp = exp;
				c.gold = 200000;
				c.sp = 5;
				c.tp = (int)(exp / (10 * 10));		// as if its exp came from waves on maps of level 10 (DediServer.OnWaveEnd: 10 exp a map level and 1 TP a wave)
				c.inventoryCount = 60;				// bag expansions bought
				foreach (ED.TutorialType_New t in Enum.GetValues(typeof(ED.TutorialType_New)))
					c.clearTutorials.Add((int)t);
				HashSet<int> materials = new HashSet<int>();	// materials enough for a recipe of its class
				foreach (Recipe r in MakeMgr.GetRecipeListFromCharacterClass((ED.PlayerClass)c.job) ?? new List<Recipe>())
					foreach (KeyValuePair<int, short> need in r.needItems)
						if (materials.Add(need.Key) && ItemMgr.GetItem(need.Key) != null)
							GiveItem(c, need.Key, 10);
			}
		}

		// The tables the lobby needs beside those Tables.Load reads (shop, recipes, quests, costs, ...).
		static void LoadLobbyTables()
		{
			LoadTable("Talent", (ref System.IO.Stream s) => CsvParser.ParserTalentTable(ref s));
			LoadTable("Option", (ref System.IO.Stream s) => CsvParser.ParserOptionTable(ref s));
			LoadTable("kpoint", (ref System.IO.Stream s) => CsvParser.ParserNeedKTable(ref s));
			LoadTable("shop", (ref System.IO.Stream s) => CsvParser.ParserShopTable(ref s));
			LoadTable("make", (ref System.IO.Stream s) => CsvParser.ParseRecipeTable(ref s));
			LoadTable("newquest", (ref System.IO.Stream s) => CsvParser.ParserStoryQuestTable(ref s));
			LoadTable("DailyEvent", (ref System.IO.Stream s) => CsvParser.ParserDailyRewardTable(ref s));
			LoadTable("BuildUpMaterialItem", (ref System.IO.Stream s) => CsvParser.ParserEnchantRefTable(ref s));
		}

		static void LoadTable(string name, Tables.Parser parser)
		{
			if (!Tables.Loaded.Contains(name) && Tables.Parse(name, parser))
				Console.WriteLine("[Tables] lobby: " + name);
		}

		partial void OnNewCharacter(Character c)
		{
			GiveStarter(c);
		}

		//================================================ helpers

		// The level of a character from its exp (the project's Exp table); 1 without the table.
		public static int LevelOf(Character c)
		{
			return Tables.Level(c.exp);
		}

		// A character the lobby reply is for: the selected one, with its starter set given.
		Character LobbyCharacter(HostID remote)
		{
			Character c = CharacterOf(remote);
			if (c != null && !c.starterGiven)
				GiveStarter(c);
			return c;
		}

		//================================================ SH_Lobby.Start

		bool OnCharInfo(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.CharInfo_Ack(remote, Reliable, 1, new CharaterInfo(string.Empty, 0, 0, 0));
				return true;
			}
			proxy.CharInfo_Ack(remote, Reliable, 0, CharacterInfo(c));
			return true;
		}

		bool OnInvenItem(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem list = new List_InvenItem();
			if (c != null)
				list.AddRange(c.inventory);
			proxy.InvenItem_Ack(remote, Reliable, (byte)(c != null ? 0 : 1), list);
			return true;
		}

		bool OnStorageItem(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem list = new List_InvenItem();
			if (c != null)
				list.AddRange(c.account.stash);
			proxy.StorageItem_Ack(remote, Reliable, (byte)(c != null ? 0 : 1), list);
			return true;
		}

		bool OnGetComplateQuest(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			List_Int ids = new List_Int();
			if (c != null)
			{
				RefreshQuests(c, null);
				foreach (MainQuestInfo q in c.mainQuests)
					if (q.m_state == (byte)NetCommon.QuestState.Clear)
						ids.Add(q.m_id);
			}
			proxy.GetComplateQuest_Ack(remote, Reliable, ids);
			return true;
		}

		bool OnClearList(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			List_Int ids = new List_Int();
			if (c != null)
				ids.AddRange(c.clearEvents);
			proxy.ClearList_Ack(remote, Reliable, ids);
			return true;
		}

		bool OnClearEvent(HostID remote, RmiContext ctx, int eventID, int eventValue)
		{
			Character c = LobbyCharacter(remote);
			if (c != null && !c.clearEvents.Contains(eventID))
				c.clearEvents.Add(eventID);
			return true;
		}

		bool OnClearTutorialList(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			List_Int ids = new List_Int();
			if (c != null)
				ids.AddRange(c.clearTutorials);
			proxy.ClearTutorialList_Ack(remote, Reliable, ids);
			return true;
		}

		bool OnTutorialClear(HostID remote, RmiContext ctx, int tutorialID)
		{
			Character c = LobbyCharacter(remote);
			if (c != null && !c.clearTutorials.Contains(tutorialID))
				c.clearTutorials.Add(tutorialID);
			return true;
		}

		// One free epic dungeon a day.
		bool OnCanPlayFreeEpicGame(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			proxy.CanPlayFreeEpicGame_Ack(remote, Reliable, c != null && c.freeEpicUsed.Date != DateTime.Today);
			return true;
		}

		// The discount package offered on entering the lobby: the first discounted shop item, 0 if none.
		bool OnShowDCPackage(HostID remote, RmiContext ctx)
		{
			LobbyCharacter(remote);
			int shopID = 0;
			foreach (List<Merchandise> list in ShopMgr.merchandiseList.Values)
			{
				foreach (Merchandise m in list)
				{
					if (m.discount > 0 && !m.isHidden)
					{
						shopID = m.tableIndex;
						break;
					}
				}
				if (shopID != 0)
					break;
			}
			proxy.ShowDCPackage_Ack(remote, Reliable, shopID);
			return true;
		}

		// The daily reward: one a day, the day number counts up through the DailyEvent table.
		int NextDailyDay(Character c)
		{
			int day = c.dailyDay + 1;
			if (ItemMgr.GetDailyReward(day) == null)
				day = 1;
			return day;
		}

		bool OnGetDailyEventInfo(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.GetDailyEventInfo_Ack(remote, Reliable, false, 0);
				return true;
			}
			bool have = c.dailyTaken.Date != DateTime.Today && ItemMgr.GetDailyReward(NextDailyDay(c)) != null;
			proxy.GetDailyEventInfo_Ack(remote, Reliable, have, (byte)(have ? NextDailyDay(c) : c.dailyDay));
			return true;
		}

		bool OnDailyEventBenefit(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.DailyEventBenefit_Ack(remote, Reliable, (byte)DailyEventBenefitError.Error, 0, 0, 0, new InvenItem());
				return true;
			}
			int day = NextDailyDay(c);
			Daily_Reward reward = ItemMgr.GetDailyReward(day);
			if (c.dailyTaken.Date == DateTime.Today || reward == null)
			{
				proxy.DailyEventBenefit_Ack(remote, Reliable, (byte)DailyEventBenefitError.NotBenefitDay, (byte)c.dailyDay, 0, 0, new InvenItem());
				return true;
			}
			InvenItem item = new InvenItem();
			switch ((DailyEventBenefitType)reward.rewardType)
			{
			case DailyEventBenefitType.GameMoney: c.gold += reward.rewardValue; break;
			case DailyEventBenefitType.Cash: c.account.kpoint += reward.rewardValue; break;
			case DailyEventBenefitType.TP: c.tp += reward.rewardValue; break;
			case DailyEventBenefitType.BoxItem:
				if (ItemMgr.GetItem(reward.rewardValue) == null || !CanTake(c, reward.rewardValue, 1))
				{
					proxy.DailyEventBenefit_Ack(remote, Reliable, (byte)DailyEventBenefitError.Error, (byte)day, reward.rewardType, reward.rewardValue, item);
					return true;
				}
				item = GiveItem(c, reward.rewardValue, 1)[0];
				break;
			}
			c.dailyDay = day;
			c.dailyTaken = DateTime.Now;
			Log("DailyEventBenefit_Req '" + c.nickName + "' day " + day + " -> type " + reward.rewardType + " value " + reward.rewardValue);
			proxy.DailyEventBenefit_Ack(remote, Reliable, (byte)DailyEventBenefitError.None, (byte)day, reward.rewardType, reward.rewardValue, item);
			return true;
		}

		bool OnGetEventDataList(HostID remote, RmiContext ctx)
		{
			LobbyCharacter(remote);
			proxy.GetEventDataList_Ack(remote, Reliable, new Dictionary<byte, short>(state.gameEvents));
			return true;
		}

		//================================================ review gift (level 5 and 10)

		bool OnCanTakeStarGift(HostID remote, RmiContext ctx)
		{
			// the flag says whether the gift was already dealt with: SH_Lobby.Task_CanTakeStarGift asks the
			// review question when it is false
			Character c = LobbyCharacter(remote);
			proxy.CanTakeStarGift_Ack(remote, Reliable, c == null || c.starGiftTaken);
			return true;
		}

		bool OnGiveTakeStarGift(HostID remote, RmiContext ctx, bool isTake)
		{
			Character c = LobbyCharacter(remote);
			if (c == null || c.starGiftTaken)
			{
				proxy.GiveTakeStarGift_Ack(remote, Reliable, false, c != null ? c.account.kpoint : 0);
				return true;
			}
			c.starGiftTaken = true;		// asked once, taken or declined
			if (isTake)
				c.account.kpoint += state.starGiftCash;
			proxy.GiveTakeStarGift_Ack(remote, Reliable, isTake, c.account.kpoint);
			return true;
		}

		//================================================ mail

		static MailInfo MailInfoOf(Mail m)
		{
			MailInfo info = new MailInfo();
			info.m_id = m.mailID;
			info.m_type = 0;
			info.m_sender = m.from ?? string.Empty;
			info.m_message = m.text ?? string.Empty;
			info.m_recvdate = m.sendTime;
			info.m_gamemoney = (int)m.gold;
			info.m_cash = m.kpoint;
			TimeSpan left = DateTime.FromBinary(m.sendTime).AddDays(30) - DateTime.Now;
			info.m_remainHours = Math.Max(0, (int)left.TotalHours);
			info.m_item = m.item ?? new InvenItem();
			return info;
		}

		public void SendMail(Character c, string from, string text, long gold, int kpoint, InvenItem item)
		{
			Mail m = new Mail();
			m.mailID = state.NewMailID();
			m.from = from;
			m.title = text;
			m.text = text;
			m.sendTime = DateTime.Now.ToBinary();
			m.gold = gold;
			m.kpoint = kpoint;
			m.item = item;
			c.mail.Add(m);
		}

		bool OnMyPostList(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			List_MailInfo list = new List_MailInfo();
			if (c == null)
			{
				proxy.MyPostList_Ack(remote, Reliable, (byte)PostError.NotUser, list);
				return true;
			}
			foreach (Mail m in c.mail)
			{
				m.read = true;
				list.Add(MailInfoOf(m));
			}
			proxy.MyPostList_Ack(remote, Reliable, (byte)PostError.None, list);
			return true;
		}

		bool OnPostAlarm(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			int unread = 0;
			string sender = string.Empty;
			if (c != null)
				foreach (Mail m in c.mail)
					if (!m.read)
					{
						unread++;
						sender = m.from ?? string.Empty;
					}
			proxy.PostAlarm(remote, Reliable, (byte)Math.Min(unread, 255), sender);
			return true;
		}

		Mail FindMail(Character c, int id)
		{
			foreach (Mail m in c.mail)
				if (m.mailID == id)
					return m;
			return null;
		}

		bool OnPostTake(HostID remote, RmiContext ctx, int id)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem items = new List_InvenItem();
			Dictionary<int, int> noti = new Dictionary<int, int>();
			Mail m = c != null ? FindMail(c, id) : null;
			if (m == null)
			{
				proxy.PostTake_Ack(remote, Reliable, (byte)(c == null ? PostError.NotUser : PostError.NotItem), id,
					c != null ? c.gold : 0, c != null ? c.account.kpoint : 0, items, noti);
				return true;
			}
			if (m.item != null && m.item.m_itemRefID != 0)
			{
				if (!CanTake(c, m.item.m_itemRefID, m.item.m_count))
				{
					proxy.PostTake_Ack(remote, Reliable, (byte)PostError.InvenFull, id, c.gold, c.account.kpoint, items, noti);
					return true;
				}
				items.AddRange(PutItem(c, m.item));
				noti[m.item.m_itemRefID] = m.item.m_count;
			}
			c.gold += m.gold;
			c.account.kpoint += m.kpoint;
			c.mail.Remove(m);
			Log("PostTake_Req '" + c.nickName + "' mail " + id + " -> gold " + m.gold + ", " + items.Count + " item(s)");
			proxy.PostTake_Ack(remote, Reliable, (byte)PostError.None, id, c.gold, c.account.kpoint, items, noti);
			return true;
		}

		bool OnPostDel(HostID remote, RmiContext ctx, int id)
		{
			Character c = LobbyCharacter(remote);
			Mail m = c != null ? FindMail(c, id) : null;
			if (m == null)
			{
				proxy.PostDel_Ack(remote, Reliable, (byte)(c == null ? PostError.NotUser : PostError.NotItem), id);
				return true;
			}
			c.mail.Remove(m);
			proxy.PostDel_Ack(remote, Reliable, (byte)PostError.None, id);
			return true;
		}

		//================================================ story quests

		// Quest kinds of the newquest table's "type" column that the lobby advances.
		public const int QuestKind_Item = 2, QuestKind_Upgrade = 3, QuestKind_Buy = 4, QuestKind_Make = 5,
			QuestKind_Break = 8, QuestKind_Level = 9;

		// The first quest of a group after the given one (by table index), null when the group is done.
		static StoryQuest NextQuestInGroup(short group, int after)
		{
			StoryQuest best = null;
			foreach (StoryQuest q in QuestMgr.storyContainer.Values)
				if (q.questGroup == group && q.tableIndex > after && (best == null || q.tableIndex < best.tableIndex))
					best = q;
			return best;
		}

		// Starts the first quest of each group not running yet.
		void StartQuests(Character c)
		{
			HashSet<short> groups = new HashSet<short>();
			foreach (StoryQuest q in QuestMgr.storyContainer.Values)
				groups.Add(q.questGroup);
			foreach (short g in groups)
			{
				bool running = false;
				foreach (MainQuestInfo mq in c.mainQuests)
				{
					StoryQuest q = QuestMgr.GetStoryQuest(mq.m_id);
					if (q != null && q.questGroup == g)
						running = true;
				}
				if (running)
					continue;
				int last = 0;
				foreach (int done in c.doneQuests)
				{
					StoryQuest q = QuestMgr.GetStoryQuest(done);
					if (q != null && q.questGroup == g && done > last)
						last = done;
				}
				StoryQuest next = NextQuestInGroup(g, last);
				if (next != null)
					c.mainQuests.Add(new MainQuestInfo { m_id = next.tableIndex, m_state = (byte)NetCommon.QuestState.Activate, m_value = 0 });
			}
		}

		// Quests measured from the state (items held, level) are re-read; newly cleared ones are told to the
		// player (ComplateQuestAlarm) when a session is given.
		void RefreshQuests(Character c, Session s)
		{
			foreach (MainQuestInfo mq in c.mainQuests)
			{
				StoryQuest q = QuestMgr.GetStoryQuest(mq.m_id);
				if (q == null || mq.m_state != (byte)NetCommon.QuestState.Activate)
					continue;
				if (q.questType == QuestKind_Item)
					mq.m_value = HaveCount(c, q.clearCondition);
				else if (q.questType == QuestKind_Level)
					mq.m_value = LevelOf(c);
				CheckQuestClear(c, s, mq, q);
			}
		}

		void CheckQuestClear(Character c, Session s, MainQuestInfo mq, StoryQuest q)
		{
			if (mq.m_state == (byte)NetCommon.QuestState.Activate && mq.m_value >= Math.Max(1, q.clearCount))
			{
				mq.m_state = (byte)NetCommon.QuestState.Clear;
				if (s != null)
					proxy.ComplateQuestAlarm(s.host, Reliable, mq.m_id);
			}
		}

		// Something happened that a quest counts (buy, make, upgrade, break): key is the quest's condition
		// (shop id, recipe id, enchant step, item grade).
		void QuestEvent(Character c, int kind, int key, int amount)
		{
			Session s = c.account.session;
			foreach (MainQuestInfo mq in c.mainQuests)
			{
				StoryQuest q = QuestMgr.GetStoryQuest(mq.m_id);
				if (q == null || q.questType != kind || mq.m_state != (byte)NetCommon.QuestState.Activate)
					continue;
				if (kind == QuestKind_Upgrade)
				{
					if (key >= q.clearCondition)
						mq.m_value += amount;
				}
				else if (q.clearCondition == 0 || q.clearCondition == key)
					mq.m_value += amount;
				CheckQuestClear(c, s, mq, q);
			}
			RefreshQuests(c, s);
		}

		List_MainQuestInfo QuestList(Character c)
		{
			List_MainQuestInfo list = new List_MainQuestInfo();
			list.AddRange(c.mainQuests);
			return list;
		}

		bool OnMainQuestList(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.MainQuestList_Ack(remote, Reliable, new List_MainQuestInfo());
				return true;
			}
			StartQuests(c);
			RefreshQuests(c, null);
			proxy.MainQuestList_Ack(remote, Reliable, QuestList(c));
			return true;
		}

		bool OnMainQuestComplate(HostID remote, RmiContext ctx, int groupID, int questID)
		{
			Character c = LobbyCharacter(remote);
			List_InvenItem items = new List_InvenItem();
			Dictionary<int, int> noti = new Dictionary<int, int>();
			if (c == null)
			{
				proxy.MainQuestComplate_Ack(remote, Reliable, (byte)MainQuestError.NotActiveQuest, questID, new CharaterInfo(string.Empty, 0, 0, 0), items, new List_MainQuestInfo(), noti);
				return true;
			}
			RefreshQuests(c, null);
			MainQuestInfo mq = c.mainQuests.Find(x => x.m_id == questID);
			StoryQuest q = QuestMgr.GetStoryQuest(questID);
			MainQuestError result = MainQuestError.None;
			if (mq == null || q == null)
				result = MainQuestError.NotActiveQuest;
			else if (mq.m_state != (byte)NetCommon.QuestState.Clear)
				result = MainQuestError.NotClearQuest;
			else
			{
				int rewardRef = QuestRewardItem(c, q);
				int rewardCount = Math.Max(1, (int)q.reward_ItemCount);
				if (rewardRef != 0 && !CanTake(c, rewardRef, rewardCount))
					result = MainQuestError.NotInven;
				else
				{
					if (rewardRef != 0)
					{
						List<InvenItem> got = GiveItem(c, rewardRef, rewardCount);
						foreach (InvenItem it in got)
						{
							if (q.reward_ItemGrade > 0) it.m_grade = q.reward_ItemGrade;
							if (q.reward_ItemLevel > 0) { it.m_ItemLevel = q.reward_ItemLevel; it.m_equipLevel = q.reward_ItemLevel; }
							if (q.reward_ItemSocket > 0) it.m_socketCount = q.reward_ItemSocket;
							if (q.reward_ItemBuildUp > 0) it.m_buildupCount = q.reward_ItemBuildUp;
						}
						items.AddRange(got);
						noti[rewardRef] = rewardCount;
					}
					c.gold += q.reward_Gold;
					c.account.kpoint += q.reward_Cash;
					c.tp += q.reward_TP;
					c.exp += q.reward_Exp;
					c.mainQuests.Remove(mq);
					c.doneQuests.Add(questID);
					StartQuests(c);
					RefreshQuests(c, null);
				}
			}
			Log("MainQuestComplate_Req '" + c.nickName + "' quest " + questID + " -> " + result);
			proxy.MainQuestComplate_Ack(remote, Reliable, (byte)result, questID, CharacterInfo(c), items, QuestList(c), noti);
			return true;
		}

		// The item a quest rewards: a plain item id, or the piece of the character's class in a look group.
		static int QuestRewardItem(Character c, StoryQuest q)
		{
			if (q.reward_NormalItemID != 0 && ItemMgr.GetItem(q.reward_NormalItemID) != null)
				return q.reward_NormalItemID;
			if (q.reward_LookGroup != 0 && q.reward_ItemType != 0)
			{
				Item_Equip it = ItemMgr.GetItem((ED.PlayerClass)c.job, q.reward_LookGroup, (ED.ItemType)q.reward_ItemType);
				if (it != null)
					return it.tableIndex;
			}
			return 0;
		}
	}
}
