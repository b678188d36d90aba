/*
 * Runs the client's out-of-game screens through a GameSession against the server host in the
 * shared ServersFixture, and checks both sides. Commands go in as text through Run ("click",
 * "type", "key", "wait"), and the UntilLive, UntilLog, UntilScreen and Until helpers wait for the
 * result. The assertions then read the client's log, the Screen() dump or live components, and the
 * host's account and character records. The fixture and its host state are shared by the test
 * collection, so most tests take fresh account or character names from NewAccount or Unique. Every
 * session is opened with ToTitle or ToSelect before its steps.
 */
using Servers;
using UnityEngine;
using Xunit;

// The out-of-game jobs from the start, as typed by a user: title, logins, server select, character select
// (create, delete, restore), into the lobby, the back key.
[Collection(GameCollection.Name)]
public class OutgameTests
{
	/// <summary>
	/// The shared fixture whose host.state keeps accounts and characters across tests, so
	/// server-side checks look records up by this test's own id or name.
	/// </summary>
	readonly ServersFixture servers;
	public OutgameTests(ServersFixture servers) { this.servers = servers; }

	/// <summary>
	/// Tests compare against the localized text because Screen() shows label text, not text ids.
	/// </summary>
	static string Text(UIDefines.TextID id) { return TextMgr.GetText(id); }

	[Fact]
	public void LoginThenServerSelectThenSelectScene()
	{
		// The using block disposes the session even when an assertion throws, so the next test
		// does not inherit it.
		using (GameSession g = new GameSession(servers))
		{
			string id = GameSession.NewAccount();
			g.ToTitle();
			Assert.Equal("v1.0.0", SH_AppEntry.GetInstance().lb_Version.text);   // the app's version, the one data/CDN/CDNVersionInfo.csv lists
			Assert.False(SH_AppEntry.GetInstance().go_Login.activeSelf);
			g.Run("click SH_AppEntry.Handler_OnClick_Screen");                  // the title's tap opens the login panel
			Assert.True(SH_AppEntry.GetInstance().go_Login.activeSelf);
			g.Login(id, "pw1234");
			g.UntilLive("LI_Shard");
			Assert.Contains("Login_Ack : 1", g.Log);
			Assert.Contains(": \"" + TextMgr.GetText(90001) + "\"", g.Screen());   // the shard by its text id
			g.Run("wait 700");                                                 // past the login's 20 s net time-out: stopped
			Assert.False(GM.core.isRunning_NetTimeOutCheck);
			Assert.False(g.IsLive("DH_Simple_OK"));
			g.SelectShard();
			Assert.Contains("EnterUser_Ack : 0", g.Log);
			Assert.Contains("UI Root/Select (SH_Select)", g.Screen());
			// The host gives the account a session only once the shard is chosen and the user has
			// entered, so this confirms the server side of the same flow.
			Assert.NotNull(servers.host.state.FindAccount(id).session);
		}
	}

	[Fact]
	public void WrongPasswordRefusedWithItsMessage()
	{
		string id = GameSession.NewAccount();
		// Seeds the account straight into host state before any session exists, so the login below
		// is checked against the password "right".
		servers.host.state.accounts[id] = new Account { loginID = id, password = "right", kind = AccountKind.IDPassword };
		using (GameSession g = new GameSession(servers))
		{
			g.ToTitle();
			g.Login(id, "wrong");
			g.UntilLive("DH_Simple_OK");
			Assert.Contains("Login_Ack : 0", g.Log);
			// A refused login comes back as Login_Ack 0 and shows this notice in a dialog instead
			// of the shard list.
			Assert.Contains(Text(UIDefines.TextID.Notice_DisabledAccessNetwork), g.Screen());
			Assert.False(g.IsLive("LI_Shard"));
		}
	}

	[Fact]
	public void GuestLogin()
	{
		using (GameSession g = new GameSession(servers))
		{
			g.ToTitle();
			g.Run("click SH_AppEntry.Handler_OnClick_Guest");
			g.UntilLive("LI_Shard");
			Assert.Contains("Login_Ack : 1", g.Log);
			// Guest accounts are keyed by the device UUID, not by a fresh name, so this account
			// can already exist from another test.
			Assert.NotNull(servers.host.state.FindAccount("guest:" + UnityToAndroid.getUUID()));
		}
	}

	[Fact]
	public void FacebookLoginThenLogouts()
	{
		using (GameSession g = new GameSession(servers))
		{
			g.ToTitle();
			g.Run("click SH_AppEntry.Handler_OnClick_Facebook");
			g.UntilLive("LI_Shard");
			Assert.True(FB.IsLoggedIn);
			Assert.NotNull(servers.host.state.FindAccount("facebook:" + FB.UserId));
			g.Run("click SH_AppEntry.Handler_OnClick_FacebookLogout");
			Assert.False(FB.IsLoggedIn);
			// After the Facebook logout the touch-login panel is back, and the plain Logout then
			// closes the gateway connection, which is awaited through its log line.
			Assert.True(SH_AppEntry.GetInstance().go_TouchLogin.activeSelf);
			g.Run("click SH_AppEntry.Handler_OnClick_Logout");
			g.UntilLog("[net] : Disconnect - GatewayServer");
		}
	}

	[Fact]
	public void GoogleLoginThroughTheDeviceCallback()
	{
		using (GameSession g = new GameSession(servers))
		{
			g.ToTitle();
			string gid = "g" + GameSession.Unique();
			g.Run("click SH_AppEntry.Handler_OnClick_GooglePlus",            // the device stand-in: not connected, no answer
				"click AndroidToUnity.GooglePlay_Connected " + gid + "?Tester");   // what the device calls back once signed in
			g.UntilLive("LI_Shard");
			Assert.Equal("Tester", servers.host.state.FindAccount("google:" + gid).userName);
		}
	}

	[Fact]
	public void CreateRefusesBadNamesAndClosedJobsThenCreatesTwo()
	{
		using (GameSession g = new GameSession(servers))
		{
			string id = g.ToSelect();
			// Each refused name gives the same notice, which is dismissed with OK before the next
			// attempt.
			foreach (string bad in new[] { "K", "admin", "Xfuck" })
			{
				g.Create(bad);
				g.UntilLive("DH_Simple_OK");
				Assert.Contains(Text(UIDefines.TextID.Notice_EnterCharacterName), g.Screen());
				g.Run("click DH_Simple_OK.Handler_OnClick_OK");
			}
			foreach (int darkJob in new[] { 3, 4 })   // DarkWarrior, DarkForce rows
			{
				g.Create("Dk" + GameSession.Unique(), darkJob);
				g.UntilLive("DH_Simple_OK");
				Assert.Contains(Text(UIDefines.TextID.Notice_UnpreparedCharacter), g.Screen());
				g.Run("click DH_Simple_OK.Handler_OnClick_OK");
			}
			// None of the refused names or closed jobs reached the server.
			Assert.DoesNotContain("AddCharacter_Req", g.Log);
			string first = "Kn" + GameSession.Unique(), second = "Nf" + GameSession.Unique();
			g.Create(first);
			g.UntilLog("[NetChar] : " + first);
			g.Create(second, 1, 1);
			g.UntilLog("[NetChar] : " + second);
			g.UntilScreen("characterList1/lb_Name: \"" + second + "\"");
			SH_Select select = SH_Select.GetInstance();                         // the new slot alone selected, no tap: its model and name
			g.Until(() => select.selectedActor != null && select.selectedActor.gameObject.activeSelf && select.lb_Name.text == second, "preview");
			// Slot 0 stays unselected because the newest character's slot is the one picked.
			Assert.False(select.characterList[0].tg_This.value);
			Character[] slots = servers.host.state.FindAccount(id).slots;
			// Create with no job argument is stored as Templar, and job row 1 as NatureForce.
			Assert.Equal((byte)NetCommon.PlayerClass.Templar, slots[0].job);
			Assert.Equal((byte)NetCommon.PlayerClass.NatureForce, slots[1].job);
		}
	}

	[Fact]
	public void DeleteWithCountdownThenRestore()
	{
		using (GameSession g = new GameSession(servers))
		{
			g.ToSelect();
			string name = "Del" + GameSession.Unique();
			g.Create(name);
			g.UntilLog("[NetChar] : " + name);
			g.SelectSlot(0);
			g.Run("click SH_Select.Handler_OnClick_Delete", "type DH_Character_Del.tf_NickName " + name, "click DH_Character_Del.Handler_OnClick_Yes");
			g.UntilLive("DH_Simple_YN");
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			g.UntilLive("DH_Simple_OK");
			Assert.Contains(Text(UIDefines.TextID.Notice_CharacterDeleted), g.Screen());
			LI_Character slot = SH_Select.GetInstance().characterList[0];
			Assert.True(slot.go_DeleteWait.activeSelf);
			Assert.Contains("23h", slot.lb_DueDate.text);     // hours left of the day's wait
			g.Until(() => SH_Select.GetInstance().go_ReviveBtn.activeSelf, "restore button");
			// A non-zero deleteTime marks the pending deletion on the host, and the restore below
			// sets it back to 0.
			Assert.NotEqual(0, servers.host.state.FindCharacterByName(name).deleteTime);

			// The deletion notice has to be closed before the restore button is tapped.
			g.Run("click DH_Simple_OK.Handler_OnClick_OK", "click SH_Select.Handler_OnClick_Restore");
			g.UntilLive("DH_Simple_YN");
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			g.UntilLive("DH_Simple_OK");
			Assert.Contains(Text(UIDefines.TextID.Dlg_Result_Character_DeleteCancel_Success), g.Screen());
			Assert.False(slot.go_DeleteWait.activeSelf);
			Assert.DoesNotContain("lb_DueDate", g.Screen());
			Assert.Equal(0, servers.host.state.FindCharacterByName(name).deleteTime);
		}
	}

	[Fact]
	public void EnterTheLobby()
	{
		using (GameSession g = new GameSession(servers))
		{
			g.ToSelect();
			string name = "Dh" + GameSession.Unique();
			g.Create(name, 5);                                                 // the DarkHunter row
			g.Until(() => SH_Select.GetInstance().go_EnterBtn.activeSelf, "the new character selected");
			g.Run("click SH_Select.Handler_OnClick_Enter");                    // no tap on the slot
			g.UntilScene("Lobby");
			g.Run("wait 10");
			Assert.Equal((byte)NetCommon.PlayerClass.DarkHunter, servers.host.state.FindCharacterByName(name).job);
			Assert.Equal(ED.PlayerClass.DarkHunter, ((Status_Player)GM.core.currentActor.status).playerClass);   // its class's skills
			// These only check that each step is in the log, not the order of the steps.
			foreach (string step in new[] { "SelectCharacter_Ack : 0", "UserDataLoadComplate_Ack : 0", "SkillList_Ack : 0", "> scene Lobby" })
				Assert.Contains(step, g.Log);
			Assert.NotNull(g.Live<SH_Lobby>());
			Assert.Null(SH_Select.GetInstance());
			Assert.Contains("lb_Top_Name: \"" + name + "\"", g.Screen());
		}
	}

	[Fact]
	public void BackKeyClosesADialogThenAsksToQuit()
	{
		using (GameSession g = new GameSession(servers))
		{
			g.ToSelect();
			SH_Select select = SH_Select.GetInstance();
			string name = "B" + GameSession.Unique();
			// Waits for the create panel to show and for both screen fades to finish before
			// typing.
			g.Until(() => select.go_CreatePanel.activeSelf && !select.sc_Darken.enabled && !select.sc_Brighten.enabled, "create panel");
			g.Run("type SH_Select.tf_NickName " + name, "click SH_Select.Handler_OnClick_CharacterCreate");   // no job tapped
			g.Until(() => select.go_DeleteBtn.activeSelf, "the new character selected");
			// With no job tapped, the host stores the same Templar job as the default Create.
			Assert.Equal((byte)NetCommon.PlayerClass.Templar, servers.host.state.FindCharacterByName(name).job);
			// The leading "x" makes the typed name differ from the character's name, so the delete
			// is refused with a fault message over the delete dialog.
			g.Run("click SH_Select.Handler_OnClick_Delete", "type DH_Character_Del.tf_NickName x" + name, "click DH_Character_Del.Handler_OnClick_Yes");
			Assert.Contains(Text(UIDefines.TextID.Notice_Delete_ChracterName_Fault), g.Screen());   // the wrong name's message over the dialog
			// Escape closes only the topmost window: first the message, then the delete dialog,
			// and with nothing left open it asks to quit.
			g.Run("key Escape");
			Assert.False(g.IsLive("DH_Simple_OK"));
			Assert.True(g.IsLive("DH_Character_Del"));
			g.Run("key Escape");
			Assert.False(g.IsLive("DH_Character_Del"));
			Assert.False(g.IsLive("DH_Simple_YN"));
			g.Run("key Escape");
			Assert.Contains(Text(UIDefines.TextID.Question_ApplicationQuit), g.Screen());
			g.Run("click DH_Simple_YN.Handler_OnClick_Yes");
			// The Yes answer to the quit question is checked through the engine loop's quit flag.
			Assert.True(EngineLoop.QuitRequested);
		}
	}
}
