using System;

// 프로젝트 공용 열거형 : 아이템, 인벤토리, 상점, 퀘스트, 보상.
namespace ED
{
	//	아이템 종류 (아이템 테이블의 type 값).
	//	ItemMgr.Init_ItemSortPriority 는 1 ~ 14 를 돎 : 장비, 물약, 캐시, 보석, 원소.
	//	Weapon ~ Avatar 는 착용 장비 (DH_DetailInfo), Equip_Weapon ~ Equip_Ornament 안에 룬 (DH_MAKE_RET).
	public enum ItemType
	{
		None				= 0,

		Weapon				= 1,
		Helmet				= 2,
		Armor				= 3,
		Glove				= 4,
		Boots				= 5,
		Necklace			= 6,
		Ring				= 7,
		Avatar				= 8,

		Potion_HP			= 9,
		Potion_MP			= 10,
		Potion_EX			= 11,
		Cash				= 12,
		Jewel				= 13,
		Element				= 14,
		Orb					= 15,
		Pot3_Illusion		= 16,

		Equip				= 20,
		Equip_Weapon		= 21,
		Equip_RuneFist		= 22,
		Equip_RunePsyblade	= 23,
		Equip_Ornament		= 24,
		School				= 25,

		Social_Circle_Small	= 30,
		Miracle_Animal		= 31,
	}

	//	장착 슬롯 : 서버의 m_equipSlotID 값 (0 은 장착 안 함)
	public enum EquipSlot
	{
		None				= 0,
		Weapon				= 1,
		Helmet				= 2,
		Armor				= 3,
		Glove				= 4,
		Boots				= 5,
		Necklace			= 6,
		Ring				= 7,
		Avatar				= 8,
		Potion_HP			= 9,
		Potion_MP			= 10,
		Potion_EX			= 11,
	}

	//	아이템 등급 : 서버의 m_grade 값 (UIDefines.GetGradeColor : 0 ~ 5)
	public enum ItemGrade
	{
		Normal				= 0,
		Magic				= 1,
		Rare				= 2,
		Epic				= 3,
		Legend				= 4,
		Unique				= 5,
	}

	//	제련 재료 등급
	public enum Material_Grade
	{
		None				= 0,
		Lower,
		Middle,
		Advanced,
		Highest,
	}

	public enum UseMethod
	{
		None				= 0,
		Use,
	}

	//	제작 레시피를 쓸 수 있는 직업 : PlayerClass 와 같은 값
	public enum Recipe_AvailableType
	{
		Templar				= 1,
		NatureForce			= 2,
		ForceHunter			= 3,
		DarkHunter			= 6,
		All					= 7,
	}

	//	인벤토리 정렬 탭
	public enum ItemSortType
	{
		None				= 0,
		Public,
		Weapon,
		Defender,
		Helmet,
		Armor,
		Glove,
		Boots,
		Accesory,
		Amulet,
		Ring,
		Avatar,
		Potion,
		Buf,
		Cube,
		Jewel,
		Pet,
		Etc,
	}

	//	인벤토리 칸의 비교 표시 (LI_InvenItem)
	public enum ItemStateType
	{
		None				= 0,
		Equip,
		CannotEquip,
		Up,
		Down,
	}

	//	아이템 목록이 놓인 곳
	public enum InvenType
	{
		None				= 0,
		InvenTory,
		Stash,
		Shop,
		Make,
	}

	//	아이템 거래 창의 동작
	public enum ItemControlType
	{
		None				= 0,
		Buy,
		Buy_Cost_Gold		= Buy,		// UH_Shop asks a gold buy as Buy, the trade dialogs read it as Buy_Cost_Gold
		Buy_Cost_K,
		Sell,
		Bundle_Sell,
		ItemUse,
		ItemBreak,
		Charge				= Buy_Cost_K,	// and a K-point buy as Charge, read as Buy_Cost_K
	}

	//	일괄 판매 종류 (ItemMgr.Get_Search_Type 이 Seach_Type 조합으로 바꿈)
	public enum Bundle_Sell_Type
	{
		None				= 0,
		Low_Level,
		Normal_Equip,
		Magic_Equip,
		Rare_Equip,
		Epic_Equip,
		No_op_Normal,
		No_op_Magic,
		No_op_Rare,
		No_op_Epic,
		No_Socket_Normal,
		No_Socket_Magic,
		No_Socket_Rare,
		No_Socket_Epic,
	}

	//	일괄 판매 검색 조건 (비트 플래그 : ItemMgr.Get_Search_Type 의 1, 2, 4 ... 256)
	[Flags]
	public enum Seach_Type
	{
		Equip_Item			= 0x001,
		Unqupeid_Item		= 0x002,
		Normal_Grade		= 0x004,
		Magic_Grade			= 0x008,
		Rare_Grade			= 0x010,
		Epic_Grade			= 0x020,
		No_Option			= 0x040,
		No_Socket			= 0x080,
		LowLevel_Item		= 0x100,
		Element_Item		= 0x200,
	}

	//	상점 상품의 적용 방식
	public enum ShopItemApplyType
	{
		Instant				= 0,
		StoreInInven,
		UseInInven,
	}

	public enum QuestType
	{
		StageClear			= 0,
		WaveClear,
		EpicClear,
		LevelUp,
		TakeItem,
		BuyItem,
		MakeItem,
		BreakItem,
		BuildUpItemGrade,
	}

	//	출석 보상 종류 (보상 테이블의 rewardtype : 1 부터)
	public enum RewardItemType
	{
		Gold				= 1,
		Cash				= 2,
		TP					= 3,
		Item				= 4,
	}

	//	PVP 보상 종류 (PVP 보상 테이블의 rewardtype : 1 부터)
	public enum Reward_Type
	{
		Gold				= 1,
		TradePoint			= 2,
		Cash				= 3,
	}

	//	PVP 보상 구간 종류 (gradetype : DH_PVP_Week_Reward 는 1 을 순위 구간으로 보여줌)
	public enum RewardGrade_Type
	{
		Ranking				= 1,
		Rate				= 2,
	}
}
