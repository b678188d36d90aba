using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

// The program as it runs for a user, in-process: the servers stand-in (its own Host) on the fixed ports the
// code names, started once per test run; the Player's first scene; frames pumped with the servers' FrameMove;
// the Player's typed commands. Tests that use it go in [Collection(GameCollection.Name)].
public sealed class ServersFixture : IDisposable
{
	public readonly Servers.Host host;
	public readonly string persistentPath;

	public ServersFixture()
	{
		// Application.persistentDataPath is read once: one temp folder for the run (patched once, then kept).
		persistentPath = Path.Combine(Path.GetTempPath(), "GameSession-" + Environment.ProcessId);
		Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", persistentPath);
		string error;
		TextWriter console = Console.Out;
		// Console output is silenced only while the servers start; finally restores it even if
		// Start throws.
		Console.SetOut(TextWriter.Null);
		try { host = Servers.Host.Start(Servers.Program.FindRoot(), out error); }
		finally { Console.SetOut(console); }
		// A null host means the start failed, and error says why.
		Assert.True(host != null, "servers stand-in: " + error + " (is `dotnet run --project stubs/Servers` running?)");
	}

	public void Dispose()
	{
		host.Stop();
		// An IOException is ignored, since files may still be open at teardown.
		try { Directory.Delete(persistentPath, true); } catch (IOException) { }
	}
}

[CollectionDefinition(GameCollection.Name)]
public class GameCollection : ICollectionFixture<ServersFixture>
{
	public const string Name = "Game";
}

/// One run of the Player from its first scene. Logs (the game's Debug.Log and the servers') go to Log.
public sealed class GameSession : IDisposable
{
	public readonly ServersFixture servers;
	readonly StringBuilder m_log = new StringBuilder();
	/// <summary>
	/// Log takes a lock on this writer before reading the builder.
	/// </summary>
	readonly TextWriter m_writer;      // the log, written from the game's thread and the servers' HTTP threads
	readonly TextWriter m_console;
	readonly Action<Exception> m_exceptionHandler;
	/// <summary>
	/// A count for the whole test run, so names from different sessions differ.
	/// </summary>
	static int s_accounts;

	/// Classes whose statics hold one launch's state (their initializers run again at each session).
	public static readonly List<Type> LaunchState = new List<Type> { typeof(GM) };

	public GameSession(ServersFixture servers)
	{
		this.servers = servers;
		m_console = Console.Out;
		// Kept so Dispose can put the handler back.
		m_exceptionHandler = EngineLoop.ExceptionHandler;
		m_writer = TextWriter.Synchronized(new StringWriter(m_log));
		Console.SetOut(m_writer);
		EngineLoop.Reset();
		// a new launch: the game's per-launch statics back to their start values (GM.isBackToCharacterSelect...)
		foreach (Type t in LaunchState)
		{
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			t.TypeInitializer?.Invoke(null, null);
		}
		Commands.RealTime = false;
		Commands.Output = text => m_writer.Write(text);
		EngineLoop.ExceptionHandler = e => m_writer.WriteLine("[exception] " + e);
		// a frame's worth of real time for the sockets, then the servers' turn
		Commands.AfterFrame = () => { Thread.Sleep(1); servers.host.FrameMove(); };
		Commands.Start();
	}

	public void Dispose()
	{
		NetworkMgr.Fini();
		EngineLoop.Reset();
		Commands.AfterFrame = null;
		EngineLoop.ExceptionHandler = m_exceptionHandler;
		// Twenty server frames, 1 ms apart after the client's Fini, so the server handles the
		// disconnect before the next session.
		for (int i = 0; i < 20; i++) { Thread.Sleep(1); servers.host.FrameMove(); }   // the servers see the leave
		Console.SetOut(m_console);
	}

	/// Everything logged so far.
	public string Log { get { lock (m_writer) return m_log.ToString(); } }

	/// A fresh account name for this run.
	public static string NewAccount(string prefix = "user") { return prefix + Unique(); }
	/// Letters unique in this run (names the server keeps across tests: accounts, characters). Consonants
	/// without g, m, s: no banned name or word ("gm", "admin", "fuck"...) can turn up in them.
	public static string Unique()
	{
		// Seventeen letters, so n is written in base 17, lowest digit first. For process id 5 and
		// the first call, n = 501 = 1·289 + 12·17 + 8, which gives "ntc".
		const string letters = "bcdfhjklnpqrtvwxz";
		// n grows with each call, so names repeat nowhere in one run.
		int n = Environment.ProcessId * 100 + (++s_accounts);
		StringBuilder sb = new StringBuilder();
		for (; n > 0; n /= letters.Length) sb.Append(letters[n % letters.Length]);
		return sb.ToString();
	}

	/// Typed commands, as on the Player's stdin (click, type, key, wait, screen).
	public void Run(params string[] lines)
	{
		foreach (string line in lines) Commands.Run(line);
	}

	/// The active objects and labels, as `screen` prints them.
	public string Screen() { return Commands.Screen(); }

	/// The first live active component of the class, or null.
	public T Live<T>() where T : Component
	{
		List<Component> live = Commands.Live(typeof(T).Name);
		return live.Count > 0 ? (T)live[0] : null;
	}
	public bool IsLive(string typeName) { return Commands.Live(typeName).Count > 0; }

	/// Runs frames until the condition holds (fails the test after maxFrames).
	public void Until(Func<bool> done, string what, int maxFrames = 3000)
	{
		for (int i = 0; i < maxFrames; i++)
		{
			if (done()) return;
			Commands.Frames(1);
		}
		Assert.Fail("timed out waiting for " + what + "\n" + Tail(Log, 3000) + "\n--- screen\n" + Screen());
	}
	public void UntilLive(string typeName, int maxFrames = 3000) { Until(() => IsLive(typeName), typeName, maxFrames); }
	public void UntilLog(string text, int maxFrames = 3000) { Until(() => Log.Contains(text), "log: " + text, maxFrames); }
	public void UntilScreen(string text, int maxFrames = 3000)
	{
		int n = 0;
		// The screen text is built and checked on one frame in five.
		Until(() => n++ % 5 == 0 && Screen().Contains(text), "screen: " + text, maxFrames);
	}
	public void UntilScene(string name, int maxFrames = 3000) { Until(() => Application.loadedLevelName == name, "scene " + name, maxFrames); }

	/// From launch to the title: the notice closed, the patch and tables done, the gateway connected.
	public void ToTitle()
	{
		UntilLive("DH_ServerNotice");
		Run("click DH_ServerNotice.Handler_OnClose");
		Until(() => SH_AppEntry.GetInstance() != null && SH_AppEntry.GetInstance().go_Title.activeSelf, "title");
	}

	/// From the title through an ID/password login to the server list.
	public void Login(string id, string password)
	{
		Run("click SH_AppEntry.Handler_OnClick_Screen",
			"type SH_AppEntry.id_Lbl " + id,
			"type SH_AppEntry.Pass_Lbl " + password,
			"click SH_AppEntry.Handler_OnClick_Login");
		UntilLog("Login_Ack : ");
	}

	/// From the server list to the select scene with the character list received.
	public void SelectShard()
	{
		UntilLive("LI_Shard");
		Run("click LI_Shard.Handler_OnClick");
		UntilScene("Select");
		UntilLog("GetMyCharacterList_Ack");
		// Five more frames after the list arrives, before anything is clicked.
		Commands.Frames(5);
	}

	/// Launch, a new ID/password account, the select scene: the account's name.
	public string ToSelect(string prefix = "user")
	{
		string id = NewAccount(prefix);
		ToTitle();
		Login(id, "pw1234");
		SelectShard();
		return id;
	}

	/// Creates a character of the job (row N of the job list) with that name on the select scene.
	/// (The game opens the create panel itself when the account has none; else slot N is tapped, then Create.)
	public void Create(string name, int jobRow = 0, int slot = 0)
	{
		SH_Select select = SH_Select.GetInstance();
		// The game may open the create panel on its own, so either panel counts.
		Until(() => select.go_CreatePanel.activeSelf || select.go_SelectPanel.activeSelf, "select or create panel");
		if (!select.go_CreatePanel.activeSelf)
		{
			SelectSlot(slot);
			Run("click SH_Select.Handler_OnClick_Create");
		}
		// Waits until both fades are finished before the job toggle and the name are entered.
		Until(() => select.go_CreatePanel.activeSelf && !select.sc_Darken.enabled && !select.sc_Brighten.enabled, "create panel");
		Run("click LI_Job." + jobRow + ".Handler_OnToggle",
			"type SH_Select.tf_NickName " + name,
			"click SH_Select.Handler_OnClick_CharacterCreate");
	}

	/// Taps the character slot N on the select scene (its toggle on, then its handler).
	public void SelectSlot(int slot)
	{
		Run("click LI_Character." + slot + ".Handler_OnToggle");
		// Waits until the slot is the selected item before going on.
		Until(() => SH_Select.GetInstance().currentUIItem == SH_Select.GetInstance().characterList[slot], "slot " + slot + " selected");
		Commands.Frames(5);
	}

	/// From the select scene, the character in slot N into the game: waits for the "Lobby" scene.
	public void EnterGame(int slot = 0)
	{
		SelectSlot(slot);
		Until(() => SH_Select.GetInstance().go_EnterBtn.activeSelf, "enter button");
		Run("click SH_Select.Handler_OnClick_Enter");
		UntilScene("Lobby");
		Commands.Frames(10);
	}

	/// Launch to the lobby with a new account and a new Templar: the character's name.
	public string ToLobby(string prefix = "user")
	{
		ToSelect(prefix);
		// 'K' followed by letters from Unique; K is none of g, m or s.
		string name = "K" + Unique();
		Create(name);
		// The created character's name is logged once the server has it.
		UntilLog("[NetChar] : " + name);
		EnterGame(0);
		return name;
	}

	static string Tail(string s, int n) { return s.Length <= n ? s : s.Substring(s.Length - n); }
}
