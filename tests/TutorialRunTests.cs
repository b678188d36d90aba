using System.Globalization;
using ED;
using UnityEngine;
using Xunit;

// The tutorial from the start, through the servers stand-in: a new character's lobby starts SH_Tutorial, and its
// cards (data/Tables/Tutorial.csv) run on the user's taps: a tap on the screen (DH_Point_Block.Handler_Touch_Screen)
// or on the focused widget (SH_Tutorial.Handler_OnClick_Fucus_Button, which runs that widget's button: the Player's
// TutorialWidgets wire each dialog's focus list and buttons as the editor's scenes do).
[Collection(GameCollection.Name)]
public class TutorialRunTests
{
	readonly ServersFixture servers;
	public TutorialRunTests(ServersFixture servers) { this.servers = servers; }

	static bool Focus(int card) { return (TutorialMgr.dic_Tutorial_Q_Card[card].blindtype & BlindType.Touch_Block_Focus) != 0; }

	/// The card has shown its text and waits for its tap (the screen detector, or the focus block on its target).
	static bool Waiting(int card)
	{
		SH_Tutorial t = SH_Tutorial._instance;
		// A focus card waits on the focus block (index 0), any other on the screen detector (index
		// 1); either counts only while this card is the one shown.
		return t != null && t.SceneNum == card && t.Touch_Block.block_List[Focus(card) ? 0 : 1].activeSelf;
	}

	/// Waits until the card waits for its tap, checks its text (the DarkHunter's: SH_Tutorial adds 300 to its index) and target, and taps.
	static void Tap(GameSession g, int card, int maxFrames = 900)
	{
		TutorialMgr.QueueCard c = TutorialMgr.dic_Tutorial_Q_Card[card];
		g.Until(() => Waiting(card), "card " + card + " waiting for a tap", maxFrames);
		if (c.texttype == 1)
			Assert.Equal(TextMgr.GetText(c.textindex + 300), SH_Tutorial._instance.lbl_MainText.text);
		if (Focus(card))
			Assert.NotNull(c.focusTarget);
		g.Run(Focus(card) ? "click SH_Tutorial.Handler_OnClick_Fucus_Button" : "click DH_Point_Block.Handler_Touch_Screen");
	}

	/// Into the lobby with a new DarkHunter (the create panel's row 5); the daily reward
	/// taken and its result closed: the lobby is ready and the tutorial starts.
	static string ToLobby(GameSession g)
	{
		// a launch's fresh tutorial state: the lobby's ready count and the cards' triggers (statics this run's sessions share)
		TutorialMgr.Set_Lobby_Prepare_Init();
		TutorialMgr.Init_Tutorial_Queue_Card();
		g.ToSelect("tu");
		string name = "K" + GameSession.Unique();
		g.Create(name, 5);
		g.UntilLog("[NetChar] : " + name);
		g.EnterGame(0);
		g.UntilLive("UH_Daily");
		g.Run("click UH_Daily.Handler_OnClick_Get_Reward");
		g.UntilLive("DH_Item_UB_RET");
		g.Run("click DH_Item_UB_RET.Close");
		return name;
	}

	/// Plays the battle until the card's start trigger fires: walks on (+z) toward the next monsters and
	/// attacks those within reach (typed stick and key input).
	static void Play(GameSession g, int card)
	{
		// The 4000-step bound ends the loop without failing; Tap then fails if the card still
		// isn't waiting.
		for (int i = 0; i < 4000 && !Waiting(card); i++)
		{
			TutorialMgr.QueueCard c = TutorialMgr.dic_Tutorial_Q_Card[card];
			Actor me = ActorMgr.GetMyActor();
			// Only drives play while this card is shown and its start trigger has yet to fire;
			// otherwise it just passes a frame.
			if (SH_Tutorial._instance.SceneNum != card || c._start_Trigger || c.start_triggertype == Tutorial_TriggerType.Null || me == null)
			{
				Commands.Frames(1);
				continue;
			}
			Actor enemy = ActorMgr.FindNearestEnemy(me);
			// With no enemy left, it aims 3 units ahead on +z so the walk goes on toward the next
			// wave.
			Vector3 d = (enemy != null ? enemy.transform.position : me.transform.position + new Vector3(0f, 0f, 3f)) - me.transform.position;
			// Height is dropped so the reach test and the stick see only the ground plane.
			d.y = 0f;
			if (enemy != null && d.magnitude < 1.8f)
			{
				g.Run("axis Horizontal 0", "axis Vertical 0");
				me.transform.LookAt(me.transform.position + d);
				g.Run("key Space", "wait 20");	// an attack's whole swing (a press during one is lost)
				continue;
			}
			d = d.normalized;
			// The invariant culture keeps the decimal point a dot in any locale; "0.###" gives,
			// for 0.70711, "0.707".
			g.Run("axis Horizontal " + d.x.ToString("0.###", CultureInfo.InvariantCulture),
				"axis Vertical " + d.z.ToString("0.###", CultureInfo.InvariantCulture));
		}
		// The stick is released so the walk doesn't carry on into the card's tap.
		g.Run("axis Horizontal 0", "axis Vertical 0");
	}

	// The whole tutorial, unbroken: the lobby's cards 1-9 (Adventure -> Single -> the map's info -> Start, which sends
	// TutorialGameStart_Req), the tutorial dungeon (a map with a boss: the pad and the arrow, the first monsters stopped
	// for the attack's card and fought, the second wave's skill cards, the pack, the boss, the dice and its Take, the
	// result), back to the lobby, and its cards 40-79: the skill window and a free talent, the shop's free Starter
	// Package opened, its weapon equipped and enchanted for free, the lobby's frame; every part cleared on the server.
	[Fact]
	public void ANewCharacterRunsTheWholeTutorial()
	{
		using (GameSession g = new GameSession(servers))
		{
			string name = ToLobby(g);
			for (int card = 1; card <= 39; card++)
			{
				Play(g, card);
				// The dungeon's cards get 3000 frames, since a fight can come before their text.
				Tap(g, card, 3000);
			}
			Assert.Contains("TutorialGameStart_Req '" + name + "' -> map", g.Log);
			g.UntilLog("TakeCubeItem_Req '" + name + "'");
			g.UntilLive("LH_BT_Result", 3000);
			g.Run("click LH_BT_Result.Handler_OnClick_OK");
			g.UntilScene("Lobby", 1500);
			for (int card = 40; card <= 79; card++)
				Tap(g, card);
			g.Until(() => !GM.core.isTutorialMode, "the tutorial's end");
			Servers.Character c = servers.host.state.FindCharacterByName(name);
			// Every type from MainLobby to BaseFrame, both included, must be cleared.
			for (int t = (int)TutorialType_New.MainLobby; t <= (int)TutorialType_New.BaseFrame; t++)
				Assert.Contains(t, c.clearTutorials);
			Assert.Contains("TutorialSkillOptionJoin_Req", g.Log);
			Assert.Contains("TutorialUseItem_Req", g.Log);
			Assert.Contains("TutorialBuildUp_Req", g.Log);
		}
	}
}
