// Stand-in for the game's servers (not rebuilt): the agent server's entry (EnterUser_Req with the gateway's
// token) and the game server's out-of-game messages: character list, create (name and slot rules), delayed
// delete and its restore, select (SelectCharacter_Ack, then UserDataLoadComplate_Ack pushed), skill list,
// release back to the select screen, and the guest account's conversion to an SNS account.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		// How long a deleted character waits before it is gone (LI_Character counts it down).
		public static readonly TimeSpan DeleteDelay = TimeSpan.FromHours(24);

		// The channel every player joins.
		public const byte DefaultChannel = 1;

		// A nominator (recommender) can be named by this many accounts.
		public const int MaxNominated = 10;

		// What SelectCharacter_Ack carries when it refuses (the marshaler can't write null).
		static readonly CharaterInfo NoCharacter = new CharaterInfo(string.Empty, 0, 0, 0);

		// Result the client shows as "unknown error" (no CharError fits a bad name or job).
		const byte CharErrorUnknown = 100;

		void RegisterOutgame()
		{
			asStub.EnterUser_Req = OnEnterUser;
			stub.GetMyCharacterList_Req = OnGetMyCharacterList;
			stub.AddCharacter_Req = OnAddCharacter;
			stub.DeleteCharacter_Req = OnDeleteCharacter;
			stub.RestoreDelChar_Req = OnRestoreDelChar;
			stub.SelectCharacter_Req = OnSelectCharacter;
			stub.SkillList_Req = OnSkillList;
			stub.ReleaseUser_Req = OnReleaseUser;
			stub.ConvertAccountGuestToReal_Req = OnConvertAccountGuestToReal;
		}

		bool OnEnterUser(HostID remote, RmiContext ctx, ulong token, byte gameType, string shardName, string uuid,
			string phoneNumber, string phoneModel, string deviceID, string appVersion)
		{
			Account a;
			if (!state.joinTokens.TryGetValue(token, out a))
			{
				Log("EnterUser_Req with an unknown token");
				asProxy.EnterUser_Ack(remote, Reliable, (byte)LoginResult.Login_Failed, 0, 0, false);
				return true;
			}
			state.joinTokens.Remove(token);
			if (a.session != null && a.session.host != remote)
			{
				Log("EnterUser_Req: '" + a.loginID + "' is already connected");
				asProxy.EnterUser_Ack(remote, Reliable, (byte)LoginResult.Login_Already_ConnectingUser, 0, 0, false);
				return true;
			}
			Session s = new Session();
			s.host = remote;
			s.account = a;
			s.shard = shardName;
			s.channel = DefaultChannel;
			state.sessions[remote] = s;
			a.session = s;
			if (!string.IsNullOrEmpty(uuid))
				a.uuid = uuid;
			bool canNominate = a.nominator == null;
			Log("EnterUser_Req '" + a.loginID + "' on shard " + shardName + " -> ok, channel " + s.channel);
			asProxy.EnterUser_Ack(remote, Reliable, (byte)LoginResult.Login_Success, 0, s.channel, canNominate);
			return true;
		}

		bool OnGetMyCharacterList(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			if (s == null)
				return true;	// not entered: the real server has no list to give
			Account a = s.account;
			DropDeleted(a);
			List_UserCharacterSlotInfo list = new List_UserCharacterSlotInfo();
			foreach (Character c in a.slots)
			{
				if (c == null)
					continue;
				UserCharacterSlotInfo info = new UserCharacterSlotInfo(c.slot, c.nickName, c.job, c.exp, c.deleteTime);
				foreach (InvenItem i in c.Equipped())
				{
					EquipItemInfo_View view = new EquipItemInfo_View();
					view.m_equipSlotID = i.m_equipSlotID;
					view.m_itemRefID = i.m_itemRefID;
					view.m_buildupCount = i.m_buildupCount;
					info.AddItem(view);
				}
				list.Add(info);
			}
			Log("GetMyCharacterList_Req '" + a.loginID + "' -> " + list.Count + " character(s)");
			proxy.GetMyCharacterList_Ack(remote, Reliable, a.slotCount, a.lastSlot, list);
			return true;
		}

		// Characters whose delete time has come are gone.
		void DropDeleted(Account a)
		{
			for (int i = 0; i < a.slots.Length; ++i)
			{
				Character c = a.slots[i];
				if (c != null && c.deleteTime != 0 && DateTime.FromBinary(c.deleteTime) <= DateTime.Now)
				{
					Log("character '" + c.nickName + "' deleted");
					a.slots[i] = null;
				}
			}
		}

		bool OnAddCharacter(HostID remote, RmiContext ctx, string nickName, byte slot, byte job, string nominator)
		{
			byte result = AddCharacter(SessionOf(remote), nickName, slot, job, nominator);
			Log("AddCharacter_Req '" + nickName + "' slot " + slot + " job " + job + " -> " + result);
			proxy.AddCharacter_Ack(remote, Reliable, result);
			return true;
		}

		byte AddCharacter(Session s, string nickName, byte slot, byte job, string nominator)
		{
			if (s == null)
				return (byte)CharError.NotRegesterUser;
			Account a = s.account;
			DropDeleted(a);
			if (slot >= a.slotCount || slot >= a.slots.Length)
				return (byte)CharError.WrongSlotID;
			if (a.slots[slot] != null)
				return (byte)CharError.UsingSlotID;
			if (!IsValidName(nickName))
				return CharErrorUnknown;
			PlayerClass pc = (PlayerClass)job;
			if (pc != PlayerClass.Templar && pc != PlayerClass.NatureForce && pc != PlayerClass.ForceHunter && pc != PlayerClass.DarkHunter)
				return CharErrorUnknown;	// DarkWarrior and DarkForce are not open (the client blocks them too)
			if (state.FindCharacterByName(nickName) != null)
				return (byte)CharError.SameNickName;

			Account nominatorAccount = null;
			if (!string.IsNullOrEmpty(nominator))
			{
				if (a.nominator != null)
					return (byte)CharError.HaveNominator;
				Character n = state.FindCharacterByName(nominator);
				if (n == null || n.account == a)
					return (byte)CharError.NotNominator;
				if (n.account.nominatedCount >= MaxNominated)
					return (byte)CharError.ManyNominate;
				nominatorAccount = n.account;
			}

			Character c = NewCharacter(a, slot, nickName, job);
			a.slots[slot] = c;
			if (nominatorAccount != null)
			{
				a.nominator = nominator;
				nominatorAccount.nominatedCount++;
			}
			return (byte)CharError.None;
		}

		// What the real server checks again after the client: at least two letters, no white space or
		// control characters, at most 12 characters.
		public static bool IsValidName(string name)
		{
			if (string.IsNullOrEmpty(name) || name.Length < 2 || name.Length > 12)
				return false;
			foreach (char ch in name)
				if (char.IsWhiteSpace(ch) || char.IsControl(ch) || ch == ',' || ch == '\'' || ch == '"')
					return false;
			return true;
		}

		Character NewCharacter(Account a, byte slot, string nickName, byte job)
		{
			Character c = new Character();
			c.account = a;
			c.charID = state.NewCharacterID();
			c.slot = slot;
			c.nickName = nickName;
			c.job = job;
			c.playMaps.Add(1);
			c.playMaps.Add(2);
			c.lastPlayMap = 1;
			c.skills.AddRange(Tables.BaseSkills(job));
			OnNewCharacter(c);
			return c;
		}

		// Lobby code may give a new character its starting items, quests, mail.
		partial void OnNewCharacter(Character c);

		bool OnDeleteCharacter(HostID remote, RmiContext ctx, byte slot)
		{
			Session s = SessionOf(remote);
			Character c = s != null && slot < s.account.slots.Length ? s.account.slots[slot] : null;
			if (c == null || c.IsBeingDeleted)
			{
				Log("DeleteCharacter_Req slot " + slot + " -> refused");
				proxy.DeleteCharacter_Ack(remote, Reliable, 1, slot, 0);
				return true;
			}
			c.deleteTime = DateTime.Now.Add(DeleteDelay).ToBinary();
			Log("DeleteCharacter_Req '" + c.nickName + "' -> gone at " + DateTime.FromBinary(c.deleteTime));
			proxy.DeleteCharacter_Ack(remote, Reliable, 0, slot, c.deleteTime);
			return true;
		}

		bool OnRestoreDelChar(HostID remote, RmiContext ctx, byte slot)
		{
			Session s = SessionOf(remote);
			Character c = s != null && slot < s.account.slots.Length ? s.account.slots[slot] : null;
			bool ok = c != null && c.IsBeingDeleted && DateTime.FromBinary(c.deleteTime) > DateTime.Now;
			if (ok)
				c.deleteTime = 0;
			Log("RestoreDelChar_Req slot " + slot + " -> " + ok);
			proxy.RestoreDelChar_Ack(remote, Reliable, ok, slot);
			return true;
		}

		bool OnSelectCharacter(HostID remote, RmiContext ctx, byte slot, byte market)
		{
			Session s = SessionOf(remote);
			if (s == null)
			{
				proxy.SelectCharacter_Ack(remote, Reliable, (byte)CharError.NotRegesterUser, NoCharacter, 0);
				return true;
			}
			Account a = s.account;
			DropDeleted(a);
			if (slot >= a.slotCount || slot >= a.slots.Length)
			{
				proxy.SelectCharacter_Ack(remote, Reliable, (byte)CharError.WrongSlotID, NoCharacter, 0);
				return true;
			}
			Character c = a.slots[slot];
			if (c == null || c.IsBeingDeleted)
			{
				Log("SelectCharacter_Req slot " + slot + " -> no character");
				proxy.SelectCharacter_Ack(remote, Reliable, (byte)CharError.NotRegesterUser, NoCharacter, 0);
				return true;
			}
			s.character = c;
			a.lastSlot = slot;
			OnCharacterSelected(s);
			Log("SelectCharacter_Req '" + c.nickName + "' -> ok");
			proxy.SelectCharacter_Ack(remote, Reliable, (byte)CharError.None, CharacterInfo(c), s.channel);
			proxy.UserDataLoadComplate_Ack(remote, Reliable, (byte)CharLoadError.Load_Result_OK);
			return true;
		}

		// Lobby code may put the player into its channel etc.
		partial void OnCharacterSelected(Session s);

		// The CharaterInfo of a character, as SelectCharacter_Ack (and the lobby's CharInfo replies) hand it.
		public CharaterInfo CharacterInfo(Character c)
		{
			CharaterInfo info = new CharaterInfo(c.nickName, c.job, c.exp, c.honorScore);
			info.m_sp = c.sp;
			info.m_tp = c.tp;
			info.m_cash = c.account.kpoint;
			info.m_gamemoney = c.gold;
			info.m_invencount = c.inventoryCount;
			info.m_storagecount = c.account.stashCount;
			info.m_lastplaymapindex = c.lastPlayMap;
			info.setPlayMap(new List<ushort>(c.playMaps));
			foreach (KeyValuePair<int, long> b in c.buffs)
				info.m_buffs[b.Key] = b.Value;
			return info;
		}

		bool OnSkillList(HostID remote, RmiContext ctx)
		{
			Character c = CharacterOf(remote);
			if (c == null)
			{
				proxy.SkillList_Ack(remote, Reliable, 1, new List_SkillSlotInfo());
				return true;
			}
			List_SkillSlotInfo list = new List_SkillSlotInfo();
			list.AddRange(c.skills);
			Log("SkillList_Req '" + c.nickName + "' -> " + list.Count + " skill(s)");
			proxy.SkillList_Ack(remote, Reliable, 0, list);
			return true;
		}

		bool OnReleaseUser(HostID remote, RmiContext ctx)
		{
			Session s = SessionOf(remote);
			if (s == null || s.character == null)
			{
				proxy.ReleaseUser_Ack(remote, Reliable, false);
				return true;
			}
			OnSessionLeaveLobby(s);
			Log("ReleaseUser_Req '" + s.character.nickName + "' -> back to select");
			s.character = null;
			proxy.ReleaseUser_Ack(remote, Reliable, true);
			return true;
		}

		bool OnConvertAccountGuestToReal(HostID remote, RmiContext ctx, byte option, string phoneNumber, string uuid, string id, string password)
		{
			Session s = SessionOf(remote);
			ConvertAccountDemoToRealResult result;
			string prefix = null;
			switch ((ND.AccountConvertOption)option)
			{
			case ND.AccountConvertOption.CONVERT_OPTION_GOOGLE: prefix = "google:"; break;
			case ND.AccountConvertOption.CONVERT_OPTION_FACEBOOK: prefix = "facebook:"; break;
			case ND.AccountConvertOption.CONVERT_OPTION_RALRATIA: prefix = "ralratia:"; break;
			}
			if (s == null || s.account.kind != AccountKind.Guest || prefix == null || string.IsNullOrEmpty(id))
				result = ConvertAccountDemoToRealResult.Fail;
			else if (state.FindAccount(prefix + id) != null)
				result = ConvertAccountDemoToRealResult.AlreadyExistEmail;
			else
			{
				Account a = s.account;
				state.accounts.Remove(a.loginID);
				a.loginID = prefix + id;
				a.kind = (ND.AccountConvertOption)option == ND.AccountConvertOption.CONVERT_OPTION_GOOGLE ? AccountKind.Google
					: (ND.AccountConvertOption)option == ND.AccountConvertOption.CONVERT_OPTION_FACEBOOK ? AccountKind.Facebook : AccountKind.RalraTia;
				state.accounts[a.loginID] = a;
				result = ConvertAccountDemoToRealResult.Success;
			}
			Log("ConvertAccountGuestToReal_Req -> " + result);
			proxy.ConvertAccountGuestToReal_Ack(remote, Reliable, (byte)result);
			return true;
		}
	}

	public partial class Account
	{
		public string nominator;				// nickname of the character that recommended this account
		public int nominatedCount;				// how many accounts named one of this account's characters
	}
}
