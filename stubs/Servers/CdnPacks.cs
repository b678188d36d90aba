// Stand-in for the game's servers (not rebuilt): builds the CDN's packs from data/.
// The data folder holds only plain text; what the client needs as binary is made here, into outDir:
//   outDir/                      a copy of data/CDN (CDNVersionInfo.csv, service/Notice.csv, service/android/locale/...)
//   outDir/service/android/      the device folder SH_AppEntry patches from:
//     Table.pak       data/Tables/<name>.csv, each encrypted with Encryptor (key and IV of data/Tables/key.txt) as <name>.t2d;
//                     a language GameCore reads with no Text_<lang>.csv gets Text_en.csv's rows under its own column
//     Map.pak         data/Maps/*.t2d (the maps' T2D XML, as is)
//     Trigger.pak, AI.pak, Projectile.pak    data/DP/Trigger, data/DP/AI, data/DP/Projectile (as is)
//     MiniMap.pak     a 1x1 PNG for each map's minimap file named in its T2D
//     <name>.dp       data/DP/*.dp (placeholder models and map scenes, as is), and an empty placeholder (a blank
//                     prefab) for each item model Item.csv's resource column names that data/DP lacks
//     Map/<name>.dp   data/DP/Map/*.dp (the free zone's map scene, which FreeZoneMgr reads from DP/Map/)
//     FileInfo.txt    "name,version" of every pack and .dp file (version = hash of its bytes)
//     locale/         the files LRSCInfo.txt names (a 1x1 PNG for a listed .dp image not in data/), and
//                     LRSCInfo.txt rewritten with the hash versions
// Packs are zips with fixed entry times, so the same data gives the same bytes and versions.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

public static class CdnPacks
{
	public const string DeviceFolder = "service/android";

	// The text tables GameCore.init_Tables may read (TextMgr.languageCode in lower case)
	static readonly string[] s_languages = { "kr", "en", "jp", "ch_g", "ch_b", "ma", "vi", "ind", "ta", "ru", "ge", "fr", "po", "sp" };

	static readonly DateTimeOffset s_entryTime = new DateTimeOffset(2020, 1, 1, 0, 0, 0, TimeSpan.Zero);

	// A 1x1 transparent PNG: the placeholder minimap and banner image.
	static readonly byte[] s_png = Convert.FromBase64String(
		"iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg==");

	public static void Build(string dataDir, string outDir)
	{
		string device = Path.Combine(outDir, DeviceFolder);
		CopyTree(Path.Combine(dataDir, "CDN"), outDir);
		Directory.CreateDirectory(device);

		List<string> files = new List<string>();

		files.Add(WritePack(device, "Table.pak", EncryptTables(Path.Combine(dataDir, "Tables"))));
		files.Add(WritePack(device, "Map.pak", ReadFolder(Path.Combine(dataDir, "Maps"), "*.t2d")));
		files.Add(WritePack(device, "MiniMap.pak", MiniMaps(Path.Combine(dataDir, "Maps"))));
		files.Add(WritePack(device, "Trigger.pak", ReadFolder(Path.Combine(dataDir, "DP", "Trigger"), "*.dp")));
		files.Add(WritePack(device, "AI.pak", ReadFolder(Path.Combine(dataDir, "DP", "AI"), "*.dp")));
		files.Add(WritePack(device, "Projectile.pak", ReadFolder(Path.Combine(dataDir, "DP", "Projectile"), "*.dp")));

		foreach (KeyValuePair<string, byte[]> dp in ReadFolder(Path.Combine(dataDir, "DP"), "*.dp"))
		{
			File.WriteAllBytes(Path.Combine(device, dp.Key), dp.Value);
			files.Add(dp.Key);
		}
		// the free zone's map scene: FreeZoneMgr loads it from DP/Map/ (the dungeons' from the DP root)
		Directory.CreateDirectory(Path.Combine(device, "Map"));
		foreach (KeyValuePair<string, byte[]> dp in ReadFolder(Path.Combine(dataDir, "DP", "Map"), "*.dp"))
		{
			File.WriteAllBytes(Path.Combine(device, "Map", dp.Key), dp.Value);
			files.Add("Map/" + dp.Key);
		}
		foreach (string model in ItemModels(Path.Combine(dataDir, "Tables", "Item.csv")))
			if (!files.Contains(model))
			{
				File.WriteAllBytes(Path.Combine(device, model), new byte[0]);
				files.Add(model);
			}

		WriteInfo(device, "FileInfo.txt", files);
		BuildLocale(Path.Combine(device, "locale"));
	}

	// The item models (<resource>.dp) the character preview and the lobby load with File.ReadAllBytes.
	static SortedSet<string> ItemModels(string itemCsv)
	{
		SortedSet<string> models = new SortedSet<string>(StringComparer.Ordinal);
		string[] lines = File.ReadAllLines(itemCsv);
		int column = Array.IndexOf(lines[0].Split(','), "resource");
		for (int i = 1; i < lines.Length && column >= 0; i++)
		{
			string[] cells = lines[i].Split(',');
			if (cells.Length > column && cells[column].Trim().Length > 0)
				models.Add(cells[column].Trim() + ".dp");
		}
		return models;
	}

	// data/Tables/key.txt : key, then IV (16 ASCII characters each)
	static SortedDictionary<string, byte[]> EncryptTables(string tableDir)
	{
		string[] lines = File.ReadAllLines(Path.Combine(tableDir, "key.txt"));
		byte[] key = Encoding.ASCII.GetBytes(lines[0].Trim());
		byte[] iv = Encoding.ASCII.GetBytes(lines[1].Trim());

		byte[] oldKey = Encryptor.encryptKey;
		byte[] oldIV = Encryptor.encryptIV;
		Encryptor.encryptKey = key;
		Encryptor.encryptIV = iv;

		SortedDictionary<string, byte[]> plain = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
		foreach (string csv in Directory.GetFiles(tableDir, "*.csv"))
			plain[Path.GetFileNameWithoutExtension(csv)] = File.ReadAllBytes(csv);

		foreach (string lang in s_languages)
		{
			if (plain.ContainsKey("Text_" + lang) || !plain.ContainsKey("Text_en"))
				continue;

			string text = Encoding.UTF8.GetString(plain["Text_en"]);
			int eol = text.IndexOf('\n');
			plain["Text_" + lang] = Encoding.UTF8.GetBytes("index," + lang + text.Substring(eol));
		}

		SortedDictionary<string, byte[]> tables = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
		try
		{
			foreach (KeyValuePair<string, byte[]> table in plain)
			{
				byte[] encrypted = Encryptor.EncryptByteArray(table.Value);
				if (encrypted == null)
					throw new InvalidDataException("CdnPacks: cannot encrypt " + table.Key);

				tables[table.Key + ".t2d"] = encrypted;
			}
		}
		finally
		{
			Encryptor.encryptKey = oldKey;
			Encryptor.encryptIV = oldIV;
		}

		return tables;
	}

	// <minimapfilename name="..."/> of each map T2D
	static SortedDictionary<string, byte[]> MiniMaps(string mapDir)
	{
		SortedDictionary<string, byte[]> images = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);

		foreach (string t2d in Directory.GetFiles(mapDir, "*.t2d"))
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.Load(t2d);

			foreach (XmlNode node in doc.DocumentElement.ChildNodes)
			{
				if (node.Name.ToLower().Equals("minimapfilename") && node.Attributes != null && node.Attributes.Count > 0)
					images[Path.GetFileNameWithoutExtension(node.Attributes[0].Value) + ".dp"] = s_png;
			}
		}

		return images;
	}

	static void BuildLocale(string localeDir)
	{
		string info = Path.Combine(localeDir, "LRSCInfo.txt");
		if (!File.Exists(info))
			return;

		List<string> names = new List<string>();
		foreach (string raw in File.ReadAllLines(info))
		{
			string line = raw.Trim();
			if (line.Length == 0)
				continue;

			string name = line.Split(',')[0].Trim();
			if (name.Length == 0 || (names.Count == 0 && name.ToLower().Equals("name")))
				continue;

			string file = Path.Combine(localeDir, name);
			if (!File.Exists(file))
			{
				if (!name.EndsWith(".dp"))
					throw new FileNotFoundException("CdnPacks: LRSCInfo.txt names a missing locale file", file);

				File.WriteAllBytes(file, s_png);
			}
			names.Add(name);
		}

		WriteInfo(localeDir, "LRSCInfo.txt", names);
	}

	static string WritePack(string dir, string packName, SortedDictionary<string, byte[]> entries)
	{
		using (FileStream fs = new FileStream(Path.Combine(dir, packName), FileMode.Create, FileAccess.ReadWrite))
		using (ZipArchive zip = new ZipArchive(fs, ZipArchiveMode.Create))
		{
			foreach (KeyValuePair<string, byte[]> entry in entries)
			{
				ZipArchiveEntry e = zip.CreateEntry(entry.Key, CompressionLevel.Optimal);
				e.LastWriteTime = s_entryTime;
				using (Stream s = e.Open())
				{
					s.Write(entry.Value, 0, entry.Value.Length);
				}
			}
		}

		return packName;
	}

	static SortedDictionary<string, byte[]> ReadFolder(string dir, string pattern)
	{
		SortedDictionary<string, byte[]> files = new SortedDictionary<string, byte[]>(StringComparer.Ordinal);
		if (!Directory.Exists(dir))
			return files;

		foreach (string f in Directory.GetFiles(dir, pattern))
			files[Path.GetFileName(f)] = File.ReadAllBytes(f);

		return files;
	}

	// "name,version" lines, version = first 8 hex digits of the file's SHA-1
	static void WriteInfo(string dir, string infoName, List<string> names)
	{
		StringBuilder sb = new StringBuilder("name,version\n");
		foreach (string name in names)
			sb.Append(name).Append(',').Append(Version(File.ReadAllBytes(Path.Combine(dir, name)))).Append('\n');

		File.WriteAllText(Path.Combine(dir, infoName), sb.ToString());
	}

	static string Version(byte[] bytes)
	{
		using (SHA1 sha = SHA1.Create())
		{
			return BitConverter.ToString(sha.ComputeHash(bytes), 0, 4).Replace("-", "").ToLower();
		}
	}

	static void CopyTree(string from, string to)
	{
		Directory.CreateDirectory(to);
		foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
			Directory.CreateDirectory(Path.Combine(to, Path.GetRelativePath(from, dir)));
		foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
			File.Copy(file, Path.Combine(to, Path.GetRelativePath(from, file)), true);
	}
}
