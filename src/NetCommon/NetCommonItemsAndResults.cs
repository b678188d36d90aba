/*
 * Declares the records and numeric codes that the client and server share. It has an inventory
 * item record, a generated equipment record, state enums for players, parties, quests and battles,
 * and result enums for login, character, shop, item, post, skill, party, battle and payment
 * requests. Members without an explicit value count up from the member before them. Inserting or
 * reordering a member therefore shifts every later number. MailType sits in the global namespace
 * and PVPMatchingMode in NetEnum, not in NetCommon.
 */
using System;
using System.Collections.Generic;

// NetCommon 에 빠져 있던 아이템 구조체와, 서버가 돌려주는 결과 코드들.
// 결과 코드는 서버가 byte 로 보냄 : 성공(None/Non/Success)이 0.

#region ◈ 인벤토리 아이템 클래스 ◈
namespace NetCommon
{
    //<! 인벤토리 아이템 (List_InvenItem 의 원소)
    public class InvenItem
    {
        public int m_id;                //<! 아이템 고유 ID
        public int m_itemRefID;         //<! 참조 ID
        /// <summary>
        /// Stored as a byte, so one record can hold a count of at most 255.
        /// </summary>
        public byte m_count;            //<! 갯수
        public byte m_grade;            //<! 아이템 등급
        public byte m_buildupCount;     //<! 제련 레벨
        public short m_ItemLevel;
        public short m_equipLevel;      //<! 착용 레벨
        public byte m_equipSlotID;      //<! 장착 슬롯 (0 : 장착 안 함)
        public bool m_isEquipItem;
        public bool m_isNewItem;
        public byte m_socketCount;
        /// <summary>
        /// Restore it with DateTime.FromBinary, but check for 0 first, because 0 also decodes to a
        /// valid DateTime.
        /// </summary>
        public long m_rentalenddate;    //<! 기간제 종료 시각 (DateTime.ToBinary, 0 : 기간 없음)

        /// <summary>
        /// Both lists start empty when the item is created, so readers can iterate them without a
        /// null check unless something assigns null later.
        /// </summary>
        public List<JewelInfo> m_jewels = new List<JewelInfo>();
        public List<ItemOption> m_subOption = new List<ItemOption>();
    }

    //<! 생성된 장비 아이템 정보
    public class GenEquipItemInfo
    {
        public int m_refid;
        public byte m_grade;
        /// <summary>
        /// Starts as an empty list, like the option list on InvenItem.
        /// </summary>
        public List<ItemOption> m_options = new List<ItemOption>();
    }
}
#endregion

#region ◈ 상태값 ◈
namespace NetCommon
{
    //<! 직업 : 서버의 JobID 값 (ED.PlayerClass 와 같은 값)
    public enum PlayerClass
    {
        None        = 0,
        Templar     = 1,
        NatureForce = 2,
        ForceHunter = 3,
        DarkWarrior = 4,
        DarkForce   = 5,
        DarkHunter  = 6,
        /// <summary>
        /// The six jobs are 1 to 6, and None is 0. All is 7, placed after them, and is not one of
        /// the jobs itself.
        /// </summary>
        All         = 7,
    }

    //<! 유저 간단 상태 (OtherUserInfo.m_state)
    public enum SimpleUserState
    {
        /// <summary>
        /// Implicit numbering gives Lobby 1, Party 2, Ready 3 and Battle 4.
        /// </summary>
        None = 0,
        Lobby,
        Party,
        Ready,
        Battle,
    }

    /// <summary>
    /// Numbered Normal 0, Hard 1, Hell 2. DH_PartyWait.ChangeMap builds this value from a map's
    /// difficultType through a byte cast, so the two numberings must match.
    /// </summary>
    public enum MapLevel
    {
        Normal = 0,
        Hard,
        Hell,
    }

    public enum PartyState
    {
        Wait = 0,
        Battle,
    }

    public enum RestrictType
    {
        None = 0,
        Chat,
        Login,
    }

    public enum RestrictState
    {
        None = 0,
        Restrict,
    }

    public enum QuestState
    {
        None = 0,
        Activate,
        Clear,
        AllClear,
    }

    public enum PVPBattleType
    {
        Single = 0,
        Team,
    }

    //<! 전투 방 버프 종류 (방 버프 테이블)
    public enum BattleBuffType
    {
        AppendGold = 0,
    }

    //<! K 충전 상품 종류 (UH_KCharge : 할인 목록의 key)
    public enum CashSimpleType
    {
        None = 0,
    }

    //<! 게임 이벤트 종류 (할인/보너스 목록의 key)
    public enum GameEventValueType
    {
        /// <summary>
        /// Counting from BuildUp at 0, EventConnectUser is 5. A new kind added at the end leaves
        /// the existing keys unchanged.
        /// </summary>
        BuildUp = 0,
        Discount,
        DungeonExp,
        DungeonGold,
        DungeonTP,
        EventConnectUser,
    }

    //<! 출석 보상 종류
    public enum DailyEventBenefitType
    {
        /// <summary>
        /// Starts at 1, so GameMoney through BoxItem are 1 to 4. The default value 0 is not a
        /// member.
        /// </summary>
        GameMoney = 1,
        Cash,
        TP,
        BoxItem,
    }
}
#endregion

#region ◈ 결과 코드 ◈
namespace NetCommon
{
    public enum LoginResult
    {
        /// <summary>
        /// Only Login_Success is 0. The failures run from Login_Failed at 1 to Login_NotServiceTime
        /// at 7.
        /// </summary>
        Login_Success = 0,
        Login_Failed,
        Login_Failed_UserBlock,
        Login_Already_ConnectingUser,
        Login_ServerFullUser,
        Login_FullChannel,
        Login_WaitingUser,
        Login_NotServiceTime,
    }

    public enum CharError
    {
        None = 0,
        SameNickName,
        UsingSlotID,
        WrongSlotID,
        NotRegesterUser,
        HaveNominator,
        NotNominator,
        ManyNominate,
    }

    public enum CharLoadError
    {
        Load_Result_OK = 0,
        Load_Result_Fail,
    }

    public enum ShopError
    {
        /// <summary>
        /// Success is spelled Non here, as in InvenItemError, BuildUpError, AttachJewelError,
        /// SkillOptionError and PickBattleCubeError. The other enums use None or Success, so
        /// compare against the exact member name.
        /// </summary>
        Non = 0,
        NotCash,
        NotMoney,
        InvenFull,
        ItemCountError,
        SameAvatar,
        MaxInvenCount,
        MaxStorageCount,
    }

    public enum InvenItemError
    {
        Non = 0,
        NotMoveItem,
        InvenFull,
        StorageFull,
        Level,
        IsEquipItem,
        NotEquipClass,
    }

    public enum SellItemError
    {
        None = 0,
        invalidItemID,
        ItemNotFound,
        UserNotFound,
        IsEquipItem,
        ManyCount,
        IsExtraItem,
    }

    public enum BuildUpError
    {
        Non = 0,
        BuildUpFailed,
        NotMoney,
        NotCash,
        NotMarterial,
        AlreadyClearTutorialBuildup,
    }

    public enum AttachJewelError
    {
        Non = 0,
        FullSocket,
    }

    public enum ResetJewelError
    {
        None = 0,
        NotFoundCash,
        NotFoundJewel,
    }

    public enum LootBoxItemError
    {
        None = 0,
        NotFoundItem,
        InvenFull,
        NotExtraItemType,
    }

    public enum BreakItemError
    {
        None = 0,
        NotFoundItem,
        InvenFull,
        NotEquipItemType,
        EquipItem,
    }

    public enum MakeItemError
    {
        None = 0,
        NotItem,
        NotMoney,
        NotCash,
        NotLevel,
        InvenFull,
        MakeFail,
    }

    public enum PostError
    {
        None = 0,
        NotUser,
        MyNickName,
        SameAccountUser,
        PostFull,
        NotItem,
        NotMoney,
        NotTradeItem,
        EquipSlotItem,
        InvenFull,
    }

    public enum MainQuestError
    {
        None = 0,
        NotActiveQuest,
        NotClearQuest,
        NotInven,
    }

    public enum SkillError
    {
        None = 0,
        MaxLevel,
        NotEnoughSkillPoint,
        NotLevel,
        KnownSkillID,
        SameSkillSlot,
    }

    public enum SkillOptionError
    {
        Non = 0,
        Invalid_SkillID,
        Full_SkillOption_Count,
        Not_Enough_TP,
        Not_SkillOption,
        Not_ActiveSkill,
    }

    public enum PartyResult
    {
        /// <summary>
        /// After None come thirteen failure codes, from NotFoundParty at 1 to NotCash at 13.
        /// </summary>
        None = 0,
        NotFoundParty,
        FullUser,
        WrongPass,
        NotJoinLevel,
        NotOwner,
        NotPartyMember,
        BusyParty,
        BusyUser,
        RejectInvite,
        NotChoiceMap,
        NotPlayMap,
        NotGold,
        NotCash,
    }

    public enum PartyLeaveState
    {
        /// <summary>
        /// DH_PartyWait.PartyMemberLeave receives this as a raw byte: 0 Normal, 1 BattleLeave, 2
        /// Ban.
        /// </summary>
        Normal = 0,
        BattleLeave,
        Ban,
    }

    public enum BattleError
    {
        None = 0,
        UserIsNotOwner,
        UserNotReady,
        PartyInviting,
        NotPlayMap,
        NotGold,
        NotCash,
        NotEpicKey,
        InvenFull,
        DediServerNot,
    }

    public enum MatchingError
    {
        None = 0,
        MatchingUser,
        NotFoundRankingServer,
    }

    public enum CouponError
    {
        None = 0,
        UseCoupon,
        TakeCountOver,
        NotFoundCoupon,
        Error,
    }

    //<! 결제 영수증 검증 결과
    public enum VerifyResult
    {
        /// <summary>
        /// Fail at 1 is the generic failure. The specific failures follow it, up to DBFail at 6.
        /// </summary>
        Success = 0,
        Fail,
        VerifyFail,
        DuplicateReceipt,
        FailGiveBonus,
        FailAuthToken,
        DBFail,
    }

    public enum DailyEventBenefitError
    {
        None = 0,
        NotBenefitDay,
        Error,
    }

    public enum ConvertAccountDemoToRealResult
    {
        Success = 0,
        Fail,
        AlreadyExistEmail,
        DBError,
    }

    public enum ChannelList_Req_Enter
    {
        None = 0,
        ChannelIndex,
        Error,
    }

    public enum UserDieError
    {
        None = 0,
        NotCash,
    }

    public enum PickBattleCubeError
    {
        Non = 0,
        NotCash,
        RollCountFinish,
    }
}
#endregion

#region ◈ 공용 열거형 (네임스페이스 밖에서 쓰는 것) ◈
//<! 우편 종류 (MailInfo.m_type) : UH_Post 는 using 없이 씀
public enum MailType
{
    Normal = 0,
    Nominator,
}

namespace NetEnum
{
    //<! PVP 매칭 방식 : MatchingJoin_Req 에 byte 로 보냄
    public enum PVPMatchingMode
    {
        /// <summary>
        /// The names start with an underscore because a C# identifier cannot begin with a digit.
        /// The values equal the team size, and 0 is not a member.
        /// </summary>
        _1v1 = 1,
        _2v2 = 2,
    }
}
#endregion
