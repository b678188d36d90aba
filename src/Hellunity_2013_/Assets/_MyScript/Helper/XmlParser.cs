/*
 * Turns XML data tables into game objects and hands each finished record to a static manager class
 * such as ItemMgr, SkillMgr, ShopMgr or QuestMgr. Every public Parse method follows the same path:
 * it returns false for a null document, then walks the direct children of the root element as
 * rows. It matches each row's child elements or attributes by lowercased name, converts the text
 * with System.Convert, checks a sentinel field, and registers the record. The item, skill and buf
 * tables delegate the per-row work to the private parseDetail helpers. The class keeps no state of
 * its own. A conversion error throws out of the method, and rows registered before that point stay
 * registered.
 */
using UnityEngine;
using System;
using System.Xml;
using ED;
using PlayerClass = ED.PlayerClass;
using NetCommon;

/// <summary>
/// Has no fields. Every Parse method is static and takes an already loaded XmlDocument, so callers
/// never need an instance, and the order in which tables are parsed is left to the caller.
/// </summary>
public class XmlParser
{
	/// <summary>
	/// Does nothing. Instances carry no data, and nothing in this class reads or needs one.
	/// </summary>
	public XmlParser ()
	{
	}
	
	/// <summary>
	/// Unlike the table parsers below, this one reads values from attributes of the root's child
	/// elements rather than from element text. The result fills a single MonsterData instead of
	/// registering anything. It returns true for any non-null document, even one with no recognised
	/// element, so callers cannot tell an empty file from a complete one.
	/// </summary>
	public static bool ParseMonsterT2D(XmlDocument _doc, out MapLoader.MonsterData _data)
	{
		// The new MonsterData is assigned before the null check, so the out parameter is defined
		// and holds defaults even when the method returns false.
		_data = new MapLoader.MonsterData ();
		
		if (_doc == null)
			return false;
		
		// Only direct children of the root are examined. The document must have a root element,
		// because its ChildNodes are read without a check, and elements nested deeper are ignored.
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			// Names are compared after ToLower, so "ModelFileName" and "modelfilename" both match.
			// Each element name is tested in sequence, and the first match wins.
			if (node.Name.ToLower().Equals("modelfilename")){
				// Reads the first attribute whatever its name, so the element must carry at least
				// one attribute. Attribute order in the file decides which value is taken.
				_data.modelDPFile = node.Attributes [0].Value;
			}
			else if (node.Name.ToLower().Equals("aifilename")){
				_data.aiDPFile = node.Attributes [0].Value;
			}
			else if (node.Name.ToLower().Equals("usecustomsize")){
				// Each attribute is matched by its lowercased name, and unknown attributes are
				// skipped. An attribute that is absent leaves the MonsterData default in place.
				// Convert.ToBoolean accepts "true" or "false" in any case but throws
				// FormatException for "1" or "0".
				foreach (XmlAttribute attr in node.Attributes)
				{
					if (attr.Name.ToLower().Equals("use"))				_data.useCustomSize = Convert.ToBoolean (attr.Value);
					else if (attr.Name.ToLower().Equals("sizex"))		_data.customSize.x = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("sizey"))		_data.customSize.y = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("sizez"))		_data.customSize.z = (float)Convert.ToDouble (attr.Value);
				}
			}
			else if (node.Name.ToLower().Equals("usecustomcolor")){
				foreach (XmlAttribute attr in node.Attributes)
				{
					if (attr.Name.ToLower().Equals("use"))				_data.useCustomColor = Convert.ToBoolean (attr.Value);
					else if (attr.Name.ToLower().Equals("ecolorx"))		_data.emissionColor.r = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("ecolory"))		_data.emissionColor.g = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("ecolorz"))		_data.emissionColor.b = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("ewrap"))		_data.emissionWrap = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("ocolorx"))		_data.outlineColor.r = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("ocolory"))		_data.outlineColor.g = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("ocolorz"))		_data.outlineColor.b = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("othick"))		_data.outlineThickness = (float)Convert.ToDouble (attr.Value);
				}
			}
			else if (node.Name.ToLower().Equals("status")){
				// Integer attributes are cast directly to SpeciesType, MonsterClass and ImmuneType
				// without a range check. A number with no named member still becomes an enum
				// value. Only sight and dre are read as doubles and narrowed to float; every other
				// stat must be a whole number or Convert throws.
				foreach (XmlAttribute attr in node.Attributes)
				{
					if (attr.Name.ToLower().Equals("nameindex"))		_data.nameIndex = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("speciestype"))	_data.speciesType = (SpeciesType)Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("enemyspeciestype"))	_data.enemySpeciesType = (SpeciesType)Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("friendspeciestype"))	_data.friendSpeciesType = (SpeciesType)Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("sight"))		_data.sight = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("level"))		_data.level = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("maxhp"))		_data.maxHP = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("maxmp"))		_data.maxMP = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("fat"))			_data.fat = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("fdf"))			_data.fdf = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("hit"))			_data.hit = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("eva"))			_data.eva = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("acc"))			_data.acc = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("mvs"))			_data.mvs = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("flm"))			_data.flm = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("frz"))			_data.frz = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("lig"))			_data.lig = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("ven"))			_data.ven = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("div"))			_data.div = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("dar"))			_data.dar = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("stu"))			_data.stu = Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("dre"))			_data.dre = (float)Convert.ToDouble (attr.Value);
					else if (attr.Name.ToLower().Equals("class"))		_data.monsterClass = (MonsterClass)Convert.ToInt32 (attr.Value);
					else if (attr.Name.ToLower().Equals("immune"))		_data.immuneType = (ImmuneType)Convert.ToInt32 (attr.Value);
				}
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Collects four file references from the first attribute of four known elements. It adds a
	/// fixed folder prefix to three of them and leaves the map path exactly as written.
	/// </summary>
	public static bool ParseMapT2D(XmlDocument _doc, out string _mapPath, out string _minimapPath, out string _triggerPath, out string _bgmPath)
	{
		// All four outputs are reset to string.Empty before the null check. They are defined on a
		// false return, and any element missing from the file yields an empty string rather than a
		// bare prefix.
		_mapPath = string.Empty;
		_minimapPath = string.Empty;
		_triggerPath = string.Empty;
		_bgmPath = string.Empty;
		
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.Name.ToLower().Equals("mapfilename")){
				// Unlike the other three outputs, the map path gets no prefix, so the file must
				// hold the full value the caller expects.
				_mapPath = node.Attributes[0].Value;
			}
			else if (node.Name.ToLower().Equals("minimapfilename")){
				// Example: an attribute value of "Stage01.png" becomes "/DP/MiniMap/Stage01.png".
				_minimapPath = "/DP/MiniMap/" + node.Attributes[0].Value;
			}
			else if (node.Name.ToLower().Equals("triggerfilename")){
				_triggerPath = "/DP/Trigger/" + node.Attributes[0].Value;
			}
			else if (node.Name.ToLower().Equals("bgmfilename")){
				// The BGM prefix has no leading slash, unlike the minimap and trigger prefixes. If
				// an element appears twice, the later one overwrites the earlier value.
				_bgmPath = "[BGM]/" + node.Attributes [0].Value;
			}
		}
		return true;
	}
	
	/// <summary>
	/// Reads a mixed table in which each row element is named either "buf" or "instantbuf". The
	/// name selects the class and the detail parser, and rows with any other name, including
	/// comment nodes, are skipped without error.
	/// </summary>
	public static bool ParseBufTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.Name.ToLower().Equals("buf"))
			{
				// Each row gets a new Buf, so registered entries never share an object. Its fields
				// start at whatever defaults Buf defines, until parseDetailBuf overwrites the ones
				// present in the row.
				Buf buf = new Buf ();
				// parseDetailBuf returns false only when an argument is null, so in practice every
				// buf row is registered. Malformed numbers throw out of this method instead, which
				// stops the loop and leaves earlier rows registered.
				if (parseDetailBuf (node, buf))
				{
					// Keyed by the tableIndex taken from the row's "index" child. A row without
					// one registers under whatever tableIndex a new Buf starts with.
					BufMgr.AddBuf (buf.tableIndex, buf);
				}else {
					continue;
				}
			}
			else if (node.Name.ToLower().Equals("instantbuf"))
			{
				// Instant bufs are parsed by parseDetailInstantBuf, which allows ten effect slots
				// instead of five and also reads harmtype and activerate.
				InstantBuf buf = new InstantBuf ();
				if (parseDetailInstantBuf (node, buf))
				{
					BufMgr.AddInstantBuf (buf.tableIndex, buf);
				}else {
					continue;
				}
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Builds item objects whose class depends on the row element name, and registers each one with
	/// ItemMgr under its tableIndex. Rows with unrecognised names are skipped without error.
	/// </summary>
	public static bool ParseItemTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.Name.ToLower().Equals("cash"))
			{
				// Cash rows use parseDetailCashItem, which adds sell_price to the common fields
				// every item parser reads.
				Item_Cash item = new Item_Cash ();
				
				if (parseDetailCashItem (node, item))
				{
					ItemMgr.AddItem (item.tableIndex, item);
				}
				else {
					continue;
				}
			}	
			else if (node.Name.ToLower().Equals("weapon") || node.Name.ToLower().Equals("armor") ||
				node.Name.ToLower().Equals("helmet") || node.Name.ToLower().Equals("glove") ||
				node.Name.ToLower().Equals("boots") || node.Name.ToLower().Equals("avatar") ||
				node.Name.ToLower().Equals("ring") || node.Name.ToLower().Equals("necklace"))
			{
				// All eight equipment names share Item_Equip and parseDetailEquipItem. The element
				// name itself is not stored: the slot comes from the row's "slot" child, so a
				// "ring" row with a wrong slot value is stored with that slot.
				Item_Equip item = new Item_Equip ();
				
				if (parseDetailEquipItem (node, item))
				{
					ItemMgr.AddItem (item.tableIndex, item);
				}
				else {
					continue;
				}
			}
			else if (node.Name.ToLower().Equals("potion"))
			{
				// Potion rows also read a slot, heal amounts and a cooldown in
				// parseDetailPotionItem.
				Item_Potion item = new Item_Potion ();
				
				if (parseDetailPotionItem (node, item))
				{
					ItemMgr.AddItem (item.tableIndex, item);
				}
				else {
					continue;
				}
			}
			else if (node.Name.ToLower().Equals("element"))
			{
				// Rows named "element" become Item_Misc objects through parseDetailElementItem,
				// which adds usage, color and apply_type.
				Item_Misc item = new Item_Misc ();
				
				if (parseDetailElementItem (node, item))
				{
					ItemMgr.AddItem (item.tableIndex, item);
				}
				else {
					continue;
				}
			}
			else if (node.Name.ToLower().Equals("jewel"))
			{
				// Jewel rows carry separate weapon and defense ability ranges plus upgrade costs,
				// read by parseDetailJewelItem.
				Item_Jewel item = new Item_Jewel ();
				
				if (parseDetailJewelItem (node, item))
				{
					ItemMgr.AddItem (item.tableIndex, item);
				}
				else {
					continue;
				}
			}
		}
		
		return true;
	}
		
	/// <summary>
	/// Reads one Map per row from the inner text of its child elements. Unlike most tables here, no
	/// identifying field is required: every row that has children is registered, even if none of
	/// its children are recognised.
	/// </summary>
	public static bool ParseMapTable(XmlDocument _doc)
	{	
		if (_doc == null)
			return false;
		
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			// Skips rows without children, such as comment nodes and empty elements. These would
			// otherwise register a Map holding only defaults.
			if (node.ChildNodes.Count <= 0)
				continue;
			
			Map m = new Map ();
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("parentindex"))
				{
					// Convert.ToInt32 on inner text throws FormatException for empty or
					// non-numeric text, so every recognised child must hold a whole number.
					m.parentIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("childindex"))
				{
					// The "childindex" column is stored as the map's DifficultType, and the number
					// is cast without a range check.
					m.difficultType = (DifficultType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("type"))
				{
					m.mapType = (DungeonType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("chapter"))
				{
					m.chapterIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("mapindex"))
				{
					m.mapIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("levelmin"))
				{
					m.levelMin = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("levelmax"))
				{
					m.levelMax = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("name"))
				{
					m.nameIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("resource"))
				{
					m.resource = child.InnerText;
				}
			}
			
			// MapMgr receives the Map object itself. Whether it keys the map by mapIndex or any
			// other field is decided inside MapMgr.
			MapMgr.AddMap (m);
		}
				
		return true;
	}
	
	/// <summary>
	/// Works like ParseMapTable but builds Chapter objects. Every row with children is registered
	/// through MapMgr.AddChapter, whether or not its chapterindex was found.
	/// </summary>
	public static bool ParseChapterTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			Chapter c = new Chapter ();
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("chapterindex"))
				{
					c.chapterIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("type"))
				{
					c.chapterType = (DungeonType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("chapterminlv"))
				{
					// "chapterminlv" fills limitLv, which is separate from the minLv and maxLv
					// read from "minlv" and "maxlv".
					c.limitLv = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("minlv"))
				{
					c.minLv = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("maxlv"))
				{
					c.maxLv = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("nameindex"))
				{
					c.nameIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("bossname"))
				{
					c.bossNameIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("explain"))
				{
					c.explainIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("iconname"))
				{
					// iconName is kept as raw text; every other chapter field is numeric.
					c.iconName = child.InnerText;
				}
			}
			
			MapMgr.AddChapter (c);
		}
				
		return true;
	}
	
	/// <summary>
	/// Monster skills reuse parseDetailSkill, the same reader as player skills. Unlike
	/// ParseSkillTable, it accepts any row name, does not call Init, and keys the skill only by
	/// tableIndex.
	/// </summary>
	public static bool ParseMonsterSkillTable(XmlDocument _doc)
	{		
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			// A new Skill per row keeps the registered skills independent of each other.
			Skill skill = new Skill ();
			
			if (parseDetailSkill (node, skill))
			{
				SkillMgr.AddMonsterSkill (skill.tableIndex, skill);
			}
			else {
				continue;
			}
		}
				
		return true;
	}

	/// <summary>
	/// Maps an index to a projectile resource name. Only the "index" and "resource" children of
	/// each row are read.
	/// </summary>
	public static bool ParseProjectileTable(XmlDocument _doc)
	{		
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			// -1 marks "no index seen". A row whose index text is literally -1 is therefore
			// dropped, just like a row with no index.
			int index = -1;
			// If a row has an index but no resource child, null is registered for that index.
			string projectile = null;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index")){
					index = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("resource")){
					projectile = child.InnerText;
				}
				else {
					continue;
				}
			}
			
			if (index != -1)
			{
				ProjectileMgr.AddResourceName (index, projectile);
			}
		}
				
		return true;
	}
	
	/// <summary>
	/// Same layout and rules as ParseProjectileTable, but the index-to-resource pairs go to
	/// IconMgr. The local variable name is kept from that method.
	/// </summary>
	public static bool ParseIconTable(XmlDocument _doc)
	{		
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			int index = -1;
			string projectile = null;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index")){
					index = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("resource")){
					projectile = child.InnerText;
				}
				else {
					continue;
				}
			}
			
			if (index != -1)
			{
				IconMgr.AddResourceName (index, projectile);
			}
		}
				
		return true;
	}
	
	/// <summary>
	/// Row element names encode both the player class and whether the row is a skill. A prefix
	/// picks the class and a "_s" suffix marks a skill row. For example, a row named "nf_heal_s" is
	/// parsed as a NatureForce skill, while "nf_heal" is skipped.
	/// </summary>
	public static bool ParseSkillTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			// This default never survives: every path below either overwrites it or skips the row.
			PlayerClass playerClass = PlayerClass.Templar;
			
			// Prefixes are checked in order on the lowercased name. Note that the "sh_" prefix
			// maps to PlayerClass.DarkHunter.
			if (node.Name.ToLower().StartsWith("te_"))			playerClass = PlayerClass.Templar;
			else if (node.Name.ToLower().StartsWith("nf_"))		playerClass = PlayerClass.NatureForce;
			else if (node.Name.ToLower().StartsWith("fh_"))		playerClass = PlayerClass.ForceHunter;
			else if (node.Name.ToLower().StartsWith("dw_"))		playerClass = PlayerClass.DarkWarrior;
			else if (node.Name.ToLower().StartsWith("df_"))		playerClass = PlayerClass.DarkForce;
			else if (node.Name.ToLower().StartsWith("sh_"))		playerClass = PlayerClass.DarkHunter;
			else {
				
				// Rows whose prefix names no class are skipped before any child is read.
				continue;
				
			}
			
			if (node.Name.ToLower().EndsWith("_s"))
			{
				// A new Skill per row, so each stored skill is independent.
				Skill skill = new Skill ();
				
				if (parseDetailSkill (node, skill))
				{
					// Init runs after all fields from the row are set and before registration.
					// Monster skills from ParseMonsterSkillTable do not get this call.
					skill.Init ();
					// Player skills are stored under four keys (class, skill type, slot and skill
					// index) rather than under tableIndex. Two rows that agree on all four meet at
					// the same entry in SkillMgr.
					SkillMgr.AddPlayerSkill (playerClass, skill.skillType, skill.skillSlot, skill.skillIndex, skill);
				}
				else {
					continue;
				}
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Each row pairs a numeric index with one child element per language. Only the child whose
	/// lowercased name equals the current language code is kept, and the index-to-text pair is
	/// registered in TextMgr.
	/// </summary>
	public static bool ParseTextTable(XmlDocument _doc, LanguageCode _langCode)
	{
		if (_doc == null)
			return false;
		
		// The language is taken from TextMgr.languageCode, not from the _langCode argument. Its
		// enum member name, lowercased, must equal the column element's name for any text to be
		// picked up.
		string strLanguageCode = TextMgr.languageCode.ToString ().ToLower ();
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			int index = -1;
			// A row that has an index but no column for the current language registers an empty
			// string.
			string value = string.Empty;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index"))
				{
					index = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals(strLanguageCode.ToLower()))
				{
					value = child.InnerText;
				}
			}
			
			if (index != -1)
			{
				// Rows without an index child are dropped, and so are rows whose index is
				// literally -1.
				TextMgr.AddText (index, value);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Selects the language column the same way as ParseTextTable. The index only decides whether a
	/// row counts: the text itself is appended to TextMgr.tipContainer, so tips end up in document
	/// order and the index values are not stored.
	/// </summary>
	public static bool ParseTipTextTable(XmlDocument _doc, LanguageCode _langCode)
	{
		if (_doc == null)
			return false;
		
		string strLanguageCode = TextMgr.languageCode.ToString ().ToLower ();
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			int index = -1;
			string value = string.Empty;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index"))
				{
					index = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals(strLanguageCode.ToLower()))
				{
					value = child.InnerText;
				}
			}
			
			if (index != -1)
			{
				// A row that has an index but no column for the current language still appends an
				// empty string as a tip.
				TextMgr.tipContainer.Add (value);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Builds one LevelExpInfo per row from level, nextexp and totalexp. Each entry is handed to
	/// ExpCalculator only if the entry accepts itself.
	/// </summary>
	public static bool ParseExpTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			ExpCalculator.LevelExpInfo info = new ExpCalculator.LevelExpInfo ();

			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("level"))
				{
					info.level = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("nextexp"))
				{
					// Experience values go through Convert.ToInt64, so amounts above the int range
					// parse without overflow.
					info.nextExp = Convert.ToInt64 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("totalexp"))
				{
					info.totalExp = Convert.ToInt64 (child.InnerText);
				}
			}
			
			// IsAvailable decides which rows count. A row lacking fields is dropped here rather
			// than by a sentinel check in this method.
			if (info.IsAvailable ())
			{
				ExpCalculator.AddLevelExpInfo (info);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Needs two passes over each row. The first pass finds talent_type and creates the matching
	/// Talent subclass. The second fills the fields every talent shares, so talent_type may appear
	/// anywhere among the children.
	/// </summary>
	public static bool ParseTalentTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			// Stays null unless a recognised talent_type is found. A null talent skips the whole
			// row.
			Talent talent = null;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("talent_type"))
				{
					// The number is cast to TalentType. Each case creates the matching subclass
					// and also writes the same value into talentType, so the field and the runtime
					// class agree.
					switch ((TalentType)Convert.ToInt32 (child.InnerText))
					{
					case TalentType.Bleeding:			talent = new Talent_Bleeding ();			talent.talentType = TalentType.Bleeding;			break;
					case TalentType.CoolDownReduce:		talent = new Talent_CDReduce ();			talent.talentType = TalentType.CoolDownReduce;		break;
					case TalentType.CriticalDamage:		talent = new Talent_CriDmg ();				talent.talentType = TalentType.CriticalDamage;		break;
					case TalentType.CriticalRate:		talent = new Talent_CriRate ();				talent.talentType = TalentType.CriticalRate;		break;
					case TalentType.DarkResUp:			talent = new Talent_DarkResUp ();			talent.talentType = TalentType.DarkResUp;			break;
					case TalentType.DivineResUp:		talent = new Talent_DivineResUp ();			talent.talentType = TalentType.DivineResUp;			break;
					case TalentType.ElectricResUp:		talent = new Talent_ElectricResUp ();		talent.talentType = TalentType.ElectricResUp;		break;
					case TalentType.EnhancedDamage:		talent = new Talent_EDamage ();				talent.talentType = TalentType.EnhancedDamage;		break;
					case TalentType.EnhancedDefense:	talent = new Talent_EDefense ();			talent.talentType = TalentType.EnhancedDefense;		break;
					case TalentType.FireResUp:			talent = new Talent_FireResUp ();			talent.talentType = TalentType.FireResUp;			break;
					case TalentType.IceResUp:			talent = new Talent_IceResUp ();			talent.talentType = TalentType.IceResUp;			break;
					case TalentType.ManaReduce:			talent = new Talent_ManaReduce ();			talent.talentType = TalentType.ManaReduce;			break;
					case TalentType.PoisonResUp:		talent = new Talent_PoisonResUp ();			talent.talentType = TalentType.PoisonResUp;			break;
					case TalentType.ResistReduce:		talent = new Talent_ResistReduce ();		talent.talentType = TalentType.ResistReduce;		break;
					case TalentType.Slow:				talent = new Talent_Slow ();				talent.talentType = TalentType.Slow;				break;
					case TalentType.Stun:				talent = new Talent_Stun ();				talent.talentType = TalentType.Stun;				break;
					}
					
					// This break leaves the foreach, not only the switch. Only the first
					// talent_type child is used, and a number with no case leaves talent null.
					break;
				}
			}
			
			if (talent != null)
			{
				// The second pass runs only for a created talent, so the shared fields never need
				// a null check.
				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.Name.ToLower().Equals("ts_index"))
					{
						talent.tableIndex = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("effect_1"))
					{
						// Effects are read with Convert.ToInt16, so values outside -32768 to 32767
						// throw OverflowException.
						talent.effect_1 = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("effect_1_stack"))
					{
						// Any nonzero number turns stacking on. For example, "0" gives false and
						// "2" gives true.
						talent.effect_1_stack = (Convert.ToInt16 (child.InnerText) == 0 ? false : true);
					}
					else if (child.Name.ToLower().Equals("effect_2"))
					{
						talent.effect_2 = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("effect_2_stack"))
					{
						talent.effect_2_stack = (Convert.ToInt16 (child.InnerText) == 0 ? false : true);
					}
					else if (child.Name.ToLower().Equals("effect_3"))
					{
						talent.effect_3 = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("effect_3_stack"))
					{
						talent.effect_3_stack = (Convert.ToInt16 (child.InnerText) == 0 ? false : true);
					}
					else if (child.Name.ToLower().Equals("name"))
					{
						// The row's "name" column is stored as descIndex.
						talent.descIndex = Convert.ToInt16 (child.InnerText);
					}
				}
				// Keyed by ts_index. A row without it registers under whatever tableIndex the new
				// subclass starts with.
				SkillMgr.AddTalent (talent.tableIndex, talent);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Each row supplies three text references (prefix, option and jewel_option) that share one
	/// byte index. All three are stored in TextMgr under that index.
	/// </summary>
	public static bool ParseOptionTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			// The index is a byte, and 0 means "not found". Index 0 can therefore never be stored,
			// and index text above 255 throws OverflowException.
			byte index = 0;
			// 9999 is the value passed on for any of the three columns a row leaves out. No
			// sentinel check is applied to these three values.
			int prefix = 9999;
			int option = 9999;
			int jewel = 9999;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index"))
				{
					index = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("prefix"))
				{
					prefix = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("option"))
				{
					option = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("jewel_option"))
				{
					jewel = Convert.ToInt32 (child.InnerText);
				}
			}
			
			// All three TextMgr calls use the same index, so the three lookups stay aligned row by
			// row.
			if (index != 0)
			{
				TextMgr.AddItemPrefix (index, prefix);
				TextMgr.AddOptionText (index, option);
				TextMgr.AddJewelOption (index, jewel);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Reads shop entries. The row element name decides the merchandise category, and the children
	/// supply prices and the referenced item.
	/// </summary>
	public static bool ParseShopTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			Merchandise merch = new Merchandise ();
			// -1 marks "no shop_id seen". This table has no check for childless rows, so comment
			// nodes reach here and are rejected by this sentinel.
			merch.tableIndex = -1;
					
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("shop_id"))
				{
					merch.tableIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("index"))
				{
					// "index" is the referenced item id (refID), not the entry's own key, which
					// comes from "shop_id".
					merch.refID = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("buy_price"))
				{
					merch.buyGoldPrice = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("k_price"))
				{
					merch.buyKPrice = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("limit_date"))
				{
					merch.limitTime = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("shopitem_type"))
				{
					// The byte is cast to ShopItemApplyType without a range check.
					merch.applyType = (ShopItemApplyType)Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("desc_type"))
				{
					merch.descType = Convert.ToByte (child.InnerText);
				}
				else {
					continue;
				}
			}
			
			// A row with a shop_id is stored only if its element name is one of the five
			// categories. Rows under any other name are parsed fully and then discarded.
			if (merch.tableIndex != -1)
			{
				if (node.Name.ToLower().Equals("cash"))
				{
					// The category is written onto the merchandise and also passed to ShopMgr as
					// the key, so the two always match.
					merch.merchandiseType = Merchandise.Type.Cash;
					ShopMgr.AddMerchandise (Merchandise.Type.Cash, merch);
				}
				else if (node.Name.ToLower().Equals("avatar"))
				{
					merch.merchandiseType = Merchandise.Type.Avatar;
					ShopMgr.AddMerchandise (Merchandise.Type.Avatar, merch);
				}
				else if (node.Name.ToLower().Equals("potion"))
				{
					merch.merchandiseType = Merchandise.Type.Potion;
					ShopMgr.AddMerchandise (Merchandise.Type.Potion, merch);
				}
				else if (node.Name.ToLower().Equals("cube"))
				{
					merch.merchandiseType = Merchandise.Type.Cube;
					ShopMgr.AddMerchandise (Merchandise.Type.Cube, merch);
				}
				else if (node.Name.ToLower().Equals("other"))
				{
					merch.merchandiseType = Merchandise.Type.Other;
					ShopMgr.AddMerchandise (Merchandise.Type.Other, merch);
				}
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Reads room bufs keyed by "id" and registers them with ShopMgr. Rows without an id, including
	/// comment nodes, are dropped through the -1 sentinel.
	/// </summary>
	public static bool ParseRoomBufTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			RoomBuf rBuf = new RoomBuf ();
			rBuf.tableIndex = -1;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("id"))
				{
					rBuf.tableIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("type"))
				{
					rBuf.bufType = (BattleBuffType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("iscash"))
				{
					// Any nonzero number marks the buf as a cash purchase.
					rBuf.isCash = Convert.ToInt32 (child.InnerText)==0 ? false : true;
				}
				else if (child.Name.ToLower().Equals("needprice"))
				{
					// The price is read as a 16-bit value, so prices above 32767 throw
					// OverflowException.
					rBuf.cost = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("iconindex"))
				{
					rBuf.iconIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("nameindex"))
				{
					rBuf.nameIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("explainindex"))
				{
					rBuf.explainIndex = Convert.ToInt32 (child.InnerText);
				}
			}
			
			if (rBuf.tableIndex != -1)
			{
				ShopMgr.AddRoomBuf (rBuf.tableIndex, rBuf);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// The root mixes four row kinds, dispatched by element name. They are contents, item_kup,
	/// level_down and kpointexchangerate, and each fills a different ShopMgr table. Other names are
	/// ignored.
	/// </summary>
	public static bool ParseNeedKTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.Name.ToLower().Equals("contents"))
			{
				// Both values default to 0, and the pair is registered without any check. A
				// contents row missing its index therefore writes its kpoint under index 0.
				short index = 0;
				short kp = 0;
				
				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.Name.ToLower().Equals("index"))
					{
						index = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("kpoint"))
					{
						kp = Convert.ToInt16 (child.InnerText);
					}
				}
				
				ShopMgr.AddStaticValue (index, kp);
			}
			else if (node.Name.ToLower().Equals("item_kup"))
			{
				// An item_kup row gives, for one level, a cost per item grade and a cost for
				// upgrade steps 1 to 15. Any column left out is stored as 0.
				short level = 0;
				int normal = 0;
				int magic = 0;
				int rare = 0;
				int epic = 0;
				int legend = 0;
				int unique = 0;
				int upgrade1 = 0;
				int upgrade2 = 0;
				int upgrade3 = 0;
				int upgrade4 = 0;
				int upgrade5 = 0;
				int upgrade6 = 0;
				int upgrade7 = 0;
				int upgrade8 = 0;
				int upgrade9 = 0;
				int upgrade10 = 0;
				int upgrade11 = 0;
				int upgrade12 = 0;
				int upgrade13 = 0;
				int upgrade14 = 0;
				int upgrade15 = 0;
				
				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.Name.ToLower().Equals("level"))
					{
						level = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("normal"))
					{
						normal = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("magic"))
					{
						magic = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("rare"))
					{
						rare = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("epic"))
					{
						epic = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("legend"))
					{
						legend = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("unique"))
					{
						unique = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_1"))
					{
						upgrade1 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_2"))
					{
						upgrade2 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_3"))
					{
						upgrade3 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_4"))
					{
						upgrade4 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_5"))
					{
						upgrade5 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_6"))
					{
						upgrade6 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_7"))
					{
						upgrade7 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_8"))
					{
						upgrade8 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_9"))
					{
						upgrade9 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_10"))
					{
						upgrade10 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_11"))
					{
						upgrade11 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_12"))
					{
						upgrade12 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_13"))
					{
						upgrade13 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_14"))
					{
						upgrade14 = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("upgrade_15"))
					{
						upgrade15 = Convert.ToInt32 (child.InnerText);
					}
				}
				
				// Rows without a positive level are dropped, so level 0 or a missing level adds
				// nothing.
				if (level > 0)
				{
					// Grades are keyed 0 to 5 in the order normal, magic, rare, epic, legend,
					// unique.
					ShopMgr.AddNeedK_Upgrade_Grade (level, 0, normal);
					ShopMgr.AddNeedK_Upgrade_Grade (level, 1, magic);
					ShopMgr.AddNeedK_Upgrade_Grade (level, 2, rare);
					ShopMgr.AddNeedK_Upgrade_Grade (level, 3, epic);
					ShopMgr.AddNeedK_Upgrade_Grade (level, 4, legend);
					ShopMgr.AddNeedK_Upgrade_Grade (level, 5, unique);
					
					// Step 0 is always stored with cost 0, and steps 1 to 15 come from upgrade_1
					// to upgrade_15. For example, level 10 with upgrade_3 of 500 calls
					// AddNeedK_Upgrade_Upgrade(10, 3, 500).
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 0, 0);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 1, upgrade1);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 2, upgrade2);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 3, upgrade3);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 4, upgrade4);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 5, upgrade5);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 6, upgrade6);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 7, upgrade7);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 8, upgrade8);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 9, upgrade9);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 10, upgrade10);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 11, upgrade11);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 12, upgrade12);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 13, upgrade13);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 14, upgrade14);
					ShopMgr.AddNeedK_Upgrade_Upgrade (level, 15, upgrade15);
				}
			}
			else if (node.Name.ToLower().Equals("level_down"))
			{	
				// level_down values are all 16-bit, so any cost above 32767 throws
				// OverflowException. The item_kup branch reads grade costs as 32-bit instead.
				short level = 0;
				short normal = 0;
				short magic = 0;
				short rare = 0;
				short epic = 0;
				short legend = 0;
				short unique = 0;
				short kp = 0;
				
				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.Name.ToLower().Equals("level"))
					{
						level = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("normal"))
					{
						normal = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("magic"))
					{
						magic = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("rare"))
					{
						rare = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("epic"))
					{
						epic = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("legend"))
					{
						legend = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("unique"))
					{
						unique = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("kpoint"))
					{
						kp = Convert.ToInt16 (child.InnerText);
					}
				}
				
				if (level > 0)
				{
					ShopMgr.AddNeedK_LvDown (level, 0, normal);
					ShopMgr.AddNeedK_LvDown (level, 1, magic);
					ShopMgr.AddNeedK_LvDown (level, 2, rare);
					ShopMgr.AddNeedK_LvDown (level, 3, epic);
					ShopMgr.AddNeedK_LvDown (level, 4, legend);
					ShopMgr.AddNeedK_LvDown (level, 5, unique);
					// The row's kpoint cost is stored in the same table as the grade costs, under
					// key 100, which sits outside the grade range 0 to 5.
					ShopMgr.AddNeedK_LvDown (level, 100, kp);
				}
			}
			else if (node.Name.ToLower().Equals ("kpointexchangerate"))
			{
				// One ExchangeRate per row. Its index is 16-bit, and the four prices are parsed as
				// doubles in the current culture and narrowed to float.
				ExchangeRate item = new ExchangeRate();
				
				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.Name.ToLower().Equals ("index"))
					{
						item.tableIndex = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals ("kpoint"))
					{
						item.kpoint = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals ("cash_kr"))
					{
						item.kr = (float)Convert.ToDouble (child.InnerText);
					}
					else if (child.Name.ToLower().Equals ("cash_us"))
					{
						item.us = (float)Convert.ToDouble (child.InnerText);
					}
					else if (child.Name.ToLower().Equals ("cash_jp"))
					{
						item.jp = (float)Convert.ToDouble (child.InnerText);
					}
					else if (child.Name.ToLower().Equals ("cash_cn"))
					{
						item.cn = (float)Convert.ToDouble (child.InnerText);
					}
				}
				
				// Registered without a sentinel check. A row missing its index uses the tableIndex
				// an ExchangeRate starts with.
				ShopMgr.AddExchangeRate (item.tableIndex, item);
			}
		}
		
		return true;
	}

	/// <summary>
	/// Reads only rows named luck_item. Each level gets a K-point cost and a gold cost for weapons
	/// and for armor.
	/// </summary>
	public static bool ParseCubePickTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.Name.ToLower().Equals ("luck_item"))
			{
				short level = 0;
				int needK_W = 0;
				int needK_A = 0;
				// The need_gold and need_kpoint columns feed the weapon tables, and the def_gold
				// and def_kpoint columns feed the armor tables, as the calls below show.
				int needG_W = 0;
				int needG_A = 0;
				
				foreach (XmlNode child in node.ChildNodes)
				{
					if (child.Name.ToLower().Equals("level"))
					{
						level = Convert.ToInt16 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("need_gold"))
					{
						needG_W = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("need_kpoint"))
					{
						needK_W = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("def_gold"))
					{
						needG_A = Convert.ToInt32 (child.InnerText);
					}
					else if (child.Name.ToLower().Equals("def_kpoint"))
					{
						needK_A = Convert.ToInt32 (child.InnerText);
					}
				}
				
				// Level 0, or a row without a level, is not stored. Columns left out are stored as
				// 0.
				if (level != 0)
				{
					ShopMgr.AddNeedK_Cube_Weapon (level, needK_W);
					ShopMgr.AddNeedK_Cube_Armor (level, needK_A);
					ShopMgr.AddNeedG_Cube_Weapon (level, needG_W);
					ShopMgr.AddNeedG_Cube_Armor (level, needG_A);
				}
			}
		}
		
		return true;
	}

	/// <summary>
	/// Reads quests into a single reused Quest object and registers a clone per row, keyed by
	/// tableIndex.
	/// </summary>
	public static bool ParseQuestTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		// One instance serves every row. Only tableIndex is reset per row, so a field a row leaves
		// out keeps the value from the previous row.
		Quest quest = new Quest ();
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			// The reset makes rows without an index child, including comment nodes, fail the check
			// below.
			quest.tableIndex = -1;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index"))
				{
					quest.tableIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("level"))
				{
					quest.limitLevel = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("type"))
				{
					quest.questType = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("mark"))
				{
					quest.markCondition = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("gold_reward"))
				{
					quest.rewardGold = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("tp_reward"))
				{
					quest.rewardTP = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("kpoint"))
				{
					quest.rewardKPoint = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("number"))
				{
					quest.number = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("name"))
				{
					quest.nameIndex = Convert.ToInt32 (child.InnerText);
				}
			}
			
			if (quest.tableIndex != -1)
			{
				// The clone is stored rather than the reused instance itself, which the next row
				// goes on modifying.
				QuestMgr.AddQuest (quest.tableIndex, quest.Clone ());
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Collects the clear-condition pairs for every story quest kind into locals, then copies into
	/// the quest only the pair that matches its questType. Each stored quest is a clone of one
	/// reused StoryQuest.
	/// </summary>
	public static bool ParseStoryQuestTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		// Reused across rows. Besides tableIndex and questType, no quest field is reset per row,
		// so reward fields a row omits carry over from the row before.
		StoryQuest quest = new StoryQuest ();
		
		// The pair locals are declared outside the loop and zeroed at the top of each row. A pair
		// from one row cannot leak into the next.
		int iValue_ClearCondition_item = 0;
		int iValue_ClearCount_item = 0;
		int iValue_ClearCondition_clear = 0;
		int iValue_ClearCount_clear = 0;
		int iValue_ClearCondition_upgrade = 0;
		int iValue_ClearCount_upgrade = 0;
		int iValue_ClearCondition_buy = 0;
		int iValue_ClearCount_buy = 0;
		int iValue_ClearCondition_make = 0;
		int iValue_ClearCount_make = 0;
		int iValue_ClearCondition_Break = 0;
		int iValue_ClearCount_Break = 0;
		int needLevel = 0;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			quest.tableIndex = -1;
			// 255 matches no case in the switch below, so a row without a type gets no clear
			// condition assigned.
			quest.questType = 255;
			iValue_ClearCondition_item = 0;
			iValue_ClearCount_item = 0;
			iValue_ClearCondition_clear = 0;
			iValue_ClearCount_clear = 0;
			iValue_ClearCondition_upgrade = 0;
			iValue_ClearCount_upgrade = 0;
			iValue_ClearCondition_buy = 0;
			iValue_ClearCount_buy = 0;
			iValue_ClearCondition_make = 0;
			iValue_ClearCount_make = 0;
			iValue_ClearCondition_Break = 0;
			iValue_ClearCount_Break = 0;
			needLevel = 0;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("id"))
				{
					quest.tableIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("type"))
				{
					quest.questType = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("group"))
				{
					quest.questGroup = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item"))
				{
					iValue_ClearCondition_item = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itemcount"))
				{
					iValue_ClearCount_item = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("wave"))
				{
					iValue_ClearCondition_clear = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("clearcount"))
				{
					iValue_ClearCount_clear = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("upgradestep"))
				{
					iValue_ClearCondition_upgrade = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("upgradecount"))
				{
					iValue_ClearCount_upgrade = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("buyid"))
				{
					iValue_ClearCondition_buy = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("buycount"))
				{
					iValue_ClearCount_buy = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("makeid"))
				{
					iValue_ClearCondition_make = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("makecount"))
				{
					iValue_ClearCount_make = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("breakitemgrade"))
				{
					iValue_ClearCondition_Break = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("breakitemcount"))
				{
					iValue_ClearCount_Break = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("needlevel"))
				{
					needLevel = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("goldreward"))
				{
					quest.reward_Gold = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("tpointreward"))
				{
					quest.reward_TP = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("expreward"))
				{
					quest.reward_Exp = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("rewardtype"))
				{
					quest.reward_Type = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("rewardgroup"))
				{
					quest.reward_LookGroup = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itemtype"))
				{
					quest.reward_ItemType = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itemlevel"))
				{
					quest.reward_ItemLevel = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itemgrade"))
				{
					quest.reward_ItemGrade = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itemsocket"))
				{
					quest.reward_ItemSocket = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itembuildupcount"))
				{
					quest.reward_ItemBuildUp = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("itemrentaltime"))
				{
					quest.reward_ItemRentalDate = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("rewarditemid"))
				{
					quest.reward_NormalItemID = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("rewarditemcount"))
				{
					quest.reward_ItemCount = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("questname"))
				{
					quest.questNameIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("questdesc"))
				{
					quest.questDescIndex = Convert.ToInt32 (child.InnerText);
				}
			}
			
			if (quest.tableIndex != -1)
			{
				// The switch chooses which collected pair becomes clearCondition and clearCount.
				// Pairs that belong to other types are read but not stored.
				switch (quest.questType)
				{
				// Type 1 takes its pair from wave and clearcount.
				case 1:
					quest.clearCondition = iValue_ClearCondition_clear;
					quest.clearCount = iValue_ClearCount_clear;
					break;
				// Type 2 takes its pair from item and itemcount. For example, item 5001 with
				// itemcount 3 gives clearCondition 5001 and clearCount 3.
				case 2:
					quest.clearCondition = iValue_ClearCondition_item;
					quest.clearCount = iValue_ClearCount_item;
					break;
				case 3:
					quest.clearCondition = iValue_ClearCondition_upgrade;
					quest.clearCount = iValue_ClearCount_upgrade;
					break;
				case 4:
					quest.clearCondition = iValue_ClearCondition_buy;
					quest.clearCount = iValue_ClearCount_buy;
					break;
				case 5:
					quest.clearCondition = iValue_ClearCondition_make;
					quest.clearCount = iValue_ClearCount_make;
					break;
				// Type 6 assigns nothing, so clearCondition and clearCount keep whatever the
				// reused instance already held.
				case 6:
					break;
				// Type 7 reuses the clearcount column but forces the condition to 0.
				case 7:
					quest.clearCondition = 0;
					quest.clearCount = iValue_ClearCount_clear;
					break;
				case 8:
					quest.clearCondition = iValue_ClearCondition_Break;
					quest.clearCount = iValue_ClearCount_Break;
					break;
				// Type 9 uses needlevel as the count and 0 as the condition.
				case 9:
					quest.clearCondition = 0;
					quest.clearCount = needLevel;
					break;
				}
				
				// Rows without an id never reach here. Every other row is stored as a clone, so
				// later rows cannot alter it.
				QuestMgr.AddStoryQuest (quest.tableIndex, quest.Clone ());
			}
		}
		
		return true;
	}

	/// <summary>
	/// Reads crafting recipes. Ingredient and option columns are collected into fixed arrays, and
	/// only the filled slots are copied into the recipe's lists.
	/// </summary>
	public static bool ParseRecipeTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			Recipe r = new Recipe ();
			// -1 marks "no index seen". This table has no check for childless rows, so comment
			// nodes are rejected by this sentinel.
			r.tableIndex = -1;
			
			// The arrays start at zero, and zero means "slot unused". Three ingredient slots and
			// five option slots are fixed by the column names below.
			int[] itemIDList = new int[3];
			short[] itemCountList = new short[3];
			byte[] optionIndexList = new byte[5];
			short[] optionValueList = new short[5];
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index"))
				{
					r.tableIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("make_type"))
				{
					// Read as Int16 and cast to Recipe_AvailableType without a range check.
					r.availableType = (Recipe_AvailableType)Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item_type"))
				{
					r.itemType = (ItemType)Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("make_id"))
				{
					r.targetItemID = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("grade"))
				{
					r.grade = (ItemGrade)Convert.ToByte (child.InnerText);
				}
			    else if (child.Name.ToLower().Equals("item_id_1"))
				{
					itemIDList[0] = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("count_1"))
				{
					itemCountList[0] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item_id_2"))
				{
					itemIDList[1] = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("count_2"))
				{
					itemCountList[1] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item_id_3"))
				{
					itemIDList[2] = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("count_3"))
				{
					itemCountList[2] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("need_level"))
				{
					r.needLevel = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item_level"))
				{
					r.itemLevel = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item_equip_level"))
				{
					r.limitLevel = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("item_buildupcount"))
				{
					r.fixedEnchantLevel = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("chance"))
				{
					r.successChance = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("option1"))
				{
					optionIndexList[0] = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("value1"))
				{
					optionValueList[0] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("option2"))
				{
					optionIndexList[1] = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("value2"))
				{
					optionValueList[1] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("option3"))
				{
					optionIndexList[2] = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("value3"))
				{
					optionValueList[2] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("option4"))
				{
					optionIndexList[3] = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("value4"))
				{
					optionValueList[3] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("option5"))
				{
					optionIndexList[4] = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("value5"))
				{
					optionValueList[4] = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("socket"))
				{
					r.socketCount = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("need_gold"))
				{
					r.costGold = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("need_kpoint"))
				{
					r.costK = Convert.ToInt32 (child.InnerText);
				}
			}
			
			if (r.tableIndex != -1)
			{
				// 제작 품목 셋팅
				for (int i=0 ; i<3 ; i++)
				{
					// An ingredient is kept only when both its id and its count are nonzero. For
					// example, item_id_2 of 3001 with no count_2 is dropped.
					if (itemIDList[i] != 0 && itemCountList[i] != 0)
					{
						r.needItems.Add (itemIDList[i], itemCountList[i]);
					}
				}
				
				// 옵션 셋팅
				for (int i=0 ; i<5 ; i++)
				{
					// Only the option index decides. An option with index 4 and value 0 is kept,
					// so optionKeyList and optionValueList stay aligned position by position.
					if (optionIndexList[i] != 0)
					{
						r.optionKeyList.Add (optionIndexList[i]);
						r.optionValueList.Add (optionValueList[i]);
					}
				}
				
				// The recipe is stored as a clone, keyed by tableIndex.
				MakeMgr.AddRecipe (r.tableIndex, r.Clone ());
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Reads monster base data and registers it with MonsterMgr, keyed by the "index" column. Rows
	/// without an index, such as comment nodes, are dropped through the -1 sentinel.
	/// </summary>
	public static bool ParseMonsterTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;	
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			Monster monster = new Monster ();
			monster.tableIndex = -1;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals("index"))
				{
					monster.tableIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("model"))
				{
					monster.modelFileName = child.InnerText;
				}
				else if (child.Name.ToLower().Equals("class"))
				{
					// class and level are parsed as 16-bit, unlike the other integer stats, so
					// values above 32767 throw OverflowException.
					monster.monsterClass = (MonsterClass)Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("level"))
				{
					monster.level = Convert.ToInt16 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("ai"))
				{
					monster.aiFileName = child.InnerText;
				}
				else if (child.Name.ToLower().Equals("name_index"))
				{
					monster.nameIndex = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("species"))
				{
					monster.monsterSpecies = (SpeciesType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("enemy"))
				{
					monster.monsterEnemy = (SpeciesType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("friend"))
				{
					monster.monsterFriend = (SpeciesType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("elemtype"))
				{
					monster.elementType = (ElementType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("immune"))
				{
					monster.immuneType = (ImmuneType)Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("sight"))
				{
					// The only fractional column here, parsed in the current culture.
					monster.sight = (float)Convert.ToDouble (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("max_hp"))
				{
					monster.maxHP = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("max_mp"))
				{
					monster.maxMP = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("fat"))
				{
					monster.fat = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("fdf"))
				{
					monster.fdf = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("eva"))
				{
					monster.eva = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("acc"))
				{
					monster.acc = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals("mvs"))
				{
					monster.mvs = Convert.ToInt32 (child.InnerText);
				}
			}
			
			// Only rows with an index reach MonsterMgr, and each row registers its own new
			// Monster.
			if (monster.tableIndex != -1)
			{
				MonsterMgr.AddMonster (monster.tableIndex, monster);
			}
		}
		
		return true;
	}

	/// <summary>
	/// Reads only the index of each row and registers it as a TutorialType. Every other column is
	/// ignored.
	/// </summary>
	public static bool ParseTutorialTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		int index = 0;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			// Reset for each row, so a row without an index is skipped instead of repeating the
			// previous row's value.
			index = -1;
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals ("index"))
				{
					index = Convert.ToInt32 (child.InnerText);
				}
			}
			
			if (index != -1)
			{
				// The number is cast to TutorialType without a range check.
				TutorialMgr.AddTutorialIndex ((TutorialType)index);
			}
		}
		
		return true;
	}

	/// <summary>
	/// For each build-up level, reads up to four item ids and registers one per material grade.
	/// </summary>
	public static bool ParseEnchantRefTable(XmlDocument _doc)
	{
		if (_doc == null)
			return false;
		
		XmlNode doc = _doc.DocumentElement;
		
		foreach (XmlNode node in doc.ChildNodes)
		{
			if (node.ChildNodes.Count <= 0)
				continue;
			
			// 255 means "no buildup seen". A real build-up value of 255 is therefore
			// indistinguishable from a missing one and is never stored.
			byte buildUp = 255;
			// Ids left out stay 0 and are still registered for their grade.
			int[] itemIDList = new int[4];
			
			foreach (XmlNode child in node.ChildNodes)
			{
				if (child.Name.ToLower().Equals ("buildup"))
				{
					buildUp = Convert.ToByte (child.InnerText);
				}
				else if (child.Name.ToLower().Equals ("itemid1"))
				{
					itemIDList[0] = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals ("itemid2"))
				{
					itemIDList[1] = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals ("itemid3"))
				{
					itemIDList[2] = Convert.ToInt32 (child.InnerText);
				}
				else if (child.Name.ToLower().Equals ("itemid4"))
				{
					itemIDList[3] = Convert.ToInt32 (child.InnerText);
				}
			}
			
			if (buildUp != 255)
			{
				// itemid1 to itemid4 map, in order, to Lower, Middle, Advanced and Highest.
				ItemMgr.AddEnchantRefID (buildUp, Material_Grade.Lower, itemIDList[0]);
				ItemMgr.AddEnchantRefID (buildUp, Material_Grade.Middle, itemIDList[1]);
				ItemMgr.AddEnchantRefID (buildUp, Material_Grade.Advanced, itemIDList[2]);
				ItemMgr.AddEnchantRefID (buildUp, Material_Grade.Highest, itemIDList[3]);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Fills a Skill from a row's children and is shared by ParseMonsterSkillTable and
	/// ParseSkillTable. It returns false only when an argument is null. It returns true even when
	/// no child was recognised, and throws on malformed numbers.
	/// </summary>
	static private bool parseDetailSkill(XmlNode _node, Skill _skill)
	{
		if (_node == null || _skill == null)
			return false;
		
		// Five effect/value slots start at -1, and -1 marks an effect slot as empty. An effect
		// column present without its value column keeps -1 as the value.
		int[] effects = new int[5];
		int[] values = new int[5];
		
		for (int i = 0; i < 5; i++)
		{
			effects[i] = -1;
			values[i] = -1;
		}
		
		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))
			{
				_skill.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("name"))
			{
				_skill.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("short_explain"))
			{
				_skill.shortExplainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("explain"))
			{
				_skill.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("icon"))
			{
				_skill.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("type"))
			{
				_skill.skillType = (SkillType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("slot"))
			{
				_skill.skillSlot = (SkillSlot)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("skillindex"))
			{
				_skill.skillIndex = (int)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("limitlv"))
			{
				_skill.limitLevel = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("caststate"))
			{
				_skill.castState = (StateType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("state"))
			{
				_skill.stateType = (StateType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("projectile"))
			{
				_skill.projectileIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("castmana"))
			{
				_skill.castMana = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("cooldown"))
			{
				_skill.coolDown = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("damagetype"))
			{
				_skill.damageType = (ElementType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("targettype"))
			{
				_skill.targetType = (HitTargetCount)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("targetcount"))
			{
				_skill.targetCount = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("hittype"))
			{
				_skill.hitType = (HitType)Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("hitdelay"))
			{
				_skill.hitDelay = (float)Convert.ToDouble (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("duration"))
			{
				_skill.duration = (float)Convert.ToDouble (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("aggro"))
			{
				_skill.aggro = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("autotarget"))
			{
				// Any nonzero byte enables auto-targeting.
				_skill.autoTarget = Convert.ToByte (child.InnerText) == 0 ? false : true;
			}
			else if (child.Name.ToLower().Equals("protect"))
			{
				_skill.protect = (ConditionType)Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("nhitsound"))
			{
				_skill.normalhitSoundName = child.InnerText;
			}
			else if (child.Name.ToLower().Equals("chitsound"))
			{
				_skill.criticalHitSoundName = child.InnerText;
			}
			else if (child.Name.ToLower().Equals("nhiteffect"))
			{
				_skill.normalHitEffectName = child.InnerText;
			}
			else if (child.Name.ToLower().Equals("chiteffect"))
			{
				_skill.criticalHitEffectName = child.InnerText;
			}
			else if (child.Name.ToLower().Equals("adveff"))
			{
				_skill.advEffect = (EffectType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("amount"))
			{
				// The column holds a whole-number percentage scaled to a fraction. For example,
				// 150 becomes 1.5. Text such as "1.5" throws FormatException because it is parsed
				// as an integer.
				_skill.advEffectAmount = (float)(Convert.ToInt32 (child.InnerText) * 0.01f);
			}			
			else if (child.Name.ToLower().Equals("effect1"))
			{
				effects[0] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("value1"))
			{
				values[0] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("effect2"))
			{
				effects[1] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("value2"))
			{
				values[1] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("effect3"))
			{
				effects[2] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("value3"))
			{
				values[2] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("effect4"))
			{
				effects[3] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("value4"))
			{
				values[3] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("effect5"))
			{
				effects[4] = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("value5"))
			{
				values[4] = Convert.ToInt32 (child.InnerText);
			}
			else {
				continue;
			}
		}
		
		for (int i =0;i<5;i++)
		{
			// A slot is kept when its effect was given, even if its value is still -1. A value
			// column without an effect column is dropped.
			if (effects[i] != -1)
			{
				// The effect number is cast to EffectType without a range check.
				_skill.effects.Add ((EffectType)effects[i], values[i]);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Reads only the fields every item parser shares: index, name, explain, icon, type and
	/// warehouse. It has none of the type-specific columns.
	/// </summary>
	static private bool parseDetailConsumeItem(XmlNode _node, Item_Consume _item)
	{
		if (_node == null || _item == null)
			return false;

		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))
			{
				_item.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("name"))
			{
				_item.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("explain"))
			{
				_item.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("icon"))
			{
				_item.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("type"))
			{
				_item.itemType = (ItemType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("warehouse"))
			{
				// Only exactly 1 counts as a stash item. Unlike the flags parsed elsewhere with
				// "nonzero means true", a value of 2 gives false here.
				_item.isStashItem = (Convert.ToByte (child.InnerText)==1 ? true : false);
			}
			else {
				continue;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// The shared item fields plus sell_price. Like the other detail helpers, it returns false only
	/// for a null argument.
	/// </summary>
	static private bool parseDetailCashItem(XmlNode _node, Item_Cash _item)
	{
		if (_node == null || _item == null)
			return false;

		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))
			{
				_item.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("name"))
			{
				_item.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("explain"))
			{
				_item.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("icon"))
			{
				_item.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("type"))
			{
				_item.itemType = (ItemType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("warehouse"))
			{
				_item.isStashItem = (Convert.ToByte (child.InnerText)==1 ? true : false);
			}
			else if (child.Name.ToLower().Equals("sell_price"))
			{
				// sell_price is read as Int16 here, so prices above 32767 throw OverflowException.
				_item.sellPrice = Convert.ToInt16 (child.InnerText);
			}
			else {
				continue;
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Fills an equipment item. Besides the shared fields, it reads class, look, slot, resource and
	/// effect names, and up to three option/value pairs that become entries in effects.
	/// </summary>
	static private bool parseDetailEquipItem(XmlNode _node, Item_Equip _item)
	{
		if (_node == null || _item == null)
			return false;

		// Zero-initialised, and option 0 marks an unused slot. Each value is paired with the
		// option at the same position.
		byte[] options = new byte[3];
		short[] values = new short[3];
		
		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals ("index"))
			{
				_item.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("name"))
			{
				_item.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("explain"))
			{
				_item.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("icon"))
			{
				_item.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("type"))
			{
				_item.itemType = (ItemType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("character_type"))
			{
				_item.equipClass = (PlayerClass)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("look_type"))
			{
				// Any nonzero byte sets lookType.
				_item.lookType = (Convert.ToByte (child.InnerText) == 0 ? false : true);
			}
			else if (child.Name.ToLower().Equals ("drop"))
			{
				// The "drop" column is stored as lookGroup.
				_item.lookGroup = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("warehouse"))
			{
				_item.isStashItem = (Convert.ToByte (child.InnerText)==1 ? true : false);
			}
			else if (child.Name.ToLower().Equals ("slot"))
			{
				_item.slot = (EquipSlot)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("resource"))
			{
				_item.resourceName = child.InnerText;
			}
			else if (child.Name.ToLower().Equals ("en_effect1"))
			{
				// Writes into positions 0 to 2 of the enEffectNameList the item already holds. The
				// method does not create that list.
				_item.enEffectNameList [0] = child.InnerText;
			}
			else if (child.Name.ToLower().Equals ("en_effect2"))
			{
				_item.enEffectNameList [1] = child.InnerText;
			}
			else if (child.Name.ToLower().Equals ("en_effect3"))
			{
				_item.enEffectNameList [2] = child.InnerText;
			}
			else if (child.Name.ToLower().Equals ("option_1"))
			{
				options [0] = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("value_1"))
			{
				values [0] = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("option_2"))
			{
				options [1] = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("value_2"))
			{
				values [1] = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("option_3"))
			{
				options [2] = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals ("value_3"))
			{
				values [2] = Convert.ToInt16 (child.InnerText);
			}

		}
		
		for (int i=0; i<3; i++)
		{
			// An option index of 0 drops its pair even if a value was given. A nonzero option with
			// no value column is added with value 0.
			if (options[i] != 0)
			{
				// The byte is widened to int and cast to EffectType, and the short value is
				// widened to int.
				_item.effects.Add ((EffectType)((int)(options[i])), (int)(values[i]));
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Potions add slot, heal amounts, cooldown and sell price to the shared fields. Cooldown is
	/// the only fractional value, and it is parsed in the current culture.
	/// </summary>
	static private bool parseDetailPotionItem(XmlNode _node, Item_Potion _item)
	{
		if (_node == null || _item == null)
			return false;

		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))
			{
				_item.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("name"))
			{
				_item.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("explain"))
			{
				_item.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("icon"))
			{
				_item.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("type"))
			{
				_item.itemType = (ItemType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("warehouse"))
			{
				_item.isStashItem = (Convert.ToByte (child.InnerText)==1 ? true : false);
			}
			else if (child.Name.ToLower().Equals("slot"))
			{
				_item.slot = (EquipSlot)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("heal_hp"))
			{
				// Heal amounts are 16-bit, so values above 32767 throw OverflowException.
				_item.healHP = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("heal_mp"))
			{
				_item.healMP = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("cooltime"))
			{
				_item.coolDown = (float)Convert.ToDouble (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("sell_price"))
			{
				_item.sellPrice = Convert.ToInt16 (child.InnerText);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Fills an Item_Misc from an element row. usage, color and apply_type are stored as raw bytes,
	/// without casting to an enum.
	/// </summary>
	static private bool parseDetailElementItem(XmlNode _node, Item_Misc _item)
	{
		if (_node == null || _item == null)
			return false;

		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))
			{
				_item.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("name"))
			{
				_item.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("explain"))
			{
				_item.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("icon"))
			{
				_item.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("type"))
			{
				_item.itemType = (ItemType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("warehouse"))
			{
				_item.isStashItem = (Convert.ToByte (child.InnerText)==1 ? true : false);
			}
			else if (child.Name.ToLower().Equals("sell_price"))
			{
				// Here sell_price is parsed as Int32, while the cash, potion and jewel parsers use
				// Int16.
				_item.sellPrice = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("usage"))
			{
				_item.itemUsage = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("color"))
			{
				_item.itemColor = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("apply_type"))
			{
				_item.applyType = Convert.ToByte (child.InnerText);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Jewels carry a min/max range for one weapon ability and one defense ability, plus gold and
	/// K-point upgrade costs and a sell price.
	/// </summary>
	static private bool parseDetailJewelItem(XmlNode _node, Item_Jewel _item)
	{
		if (_node == null || _item == null)
			return false;

		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))
			{
				_item.tableIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("name"))
			{
				_item.nameIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("explain"))
			{
				_item.explainIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("icon"))
			{
				_item.iconIndex = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("type"))
			{
				_item.itemType = (ItemType)Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("warehouse"))
			{
				_item.isStashItem = (Convert.ToByte (child.InnerText)==1 ? true : false);
			}
			else if (child.Name.ToLower().Equals("weapon_ability_type"))
			{
				// Ability types stay raw bytes, and their min and max values are 16-bit.
				_item.weaponAbilityType = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("weapon_min_value"))
			{
				_item.weaponMinValue = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("weapon_max_value"))
			{
				_item.weaponMaxValue = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("defense_ability_type"))
			{
				_item.armorAbilityType = Convert.ToByte (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("defense_min_value"))
			{
				_item.armorMinValue = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("defense_max_value"))
			{
				_item.armorMaxValue = Convert.ToInt16 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("need_gold"))
			{
				_item.upgradeMoney = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("need_kpoint"))
			{
				_item.upgradeK = Convert.ToInt32 (child.InnerText);
			}
			else if (child.Name.ToLower().Equals("sell_price"))
			{
				_item.sellPrice = Convert.ToInt16 (child.InnerText);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Fills a Buf using the same five-slot effect scheme as parseDetailSkill: -1 marks an empty
	/// slot, and a slot is kept only when its effect was given.
	/// </summary>
	static private bool parseDetailBuf(XmlNode _node, Buf _buf)
	{
		if (_node == null || _buf == null)
			return false;

		int[] effects = new int[5];
		int[] values = new int[5];
		
		for (int i = 0; i < 5 ; i++)
		{
			effects[i] = -1;
			values[i] = -1;
		}
		
		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))				_buf.tableIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("name"))			_buf.nameIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("explain"))		_buf.explainIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("icon"))			_buf.iconIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("visual"))			_buf.visualIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("type"))			_buf.bufType = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("priority"))		_buf.bufPriority = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("duration"))		_buf.duration = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect1"))		effects[0] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value1"))			values[0] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect2"))		effects[1] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value2"))			values[1] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect3"))		effects[2] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value3"))			values[2] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect4"))		effects[3] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value4"))			values[3] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect5"))		effects[4] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value5"))			values[4] = Convert.ToInt32 (child.InnerText);
			else {
				continue;
			}
		}
		
		for (int i = 0; i < 5; i++)
		{
			if (effects[i] != -1)
			{
				// Effect numbers are cast to EffectType, and a missing value column leaves -1.
				_buf.effects.Add ((EffectType)effects[i], values[i]);
			}
		}
		
		return true;
	}
	
	/// <summary>
	/// Like parseDetailBuf, but with ten effect slots plus harmtype and activerate. Slots are kept
	/// only when their effect column was present.
	/// </summary>
	static private bool parseDetailInstantBuf(XmlNode _node, InstantBuf _buf)
	{
		if (_node == null || _buf == null)
			return false;

		int[] effects = new int[10];
		int[] values = new int[10];
		
		for (int i = 0; i < 10 ; i++)
		{
			effects[i] = -1;
			values[i] = -1;
		}
		
		foreach (XmlNode child in _node.ChildNodes)
		{
			if (child.Name.ToLower().Equals("index"))				_buf.tableIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("name"))			_buf.nameIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("explain"))		_buf.explainIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("icon"))			_buf.iconIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("visual"))			_buf.visualIndex = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("type"))			_buf.bufType = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("priority"))		_buf.bufPriority = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("harmtype"))		_buf.harmType = (HarmType)Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("duration"))		_buf.duration = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("activerate"))		_buf.activeRate = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect1"))		effects[0] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value1"))			values[0] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect2"))		effects[1] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value2"))			values[1] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect3"))		effects[2] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value3"))			values[2] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect4"))		effects[3] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value4"))			values[3] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect5"))		effects[4] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value5"))			values[4] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect6"))		effects[5] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value6"))			values[5] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect7"))		effects[6] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value7"))			values[6] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect8"))		effects[7] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value8"))			values[7] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect9"))		effects[8] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value9"))			values[8] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("effect10"))		effects[9] = Convert.ToInt32 (child.InnerText);
			else if (child.Name.ToLower().Equals("value10"))		values[9] = Convert.ToInt32 (child.InnerText);
			else {
				continue;
			}
		}
		
		for (int i = 0; i < 10; i++)
		{
			// Slots are checked in order 1 to 10, and each present effect is added with its value,
			// or -1 if the value column is missing.
			if (effects[i] != -1)
			{
				_buf.effects.Add ((EffectType)effects[i], values[i]);
			}
		}
		
		return true;
	}
}
