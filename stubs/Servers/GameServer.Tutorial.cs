// Stand-in for the game's servers (not rebuilt): the game server's tutorial requests. The tutorial's steps
// that the server grants (SH_Tutorial's InGame, Skill, Shop and Inventory parts, which the client does not
// mark cleared itself) are granted once and marked cleared here: the tutorial battle (TutorialGameStart_Req,
// on the first normal map, through the same battle start as GameStart_Req), a free talent
// (TutorialSkillOptionJoin_Req), the free Starter Package from the shop, opened at once
// (TutorialUseItem_Req), and a free enchant that always succeeds (TutorialBuildUp_Req). A step already
// cleared answers the tutorial's error.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		partial void RegisterTutorial()
		{
			stub.TutorialGameStart_Req = OnTutorialGameStart;
			stub.TutorialSkillOptionJoin_Req = OnTutorialSkillOptionJoin;
			stub.TutorialUseItem_Req = OnTutorialUseItem;
			stub.TutorialBuildUp_Req = OnTutorialBuildUp;
		}

		// Marks a tutorial part cleared; false if it was already.
		static bool ClearTutorial(Character c, ED.TutorialType_New part)
		{
			if (c.clearTutorials.Contains((int)part))
				return false;
			c.clearTutorials.Add((int)part);
			return true;
		}

		// The tutorial battle's map: the first normal map whose trigger bundle ends with a boss (the battle's last
		// cards send the player on to "the boss at the end"), else the first normal map (1 without the Map table).
		static ushort TutorialMap()
		{
			int first = 0, boss = 0;
			for (int i = 1; i < 1000; i++)	// the dungeons' map indexes (PVP, free and epic maps are numbered above)
			{
				Map m = MapMgr.GetMapByMapIndex(i);
				if (m == null || m.mapType != ED.DungeonType.Normal || m.difficultType != ED.DifficultType.Normal)
					continue;
				if (first == 0)
					first = i;
				if (boss == 0 && HasBoss(m))
					boss = i;
			}
			return (ushort)(boss != 0 ? boss : first != 0 ? first : 1);
		}

		// The map's trigger bundle (data/DP/Trigger/trg_<resource>.dp) spawns a boss.
		static bool HasBoss(Map m)
		{
			string root = Program.FindRoot();
			if (root == null || string.IsNullOrEmpty(m.resource))
				return false;
			string file = System.IO.Path.Combine(root, "data", "DP", "Trigger", "trg_" + m.resource + ".dp");
			return System.IO.File.Exists(file) && System.IO.File.ReadAllText(file).Contains("isBoss=true");
		}

		bool OnTutorialGameStart(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null)
				return true;
			ushort map = TutorialMap();
			byte type = (byte)ED.DungeonType.Normal;
			if (me.party != null || me.character.clearTutorials.Contains((int)ED.TutorialType_New.InGame))
			{
				Log("TutorialGameStart_Req '" + me.character.nickName + "' -> error (in a party or already played)");
				proxy.TutorialGameStart_Error(remote, Reliable);
				return true;
			}
			if (dedi == null)
			{
				GameStartError(remote, BattleError.DediServerNot, type, map);
				return true;
			}
			ClearTutorial(me.character, ED.TutorialType_New.InGame);
			me.character.lastPlayMap = map;
			Log("TutorialGameStart_Req '" + me.character.nickName + "' -> map " + map);
			StartBattle(new List<Session> { me }, map, type, false, null);	// GameServer.Lobby.Social.cs
			return true;
		}

		// A free talent on the chosen active skill (no TP).
		bool OnTutorialSkillOptionJoin(HostID remote, RmiContext ctx, byte slot, byte type)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
				return true;
			if (c.clearTutorials.Contains((int)ED.TutorialType_New.Skill))
			{
				proxy.TutorialSkillOption_Error(remote, Reliable);
				return true;
			}
			SkillSlotInfo s = FindSkill(c, type, slot);
			SkillOptionError result = TalentCheck(c, s);	// GameServer.Lobby.Skills.cs
			int talent = 0;
			if (result == SkillOptionError.Non)
			{
				if (s.m_skillOptions.Count >= MaxTalentSlots)
					result = SkillOptionError.Full_SkillOption_Count;
				else if ((talent = DrawTalent(s)) == 0)
					result = SkillOptionError.Not_SkillOption;
				else
				{
					s.m_skillOptions.Add(talent);
					ClearTutorial(c, ED.TutorialType_New.Skill);
				}
			}
			Log("TutorialSkillOptionJoin_Req type " + type + " slot " + slot + " -> " + result + " " + talent);
			proxy.SkillOptionJoin_Ack(remote, Reliable, (byte)result, type, slot, talent, c.tp);
			return true;
		}

		// The shop's merchandise for free; a loot box (the Starter Package) is opened at once and gives a
		// weapon of the character's class, the piece the tutorial's inventory part equips and enchants.
		bool OnTutorialUseItem(HostID remote, RmiContext ctx, int shopID)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
				return true;
			Merchandise m = ShopMgr.GetMerchandise(shopID);
			Item it = m != null ? ItemMgr.GetItem(m.refID) : null;
			Item piece = it != null && IsLootBox(it) ? ClassWeapon(c) : it;
			if (c.clearTutorials.Contains((int)ED.TutorialType_New.Shop) || piece == null || !CanTake(c, piece.tableIndex, 1))
			{
				Log("TutorialUseItem_Req shop " + shopID + " -> error");
				proxy.TutorialUseItem_Error(remote, Reliable);
				return true;
			}
			ClearTutorial(c, ED.TutorialType_New.Shop);
			List_InvenItem got = new List_InvenItem();
			got.AddRange(GiveItem(c, piece.tableIndex, 1));
			Dictionary<int, int> noti = new Dictionary<int, int>();
			noti[piece.tableIndex] = 1;
			InvenItem box = NewItem(m.refID, 1);	// bought and opened: none left
			box.m_count = 0;
			Log("TutorialUseItem_Req shop " + shopID + " -> item " + piece.tableIndex);
			proxy.LootBoxItem_Ack(remote, Reliable, (byte)LootBoxItemError.None, got, noti, box, c.gold, c.account.kpoint, c.tp, c.sp);
			return true;
		}

		static Item ClassWeapon(Character c)
		{
			foreach (Item e in ItemsOf(ED.ItemType.Weapon))
			{
				Item_Equip eq = e as Item_Equip;
				if (eq != null && (eq.equipClass == (ED.PlayerClass)c.job || eq.equipClass == ED.PlayerClass.All))
					return e;
			}
			return null;
		}

		// One enchant step for free, without stone or gold, always succeeding.
		bool OnTutorialBuildUp(HostID remote, RmiContext ctx, int itemID)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
				return true;
			InvenItem i = c.FindItem(itemID);
			if (i == null || !i.m_isEquipItem || i.m_buildupCount >= MaxBuildUp || c.clearTutorials.Contains((int)ED.TutorialType_New.Inventory))
			{
				Log("TutorialBuildUp_Req item " + itemID + " -> error");
				proxy.ItemBuildUp_Ack(remote, Reliable, 0xFF, c.gold, c.account.kpoint, i ?? new InvenItem(), new InvenItem());
				return true;
			}
			i.m_buildupCount++;
			ClearTutorial(c, ED.TutorialType_New.Inventory);
			QuestEvent(c, QuestKind_Upgrade, i.m_buildupCount, 1);
			Log("TutorialBuildUp_Req item " + itemID + " -> +" + i.m_buildupCount);
			proxy.ItemBuildUp_Ack(remote, Reliable, (byte)BuildUpError.Non, c.gold, c.account.kpoint, i, new InvenItem());
			return true;
		}
	}
}
