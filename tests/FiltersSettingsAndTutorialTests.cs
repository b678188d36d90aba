using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using ED;
using Nettention.Proud;
using SecureTypeForUnity;
using UnityEngine;
using Xunit;
using Stopwatch = System.Diagnostics.Stopwatch;

// The word filters, the settings files, the tutorial's cards and requests, the Android callbacks, and the
// small loaders and names the screens rest on (icons, sounds, texts, paths).
public class FiltersSettingsAndTutorialTests : IDisposable
{
	/// <summary>
	/// One GameCore for each test; the dialogs asserted on (dlg_SimpleOK and its label) are the
	/// ones wired up below.
	/// </summary>
	readonly GameCore core;

	public FiltersSettingsAndTutorialTests()
	{
		EngineLoop.Reset();
		// Logging is off for the test's run; Dispose turns it back on.
		Debug.logEnabled = false;
		TextMgr.Init();
		// GameCore as the first scene holds it: its Awake sets GM.core; the dialogs the code shows through it
		core = new GameObject("GameCore").AddComponent<GameCore>();
		core.go_NowLoading = new GameObject("NowLoading");
		core.go_SoundManager = new GameObject("UI_Sound_Mgr");
		core.go_SoundManager.AddComponent<UI_Sound_Mgr>();
		core.dlg_SimpleOK = Hidden<DH_Simple_OK>("dlg_SimpleOK");
		core.dlg_SimpleOK.lb_Msg = Child<UILabel>(core.dlg_SimpleOK.gameObject, "lb_Msg");
		core.isTutorialMode = false;
		TutorialMgr.Set_Lobby_Prepare_Init();	// a launch's count of the lobby's ready calls (an earlier test's lobby may have counted)
		core.languageCode = LanguageCode.KR;
		TextMgr.languageCode = LanguageCode.KR;
	}

	public void Dispose()
	{
		// The client's connections close at the end of each test, so no session is left for the
		// next test's frames to update.
		NetworkMgr.Fini();
		Debug.logEnabled = true;
	}

	static T Child<T>(GameObject parent, string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go.AddComponent<T>();
	}

	static T Hidden<T>(string name) where T : Component
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go.AddComponent<T>();
	}

	/// <summary>
	/// Runs engine frames until done holds. It fails after limit frames or 10 seconds, whichever
	/// comes first.
	/// </summary>
	static void Frames(Func<bool> done, int limit = 2000)
	{
		Stopwatch watch = Stopwatch.StartNew();
		for (int i = 0; !done(); i++)
		{
			Assert.True(i < limit && watch.ElapsedMilliseconds < 10000, "timed out");
			EngineLoop.Frame();
			// The network is updated only while an agent session exists, so tests with no
			// connection pump frames alone.
			if (NetworkMgr.session2AS != null) NetworkMgr.Update();
			// Sleep(0) gives up the rest of the time slice so other threads can run between
			// frames.
			Thread.Sleep(0);
		}
	}

	// ---------------- word filters ----------------

	static ProhibitWordChecker LoadedChecker()
	{
		// Prohibit_Word_Check and Prohibit_Name_Check return true when the text passes and false
		// when it is refused.
		ProhibitWordChecker checker = new GameObject("ProhibitWordChecker").AddComponent<ProhibitWordChecker>();
		checker.Init();		// as SH_AppEntry does once connected (SH_AppEntry.cs:1292)
		string banned = TextMgr.languageCode == LanguageCode.KR ? "병신" : "shit";
		// The lists load over frames. This waits until a word the list holds is refused, and for
		// KR also the name "admin"; only KR has a name list, so other languages wait on the word
		// list alone.
		Frames(() => !checker.Prohibit_Word_Check(banned) && (TextMgr.languageCode != LanguageCode.KR || !checker.Prohibit_Name_Check("admin")));
		return checker;
	}

	// A banned name is refused at character creation, with the dialog's notice and no request; a plain name passes
	// both checks SH_Select makes.
	[Fact]
	public void BannedCharacterNameIsRefusedAtCreation()
	{
		TextMgr.AddText((int)UIDefines.TextID.Notice_EnterCharacterName, "Enter another name");
		ProhibitWordChecker checker = LoadedChecker();
		// The checker registers itself as the instance that GetInstance hands to the screens.
		Assert.Same(checker, ProhibitWordChecker.GetInstance());

		SH_Select select = new GameObject("Select").AddComponent<SH_Select>();
		select.tf_NickName = Child<UIInput>(select.gameObject, "tf_NickName");
		select.currentUIItem = Child<LI_Character>(select.gameObject, "slot0");
		select.tf_NickName.value = "운영자킹";
		// The name is refused before any request is built, so the dialog is up as soon as the
		// handler returns.
		select.Handler_OnClick_CharacterCreate();
		Assert.True(core.dlg_SimpleOK.gameObject.activeSelf);
		Assert.Equal("Enter another name", core.dlg_SimpleOK.lb_Msg.text);

		// A plain name passes both checks.
		Assert.True(checker.Prohibit_Name_Check("기사단장"));
		Assert.True(checker.Prohibit_Word_Check("기사단장"));
		Assert.False(checker.Prohibit_Word_Check("개새끼왕"));
	}

	// The chat's check (UH_Chat.Handler_OnSubmit_ChatEnter, LH_Battle_Chat): a banned word anywhere, in any case,
	// through spaces and digits, refuses the line; the permitted words (sniper, knight...) and plain lines pass.
	[Fact]
	public void ChatWordCheckFindsBannedWordsThroughCaseSpacesAndDigits()
	{
		// Both language codes are switched before LoadedChecker, so it loads and probes the EN
		// list.
		TextMgr.languageCode = LanguageCode.EN;
		core.languageCode = LanguageCode.EN;
		ProhibitWordChecker checker = LoadedChecker();
		Assert.False(checker.Prohibit_Word_Check("what the FUCK"));
		// Spaces and digits between the letters do not hide a banned word.
		Assert.False(checker.Prohibit_Word_Check("s h 1 i t"));
		Assert.False(checker.Prohibit_Word_Check("b.i.t.c.h"));
		Assert.True(checker.Prohibit_Word_Check("see you in town"));
		Assert.True(checker.Prohibit_Word_Check("my knight"));
		// no name list but KR's: names are refused only for marks and spaces
		Assert.True(checker.Prohibit_Name_Check("admin"));
		// With no name list, a space or a mark is the only reason a name is refused.
		Assert.False(checker.Prohibit_Name_Check("a b"));
		Assert.False(checker.Prohibit_Name_Check("hero!"));
	}

	// A language with no list file: the read fails and the app quits, as Init does.
	[Fact]
	public void MissingWordListQuitsTheApp()
	{
		// No LanguageCode value is 99, so there is no list file for it.
		TextMgr.languageCode = (LanguageCode)99;
		ProhibitWordChecker checker = new GameObject("ProhibitWordChecker").AddComponent<ProhibitWordChecker>();
		checker.Init();
		// The test passes only if a quit is requested before Frames times out.
		Frames(() => EngineLoop.QuitRequested);
	}

	// FuckCheck on the object UH_Chat's Awake looks up ("ProhibitedStringChecker"): its two tables from Resources;
	// a swear word is masked, a reserved name found, a plain line left as it is.
	[Fact]
	public void ProhibitedStringCheckerMasksSwearWordsAndFindsReservedNames()
	{
		new GameObject("ProhibitedStringChecker").AddComponent<FuckCheck>();
		// The checker is looked up by object name, as UH_Chat's Awake does, and must be the
		// instance the component registered.
		FuckCheck check = GameObject.Find("ProhibitedStringChecker").gameObject.GetComponent<FuckCheck>();
		Assert.Same(FuckCheck.instance, check);
		// Each letter of the matched word becomes one '*', so the line keeps its length: four
		// letters, four stars.
		Assert.Equal("oh **** it", check.CheckAndFilter("oh fuck it"));
		Assert.True(check.CheckFuckString("SHIT happens"));
		Assert.False(check.CheckFuckString("hello there"));
		Assert.Equal("hello there", check.CheckAndFilter("hello there"));
		// A reserved name is found inside a longer string.
		Assert.True(check.CheckProhibitedString("iamadmin1"));
		Assert.False(check.CheckProhibitedString("knight"));
		Assert.True(check.CheckEmail("user@mail.com"));
		Assert.False(check.CheckEmail("user mail.com"));
	}

	// ---------------- local files ----------------

	static UH_Setting NewSetting()
	{
		GameObject go = new GameObject("UH_Setting");
		go.SetActive(false);		// a dialog waits hidden; its handlers are called as the screen does
		UH_Setting setting = go.AddComponent<UH_Setting>();
		setting.tg_Sound = Child<UIToggle>(go, "tg_Sound");
		setting.tg_Push = Child<UIToggle>(go, "tg_Push");
		setting.tg_HalfFrame = Child<UIToggle>(go, "tg_HalfFrame");
		// Five quality toggles, indices 0 to 4.
		for (int i = 0; i < 5; i++)
			setting.qualityList.Add(Child<UIToggle>(go, "quality" + i));
		return setting;
	}

	static void ClearSettings()
	{
		// Every file the settings tests write is deleted, so a file left by an earlier run never
		// feeds LoadData.
		foreach (string name in new[] { "volume.dat", "push.dat", "quality.dat", "halfframe.dat", "connecturl.dat", "camdist.dat", "autotarget.dat", "minimap.dat" })
			FileMgr.Delete(name);
	}

	// Settings saved by the setting dialog are read back by a fresh dialog (and the same files as the title reads
	// them); the battle's options and the server address are written and read as CT_Control and SH_AppEntry do.
	[Fact]
	public void SettingsSavedInOneRunAreReadInTheNext()
	{
		// ClearSettings deletes files, so this checks first that the data folder is a temp folder
		// and not a user's.
		Assert.StartsWith(Path.GetTempPath(), Application.persistentDataPath);
		ClearSettings();
		UH_Setting first = NewSetting();
		first.tg_Sound.value = false;
		first.tg_Push.value = false;
		core.renderQuality = RenderQuality.Low;
		core.halfFrame = true;
		first.SaveData();
		FileMgr.Create("camdist.dat", 0.75f.ToString());
		FileMgr.Create("autotarget.dat", "x");
		FileMgr.Create("minimap.dat", "o");
		FileMgr.Create("connecturl.dat", "127.0.0.1" + "," + "http://cdn2.game.example/service/android/");

		// The core's values are changed after saving, so the asserts below show LoadData set them
		// from the files.
		core.halfFrame = false;
		core.renderQuality = RenderQuality.VeryHigh;
		UH_Setting next = NewSetting();
		next.LoadData();
		// Sound saved off reads back as volume 0.
		Assert.Equal(0f, AudioListener.volume);
		Assert.False(next.tg_Sound.value);
		Assert.False(next.tg_Push.value);
		Assert.True(next.tg_HalfFrame.value);
		Assert.True(core.halfFrame);
		// Half frame on sets the target frame rate to 30.
		Assert.Equal(30, Application.targetFrameRate);
		Assert.Equal("1", FileMgr.Read("quality.dat"));		// SH_AppEntry reads 1 as Low
		// 0.5 is the fallback handed to ToFloat; the file's 0.75 must win over it.
		Assert.Equal(0.75f, NgConvert.ToFloat(FileMgr.Read("camdist.dat"), 0.5f));
		Assert.Equal("x", FileMgr.Read("autotarget.dat"));
		Assert.Equal("o", FileMgr.Read("minimap.dat"));
		Assert.Equal(new[] { "127.0.0.1", "http://cdn2.game.example/service/android/" }, FileMgr.Read("connecturl.dat").Split(','));
		ClearSettings();
	}

	// A missing file reads as null; a file that holds anything but a string is refused, not run.
	[Fact]
	public void SettingsFilesMissingOrForeignAreNotRead()
	{
		FileMgr.Delete("volume.dat");
		Assert.False(FileMgr.Exists("volume.dat"));
		Assert.Null(FileMgr.Read("volume.dat"));
		FileMgr.Create("volume.dat", "1.0");
		// Create over an existing file replaces it.
		FileMgr.Create("volume.dat", "0.0");		// written again: replaced
		Assert.Equal("0.0", FileMgr.Read("volume.dat"));
		FileMgr.Delete("volume.dat");

#pragma warning disable SYSLIB0011
		using (FileStream fs = File.Create(Application.persistentDataPath + "/foreign.dat"))
			new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(fs, new List<string> { "x" });
#pragma warning restore SYSLIB0011
		// Read throws a SerializationException instead of returning an object that is not a
		// string.
		Assert.ThrowsAny<System.Runtime.Serialization.SerializationException>(() => FileMgr.Read("foreign.dat"));
		FileMgr.Delete("foreign.dat");
	}

	// ---------------- tutorial ----------------

	class TestServer : IDisposable
	{
		/// <summary>
		/// An in-process server holding both the agent and gateway stubs, so one server answers
		/// either connection.
		/// </summary>
		public readonly NetServer server = new NetServer();
		public readonly Client2GS_C2S.Stub gs = new Client2GS_C2S.Stub();
		public readonly Client2GTS_C2S.Stub gts = new Client2GTS_C2S.Stub();

		public TestServer()
		{
			server.AttachStub(gs);
			server.AttachStub(gts);
			// With port 0 the system picks a free port; Connect reads it back from server.Port.
			Assert.True(server.Start(0));
			NetworkMgr.Init();
		}

		public void Connect(bool gateway)
		{
			NetConnectionParam p = gateway ? NetworkMgr.paramGTS : NetworkMgr.paramAS;
			p.serverIP = "127.0.0.1";
			p.serverPort = (ushort)server.Port;
			if (gateway) NetworkMgr.Connect2GatewayServer(); else NetworkMgr.Connect2AgentServer();
			Pump(() => NetworkMgr.isConnected);
		}

		public void Pump(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			// Each turn runs one server frame, one engine frame and one client update, so requests
			// and replies cross within a few turns.
			while (!done())
			{
				Assert.True(watch.ElapsedMilliseconds < 10000, "timed out");
				server.FrameMove();
				EngineLoop.Frame();
				NetworkMgr.Update();
				Thread.Sleep(1);
			}
		}

		public void Dispose()
		{
			// The client closes before the server stops.
			NetworkMgr.Fini();
			server.Stop();
		}
	}

	SH_Tutorial NewTutorial()
	{
		GameObject go = new GameObject("Tutorial");
		SH_Tutorial t = go.AddComponent<SH_Tutorial>();
		t.lbl_MainText = Child<UILabel>(go, "lbl_MainText");
		t.lb_Bubble_Text = Child<UILabel>(go, "lb_Bubble_Text");
		t.sp_Blind_Top = Child<UISprite>(go, "sp_Blind_Top");
		t.sp_Blind_Bot = Child<UISprite>(go, "sp_Blind_Bot");
		t.sp_Indicator = Child<UISprite>(go, "sp_Indicator");
		// The wd_ fields point at the same sprites as the sp_ fields.
		t.wd_Indicator = t.sp_Indicator;
		t.sp_Focus_Frame = Child<UISprite>(go, "sp_Focus_Frame");
		t.wd_Focus_Frame = t.sp_Focus_Frame;
		t.sp_Bubble_Frame = Child<UISprite>(go, "sp_Bubble_Frame");
		t.wd_Template = Child<UIWidget>(go, "wd_Template");
		t.Touch_Block = Child<DH_Point_Block>(go, "Touch_Block");
		t.Touch_Block.sp_Point = Child<UISprite>(t.Touch_Block.gameObject, "sp_Point");
		// The order matters: the tests read block_List[0] as the focus block and block_List[1] as
		// the screen-touch detector.
		foreach (string block in new[] { "Focus", "Screen_Detector", "Whole_Block" })
			t.Touch_Block.block_List.Add(new GameObject(block));
		SH_Tutorial._instance = t;		// what GetInstance makes from GM.core.Tutorial
		return t;
	}

	// The cards as GameCore.init_Tables reads them: the Tutorial table through CsvParser.ParserTutorialTable.
	static void LoadTutorialTable(string csv)
	{
		// Cards from an earlier load are cleared, so only this table's cards are present.
		TutorialMgr.Fini();
		Stream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(csv));
		Assert.True(CsvParser.ParserTutorialTable(ref stream));
	}

	/// <summary>
	/// The header row must lead every table passed to LoadTutorialTable.
	/// </summary>
	const string TutorialColumns = "kind,index,scene_index,tutorial_type,texttype,textindex,blindtype,focustype,targettype,start_triggertype,end_triggertype,note\n";

	/// <summary>
	/// Walks up from the test binaries' folder and returns the first path where the file exists, or
	/// null at the root.
	/// </summary>
	static string FindUp(string relative)
	{
		for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
			if (File.Exists(Path.Combine(d.FullName, relative)))
				return Path.Combine(d.FullName, relative);
		return null;
	}

	// The tutorial runs its cards in turn: a text card ending on a screen touch, a card started by the battle's dice
	// trigger focusing a target widget (a tap on the focus presses it), a card of the next tutorial; each finished
	// tutorial type is sent to the server (TutorialClear_Req), and at the end the tutorial mode ends and the object goes.
	[Fact]
	public void TutorialRunsItsCardsToTheEndAndSendsEachClear()
	{
		using (TestServer net = new TestServer())
		{
			List<int> cleared = new List<int>();
			net.gs.TutorialClear_Req = (remote, ctx, id) => { cleared.Add(id); return true; };
			net.Connect(false);
			// An empty clear list means no tutorial type is done yet, so every type runs and each
			// one is sent.
			NetworkMgr.stubGS2C.clearTutorialList = new NetCommon.List_Int();

			TextMgr.AddText(9001, "Touch the screen");
			// Blind flags are joined with '|'. A type may be given by number (1 reads as
			// Adventure). Blank trigger fields read as Null. A quoted note keeps its comma inside
			// one field.
			LoadTutorialTable(TutorialColumns +
				"index,0,,,,,,,,,,\n" +
				"card,,1,MainLobby,1,9001,Top_Blind_Active|Touch_Block_Whole_Touch_Detect,None,Null,Null,Screen_Touch,a text card\n" +
				"card,,2,MainLobby,0,0,Touch_Block_Focus,Frame,Simpl_Popup_Yes,Dice_Roll,None,\"focus, started by the dice\"\n" +
				"card,,3,1,0,0,,,,,,the next tutorial type by number\n");
			Assert.Equal(3, TutorialMgr.dic_Tutorial_Q_Card.Count);
			Assert.Equal(BlindType.Top_Blind_Active | BlindType.Touch_Block_Whole_Touch_Detect, TutorialMgr.dic_Tutorial_Q_Card[1].blindtype);
			Assert.Equal(TutorialType_New.Adventure, TutorialMgr.dic_Tutorial_Q_Card[3].tutorial_type);
			Assert.Equal(Tutorial_TriggerType.Null, TutorialMgr.dic_Tutorial_Q_Card[3].end_triggertype);
			UIButton yes = Child<UIButton>(core.gameObject, "btn_Yes");
			UIWidget yesWidget = yes.gameObject.AddComponent<UIWidget>();
			bool pressed = false;
			yes.onClick.Add(new EventDelegate(() => pressed = true));
			// Card 2's Simpl_Popup_Yes target resolves to this widget.
			TutorialMgr.dic_FocusWidgetList[Tutorial_TargetType.Simpl_Popup_Yes] = yesWidget;

			SH_Tutorial tutorial = NewTutorial();
			core.isTutorialMode = true;
			tutorial.Force_Scene_Change(1);
			TutorialMgr.Set_Lobby_Prepare();		// the lobby is ready (UH_Daily / DH_Item_UB_RET)
			// block_List[1] is the screen detector, on for a card that ends on a screen touch.
			net.Pump(() => tutorial.lbl_MainText.text == "Touch the screen" && tutorial.Touch_Block.block_List[1].activeSelf);
			Assert.Equal(1, tutorial.SceneNum);
			Assert.True(tutorial.sp_Blind_Top.height >= 300);

			tutorial.Touch_Block.Handler_Touch_Screen();
			net.Pump(() => tutorial.SceneNum == 2);
			tutorial.Event_Listner(Tutorial_TriggerType.Dice_Roll);		// as UH_Battle does on a dice roll
			// The focus block comes on only once the dice trigger has started card 2.
			net.Pump(() => tutorial.Touch_Block.block_List[0].activeSelf);
			Assert.Same(yesWidget, TutorialMgr.dic_Tutorial_Q_Card[2].focusTarget);
			Assert.Equal(yesWidget.transform.position, tutorial.sp_Focus_Frame.transform.position);

			tutorial.Handler_OnClick_Fucus_Button();
			Assert.True(pressed);
			// Unity's == is true for a destroyed object, so this waits until the tutorial object
			// is destroyed.
			net.Pump(() => tutorial == null);
			// The clears may arrive after the object is gone: MainLobby, then Adventure, in that
			// order.
			net.Pump(() => cleared.Count == 2);
			Assert.Equal(new[] { (int)TutorialType_New.MainLobby, (int)TutorialType_New.Adventure }, cleared);
			Assert.False(core.isTutorialMode);
			Assert.Empty(TutorialMgr.dic_Tutorial_Q_Card);
		}
	}

	// A tutorial error (DH_Simple_OK's Tutorial_* types) sends the tutorial back a card to do it again; so does a
	// failed TutorialGameStart_Req (SH_Lobby.Task_TutorialGameStart_Error).
	[Fact]
	public void TutorialErrorRollsBackToTheCardBefore()
	{
		TextMgr.AddText(9001, "Open the map");
		TextMgr.AddText((int)UIDefines.TextID.Notice_Tutorial_GameStart_Erorr, "Could not start");
		LoadTutorialTable(TutorialColumns +
			"card,,1,Adventure,1,9001,Touch_Block_Whole_Touch_Detect,None,Null,Null,Screen_Touch,\n" +
			"card,,2,Adventure,0,0,Touch_Block_Whole_Touch_Detect,None,Null,Null,Screen_Touch,\n");
		SH_Tutorial tutorial = NewTutorial();
		core.isTutorialMode = true;
		tutorial.Force_Scene_Change(1);
		TutorialMgr.Set_Lobby_Prepare();
		Frames(() => tutorial.lbl_MainText.text == "Open the map" && tutorial.Touch_Block.block_List[1].activeSelf);
		tutorial.Handler_Touch_Screen();
		// Card 2 has text type 0, so the main text fades to alpha 0.
		Frames(() => tutorial.SceneNum == 2 && tutorial.lbl_MainText.alpha <= 0f);

		SH_Lobby lobby = new GameObject("Lobby").AddComponent<SH_Lobby>();
		// Disabled so Start and Update never run; only the error task is called.
		lobby.enabled = false;
		lobby.Task_TutorialGameStart_Error();
		Assert.Equal(DH_Simple_OK.Type.Tutorial_Error, core.dlg_SimpleOK.dlgType);
		Assert.Equal("Could not start", core.dlg_SimpleOK.lb_Msg.text);
		core.dlg_SimpleOK.Handler_OnClick_OK();
		// The rollback to card 1 happens inside OK's handler, before any frame runs.
		Assert.Equal(1, tutorial.SceneNum);
		Frames(() => tutorial.lbl_MainText.text == "Open the map" && tutorial.lbl_MainText.alpha >= 1f);
	}

	// The shipped Tutorial table: cards 1..N without a gap, each tutorial part starting at the card SH_Tutorial.init
	// resumes it from (6, 40, 54, 63, 75; the battle's cards before 40), and every card's text there for each job.
	[Fact]
	public void ShippedTutorialTableHoldsTheWholeSequenceWithItsTexts()
	{
		string path = FindUp(Path.Combine("data", "Tables", "Tutorial.csv"));
		Assert.NotNull(path);
		LoadTutorialTable(File.ReadAllText(path));
		Dictionary<int, TutorialMgr.QueueCard> cards = TutorialMgr.dic_Tutorial_Q_Card;
		// Every key from 1 to Count is present, so the numbering has no gap.
		for (int i = 1; i <= cards.Count; i++)
			Assert.True(cards.ContainsKey(i), "card " + i);
		Assert.True(cards.Count >= 75);
		Assert.Equal(TutorialType_New.MainLobby, cards[1].tutorial_type);
		Assert.Equal(Tutorial_TriggerType.Lobby_Scene_Load, cards[1].start_triggertype);
		foreach (int resume in new[] { 6, 40, 54, 63, 75 })
			Assert.NotEqual(cards[resume - 1].tutorial_type, cards[resume].tutorial_type);
		Assert.Equal(TutorialType_New.Adventure, cards[6].tutorial_type);
		Assert.Equal(TutorialType_New.InGame, cards[39].tutorial_type);
		Assert.Equal(Tutorial_TriggerType.Lobby_Scene_Load, cards[40].start_triggertype);	// back in the lobby after the battle
		Assert.Equal(TutorialType_New.BaseFrame, cards[cards.Count].tutorial_type);

		TextMgr.Init();
		string text = FindUp(Path.Combine("data", "Tables", "Text_en.csv"));
		Stream stream = new MemoryStream(File.ReadAllBytes(text));
		Assert.True(CsvParser.ParserTextTable(ref stream, LanguageCode.EN));
		foreach (TutorialMgr.QueueCard card in cards.Values)
			if (card.texttype != 0)
				foreach (int job in new[] { 0, 100, 200, 300 })
					Assert.NotEqual("- TextNotFound -", TextMgr.GetText(card.textindex + job));
	}

	/// <summary>
	/// A level-1 actor with max HP 1000 at the given HP, hit 5000 and fat 400, idle, typed as a net
	/// player.
	/// </summary>
	static Actor Fighter(string name, int hp)
	{
		Actor actor = new GameObject(name).AddComponent<Actor>();
		actor.navAgent = actor.gameObject.AddComponent<NavMeshAgent>();
		Status_Player status = actor.gameObject.AddComponent<Status_Player>();
		actor.status = status;
		status.level = 1;
		status.maxHP = 1000;
		status.curHP = hp;
		status.hit = 5000;
		status.fat = 400;
		actor.ai = actor.gameObject.AddComponent<AI>();
		State idle = actor.gameObject.AddComponent<State>();
		idle.stateType = StateType.Idle01;
		actor.ai.currentState = idle;
		actor.netUnit.netType = ND.NetGameObjectType.Net_Player;
		actor.condiSet.Init(actor);
		return actor;
	}

	// In tutorial mode a player at 30% HP or less takes no damage and stays at 30%; out of it the hit lands.
	[Fact]
	public void TutorialKeepsThePlayerAtThirtyPercentHP()
	{
		Actor monster = Fighter("goblin", 1000);
		Skill hit = new Skill { damageType = ElementType.Physic };
		hit.effects[EffectType.Sed] = 100;
		SecureInt damage, reflect;

		core.isTutorialMode = true;
		Actor hero = Fighter("hero", 250);
		// HP 250 of 1000 is 25%, under 30%. The result is immune (4), no damage, and HP raised to
		// 300.
		Assert.Equal(4, Calculator.Calc_Damage(monster, hero, hit, out damage, out reflect));
		Assert.Equal(0, (int)damage);
		Assert.Equal(300, (int)hero.status.curHP);

		// HP 900 is above 30%, so the hit lands even in tutorial mode.
		Actor healthy = Fighter("healthy", 900);
		Calculator.Calc_Damage(monster, healthy, hit, out damage, out reflect);
		Assert.True((int)damage > 0);

		core.isTutorialMode = false;
		Actor weak = Fighter("weak", 250);
		Calculator.Calc_Damage(monster, weak, hit, out damage, out reflect);
		Assert.True((int)damage > 0);
		// Calc_Damage only works out the damage; it leaves curHP as it was.
		Assert.Equal(250, (int)weak.status.curHP);
	}

	// The damage rules a battle's hits rest on (Calculator.Calc_Damage's result flags): an immune defender takes
	// nothing (4); a sure hit lands normal (1) or, with the critical rate full, critical (8); each does the attacker's
	// final attack times the Skill table's multiplier (Sed: the normal attack 100, Holy Strike 135) and the critical
	// damage (crd 2000: twice), give or take 10 (50 from 500 up); a knockback skill adds 0x10 unless the defender is
	// immune to knockback.
	[Fact]
	public void DamageIsImmuneNormalCriticalAndKnocksBack()
	{
		core.isTutorialMode = false;
		SkillMgr.Init();
		Stream table = new MemoryStream(File.ReadAllBytes(FindUp(Path.Combine("data", "Tables", "Skill.csv"))));
		Assert.True(CsvParser.ParserSkillTable(ref table));
		Actor attacker = Fighter("attacker", 1000);
		// crd 2000 doubles the damage on a critical.
		attacker.status.crd = 2000;
		// Cloned so adding Knb below leaves the table's skill unchanged.
		Skill hit = SkillMgr.GetPlayerSkill(100100).Clone();	// te_attack1_s
		SecureInt damage, reflect;

		Actor immune = Fighter("immune", 1000);
		immune.condiSet.SetCondition(ConditionType.DamageImmune, 3f);
		Assert.Equal(4, Calculator.Calc_Damage(attacker, immune, hit, out damage, out reflect));
		Assert.Equal(0, (int)damage);

		Assert.Equal(1, Calculator.Calc_Damage(attacker, Fighter("plain", 1000), hit, out damage, out reflect));
		// Final attack about 400 at multiplier 100 gives 400 plus or minus 10.
		Assert.InRange((int)damage, 390, 410);
		Calculator.Calc_Damage(attacker, Fighter("plain1", 1000), SkillMgr.GetPlayerSkill(101101), out damage, out reflect);	// te_holystrike_s
		// At multiplier 135, 400 becomes 540; from 500 up the spread is 50, so 490 to 590.
		Assert.InRange((int)damage, 490, 590);
		// cri 1000 makes every hit critical.
		attacker.status.cri = 1000;
		Assert.Equal(8, Calculator.Calc_Damage(attacker, Fighter("plain2", 1000), hit, out damage, out reflect));
		// 400 doubled by crd 2000 is 800, plus or minus 50.
		Assert.InRange((int)damage, 750, 850);

		hit.effects[EffectType.Knb] = 1;
		// 8 | 0x10 is 0x18, or 24.
		Assert.Equal(8 | 0x10, Calculator.Calc_Damage(attacker, Fighter("pushed", 1000), hit, out damage, out reflect));
		Actor rooted = Fighter("rooted", 1000);
		rooted.status.immuneType = ImmuneType.KnockBack;
		Assert.Equal(8, Calculator.Calc_Damage(attacker, rooted, hit, out damage, out reflect));
	}

	// ---------------- Android callbacks ----------------

	// The device calls back by method name on the object AndroidInitializer registered (UnityToAndroid.setUnityListerner):
	// Google Play's sign-in sends the gateway's Google login; a billing receipt the plug-in can't confirm counts as unpaid
	// (the charge windows close with the billing error, nothing is sent); the end of the Ralratia sign-in sends the gateway's Ralratia login with the device id.
	[Fact]
	public void AndroidCallbacksReachTheirHandlersByName()
	{
		using (TestServer net = new TestServer())
		{
			string google = null;
			net.gts.Login_Google_Req = (remote, ctx, id, userName, category) => { google = id + "/" + userName + "/" + category; return true; };
			bool receipt = false;
			net.gs.AgreeReceipt_Req = (remote, ctx, json, data) => receipt = true;
			net.Connect(true);

			AndroidToUnity listener = Child<AndroidToUnity>(core.gameObject, "AndroidToUnity");
			AndroidInitializer init = Child<AndroidInitializer>(core.gameObject, "AndroidInitializer");
			init.m_GVListener = listener;
			net.Pump(() => init.isInitialized);
			Assert.Same(init, GM.androidInitializer);
			// The device calls back by object name, so the listener is found as it would be.
			GameObject device = GameObject.Find(init.m_GVListener.gameObject.name);

			// The argument holds the id and the name, split at '?'.
			device.SendMessage("GooglePlay_Connected", "g-123?Player One");
			net.Pump(() => google != null);
			Assert.Equal("g-123/Player One/" + (byte)LoginDefines.LogInCategory.LIC_EASY, google);

			TextMgr.AddText((int)UIDefines.TextID.Notice_BillingError_RetryAgain, "Billing failed");
			SH_Lobby lobby = new GameObject("Lobby").AddComponent<SH_Lobby>();
			lobby.enabled = false;
			lobby.uiRoot = lobby.gameObject;
			lobby.dlg_BuyCash = Hidden<UH_KCharge>("dlg_BuyCash").gameObject;
			lobby.dlg_BuyCashDC = Hidden<UH_KChargeDC>("dlg_BuyCashDC").gameObject;
			// The charge window is shown first so its closing can be seen.
			UH_KCharge.GetInstance().gameObject.SetActive(true);
			device.SendMessage("SendBillingSuccess", "kpoint_100");
			Assert.False(UH_KCharge.GetInstance().gameObject.activeSelf);
			Assert.Equal("Billing failed", core.dlg_SimpleOK.lb_Msg.text);
			// One pump, so a receipt that had been sent would reach the server before the check.
			net.Pump(() => true);
			Assert.False(receipt);

			string ralratia = null;
			net.gts.Login_RalraTia_Req = (remote, ctx, id, sso, uuid, category) => { ralratia = uuid; return true; };
			device.SendMessage("RalratiaLiveOnEvent", "LIVE_EVENT_LOGIN_START");		// only the end of the sign-in logs in
			device.SendMessage("RalratiaLiveOnEvent", "LIVE_PHONEBOOK_PROCESS_END");
			net.Pump(() => ralratia != null);
			Assert.Equal(UnityToAndroid.getUUID(), ralratia);
			Assert.NotEmpty(ralratia);
		}
	}

	// ---------------- icons, sounds, texts, paths ----------------

	// Icons by table index: the resource name, then the prefab from Resources under the icon folder.
	[Fact]
	public void IconsComeByIndexFromTheIconFolders()
	{
		IconMgr.Init();
		IconMgr.AddResourceName(5, "IC_Sword_01");
		IconMgr.AddResourceName(5, "IC_Other");		// the first name stays
		Assert.Equal("IC_Sword_01", IconMgr.GetResourceName(5));
		Assert.Null(IconMgr.GetResourceName(6));
		// With no resource name for the index, no icon is loaded.
		Assert.Null(IconMgr.GetIcon(PathTool.NIC_ITEM_EQUIP, 6));
		Assert.Equal("[Icons]/[Item_Equip]/IC_Sword_01", PathTool.MakeFullPath_IC(PathTool.NIC_ITEM_EQUIP, IconMgr.GetResourceName(5)));
		Assert.Equal("IC_Face_Main_NF", IconMgr.GetCharacterFaceIconResourceName(IconMgr.CharacterFaceType.Main_UserList, NetCommon.PlayerClass.NatureForce));
		IconMgr.Fini();
		// Fini clears the names.
		Assert.Null(IconMgr.GetResourceName(5));
	}

	// IconLoader and SoundLoader read a file by URL to Done (a bundle, an audio clip), and a missing file to Error.
	[Fact]
	public void IconAndSoundLoadersReachDoneOrError()
	{
		string dir = Path.Combine(Path.GetTempPath(), "icon-sound-loaders");
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, "icons.dp"), "prefab IconAtlas");
		File.WriteAllBytes(Path.Combine(dir, "hit.mp3"), new byte[] { 1, 2, 3 });
		// UI_Sound_Mgr is used here only as a MonoBehaviour to run the coroutines.
		MonoBehaviour host = new GameObject("loader").AddComponent<UI_Sound_Mgr>();

		host.StartCoroutine(IconLoader.Load("file://" + dir + "/icons.dp"));
		Frames(() => IconLoader.CheckState() != LoadingState.Loading);
		Assert.Equal(LoadingState.Done, IconLoader.CheckState());
		Assert.NotNull(IconLoader.GetAssetBundle());
		host.StartCoroutine(IconLoader.Load("file://" + dir + "/none.dp"));
		Frames(() => IconLoader.CheckState() != LoadingState.Loading);
		Assert.Equal(LoadingState.Error, IconLoader.CheckState());

		host.StartCoroutine(SoundLoader.Load("file://" + dir + "/hit.mp3"));
		Frames(() => SoundLoader.CheckState() != LoadingState.Loading);
		Assert.Equal(LoadingState.Done, SoundLoader.CheckState());
		Assert.Equal("hit", SoundLoader.GetAudioClip().name);
		host.StartCoroutine(SoundLoader.Load(PathTool.MakeFullPath_Sound(PathTool.DP_SOUND, "")));
		Frames(() => SoundLoader.CheckState() != LoadingState.Loading);
		Assert.Equal(LoadingState.Error, SoundLoader.CheckState());		// no file name: no load
		Directory.Delete(dir, true);
	}

	// The UI sounds: a type plays its clip on the manager's source; a type with no clip, or no source, plays nothing.
	[Fact]
	public void UiSoundPlaysTheClipOfItsType()
	{
		UI_Sound_Mgr sound = UI_Sound_Mgr.GetInstance();		// made from GM.core.go_SoundManager
		Assert.NotNull(sound);
		sound.as_AudioSource = sound.gameObject.AddComponent<AudioSource>();
		// One clip for each type up to Weapon_Equip, named after its type, so the clip's name
		// shows which one played.
		for (int i = 0; i <= (int)UI_Sound_Type.Weapon_Equip; i++)
			sound.li_clip.Add(new AudioClip { name = ((UI_Sound_Type)i).ToString() });
		sound.Sound_Play(ItemType.Weapon);
		Assert.Equal(UI_Sound_Type.Weapon_Equip.ToString(), sound.as_AudioSource.clip.name);
		// A type beyond the list leaves the last clip in place.
		sound.Sound_Play((UI_Sound_Type)(sound.li_clip.Count + 3));
		Assert.Equal(UI_Sound_Type.Weapon_Equip.ToString(), sound.as_AudioSource.clip.name);
		sound.Set_Sound_OnOff(false);
		Assert.True(sound.as_AudioSource.mute);
	}

	// Job names and bundle-sell names from the text table, as the screens show them.
	[Fact]
	public void JobAndBundleSellNamesComeFromTheTextTable()
	{
		string[] jobs = { "Templar", "NatureForce", "ForceHunter", "DarkWarrior", "DarkForce", "DarkHunter" };
		for (int i = 0; i < jobs.Length; i++)
			TextMgr.AddText(i + 1, jobs[i]);
		TextMgr.AddText((int)UIDefines.TextID.AccountConvert_Title, "Account Convert Title");
		TextMgr.AddText((int)UIDefines.TextID.UI_LowLevel, "Low Level");
		TextMgr.AddText((int)UIDefines.TextID.UI_Epic_NoSocket_Equip, "Epic No Socket Equip");
		Assert.Equal("NatureForce", TextMgr.GetJobName(PlayerClass.NatureForce));
		Assert.Equal(UIDefines.GetJobName(PlayerClass.DarkHunter), TextMgr.GetJobName(PlayerClass.DarkHunter));
		Assert.Equal("- TextNotFound -", TextMgr.GetJobName(PlayerClass.All));
		Assert.Equal("Low Level", TextMgr.GetBundleSellType(Bundle_Sell_Type.Low_Level));
		Assert.Equal("Epic No Socket Equip", TextMgr.GetBundleSellType(Bundle_Sell_Type.No_Socket_Epic));
		Assert.Equal("- TextNotFound -", TextMgr.GetBundleSellType(Bundle_Sell_Type.Magic_Equip));
		Assert.Equal("- TextNotFound -", TextMgr.GetBundleSellType(Bundle_Sell_Type.None));
	}

	// Once ResourceMgr has set the local folders, table and bundle paths fall under the persistent data folder.
	[Fact]
	public void TableAndBundlePathsFallUnderThePersistentFolder()
	{
		// The local folders must be set before any MakeFullPath call.
		ResourceMgr.InitLocalPath();
		string root = Application.persistentDataPath;
		// The .xml name comes back with the .t2d extension.
		Assert.Equal(root + "/T2D/Map/map_c01_01.t2d", PathTool.MakeFullPath_T2D(PathTool.T2D_MAP, "map_c01_01.xml"));
		Assert.Equal(root + "/DP/AI/goblin.dp", PathTool.MakeFullPath_DP(PathTool.DP_AI, "goblin"));
		Assert.Equal(root + "/DP/BGM/Leoma-title.mp3", PathTool.MakeFullPath_BGM(PathTool.DP_BGM, "Leoma-title"));
		// An empty name gives null, not the folder's path.
		Assert.Null(PathTool.MakeFullPath_DP(PathTool.DP_AI, ""));
		Assert.Equal("[BGM]/title", PathTool.MakeFullPath_Title("title.mp3"));
	}
}
