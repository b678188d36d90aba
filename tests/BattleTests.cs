using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Xunit;

// Battles from the start, through the servers stand-in's dedicated server: the lobby's GameStart reply, the
// dedicated server's connection and start, the map loaded by MapLoader, and what typed input does there.
[Collection(GameCollection.Name)]
public class BattleTests
{
	readonly ServersFixture servers;
	public BattleTests(ServersFixture servers) { this.servers = servers; }

	/// Launch to the lobby with a new character (a Templar, or the class of the create panel's row) who has done the
	/// tutorial (the server's record): the name.
	static string ToLobbyVeteran(GameSession g, int level = 1, int jobRow = 0)
	{
		g.ToSelect("bt");
		string name = "K" + GameSession.Unique();
		g.Create(name, jobRow);
		g.UntilLog("[NetChar] : " + name);
		Servers.Character c = g.servers.host.state.FindCharacterByName(name);
		for (int t = (int)ED.TutorialType_New.MainLobby; t <= (int)ED.TutorialType_New.BaseFrame; t++)
			c.clearTutorials.Add(t);
		if (level > 1)
			c.exp = Servers.Tables.FirstExp(level);
		g.EnterGame(0);
		return name;
	}

	/// From the lobby into the first dungeon: the request the single-play start button sends (GameStart_Req;
	/// the lobby's dialogs up to that button are the lobby's own jobs), then the map loaded.
	static void EnterDungeon(GameSession g)
	{
		NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, 1, false);
		g.UntilLog("Connection_Req");
		g.Until(() => GM.core.mapLoader.state == ED.LoadingState.Done, "map loaded", 6000);
	}

	// A DarkHunter's first battle (its normal attacks are the Skill table's sh_ rows): the map loads with its actor, and
	// its normal attack (Space) hits the first wave's monster.
	[Fact]
	public void DungeonLoadsWithThePlayersActor()
	{
		using (GameSession g = new GameSession(servers))
		{
			string name = ToLobbyVeteran(g, 1, 5);
			EnterDungeon(g);
			Actor me = ActorMgr.GetMyActor();
			Assert.NotNull(me);
			Assert.Equal(name, me.status.actorName);
			Assert.Equal(ED.PlayerClass.DarkHunter, ((Status_Player)me.status).playerClass);
			Assert.NotNull(UH_Battle.GetInstance());
			Assert.Contains("ResourceLoadComplate_Req", g.Log);
			WalkTo(g, new Vector3(0f, 0f, 8f), 0.5f);
			g.UntilLog("Monster Spanw", 600);
			Actor enemy = ActorMgr.FindNearestEnemy(me);
			int hp = enemy.status.curHP;
			for (int i = 0; i < 20 && enemy.status.curHP >= hp; i++)
			{
				WalkTo(g, enemy.transform.position, 1.8f, 60);
				me.transform.LookAt(new Vector3(enemy.transform.position.x, me.transform.position.y, enemy.transform.position.z));
				g.Run("key Space", "wait 25");
			}
			Assert.True(enemy.status.curHP < hp, "the DarkHunter's normal attack hurts the monster");
		}
	}

	/// Holds the stick toward the point until the actor is within reach or has stepped past it (typed `axis` input).
	static void WalkTo(GameSession g, Vector3 target, float reach = 1.5f, int maxFrames = 900)
	{
		Actor me = ActorMgr.GetMyActor();
		Vector3 last = Vector3.zero;
		for (int i = 0; i < maxFrames; i++)
		{
			Vector3 d = target - me.transform.position;
			d.y = 0f;
			if (d.magnitude <= reach || Vector3.Dot(d, last) < 0f) break;	// there, or a step past it
			last = d;
			d = d.normalized;
			g.Run("axis Horizontal " + d.x.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture),
				"axis Vertical " + d.z.ToString("0.###", System.Globalization.CultureInfo.InvariantCulture));
			Commands.Frames(1);
		}
		g.Run("axis Horizontal 0", "axis Vertical 0");
		Commands.Frames(2);
	}

	/// Faces the nearest monster and attacks (Space; a skill with 1 when it is ready) until none is left alive.
	static int FightUntilClear(GameSession g, int maxRounds = 400)
	{
		int hits = 0;
		for (int i = 0; i < maxRounds; i++)
		{
			Actor me = ActorMgr.GetMyActor();
			Actor enemy = ActorMgr.FindNearestEnemy(me);
			if (enemy == null) return hits;
			WalkTo(g, enemy.transform.position, 1.8f, 60);
			Vector3 d = enemy.transform.position - me.transform.position;
			me.transform.LookAt(me.transform.position + new Vector3(d.x, 0f, d.z));
			Skill skill = me.GetSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1);
			int hp = enemy.status.curHP;
			g.Run(skill != null && skill.isReady && i % 2 == 1 ? "key Alpha1" : "key Space");
			Commands.Frames(25);
			if (enemy != null && enemy.status != null && enemy.status.curHP < hp) hits++;
		}
		Assert.Fail("monsters left after " + maxRounds + " rounds");
		return hits;
	}

	/// Rolls once, takes the item, and leaves from the result: back in the lobby scene.
	static void DiceResultLobby(GameSession g)
	{
		g.UntilLog("InitItemCube_Req", 1500);
		g.UntilLive("LH_BT_Dice");
		g.Until(() => !g.Live<LH_BT_Dice>().buttonBlock, "dice ready", 600);
		g.Run("click LH_BT_Dice.Handler_OnClick_Roll");
		g.UntilLive("DH_Simple_YN");
		g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
		g.UntilLog("RollCube_Ack");
		if (g.IsLive("DH_Simple_OK"))
			g.Run("click DH_Simple_OK.Handler_OnClick_OK");	// refused: a new character has no K-points
		g.Until(() => !g.Live<LH_BT_Dice>().buttonBlock, "dice rolled", 600);
		g.Run("click LH_BT_Dice.Handler_OnClick_Next");
		if (g.IsLive("DH_Simple_YN"))
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");	// (a first battle, in the tutorial, takes it at once)
		g.UntilLog("GameEnd_Ack");
		g.UntilLive("LH_BT_Result");
		g.Run("click LH_BT_Result.Handler_OnClick_OK");
		g.UntilScene("Lobby", 1500);
	}

	// Death and revive, then leaving early: a new player walks into the first monsters and falls to their blows; the death
	// panel's revive, asked and answered yes, pays K-points on the dedicated server and brings the actor back with
	// full HP. Then the back key opens the exit question; yes leaves the battle and the lobby comes back; a second
	// battle then connects and loads.
	[Fact]
	public void DeathAndRevive_ThenLeavingEarlyReturnsToTheLobby()
	{
		using (GameSession g = new GameSession(servers))
		{
			string name = ToLobbyVeteran(g);
			Servers.Account account = servers.host.state.FindCharacterByName(name).account;
			account.kpoint = 100;
			EnterDungeon(g);
			Actor me = ActorMgr.GetMyActor();
			WalkTo(g, new Vector3(0f, 0f, 12f), 0.5f);
			g.UntilLive("LH_BT_Die", 6000);
			g.Run("click LH_BT_Die.Handler_OnClick_Revive", "click DH_Simple_YN.Handler_OnClick_Yes");
			g.UntilLog("UserRevive_Ack");
			g.Until(() => me.status.curHP == me.status.maxHP, "revived with full HP", 300);
			Assert.True(account.kpoint < 100, "the revive paid in K-points");
			for (int i = 0; i < 5 && !g.IsLive("LH_BT_Exit"); i++)
				g.Run("key Escape", "wait 5");	// the back key closes an open dialog first (the tutorial's)
			g.UntilLive("LH_BT_Exit");
			g.Run("click LH_BT_Exit.Handler_OnClick_Yes");
			g.UntilLog("BattleLeave_Ack");
			g.UntilScene("Lobby", 1500);
			Assert.Null(servers.host.state.FindSessionByName(name).battle);
			// the dedicated server closed the connection of the battle it left: the next battle connects
			g.UntilLog("Leave - DediServer");
			EnterDungeon(g);
		}
	}

	// The dungeon from the lobby: typed stick input walks into the first trigger, the spawned monsters are
	// killed with attacks and a skill (a second use while it cools down is refused on screen; the MP potion refused
	// while MP is full, drunk after the skill, refused while it cools down), the wave reward
	// comes, the door opens, the second wave fought by auto-play, the game end, the dice (a reroll refused for want of K-points),
	// the result and back to the lobby, with the server's character richer by the battle's reward.
	[Fact]
	public void DungeonFromLobbyToResultAndBack()
	{
		using (GameSession g = new GameSession(servers))
		{
			string name = ToLobbyVeteran(g);
			Servers.Character c = servers.host.state.FindCharacterByName(name);
			long expBefore = c.exp;
			EnterDungeon(g);
			Actor me = ActorMgr.GetMyActor();
			Assert.Equal(name, me.status.actorName);
			Vector3 start = me.transform.position;

			WalkTo(g, new Vector3(0f, 0f, 8f), 0.5f);
			Assert.True(me.transform.position.z > start.z + 6f, "walked forward");
			g.UntilLog("Monster Spanw", 600);

			// a skill, then the same skill again at once: refused while it cools down
			Skill holy = me.GetSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1);
			Assert.NotNull(holy);
			int mp = me.status.curMP;
			g.Run("key Equals");	// the MP potion with full MP: refused on screen
			Assert.Contains("엠꽉참", g.Log);
			Assert.Equal(mp, (int)me.status.curMP);
			g.Run("key Alpha1");
			Assert.Equal(ED.StateType.Skill01, me.ai.currentState.stateType);
			Assert.True(me.status.curMP < mp, "the skill costs MP");
			g.Until(() => me.ai.currentState.stateType == ED.StateType.Idle01, "skill ended", 120);
			g.Run("key Alpha1");
			Assert.Contains("스킬 쿨타임", g.Log);
			// the MP potion now drinks (the dedicated server hears of it), and again at once is refused while it cools down
			int spent = me.status.curMP;
			NetCommon.InvenItem potion = c.FindItem(me.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_id);
			int potions = potion.m_count;
			g.Run("key Equals");
			Assert.True(me.status.curMP > spent, "the MP potion restores MP");
			g.Until(() => potion.m_count == potions - 1, "one potion gone on the server");
			g.Run("wait 30", "key Equals");
			Assert.Contains("물약 쿨타임", g.Log);

			Assert.True(FightUntilClear(g) > 0, "the attacks hurt the monsters");
			g.UntilLog("WaveEnd_Req 0", 600);
			Assert.Equal(1, ExpCalculator.GetLevelFromExp(c.exp));	// the wave's exp, short of the 100 that level 2 takes
			WalkTo(g, new Vector3(0f, 0f, 24f), 0.5f);
			g.UntilLog("Activated - Spawn2", 600);
			// the second wave by auto-play (its toggle): the actor walks to the nearest monster and attacks on its own
			g.Run("click CT_Control.Handler_OnToggle_AutoPlay");
			Assert.True(GM.core.isAutoPlay);
			g.UntilLog("GameEnd_Req", 12000);
			DiceResultLobby(g);
			Assert.Contains("RollCube_Req '" + name + "' -> NotCash", g.Log);
			Assert.Contains("TakeCubeItem_Req '" + name + "'", g.Log);
			Assert.True(c.exp > expBefore, "wave rewards and the game end's exp");
			Assert.Equal("Lobby", Application.loadedLevelName);
		}
	}

	// A NatureForce's auto-play (the keyboard's interpreter): it attacks the first wave from its range (its orb flies
	// there) and the wave falls with no key pressed; its battle start throws nothing.
	[Fact]
	public void NatureForceAutoPlayFightsAWave()
	{
		using (GameSession g = new GameSession(servers))
		{
			ToLobbyVeteran(g, 1, 1);
			int logFrom = g.Log.Length;
			EnterDungeon(g);
			Assert.Equal(ED.PlayerClass.NatureForce, ((Status_Player)ActorMgr.GetMyActor().status).playerClass);
			WalkTo(g, new Vector3(0f, 0f, 8f), 0.5f);
			g.UntilLog("Monster Spanw", 600);
			g.Run("click CT_Control.Handler_OnToggle_AutoPlay");
			g.UntilLog("WaveEnd_Req 0", 3000);
			Assert.DoesNotContain("[exception]", g.Log.Substring(logFrom));
		}
	}

	// A PVP match between two players, this one and the Player program in a second process (a returning
	// player): both join the one-on-one queue from the lobby's PVP menu, the game server's start reply sends
	// both to the dedicated server, PVPLoader loads the map with each on its team's spawn, the other steps out,
	// this one walks over and attacks it until it dies (KillUser_Req, UserDie_Noti on both), it comes back on its
	// team's spawn with full HP after the map's respawn delay (UserRevibe_Noti), and at the time's end (set to then
	// here) both get the result (PVPBattleEnd_Noti, LH_PVP_Result) and return to the lobby.
	[Fact]
	public void PvpMatchBetweenTwoPlayersEndsWithAResult()
	{
		using (GameSession g = new GameSession(servers))
		using (OtherPlayer other = new OtherPlayer(g, "veteran8"))
		{
			string name = ToLobbyVeteran(g, 10);
			g.Run("click UH_Daily.Handler_OnCliick_Close", "click DH_Item_UB_RET.Close", "click DH_DCChance.Handler_OnClick_Close");
			other.ToLobby();
			g.Run("click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_PVP");
			g.UntilLog("GetRankInfoByRanking_Ack");
			g.Run("wait 10", "click DH_Mode_PVP.Handler_OnClick_PersonalMatching");
			g.UntilLog("MatchingJoin_Ack");
			Commands.RealTime = true;	// the two programs' waits for each other run on the clock from here
			other.Run("PVPGameStart_Ack", "click SH_Lobby.Handler_OnClick_Adventure", "click UH_ModeSelect.Handler_OnClick_PVP", "wait 10",
				"click DH_Mode_PVP.Handler_OnClick_PersonalMatching");
			Servers.Battle b = servers.host.state.FindSessionByName(name).battle;
			Assert.Equal((byte)ED.DungeonType.PVP, b.battleType);
			g.Until(() => ActorMgr.GetMyActor() != null && ActorMgr.GetMyActor().isBattleStarted && MapMgr.mapData.players.Count == 2, "PVP map loaded", 900);
			other.Until("PVPGameTimerStart_Noti", 0, 900);
			Actor mine = ActorMgr.GetMyActor();
			Assert.Equal(-20f, mine.transform.position.x, 1);	// team A's spawn

			Actor rival = null;
			foreach (Actor a in MapMgr.mapData.players.Values)
				if (a != mine) rival = a;
			other.Run(null, "axis Horizontal -1", "wait 60", "axis Horizontal 0");
			g.Until(() => rival.transform.position.x < 15f, "the other off its spawn", 900);
			for (int i = 0; i < 150 && !g.Log.Contains("UserDie_Noti"); i++)	// its 7160 HP: some 55 blows
			{
				WalkTo(g, rival.transform.position, 1.8f, 60);
				Vector3 d = rival.transform.position - mine.transform.position;
				mine.transform.LookAt(mine.transform.position + new Vector3(d.x, 0f, d.z));
				g.Run("key Space", "wait 20");
			}
			g.UntilLog("KillUser_Req");
			other.Until("UserDie_Noti", 0, 900);
			g.Until(() => UH_Battle.GetInstance().ct_PVPScore.lb_LTeamScore.text == "1", "the kill on both players' scores", 300);
			other.Run("lb_LTeamScore: \"1\"", "screen");
			g.UntilLog("UserRevibe_Noti", 600);
			Assert.Equal(20f, rival.transform.position.x, 1);	// team B's spawn
			Assert.True(rival.status.curHP == rival.status.maxHP, "revived with full HP");
			b.pvpEnd = System.DateTime.Now;
			g.UntilLog("PVPBattleEnd_Noti", 600);
			g.UntilLog("Leave - DediServer");	// the match over, the dedicated server closes its connections
			Assert.Equal(1, b.teamScore[0]);
			g.UntilLive("LH_PVP_Result", 600);
			Assert.True(g.Live<LH_PVP_Result>().go_Win.activeSelf, "this player's team won");
			other.Until("PVPBattleEnd_Noti", 0, 900);
			other.Run("(LH_PVP_Result)", "wait 60", "screen");
			g.Run("click LH_PVP_Result.Handler_OnClick_OK");
			g.UntilScene("Lobby", 1500);
			other.Run("> scene Lobby", "click LH_PVP_Result.Handler_OnClick_OK");
		}
	}

	// Pausing: the app goes to the background (typed `pause on`) while a PVP match is being entered: the lobby's
	// OnApplicationPause sends BattlePause_Req, the game server takes the player out of the match and answers
	// BattlePause_Ack, which the client reads when it comes back (`pause off`): the entry ends there.
	[Fact]
	public void PausingWhileEnteringAPvpMatchLeavesIt()
	{
		using (GameSession g = new GameSession(servers))
		{
			string name = ToLobbyVeteran(g);
			Servers.Session me = servers.host.state.FindSessionByName(name);
			Servers.Account account = new Servers.Account { loginID = "rival" + GameSession.Unique() };
			Servers.Session rival = new Servers.Session { account = account, character = new Servers.Character { account = account, nickName = "R" + GameSession.Unique(), job = 1 } };
			Servers.Battle b = servers.host.dedi.CreateBattle(new List<Servers.Session> { me, rival }, 2001, (byte)ED.DungeonType.PVP, false);
			servers.host.game.proxy.PVPGameStart_Ack(me.host, RmiContext.ReliableSend, 0, (byte)ED.DungeonType.PVP, 2001, b.TokenOf(me),
				servers.host.dedi.address, servers.host.dedi.port, new NetCommon.List_Int(), new NetCommon.List_MatchingSimpleUserInfo());
			g.UntilLog("PVPGameStart_Ack");
			g.Run("pause on");
			g.UntilLog("BattlePause_Req '" + name + "'");
			Assert.Null(me.battle);
			Assert.Contains("[Lobby] : ED.BattleEnterState.Before_Connect2Dedi", g.Log);
			g.Run("pause off");
			g.UntilLog("Delegate_BattlePause_Ack");
			Assert.Equal(ED.BattleEnterState.None, GM.battleEnterState);
			g.Run("wait 200");	// past the PVP entry's 5 s: no connection to the dedicated server follows
			Assert.DoesNotContain("Connection_Req", g.Log);
		}
	}

	// The free zone: the game server's start for its map (Map table type 6, Public) and the dedicated server's
	// room; FreeZoneMgr.Zone_Enter loads the map from DP/Map/ and the battle UI, the player's actor walks by typed
	// input, a room chat line (FreeZoneMgr.NetReq_Chat, through the P2P relay) and a line typed in the battle chat
	// show in the battle chat, a newcomer joins the open zone, and the exit leads back to the lobby.
	[Fact]
	public void FreeZoneEnterMoveChatAndJoin()
	{
		using (GameSession g = new GameSession(servers))
		{
			string name = ToLobbyVeteran(g);
			int logFrom = g.Log.Length;
			NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, 3001, false);
			g.UntilLog("Connection_Req");
			g.UntilLog("Public Room : Dlg_RoomInfo Created", 3000);
			g.Until(() => ActorMgr.GetMyActor() != null && UH_Battle.GetInstance() != null && !InputMgr.blockInput, "in the free zone", 3000);
			Actor me = ActorMgr.GetMyActor();
			Assert.Equal(name, me.status.actorName);
			Assert.Equal(ED.DungeonType.Public, GM.currentDungeonType);
			Vector3 start = me.transform.position;
			WalkTo(g, start + new Vector3(0f, 0f, 5f), 0.5f, 300);
			Assert.True(me.transform.position.z > start.z + 4f, "walked forward");

			// the room's chat (the game controller's RoomChat) and the battle chat typed in its window
			LH_Battle_Chat chat = UH_Battle.GetInstance().ly_BT_Chat;
			FreeZoneMgr.GetInstance().NetReq_Chat((byte)ED.ChatType.Public, "hello zone");
			g.Until(() => chat.lb_ChatList.text.Contains("hello zone"), "room chat line", 300);
			g.Run("click CT_Control.Handler_OnClick_ChatButton", "type LH_Battle_Chat.tf_Chat hi all", "click LH_Battle_Chat.Handler_OnSubmit_Chat");
			g.Until(() => chat.lb_ChatList.text.Contains("hi all"), "battle chat line", 300);
			Assert.Contains(name, chat.lb_ChatList.text);
			Assert.Contains("hi all", UH_Battle.GetInstance().ct_Control.lb_ShortChat.text);

			// a newcomer opens the same zone (a bare connection to the dedicated server): it joins the running
			// P2P group and gets the zone's start with both in it; here GameJoin_Noti puts its actor in the zone
			Servers.Battle zone = servers.host.state.FindSessionByName(name).battle;
			Servers.Account account = new Servers.Account { loginID = "zone" + GameSession.Unique() };
			Servers.Session newcomer = new Servers.Session { account = account, character = new Servers.Character { account = account, nickName = "Z" + GameSession.Unique(), job = 1 } };
			Assert.Same(zone, servers.host.dedi.CreateBattle(new List<Servers.Session> { newcomer }, 3001, (byte)ED.DungeonType.Public, false));
			NetClient other = new NetClient();
			Client2Dedi_C2S.Proxy otherProxy = new Client2Dedi_C2S.Proxy();
			other.AttachProxy(otherProxy);
			int members = 0;
			other.P2PMemberJoinHandler = (member, group) => { if (group == zone.group) members++; };
			Commands.AfterFrame = () => { System.Threading.Thread.Sleep(1); servers.host.FrameMove(); other.FrameMove(); };
			Assert.True(other.Connect(new NetConnectionParam { serverIP = "127.0.0.1", serverPort = servers.host.dedi.port }));
			g.Until(() => other.LocalHostID != HostID.HostID_None, "the newcomer connected", 300);
			otherProxy.Connection_Req(HostID.HostID_Server, RmiContext.ReliableSend, zone.TokenOf(newcomer));
			g.UntilLog("GameJoin_Noti");
			g.Until(() => FreeZoneMgr.GetInstance().roomActorList.Count == 2, "the newcomer's actor in the zone", 300);
			Assert.Equal(2, members);
			Assert.Contains(newcomer.character.nickName, g.Screen());
			other.Disconnect();
			Commands.AfterFrame = () => { System.Threading.Thread.Sleep(1); servers.host.FrameMove(); };
			g.UntilLog("LeaveUser_Notify");

			Assert.DoesNotContain("[exception]", g.Log.Substring(logFrom));

			// out of the zone as out of a battle: the exit question, the leave, the lobby
			g.Run("click CT_Control.Handler_OnClick_ChatCloseButton");
			for (int i = 0; i < 5 && !g.IsLive("LH_BT_Exit"); i++)
				g.Run("key Escape", "wait 5");
			g.Run("click LH_BT_Exit.Handler_OnClick_Yes");
			g.UntilScene("Lobby", 1500);
			Assert.Empty(FreeZoneMgr.GetInstance().roomActorList);
			Assert.Null(servers.host.state.FindSessionByName(name).battle);
		}
	}

	// A free-zone map whose descriptor fails to load leads back to the lobby, its input free again.
	[Fact]
	public void FreeZoneMapThatFailsToLoadLeadsBackToLobby()
	{
		using (GameSession g = new GameSession(servers))
		{
			ToLobbyVeteran(g);
			SH_Lobby lobby = SH_Lobby.GetInstance();
			MapMgr.GetMapByMapIndex(3001).resource = string.Empty;	// the tables load again at the next launch
			NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, 3001, false);
			g.UntilLog("Connection_Req");
			g.Until(() => SH_Lobby.GetInstance() != lobby && SH_Lobby.GetInstance() != null && !InputMgr.blockInput, "back in the lobby", 1500);
		}
	}
}
