/*
 * Holds the shared constants and plain data holders for characters, items, skills, parties, mail,
 * quests, rankings, reference-table rows and sync payloads. Nearly every type is a set of public
 * fields or an empty subclass of a list type, so callers fill and read them directly, and nothing
 * here checks ranges, nulls or duplicates. Only UserCharacterSlotInfo and CharaterInfo keep
 * private state behind properties and seed values in their constructors. All static members in
 * these classes are const, so no mutable state is shared between instances and no call order is
 * required.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

#region ◈ 정적 정의 클래스 ◈
namespace NetCommon
{
    /// <summary>
    /// Compile-time limits kept in one place; because they are const, each assembly that reads one
    /// copies the value in at build time, so changing a value needs every such assembly rebuilt.
    /// </summary>
    public class GlobalDefine
    {
        public const int MAX_SLOT_COUNT = 3;

        //채팅
        public const int CHANNEL_PAGE_USER_COUNT = 10;    //채널창 한 화면에 표시되는 최대 값

        /// <summary>
        /// No type in this file enforces these limits itself; PartySimpleInfo.m_users, for example,
        /// is a plain list that accepts any number of entries, so any cap has to be applied where
        /// entries are added.
        /// </summary>
        public const int MAX_PARTY_MEMBER = 3;

        public const int PARTY_INVITE_REJECT_TIME = 10;

        //캐릭터 레벨 상한
        public const short MAX_LEVEL = 60;

        /// <summary>
        /// MAX_LEVEL and MAX_SKILL_LEVEL are short while most limits are int; comparing or adding
        /// them with an int promotes to int, and assigning an int result back to a short needs an
        /// explicit cast.
        /// </summary>
        public const short MAX_SKILL_LEVEL = 10;
        public const int MAX_RAND_COUNT = 10000;

        // 우편함 및 인벤토리 전체 보관가능 갯수
        public const int MAX_HAVE_USERCOUNT = 99;

        // 장착 아이템의 최대 옵션 갯수
        public const int MAX_SKILLOPTION_COUNT = 5;

        public const int MAX_FRIEND_COUNT = 50;

        // 에픽키(영지이용권)
        public const int EPIC_KEY = 30101;

        //서버 timeout 요청간의 시간 = packetTime * 2 (저속 60PPS 적용 받으면 10PPS만큼 고려)
        public const long TIMEOUT_PACKETTIME = 10000;

        public const int WAITUSER_NOTICE_TIME = 5;

        public const int PAGE_PARTY_COUNT = 10;

        /// <summary>
        /// SEARCH_PARTY_COUNT of 50 is five times PAGE_PARTY_COUNT of 10, so a full search result
        /// shown ten at a time spans five pages.
        /// </summary>
        public const int SEARCH_PARTY_COUNT = 50;

        public const int PVPCHANNEL = 100;
    }


    //<! 랜덤 보상 정보
    public class RewardXmlParser
    {
        /// <summary>
        /// Every value is a fixed key string, and a lookup only matches text holding exactly the
        /// same string, so changing a value means anything stored with the old string no longer
        /// matches it. The five QT_ keys run from Legend down to Normal; the Unique grade that
        /// SellPrice has has no key here.
        /// </summary>
        public const string Node_Root       = "NDRT";
        public const string Node_Reward     = "NDRD";
        public const string WaveID          = "WID";
        public const string Gold            = "Gold";
        public const string Exp             = "Exp";
        public const string TP				= "TP";
		public const string GP				= "GP";
		
        public const string Node_QualityTable   = "NDQT";
        public const string QT_Legend           = "QTL";
        public const string QT_Epic             = "QTE";
        public const string QT_Rare             = "QTR";
        public const string QT_Magic            = "QTM";
        public const string QT_Normal           = "QTN";

        public const string Node_ItemDropList   = "NDIDL";
        public const string IDL_Count           = "IDLC";
        public const string Node_ItemDropData   = "NDIDD";
        public const string IDD_Index           = "IDDI";
        public const string IDD_Rate            = "IDDR";
        public const string IDD_Unique          = "IDDU";

        public const string Node_MiscDropList   = "NDMDL";
        public const string MDL_Count           = "MDLC";
        public const string Node_MiscDropData   = "NDMDD";
        public const string MDD_Index           = "MDDI";
        public const string MDD_Rate            = "MDDR";
        public const string MDD_Min             = "MDDMN";
        public const string MDD_Max             = "MDDMX";

        public const string Node_QuestInfo = "NDQSTI";
        public const string QSTI_Elite = "QSTIE";
    }
    //<! 랜덤 보상 정보

    //아이템 재련등급별 판매가격 비율
    public class SellPrice
    {
        /// <summary>
        /// Ratios rise by 0.50 per grade from 1.00 to 3.50, so a base price of 100 times Epic gives
        /// 250. They are float, so a product stored in an int needs a cast, which truncates: 33 *
        /// 1.5f = 49.5 becomes 49.
        /// </summary>
        public const float Normal = 1.00f;
        public const float Magic = 1.50f;
        public const float Rare = 2.00f;
        public const float Epic = 2.50f;
        public const float Legend = 3.00f;
        public const float Unique = 3.50f;
    }
}
#endregion


#region ◈ 캐릭터 정보 클래스 ◈
namespace NetCommon
{
    /// <summary>
    /// Slot summary built from the five constructor values; SlotIndex, Job and NickName stay fixed
    /// afterward, while DeleteTime, Exp, Items and IsItemLoad can be changed through setters.
    /// </summary>
    public class UserCharacterSlotInfo
    {
        private byte m_slotIndex;
        private string m_nickName;
        private byte m_job;
        private Int64 m_exp;
        private Int64 m_deleteTime;
        /// <summary>
        /// Starts as an empty list so AddItem works at once; the Items setter swaps in a different
        /// instance, and setting it to null makes later AddItem calls throw a
        /// NullReferenceException.
        /// </summary>
        private List_EquipItemInfo_View m_items = new List_EquipItemInfo_View();

        /// <summary>
        /// Starts false and changes only through the IsItemLoad setter; AddItem does not touch it.
        /// </summary>
        private bool m_isItemLoad = false;

        //<! 생성자
        public UserCharacterSlotInfo(byte slotindex, string nickname, byte job, Int64 exp, Int64 deletetime)
        {
            // Values are stored as given with no range or null check, so a slot index past
            // MAX_SLOT_COUNT or a null nickname is kept as is.
            m_slotIndex = slotindex;
            m_nickName = nickname;
            m_job = job;
            m_exp = exp;
            m_deleteTime = deletetime;
        }

        //<! 프로퍼티

        public Int64 DeleteTime
        {
            get { return m_deleteTime; }
            set { m_deleteTime = value; }
        }

        public byte SlotIndex
        {
            get { return m_slotIndex; }
        }

        public Int64 Exp
        {
            get { return m_exp; }
            set { m_exp = value; }
        }

        public byte Job
        {
            get { return m_job; }
        }

        public string NickName
        {
            get { return m_nickName; }
        }

        /// <summary>
        /// The getter returns the live list, so a caller adding to it directly changes this slot's
        /// items just as AddItem does.
        /// </summary>
        public List_EquipItemInfo_View Items
        {
            get { return m_items; }
            set { m_items = value; }
        }

        public bool IsItemLoad
        {
            get { return m_isItemLoad; }
            set { m_isItemLoad = value; }
        }

        //<! 외부함수
        public void AddItem(EquipItemInfo_View iteminfo)
        {
            // Appends to whatever list Items currently points at, keeping insertion order and any
            // duplicate entries.
            m_items.Add(iteminfo);
        }
    }

    //<! 캐릭터
    public class List_UserCharacterSlotInfo : List<UserCharacterSlotInfo>
    { }
    //<! 캐릭터

    //<! 캐릭터 정보(공용)
    public class CharaterInfo
    {
        /// <summary>
        /// These counters start at zero and any caller can write them directly, unlike nickname,
        /// job and honor score, which only the constructor sets.
        /// </summary>
        public int m_sp = 0;
        public int m_tp = 0; 
		public int m_cash = 0;
        public Int64 m_gamemoney = 0;
        public int m_invencount = 0;
        public int m_storagecount = 0;
        public UInt16 m_lastplaymapindex = 0;

        private string m_nickName;
        private byte m_jobID;
        private Int64 m_exp;
        private int m_honerScore;
        /// <summary>
        /// Holds the two entries added in the constructor until setPlayMap replaces the reference.
        /// </summary>
        private List<UInt16> m_playMaps = new List<UInt16>();

		/// <summary>
		/// Public dictionary; Add throws ArgumentException on a key already present, while
		/// assigning through the indexer overwrites the old value.
		/// </summary>
		public Dictionary<int, Int64> m_buffs = new Dictionary<int, Int64>();

        public CharaterInfo(string nickname, byte jobid, Int64 exp, int honerScore)
        {
            m_nickName = nickname;
            m_jobID = jobid;
            m_exp = exp;
            m_honerScore = honerScore;

            // Every new instance starts with map indices 1 and 2, in that order, before any
            // setPlayMap call.
            m_playMaps.Add(1);
            m_playMaps.Add(2);
        }

        //<! 프로퍼티
        public string NickName
        {
            get { return m_nickName; }
        }

        public byte JobID
        {
            get { return m_jobID; }
        }

        public Int64 Exp
        {
            get { return m_exp; }
            set { m_exp = value; }
        }

        public int HonerScore
        {
            get { return m_honerScore; }
        }

        public List<UInt16> PlayMaps
        {
            // Returns the live list, so changes made through it are seen by every holder of the
            // same reference.
            get { return m_playMaps; }
        }

        public void setPlayMap(List<UInt16> playmaps)
        {
            // Stores the caller's list reference itself, so later edits to that list show through
            // PlayMaps, the seeded 1 and 2 are dropped, and passing null makes PlayMaps return
            // null.
            m_playMaps = playmaps;
        }
    }
    //<! 캐릭터 정보(공용)

    public class OtherUserInfo
    {
		/// <summary>
		/// These defaults are what the parameterless constructor yields: an empty nickname, zeroed
		/// job, level and state, and false flags.
		/// </summary>
		public string m_nickName = string.Empty;
        public byte m_job = 0;
        public Int16 m_level = 0;
        public byte m_state = 0;

        /// <summary>
        /// m_isReady and m_isOwner are set by neither constructor and stay false until a caller
        /// writes them.
        /// </summary>
        public bool m_isReady = false;
        public bool m_isOwner = false;

        //<! 생성자
        public OtherUserInfo(string nickname, byte job, Int16 level, SimpleUserState state)
        {
            m_nickName = nickname;
            m_job = job;
            m_level = level;
            // The enum is narrowed to byte; if its value does not fit in a byte, an unchecked
            // conversion keeps only the low eight bits.
            m_state = (byte)state;
        }

        /// <summary>
        /// Leaves every field at its declared default, for callers that assign fields one by one
        /// afterward.
        /// </summary>
        public OtherUserInfo()
        {
        }
    }
    public class List_OtherUserInfo : List<OtherUserInfo>
    { }

    //---------------------------------------------------------------
    //<! 전투상태의 유저 데이터 ( 게임 초기화 및 게임중 갱신 )
    public class BattleUserSimpleInfo
    {
        /// <summary>
        /// Only m_teamindex, m_cash, the two flags and m_buffs have explicit initializers; the
        /// other value fields start at zero and m_nickname starts null.
        /// </summary>
        public byte m_teamindex = 0;
        public UInt32 m_id;          //클라 타입	UInt32 , 서버 short
        public string m_nickname;
        public byte m_jobid;
        public Int64 m_exp;
        public Int16 m_level;
        public int m_cash = 0;

        /// <summary>
        /// m_items and m_skills are not initialized, so they are null until assigned, unlike
        /// m_buffs, which starts as an empty dictionary.
        /// </summary>
        public List_InvenItem m_items;
        public List_SkillSlotInfo m_skills;

        public bool m_isHostile = false;
        public bool m_isLoadComplate = false;

        public Dictionary<int, Int64> m_buffs = new Dictionary<int, Int64>();
    }

    public class List_BattleUserSimpleInfo : List<BattleUserSimpleInfo>
    { }

    //<! 게임에 접속시 게이트웨이에서 전체 유저들에게 전송될 Struct
    public class BattleUserNetInfo
    {
        public int m_gameid;
        public int m_charid;
        /// <summary>
        /// Null until assigned, while the game and character IDs default to 0.
        /// </summary>
        public BattleUserSimpleInfo m_simpleinfo;
    }

    public class List_BattleUserNetInfo : List<BattleUserNetInfo>
    { }
    //---------------------------------------------------------------
    //장착장비
    //<! 장착 아이템
    public class EquipItemInfo_View
    {
        /// <summary>
        /// The view form keeps only slot, reference ID and buildup count, leaving out the level,
        /// grade, socket count, options and jewels that EquipItemInfo holds.
        /// </summary>
        public byte m_equipSlotID;
        public int m_itemRefID;
        public byte m_buildupCount;
    }
    //<! 장착 아이템
    public class EquipItemInfo
    {
        public byte m_equipSlotID;      //<! 장착 슬롯
        public int m_itemRefID;         //<! 참조 ID
        public short m_ItemLevel;
        public byte m_grade;            //<! 아이템 등급
        public byte m_buildupCount;     //<! 제련 레벨
        public byte m_socketcount;

        /// <summary>
        /// Both lists start empty; nothing in this class ties the length of m_jewels to
        /// m_socketcount or caps m_subOption at MAX_SKILLOPTION_COUNT.
        /// </summary>
        public List<ItemOption> m_subOption = new List<ItemOption>();
        public List<JewelInfo> m_jewels = new List<JewelInfo>();
    }

    public class List_EquipItemInfo : List<EquipItemInfo>
    { }

    public class List_EquipItemInfo_View : List<EquipItemInfo_View>
    { }

    public class SkillSlotInfo
    {
        public byte m_skillSlot;
        public byte m_skillType;
        public byte m_skillLevel;
        public byte m_equipSlot;

        /// <summary>
        /// A new list per instance, so adding to one slot's options never affects another slot's.
        /// </summary>
        public List_Int m_skillOptions = new List_Int();
    }

    public class List_SkillSlotInfo : List<SkillSlotInfo>
    { }
    //장착장비
    //---------------------------------------------------------------
    //레퍼런스
    //<! 맵 레퍼런스 데이터
    public class RefMapData
    {
        public int m_id;
        public string m_xmlname;
    }

    public class List_RefMapData : List<RefMapData>
    { }
    //<! 맵 레퍼런스 데이터

    //<! 버프 레퍼런스 데이터
    public class RefBuffData
    {
        public int m_id;
        public int m_type;
        public int m_effectType;
        public int m_effectValue;
        public int m_second;
    }

    public class List_RefBuffData : List<RefBuffData>
    { }
    //<! 버프 레퍼런스 데이터
    //---------------------------------------------------------------
    public class Noti_GenItemInfo
    {
        public int m_itemrefid;
        public byte m_itemgrade;
        /// <summary>
        /// A byte count, so at most 255 per entry; assigning a larger int needs a cast, which wraps
        /// in an unchecked context.
        /// </summary>
        public byte m_itemcount;
    }

    public class List_Noti_GenItemInfo : List<Noti_GenItemInfo>
    { }

    #region ◈ 아이템 드랍 랜덤 그룹 정보 클래스 ◈

    //<! 추첨그룹 설정용 장비아이템정보구조체
    public class Ref_EquipItem
    {
        public int m_id;
        public byte m_type;
        /// <summary>
        /// Kept as a string, unlike the ItemOption list on EquipItemInfo; this class only stores
        /// it.
        /// </summary>
        public string m_subOption;
        public Int16 m_minlevel;
        public Int16 m_maxlevel;
        public byte m_damageDeviation;
        public int m_dropGroup;
        public int m_charType;
    }

    public class List_Ref_EquipItem : List<Ref_EquipItem> { }
    //<! 추첨그룹 설정용 장비아이템정보구조체

    //<! 추첨그룹 설정용 서브옵션정보구조체
    public class Ref_SubOption
    {
        /// <summary>
        /// m_minvalue and m_maxvalue are Int16, the same type as ItemOption.m_refvalue.
        /// </summary>
        public int m_id;
        public Int16 m_chance;
        public Int16 m_minvalue;
        public Int16 m_maxvalue;
        public int m_A;
        public int m_B;
        public int m_C;
        public int m_D;
        public int m_E;
        public int m_F;
        public int m_G;
        public int m_H;
    }

    public class List_Ref_SubOption : List<Ref_SubOption> { }
    //<! 추첨그룹 설정용 서브옵션정보구조체

    //<! 추첨그룹 설정용 추가옵션카운트정보구조체
    public class Ref_AttachSubOptionCount
    {
        public int m_id;
        public byte m_type;
        public byte m_grade;
        /// <summary>
        /// Both counts are bytes, and nothing here keeps m_mincount at or below m_maxcount.
        /// </summary>
        public byte m_mincount;
        public byte m_maxcount;
    }

    public class List_Ref_AttachSubOptionCount : List<Ref_AttachSubOptionCount> { }
    //<! 추첨그룹 설정용 추가옵션카운트정보구조체
    #endregion

    #region ◈ 생성 아이템 정보 클래스 ◈

    public class GenExtraItemInfo
    {
        public int m_id;
        public int m_refid;
        public byte m_count;
    }

    public class List_GenEquipItemInfo : List<GenEquipItemInfo> { }

    public class List_GenExtraItemInfo : List<GenExtraItemInfo>
    { }
    #endregion

    #region ◈ 아이템 레퍼런스 정보 클래스 ◈

    //<! 추첨그룹 설정용 기타아이템정보구조체
    public class Ref_ExtraItemInfo
    {
        public int m_refid;
        public int m_sellprice;
        public int m_kind;

        public int m_dropGroup;
    }

    public class List_Ref_ExtraItemInfo : List<Ref_ExtraItemInfo> { }
    //<! 추첨그룹 설정용 기타아이템정보구조체
    #endregion

    #region ◈ 레벨정보 클래스 ◈

    public class Ref_Level
    {
        public int m_level;
        /// <summary>
        /// Int64 so a required exp above int's 2,147,483,647 still fits, matching the Int64 exp
        /// fields on the character types.
        /// </summary>
        public Int64 m_needexp;
    }

    public class List_Ref_Level : List<Ref_Level>
    { }
    #endregion

    #region ◈ 보석 정보 클래스 ◈

    public class JewelInfo
    {
        public int m_refID;       		//	보석의 레퍼런스 ID
        /// <summary>
        /// A float value, whereas ItemOption.m_refvalue is Int16.
        /// </summary>
        public float m_value;         	//	옵션의 수치
    }
    #endregion

    #region ◈ 옵션 아이템 클래스 ◈

    public class ItemOption
    {
        public byte m_refid;            //	서브옵션에 획득하게 되는 옵션 ID
        public Int16 m_refvalue;		//	서브옵션 획득시 옵션에 주어지는 변수
    }
    #endregion

    #region ◈ 인벤토리 아이템 클래스 ◈

    //<! 아이템 인벤토리 저장 클래스
    public class List_InvenItem : List<InvenItem>
    { }

    #endregion

    #region ◈ 드랍 아이템 레퍼런스 정보 클래스 ◈

    //<! 최종 드랍아이템 정보
    public class Ref_DropItem
    {
        /// <summary>
        /// One flat row per drop entry; grades, group IDs, add items and socket rates each come as
        /// fixed numbered fields rather than lists, so a fourth slot of any kind would need new
        /// fields.
        /// </summary>
        public int m_ID;                    //스테이지 아이디
        public int m_MapID;                 //맵 아이디
        public int m_Chapter;               //챕터
        public int m_Stage;                 //스테이지
        public int m_Wave;                  //웨이브
        public int m_Level_Min;             //드랍레벨 낮음
        public int m_Level_Max;             //드랍레벨 높음
        public int m_My_Char_Rate;          //현재장착 드랍율
        public int m_Weapon_Rate;           //현재 유저 무기 드랍율

        public int m_Ring_Rate;             //특정 유저 무기 드랍율 
        public int m_Necklace_Rate;         //특정 유저 무기 드랍율 

        public int m_Drop_Count;            //아이템 생성한도
        public int m_BuildUpGrade1;         //등급1
        public int m_BuildUpRate1;          //등급확률1

        public int m_BuildUpGrade2;         //등급2
        public int m_BuildUpRate2;          //등급확률2

        public int m_BuildUpGrade3;         //등급3
        public int m_BuildUpRate3;          //등급확률3

        public int m_Drop_Group_ID_1;       //전체 특정 장비 그룹 아이디 1
        public int m_Drop_Group_ID_2;       //전체 특정 장비 그룹 아이디 2
        public int m_Drop_Group_ID_3;       //전체 특정 장비 그룹 아이디 3

        public int m_Equip_Drop_Rate_1;     //전체 특정 장비 그룹 드랍율 1
        public int m_Equip_Drop_Rate_2;     //전체 특정 장비 그룹 드랍율 2
        public int m_Equip_Drop_Rate_3;     //전체 특정 장비 그룹 드랍율 3

        public int m_Select_Range;          //자유 드랍 선택구간

        /// <summary>
        /// Six quality rates from Normal to Unique, in the same order and grades as the SellPrice
        /// ratios.
        /// </summary>
        public int m_Normal_Rate;           //노멀확률
        public int m_Magic_Rate;            //매직확률
        public int m_Rare_Rate;             //레어확률
        public int m_Epic_Rate;             //에픽확률
        public int m_Legend_Rate;           //레전드확률
        public int m_Unique_Rate;           //유니크확률

        public int m_Add_Chance;            //추가아이템 드랍 확률
        public int m_Add_Count;             //추가아이템 드랍 갯수

        public int m_Add_Item_1;            //추가 아이템 1
        public int m_Add_Item_2;            //추가 아이템 2
        public int m_Add_Item_3;            //추가 아이템 3

        public int m_Add_Rate_1;            //확률 1
        public int m_Add_Rate_2;            //확률 2
        public int m_Add_Rate_3;            //확률 3

        public int m_Other_Group_ID_1;      //아이템 그룹 ID 1
        public int m_Other_Group_ID_2;      //아이템 그룹 ID 2

        public int m_Jewel_Group;           //보석 그룹
        public int m_Other_Count;           //전체 보유 가능한 아이템 갯수

        public int m_Extra_Drop_Rate_1;     //아이템 드랍 확률 1 
        public int m_Extra_Drop_Rate_2;     //아이템 드랍 확률 2

        public int m_Jewel_Group_Rate;      //보석 드랍 확률

        public int m_Socket1_Rate;          //소켓타입1 드랍 확률
        public int m_Socket2_Rate;          //소켓타입2 드랍 확률
        public int m_Socket3_Rate;          //소켓타입3 드랍 확률

        public int m_Gold;                  //골드
        public int m_Exp;                   //경험치
        public int m_TP;                    //티켓포인트
        public int m_standardExp;
        public int m_ExtraMonCount;
    }

    public class List_Ref_DropItem : List<Ref_DropItem>
    { }
    //<! 최종 드랍아이템 정보

    //<! pvp 맵 정보
    public class Ref_PVPMap
    {
        /// <summary>
        /// Three spawn points per team and three item spawn point and time pairs are fixed fields,
        /// so one map row describes at most three of each.
        /// </summary>
        public int m_MapID;                  //맵ID
        public int m_PlayUserCount;          //입장 가능 인원
        public int m_Team1SpawnPoint1;       //1팀 스폰포인트1
        public int m_Team1SpawnPoint2;       //1팀 스폰포인트2
        public int m_Team1SpawnPoint3;       //1팀 스폰포인트3
        public int m_Team2SpawnPoint1;       //2팀 스폰포인트1
        public int m_Team2SpawnPoint2;       //2팀 스폰포인트2
        public int m_Team2SpawnPoint3;       //2팀 스폰포인트3
        public int m_ItemSpawnPoint1;        //아이템 스폰포인트1
        public int m_ItemSpawnTime1;         //아이템 스폰 시간1
        public int m_ItemSpawnPoint2;        //아이템 스폰포인트2
        public int m_ItemSpawnTime2;         //아이템 스폰 시간2
        public int m_ItemSpawnPoint3;        //아이템 스폰포인트3
        public int m_ItemSpawnTime3;         //아이템 스폰 시간3
        public int m_UserSpawnTime;          //유저 스폰 간격
        public int m_PlayTime;               //진행 시간
        public int m_WinCount;               //승리 필요 점수

        /// <summary>
        /// Rewards and scores come in Win, Lose and Draw triples for gold, TP, battle points and
        /// score.
        /// </summary>
        public int m_WinBenefitGold;         //승리 보상 Gold
        public int m_LoseBenefitGold;        //패배 보상 Gold
        public int m_DrawBenefitGold;        //무승부 보상 Gold
        public int m_WinBenefitTP;           //승리 보상 TP
        public int m_LoseBenefitTP;          //패배 보상 TP
        public int m_DrawBenefitTP;          //무승부 보상 TP
        public int m_WinBenefitBattlePoint;  //승리 보상 배틀포인트
        public int m_LoseBenefitBattlePoint; //패배 보상 배틀포인트
        public int m_DrawBenefitBattlePoint; //무승부 보상 배틀포인트

        public int m_KillRank1Score;         //킬점수 계급1
        public int m_KillRank2Score;         //킬점수 계급2
        public int m_KillRank3Score;         //킬점수 계급3
        public int m_WinBenefitScore;        //승리 보상 점수
        public int m_LoseBenefitScore;       //패배 보상 점수
        public int m_DrawBenefitScore;       //무승부 보상 점수
        public int m_KillScore;              //킬 점수

        public int m_PVPBattleItemDropGroupID;//획득 아이템 그룹ID
    }

    public class List_Ref_PVPMap : List<Ref_PVPMap>
    { }
    //<! pvp 맵 정보

    //<! pvp 아이템 정보
    public class Ref_PVPItem
    {
        public int m_ItemID;
        public int m_ItemRate;
        public int m_GroupID;
    }
    public class List_Ref_PVPItem : List<Ref_PVPItem>
    { }
    //<! pvp 아이템 정보
    #endregion

    #region ◈ 우편 정보 구조체 ◈

    public class MailInfo
    {
        public int m_id;
        public byte m_type;             //메일 타입??
        public string m_sender;
        public string m_message;
        public Int64 m_recvdate;

        public int m_gamemoney;         // 우편에 실려있는 게임머니 
        public int m_cash;				// 우편에 실려있는 캐쉬, 버프아이템
        public int m_remainHours;
        /// <summary>
        /// Null until assigned, while the money and cash fields default to 0.
        /// </summary>
        public InvenItem m_item;
    }

    public class List_MailInfo : List<MailInfo> { }
    #endregion

    #region ◈ 유저 퀘스트 구조체 ◈
    //<! 메인 퀘스트
    public class MainQuestInfo
    {
        public int m_id;
        public byte m_state;
        public int m_value;
    }
    public class List_MainQuestInfo : List<MainQuestInfo> { }
    //<! 메인 퀘스트

    //<! 채팅 채널
    public class ChannelRefInfo
    {
        public byte m_channelid;
        /// <summary>
        /// Both counts are Int16, so each stays within 32,767.
        /// </summary>
        public Int16 m_maxcount;
        public Int16 m_usercount;
    }

    public class List_ChannelRefInfo : List<ChannelRefInfo> { }
    //<! 채팅 채널
    #endregion

    #region ◈ 파티 정보 구조체 ◈
    public class PartySimpleInfo
    {
        public int m_id;
        /// <summary>
        /// The name starts as an empty string and both lists start empty, but m_mapLevel and
        /// m_partystate hold their enums' zero value until set.
        /// </summary>
        public string m_name = string.Empty;
        public bool m_isPassRoom;
        public int m_mapIndex;
        public MapLevel m_mapLevel;
        /// <summary>
        /// A byte, so up to 255 users; m_minlevel and m_maxlevel are Int16 and nothing here keeps
        /// min at or below max.
        /// </summary>
        public byte m_maxusercount;
        public Int16 m_minlevel;
        public Int16 m_maxlevel;

        public List_Int m_buffs = new List_Int();
        public List_OtherUserInfo m_users = new List_OtherUserInfo();
        public PartyState m_partystate;
    }

    public class List_PartySimpleInfo : List<PartySimpleInfo> { }

    public class PartyDataChangeInfo
    {
        public int m_mapIndex;
        public MapLevel m_maplevel;
        public List_Int m_buffs = new List_Int();
    }
    
    #endregion

    #region ◈ 자유지역 정보 구조체 ◈

    public class FreeZoneSimpleInfo
    {
        public int m_id;
        public string m_name = string.Empty;
        public bool m_isPassRoom;
        public int m_mapIndex;
        public byte m_maxusercount;
        public List_OtherUserInfo m_users = new List_OtherUserInfo();
    }

    public class List_FreeZoneSimpleInfo : List<FreeZoneSimpleInfo> { }
    #endregion

    #region ◈ 유저 기본 정보 ◈
    public class UserCharacterDetailInfo
    {
        public string m_nickName = string.Empty;
        public byte m_job;
        public Int64 m_exp;

        /// <summary>
        /// Uses List_InvenItem_OtherUser, a separate subclass of List&lt;InvenItem&gt;, so a
        /// List_InvenItem instance cannot be assigned here even though both hold InvenItem.
        /// </summary>
        public List_InvenItem_OtherUser m_items = new List_InvenItem_OtherUser();
        public List_SkillSlotInfo m_skills = new List_SkillSlotInfo();
        public List_Int m_buffs = new List_Int();        
    }
    #endregion    

    #region ◈ 작은 필요 클래스들 ◈
    public class CashInfo
    {
        public int m_CashID;
        public int m_CashValue;
        public int m_RealMoney;
        public int m_AdditionalCash;
        /// <summary>
        /// Only the product ID has an explicit default; the numeric fields start at 0.
        /// </summary>
        public string m_ProductID = string.Empty;
        public int m_storeID;
        public byte m_bonusType;
        public int m_bonusValue;
    }
    #endregion

    #region ◈ 데일리 퀘스트 ◈
    public class DailyQuestNetInfo
    {
        public int m_questID;
        public int m_questMark;
        public bool m_isQuestClear;
    }
    public class List_DailyQuestNetInfo : List<DailyQuestNetInfo> { }
    #endregion

    #region ◈ 할인 알림 ◈
    public class DCInfo
    {
        public int m_shopID;
        public byte m_perDC;
        public int m_remainSecond;
    }

    public class List_DCInfo : List<DCInfo> { }

    public class ClientStateData
    {
        /// <summary>
        /// Every stat field defaults to 0; all are int except Status_dre, a float, and Status_exr,
        /// an Int64.
        /// </summary>
        public int Status_level;
        public int Status_maxHP;
        public int Status_maxMP;
        public int Status_acc;
        public int Status_mvs;
        public int Status_edm;
        public int Status_edf;
        public int Status_fat;
        public int Status_fdf;
        public int Status_hit;
        public int Status_eva;
        public int Status_cri;
        public int Status_crd;
        public int Status_flm;
        public int Status_frz;
        public int Status_lig;
        public int Status_ven;
        public int Status_div;
        public int Status_dar;
        public float Status_dre;
        public int Status_str;
        public int Status_dex;
        public int Status_itl;
        public int Status_vit;
        public int Status_att;
        public int Status_def;
        public int Status_hon;
        public int Status_hor;
        public Int64 Status_exr;
        public int Status_mor;
        public int Status_alr;
        public int Status_drc;
    }

    

    #endregion

    #region ◈ 대전매칭 정보 및 클래스 ◈

    //<! 대전 우저 정보 클래스
    public class MatchingSimpleUserInfo
    {
        public byte m_teamIndex;
        public byte m_jobid;
        public string m_nickName;
        public Int16 m_level;
        public int m_score;
    }

    public class List_MatchingSimpleUserInfo : List<MatchingSimpleUserInfo>
    { }
    //<! 대전 우저 정보 클래스

    #endregion

    #region ◈ 랭킹정보 클래스 ◈
    //<! 랭킹 유저 정보 클래스
    public class RankUserInfo
    {
        public int m_rank;
        public byte m_jobid;
        public string m_nickName;
        public Int16 m_level;
        public int value1;
        public int value2;
    }

    public class List_RankUserInfo : List<RankUserInfo>
    { }
    //<! 랭킹 유저 정보 클래스

    public class ClearMapForPartyCountInfo
    {
        public UInt16 m_mapindex;
        /// <summary>
        /// A byte party count, so at most 255.
        /// </summary>
        public byte m_partycount;
    }

    public class List_ClearMapForPartyCountInfo : List<ClearMapForPartyCountInfo>
    { }
    #endregion

    #region ◈ 캐릭터랭킹 정보 ◈
    public class CharRankInfo
    {
        public string m_nickname;
        public byte m_jobid;
        /// <summary>
        /// m_level is a byte here while most other level fields in this file are Int16; a MAX_LEVEL
        /// of 60 fits either.
        /// </summary>
        public byte m_level;
    }

    /// <summary>
    /// Adds rank and score to the nickname, job and level inherited from CharRankInfo.
    /// </summary>
    public class ClientCharRankInfo : CharRankInfo
    {
        public int m_rank;
        public int m_score;
    }

    public class List_ClientCharRankInfo : List<ClientCharRankInfo>
    { }
    #endregion

    #region ◈ 다른 유저 정보 ◈
    public class List_InvenItem_OtherUser : List<InvenItem>
    { }
    #endregion
 
    #region ◈ 유저 신고 & 채팅제한 ◈

    //<! 유저 제재 정보 클래스
    public class UserRestrictData
    {
        public RestrictType m_restricttype;
        public RestrictState m_restrictstate;
        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until assigned.
        /// </summary>
        public DateTime m_reloadtime;
    }

    #endregion

    #region ◈ 게임 스킬 정보 클래스 ◈

    public class Ref_SkillEffect
    {
        public int m_jobid;
        public byte m_skillSlot;
        public byte m_skillType;
        public byte m_skillLevel;
        /// <summary>
        /// Starts empty; keys are unique, so each effect key holds only one value per skill row.
        /// </summary>
        public Dictionary<int, int> m_effect = new Dictionary<int, int>();
    }

    public class List_Ref_SkillEffect : List<Ref_SkillEffect>
    {
    }

    #endregion

    #region ◈ 동기화 전송 정보 클래스 ◈

    public class NetInstantBuf
    {
        public int tableIndex = 0;
        public float duration = 0.0f;
        /// <summary>
        /// Byte keys allow at most 256 distinct effects, each with an Int16 value.
        /// </summary>
        public Dictionary<byte, Int16> effects = new Dictionary<byte, Int16>();
    }

    public class NetPrepareSpawnInfo
    {
        /// <summary>
        /// Three independent lists, each starting empty, with nothing keeping their lengths equal.
        /// </summary>
        public List<UnityEngine.Vector3> posList = new List<UnityEngine.Vector3>();
        public List<float> dirList = new List<float>();
        public List<uint> idList = new List<uint>();
        /// <summary>
        /// Starts at 1, not 0.
        /// </summary>
        public byte partyMemberCount = 1;
    }

    public class NetDeadMonsterList
    {
        /// <summary>
        /// Keyed by uint ID, so a repeated ID overwrites the old entry through the indexer or
        /// throws through Add.
        /// </summary>
        public Dictionary<uint, byte> deadList = new Dictionary<uint, byte>();
    }
    #endregion

}

#endregion
