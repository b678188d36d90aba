/*
 * Feeds small CSV texts through CsvParser's table readers and checks, through the managers' static
 * lookups, what each row became. Other tests cover ResourceMgr's pack extraction and patch lists
 * on disk. The managers keep their tables in static state, so each test first calls Init on every
 * manager it parses into, or FreshItems for ItemMgr. Parse and CsvParserText wrap a string in a
 * UTF-8 MemoryStream for the reader. FreshPersistentFolder empties the persistent data folder,
 * which PrepareTestProcess points at a temp folder before any test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using ED;
using UnityEngine;
using Xunit;

// The game's tables as CsvParser reads them into the registries, read back as the screens and battle read them;
// and ResourceMgr's packs and patch lists under the persistent data folder.
public class TableTests
{
	// Before any test: the persistent data folder (fixed on first use) is a temp folder of this run's own, so
	// nothing a run leaves behind (patched files, saved settings) reaches the next.
	[ModuleInitializer]
	internal static void PrepareTestProcess()
	{
		// The process id keeps runs that happen at the same time in separate folders.
		Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", Path.Combine(Path.GetTempPath(), "client-tests-" + Environment.ProcessId));
	}

	/// <summary>
	/// The reader takes the stream by ref, so a variable is needed; whatever it leaves there is
	/// dropped.
	/// </summary>
	static bool Parse(string csv, CsvReader parser)
	{
		Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(csv));
		return parser(ref stream);
	}

	/// <summary>
	/// Matches the signature of CsvParser's readers, so they can be passed to Parse by name.
	/// </summary>
	delegate bool CsvReader(ref Stream stream);

	// ItemMgr.Init may run once a process (it adds its search filters again), as GameCore runs it; Fini empties the tables.
	static bool s_itemsStarted;
	static void FreshItems()
	{
		if (s_itemsStarted)
			ItemMgr.Fini();
		else
			ItemMgr.Init();
		// Set after either branch, so every call after the first empties the tables instead of
		// running Init again.
		s_itemsStarted = true;
	}

	[Fact]
	public void ItemsOptionsBuildUpAndBufs()
	{
		FreshItems();
		TextMgr.Init();
		BufMgr.Init();
		// The sword row's character_type 1, drop 12 and type 1, and its two filled option/value
		// pairs (5/120, 9/30), are what the asserts read back; the third pair is empty. The row of
		// unknown kind is skipped without failing the parse, and GetItem(99999) returns null.
		Assert.True(Parse(
			"kind,index,name,explain,icon,type,warehouse,sell_price,character_type,look_type,drop,slot,resource,en_effect1,option_1,value_1,option_2,value_2,option_3,value_3\n" +
			"weapon,10001,100,101,5,1,0,300,1,0,12,1,sword_01,,5,120,9,30,,\n" +
			"jewel,30001,200,201,6,13,1,50,,,,,,,,,,,,\n" +
			"unknown,99999,1,1,1,1,1,1,,,,,,,,,,,,\n", CsvParser.ParserItemTable));
		Item_Equip sword = Assert.IsType<Item_Equip>(ItemMgr.GetItem(10001));
		Assert.Equal(ItemType.Weapon, sword.itemType);
		Assert.Equal(EquipSlot.Weapon, sword.slot);
		Assert.Equal(PlayerClass.Templar, sword.equipClass);
		Assert.Equal("sword_01", sword.resourceName);
		Assert.Equal(120, sword.effects[EffectType.Att]);
		Assert.Equal(30, sword.effects[EffectType.Cri]);
		// Only two effects, because the empty third option/value pair added none.
		Assert.Equal(2, sword.effects.Count);
		// The three-key lookup returns the same object as the id lookup, keyed by class, the row's
		// drop column (12) and item type.
		Assert.Same(sword, ItemMgr.GetItem(PlayerClass.Templar, (short)12, ItemType.Weapon));
		Assert.IsType<Item_Jewel>(ItemMgr.GetItem(30001));
		Assert.Null(ItemMgr.GetItem(99999));

		// The single row, index 5, puts one entry into each of the three text containers, one per
		// column.
		Assert.True(Parse("index,prefix,option,jewel_option\n5,1005,2005,3005\n", CsvParser.ParserOptionTable));
		Assert.Equal(1005, TextMgr.prefixContainer[5]);
		Assert.Equal(2005, TextMgr.optionContainer[5]);
		Assert.Equal(3005, TextMgr.jewelOptionContainer[5]);

		// The item ids are read by position: itemid2 gives the Middle grade and itemid3 the
		// Advanced grade.
		Assert.True(Parse("buildup,itemid1,itemid2,itemid3,itemid4\n3,50001,50002,50003,\n", CsvParser.ParserEnchantRefTable));
		Assert.Equal(50002, ItemMgr.GetEnchantRefID_Dic(3)[Material_Grade.Middle]);
		Assert.Equal(Material_Grade.Advanced, ItemMgr.GetEnchantGrade_By_RefID(50003));

		// The buf row has one effect pair (5/10) and the instant buf two (16/−30, 6/−10). harmtype
		// 1 reads back as HarmType.Bad, and the duration column gives 5.
		Assert.True(Parse(
			"kind,index,name,explain,icon,visual,type,priority,duration,harmtype,activerate,effect1,value1,effect2,value2\n" +
			"buf,401,1,2,3,4,1,1,600,,,5,10,,\n" +
			"instantbuf,501,1,2,3,4,2,1,5,1,30,16,-30,6,-10\n", CsvParser.ParserBufTable));
		Assert.Equal(10, BufMgr.GetBuf(401).effects[EffectType.Att]);
		InstantBuf slow = BufMgr.GetInstantBuf(501);
		Assert.Equal(HarmType.Bad, slow.harmType);
		Assert.Equal(30, slow.activeRate);
		Assert.Equal(5f, slow.duration);
		Assert.Equal(-30, slow.effects[EffectType.Mvs]);
		Assert.Equal(-10, slow.effects[EffectType.Def]);
	}

	[Fact]
	public void MapsAndChapters()
	{
		MapMgr.Init();
		// The rows are out of order: the hard map 1102 (childindex 1) comes before the normal
		// 1101, with parent 2, chapter 2 and a type-5 PvP row mixed in. The getitem cell holds a
		// semicolon-separated list.
		Assert.True(Parse(
			"parentindex,childindex,type,chapter,mapindex,levelmin,levelmax,name,explain,icon,resource,getitem,usercount,playtime,winscore,respawndelay,pvptype\n" +
			"1,1,1,1,1102,5,10,11,12,m1,Map_1_H,,,,,,\n" +
			"1,0,1,1,1101,1,5,11,12,m1,Map_1,10001;10002,,,,,\n" +
			"2,0,1,1,1201,5,10,13,14,m2,Map_2,30001,,,,,\n" +
			"1,0,1,2,2101,10,15,15,16,m3,Map_3,,,,,,\n" +
			"1,0,5,9,9001,1,99,17,18,pvp,PVP_1,,4,180.5,30,3,1\n", CsvParser.ParserMapTable));
		SortedDictionary<int, List<Map>> chapter1 = MapMgr.GetMapListByChapter(1);
		// The keys are the parentindex values of chapter 1's rows; 2101 (chapter 2) and the PvP
		// row (chapter 9) are absent.
		Assert.Equal(new[] { 1, 2 }, chapter1.Keys);
		Assert.Equal(new[] { 1101, 1102 }, chapter1[1].Select(m => (int)m.mapIndex));	// normal before hard
		Assert.Equal(1201, (int)Assert.Single(chapter1[2]).mapIndex);
		// 10002, the second id in 1101's getitem list, finds the map too, so the list is split on
		// the semicolon.
		Assert.Equal(1101, (int)MapMgr.GetMapByTakeItem(10002).mapIndex);
		Assert.Equal("Map_2", MapMgr.GetMapByMapIndex(1201).resource);
		PVPMap pvp = MapMgr.GetPVPMap(9001);
		Assert.Equal(4, pvp.userCount);
		Assert.Equal(180.5f, pvp.playTime);
		Assert.Equal("PVP_1", pvp.resourceNamme);
		// A normal map is not in the PvP lookup.
		Assert.Null(MapMgr.GetPVPMap(1101));

		Assert.True(Parse(
			"chapterindex,type,chapterminlv,minlv,maxlv,nameindex,bossname,explain,iconname\n" +
			"2,1,10,10,20,501,502,503,ch2\n" +
			"1,1,1,1,10,401,402,403,ch1\n", CsvParser.ParserChapterInfoTable));
		// The chapter rows are given as 2 then 1 and come back in index order.
		Assert.Equal(new[] { 1, 2 }, MapMgr.GetChapterList().Select(c => (int)c.chapterIndex));
		Assert.Equal(10, (int)MapMgr.GetChapter(2).limitLv);
		Assert.Equal("ch1", MapMgr.GetChapter(1).iconName);
	}

	[Fact]
	public void PlayerAndMonsterSkills()
	{
		SkillMgr.Init();
		const string columns = "kind,index,name,type,slot,skillindex,castmana,cooldown\n";
		// Rows whose kind begins with te_ are the Templar's, as the lookups below show. skillindex
		// is the level, so 1101 and 1102 are levels 1 and 2 of the same Slot1 active skill.
		Assert.True(Parse(columns +
			"te_slash_s,1102,1,100,1,2,20,5\n" +
			"te_slash_s,1101,1,100,1,1,10,6\n" +
			"te_guard_s,1201,1,150,2,1,15,30\n" +
			"te_mastery_s,1301,1,200,3,1,0,0\n" +
			"nf_bolt_s,2101,1,100,1,1,10,3\n" +
			"te_slash_x,1901,1,100,1,9,0,0\n", CsvParser.ParserSkillTable));
		Assert.Equal(1102, SkillMgr.GetPlayerSkill(PlayerClass.Templar, SkillType.Active, SkillSlot.Slot1, 2).tableIndex);
		Assert.Equal(SkillSlot.Slot1, SkillMgr.GetPlayerSkill(2101).skillSlot);
		// The te_slash_x row is not kept as a player skill.
		Assert.Null(SkillMgr.GetPlayerSkill(1901));
		SkillMgr.InitCurrentPlayerActiveSkillBase(PlayerClass.Templar);
		Assert.Equal(new[] { 1101, 1201 }, SkillMgr.currentActiveSkills.Select(s => s.tableIndex));	// first level of each slot, in slot order
		SkillMgr.InitCurrentPlayerPassiveSkillBase(PlayerClass.Templar);
		// 1301 (type 200) is the only passive skill, while 1201 (type 150) was counted among the
		// active ones.
		Assert.Equal(1301, Assert.Single(SkillMgr.currentPassiveSkills).tableIndex);
		Assert.Equal(10, (int)SkillMgr.GetPlayerSkill(1101).realCastMana);	// Init ran: the real values start as the table's

		Assert.True(Parse("index,name,type,cooldown,effect1,value1\n7001,1,100,4,5,250\n", CsvParser.ParserMonsterSkillTable));
		// The one effect pair 5/250 reads back as Att, as 5 did in the item and buf rows.
		Assert.Equal(250, SkillMgr.GetMonsterSkill(7001).effects[EffectType.Att]);
	}

	// Talents of one kind on a skill merge as Calculator reads mergedTalents: stacking effects add up,
	// the others take the largest; removing one recalculates from the rest.
	[Fact]
	public void TalentsMergeAsCalculatorReadsThem()
	{
		SkillMgr.Init();
		// Talents 1 and 2 are kind 15 (Stun), with effect_1 stacking and effect_2 not. Talents 3
		// and 4 are kind 5, each with one stacking effect, 20 and 10.
		Assert.True(Parse(
			"talent_type,ts_index,effect_1,effect_1_stack,effect_2,effect_2_stack,effect_3,effect_3_stack,name\n" +
			"15,1,10,1,2,0,,,900\n" +
			"15,2,15,1,3,0,,,900\n" +
			"5,3,20,1,,,,,901\n" +
			"5,4,10,1,,,,,901\n", CsvParser.ParserTalentTable));
		Assert.IsType<Talent_Stun>(SkillMgr.GetTalent(1));

		Skill skill = new Skill { coolDown = 10f };
		skill.Init();
		skill.AddTalent(1);
		skill.AddTalent(2);
		// effect_1 stacks to 10 + 15 = 25, while effect_2 takes max(2, 3) = 3.
		Assert.Equal(25, (short)skill.mergedTalents[TalentType.Stun].effect_1);
		Assert.Equal(3, (short)skill.mergedTalents[TalentType.Stun].effect_2);
		Assert.Equal(10, (short)SkillMgr.GetTalent(1).effect_1);	// the table's talent is not changed
		// Afterwards the merge equals talent 1 alone (10 and 2). So this call dropped the second
		// talent added, not the one with ts_index 1.
		skill.RemoveTalent(1);
		Assert.Equal(10, (short)skill.mergedTalents[TalentType.Stun].effect_1);
		Assert.Equal(2, (short)skill.mergedTalents[TalentType.Stun].effect_2);

		skill.AddTalent(3);
		skill.AddTalent(4);
		// The skill now holds talents 1, 3 and 4. Kind 5 stacks 20 + 10 = 30, and 10 s less 30% is
		// 7 s.
		Assert.Equal(7f, (float)skill.realCoolDown);	// 30% shorter
		skill.RemoveTalent(1);
		// Removing at position 1 again drops talent 3 and leaves 10%: 10 s less 10% is 9 s.
		Assert.Equal(9f, (float)skill.realCoolDown);
	}

	[Fact]
	public void MonstersTheirResourcesAndResistances()
	{
		MonsterMgr.Init();
		Assert.True(Parse(
			"index,model,class,level,ai,name_index,species,enemy,friend,elemtype,immune,sight,max_hp,max_mp,fat,fdf,eva,acc,mvs\n" +
			"3001,goblin,1,12,ai_melee,801,,,,,,800,4200,100,55,30,5,110,90\n", CsvParser.ParserMonsterTable));
		Monster goblin = MonsterMgr.GetMonster(3001);
		Assert.Equal("goblin", goblin.modelFileName);
		Assert.Equal(12, goblin.level);
		Assert.Equal(4200, goblin.maxHP);
		Assert.Equal(800f, goblin.sight);
		Assert.Equal(90, goblin.mvs);

		// A second table for the same index 3001 adds a resource entry, whose ai column is what
		// GetMonsterResource returns.
		Assert.True(Parse("index,model,ai\n3001,goblin_b,ai_range\n", CsvParser.ParserMonsterResourceTable));
		Assert.Equal("ai_range", MonsterMgr.GetMonsterResource(3001).aiName);
		// The empty dar cell reads back as 0, like the explicit zeros.
		Assert.True(Parse("index,flm,frz,lig,ven,div,dar\n3001,10,-20,0,0,5,\n", CsvParser.ParserMonsterResistance));
		Assert.Equal(-20, MonsterMgr.GetMonsterRes(3001).frz);
		Assert.Equal(0, MonsterMgr.GetMonsterRes(3001).dar);
	}

	[Fact]
	public void ShopAndKPoint()
	{
		ShopMgr.Init();
		// Kind names match whether written lower-case (potion) or capitalised (Cube). The row
		// without a kind is skipped, yet the parse succeeds.
		Assert.True(Parse(
			"kind,shop_id,index,buy_price,k_price,limit_date,shopitem_type,desc_type,discount,hidden,autoprice\n" +
			"potion,11,20001,100,0,0,0,0,0,0,0\n" +
			"Cube,12,40001,0,50,7,0,1,10,0,1\n" +
			",13,1,1,1,0,0,0,0,0,0\n", CsvParser.ParserShopTable));
		Assert.Equal(11, Assert.Single(ShopMgr.GetMerchandiseList(Merchandise.Type.Potion)).tableIndex);
		Merchandise cube = ShopMgr.GetMerchandiseByRefID(40001);
		// The same merchandise is found both by its item index (40001) and by its shop_id (12).
		Assert.Same(cube, ShopMgr.GetMerchandise(12));
		Assert.Equal(Merchandise.Type.Cube, cube.merchandiseType);
		Assert.True(cube.isAutoPrice);
		Assert.Equal(50, cube.buyKPrice);
		Assert.Null(ShopMgr.GetMerchandise(13));	// no kind: not sold

		// Rows are told apart by kind. contents gives a static value by index, kpointexchangerate
		// gives an exchange rate, and luck_item gives a price step per level.
		Assert.True(Parse(
			"kind,index,kpoint,level,need_gold,need_kpoint,def_gold,def_kpoint,cash_kr,cash_us\n" +
			"contents,3,25,,,,,,,\n" +
			"kpointexchangerate,1,1000,,,,,,1100,0.99\n" +
			"luck_item,,,10,500,5,400,4,,\n" +
			"luck_item,,,20,900,9,800,8,,\n", CsvParser.ParserNeedKTable));
		Assert.Equal(25, ShopMgr.GetStaticValue(3));
		Assert.Equal(1000, ShopMgr.GetExchangeRate_Contents(1).kpoint);
		Assert.Equal(0.99f, ShopMgr.GetExchangeRate_Contents(1).us);
		// Level 15 falls between the 10 and 20 steps and takes the 10 step's need_gold of 500.
		// Level 20 matches its own step, giving 900.
		Assert.Equal(500, ShopMgr.GetBoxAutoPrice(15));
		Assert.Equal(900, ShopMgr.GetBoxAutoPrice(20));
		Assert.Equal(500, ShopMgr.GetBoxAutoPrice(5));	// below every level: the lowest
	}

	[Fact]
	public void RecipesByClass()
	{
		MakeMgr.Init();
		// Recipe 1 lists material 50002 with count 0. Recipes 1 and 2 (make_type 1 and 7) are the
		// Templar's by the last assert, and recipe 3 (make_type 2) is not.
		Assert.True(Parse(
			"index,make_type,item_type,make_id,grade,item_id_1,count_1,item_id_2,count_2,item_id_3,count_3,need_level,chance,option1,value1,option2,value2,need_gold,need_kpoint\n" +
			"1,1,1,10001,2,50001,3,50002,0,,,10,80,5,30,,,1000,0\n" +
			"2,7,3,10002,1,50001,1,,,,,1,100,,,,,200,0\n" +
			"3,2,1,10003,1,50001,1,,,,,1,100,,,,,200,0\n", CsvParser.ParseRecipeTable));
		Recipe sword = MakeMgr.GetRecipe(1);
		Assert.Equal(3, sword.needItems[50001]);
		Assert.False(sword.needItems.ContainsKey(50002));	// a count of 0 is no material
		Assert.Equal(new byte[] { 5 }, sword.optionKeyList);
		Assert.Equal(new short[] { 30 }, sword.optionValueList);
		Assert.Equal(1000, sword.costGold);
		// Sorted before comparing, so the order the manager returns does not matter.
		Assert.Equal(new[] { 1, 2 }, MakeMgr.GetRecipeListFromCharacterClass(PlayerClass.Templar).Select(r => r.tableIndex).OrderBy(i => i));
	}

	[Fact]
	public void StoryQuestsTakeTheirConditionFromTheirType()
	{
		QuestMgr.Init();
		// The columns a quest's condition comes from depend on its type. Type 1 uses wave and
		// clearcount, type 2 uses item and itemcount, and type 9 uses needlevel as its count.
		Assert.True(Parse(
			"id,type,group,item,itemcount,wave,clearcount,needlevel,goldreward,expreward,rewarditemid,rewarditemcount,questname,questdesc\n" +
			"101,1,1,,,1203,3,,500,1000,20001,5,7001,7002\n" +
			"102,2,1,30001,4,,,,,,,,7003,7004\n" +
			"103,9,1,,,,,25,,,,,7005,7006\n", CsvParser.ParserStoryQuestTable));
		StoryQuest clear = QuestMgr.GetStoryQuest(101);
		Assert.Equal(1203, clear.clearCondition);
		Assert.Equal(3, clear.clearCount);
		Assert.Equal(500, clear.reward_Gold);
		Assert.Equal(20001, clear.reward_NormalItemID);
		Assert.Equal(5, clear.reward_ItemCount);
		Assert.Equal(30001, QuestMgr.GetStoryQuest(102).clearCondition);
		Assert.Equal(4, QuestMgr.GetStoryQuest(102).clearCount);
		Assert.Equal(25, QuestMgr.GetStoryQuest(103).clearCount);
		Assert.Equal(7006, QuestMgr.GetStoryQuest(103).questDescIndex);
	}

	// Texts in the player's language, with CSV quoting (commas, quotes, line breaks in a cell); tips; icon and projectile names.
	[Fact]
	public void TextTipsIconsAndProjectiles()
	{
		// languageCode is static, so the finally block restores it for whatever test runs next.
		LanguageCode before = TextMgr.languageCode;
		TextMgr.languageCode = LanguageCode.EN;
		try
		{
			TextMgr.Init();
			// Cleared so that the tip assert below sees only the two tips parsed here.
			TextMgr.tipContainer.Clear();
			// The text has a byte-order mark before the header, CRLF line ends and a blank line
			// between rows. It also has one quoted cell with a comma and doubled quotes, and one
			// holding a line break. Only the EN column is read.
			Assert.True(CsvParserText("\uFEFFIndex,KR,EN\r\n1,검,\"Sword, \"\"great\"\"\"\r\n\r\n2,방패,\"Shield\nline 2\"\r\n", false));
			Assert.Equal("Sword, \"great\"", TextMgr.GetText(1));
			Assert.Equal("Shield\nline 2", TextMgr.GetText(2));
			// Tips take the EN cell of each row, in row order.
			Assert.True(CsvParserText("index,kr,en\n1,팁,Tip one\n2,팁2,Tip two\n", true));
			Assert.Equal(new[] { "Tip one", "Tip two" }, TextMgr.tipContainer);
		}
		finally
		{
			TextMgr.languageCode = before;
		}

		ProjectileMgr.Init();
		IconMgr.Init();
		Assert.True(Parse("index,resource\n12,arrow_fire\n", CsvParser.ParserProjectileTable));
		Assert.True(Parse("index,resource\n5,icon_sword\n", CsvParser.ParserIconTable));
		Assert.Equal("arrow_fire", ProjectileMgr.GetResourceName(12));
		Assert.Equal("icon_sword", IconMgr.GetResourceName(5));
	}

	/// <summary>
	/// Passes EN to either reader, matching the languageCode set in the test.
	/// </summary>
	static bool CsvParserText(string csv, bool tips)
	{
		Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(csv));
		return tips ? CsvParser.ParserTipTextTable(ref stream, LanguageCode.EN) : CsvParser.ParserTextTable(ref stream, LanguageCode.EN);
	}

	[Fact]
	public void ExpDailyRewardsAndPvpTables()
	{
		ExpCalculator.Init();
		// Levels 1 and 2 total 100 and 300 exp. 150 is past level 1's 100 and within level 2's
		// 300, so it reads as level 2.
		Assert.True(Parse("level,nextexp,totalexp\n1,100,100\n2,200,300\n", CsvParser.ParserExpTable));
		Assert.Equal(2, ExpCalculator.GetLevelFromExp(150));
		Assert.Equal(200, ExpCalculator.GetNextExpFromLevel(2));

		// The daily reward, PvP reward and PvP item tables belong to ItemMgr, so its tables are
		// emptied first.
		FreshItems();
		Assert.True(Parse("day,rewardtype,rewardvalue\n1,2,500\n7,1,20001\n", CsvParser.ParserDailyRewardTable));
		Assert.Equal(20001, ItemMgr.GetDailyReward(7).rewardValue);
		// Rank 11 misses row 1's limit of 10, so row 2, with grade value 30, is the one that
		// applies with 20 as the second argument.
		Assert.True(Parse("index,gradetype,gradevalue,rewardtype,rewardvalue\n1,1,10,1,300\n2,2,30,1,100\n", CsvParser.ParserPVPRewardTable));
		Assert.Equal(300, ItemMgr.GetPVPReward(5, 100).rewardValue);	// ranked 5th: the top-10 reward
		Assert.Equal(100, ItemMgr.GetPVPReward(11, 20).rewardValue);	// below the top 10, in the top 20%
		Assert.True(Parse("index,resource,affecttype,effect1,value1,effect2,value2\n4,pvp_heal,1,12,500,,\n", CsvParser.ParserPVPItemTable));
		PVP_Item heal = ItemMgr.GetPVPItem(4);
		Assert.Equal("pvp_heal", heal.resourceName);
		Assert.Equal(500, heal.effects[EffectType.MaxHP]);
		// The empty second pair adds no effect.
		Assert.Single(heal.effects);
	}

	// The CDN's version list and notices fill the app entry's lists, which pick the server and the patch folder.
	[Fact]
	public void CdnVersionsAndNoticesFillTheAppEntry()
	{
		// Starts from an empty persistent folder and a reset engine loop. SH_AppEntry is created
		// before parsing, because the parsers fill its lists.
		FreshPersistentFolder();
		EngineLoop.Reset();
		GameObject go = new GameObject("SH_AppEntry");
		SH_AppEntry entry = go.AddComponent<SH_AppEntry>();
		try
		{
			// Service "QA" reads as QA and "2" as Service, and the empty serverurl stays an empty
			// string.
			Assert.True(Parse("version,service,serverurl,targetcdn\n1.0.3,QA,203.0.113.10,qa\n1.0.4,2,,http://cdn2.game.example/live\n,QA,x,y\n", CsvParser.ParseCDNVersionInfo));
			Assert.Equal(2, entry.versionList.Count);	// a row without a version is skipped
			Assert.Equal(LVersionInfo.ServiceKind.QA, entry.versionList[0].serviceKind);
			Assert.Equal("qa", entry.versionList[0].targetCDN);
			Assert.Equal(LVersionInfo.ServiceKind.Service, entry.versionList[1].serviceKind);
			Assert.Equal("", entry.versionList[1].serverURL);

			// The empty event start and end read as DateTime.MinValue, and the quoted contents
			// keep their comma.
			Assert.True(Parse("url,block,noticestart,noticeend,eventstart,eventend,contents\n203.0.113.10,1,2026-12-01 09:00:00,2026-12-02 18:30:00,,,\"점검, 두 시간\"\n", CsvParser.ParserNoticeTable));
			LServerEvent notice = Assert.Single(entry.eventList);
			Assert.Equal(1, notice.block);
			Assert.Equal(new DateTime(2026, 12, 2, 18, 30, 0), notice.noticeEnd);
			Assert.Equal(DateTime.MinValue, notice.eventStart);
			Assert.Equal("점검, 두 시간", notice.contents);
		}
		finally
		{
			// Destroyed in the finally block, so the entry never lingers into another test.
			UnityEngine.Object.DestroyImmediate(go);
		}
	}

	// A table the parser can't read returns false, so GameCore stops loading.
	[Fact]
	public void MalformedTablesReturnFalse()
	{
		FreshItems();
		MapMgr.Init();
		ShopMgr.Init();
		Assert.False(Parse("", CsvParser.ParserItemTable));	// no header
		Assert.False(Parse("kind,index\nweapon,abc\n", CsvParser.ParserItemTable));	// handed on to XmlParser
		Assert.False(Parse("parentindex,mapindex\n1,1x\n", CsvParser.ParserMapTable));	// read here
		Assert.False(Parse("kind,shop_id\nsword,1\n", CsvParser.ParserShopTable));	// an unknown kind name
		Stream none = null;
		// A null stream makes the reader return false.
		Assert.False(CsvParser.ParserExpTable(ref none));
	}

	/// <summary>
	/// Empties the persistent data folder and has ResourceMgr set up its paths again. The tests
	/// write straight into ResourceMgr's folders afterwards, so they rely on those folders existing
	/// after the wipe.
	/// </summary>
	static string FreshPersistentFolder()
	{
		string root = Application.persistentDataPath;
		// Everything under root is deleted below, so this fails first unless root lies under the
		// temp folder.
		Assert.StartsWith(Path.GetTempPath(), root);
		Directory.CreateDirectory(root);	// the game tests' fixture removes its folder when they end
		foreach (string dir in Directory.GetDirectories(root))
			Directory.Delete(dir, true);
		foreach (string file in Directory.GetFiles(root))
			File.Delete(file);
		ResourceMgr.InitLocalPath();
		return root;
	}

	// A .pak is a zip: UnpackFile puts its entries (sub-folders kept) in the pack's folder, replacing older copies.
	[Fact]
	public void UnpackFileExtractsAPackIntoItsFolder()
	{
		string root = FreshPersistentFolder();
		Assert.Equal(root, PathTool.prefix);
		// An older Item.t2d sits in the unpacked folder, and the pack's copy must replace it.
		File.WriteAllText(ResourceMgr.UnpackedTablePath + "/Item.t2d", "old");
		WritePack(ResourceMgr.ResourcePackPath + "/" + ResourceMgr.fnTablePack, ("Item.t2d", "new"), ("Locale/Text_EN.t2d", "text"));
		WritePack(ResourceMgr.ResourcePackPath + "/" + ResourceMgr.fnAIPack, ("goblin.dp", "ai"));

		ResourceMgr.UnpackFile(ResourceMgr.PackKind.Table);
		ResourceMgr.UnpackFile(ResourceMgr.PackKind.AI);
		Assert.Equal("new", File.ReadAllText(ResourceMgr.UnpackedTablePath + "/Item.t2d"));
		Assert.Equal("text", File.ReadAllText(ResourceMgr.UnpackedTablePath + "/Locale/Text_EN.t2d"));
		// The AI pack lands in DP/AI under the root, the same path that UnpackedAIPath names.
		Assert.Equal("ai", File.ReadAllText(root + PathTool.DP_AI + "goblin.dp"));
		Assert.Equal(ResourceMgr.UnpackedAIPath, root + "/DP/AI");
	}

	/// <summary>
	/// Writes a zip with one entry per (name, text); a name containing a slash gives an entry in a
	/// sub-folder. Each entry's writer is disposed before the next entry is created, since a
	/// ZipArchive in Create mode writes one entry at a time.
	/// </summary>
	static void WritePack(string path, params (string name, string text)[] entries)
	{
		using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
		{
			foreach ((string name, string text) in entries)
			{
				using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open()))
					w.Write(text);
			}
		}
	}

	// The patch lists: a file is downloaded when its version changed or the local copy is missing;
	// a finished download is noted at once (kept over an interrupted patch), and a finished patch makes the list local.
	[Fact]
	public void PatchListsFollowVersionsAndLocalFiles()
	{
		string root = FreshPersistentFolder();
		// The local list has A at 1, B at 2 and C at 1. A and B exist locally and C does not. The
		// downloaded list below uses CRLF line ends, has A at 2 and adds D.
		File.WriteAllText(root + "/FileInfo.txt", "name,version\nA.dp,1\nB.pak,2\nC.dp,1\n");
		File.WriteAllText(ResourceMgr.UnpackedDPPath + "/A.dp", "a1");
		File.WriteAllText(ResourceMgr.ResourcePackPath + "/B.pak", "b2");
		File.WriteAllText(ResourceMgr.TmpDnFileInfoPath + "/FileInfo.txt", "name,version\r\nA.dp,2\r\nB.pak,2\r\nC.dp,1\r\nD.dp,1\r\n");

		ResourceMgr.LoadLocalFileInfo();
		ResourceMgr.LoadPrevTempDownList();
		ResourceMgr.LoadDnFileInfo();
		Assert.Equal(new[] { "A.dp", "C.dp", "D.dp" }, ResourceMgr.GetDnFileList());	// A changed, C missing, D new
		// Nothing has been noted as downloaded yet.
		Assert.False(ResourceMgr.HasPrevDownList("A.dp"));

		File.WriteAllText(ResourceMgr.UnpackedDPPath + "/A.dp", "a2");
		// Noted as soon as A's download is done, in TempDownList.txt, which SaveNewFileInfoFile
		// deletes below.
		ResourceMgr.AddDownFileList("A.dp");
		ResourceMgr.LoadPrevTempDownList();	// as the next run after an interrupted patch reads it
		Assert.True(ResourceMgr.HasPrevDownList("A.dp"));
		Assert.False(ResourceMgr.HasPrevDownList("C.dp"));

		ResourceMgr.SaveNewFileInfoFile();
		Assert.False(File.Exists(ResourceMgr.TmpDnFileInfoPath + "/TempDownList.txt"));
		ResourceMgr.LoadLocalFileInfo();
		// Every version now matches, but C and D were never written, so they are still listed; A
		// and B are present.
		Assert.Equal(new[] { "C.dp", "D.dp" }, ResourceMgr.GetDnFileList());	// still missing here
		File.WriteAllText(ResourceMgr.UnpackedDPPath + "/C.dp", "c");
		File.WriteAllText(ResourceMgr.UnpackedDPPath + "/D.dp", "d");
		Assert.Empty(ResourceMgr.GetDnFileList());

		// Only the downloaded locale list is written. Because no local entry for Text_EN.t2d
		// exists, the file is listed.
		File.WriteAllText(ResourceMgr.TmpDnFileInfoPath + "/LRSCInfo.txt", "Text_EN.t2d,3\n");
		ResourceMgr.LoadLRSCInfo();
		ResourceMgr.LoadDnLRSCInfo();
		Assert.Equal(new[] { "Text_EN.t2d" }, ResourceMgr.GetDnLocaleFileList());
		File.WriteAllText(ResourceMgr.UnpackedLocalePath + "/Text_EN.t2d", "t");
		// Once the file exists and the list is saved as the local one, reloading finds nothing
		// left to download.
		ResourceMgr.SaveNewLRSCInfoFile();
		ResourceMgr.LoadLRSCInfo();
		Assert.Empty(ResourceMgr.GetDnLocaleFileList());
	}
}
