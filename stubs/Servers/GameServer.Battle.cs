// Stand-in for the game's servers (not rebuilt): the game server's part of a battle's end. After the
// dedicated server's GameEnd_Req each player has the dice's first points (InitItemCube_Req: one of the
// faces LH_BT_Dice knows, 750..7500); RollCube_Req rolls again for K-points and adds 500..2500 (at most 3
// rolls); TakeCubeItem_Req gives the item of the points' grade (LH_BT_Dice's thresholds) from the map's
// reward list (Map table's getitem) and answers GameEnd_Ack with the battle's gathered gold, exp and TP.
// BattlePause_Req (the app paused while entering) takes the player out of the battle and is acked; in PVP
// the others hear PvPMemberLeave_Noti and play on without it.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		// K-points a dice reroll costs, and how many rerolls a battle allows.
		public const int RollCubeCost = 10;
		public const int MaxRollCount = 3;
		// The dice's faces: the first throw's points, and what a reroll adds (LH_BT_Dice's animations).
		public static readonly int[] FirstThrow = { 750, 1500, 3000, 4500, 6000, 7500 };
		public static readonly int[] Reroll = { 500, 750, 1000, 1500, 2000, 2500 };

		// The grade of the points (LH_BT_Dice.CompareCurrentGrade): 0..6.
		public static int CubeGrade(int points)
		{
			int[] from = { 500, 5000, 7000, 8000, 9000, 12000 };
			int grade = 0;
			while (grade < from.Length && points >= from[grade])
				grade++;
			return grade;
		}

		void RegisterBattle()
		{
			stub.RollCube_Req = OnRollCube;
			stub.TakeCubeItem_Req = OnTakeCubeItem;
			stub.BattlePause_Req = OnBattlePause;
		}

		bool OnRollCube(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			Reward r = RewardOf(s);
			if (r == null || r.taken)
				return true;
			Account a = s.account;
			PickBattleCubeError result = PickBattleCubeError.Non;
			int rolled = 0;
			if (r.rolls >= MaxRollCount)
				result = PickBattleCubeError.RollCountFinish;
			else if (a.kpoint < RollCubeCost)
				result = PickBattleCubeError.NotCash;
			else
			{
				a.kpoint -= RollCubeCost;
				r.rolls++;
				rolled = Reroll[state.random.Next(Reroll.Length)];
				r.cube += rolled;
			}
			Log("RollCube_Req '" + s.character.nickName + "' -> " + result + ", +" + rolled + " = " + r.cube);
			proxy.RollCube_Ack(remote, Reliable, (byte)result, rolled, a.kpoint);
			return true;
		}

		bool OnTakeCubeItem(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			Reward r = RewardOf(s);
			if (r == null || r.taken)
			{
				proxy.TakeCubeItem_Ack(remote, Reliable, 1, 0);
				return true;
			}
			r.taken = true;
			Character c = s.character;
			List_GenEquipItemInfo equips = new List_GenEquipItemInfo();
			List_GenExtraItemInfo extras = new List_GenExtraItemInfo();

			int refID = 0;
			int grade = CubeGrade(r.cube);
			Map map = Tables.Map(s.battle.mapIndex);
			if (map != null && map.getItemList.Count > 0 && grade > 0)
				refID = map.getItemList[Math.Min(grade, map.getItemList.Count) - 1];
			if (refID != 0)
			{
				InvenItem got = GiveItem(c, refID, 1)[0];	// GameServer.Lobby.Items.cs
				if (IsEquipment(ItemMgr.GetItem(refID)))
				{
					GenEquipItemInfo e = new GenEquipItemInfo();
					e.m_refid = refID;
					e.m_grade = got.m_grade;
					equips.Add(e);
				}
				else
				{
					GenExtraItemInfo x = new GenExtraItemInfo();
					x.m_id = got.m_id;
					x.m_refid = refID;
					x.m_count = 1;
					extras.Add(x);
				}
			}
			Log("TakeCubeItem_Req '" + c.nickName + "' dice " + r.cube + " (grade " + grade + ") -> item " + refID + "; +" + r.gold + " gold, +" + r.exp + " exp");
			proxy.TakeCubeItem_Ack(remote, Reliable, 0, refID);
			proxy.GameEnd_Ack(remote, Reliable, r.gold, r.exp, (short)r.tp, equips, extras);
			return true;
		}

		// The app went to the background while entering a battle: the player is taken out of it (the others are told).
		bool OnBattlePause(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			if (s != null && s.battle != null && !s.battle.ended)
			{
				Battle b = s.battle;
				string name = s.character != null ? s.character.nickName : s.account.loginID;
				Log("BattlePause_Req '" + name + "': out of battle " + b.battleID);
				dedi.Leave(s, true);
				if (b.battleType == (byte)ED.DungeonType.PVP)
					foreach (Session p in b.players)
						if (p.host != HostID.HostID_None)
							proxy.PvPMemberLeave_Noti(p.host, Reliable, name);	// the rivals drop it from the match's list
			}
			proxy.BattlePause_Ack(remote, Reliable);
			return true;
		}

		static Reward RewardOf(Session s)
		{
			if (s == null || s.battle == null || s.character == null || !s.battle.ended)
				return null;
			Reward r;
			return s.battle.rewards.TryGetValue(s, out r) ? r : null;
		}
	}

	public partial class Reward
	{
		public int rolls;						// dice rerolls used
	}
}
