// Stand-in for the game's servers (not rebuilt): the dedicated battle server (Dedi) and its P2P relay.
// The game server makes a Battle (CreateBattle) and hands each player a token; each player connects here
// and sends Connection_Req(token). When every player is in, the battle's P2P group is made (the ProudNet
// NetServer relays the group's messages) and PVEGameStart_Req / PVPGameStart_Req names the players by
// their host ids here and the owner (the first player, who hosts monsters and triggers). A free zone already
// open on the map takes a newcomer in: it joins the P2P group and the others hear GameJoin_Noti. Then: resource
// load complete, wave rewards, revive, game end (the game server's dice and GameEnd_Ack), leaving. A player who
// leaves its battle (or whose PVP match ends) has its connection closed, as the client expects of a battle's end.
// PVP: the start positions (team spawn index), the match timer, kills counted per team (UserDie_Noti) up to
// the map's win score, the killed back on their team's spawn after the map's respawn delay (UserRevibe_Noti),
// the PVP items at their spawner, and the end (PVPBattleEnd_Noti) when a team reaches the score or the time
// is up, with the rank score, gold and TP of each side.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class Battle
	{
		public int battleID;
		public ushort mapIndex;
		public byte battleType;					// ED.DungeonType
		public bool autoSkill;
		public readonly List<Session> players = new List<Session>();
		public readonly Dictionary<uint, Session> tokens = new Dictionary<uint, Session>();
		public readonly HashSet<HostID> loaded = new HashSet<HostID>();
		public HostID group = HostID.HostID_None;
		public HostID owner = HostID.HostID_None;
		public bool started;
		public bool allLoaded;					// every player's resources were loaded once
		public bool ended;

		// PVP: team scores, kills and deaths by dedi host id, when the match ends, the items lying at spawners.
		public readonly short[] teamScore = new short[2];
		public readonly Dictionary<int, short> kills = new Dictionary<int, short>();
		public readonly Dictionary<int, short> deaths = new Dictionary<int, short>();
		public DateTime pvpEnd = DateTime.MaxValue;
		public int winScore;
		public readonly Dictionary<int, int> items = new Dictionary<int, int>();
		public readonly Dictionary<HostID, DateTime> revives = new Dictionary<HostID, DateTime>();	// the killed, when each comes back

		public int TeamOf(HostID host)
		{
			for (int i = 0; i < players.Count; ++i)
				if (players[i].dediHost == host)
					return i % 2;
			return -1;
		}

		// Rewards gathered so far, per player (wave rewards; GameEnd_Ack hands the total).
		public readonly Dictionary<Session, Reward> rewards = new Dictionary<Session, Reward>();

		public uint TokenOf(Session s)
		{
			foreach (KeyValuePair<uint, Session> t in tokens)
				if (t.Value == s)
					return t.Key;
			return 0;
		}
	}

	public partial class Reward
	{
		public int exp;
		public int gold;
		public int tp;
		public int cube;						// the dice's points: InitItemCube_Req's first throw plus the rerolls (0 before)
		public bool taken;						// TakeCubeItem_Req answered
	}

	public class DediServer
	{
		public readonly NetServer server = new NetServer();
		readonly Client2Dedi_C2S.Stub m_stub = new Client2Dedi_C2S.Stub();
		readonly Client2Dedi_S2C.Proxy m_proxy = new Client2Dedi_S2C.Proxy();
		readonly ServerState m_state;
		readonly List<Battle> m_battles = new List<Battle>();
		readonly Dictionary<HostID, Session> m_byDediHost = new Dictionary<HostID, Session>();
		int m_nextBattleID = 1;

		public GameServer game;					// set by Program (the GS replies at a battle's end)
		public string address;					// handed to the clients in GameStart_Ack
		public ushort port;

		public DediServer(ServerState state, string address)
		{
			m_state = state;
			this.address = address;
			server.AttachStub(m_stub);
			server.AttachProxy(m_proxy);
			server.ClientLeaveHandler = OnLeave;
			m_stub.Connection_Req = OnConnection;
			m_stub.ResourceLoadComplate_Req = OnResourceLoadComplete;
			m_stub.WaveStart_Req = OnWaveStart;
			m_stub.WaveEnd_Req = OnWaveEnd;
			m_stub.GameEnd_Req = OnGameEnd;
			m_stub.UserRevive_Req = OnUserRevive;
			m_stub.BattleLeave_Req = OnBattleLeave;
			m_stub.UseItem_Req = OnUseItem;
			m_stub.MemoryVerify = (remote, ctx, effectType, level, value) => true;	// anti-cheat report: nothing to check here
			m_stub.KillUser_Req = OnKillUser;
			m_stub.TakePvPItem_Req = OnTakePvPItem;
		}

		public bool Start(int listenPort)
		{
			if (!server.Start(listenPort))
				return false;
			port = (ushort)server.Port;
			return true;
		}

		public void FrameMove()
		{
			server.FrameMove();
			foreach (Battle b in m_battles.ToArray())
			{
				if (!b.ended && b.revives.Count > 0)	// the copy only while someone waits (a frame's work for every battle)
					foreach (KeyValuePair<HostID, DateTime> r in new List<KeyValuePair<HostID, DateTime>>(b.revives))
						if (DateTime.Now >= r.Value && b.revives.Remove(r.Key))	// back on its team's spawn (the start position's index)
							m_proxy.UserRevibe_Noti(Hosts(b), RmiContext.ReliableSend, (int)r.Key, b.TeamOf(r.Key));
				if (b.started && !b.ended && DateTime.Now >= b.pvpEnd)
					EndPVP(b);
			}
		}

		// A battle for these players on that map; each player gets a token for Connection_Req.
		public Battle CreateBattle(List<Session> players, ushort mapIndex, byte battleType, bool autoSkill)
		{
			if (players == null || players.Count == 0)
				return null;
			// a free zone (Public) already open on that map takes the newcomers in (they join on Connection_Req)
			Battle b = battleType == (byte)ED.DungeonType.Public ? m_battles.Find(x => x.battleType == battleType && x.mapIndex == mapIndex && x.started && !x.ended) : null;
			if (b != null)
			{
				AddPlayers(b, players);
				Log("free zone " + b.battleID + " on map " + mapIndex + ": " + players.Count + " player(s) join");
				return b;
			}
			b = new Battle();
			b.battleID = m_nextBattleID++;
			b.mapIndex = mapIndex;
			b.battleType = battleType;
			b.autoSkill = autoSkill;
			AddPlayers(b, players);
			m_battles.Add(b);
			Log("battle " + b.battleID + " on map " + mapIndex + " (type " + battleType + ") for " + players.Count + " player(s)");
			return b;
		}

		void AddPlayers(Battle b, List<Session> players)
		{
			foreach (Session s in players)
			{
				if (s.battle != null)
					Leave(s, false);
				uint token;
				do
					token = (uint)m_state.random.Next(1, int.MaxValue);
				while (b.tokens.ContainsKey(token));
				b.tokens[token] = s;
				b.players.Add(s);
				b.rewards[s] = new Reward();
				s.battle = b;
				s.dediHost = HostID.HostID_None;
			}
		}

		public Session SessionOf(HostID dediHost)
		{
			Session s;
			return m_byDediHost.TryGetValue(dediHost, out s) ? s : null;
		}

		bool OnConnection(HostID remote, RmiContext ctx, uint token)
		{
			Battle b = null;
			Session s = null;
			foreach (Battle x in m_battles)
				if (x.tokens.TryGetValue(token, out s))
				{
					b = x;
					break;
				}
			if (b == null || s.dediHost != HostID.HostID_None)
			{
				Log("Connection_Req with an unknown token: ignored");
				return true;
			}
			s.dediHost = remote;
			m_byDediHost[remote] = s;
			Log("Connection_Req '" + Name(s) + "' as host " + (int)remote + " in battle " + b.battleID);
			if (b.started)
			{
				JoinZone(b, s);
				return true;
			}
			foreach (Session p in b.players)
				if (p.dediHost == HostID.HostID_None)
					return true;	// wait for the others
			StartBattle(b);
			return true;
		}

		void StartBattle(Battle b)
		{
			List<HostID> members = new List<HostID>();
			foreach (Session p in b.players)
				members.Add(p.dediHost);
			b.group = server.CreateP2PGroup(members.ToArray());
			b.owner = members[0];
			b.started = true;

			List_BattleUserSimpleInfo users;
			Dictionary<int, ClientStateData> status;
			StartInfo(b, out users, out status);
			HostID[] to = members.ToArray();
			if (b.battleType == (byte)ED.DungeonType.PVP)
			{
				m_proxy.PVPGameStart_Req(to, RmiContext.ReliableSend, b.mapIndex, (uint)b.owner, users, status);
			}
			else
			{
				m_proxy.PVEGameStart_Req(to, RmiContext.ReliableSend, b.mapIndex, (uint)b.owner, users, status, b.autoSkill);
			}
			Log("battle " + b.battleID + " started: P2P group " + (int)b.group + ", owner " + (int)b.owner);
		}

		// The battle's start as its players are told it: each player (PVP: teams alternate) and its level by host.
		void StartInfo(Battle b, out List_BattleUserSimpleInfo users, out Dictionary<int, ClientStateData> status)
		{
			users = new List_BattleUserSimpleInfo();
			status = new Dictionary<int, ClientStateData>();
			for (int i = 0; i < b.players.Count; ++i)
			{
				Session p = b.players[i];
				BattleUserSimpleInfo u = BattleUser(p);
				u.m_teamindex = (byte)(b.battleType == (byte)ED.DungeonType.PVP ? i % 2 : 0);
				users.Add(u);
				ClientStateData sd = new ClientStateData();
				sd.Status_level = u.m_level;
				status[(int)p.dediHost] = sd;
			}
		}

		// A newcomer in an open free zone: into its P2P group, the zone's start with everyone in it (the owner
		// stays), and the others get GameJoin_Noti (FreeZoneMgr.User_Join puts its actor in their zone).
		void JoinZone(Battle b, Session s)
		{
			server.JoinP2PGroup(s.dediHost, b.group);
			List_BattleUserSimpleInfo users;
			Dictionary<int, ClientStateData> status;
			StartInfo(b, out users, out status);
			m_proxy.PVEGameStart_Req(s.dediHost, RmiContext.ReliableSend, b.mapIndex, (uint)b.owner, users, status, b.autoSkill);
			List<HostID> others = new List<HostID>(Hosts(b));
			others.Remove(s.dediHost);
			m_proxy.GameJoin_Noti(others.ToArray(), RmiContext.ReliableSend, BattleUser(s));
			Log("free zone " + b.battleID + ": '" + Name(s) + "' joined");
		}

		// What the battle's players know of one player (equipped items, skills, buffs).
		BattleUserSimpleInfo BattleUser(Session p)
		{
			Character c = p.character;
			BattleUserSimpleInfo u = new BattleUserSimpleInfo();
			u.m_id = (uint)p.dediHost;
			u.m_nickname = c != null ? c.nickName : string.Empty;
			u.m_jobid = c != null ? c.job : (byte)0;
			u.m_exp = c != null ? c.exp : 0;
			u.m_level = (short)Tables.Level(u.m_exp);
			u.m_cash = c != null ? c.account.kpoint : 0;
			u.m_items = new List_InvenItem();
			u.m_skills = new List_SkillSlotInfo();
			if (c != null)
			{
				foreach (InvenItem i in c.Equipped())
					u.m_items.Add(i);
				u.m_skills.AddRange(c.skills);
				foreach (KeyValuePair<int, long> buf in c.buffs)
					u.m_buffs[buf.Key] = buf.Value;
			}
			return u;
		}

		bool OnResourceLoadComplete(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			Battle b = s != null ? s.battle : null;
			if (b == null)
				return true;
			b.loaded.Add(remote);
			Log("ResourceLoadComplate_Req '" + Name(s) + "' (" + b.loaded.Count + "/" + b.players.Count + ")");
			if (b.loaded.Count < b.players.Count)
				return true;
			HostID[] to = b.allLoaded ? new[] { remote } : Hosts(b);	// a newcomer in an open zone: only it is told
			b.allLoaded = true;
			if (b.battleType == (byte)ED.DungeonType.PVP)
			{
				m_proxy.PVPResourceLoadComplate_Noti(to, RmiContext.ReliableSend, (uint)b.owner);
				// the start positions (team spawn index: team A 0, team B 1), once every PVPLoader has cleared its list
				Dictionary<int, int> pos = new Dictionary<int, int>();
				for (int i = 0; i < b.players.Count; ++i)
					pos[(int)b.players[i].dediHost] = i % 2;
				m_proxy.PVPGameStartUserPos_Noti(to, RmiContext.ReliableSend, pos);
				float playTime = Tables.PVPPlayTime(b.mapIndex);
				short seconds = (short)(playTime > 0 ? playTime : 180);
				PVPMap pm = MapMgr.GetPVPMap(b.mapIndex);
				b.winScore = pm != null && pm.winScore > 0 ? pm.winScore : 10;
				b.pvpEnd = DateTime.Now.AddSeconds(seconds);
				m_proxy.PVPGameTimerStart_Noti(to, RmiContext.ReliableSend, seconds);
				// the map's item spawner (its trigger ID) gets one of its items (PVPItem table 1..3)
				int itemID = 1 + m_state.random.Next(3);
				b.items[PVPItemSpawner] = itemID;
				m_proxy.ItemSpon_Noti(to, RmiContext.ReliableSend, PVPItemSpawner, itemID);
			}
			else
			{
				m_proxy.PVEResourceLoadComplate_Noti(to, RmiContext.ReliableSend, (uint)b.owner);
			}
			return true;
		}

		// The PVP map's item spawner (T_TRG_PVPItemSpawn's ID in its trigger bundle).
		public const int PVPItemSpawner = 10;

		// A player killed another: the killer's team scores; the match ends at the map's win score.
		bool OnKillUser(HostID remote, RmiContext ctx, HostID dieUser)
		{
			Session s = SessionOf(remote);
			Battle b = s != null ? s.battle : null;
			if (b == null || !b.started || b.ended || b.battleType != (byte)ED.DungeonType.PVP)
				return true;
			int team = b.TeamOf(remote);
			if (team < 0 || b.TeamOf(dieUser) < 0 || b.TeamOf(dieUser) == team)
				return true;
			b.teamScore[team]++;
			b.kills[(int)remote] = (short)(Count(b.kills, (int)remote) + 1);
			b.deaths[(int)dieUser] = (short)(Count(b.deaths, (int)dieUser) + 1);
			Log("KillUser_Req " + (int)remote + " killed " + (int)dieUser + ": " + b.teamScore[0] + ":" + b.teamScore[1]);
			m_proxy.UserDie_Noti(Hosts(b), RmiContext.ReliableSend, (int)remote, (int)dieUser, b.teamScore[0], b.teamScore[1]);
			PVPMap pm = MapMgr.GetPVPMap(b.mapIndex);
			b.revives[dieUser] = DateTime.Now.AddSeconds(pm != null ? pm.userRespawnDelay : 0);	// revived after the map's respawn delay
			if (b.teamScore[team] >= b.winScore)
				EndPVP(b);
			return true;
		}

		static short Count(Dictionary<int, short> d, int key)
		{
			short n;
			return d.TryGetValue(key, out n) ? n : (short)0;
		}

		// A PVP item picked up at its spawner: everyone sees who took it.
		bool OnTakePvPItem(HostID remote, RmiContext ctx, int itemPos)
		{
			Session s = SessionOf(remote);
			Battle b = s != null ? s.battle : null;
			int itemID;
			if (b == null || b.ended || !b.items.TryGetValue(itemPos, out itemID))
				return true;
			b.items.Remove(itemPos);
			Log("TakePvPItem_Req " + (int)remote + " took item " + itemID + " at " + itemPos);
			m_proxy.TakePvPItem_Noti(Hosts(b), RmiContext.ReliableSend, (int)remote, itemPos, itemID);
			return true;
		}

		// The match's end: the team with more kills wins (equal: a draw); each player hears its own reward.
		void EndPVP(Battle b)
		{
			b.ended = true;
			bool draw = b.teamScore[0] == b.teamScore[1];
			int winTeam = b.teamScore[0] >= b.teamScore[1] ? 0 : 1;
			Dictionary<int, short> winKills = new Dictionary<int, short>(), loseKills = new Dictionary<int, short>();
			Dictionary<int, short> winDeaths = new Dictionary<int, short>(), loseDeaths = new Dictionary<int, short>();
			foreach (Session p in b.players)
			{
				bool win = b.TeamOf(p.dediHost) == winTeam;
				(win ? winKills : loseKills)[(int)p.dediHost] = Count(b.kills, (int)p.dediHost);
				(win ? winDeaths : loseDeaths)[(int)p.dediHost] = Count(b.deaths, (int)p.dediHost);
			}
			Log("PVP battle " + b.battleID + " over: " + b.teamScore[0] + ":" + b.teamScore[1] + (draw ? " draw" : " team " + winTeam + " wins"));
			foreach (Session p in b.players)
			{
				bool win = !draw && b.TeamOf(p.dediHost) == winTeam;
				short rank = (short)(draw ? 0 : win ? 20 : -10);
				short gold = (short)(draw ? 50 : win ? 100 : 30);
				short tp = (short)(win ? 2 : 1);
				short before = 1000;
				if (p.character != null)
				{
					before = (short)p.character.pvpScore;
					p.character.pvpScore = Math.Max(0, p.character.pvpScore + rank);
					if (win)
						p.character.pvpWins++;
					p.character.gold += gold;
					p.character.tp += tp;
				}
				m_proxy.PVPBattleEnd_Noti(p.dediHost, RmiContext.ReliableSend, draw, winKills, loseKills, winDeaths, loseDeaths, before, rank, gold, tp);
			}
			foreach (Session p in b.players.ToArray())
				Leave(p, false);	// the match is over: each connection closes (the result needs no more of it)
		}

		bool OnWaveStart(HostID remote, RmiContext ctx, byte waveID)
		{
			m_proxy.WaveStart_Ack(remote, RmiContext.ReliableSend);
			return true;
		}

		// A wave (monster group) cleared: every player of the battle gets the wave's reward, scaled by the
		// map's level (exp 10 and gold 5 per level, 1 TP).
		bool OnWaveEnd(HostID remote, RmiContext ctx, int waveID)
		{
			Session s = SessionOf(remote);
			Battle b = s != null ? s.battle : null;
			if (b == null || b.ended)
				return true;
			Map map = Tables.Map(b.mapIndex);
			int level = map != null ? Math.Max(1, map.levelMin) : 1;
			int exp = 10 * level, gold = 5 * level, tp = 1;
			Dictionary<int, int> levelUps = new Dictionary<int, int>();
			foreach (Session p in b.players)
			{
				Reward r = b.rewards[p];
				r.exp += exp;
				r.gold += gold;
				r.tp += tp;
				if (p.character != null)
				{
					int before = Tables.Level(p.character.exp);
					p.character.exp += exp;
					p.character.gold += gold;
					p.character.tp += tp;
					int after = Tables.Level(p.character.exp);
					if (after > before)
						levelUps[(int)p.dediHost] = after;
				}
				m_proxy.WaveEnd_Ack(p.dediHost, RmiContext.ReliableSend, exp, gold, tp, new List_Noti_GenItemInfo(), new Dictionary<int, ClientStateData>());
			}
			if (levelUps.Count > 0)
				m_proxy.LevelUpUser_Noti(Hosts(b), RmiContext.ReliableSend, levelUps);
			Log("WaveEnd_Req " + waveID + " in battle " + b.battleID + ": +" + exp + " exp, +" + gold + " gold each");
			return true;
		}

		// The map's end trigger: the game server starts each player's dice (InitItemCube_Req); the reward
		// follows TakeCubeItem_Req (GameServer.Battle.cs).
		bool OnGameEnd(HostID remote, RmiContext ctx, int waveID)
		{
			Session s = SessionOf(remote);
			Battle b = s != null ? s.battle : null;
			if (b == null || b.ended)
				return true;
			b.ended = true;
			Log("GameEnd_Req in battle " + b.battleID);
			Map map = Tables.Map(b.mapIndex);
			List<Map> next;
			if (map == null || !MapMgr.GetMapListByChapter(map.chapterIndex).TryGetValue(map.parentIndex + 1, out next))
				next = new List<Map>();
			foreach (Session p in b.players)
			{
				Reward r = b.rewards[p];
				r.cube = GameServer.FirstThrow[m_state.random.Next(GameServer.FirstThrow.Length)];
				foreach (Map m in next)
					if (p.character != null && !p.character.playMaps.Contains((ushort)m.mapIndex))
						p.character.playMaps.Add((ushort)m.mapIndex);	// the next pair of its chapter opens (normal and hard)
				if (game != null)
					game.proxy.InitItemCube_Req(p.host, RmiContext.ReliableSend, r.cube);
			}
			return true;
		}

		// Revive in place costs the K-points LH_BT_Die shows (ShopMgr's static value 109).
		bool OnUserRevive(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			if (s == null || s.character == null)
			{
				m_proxy.UserRevive_Ack(remote, RmiContext.ReliableSend, 1, 0);
				return true;
			}
			Account a = s.account;
			int cost = ShopMgr.GetStaticValue(109);
			if (a.kpoint < cost)
			{
				Log("UserRevive_Req '" + Name(s) + "': not enough K-points");
				m_proxy.UserRevive_Ack(remote, RmiContext.ReliableSend, 1, a.kpoint);
				return true;
			}
			a.kpoint -= cost;
			m_proxy.UserRevive_Ack(remote, RmiContext.ReliableSend, 0, a.kpoint);
			return true;
		}

		bool OnUseItem(HostID remote, RmiContext ctx, int itemID, byte count)
		{
			Session s = SessionOf(remote);
			if (s == null || s.character == null)
				return true;
			InvenItem i = s.character.FindItem(itemID);
			if (i == null)
				return true;
			// one a use: the client (Item_Potion.Use) takes one from its own count and sends its kind
			// (ED.ItemType.Equip) where the protocol names a count
			if (i.m_count > 1)
				i.m_count -= 1;
			else
				s.character.inventory.Remove(i);
			return true;
		}

		bool OnBattleLeave(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			if (s == null)
				return true;
			m_proxy.BattleLeave_Ack(remote, RmiContext.ReliableSend);
			Leave(s, true);
			return true;
		}

		void OnLeave(HostID remote)
		{
			Session s = SessionOf(remote);
			if (s != null)
				Leave(s, true);
			m_byDediHost.Remove(remote);
		}

		// Takes the player out of its battle; the others are told (and get a new owner if needed).
		public void Leave(Session s, bool tellOthers)
		{
			Battle b = s.battle;
			if (b == null)
				return;
			HostID left = s.dediHost;
			b.players.Remove(s);
			b.loaded.Remove(left);
			s.battle = null;
			if (left != HostID.HostID_None)
			{
				m_byDediHost.Remove(left);
				server.CloseConnection(left);	// its battle is over for it: the client may connect for the next
			}
			s.dediHost = HostID.HostID_None;
			if (b.players.Count == 0)
			{
				if (b.group != HostID.HostID_None)
					server.DestroyP2PGroup(b.group);
				m_battles.Remove(b);
				Log("battle " + b.battleID + " over");
				return;
			}
			if (b.owner == left)
				b.owner = b.players[0].dediHost;
			if (!b.started && b.players.TrueForAll(p => p.dediHost != HostID.HostID_None))
				StartBattle(b);		// the one it waited for has gone: the others start
			if (tellOthers && b.started && left != HostID.HostID_None)
			{
				if (b.battleType == (byte)ED.DungeonType.PVP)
					m_proxy.PVPLeaveUser_Notify(Hosts(b), RmiContext.ReliableSend, (uint)left, (uint)b.owner);
				else
					m_proxy.LeaveUser_Notify(Hosts(b), RmiContext.ReliableSend, (uint)left, (uint)b.owner);
			}
		}

		static HostID[] Hosts(Battle b)
		{
			List<HostID> list = new List<HostID>();
			foreach (Session p in b.players)
				if (p.dediHost != HostID.HostID_None)
					list.Add(p.dediHost);
			return list.ToArray();
		}

		static string Name(Session s)
		{
			return s.character != null ? s.character.nickName : s.account.loginID;
		}

		static void Log(string text)
		{
			Console.WriteLine("[Dedi] " + text);
		}
	}
}
