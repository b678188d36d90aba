/*
 * Defines the numeric message identifiers for remote method invocations between peers, as ProudNet
 * RmiID constants numbered consecutively from 10001 to 10032. They fall into four groups: room,
 * actor, state-machine and trigger messages. The static array lists all 32 constants in
 * declaration order so callers can walk them as one set. A new constant must also be added to that
 * array, and its value must not repeat an existing one.
 */
using Nettention.Proud;


namespace ClientP2P
{
	// 공용 상수.
	public class Common
	{
		// RMI가 실행될 함수들
		public const RmiID ResourceLoadingComplete = (RmiID)10001;
		/// <summary>
		/// Each value is a plain integer cast to RmiID, so the compiler will not catch two
		/// constants that share a number.
		/// </summary>
		public const RmiID StartGame = (RmiID)10002;
		public const RmiID RoomChat = (RmiID)10003;
		public const RmiID Hostile = (RmiID)10004;
		public const RmiID UserEntered = (RmiID)10005;

		/// <summary>
		/// The actor group continues the sequence at 10006, one past UserEntered, and runs to
		/// 10018.
		/// </summary>
		public const RmiID Actor_MTP = (RmiID)10006;
		public const RmiID Actor_MTD = (RmiID)10007;
        public const RmiID Actor_SM = (RmiID)10008;
        public const RmiID Actor_AS = (RmiID)10009;
        public const RmiID Actor_MS = (RmiID)10010;
        public const RmiID Actor_IB = (RmiID)10011;
        public const RmiID Actor_DM = (RmiID)10012;
        public const RmiID Actor_ST = (RmiID)10013;
        public const RmiID Actor_LF = (RmiID)10014;
        public const RmiID Actor_LvUp = (RmiID)10015;
        public const RmiID Actor_Aggro = (RmiID)10016;
        public const RmiID Actor_Req_OtherPosition = (RmiID)10017;
        public const RmiID Actor_Ack_MyPosition = (RmiID)10018;

        /// <summary>
        /// The state-machine group runs from 10019 to 10025.
        /// </summary>
        public const RmiID FSM_Skill = (RmiID)10019;
        public const RmiID FSM_SimpleState = (RmiID)10020;
        public const RmiID FSM_Hit = (RmiID)10021;
        public const RmiID FSM_KnockBack = (RmiID)10022;
        public const RmiID FSM_Revive = (RmiID)10023;
        public const RmiID FSM_Dash = (RmiID)10024;
        public const RmiID FSM_Prepared = (RmiID)10025;

        /// <summary>
        /// The trigger group runs from 10026 to 10032, and TRG_SpawnReady holds the highest value
        /// in the file.
        /// </summary>
        public const RmiID TRG_Activate = (RmiID)10026;
        public const RmiID TRG_DoorOpen = (RmiID)10027;
        public const RmiID TRG_MonsterClear = (RmiID)10028;
        public const RmiID TRG_PrepareSpawn = (RmiID)10029;
        public const RmiID TRG_MonsterSpawn = (RmiID)10030;
        public const RmiID TRG_PlayerEnter = (RmiID)10031;
        public const RmiID TRG_SpawnReady = (RmiID)10032;

        // RMI를 모아놨습니다.(RMI 등록 편의상.)
        public static RmiID[] RmiIDList = new RmiID[] {
		ResourceLoadingComplete,
		StartGame,
		RoomChat,
		Hostile,
		UserEntered,
		Actor_MTP,
		Actor_MTD,
        Actor_SM,
        Actor_AS,
        Actor_MS,
        Actor_IB,
        Actor_DM,
        Actor_ST,
        Actor_LF,
        Actor_LvUp,
        Actor_Aggro,
        Actor_Req_OtherPosition,
        Actor_Ack_MyPosition,

        FSM_Skill,
        FSM_SimpleState,
        FSM_Hit,
        FSM_KnockBack,
        FSM_Revive,
        FSM_Dash,
        FSM_Prepared,

        TRG_Activate,
        TRG_DoorOpen,
        TRG_MonsterClear,
        TRG_PrepareSpawn,
        TRG_MonsterSpawn,
        TRG_PlayerEnter,
        TRG_SpawnReady,
    };
	}
}
