using System;
using Xunit;

// The shipped data, from the start: the patch step downloads and unpacks the packs, GameCore.Init
// decrypts every table with the key the verify server hands out and parses it into its registry.
[Collection(GameCollection.Name)]
public class DataTests
{
	/// <summary>
	/// The collection shares one servers fixture, and its tests never run in parallel.
	/// </summary>
	readonly ServersFixture servers;
	public DataTests(ServersFixture servers) { this.servers = servers; }

	[Fact]
	public void EveryShippedTableParsesIntoItsRegistryFromTheStart()
	{
		using (GameSession g = new GameSession(servers))
		{
			// ToTitle runs the patch step and GameCore.Init before the checks below.
			g.ToTitle();
			Assert.True(GM.core.isInitialized);
			// The unpacked file shows that the pack was unpacked, not only loaded.
			Assert.True(System.IO.File.Exists(ResourceMgr.UnpackedTablePath + "/Buf.t2d"));             // from Table.pak

			Assert.NotNull(BufMgr.GetBuf(1));                                                         // Buf
			Assert.IsType<Item_Cash>(ItemMgr.GetItem(244001));                                         // Item
			Assert.Equal(2, MapMgr.GetMapListByChapter(1).Count);                                      // Map: normal and hard
			Assert.NotNull(MapMgr.GetPVPMap(2001));
			Assert.NotNull(SkillMgr.GetMonsterSkill(900001));                                               // MonsterSkill
			Assert.NotNull(SkillMgr.GetPlayerSkill(ED.PlayerClass.Templar, ED.SkillType.Active, ED.SkillSlot.Slot1, 1));   // Skill
			Assert.NotNull(SkillMgr.GetTalent(11));                                                    // Talent
			Assert.Equal(1, ExpCalculator.GetLevelFromExp(0));                                         // Exp
			Assert.NotNull(MapMgr.GetChapter(1));                                                      // chapterinfo
			Assert.NotEmpty(ShopMgr.GetMerchandiseList(Merchandise.Type.Potion));                      // shop
			Assert.NotEmpty(MakeMgr.GetRecipeListFromCharacterClass(ED.PlayerClass.Templar));          // make
			Assert.NotNull(MonsterMgr.GetMonster(100001));                                             // Monster
			Assert.NotNull(MonsterMgr.GetMonsterResource(1));                                          // MonsterResource
			Assert.NotNull(MonsterMgr.GetMonsterRes(100001));                                          // MonsterResistance
			Assert.NotNull(QuestMgr.GetStoryQuest(1));                                                 // newquest
			Assert.NotNull(ItemMgr.GetPVPReward(1001));                                                // PVPWeeklyReward
			Assert.NotNull(ItemMgr.GetDailyReward(1));                                                 // DailyEvent
			// This count is tied to the shipped tutorial data and must follow it.
			Assert.Equal(79, TutorialMgr.dic_Tutorial_Q_Card.Count);                                   // Tutorial
			// Every TextID needs text in the table; the fallback string marks a missing one.
			foreach (UIDefines.TextID id in Enum.GetValues(typeof(UIDefines.TextID)))                  // Text_<lang>
				Assert.NotEqual("- TextNotFound -", TextMgr.GetText(id));
		}
	}
}
