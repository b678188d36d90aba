// Stand-in for the game's servers (not rebuilt): the lobby's requests between players — chat (channel,
// party, whisper), channels, another player's details, parties (create, quick join, list, join, ready,
// owner change, kick, quit, settings), battle starts (solo, party, epic: the battle is made on the
// DediServer and its address handed out), the PVP ranking and matching queue.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		public const int PartiesPerPage = 5;
		public const int RanksPerPage = 10;

		void RegisterLobbySocial()
		{
			stub.ChannelChat_Req = OnChannelChat;
			stub.PartyChat_Req = OnPartyChat;
			stub.WisperChat_Req = OnWisperChat;
			stub.ChannelInfo_Req = OnChannelInfo;
			stub.ChannelJoin_Req = OnChannelJoin;
			stub.UserSearchDetailInfo_Req = OnUserSearchDetailInfo;

			stub.MyPartyInfo_Req = OnMyPartyInfo;
			stub.PartyCreate_Req = OnPartyCreate;
			stub.PartyQuickJoin_Req = OnPartyQuickJoin;
			stub.PartyList_Req = OnPartyList;
			stub.PartyJoin_Req = OnPartyJoin;
			stub.PartyReady_Req = OnPartyReady;
			stub.PartyOwnerChange_Req = OnPartyOwnerChange;
			stub.PartyBan_Req = OnPartyBan;
			stub.PartyQuit_Req = OnPartyQuit;
			stub.PartyDataChange_Req = OnPartyDataChange;
			stub.PartyMemberList_Req = OnPartyMemberList;
			stub.SingleGameStartReady_Req = OnSingleGameStartReady;
			stub.SingleGameStartReadyCancel_Req = OnSingleGameStartReadyCancel;
			stub.GameStart_Req = OnGameStart;
			stub.EpicGameStart_Req = OnEpicGameStart;

			stub.GetMyRankInfo_Req = OnGetMyRankInfo;
			stub.GetRankInfoRange_Req = OnGetRankInfoRange;
			stub.GetOtherRankInfo_Req = OnGetOtherRankInfo;
			stub.MatchingJoin_Req = OnMatchingJoin;
			stub.MatchingLeave_Req = OnMatchingLeave;
		}

		// Connection lost or back to character select: out of the queue and the party.
		partial void OnSessionLeaveLobby(Session s)
		{
			LeaveQueue(s);
			if (s.party != null)
				LeaveParty(s, PartyLeaveState.Normal);
			s.singleReady = false;
		}

		IEnumerable<Session> InLobby()
		{
			foreach (Session s in state.sessions.Values)
				if (s.character != null)
					yield return s;
		}

		//================================================ chat, channels

		bool OnChannelChat(HostID remote, RmiContext ctx, string message)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null || string.IsNullOrEmpty(message))
				return true;
			foreach (Session s in InLobby())
				if (s.channel == me.channel)
					proxy.ChannelChat_Ack(s.host, Reliable, me.character.nickName, message);
			return true;
		}

		bool OnPartyChat(HostID remote, RmiContext ctx, string message)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null || string.IsNullOrEmpty(message))
				return true;
			if (me.party == null)
			{
				proxy.PartyChat_Ack(remote, Reliable, me.character.nickName, message);
				return true;
			}
			foreach (Session s in me.party.members)
				proxy.PartyChat_Ack(s.host, Reliable, me.character.nickName, message);
			return true;
		}

		// The whisper goes to the named player and back to the sender (both show it); an offline or
		// unknown name gets WisperChat_Error.
		bool OnWisperChat(HostID remote, RmiContext ctx, string nickName, string message)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null || string.IsNullOrEmpty(message))
				return true;
			Session to = state.FindSessionByName(nickName);
			if (to == null || to == me)
			{
				proxy.WisperChat_Error(remote, Reliable, nickName ?? string.Empty);
				return true;
			}
			proxy.WisperChat_Ack(to.host, Reliable, me.character.nickName, message);
			proxy.WisperChat_Ack(remote, Reliable, me.character.nickName, message);
			return true;
		}

		bool OnChannelInfo(HostID remote, RmiContext ctx)
		{
			List_ChannelRefInfo list = new List_ChannelRefInfo();
			for (int i = 1; i <= ServerState.ChannelCount; i++)		// channels count from 1 (UH_Channel: list[channel - 1], 0 is none)
			{
				short n = 0;
				foreach (Session s in InLobby())
					if (s.channel == i)
						n++;
				list.Add(new ChannelRefInfo { m_channelid = (byte)i, m_maxcount = ServerState.ChannelMaxUsers, m_usercount = n });
			}
			proxy.ChannelInfo_Ack(remote, Reliable, (byte)ChannelList_Req_Enter.None, list);
			return true;
		}

		bool OnChannelJoin(HostID remote, RmiContext ctx, byte index)
		{
			Session me = SessionOf(remote);
			int n = 0;
			foreach (Session s in InLobby())
				if (s.channel == index && s != me)
					n++;
			if (me == null || index < 1 || index > ServerState.ChannelCount)
				proxy.ChannelJoin_Ack(remote, Reliable, (byte)ChannelList_Req_Enter.Error, index);
			else if (n >= ServerState.ChannelMaxUsers)
				proxy.ChannelJoin_Ack(remote, Reliable, (byte)ChannelList_Req_Enter.ChannelIndex, index);
			else
			{
				me.channel = index;
				proxy.ChannelJoin_Ack(remote, Reliable, (byte)ChannelList_Req_Enter.None, index);
			}
			return true;
		}

		bool OnUserSearchDetailInfo(HostID remote, RmiContext ctx, string nickName)
		{
			Character c = state.FindCharacterByName(nickName);
			UserCharacterDetailInfo info = new UserCharacterDetailInfo();
			info.m_nickName = nickName ?? string.Empty;
			info.m_items = new List_InvenItem_OtherUser();
			info.m_skills = new List_SkillSlotInfo();
			info.m_buffs = new List_Int();
			if (c == null || c.IsBeingDeleted)
			{
				proxy.UserSearchDetailInfo_Ack(remote, Reliable, 1, info);
				return true;
			}
			info.m_nickName = c.nickName;
			info.m_job = c.job;
			info.m_exp = c.exp;
			foreach (InvenItem i in c.Equipped())
				info.m_items.Add(i);
			info.m_skills.AddRange(c.skills);
			info.m_buffs.AddRange(c.buffs.Keys);
			proxy.UserSearchDetailInfo_Ack(remote, Reliable, 0, info);
			return true;
		}

		//================================================ parties

		OtherUserInfo UserInfoOf(Session s, Party p)
		{
			OtherUserInfo u = new OtherUserInfo();
			u.m_nickName = s.character.nickName;
			u.m_job = s.character.job;
			u.m_level = (short)LevelOf(s.character);
			u.m_isOwner = p != null && p.owner == s;
			u.m_isReady = p != null && p.ready.Contains(s);
			u.m_state = (byte)(s.battle != null ? SimpleUserState.Battle : p != null ? (u.m_isReady ? SimpleUserState.Ready : SimpleUserState.Party) : SimpleUserState.Lobby);
			return u;
		}

		PartySimpleInfo PartyInfoOf(Party p)
		{
			PartySimpleInfo info = new PartySimpleInfo();
			info.m_id = p.partyID;
			info.m_name = p.name ?? string.Empty;
			info.m_isPassRoom = p.pass >= 0;
			info.m_mapIndex = p.mapIndex;
			info.m_mapLevel = p.mapLevel;
			info.m_maxusercount = p.maxUsers;
			info.m_minlevel = p.minLevel;
			info.m_maxlevel = p.maxLevel;
			info.m_buffs = new List_Int();
			info.m_buffs.AddRange(p.buffs);
			info.m_users = new List_OtherUserInfo();
			foreach (Session s in p.members)
				info.m_users.Add(UserInfoOf(s, p));
			info.m_partystate = p.partyState;
			return info;
		}

		static PartySimpleInfo NoParty()
		{
			PartySimpleInfo info = new PartySimpleInfo();
			info.m_name = string.Empty;
			info.m_buffs = new List_Int();
			info.m_users = new List_OtherUserInfo();
			return info;
		}

		static bool LevelFits(Party p, int level)
		{
			return (p.minLevel < 0 || level >= p.minLevel) && (p.maxLevel < 0 || level <= p.maxLevel);
		}

		void LeaveParty(Session s, PartyLeaveState how)
		{
			Party p = s.party;
			if (p == null)
				return;
			p.members.Remove(s);
			p.ready.Remove(s);
			s.party = null;
			if (p.members.Count == 0)
			{
				state.parties.Remove(p);
				return;
			}
			if (p.owner == s)
			{
				p.owner = p.members[0];
				p.ready.Remove(p.owner);
			}
			foreach (Session o in p.members)
				proxy.PartyUserLeave(o.host, Reliable, s.character != null ? s.character.nickName : string.Empty, p.owner.character.nickName, (byte)how);
		}

		bool OnMyPartyInfo(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			if (me != null && me.character != null && !me.character.starterGiven)
				GiveStarter(me.character);
			if (me == null || me.party == null)
				proxy.MyPartyInfo_Ack(remote, Reliable, (byte)PartyResult.NotFoundParty, NoParty());
			else
				proxy.MyPartyInfo_Ack(remote, Reliable, (byte)PartyResult.None, PartyInfoOf(me.party));
			return true;
		}

		bool OnPartyMemberList(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			List_OtherUserInfo list = new List_OtherUserInfo();
			if (me == null || me.party == null)
			{
				proxy.PartyMemberList_Ack(remote, Reliable, (byte)PartyResult.NotFoundParty, string.Empty, list);
				return true;
			}
			foreach (Session s in me.party.members)
				list.Add(UserInfoOf(s, me.party));
			proxy.PartyMemberList_Ack(remote, Reliable, (byte)PartyResult.None, me.party.owner.character.nickName, list);
			return true;
		}

		bool OnPartyCreate(HostID remote, RmiContext ctx, string name, byte userCount, short minLevel, short maxLevel, short pass, int mapIndex, byte mapLevel, List_Int buffs)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null)
			{
				proxy.PartyCreate_Ack(remote, Reliable, (byte)PartyResult.NotPartyMember, NoParty());
				return true;
			}
			if (me.party != null)
				LeaveParty(me, PartyLeaveState.Normal);
			Party p = new Party();
			p.partyID = state.NewPartyID();
			p.name = string.IsNullOrEmpty(name) ? me.character.nickName : name;
			p.maxUsers = (byte)Math.Max(2, Math.Min(4, (int)userCount));
			p.minLevel = minLevel;
			p.maxLevel = maxLevel;
			p.pass = pass;
			p.mapIndex = (ushort)mapIndex;
			p.mapLevel = (MapLevel)mapLevel;
			if (buffs != null)
				p.buffs.AddRange(buffs);
			p.owner = me;
			p.members.Add(me);
			state.parties.Add(p);
			me.party = p;
			LeaveQueue(me);
			Log("PartyCreate_Req '" + p.name + "' -> party " + p.partyID);
			proxy.PartyCreate_Ack(remote, Reliable, (byte)PartyResult.None, PartyInfoOf(p));
			return true;
		}

		PartyResult JoinCheck(Session me, Party p, short pass, bool checkPass)
		{
			if (p == null)
				return PartyResult.NotFoundParty;
			if (p.partyState != PartyState.Wait)
				return PartyResult.BusyParty;
			if (p.members.Count >= p.maxUsers)
				return PartyResult.FullUser;
			if (checkPass && p.pass >= 0 && p.pass != pass)
				return PartyResult.WrongPass;
			if (!LevelFits(p, LevelOf(me.character)))
				return PartyResult.NotJoinLevel;
			return PartyResult.None;
		}

		void Join(Session me, Party p)
		{
			if (me.party != null)
				LeaveParty(me, PartyLeaveState.Normal);
			LeaveQueue(me);
			foreach (Session o in p.members)
				proxy.PartyJoin_Noti(o.host, Reliable, UserInfoOf(me, p));
			p.members.Add(me);
			me.party = p;
			proxy.PartyJoin_Ack(me.host, Reliable, (byte)PartyResult.None, PartyInfoOf(p));
		}

		bool OnPartyQuickJoin(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null)
				return true;
			foreach (Party p in state.parties)
			{
				if (p != me.party && p.pass < 0 && JoinCheck(me, p, -1, false) == PartyResult.None)
				{
					Join(me, p);
					return true;
				}
			}
			proxy.PartyJoin_Ack(remote, Reliable, (byte)PartyResult.NotFoundParty, NoParty());
			return true;
		}

		bool OnPartyList(HostID remote, RmiContext ctx, byte page)
		{
			List<Party> open = state.parties.FindAll(p => p.partyState == PartyState.Wait);
			int total = Math.Max(1, (open.Count + PartiesPerPage - 1) / PartiesPerPage);
			int pg = Math.Min((int)page, total - 1);
			List_PartySimpleInfo list = new List_PartySimpleInfo();
			for (int i = pg * PartiesPerPage; i < open.Count && i < (pg + 1) * PartiesPerPage; i++)
				list.Add(PartyInfoOf(open[i]));
			proxy.PartyList_Ack(remote, Reliable, (byte)pg, (byte)total, list);
			return true;
		}

		bool OnPartyJoin(HostID remote, RmiContext ctx, int partyID, short pass)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null)
				return true;
			Party p = state.parties.Find(x => x.partyID == partyID);
			PartyResult result = me.party == p && p != null ? PartyResult.BusyUser : JoinCheck(me, p, pass, true);
			Log("PartyJoin_Req party " + partyID + " -> " + result);
			if (result == PartyResult.None)
				Join(me, p);
			else
				proxy.PartyJoin_Ack(remote, Reliable, (byte)result, NoParty());
			return true;
		}

		bool OnPartyReady(HostID remote, RmiContext ctx, bool isReady)
		{
			Session me = SessionOf(remote);
			if (me == null || me.party == null)
			{
				proxy.PartyReady_Ack(remote, Reliable, (byte)PartyResult.NotPartyMember, isReady);
				return true;
			}
			if (isReady)
				me.party.ready.Add(me);
			else
				me.party.ready.Remove(me);
			proxy.PartyReady_Ack(remote, Reliable, (byte)PartyResult.None, isReady);
			foreach (Session o in me.party.members)
				if (o != me)
					proxy.PartyReady_Noti(o.host, Reliable, me.character.nickName, isReady);
			return true;
		}

		bool OnPartyOwnerChange(HostID remote, RmiContext ctx, string nickName)
		{
			Session me = SessionOf(remote);
			Party p = me != null ? me.party : null;
			Session to = p != null ? p.members.Find(x => string.Equals(x.character.nickName, nickName, StringComparison.OrdinalIgnoreCase)) : null;
			PartyResult result = PartyResult.None;
			if (p == null)
				result = PartyResult.NotPartyMember;
			else if (p.owner != me)
				result = PartyResult.NotOwner;
			else if (to == null || to == me)
				result = PartyResult.NotPartyMember;
			if (result != PartyResult.None)
			{
				proxy.PartyOwnerChange_Ack(remote, Reliable, (byte)result, nickName ?? string.Empty);
				return true;
			}
			p.owner = to;
			p.ready.Remove(to);
			proxy.PartyOwnerChange_Ack(remote, Reliable, (byte)PartyResult.None, to.character.nickName);
			foreach (Session o in p.members)
				if (o != me)
					proxy.PartyOwnerChange_Noti(o.host, Reliable, to.character.nickName);
			return true;
		}

		bool OnPartyBan(HostID remote, RmiContext ctx, string nickName)
		{
			Session me = SessionOf(remote);
			Party p = me != null ? me.party : null;
			Session who = p != null ? p.members.Find(x => string.Equals(x.character.nickName, nickName, StringComparison.OrdinalIgnoreCase)) : null;
			if (p == null || p.owner != me || who == null || who == me)
				return true;
			proxy.PartyBanUser_Ack(who.host, Reliable);
			LeaveParty(who, PartyLeaveState.Ban);
			return true;
		}

		bool OnPartyQuit(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			if (me == null)
				return true;
			LeaveParty(me, PartyLeaveState.Normal);
			proxy.PartyQuit_Ack(remote, Reliable);
			return true;
		}

		bool OnPartyDataChange(HostID remote, RmiContext ctx, PartyDataChangeInfo info)
		{
			Session me = SessionOf(remote);
			Party p = me != null ? me.party : null;
			if (p == null || p.owner != me || info == null)
			{
				proxy.PartyDataChange_Ack(remote, Reliable, (byte)(p == null ? PartyResult.NotPartyMember : PartyResult.NotOwner),
					info ?? new PartyDataChangeInfo { m_buffs = new List_Int() });
				return true;
			}
			p.mapIndex = (ushort)info.m_mapIndex;
			p.mapLevel = info.m_maplevel;
			p.buffs.Clear();
			if (info.m_buffs != null)
				p.buffs.AddRange(info.m_buffs);
			p.ready.Clear();		// new settings: everyone confirms again
			proxy.PartyDataChange_Ack(remote, Reliable, (byte)PartyResult.None, info);
			foreach (Session o in p.members)
				if (o != me)
					proxy.PartyDataChange_Noti(o.host, Reliable, info);
			return true;
		}

		bool OnSingleGameStartReady(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			bool ok = me != null && me.character != null && me.party == null && me.matchingMode == 0xFF;
			if (ok)
				me.singleReady = true;
			proxy.SingleGameStartReady_Ack(remote, Reliable, ok);
			return true;
		}

		bool OnSingleGameStartReadyCancel(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			if (me != null)
				me.singleReady = false;
			proxy.SingleGameStartReadyCancel_Ack(remote, Reliable, me != null);
			return true;
		}

		//================================================ battle start

		void GameStartError(HostID remote, BattleError e, byte type, ushort map)
		{
			proxy.GameStart_Ack(remote, Reliable, (byte)e, type, map, 0, string.Empty, 0, new List_Int(), new Dictionary<byte, short>());
		}

		// Makes the battle on the dedicated server and tells each player its address and token.
		void StartBattle(List<Session> players, ushort map, byte type, bool autoSkill, List_Int buffs)
		{
			Battle b = dedi.CreateBattle(players, map, type, autoSkill);
			foreach (Session p in players)
			{
				p.singleReady = false;
				List_Int bl = new List_Int();
				if (buffs != null)
					bl.AddRange(buffs);
				proxy.GameStart_Ack(p.host, Reliable, (byte)BattleError.None, type, map, b.TokenOf(p), dedi.address, dedi.port, bl,
					new Dictionary<byte, short>(state.gameEvents));
			}
			Log("battle " + b.battleID + " on map " + map + " for " + players.Count + " player(s)");
		}

		bool OnGameStart(HostID remote, RmiContext ctx, ushort mapIndex, bool autoSkill)
		{
			Session me = SessionOf(remote);
			Map m = MapMgr.GetMapByMapIndex(mapIndex);		// the free zone's map (Map table type 6) starts as Public
			byte type = (byte)(m != null && m.mapType == ED.DungeonType.Public ? ED.DungeonType.Public : ED.DungeonType.Normal);
			if (me == null || me.character == null)
				return true;
			Party p = me.party;
			List<Session> players = p != null ? new List<Session>(p.members) : new List<Session> { me };
			BattleError result = BattleError.None;
			if (dedi == null)
				result = BattleError.DediServerNot;
			else if (p != null && p.owner != me)
				result = BattleError.UserIsNotOwner;
			else if (p != null && players.Exists(s => s != me && !p.ready.Contains(s)))
				result = BattleError.UserNotReady;
			else
			{
				foreach (Session s in players)
					if (UsedSlots(s.character.inventory) >= s.character.inventoryCount)
					{
						result = BattleError.InvenFull;
						if (p != null)
							foreach (Session o in players)
								proxy.PartyGameStartInvenError_Noti(o.host, Reliable, s.character.nickName);
						break;
					}
			}
			Log("GameStart_Req map " + mapIndex + " -> " + result);
			if (result != BattleError.None)
			{
				GameStartError(remote, result, type, mapIndex);
				return true;
			}
			if (p != null)
			{
				p.partyState = PartyState.Battle;
				p.ready.Clear();
			}
			foreach (Session s in players)
				s.character.lastPlayMap = mapIndex;
			StartBattle(players, mapIndex, type, autoSkill, p != null ? p.buffs : null);
			return true;
		}

		// The epic dungeon for the player's level (the Map table's epic rows); free once a day.
		static ushort EpicMapFor(int level)
		{
			ushort best = 0;
			foreach (Map m in AllMaps())
				if (m.mapType == ED.DungeonType.Epic && (best == 0 || m.levelMin <= level))
					best = (ushort)m.mapIndex;
			return best;
		}

		// Every map of the Map table, chapter by chapter: chapter 0 first (the PVP maps stand there, which the
		// chapter table has not), then the chapter table's.
		static IEnumerable<Map> AllMaps()
		{
			List<int> chapters = new List<int> { 0 };
			foreach (Chapter ch in MapMgr.GetChapterList() ?? new Chapter[0])
				chapters.Add(ch.chapterIndex);
			foreach (int chapter in chapters)
			{
				SortedDictionary<int, List<Map>> maps = MapMgr.GetMapListByChapter(chapter);
				if (maps == null)
					continue;
				foreach (List<Map> l in maps.Values)
					foreach (Map m in l)
						yield return m;
			}
		}

		bool OnEpicGameStart(HostID remote, RmiContext ctx, List_Int buffs, bool autoSkill)
		{
			Session me = SessionOf(remote);
			byte type = (byte)ED.DungeonType.Epic;
			if (me == null || me.character == null)
				return true;
			Character c = me.character;
			ushort map = EpicMapFor(LevelOf(c));
			BattleError result = BattleError.None;
			if (dedi == null)
				result = BattleError.DediServerNot;
			else if (map == 0)
				result = BattleError.NotPlayMap;
			else if (c.freeEpicUsed.Date == DateTime.Today)
				result = BattleError.NotEpicKey;
			else if (UsedSlots(c.inventory) >= c.inventoryCount)
				result = BattleError.InvenFull;
			Log("EpicGameStart_Req -> " + result);
			if (result != BattleError.None)
			{
				GameStartError(remote, result, type, map);
				return true;
			}
			c.freeEpicUsed = DateTime.Now;
			StartBattle(new List<Session> { me }, map, type, autoSkill, buffs);
			return true;
		}

		//================================================ PVP ranking and matching

		// Every living character, best score first.
		List<Character> Ranking()
		{
			List<Character> all = new List<Character>();
			foreach (Account a in state.accounts.Values)
				foreach (Character c in a.slots)
					if (c != null && !c.IsBeingDeleted)
						all.Add(c);
			all.Sort((x, y) => x.pvpScore != y.pvpScore ? y.pvpScore.CompareTo(x.pvpScore) : string.CompareOrdinal(x.nickName, y.nickName));
			return all;
		}

		bool OnGetMyRankInfo(HostID remote, RmiContext ctx)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
				return true;
			List<Character> all = Ranking();
			int rank = all.IndexOf(c) + 1;
			byte per = (byte)Math.Max(1, Math.Min(100, rank * 100 / Math.Max(1, all.Count)));
			proxy.GetMyRankInfo_Ack(remote, Reliable, rank, c.pvpBeforeRank, c.pvpScore, c.pvpWins, per);
			return true;
		}

		bool OnGetRankInfoRange(HostID remote, RmiContext ctx, int minRank)
		{
			List<Character> all = Ranking();
			List_ClientCharRankInfo list = new List_ClientCharRankInfo();
			for (int r = Math.Max(1, minRank); r <= all.Count && r < Math.Max(1, minRank) + RanksPerPage; r++)
			{
				Character c = all[r - 1];
				ClientCharRankInfo info = new ClientCharRankInfo();
				info.m_rank = r;
				info.m_score = c.pvpScore;
				info.m_nickname = c.nickName;
				info.m_jobid = c.job;
				info.m_level = (byte)Math.Min(255, LevelOf(c));
				list.Add(info);
			}
			proxy.GetRankInfoByRanking_Ack(remote, Reliable, list);
			return true;
		}

		bool OnGetOtherRankInfo(HostID remote, RmiContext ctx, string nickName)
		{
			List<Character> all = Ranking();
			int rank = all.FindIndex(x => string.Equals(x.nickName, nickName, StringComparison.OrdinalIgnoreCase)) + 1;
			proxy.GetOtherRankInfo_Ack(remote, Reliable, rank);
			return true;
		}

		void LeaveQueue(Session s)
		{
			if (s.matchingMode == 0xFF)
				return;
			List<Session> q;
			if (state.matchQueues.TryGetValue(s.matchingMode, out q))
				q.Remove(s);
			s.matchingMode = 0xFF;
		}

		// A PVP map for the mode (the Map table's PVP rows), 0 if the tables have none.
		static ushort PVPMapFor(byte mode)
		{
			foreach (Map m in AllMaps())
				if (m.mapType == ED.DungeonType.PVP)
				{
					PVPMap pm = MapMgr.GetPVPMap(m.mapIndex);
					if (pm == null || pm.userCount == 0 || pm.userCount == (mode == (byte)NetEnum.PVPMatchingMode._2v2 ? 4 : 2))
						return (ushort)m.mapIndex;
				}
			return 0;
		}

		bool OnMatchingJoin(HostID remote, RmiContext ctx, byte mode)
		{
			Session me = SessionOf(remote);
			if (me == null || me.character == null)
				return true;
			if (me.matchingMode != 0xFF)
			{
				proxy.MatchingJoin_Ack(remote, Reliable, (byte)MatchingError.MatchingUser);
				return true;
			}
			if (dedi == null)
			{
				proxy.MatchingJoin_Ack(remote, Reliable, (byte)MatchingError.NotFoundRankingServer);
				return true;
			}
			List<Session> q;
			if (!state.matchQueues.TryGetValue(mode, out q))
				state.matchQueues[mode] = q = new List<Session>();
			q.Add(me);
			me.matchingMode = mode;
			proxy.MatchingJoin_Ack(remote, Reliable, (byte)MatchingError.None);
			int need = mode == (byte)NetEnum.PVPMatchingMode._2v2 ? 4 : 2;
			Log("MatchingJoin_Req mode " + mode + " -> queued (" + q.Count + "/" + need + ")");
			if (q.Count < need)
				return true;
			List<Session> players = q.GetRange(0, need);
			q.RemoveRange(0, need);
			List_MatchingSimpleUserInfo users = new List_MatchingSimpleUserInfo();
			for (int i = 0; i < players.Count; i++)
			{
				players[i].matchingMode = 0xFF;
				players[i].character.pvpBeforeRank = Ranking().IndexOf(players[i].character) + 1;
				users.Add(new MatchingSimpleUserInfo
				{
					m_teamIndex = (byte)(i % 2),
					m_jobid = players[i].character.job,
					m_nickName = players[i].character.nickName,
					m_level = (short)LevelOf(players[i].character),
					m_score = players[i].character.pvpScore,
				});
			}
			ushort map = PVPMapFor(mode);
			Battle b = dedi.CreateBattle(players, map, (byte)ED.DungeonType.PVP, false);
			foreach (Session p in players)
				proxy.PVPGameStart_Ack(p.host, Reliable, (byte)BattleError.None, (byte)ED.DungeonType.PVP, map, b.TokenOf(p),
					dedi.address, dedi.port, new List_Int(), users);
			Log("PVP battle " + b.battleID + " on map " + map + " for " + players.Count + " players");
			return true;
		}

		bool OnMatchingLeave(HostID remote, RmiContext ctx)
		{
			Session me = SessionOf(remote);
			if (me == null)
				return true;
			bool queued = me.matchingMode != 0xFF;
			LeaveQueue(me);
			proxy.MatchingLeave_Ack(remote, Reliable, (byte)(queued ? MatchingError.None : MatchingError.MatchingUser));
			return true;
		}
	}
}
