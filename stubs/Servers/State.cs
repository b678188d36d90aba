// Stand-in for the game's servers (not rebuilt): the plain state they keep, in memory.
// Accounts (by login id) hold up to three character slots and the K-points (cash); each character holds
// its job, exp, gold, inventory, skills, mail and quests; the account holds the stash. Sessions tie a
// connection (HostID on the agent/game server) to its account and selected character.
// Every class is partial: the lobby handlers (GameServer.Lobby*.cs) add their own fields in their own files.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class ServerState
	{
		// Login id -> account. Guest and SNS accounts are keyed by "guest:<uuid>", "google:<id>", ...
		public readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();

		// Agent/game server connection -> its session.
		public readonly Dictionary<HostID, Session> sessions = new Dictionary<HostID, Session>();

		// One-use tokens handed out by the gateway's JoinServer_Ack, checked by EnterUser_Req.
		public readonly Dictionary<ulong, Account> joinTokens = new Dictionary<ulong, Account>();

		public readonly List<Party> parties = new List<Party>();

		// Shard names the gateway lists (the client shows them by their text ids).
		public readonly List<string> shards = new List<string>();

		readonly Random m_random = new Random();
		int m_nextItemID = 1;
		int m_nextMailID = 1;
		int m_nextPartyID = 1;
		int m_nextCharacterID = 1;

		public Random random
		{
			get { return m_random; }
		}

		public int NewItemID()
		{
			return m_nextItemID++;
		}

		public int NewMailID()
		{
			return m_nextMailID++;
		}

		public int NewPartyID()
		{
			return m_nextPartyID++;
		}

		public int NewCharacterID()
		{
			return m_nextCharacterID++;
		}

		public ulong NewToken(Account account)
		{
			byte[] b = new byte[8];
			ulong token;
			do
			{
				m_random.NextBytes(b);
				token = BitConverter.ToUInt64(b, 0);
			}
			while (token == 0 || joinTokens.ContainsKey(token));
			joinTokens[token] = account;
			return token;
		}

		public Account FindAccount(string loginID)
		{
			Account a;
			return loginID != null && accounts.TryGetValue(loginID, out a) ? a : null;
		}

		// Any character of any account with this nickname (names are unique over the server, deleted
		// characters keep theirs until they are gone).
		public Character FindCharacterByName(string nickName)
		{
			foreach (Account a in accounts.Values)
				foreach (Character c in a.slots)
					if (c != null && string.Equals(c.nickName, nickName, StringComparison.OrdinalIgnoreCase))
						return c;
			return null;
		}

		// The session whose selected character has this nickname (online players only).
		public Session FindSessionByName(string nickName)
		{
			foreach (Session s in sessions.Values)
				if (s.character != null && string.Equals(s.character.nickName, nickName, StringComparison.OrdinalIgnoreCase))
					return s;
			return null;
		}

		public Session SessionOf(HostID host)
		{
			Session s;
			return sessions.TryGetValue(host, out s) ? s : null;
		}
	}

	public enum AccountKind
	{
		IDPassword,
		Guest,
		Google,
		Facebook,
		RalraTia,
	}

	public partial class Account
	{
		public string loginID;
		public string password;
		public AccountKind kind;
		public string userName;
		public string uuid;

		public int kpoint;						// K-points (the cash currency), shared by the account's characters
		public byte slotCount = GlobalDefine.MAX_SLOT_COUNT;
		public byte lastSlot;					// last selected slot
		public readonly Character[] slots = new Character[GlobalDefine.MAX_SLOT_COUNT];

		public readonly List<InvenItem> stash = new List<InvenItem>();	// the warehouse (StorageItem)
		public int stashCount = 20;

		public Session session;					// the agent/game connection, null when offline
	}

	public partial class Character
	{
		public Account account;
		public int charID;
		public byte slot;
		public string nickName;
		public byte job;						// NetCommon.PlayerClass
		public long exp;
		public long gold;
		public int sp;							// skill points
		public int tp;
		public int honorScore;
		public long deleteTime;					// DateTime.ToBinary of when the delete happens, 0 = not being deleted
		public ushort lastPlayMap;
		public readonly List<ushort> playMaps = new List<ushort>();

		public readonly List<InvenItem> inventory = new List<InvenItem>();
		public int inventoryCount = 30;
		public readonly List<SkillSlotInfo> skills = new List<SkillSlotInfo>();
		public readonly Dictionary<int, long> buffs = new Dictionary<int, long>();
		public readonly List<Mail> mail = new List<Mail>();
		public readonly Dictionary<int, QuestState> quests = new Dictionary<int, QuestState>();
		public readonly List<string> friends = new List<string>();

		public bool IsBeingDeleted
		{
			get { return deleteTime != 0; }
		}

		// The equipped items (equip slot != 0).
		public IEnumerable<InvenItem> Equipped()
		{
			foreach (InvenItem i in inventory)
				if (i.m_equipSlotID != 0)
					yield return i;
		}

		public InvenItem FindItem(int itemID)
		{
			foreach (InvenItem i in inventory)
				if (i.m_id == itemID)
					return i;
			return null;
		}
	}

	public partial class Mail
	{
		public int mailID;
		public string from;
		public string title;
		public string text;
		public long sendTime;					// DateTime.ToBinary
		public long gold;
		public int kpoint;
		public InvenItem item;					// attached item, null if none
		public bool read;
	}

	public partial class QuestState
	{
		public int questID;
		public int count;						// progress
		public bool complete;					// reward taken
	}

	public partial class Party
	{
		public int partyID;
		public Session owner;
		public readonly List<Session> members = new List<Session>();
		public ushort mapIndex;
	}

	public partial class RankEntry
	{
		public string nickName;
		public byte job;
		public int score;
	}

	// One connection to the agent/game server.
	public partial class Session
	{
		public HostID host;
		public Account account;
		public Character character;				// selected character, null on the character select screen
		public string shard;
		public byte channel;
		public Party party;

		public HostID dediHost = HostID.HostID_None;	// its connection to the dedicated server during a battle
		public Battle battle;					// the battle it is in, null outside
	}
}
