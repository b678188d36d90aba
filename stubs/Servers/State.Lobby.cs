// Stand-in for the game's servers (not rebuilt): the state the lobby handlers keep beside the
// base state (State.cs): quests, clear lists, daily reward, PVP ranking and queue, parties' settings, channels,
// coupons and the game event rates.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class ServerState
	{
		// Channels of the game server and how many players each takes.
		public const int ChannelCount = 5;
		public const short ChannelMaxUsers = 100;

		// Players waiting for a PVP match, per matching mode (NetEnum.PVPMatchingMode).
		public readonly Dictionary<byte, List<Session>> matchQueues = new Dictionary<byte, List<Session>>();

		// Coupon code -> what it gives; each account takes a code once.
		public readonly Dictionary<string, Coupon> coupons = new Dictionary<string, Coupon>(StringComparer.OrdinalIgnoreCase)
		{
			{ "WELCOME2015", new Coupon { gold = 5000, tp = 5 } },
			{ "POTIONGIFT", new Coupon { itemRefID = -1, itemCount = 5 } },		// -1 : the first HP potion of the item table
		};

		// Running game events (NetCommon.GameEventValueType -> rate in percent), shown by LI_GameEvent.
		public readonly Dictionary<byte, short> gameEvents = new Dictionary<byte, short>
		{
			{ (byte)GameEventValueType.DungeonExp, 50 },
			{ (byte)GameEventValueType.DungeonGold, 20 },
		};

		// Pieces of the review (star) gift in K-points.
		public int starGiftCash = 10;
	}

	public partial class Coupon
	{
		public long gold;
		public int tp;
		public int itemRefID;
		public byte itemCount;
		public readonly HashSet<string> usedBy = new HashSet<string>();		// account login ids
	}

	public partial class Character
	{
		public bool starterGiven;						// starting items, quests and mail handed out
		public readonly List<MainQuestInfo> mainQuests = new List<MainQuestInfo>();	// running story quests (one per group)
		public readonly List<int> doneQuests = new List<int>();					// story quests whose reward was taken
		public readonly List<int> clearEvents = new List<int>();				// cleared event ids (ClearList)
		public readonly List<int> clearTutorials = new List<int>();				// cleared tutorial ids
		public int dailyDay;							// last daily reward day taken (1..)
		public DateTime dailyTaken = DateTime.MinValue;	// when it was taken
		public DateTime freeEpicUsed = DateTime.MinValue;
		public bool starGiftTaken;
		public int pvpScore = 1000;
		public int pvpWins;
		public int pvpBeforeRank;
	}

	public partial class Party
	{
		public string name;
		public short pass = -1;							// -1 : no password
		public byte maxUsers = 3;
		public short minLevel = -1;
		public short maxLevel = -1;
		public MapLevel mapLevel;
		public List_Int buffs = new List_Int();
		public PartyState partyState = PartyState.Wait;
		public readonly HashSet<Session> ready = new HashSet<Session>();
	}

	public partial class Session
	{
		public bool singleReady;						// SingleGameStartReady_Req
		public byte matchingMode = 0xFF;				// queued PVP mode, 0xFF = not queued
	}
}
