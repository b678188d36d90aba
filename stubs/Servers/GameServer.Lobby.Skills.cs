// Stand-in for the game's servers (not rebuilt): the lobby's skill requests — learn or level up a skill
// with skill points, set a quick slot, and the talent slots of an active skill (open with TP, refresh the
// last with TP, reset all with K-points; costs are ShopMgr's static values 104, 105, 103 as DH_Use_KTP
// shows them). Skill levels and level limits come from SkillMgr (the Skill table), talents from the
// Talent table's ts_index column (Tables.Rows).
using System;
using System.Collections.Generic;
using Nettention.Proud;
using NetCommon;

namespace Servers
{
	public partial class GameServer
	{
		public const int MaxTalentSlots = 5;	// IH_Skill_Info's five talent rows
		public const byte NoQuickSlot = 255;

		static List<int> s_talents;

		void RegisterLobbySkills()
		{
			stub.SkillUp_Req = OnSkillUp;
			stub.SkillSlotChange_Req = OnSkillSlotChange;
			stub.SkillOptionJoin_Req = OnSkillOptionJoin;
			stub.SkillOptionReflash_Req = OnSkillOptionReflash;
			stub.SkillOptionReset_Req = OnSkillOptionReset;
		}

		static SkillSlotInfo FindSkill(Character c, byte type, byte slot)
		{
			return c.skills.Find(x => x.m_skillType == type && x.m_skillSlot == slot);
		}

		bool OnSkillUp(HostID remote, RmiContext ctx, byte slot, byte type)
		{
			Character c = LobbyCharacter(remote);
			if (c == null)
			{
				proxy.SkillUp_Ack(remote, Reliable, 0xFF, type, slot, 0, 0);
				return true;
			}
			SkillSlotInfo s = FindSkill(c, type, slot);
			int next = (s != null ? s.m_skillLevel : 0) + 1;
			Skill skill = SkillMgr.GetPlayerSkill((ED.PlayerClass)c.job, (ED.SkillType)type, (ED.SkillSlot)slot, next);
			SkillError result = SkillError.None;
			if (skill == null)
				result = SkillError.MaxLevel;
			else if (c.sp < 1)
				result = SkillError.NotEnoughSkillPoint;
			else if (LevelOf(c) < (int)skill.limitLevel)
				result = SkillError.NotLevel;
			else
			{
				c.sp--;
				if (s == null)
				{
					s = new SkillSlotInfo();
					s.m_skillType = type;
					s.m_skillSlot = slot;
					s.m_equipSlot = NoQuickSlot;
					s.m_skillOptions = new List_Int();
					c.skills.Add(s);
				}
				s.m_skillLevel = (byte)next;
			}
			Log("SkillUp_Req type " + type + " slot " + slot + " -> " + result);
			proxy.SkillUp_Ack(remote, Reliable, (byte)result, type, slot, (byte)(s != null ? s.m_skillLevel : 0), c.sp);
			return true;
		}

		// Quick slots hold active and buff skills (types 100 and 150) the character knows.
		bool OnSkillSlotChange(HostID remote, RmiContext ctx, byte quickSlot, byte skillSlot)
		{
			Character c = LobbyCharacter(remote);
			SkillSlotInfo s = c != null ? c.skills.Find(x => (x.m_skillType == (byte)ED.SkillType.Active || x.m_skillType == (byte)ED.SkillType.Buff)
				&& x.m_skillSlot == skillSlot && x.m_skillLevel > 0) : null;
			SkillError result = SkillError.None;
			if (s == null)
				result = SkillError.KnownSkillID;
			else if (s.m_equipSlot == quickSlot)
				result = SkillError.SameSkillSlot;
			else
			{
				foreach (SkillSlotInfo o in c.skills)
					if (o.m_equipSlot == quickSlot)
						o.m_equipSlot = NoQuickSlot;
				s.m_equipSlot = quickSlot;
			}
			Log("SkillSlotChange_Req quick " + quickSlot + " skill " + skillSlot + " -> " + result);
			proxy.SkillSlotChange_Ack(remote, Reliable, (byte)result, quickSlot, skillSlot);
			return true;
		}

		// The talents a slot can draw (the Talent table's ts_index), read once from the table file.
		static List<int> Talents()
		{
			if (s_talents != null)
				return s_talents;
			s_talents = new List<int>();
			foreach (Dictionary<string, string> row in Tables.Rows("Talent"))
			{
				int index;
				if (int.TryParse(Cell(row, "ts_index"), out index) && SkillMgr.GetTalent(index) != null)
					s_talents.Add(index);
			}
			return s_talents;
		}

		int DrawTalent(SkillSlotInfo s)
		{
			List<int> all = Talents();
			List<int> free = all.FindAll(t => !s.m_skillOptions.Contains(t));
			if (free.Count == 0)
				return 0;
			return free[state.random.Next(free.Count)];
		}

		// The checks the three talent requests share; result Non when the skill can take talents.
		SkillOptionError TalentCheck(Character c, SkillSlotInfo s)
		{
			if (c == null || s == null || s.m_skillLevel == 0)
				return SkillOptionError.Invalid_SkillID;
			if (s.m_skillType != (byte)ED.SkillType.Active)
				return SkillOptionError.Not_ActiveSkill;
			if (s.m_skillOptions == null)
				s.m_skillOptions = new List_Int();
			return SkillOptionError.Non;
		}

		bool OnSkillOptionJoin(HostID remote, RmiContext ctx, byte slot, byte type)
		{
			Character c = LobbyCharacter(remote);
			SkillSlotInfo s = c != null ? FindSkill(c, type, slot) : null;
			SkillOptionError result = TalentCheck(c, s);
			int cost = ShopMgr.GetStaticValue(104);
			int talent = 0;
			if (result == SkillOptionError.Non)
			{
				if (s.m_skillOptions.Count >= MaxTalentSlots)
					result = SkillOptionError.Full_SkillOption_Count;
				else if (c.tp < cost)
					result = SkillOptionError.Not_Enough_TP;
				else if ((talent = DrawTalent(s)) == 0)
					result = SkillOptionError.Not_SkillOption;
				else
				{
					c.tp -= cost;
					s.m_skillOptions.Add(talent);
				}
			}
			Log("SkillOptionJoin_Req type " + type + " slot " + slot + " -> " + result + " " + talent);
			proxy.SkillOptionJoin_Ack(remote, Reliable, (byte)result, type, slot, talent, c != null ? c.tp : 0);
			return true;
		}

		bool OnSkillOptionReflash(HostID remote, RmiContext ctx, byte slot, byte type)
		{
			Character c = LobbyCharacter(remote);
			SkillSlotInfo s = c != null ? FindSkill(c, type, slot) : null;
			SkillOptionError result = TalentCheck(c, s);
			int cost = ShopMgr.GetStaticValue(105);
			int talent = 0;
			if (result == SkillOptionError.Non)
			{
				if (s.m_skillOptions.Count == 0)
					result = SkillOptionError.Not_SkillOption;
				else if (c.tp < cost)
					result = SkillOptionError.Not_Enough_TP;
				else if ((talent = DrawTalent(s)) == 0)
					result = SkillOptionError.Not_SkillOption;
				else
				{
					c.tp -= cost;
					s.m_skillOptions[s.m_skillOptions.Count - 1] = talent;
				}
			}
			Log("SkillOptionReflash_Req type " + type + " slot " + slot + " -> " + result + " " + talent);
			proxy.SkillOptionReflash_Ack(remote, Reliable, (byte)result, type, slot, talent, c != null ? c.tp : 0);
			return true;
		}

		bool OnSkillOptionReset(HostID remote, RmiContext ctx, byte slot, byte type)
		{
			Character c = LobbyCharacter(remote);
			SkillSlotInfo s = c != null ? FindSkill(c, type, slot) : null;
			SkillOptionError result = TalentCheck(c, s);
			int cost = ShopMgr.GetStaticValue(103);
			if (result == SkillOptionError.Non)
			{
				if (s.m_skillOptions.Count == 0)
					result = SkillOptionError.Not_SkillOption;
				else if (c.account.kpoint < cost)
					result = SkillOptionError.Not_Enough_TP;	// the client has no K-point code here; its check comes first
				else
				{
					c.account.kpoint -= cost;
					s.m_skillOptions.Clear();
				}
			}
			Log("SkillOptionReset_Req type " + type + " slot " + slot + " -> " + result);
			proxy.SkillOptionReset_Ack(remote, Reliable, (byte)result, c != null ? c.account.kpoint : 0, slot, type);
			return true;
		}
	}
}
