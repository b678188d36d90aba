using System;

// 프로젝트 공용 열거형 : 화면, 튜토리얼, 사운드, 채팅, 언어, 접속 대상, 로딩.
namespace ED
{
	//	채팅 종류 : P2P/서버로 byte 로 오감 (ActorActions : (ChatType)_chatType)
	public enum ChatType
	{
		Public				= 0,
		Party,
		Whisper,
		Notice,
		System,
		Error_Whisper,
	}

	//	UI 효과음 (UI_Sound_Mgr.Sound_Play)
	public enum UI_Sound_Type
	{
		Select				= 0,
		Select_Cancel,
		Warnning,
		Stage_Select,
		Dungeon_Enter,
		Battle_Start,
		Dice_Roll,
		PVP_Matching_Wait,
		Quest_Complete,
		Item_Buy,
		Item_Sell,
		Item_Break,
		Box_Unpack,
		Weapon_Equip,
		Armor_Equip,
		Acc_Equip,
		Potion_Equip,
		Enchant_Succuess,
		Enchant_Fail,
		Socketing,
		Unsocket,
		Skill_Learn,
		Talent_Learn,
		Talent_Init,
		Ingame_Use_Potion,
		Ingame_Not_Ready_Skill,
	}

	//	언어 (UnityToAndroid.getPhoneLanguage, TextMgr.languageCode)
	public enum LanguageCode
	{
		KR					= 0,
		EN,
		JP,
		CH_B,
		CH_G,
		MA,
		VI,
		IND,
		TA,
		RU,
		GE,
		FR,
		PO,
		SP,
	}

	//	그래픽 품질 설정
	public enum RenderQuality
	{
		VeryLow				= 0,
		Low,
		Medium,
		High,
		VeryHigh,
	}

	//	접속할 서버군 (GameCore.targetServer)
	public enum TargetServer
	{
		Dev					= 0,
		Dev2,
		Google_Feature,
		GCloud_KR,
		GCloud_AS,
		GCloud_CN,
		Amazon_Europe,
		Ralratia_QA,
		Ralratia_Global,
	}

	//	리소스 CDN (GameCore.targetCDN)
	public enum TargetCDN
	{
		LGCDN_Dev			= 0,
		LGCDN_Release,
		IOS_LGCDN_Dev,
		IOS_LGCDN_Release,
		Amazon_QA,
		Amazon_Feature,
		Amazon_Submission,
		Amazon_Release,
		Amazon_Release2,
		IOS_Amazon_Dev,
		IOS_Amazon_Release,
	}

	//	로더 상태
	public enum LoadingState
	{
		None				= 0,
		Loading,
		Done,
		Error,
		Stop,
	}

	//	응답 대기 시간 (초) : GM.core.Start_NetTimeOutCheck((ushort)...)
	public enum Request
	{
		InvenPosChange		= 10,
	}

	public enum PacketFireTime
	{
		S_Ack_CreateItem	= 10,
	}

	//	튜토리얼 진행 표시 (TutorialMgr.container : TutorialType_Begin 부터 이름 있는 값만 담음)
	public enum TutorialType
	{
		TutorialType_Begin	= 0,
	}

	//	서버의 clearTutorialList 값 : 다음 튜토리얼은 마지막 값 + 1 (SH_Tutorial)
	public enum TutorialType_New
	{
		MainLobby			= 0,
		Adventure,
		InGame,
		Skill,
		Shop,
		Inventory,
		BaseFrame,
	}

	//	튜토리얼 화면 가림 (비트 플래그)
	[Flags]
	public enum BlindType
	{
		None							= 0,
		Top_Blind_Active				= 0x001,
		Bot_Blind_Active				= 0x002,
		Top_Blind_DeActive				= 0x004,
		Bot_Blind_DeActive				= 0x008,
		Touch_Block_None				= 0x010,
		Touch_Block_Whole				= 0x020,
		Touch_Block_Focus				= 0x040,
		Touch_Block_Whole_Touch_Detect	= 0x080,
		Input_Block						= 0x100,
	}

	public enum FocusType
	{
		None				= 0,
		Frame,
		Indicator,
	}

	//	튜토리얼 화살표 방향 : 45도 * 값 만큼 돌림 (SH_Tutorial), 위에서 반시계 방향
	public enum Indicator_Dir_Type
	{
		Top					= 0,
		Top_Left			= 1,
		Left				= 2,
		Bot_Left			= 3,
		Bottom				= 4,
		Bot_Right			= 5,
		Right				= 6,
		Top_Right			= 7,
	}

	//	튜토리얼 포커스 대상 : TutorialMgr.Set_Lobby_Focus_Widget 가 0 부터 차례로 (21, 26, 51, 61, 71, 81 부터) 채운 뒤
	//	이름 붙은 대상을 따로 더함 : 그것들은 그 범위 밖이어야 함.
	public enum Tutorial_TargetType
	{
		Null						= 0,
		Inventory_Equip				= 61,
		Inventory_Get_NewItem		= 62,
		Shop_Third_Product			= 83,
		Ingame_Dir_Arrow			= 200,
		USE_KTP_Popup_Yes			= 201,
		Pack_Item_Use_Ret_Check		= 202,
		Trade_Single_Yes			= 203,
		Simpl_Popup_Yes				= 204,
		Enchant_Ret_Yes				= 205,
	}

	public enum Tutorial_TriggerType
	{
		None					= 0,
		Null,
		Screen_Touch,
		Wait_Time,
		Lobby_Scene_Load,
		Monster_Encounter,
		Monster_Team_Encounter,
		Monster_Kill,
		Active_Monster_Clear,
		Dice_Roll,
		Dice_Auto_Roll,
		UI_Inven_Active,
		UI_UB_Ret_Active,
		UI_Enchat_Ret_Receive,
	}

	public enum Excute_Type
	{
		Onload					= 0,
		Actor_Start,
		Actor_Stop,
		Skill_Excuete_Actor_Start,
	}
}
