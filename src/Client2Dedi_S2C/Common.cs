namespace Client2Dedi_S2C
{
    /// Common class for all stubs and proxies.
    public class Common
    {
        /// 유저가 pve 시작버튼을 누르았을 때
        public const Nettention.Proud.RmiID PVEGameStart_Req = (Nettention.Proud.RmiID)37001;
        /// 유저가 pvp 시작 버튼눌렀을때
        public const Nettention.Proud.RmiID PVPGameStart_Req = (Nettention.Proud.RmiID)37002;
        /// 유저가 끊김을 알려줌([out]hostID 는 끊어진 유저의 hostID)
        public const Nettention.Proud.RmiID LeaveUser_Notify = (Nettention.Proud.RmiID)37003;
        /// 유저의 웨이브비 시작 알림([out]hostID 는 유저가 선택한 웨이브 인덱스)
        public const Nettention.Proud.RmiID WaveStart_Ack = (Nettention.Proud.RmiID)37004;
        /// 유저의 웨이브비 종료 알림([out]hostID 는 끊어진 유저의 hostID)
        public const Nettention.Proud.RmiID WaveEnd_Ack = (Nettention.Proud.RmiID)37005;
        /// 유저의 부활 알림([out]hostID 는 부활한 유저의 hostID)
        public const Nettention.Proud.RmiID UserRevive_Ack = (Nettention.Proud.RmiID)37006;
        /// 유저의 이탈 알림([out]hostID 는 이탈한 유저의 hostID)
        public const Nettention.Proud.RmiID BattleLeave_Ack = (Nettention.Proud.RmiID)37007;
        /// 유저의 게임 접속 알림
        public const Nettention.Proud.RmiID GameJoin_Noti = (Nettention.Proud.RmiID)37008;
        /// 유저의 웨이브 전투 준비 완료(리소스 로드 완료 알림)
        public const Nettention.Proud.RmiID PVEResourceLoadComplate_Noti = (Nettention.Proud.RmiID)37009;
        /// 유저의 레벨업 알림([out]hostID 는 레벨업한 유저의 hostID)
        public const Nettention.Proud.RmiID LevelUpUser_Noti = (Nettention.Proud.RmiID)37010;
        /// 유저의 자유 전투 시작 알림
        public const Nettention.Proud.RmiID PVPGameStartUserPos_Noti = (Nettention.Proud.RmiID)37011;
        /// 유저의 자유 전투 준비 완료(리소스 로드 완료 알림)
        public const Nettention.Proud.RmiID PVPResourceLoadComplate_Noti = (Nettention.Proud.RmiID)37012;
        /// 유저의 이탈 알림([out]hostID 는 끊어진 유저의 hostID)
        public const Nettention.Proud.RmiID PVPLeaveUser_Notify = (Nettention.Proud.RmiID)37013;
        /// 유저의 부활 알림([out]hostID 는 부활한 유저의 hostID)
        public const Nettention.Proud.RmiID UserRevibe_Noti = (Nettention.Proud.RmiID)37014;
        /// 아이템 스폰됨
        public const Nettention.Proud.RmiID ItemSpon_Noti = (Nettention.Proud.RmiID)37015;
        /// pve 게임 끝났을때
        public const Nettention.Proud.RmiID GameEnd_Noti = (Nettention.Proud.RmiID)37016;
        /// 유저가 디짐..
        public const Nettention.Proud.RmiID UserDie_Noti = (Nettention.Proud.RmiID)37017;
        /// pvp아이템 획득했을때
        public const Nettention.Proud.RmiID TakePvPItem_Noti = (Nettention.Proud.RmiID)37018;
        /// pvp 게임 종료 알림
        public const Nettention.Proud.RmiID PVPBattleEnd_Noti = (Nettention.Proud.RmiID)37019;
        /// 3레벨도달 알림
        public const Nettention.Proud.RmiID PVPGameTimerStart_Noti = (Nettention.Proud.RmiID)37020;
        /// 남은 시간 알림
        public const Nettention.Proud.RmiID PVPLeftTimer_Noti = (Nettention.Proud.RmiID)37021;

        /// <summary>
        /// Plain int copies of the IDs above. Each is a compile-time cast of its RmiID constant, so
        /// changing an ID above also changes its copy here. A new RmiID constant needs its own copy
        /// added here.
        /// </summary>
        public const int RmiID_PVEGameStart_Req = (int)PVEGameStart_Req;
        public const int RmiID_PVPGameStart_Req = (int)PVPGameStart_Req;
        public const int RmiID_LeaveUser_Notify = (int)LeaveUser_Notify;
        public const int RmiID_WaveStart_Ack = (int)WaveStart_Ack;
        public const int RmiID_WaveEnd_Ack = (int)WaveEnd_Ack;
        public const int RmiID_UserRevive_Ack = (int)UserRevive_Ack;
        public const int RmiID_BattleLeave_Ack = (int)BattleLeave_Ack;
        public const int RmiID_GameJoin_Noti = (int)GameJoin_Noti;
        public const int RmiID_PVEResourceLoadComplate_Noti = (int)PVEResourceLoadComplate_Noti;
        public const int RmiID_LevelUpUser_Noti = (int)LevelUpUser_Noti;
        public const int RmiID_PVPGameStartUserPos_Noti = (int)PVPGameStartUserPos_Noti;
        public const int RmiID_PVPResourceLoadComplate_Noti = (int)PVPResourceLoadComplate_Noti;
        public const int RmiID_PVPLeaveUser_Notify = (int)PVPLeaveUser_Notify;
        public const int RmiID_UserRevibe_Noti = (int)UserRevibe_Noti;
        public const int RmiID_ItemSpon_Noti = (int)ItemSpon_Noti;
        public const int RmiID_GameEnd_Noti = (int)GameEnd_Noti;
        public const int RmiID_UserDie_Noti = (int)UserDie_Noti;
        public const int RmiID_TakePvPItem_Noti = (int)TakePvPItem_Noti;
        public const int RmiID_PVPBattleEnd_Noti = (int)PVPBattleEnd_Noti;
        public const int RmiID_PVPGameTimerStart_Noti = (int)PVPGameTimerStart_Noti;
        public const int RmiID_PVPLeftTimer_Noti = (int)PVPLeftTimer_Noti;

        /// <summary>
        /// The 21 IDs of this protocol, 37001 through 37021 with no gaps, in declaration order. A
        /// new RmiID constant has to be added here as well. The list is built from the constants
        /// rather than literals, so each value is written only once.
        /// </summary>
        public static Nettention.Proud.RmiID[] RmiIDList = new Nettention.Proud.RmiID[]{
            PVEGameStart_Req,
            PVPGameStart_Req,
            LeaveUser_Notify,
            WaveStart_Ack,
            WaveEnd_Ack,
            UserRevive_Ack,
            BattleLeave_Ack,
            GameJoin_Noti,
            PVEResourceLoadComplate_Noti,
            LevelUpUser_Noti,
            PVPGameStartUserPos_Noti,
            PVPResourceLoadComplate_Noti,
            PVPLeaveUser_Notify,
            UserRevibe_Noti,
            ItemSpon_Noti,
            GameEnd_Noti,
            UserDie_Noti,
            TakePvPItem_Noti,
            PVPBattleEnd_Noti,
            PVPGameTimerStart_Noti,
            PVPLeftTimer_Noti,
};
    }
}
