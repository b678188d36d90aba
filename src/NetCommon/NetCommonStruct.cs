using System;
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;

public class ND
{
	#region ◈ 접속 상수값 ◈
	public const string Dev_VerifyServerIP		= "192.168.0.36";
	public const int Dev_VerifyServerPort		= 10010;
	
	public const string GVT_VerifyServerIP		= "203.0.113.10";
    public const int GVT_VerifyServerPort		= 10010;

	public const string CBTgatewayIP			= "203.0.113.20";
    public const int CBTgatewayPort				= 10010;
	
    public const int maxCharacterSlotCount		= 6;
	public const int gameType					= 3;
    
    public const string shardName = "LOMOnlineTest_Server";
	
	public const string webNoticeUrl = "http://test.example/lom/lom_main.jsp";
	
    public static Guid protocolVersion			= new Guid("{0x7b7d9c20,0x3a9c,0x4364,{0xb4,0x9a,0xc6,0xc,0xcd,0x25,0x2f,0x00}}");
    public const float syncPosTimeStep			= 0.1f;
    public const float syncMTDTimeStep			= 0.1f;
    public const float syncMTPTimeStep			= 0.1f;
    public const float syncLifeTimeStep			= 1.0f;

    public const uint mapLoaderID				= 10;
    public const uint freezoneLoaderID			= 11;
    public const uint pvpLoaderID				= 12;
    public const uint reactorID					= 20;    
    #endregion

    #region ◈ proud 전송 상수값 ◈
    public const int uid_rmic_Actor_PosSync		    = 57401;
    #endregion

    #region ◈ 세션 상태값 ◈
    public enum NetSessionState
    {
        //로그인 상태가 만료되어 끊어질 때 - +재접 시도됨.
        Dead		= 0,

        //접속에 실패했는지도 알 수 없을 때. - 재접 시도됨.
        Fail		= 1,

        //접속 성공 상태.
        Connected	= 2,
    }

    #endregion

    #region ◈ 게임 오브젝틔 타삽 상수값 ◈
    public enum NetGameObjectType
    {
        Net_None		= 0,
        Net_Trigger		= 10,
        Net_GameController = 20,	// 스크립트 모드인 경우에만 제어 가담..
        Net_PVPController = 21,		// NetGameController + Score또는 승패여부, 중간 종료라면 어떤 사유로 종료했는지도 추가.
        Net_Player		= 30,
        Net_Monster		= 40,
        Net_Projectile	= 50,
    }
    #endregion
    
    #region ◈ 스토어 타입 상수값 ◈
    
    public enum StoreType
    {
    	SKT			= 1,
    	GOOGLE		= 5,
    	APPLE		= 4,
    	ONESTORE	= 2,
    	RALRATIA	= 1,		// SKT 자리 : 가격표(+15)와 계정 전환이 SKT 와 같음 (UILabel_Currency, UH_Setting)
    }
    #endregion

    #region ◈ 계정 전환 옵션 ◈
    
    //<! 게스트 계정을 정식 계정으로 바꿀 때 쓰는 계정 종류 (ConvertAccount 요청에 byte 로 보냄)
    public enum AccountConvertOption
    {
    	CONVERT_OPTION_GOOGLE		= 1,
    	CONVERT_OPTION_FACEBOOK		= 2,
    	CONVERT_OPTION_RALRATIA		= 3,
    }
    #endregion

}


#region ◈ 기본 구조체 ◈

#region ◈ 접속 구조체 ◈
namespace NetCommon
{
    #region ◈ 접속 설정에 필요한 구조체의 정의 ◈

    //<! 각 서버에 우리들의 우리들의 키 인덱스.
    //<! 하나의 서버라고 해도 OpenPortInfo와 ConnectInfo는 다름.
    public class ConnectionInfo
    {
		public string m_ServerName;
		public UInt16 m_Port;
    }

    //<! 컨넥션 오픈과 관련하여, 다른 서버에 연결할 때 쓰이는 정보.
    public class ConnectInfo : ConnectionInfo
    {
    	public string m_ServerIP;
    	public int m_ServerLinkID;		// 닷넷에서 연결만을 담당하기 위한 서버 링크 ID값
    }
    //<! 컨넥션 오픈과 관련하여, OpenPort를 할 때 쓰이는 구조. 
    //<! 위의 정보를 통해 각 서버에 사용할 수 있는 포트번포를 미리 정하여 얻어놓는다.
    public class OpenPortInfo : ConnectionInfo
    {
		// ServerLinkInfo에서 이 오픈포트정보를 셋팅하여 컨넥션정보로 사용하는 용도.
    }

    //<! 서버들 링크 정보 구조체
    //<! 각 client, player, lobby, game의 5가지 서버의 정보를 담는 구조체.
    //<! ※ 하나의 서버는 최소 2개의 서버를 연결하고 있다.
    //<! 연결정보는 단일값이 아닌 리스트, 오픈포트 설정또한 같다.


    //<! 연결할 서버들의 정보.
    //<! 메시지 통신에 즉시 쓰이는 용도.
    //<! 예를 들어 py to ro, ro to player의 관계의 경우,
    //<! ro(중간에 껴있는 쪽)는 앞쪽 혹은 뒤쪽 각각을 컨넥션으로 대기 받을 경우 오픈포트에 대한 상대쪽의 접근은 패킷을 보낼 수 있는 연결형상의 엑세스가 가능하다.
    public class ServerLinkInfo
    {
        public byte m_GameType;
    	public string m_ShardName = string.Empty;
    	public List<ConnectInfo> m_ConnectInfoList;
    	public List<OpenPortInfo> m_OpentPortInfoList;
    	
        public ServerLinkInfo()
        {
            m_ConnectInfoList = new List<ConnectInfo>();
            m_OpentPortInfoList = new List<OpenPortInfo>();
        }
    }
    #endregion

    #region ◈ 리스트 기본 템플릿 ◈

    // 일반 스트링 리스트
    public class ListString : List<String>
    { }

    #endregion
}
#endregion

#region ◈ 1:1 쪽지 구조체 ◈
namespace NetCommon
{
    public class NoteObj
    {
        public int m_index;
        public string m_Email;
		public string m_Title;
        public byte m_state;
        public string m_date;
		public string m_NickName;
    }

    public class List_NoteObj : List<NoteObj>
    { }
}
#endregion

#region ◈ 초대 구조체 ◈
namespace NetCommon
{
    public class InviteObj
    {
        public string m_Email;
    }

    public class List_InviteObj : List<InviteObj>
    { }
}
#endregion

#region ◈ 친구 구조체 ◈
namespace NetCommon
{
    public class FriendObj
    {
        public int m_Index;
        public string m_Email;
        public int m_GID;
        public int m_Block;
        public int m_LogIn;
		public string m_Nick;
        public int m_GameType;
        public string m_GameInfo;
    }


    public class List_FriendObj : List<FriendObj>
    { }
}
#endregion

#region ◈ 친구요청 구조체 ◈
namespace NetCommon
{
    public class AskFriendObj
    {
        public string m_Email;
		public string m_Message;        
		public string m_NIck;
		public int m_GameType;
    }

    public class List_AskFriendObj : List<AskFriendObj>
    { }
}
#endregion

namespace NetCommon
{
	#region ◈ 선물하기 구조체 ◈
	public class GiftBoxItem
	{
		public int ObjectID;
		public int Amount;
	}
	
	public class List_GiftBoxItem : List<GiftBoxItem>
	{ }
	#endregion
}

#endregion
