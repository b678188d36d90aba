using System;
using System.Collections.Generic;
using ED;
using NetCommon;
using Nettention.Proud;
using UnityEngine;
using Xunit;
using Stopwatch = System.Diagnostics.Stopwatch;

// The battle's own units: an actor's ActionPlayer playing LActions, trigger notifications between the battle's
// peers, and instant bufs changing an actor's status through Affector.
public class BattleUnitTests : IDisposable
{
	/// <summary>
	/// Each test starts from a reset engine loop, so the Time.time checks count from this test's
	/// first frame only.
	/// </summary>
	public BattleUnitTests()
	{
		EngineLoop.Reset();
		Debug.logEnabled = false;
	}

	public void Dispose()
	{
		// xUnit disposes the class after every test, so logging is back on for whatever runs next.
		Debug.logEnabled = true;
	}

	// An ActionClip that notes what the action does with it.
	class RecordingClip : ActionClip
	{
		public int plays, cleanups, forced;
		public override void Play(Actor _owner, GameObject _mother, float _playSpeed) { plays++; }
		public override void Cleanup(Actor _owner, GameObject _mother) { cleanups++; }
		public override void ForceCleanup(Actor _owner, GameObject _mother) { forced++; }
	}

	static Actor NewActor()
	{
		Actor actor = new GameObject("actor").AddComponent<Actor>();
		// The player is bound to its actor before any Push.
		actor.actionPlayer.Init(actor);
		return actor;
	}

	/// <summary>
	/// Each start time is in seconds from the action's start, and clips keep the order given.
	/// </summary>
	static LAction NewAction(ActionDestroyType destroy, params (ActionClip clip, float start)[] clips)
	{
		LAction action = new GameObject("action").AddComponent<LAction>();
		action.actionDestroyType = destroy;
		foreach ((ActionClip clip, float start) in clips)
		{
			clip.startTime = start;
			action.clipList.Add(clip);
		}
		return action;
	}

	static RecordingClip Clip()
	{
		return new GameObject("clip").AddComponent<RecordingClip>();
	}

	// One frame of the actor: its player plays what is due, then the engine runs the rest of the frame.
	static void Step(Actor actor, int frames = 1)
	{
		for (int i = 0; i < frames; i++)
		{
			actor.actionPlayer.UpdatePlayer();
			EngineLoop.Frame();
		}
	}

	[Fact]
	public void ImmediateActionPlaysItsClipsOnTimeAndPopsItself()
	{
		Actor actor = NewActor();
		RecordingClip first = Clip(), second = Clip();
		LAction action = NewAction(ActionDestroyType.Immediate, (first, 0f), (second, 0.1f));
		actor.actionPlayer.Push(action, SpeedFactor.None);

		Step(actor);
		Assert.Equal(1, first.plays);
		Assert.Equal(0, second.plays);
		// The loop is bounded, so a clip that never plays fails the assert instead of hanging.
		for (int i = 0; i < 10 && second.plays == 0; i++)
			Step(actor);
		Assert.True(Time.time >= 0.1f && Time.time < 0.2f, "second clip at " + Time.time);
		Assert.Equal(1, first.cleanups);	// popped after its last clip: every played clip cleaned up
		Assert.Equal(1, second.cleanups);
		// Five more frames show that a popped action never plays again, and that Immediate pops
		// without ForceCleanup.
		Step(actor, 5);
		Assert.Equal(1, first.plays);
		Assert.Equal(1, second.plays);
		Assert.Equal(0, first.forced);
	}

	// A Manual action stays after its clips until its ActionClip_ActionCleanup pops it (forced, in LateUpdate);
	// pushing a playing action again cleans it up and plays it from the start.
	[Fact]
	public void ManualActionWaitsForItsCleanupClipAndRestartsWhenPushedAgain()
	{
		Actor actor = NewActor();
		RecordingClip first = Clip(), second = Clip();
		ActionClip_ActionCleanup end = new GameObject("end").AddComponent<ActionClip_ActionCleanup>();
		LAction action = NewAction(ActionDestroyType.Manual, (first, 0f), (second, 0.05f), (end, 0.3f));
		end.transform.parent = action.transform;
		actor.actionPlayer.Push(action, SpeedFactor.None);

		// Three frames pass the second clip's 0.05 start but not the cleanup clip at 0.3.
		Step(actor, 3);
		Assert.Equal(1, first.plays);
		Assert.Equal(1, second.plays);
		// Pushing the action while it plays cleans up both played clips at once, before any frame.
		actor.actionPlayer.Push(action, SpeedFactor.None);	// restart
		Assert.Equal(1, first.cleanups);
		Assert.Equal(1, second.cleanups);
		Step(actor);
		Assert.Equal(2, first.plays);

		// Six more frames still fall short of 0.3, so only the cleanup clip is left unplayed.
		Step(actor, 6);	// every clip before the cleanup clip played, the action stays
		Assert.Equal(2, second.plays);
		Assert.Equal(0, first.forced);
		// The loop is bounded and waits for the cleanup clip's forced pop.
		for (int i = 0; i < 10 && first.forced == 0; i++)
			Step(actor);
		Assert.Equal(1, first.forced);
		Assert.Equal(1, second.forced);
		Assert.Equal(1, first.cleanups);	// popped by force, not cleaned up again
		Step(actor, 3);
		Assert.Equal(2, first.plays);
	}

	// A trigger's host calls reach the same trigger on the other peers through Stub_P2P: activation answers make
	// it allReady, and a player entering on the host counts on the peer, which then opens the next trigger.
	[Fact]
	public void TriggerHostCallsReachTheTriggerTheyName()
	{
		// Port 0 lets the server take any free port, which is read back through server.Port.
		NetServer server = new NetServer();
		NetClient peer = new NetClient();
		try
		{
			Assert.True(server.Start(0));
			NetworkMgr.Init();
			// Fini before Init clears net objects left over from an earlier test.
			NetGameObjectMgr.Fini();
			NetGameObjectMgr.Init();
			NetworkMgr.paramDedi.serverIP = "127.0.0.1";
			NetworkMgr.paramDedi.serverPort = (ushort)server.Port;
			NetworkMgr.Connect2DediServer();
			ClientP2P.Proxy peerProxy = new ClientP2P.Proxy();
			peer.AttachProxy(peerProxy);
			peer.AttachStub(new Stub_P2P());
			peer.Connect(new NetConnectionParam { serverIP = "127.0.0.1", serverPort = (ushort)server.Port });
			Pump(server, peer, () => NetworkMgr.isConnected && peer.LocalHostID != HostID.HostID_None);
			HostID me = NetworkMgr.session2Dedi.LocalHostID;
			// Trigger calls go peer to peer, so the group must reach this client's stub before any
			// of them is sent.
			server.CreateP2PGroup(new[] { me, peer.LocalHostID });
			Pump(server, peer, () => NetworkMgr.stubP2P.p2pMemberList.Contains(peer.LocalHostID));

			// Both hosts are battle users, so after the host's own activation allReady still waits
			// for the peer's answer.
			NetworkMgr.stubDS2C.battleUserList = new List_BattleUserSimpleInfo
			{
				new BattleUserSimpleInfo { m_id = (uint)me },
				new BattleUserSimpleInfo { m_id = (uint)peer.LocalHostID },
			};
			Trigger_PlayerEnter enter = new GameObject("enter").AddComponent<Trigger_PlayerEnter>();
			// A single player entering completes the trigger.
			enter.needTargetCount = 1;
			enter.netUnit.netType = ND.NetGameObjectType.Net_Trigger;
			// NetID 5 must match the registration below and the ID in the peer's answer.
			enter.netUnit.netID = 5;
			NetGameObjectMgr.AddObject(ND.NetGameObjectType.Net_Trigger, 5, enter.gameObject);
			GTrigger next = new GameObject("next").AddComponent<GTrigger>();
			next.fixedNetID = 6;
			// The next trigger starts inactive, so activeSelf afterwards shows that the entered
			// trigger opened it.
			next.gameObject.SetActive(false);
			enter.nextTriggerList.Add(next);
			Actor player = new GameObject("player").AddComponent<Actor>();
			// The player is registered as 1001 so Host_PlayerEnter can name it.
			NetGameObjectMgr.AddObject(ND.NetGameObjectType.Net_Player, 1001, player.gameObject);

			enter.netUnit.Host_Trigger_Activate(enter);
			Assert.False(enter.netUnit.allReady);
			Assert.True(peerProxy.TRG_Activate(me, RmiContext.ReliableSend, (byte)ND.NetGameObjectType.Net_Trigger, 5, (uint)peer.LocalHostID));
			Pump(server, peer, () => enter.netUnit.allReady);
			enter.Update();
			Assert.True((bool)enter.isActive);

			enter.netUnit.Host_PlayerEnter(ND.NetGameObjectType.Net_Player, 1001);
			// The trigger acts in its Update, so it runs on every pump until the trigger turns
			// itself off.
			Pump(server, peer, () => { enter.Update(); return !enter.gameObject.activeSelf; });
			Assert.True(next.gameObject.activeSelf);
			Assert.Equal(6u, MapMgr.mapData.lastActivatedTrigger);
		}
		finally
		{
			peer.Disconnect();
			NetworkMgr.Fini();
			// The user list is static, so it is cleared for later tests.
			NetworkMgr.stubDS2C.battleUserList = null;
			NetGameObjectMgr.Fini();
			server.Stop();
		}
	}

	/// <summary>
	/// This pumps the server, this client through NetworkMgr.Update, and the peer, and fails after
	/// five seconds.
	/// </summary>
	static void Pump(NetServer server, NetClient peer, Func<bool> done)
	{
		Stopwatch watch = Stopwatch.StartNew();
		while (!done())
		{
			Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
			server.FrameMove();
			NetworkMgr.Update();
			peer.FrameMove();
			System.Threading.Thread.Sleep(1);
		}
	}

	static InstantBuf Buf(int bufType, float duration, params (EffectType effect, int value)[] effects)
	{
		// The table index is 500 plus the kind: kind 3 gives 503.
		InstantBuf ib = new InstantBuf { tableIndex = 500 + bufType, bufType = bufType, duration = duration };
		foreach ((EffectType effect, int value) in effects)
			ib.effects[effect] = value;
		return ib;
	}

	// An instant buf on an actor's ibSet raises its stats through Affector and gives them back when it is replaced,
	// runs out or is removed; the derived values (final attack, speeds) follow.
	[Fact]
	public void InstantBufsApplyAndGiveBackTheirStats()
	{
		Actor hero = NewActor();
		hero.navAgent = hero.gameObject.AddComponent<NavMeshAgent>();
		Status_Player stats = hero.gameObject.AddComponent<Status_Player>();
		hero.status = stats;
		stats.att = 100;
		stats.edm = 100;
		stats.acc = 100;

		// att 100 + 50 = 150, and fat follows it; acc 100 + 20 gives atkSpd 1.2.
		hero.ibSet.SetBuf(hero, Buf(3, 10f, (EffectType.Att, 50), (EffectType.Acc, 20)));
		Assert.Equal(150, (int)stats.att);
		Assert.Equal(150, (int)stats.fat);
		Assert.Equal(1.2f, (float)stats.atkSpd, 3);
		// Replacing it gives back all of the first buf's effects, acc included, before att gets
		// 100 + 20.
		hero.ibSet.SetBuf(hero, Buf(3, 0.05f, (EffectType.Att, 20)));	// same kind: replaces the first
		Assert.Equal(120, (int)stats.att);
		Assert.Equal(100, (int)stats.acc);
		Assert.Equal(1f, (float)stats.atkSpd, 3);
		for (int i = 0; i < 5; i++)
		{
			EngineLoop.Frame();
			hero.ibSet.Update(hero);
		}
		Assert.Null(hero.ibSet.GetBuf(3));	// ran out
		Assert.Equal(100, (int)stats.att);
		Assert.Equal(100, (int)stats.fat);

		Actor goblin = NewActor();
		goblin.navAgent = goblin.gameObject.AddComponent<NavMeshAgent>();
		Status_Monster mstats = goblin.gameObject.AddComponent<Status_Monster>();
		goblin.status = mstats;
		mstats.fat = 30;
		mstats.mvs = 100;
		// fat 30 + 10 = 40; Slw 30 takes mvs from 100 to 70, so movSpd is 0.7; Ars sets dar to 5.
		goblin.ibSet.SetBuf(goblin, Buf(7, 10f, (EffectType.Att, 10), (EffectType.Slw, 30), (EffectType.Ars, 5)));
		Assert.Equal(40, (int)mstats.fat);
		Assert.Equal(70, (int)mstats.mvs);
		Assert.Equal(0.7f, (float)mstats.movSpd, 3);
		Assert.Equal(5, (int)mstats.dar);
		goblin.ibSet.RemoveBuf(goblin, 7);
		Assert.Equal(30, (int)mstats.fat);
		Assert.Equal(100, (int)mstats.mvs);
		Assert.Equal(1f, (float)mstats.movSpd, 3);
		Assert.Equal(0, (int)mstats.dar);
	}
}
