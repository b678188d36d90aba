using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Globalization;
using System.Collections.Generic;
using ED;

// 테이블 / CDN 파일 파서.
//
// 파일 형식 : 평문 CSV (UTF-8, BOM 있어도 됨). 첫 줄은 컬럼 이름, 다음 줄부터 한 줄에 한 행, 쉼표로 구분.
//   - 값에 쉼표, 따옴표, 줄바꿈이 들어가면 "..." 로 감싸고, 따옴표는 "" 로 씀.
//   - 컬럼 이름은 대소문자를 가리지 않고, 행을 읽는 쪽이 쓰는 필드 이름 그대로 (XmlParser 의 노드 이름과 같음).
//   - 빈 칸은 "값 없음" (그 필드는 기본값으로 남음).
//   - 여러 종류의 행이 섞인 테이블 (Buf, Item, Skill, shop, kpoint, Tutorial) 은 "kind" 컬럼에 행의 종류를 적음
//     (XmlParser 의 노드 이름 : buf / instantbuf, weapon / armor / ... / potion / element / jewel / cash,
//      te_xxx_s / nf_xxx_s / ..., cash / avatar / potion / cube / buf / pet / other,
//      contents / item_kup / level_down / kpointexchangerate / luck_item, Tutorial 은 index / card).
//   - 숫자 enum 값은 ED / NetCommon 의 값 그대로 (여기서 직접 읽는 컬럼은 이름도 됨, 플래그는 이름을 | 로 이음).
//   - 읽는 쪽이 모르는 컬럼 (예 : note) 은 무시됨.
//
// XmlParser 가 같은 모양의 행 리더를 가진 테이블은 CSV 의 각 행을 <kind> 노드 (자식 노드 = 컬럼) 로 옮겨
// XmlParser 에 넘김. 나머지 (Map, shop, MonsterResource, MonsterResistance, PVPWeeklyReward, DailyEvent,
// PVPItem, BuildUpMaterialItem, CDN 버전 / 공지, Tutorial 의 card 행) 는 여기서 직접 읽어 같은 레지스트리
// Add* 호출을 함.
public class CsvParser
{
	// 지금 읽고 있는 테이블 (AllCleanUP 에서 비움)
	private static List<string>						m_columns	= new List<string>();
	private static List<Dictionary<string, string>>	m_rows		= new List<Dictionary<string, string>>();

	public const string KIND = "kind";

	//===============================
	// CDN
	//===============================

	// version, service (QA / Review / Service), serverurl, targetcdn
	public static bool ParseCDNVersionInfo(ref Stream _stream)
	{
		List<LVersionInfo> list = SH_AppEntry.GetInstance().versionList;

		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			LVersionInfo info = new LVersionInfo();
			info.version		= GetString(row, "version");
			info.serviceKind	= GetEnum<LVersionInfo.ServiceKind>(row, "service", LVersionInfo.ServiceKind.Service);
			info.serverURL		= GetString(row, "serverurl");
			info.targetCDN		= GetString(row, "targetcdn");

			if (string.IsNullOrEmpty(info.version))
				return;

			list.Add(info);
		});
	}

	// url, block, noticestart, noticeend, eventstart, eventend, contents (날짜 : yyyy-MM-dd HH:mm:ss)
	public static bool ParserNoticeTable(ref Stream _stream)
	{
		List<LServerEvent> list = SH_AppEntry.GetInstance().eventList;

		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			LServerEvent evt = new LServerEvent();
			evt.url			= GetString(row, "url");
			evt.block		= GetInt(row, "block", 0);
			evt.noticeStart	= GetDate(row, "noticestart");
			evt.noticeEnd	= GetDate(row, "noticeend");
			evt.eventStart	= GetDate(row, "eventstart");
			evt.eventEnd	= GetDate(row, "eventend");
			evt.contents	= GetString(row, "contents");

			list.Add(evt);
		});
	}

	// index, <언어 코드> (kr, en, jp, ch_g, ...)
	public static bool ParserTipTextTable(ref Stream _stream, LanguageCode _langCode)
	{
		return HandOn(_stream, delegate(XmlDocument _doc) { return XmlParser.ParseTipTextTable(_doc, _langCode); });
	}

	//===============================
	// Tables (GameCore.init_Tables)
	//===============================

	// kind (buf / instantbuf), index, name, explain, icon, visual, type, priority, harmtype, duration, activerate, effect1..10, value1..10,
	// category (버프 아이템의 로비 칸 : 1 = BufA, 2 = BufB. XmlParser 가 읽지 않아 여기서 읽음)
	public static bool ParserBufTable(ref Stream _stream)
	{
		if (!HandOn(_stream, XmlParser.ParseBufTable))
			return false;

		foreach (Dictionary<string, string> row in m_rows)
		{
			Buf buf = BufMgr.GetBuf(GetInt(row, "index", 0));
			if (buf != null)
				buf.bufCategory = (byte)GetInt(row, "category", 0);
		}
		return true;
	}

	// kind (cash / weapon / armor / helmet / glove / boots / avatar / ring / necklace / potion / element / jewel), index, name, explain, icon, type, warehouse, ...
	// XmlParser 가 읽지 않는 컬럼은 여기서 : method (UseMethod, 1 = 인벤토리의 사용 버튼), buf (버프 아이템의 Buf index, element 행 = Item_Misc 만)
	public static bool ParserItemTable(ref Stream _stream)
	{
		if (!HandOn(_stream, XmlParser.ParseItemTable))
			return false;

		foreach (Dictionary<string, string> row in m_rows)
		{
			Item item = ItemMgr.GetItem(GetInt(row, "index", 0));
			if (item == null)
				continue;
			item.methodType = (UseMethod)GetInt(row, "method", 0);
			if (item is Item_Misc)
				((Item_Misc)item).bufIndex = GetInt(row, "buf", 0);
		}
		return true;
	}

	// parentindex, childindex, type, chapter, mapindex, levelmin, levelmax, name, explain, icon, resource, getitem (아이템 ID 들, ';' 구분)
	// PVP 맵 (type = PVP) 은 usercount, playtime, winscore, respawndelay, pvptype 도 씀
	public static bool ParserMapTable(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			Map m = new Map();
			m.parentIndex	= GetInt(row, "parentindex", 0);
			m.difficultType	= GetEnum<DifficultType>(row, "childindex", DifficultType.Normal);
			m.mapType		= GetEnum<DungeonType>(row, "type", DungeonType.Normal);
			m.chapterIndex	= GetInt(row, "chapter", 0);
			m.mapIndex		= GetInt(row, "mapindex", 0);
			m.levelMin		= GetInt(row, "levelmin", 0);
			m.levelMax		= GetInt(row, "levelmax", 0);
			m.nameIndex		= GetInt(row, "name", 0);
			m.explainIndex	= GetInt(row, "explain", 0);
			m.iconName		= GetString(row, "icon");
			m.resource		= GetString(row, "resource");

			string getItems = GetString(row, "getitem");
			foreach (string id in getItems.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				m.getItemList.Add(Convert.ToInt32(id.Trim(), CultureInfo.InvariantCulture));
			}

			MapMgr.AddMap(m);

			if (m.mapType == DungeonType.PVP)
			{
				PVPMap pvp = new PVPMap();
				pvp.tableIndex			= m.mapIndex;
				pvp.resourceNamme		= m.resource;
				pvp.userCount			= (byte)GetInt(row, "usercount", 0);
				pvp.playTime			= GetFloat(row, "playtime", 0.0f);
				pvp.winScore			= GetInt(row, "winscore", 0);
				pvp.userRespawnDelay	= GetFloat(row, "respawndelay", 0.0f);
				pvp.pvpType				= GetEnum<NetCommon.PVPBattleType>(row, "pvptype", NetCommon.PVPBattleType.Single);

				MapMgr.AddPVPMap(pvp);
			}
		});
	}

	// index, name, short_explain, explain, icon, type, slot, skillindex, limitlv, caststate, state, projectile, castmana, cooldown, ... effect1..5, value1..5
	public static bool ParserMonsterSkillTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseMonsterSkillTable);
	}

	// index, resource
	public static bool ParserProjectileTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseProjectileTable);
	}

	// index, resource
	public static bool ParserIconTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseIconTable);
	}

	// kind (te_ / nf_ / fh_ / dw_ / df_ / sh_ 로 시작하고 _s 로 끝남), 나머지는 MonsterSkill 과 같음
	public static bool ParserSkillTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseSkillTable);
	}

	// index, <언어 코드>
	public static bool ParserTextTable(ref Stream _stream, LanguageCode _langCode)
	{
		return HandOn(_stream, delegate(XmlDocument _doc) { return XmlParser.ParseTextTable(_doc, _langCode); });
	}

	// level, nextexp, totalexp
	public static bool ParserExpTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseExpTable);
	}

	// talent_type, ts_index, effect_1, effect_1_stack, effect_2, effect_2_stack, effect_3, effect_3_stack, name
	public static bool ParserTalentTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseTalentTable);
	}

	// index, prefix, option, jewel_option
	public static bool ParserOptionTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseOptionTable);
	}

	// chapterindex, type, chapterminlv, minlv, maxlv, nameindex, bossname, explain, iconname
	public static bool ParserChapterInfoTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseChapterTable);
	}

	// kind (contents / item_kup / level_down / kpointexchangerate / luck_item) 와 그 종류의 컬럼
	public static bool ParserNeedKTable(ref Stream _stream)
	{
		return HandOn(_stream, delegate(XmlDocument _doc) { return XmlParser.ParseNeedKTable(_doc) && XmlParser.ParseCubePickTable(_doc); });
	}

	// kind (cash / avatar / potion / cube / buf / pet / other), shop_id, index, buy_price, k_price, limit_date, shopitem_type, desc_type, discount, hidden, autoprice
	public static bool ParserShopTable(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			Merchandise merch = new Merchandise();
			merch.tableIndex	= GetInt(row, "shop_id", -1);
			merch.refID			= GetInt(row, "index", 0);
			merch.buyGoldPrice	= GetInt(row, "buy_price", 0);
			merch.buyKPrice		= GetInt(row, "k_price", 0);
			merch.limitTime		= GetInt(row, "limit_date", 0);
			merch.applyType		= (ShopItemApplyType)(byte)GetInt(row, "shopitem_type", 0);
			merch.descType		= (byte)GetInt(row, "desc_type", 0);
			merch.discount		= GetInt(row, "discount", 0);
			merch.isHidden		= GetInt(row, "hidden", 0) != 0;
			merch.isAutoPrice	= GetInt(row, "autoprice", 0) != 0;
			merch.merchandiseType = GetEnum<Merchandise.Type>(row, KIND, Merchandise.Type.None);

			if (merch.tableIndex == -1 || merch.merchandiseType == Merchandise.Type.None)
				return;

			ShopMgr.AddMerchandise(merch.merchandiseType, merch);
		});
	}

	// index, make_type, item_type, make_id, grade, item_id_1..3, count_1..3, need_level, item_level, item_equip_level, item_buildupcount, chance, option1..5, value1..5, socket, need_gold, need_kpoint
	public static bool ParseRecipeTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseRecipeTable);
	}

	// index, model, class, level, ai, name_index, species, enemy, friend, elemtype, immune, sight, max_hp, max_mp, fat, fdf, eva, acc, mvs
	// (model : the MonsterResource row MapLoader loads; the MonsterResistance row is the monster's own index)
	public static bool ParserMonsterTable(ref Stream _stream)
	{
		if (!HandOn(_stream, XmlParser.ParseMonsterTable))
			return false;
		foreach (Monster monster in MonsterMgr.container.Values)
		{
			int.TryParse(monster.modelFileName, out monster.resource);
			monster.resistance = monster.tableIndex;
		}
		return true;
	}

	// index, model, ai
	public static bool ParserMonsterResourceTable(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			int index = GetInt(row, "index", -1);
			if (index == -1)
				return;

			MonsterMgr.AddMonsterResource(index, GetString(row, "model"), GetString(row, "ai"));
		});
	}

	// index, flm, frz, lig, ven, div, dar
	public static bool ParserMonsterResistance(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			MonsterRes res = new MonsterRes();
			res.tableIndex	= GetInt(row, "index", -1);
			res.flm			= (short)GetInt(row, "flm", 0);
			res.frz			= (short)GetInt(row, "frz", 0);
			res.lig			= (short)GetInt(row, "lig", 0);
			res.ven			= (short)GetInt(row, "ven", 0);
			res.div			= (short)GetInt(row, "div", 0);
			res.dar			= (short)GetInt(row, "dar", 0);

			if (res.tableIndex == -1)
				return;

			MonsterMgr.AddMonsterRes(res.tableIndex, res);
		});
	}

	// id, type, group, item, itemcount, wave, clearcount, upgradestep, upgradecount, buyid, buycount, makeid, makecount,
	// breakitemgrade, breakitemcount, needlevel, goldreward, tpointreward, expreward, rewardtype, rewardgroup, itemtype,
	// itemlevel, itemgrade, itemsocket, itembuildupcount, itemrentaltime, rewarditemid, rewarditemcount, questname, questdesc
	public static bool ParserStoryQuestTable(ref Stream _stream)
	{
		return HandOn(_stream, XmlParser.ParseStoryQuestTable);
	}

	// index, gradetype, gradevalue, rewardtype, rewardvalue
	public static bool ParserPVPRewardTable(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			Reward reward = new Reward();
			reward.tableIndex	= GetInt(row, "index", -1);
			reward.gradeType	= (byte)GetInt(row, "gradetype", 0);
			reward.gradeValue	= (short)GetInt(row, "gradevalue", 0);
			reward.rewardType	= (byte)GetInt(row, "rewardtype", 0);
			reward.rewardValue	= (short)GetInt(row, "rewardvalue", 0);

			if (reward.tableIndex == -1)
				return;

			ItemMgr.AddPVPReward(reward.tableIndex, reward);
		});
	}

	// day, rewardtype, rewardvalue
	public static bool ParserDailyRewardTable(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			Daily_Reward reward = new Daily_Reward();
			reward.day			= (short)GetInt(row, "day", -1);
			reward.rewardType	= (byte)GetInt(row, "rewardtype", 0);
			reward.rewardValue	= GetInt(row, "rewardvalue", 0);

			if (reward.day == -1)
				return;

			ItemMgr.AddDailyReward(reward.day, reward);
		});
	}

	// index, resource, affecttype, effect1..5, value1..5
	public static bool ParserPVPItemTable(ref Stream _stream)
	{
		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			PVP_Item item = new PVP_Item();
			item.tableIndex		= GetInt(row, "index", -1);
			item.resourceName	= GetString(row, "resource");
			item.affectType		= (byte)GetInt(row, "affecttype", 0);

			for (int i = 1; i <= 5; i++)
			{
				int effect = GetInt(row, "effect" + i, -1);
				if (effect != -1)
					item.effects[(EffectType)effect] = GetInt(row, "value" + i, 0);
			}

			if (item.tableIndex == -1)
				return;

			ItemMgr.AddPVPItem(item.tableIndex, item);
		});
	}

	// buildup, itemid1 (하급), itemid2 (중급), itemid3 (상급), itemid4 (최상급)
	public static bool ParserEnchantRefTable(ref Stream _stream)
	{
		Material_Grade[] grades = { Material_Grade.Lower, Material_Grade.Middle, Material_Grade.Advanced, Material_Grade.Highest };

		return ReadRows(_stream, delegate(Dictionary<string, string> row)
		{
			int buildUp = GetInt(row, "buildup", 255);
			if (buildUp == 255)
				return;

			for (int i = 0; i < grades.Length; i++)
			{
				int refID = GetInt(row, "itemid" + (i + 1), 0);

				ItemMgr.AddEnchantRefID((byte)buildUp, grades[i], refID);

				if (refID != 0)
					ItemMgr.AddEnchantGrade(grades[i], refID);
			}
		});
	}

	// kind (index / card)
	//   index : index (TutorialType) -> XmlParser.ParseTutorialTable (TutorialMgr.AddTutorialIndex)
	//   card  : scene_index (SH_Tutorial.SceneNum, 1 부터 빈틈 없이), tutorial_type, texttype (0 없음 / 1 본문 / 2 말풍선),
	//           textindex (직업별 +0 / +100 / +200 / +300), blindtype, focustype, indicator_dir_type, targettype,
	//           start_triggertype, end_triggertype, start_excute_type, end_excute_type, rollback_value
	//           -> TutorialMgr.Add_Tutorial_Queue_Card (card 행에는 index 가 없어 XmlParser 는 건너뜀)
	public static bool ParserTutorialTable(ref Stream _stream)
	{
		return HandOn(_stream, delegate(XmlDocument _doc) { return XmlParser.ParseTutorialTable(_doc) && ReadTutorialCards(); });
	}

	public const string KIND_TUTORIAL_CARD = "card";

	// 지금 읽은 테이블 (m_rows) 의 card 행 -> 튜토리얼 큐 카드
	private static bool ReadTutorialCards()
	{
		foreach (Dictionary<string, string> row in m_rows)
		{
			if (!GetString(row, KIND).Equals(KIND_TUTORIAL_CARD, StringComparison.OrdinalIgnoreCase))
				continue;

			TutorialMgr.QueueCard card = new TutorialMgr.QueueCard();
			card.scene_Index		= GetInt(row, "scene_index", -1);
			card.tutorial_type		= GetEnum<TutorialType_New>(row, "tutorial_type", TutorialType_New.MainLobby);
			card.texttype			= (byte)GetInt(row, "texttype", 0);
			card.textindex			= GetInt(row, "textindex", 0);
			card.blindtype			= GetEnum<BlindType>(row, "blindtype", BlindType.None);
			card.focusType			= GetEnum<FocusType>(row, "focustype", FocusType.None);
			card.indicator_dir_type	= GetEnum<Indicator_Dir_Type>(row, "indicator_dir_type", Indicator_Dir_Type.Top);
			card.targettype			= GetEnum<Tutorial_TargetType>(row, "targettype", Tutorial_TargetType.Null);
			card.start_triggertype	= GetEnum<Tutorial_TriggerType>(row, "start_triggertype", Tutorial_TriggerType.Null);
			card.end_triggertype	= GetEnum<Tutorial_TriggerType>(row, "end_triggertype", Tutorial_TriggerType.Null);
			card.start_excute_type	= GetEnum<Excute_Type>(row, "start_excute_type", Excute_Type.Onload);
			card.end_excute_type	= GetEnum<Excute_Type>(row, "end_excute_type", Excute_Type.Onload);
			card.rollback_value		= GetInt(row, "rollback_value", 0);

			if (card.scene_Index == -1)
				continue;

			TutorialMgr.Add_Tutorial_Queue_Card(card.scene_Index, card);
		}

		return true;
	}

	public static void AllCleanUP()
	{
		m_columns.Clear();
		m_rows.Clear();
	}

	//===============================
	// CSV
	//===============================

	private delegate bool XmlTableReader(XmlDocument _doc);
	private delegate void RowReader(Dictionary<string, string> _row);

	// CSV 를 읽어 행마다 _reader 를 부름
	private static bool ReadRows(Stream _stream, RowReader _reader)
	{
		if (!ReadTable(_stream))
			return false;

		try
		{
			foreach (Dictionary<string, string> row in m_rows)
			{
				_reader(row);
			}

			return true;
		}
		catch (Exception e)
		{
			Debug.Log("CsvParser : " + e.Message);
			return false;
		}
	}

	// CSV 를 읽어 행마다 <kind> 노드를 만들어 XmlParser 의 행 리더에 넘김
	private static bool HandOn(Stream _stream, XmlTableReader _reader)
	{
		if (!ReadTable(_stream))
			return false;

		try
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("table");
			doc.AppendChild(root);

			foreach (Dictionary<string, string> row in m_rows)
			{
				string kind = GetString(row, KIND);
				XmlElement node = doc.CreateElement(string.IsNullOrEmpty(kind) ? "row" : kind);

				foreach (string column in m_columns)
				{
					if (column.Equals(KIND))
						continue;

					string value;
					if (!row.TryGetValue(column, out value) || value.Length == 0)
						continue;

					XmlElement child = doc.CreateElement(column);
					child.InnerText = value;
					node.AppendChild(child);
				}

				root.AppendChild(node);
			}

			return _reader(doc);
		}
		catch (Exception e)
		{
			Debug.Log("CsvParser : " + e.Message);
			return false;
		}
	}

	// 첫 줄 = 컬럼 이름. 결과는 m_columns / m_rows
	private static bool ReadTable(Stream _stream)
	{
		AllCleanUP();

		if (_stream == null)
			return false;

		string text;
		using (StreamReader reader = new StreamReader(_stream, Encoding.UTF8, true, 4096, true))
		{
			text = reader.ReadToEnd();
		}

		List<List<string>> records = SplitRecords(text);
		if (records.Count == 0)
		{
			Debug.Log("CsvParser : no header line");
			return false;
		}

		foreach (string name in records[0])
		{
			m_columns.Add(name.Trim().ToLower());
		}

		for (int r = 1; r < records.Count; r++)
		{
			List<string> fields = records[r];
			Dictionary<string, string> row = new Dictionary<string, string>();

			for (int c = 0; c < m_columns.Count && c < fields.Count; c++)
			{
				if (m_columns[c].Length == 0)
					continue;

				row[m_columns[c]] = fields[c];
			}

			m_rows.Add(row);
		}

		return true;
	}

	// RFC 4180 : 쉼표 구분, "..." 안의 쉼표 / 줄바꿈 / "" 허용. 빈 줄은 건너뜀
	private static List<List<string>> SplitRecords(string _text)
	{
		List<List<string>> records = new List<List<string>>();
		List<string> fields = new List<string>();
		StringBuilder field = new StringBuilder();
		bool quoted = false;
		bool wasQuoted = false;

		for (int i = 0; i <= _text.Length; i++)
		{
			char ch = (i < _text.Length) ? _text[i] : '\n';

			if (quoted)
			{
				if (ch == '"')
				{
					if (i + 1 < _text.Length && _text[i + 1] == '"')
					{
						field.Append('"');
						i++;
					}
					else
					{
						quoted = false;
					}
				}
				else if (i < _text.Length)
				{
					field.Append(ch);
				}
				continue;
			}

			if (ch == '"' && field.ToString().Trim().Length == 0)
			{
				field.Length = 0;
				quoted = true;
				wasQuoted = true;
			}
			else if (ch == ',')
			{
				fields.Add(wasQuoted ? field.ToString() : field.ToString().Trim());
				field.Length = 0;
				wasQuoted = false;
			}
			else if (ch == '\n')
			{
				fields.Add(wasQuoted ? field.ToString() : field.ToString().Trim());
				field.Length = 0;
				wasQuoted = false;

				if (fields.Count > 1 || fields[0].Length > 0)
					records.Add(fields);

				fields = new List<string>();
			}
			else if (ch != '\r')
			{
				field.Append(ch);
			}
		}

		return records;
	}

	//===============================
	// Field
	//===============================

	private static string GetString(Dictionary<string, string> _row, string _column)
	{
		string value;
		if (_row.TryGetValue(_column, out value))
			return value;

		return string.Empty;
	}

	private static int GetInt(Dictionary<string, string> _row, string _column, int _default)
	{
		string value = GetString(_row, _column);
		if (value.Length == 0)
			return _default;

		return Convert.ToInt32(value, CultureInfo.InvariantCulture);
	}

	private static float GetFloat(Dictionary<string, string> _row, string _column, float _default)
	{
		string value = GetString(_row, _column);
		if (value.Length == 0)
			return _default;

		return (float)Convert.ToDouble(value, CultureInfo.InvariantCulture);
	}

	private static DateTime GetDate(Dictionary<string, string> _row, string _column)
	{
		string value = GetString(_row, _column);
		if (value.Length == 0)
			return DateTime.MinValue;

		return DateTime.Parse(value, CultureInfo.InvariantCulture);
	}

	// 숫자 또는 이름 (대소문자 무시)
	private static T GetEnum<T>(Dictionary<string, string> _row, string _column, T _default) where T : struct
	{
		string value = GetString(_row, _column);
		if (value.Length == 0)
			return _default;

		int number;
		if (int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
			return (T)Enum.ToObject(typeof(T), number);

		// 플래그 : A|B
		return (T)Enum.Parse(typeof(T), value.Replace('|', ','), true);
	}
}
