// Stand-in for the game's servers (not rebuilt): the game server's part of a battle's end. After the
// dedicated server's GameEnd_Req each player has a dice value (InitItemCube_Req); RollCube_Req rolls again
// for K-points, TakeCubeItem_Req gives the item the dice points at in the map's reward list (Map table's
// getitem) and answers GameEnd_Ack with the battle's gathered gold, exp and TP. BattlePause_Req is acked.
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
			if (r.rolls >= MaxRollCount)
				result = PickBattleCubeError.RollCountFinish;
			else if (a.kpoint < RollCubeCost)
				result = PickBattleCubeError.NotCash;
			else
			{
				a.kpoint -= RollCubeCost;
				r.rolls++;
				r.cube = state.random.Next(1, 7);
			}
			Log("RollCube_Req '" + s.character.nickName + "' -> " + result + ", " + r.cube);
			proxy.RollCube_Ack(remote, Reliable, (byte)result, r.cube, a.kpoint);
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
			Map map = Tables.Map(s.battle.mapIndex);
			if (map != null && map.getItemList.Count > 0 && r.cube > 0)
				refID = map.getItemList[(r.cube - 1) % map.getItemList.Count];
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
			Log("TakeCubeItem_Req '" + c.nickName + "' dice " + r.cube + " -> item " + refID + "; +" + r.gold + " gold, +" + r.exp + " exp");
			proxy.TakeCubeItem_Ack(remote, Reliable, 0, refID);
			proxy.GameEnd_Ack(remote, Reliable, r.gold, r.exp, (short)r.tp, equips, extras);
			return true;
		}

		bool OnBattlePause(HostID remote, RmiContext ctx)
		{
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
