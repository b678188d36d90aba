// Stand-in for the game's servers (not rebuilt): the tables the servers read, through the project's own
// CsvParser and registries (SkillMgr, MapMgr, ItemMgr, ExpCalculator, ...). A table is found in the data
// folder as Tables/<name>.csv (plain), Tables/<name>.t2d (AES with the data's key), or inside a Table.pak
// (zip of the .t2d files) under CDN/. What can't be found stays empty, and the replies that need it fall
// back to plain values (level 1, no starting skills).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using NetCommon;

namespace Servers
{
	public static class Tables
	{
		static string s_dataDir;
		static readonly HashSet<string> s_loaded = new HashSet<string>();

		// The tables that loaded (by name, e.g. "Skill").
		public static ICollection<string> Loaded
		{
			get { return s_loaded; }
		}

		// Reads the tables the servers use. The key and IV are the verify server's.
		public static void Load(string dataDir, List<byte> key, List<byte> iv)
		{
			s_dataDir = dataDir;
			if (key != null && iv != null)
			{
				Encryptor.encryptKey = key.ToArray();
				Encryptor.encryptIV = iv.ToArray();
			}
			Parse("Buf", (ref Stream s) => CsvParser.ParserBufTable(ref s));
			Parse("Item", (ref Stream s) => CsvParser.ParserItemTable(ref s));
			Parse("Map", (ref Stream s) => CsvParser.ParserMapTable(ref s));
			Parse("Skill", (ref Stream s) => CsvParser.ParserSkillTable(ref s));
			Parse("Exp", (ref Stream s) => CsvParser.ParserExpTable(ref s));
			ExpCalculator.Sort();
			Console.WriteLine("[Tables] loaded: " + (s_loaded.Count == 0 ? "none" : string.Join(", ", s_loaded)));
		}

		public delegate bool Parser(ref Stream stream);

		// Parses one table with the project's parser; false when it is missing or bad.
		public static bool Parse(string name, Parser parser)
		{
			byte[] text = Read(name);
			if (text == null)
				return false;
			Stream s = new MemoryStream(text);
			bool ok;
			try
			{
				ok = parser(ref s);
			}
			catch (Exception e)
			{
				Console.WriteLine("[Tables] " + name + ": " + e.Message);
				ok = false;
			}
			if (ok)
				s_loaded.Add(name);
			else
				Console.WriteLine("[Tables] " + name + ": not parsed");
			return ok;
		}

		// The plain text of a table, or null.
		public static byte[] Read(string name)
		{
			if (s_dataDir == null)
				return null;
			string csv = Path.Combine(s_dataDir, "Tables", name + ".csv");
			if (File.Exists(csv))
				return File.ReadAllBytes(csv);
			string t2d = Path.Combine(s_dataDir, "Tables", name + ".t2d");
			if (File.Exists(t2d))
				return Decrypt(File.ReadAllBytes(t2d));
			string cdn = Path.Combine(s_dataDir, "CDN");
			if (Directory.Exists(cdn))
			{
				foreach (string pak in Directory.GetFiles(cdn, "Table.pak", SearchOption.AllDirectories))
				{
					using (ZipArchive zip = ZipFile.OpenRead(pak))
					{
						foreach (ZipArchiveEntry e in zip.Entries)
						{
							if (!string.Equals(e.Name, name + ".t2d", StringComparison.OrdinalIgnoreCase))
								continue;
							using (Stream z = e.Open())
							using (MemoryStream m = new MemoryStream())
							{
								z.CopyTo(m);
								return Decrypt(m.ToArray());
							}
						}
					}
				}
			}
			return null;
		}

		static byte[] Decrypt(byte[] data)
		{
			if (Encryptor.encryptKey == null)
				return null;
			return Encryptor.DecryptByteArray(data);
		}

		// A table file's rows as column (lower case) -> cell, for the columns only the servers read (the
		// Item table's box_ columns, the Talent table's ts_index); empty when the table is missing.
		public static List<Dictionary<string, string>> Rows(string name)
		{
			List<Dictionary<string, string>> rows = new List<Dictionary<string, string>>();
			byte[] text = Read(name);
			if (text == null)
				return rows;
			string[] lines = System.Text.Encoding.UTF8.GetString(text).Trim('\uFEFF').Split('\n');
			string[] columns = lines[0].Split(',');
			for (int k = 1; k < lines.Length; k++)
			{
				string[] cells = lines[k].Split(',');
				Dictionary<string, string> row = new Dictionary<string, string>();
				for (int c = 0; c < columns.Length && c < cells.Length; c++)
					row[columns[c].Trim().ToLower()] = cells[c].Trim();
				rows.Add(row);
			}
			return rows;
		}

		// Level of a total exp (1 when the Exp table is missing).
		public static int Level(long exp)
		{
			int level = ExpCalculator.GetLevelFromExp(exp);
			return level > 0 ? level : 1;
		}

		// The first total exp of a level (the one after the last of the level below, as GetLevelFromExp reads the
		// Exp table); 0 when the table lacks the level.
		public static long FirstExp(int level)
		{
			foreach (ExpCalculator.LevelExpInfo l in ExpCalculator.container)
				if (l.level == level)
					return l.totalExp - l.nextExp + 1;
			return 0;
		}

		public static Map Map(int mapIndex)
		{
			return MapMgr.GetMapByMapIndex(mapIndex);
		}

		// Play time in seconds of a PVP map (0 when unknown).
		public static float PVPPlayTime(int mapIndex)
		{
			PVPMap m = MapMgr.GetPVPMap(mapIndex);
			return m != null ? m.playTime : 0f;
		}

		// A new character's skills: the first level of each of its job's skill slots; the first six active
		// and buff ones go on the quick slots 0..5 in slot order (GetQuickSlotSkill is 0-based), the rest
		// on none (0xFF).
		public static List<SkillSlotInfo> BaseSkills(byte job)
		{
			List<SkillSlotInfo> list = new List<SkillSlotInfo>();
			List<Skill> skills = SkillMgr.GetPlayerBaseSkills((ED.PlayerClass)job);
			skills.Sort((a, b) => ((int)a.skillSlot).CompareTo((int)b.skillSlot));
			byte quick = 0;
			foreach (Skill s in skills)
			{
				SkillSlotInfo info = new SkillSlotInfo();
				info.m_skillSlot = (byte)s.skillSlot;
				info.m_skillType = (byte)s.skillType;
				info.m_skillLevel = (byte)s.skillIndex;
				info.m_equipSlot = 0xFF;
				if ((s.skillType == ED.SkillType.Active || s.skillType == ED.SkillType.Buff) && quick < 6)
					info.m_equipSlot = quick++;
				list.Add(info);
			}
			return list;
		}
	}
}
