using System;

// 프로젝트 공용 열거형 : 전투, 액터, AI, 스킬.
// 값이 코드에 드러난 곳은 그 값을 따름 (InputMgr, AI, Calculator, HitReactor, ConditionSet, UH_Skill).
namespace ED
{
	//	액터 상태 (State.stateType). 
	//	700~704 : 기본 공격 콤보 (InputMgr : 700 <= s < 703 이면 Attack01~03)
	//	750~759 : NatureForce 지속형 캐스팅 (InputMgr, AI : NF_CastExpansion ~ NF_CastGo)
	//	800~1399 : 스킬
	//	AI.changeState : Attack01 ~ Chase01 이거나 Attack07 이상이면 NF 캐스팅 액션을 Pop 함.
	public enum StateType
	{
		Unknown				= 0,

		Spawn01				= 100,
		Spawn02				= 101,

		Idle01				= 200,
		Idle02				= 201,
		Idle03				= 202,

		Move01				= 300,
		Patrol				= 310,

		Social01			= 400,

		Hit01				= 500,
		CriHit01			= 501,
		KnockBack01			= 502,
		Stun01				= 503,

		Die01				= 600,
		Destroy				= 601,
		Revive01			= 602,

		Attack01			= 700,
		Attack02			= 701,
		Attack03			= 702,
		Attack04			= 703,
		Attack05			= 704,
		Chase01				= 710,

		NF_CastExpansion	= 750,
		Cast01				= 751,
		Cast02				= 752,
		Cast03				= 753,
		NF_CastGo			= 759,

		Attack07			= 760,

		Skill01				= 800,
		Skill02				= 801,
		Skill03				= 802,
		Skill04				= 803,
		Skill05				= 804,
		Skill06				= 805,
		Skill07				= 806,
		Skill08				= 807,
		Skill09				= 808,
		Skill10				= 809,
	}

	//	State 가 막는 것들 (비트 플래그)
	[Flags]
	public enum BlockingType
	{
		None			= 0,
		StateChange		= 0x01,
		Direction		= 0x02,
		Move			= 0x04,
	}

	//	Calculator.Calc_Damage 의 결과 (비트 플래그, 넉백은 0x10 을 더함)
	//	Normal_Player, LevelUp 은 UIMgr.PlayDamage 의 표시 종류.
	[Flags]
	public enum HitResult
	{
		None			= 0,
		Normal			= 0x01,
		Miss			= 0x02,
		Immune			= 0x04,
		Critical		= 0x08,
		KnockBack		= 0x10,

		Normal_Player	= 0x100,
		LevelUp			= 0x200,
	}

	//	ConditionSet.Init 순서. Dead = 1 (Host_Actor_ST(1, ...))
	public enum ConditionType
	{
		Dead				= 1,
		Bleeding			= 2,
		Stun				= 3,
		LifeRegen			= 4,
		ManaRegen			= 5,
		NegBufImmune		= 6,
		DamageImmune		= 7,
		DamageProtect		= 8,
		HitMotionProtect	= 9,
	}

	//	종족 (비트 플래그) : 적/아군 판정은 (enemySpeciesType & speciesType)
	[Flags]
	public enum SpeciesType
	{
		None			= 0,
		Player01		= 0x01,
		Player02		= 0x02,
		PlayerAll		= 0x0F,
		Monster01		= 0x10,
		MonsterAll		= 0xF0,
	}

	//	면역 (비트 플래그)
	[Flags]
	public enum ImmuneType
	{
		None			= 0,
		Stun			= 0x01,
		Slow			= 0x02,
		Bleeding		= 0x04,
		KnockBack		= 0x08,
	}

	public enum PlayerClass
	{
		None			= 0,
		Templar			= 1,
		NatureForce		= 2,
		ForceHunter		= 3,
		DarkWarrior		= 4,
		DarkForce		= 5,
		DarkHunter		= 6,
		All				= 7,
	}

	public enum MainStat
	{
		Str				= 0,
		Dex				= 1,
		Int				= 2,
	}

	public enum MonsterClass
	{
		Normal			= 0,
		Elite			= 1,
		Boss			= 2,
	}

	//	스킬 종류 : 서버의 m_skillType 값 (UH_Skill : 100/150 액티브, 200 패시브)
	public enum SkillType
	{
		Normal			= 0,
		Active			= 100,
		Buff			= 150,
		Passive			= 200,
		All				= 255,
	}

	//	스킬 슬롯 : 서버의 m_skillSlot 값 (0 은 빈 슬롯)
	public enum SkillSlot
	{
		None			= 0,
		Slot1			= 1,
		Slot2			= 2,
		Slot3			= 3,
		Slot4			= 4,
		Slot5			= 5,
		Slot6			= 6,
		Slot7			= 7,
		Slot8			= 8,
		Slot9			= 9,
		Slot10			= 10,
		Slot11			= 11,
		Slot12			= 12,
	}

	//	전투 화면 입력 키
	public enum BattleInputKeyType
	{
		None			= 0,
		Move,
		Attack,
		Slot1,
		Slot2,
		Slot3,
		Slot4,
		Slot5,
		Slot6,
		Slot7,
		Slot8,
		Slot9,
		Slot10,
		Potion_HP,
		Potion_MP,
		Potion_Ex,
	}

	//	차지 키 상태 (InputMgr.CircleKey)
	public enum ChargingState
	{
		Unknown			= 0,
		Begin,
		Charging,
		Fire,
	}

	public enum SpeedFactor
	{
		None			= 0,
		AttackSpeed,
		MoveSpeed,
	}

	public enum FunctionActionResult
	{
		Skill_Success	= 0,
		Skill_NotReady,
		Skill_NotEnoughMana,
		Skill_Passive,
		MP_Full,
	}

	public enum ElementType
	{
		Physic			= 0,
		Fire,
		Ice,
		Lightning,
		Venom,
		Dark,
		Divine,
	}

	public enum HitTargetCount
	{
		One				= 0,
		Number,
		All,
	}

	public enum HitType
	{
		Once			= 0,
		Dot,
	}

	//	능력치/효과 종류 (스킬, 버프, 아이템 옵션 테이블의 번호)
	public enum EffectType
	{
		None			= 0,
		Str,
		Dex,
		Int,
		Vit,
		Att,
		Def,
		Hit,
		Eva,
		Cri,
		Crd,
		Blc,
		MaxHP,
		MaxMP,
		Reg,
		Mre,
		Mvs,
		Ars,
		Acc,
		Edm,
		Edf,
		Flm,
		Frz,
		Lig,
		Ven,
		Dar,
		Div,
		Knb,
		Stu,
		Slw,
		Sed,
		Hir,
		Htl,
		Iba,
		Exr,
		Dra,
		Drc,
		Dre,
		Mor,
		Ref,
		AdvDur,
		AdvEdm,
		Defense,
		MainStat_Attack,
	}

	//	HitReactor 는 (int)instantBuf.harmType 과 비교함 : 전역 HarmType 과 같은 값.
	public enum EffectHarmType
	{
		Good			= 0,
		Bad				= 1,
	}

	public enum BufAffectType
	{
		Self			= 0,
		RangedPartyMember,
	}

	public enum TalentType
	{
		None			= 0,
		EnhancedDamage,
		EnhancedDefense,
		CriticalRate,
		CriticalDamage,
		CoolDownReduce,
		ManaReduce,
		ResistReduce,
		FireResUp,
		IceResUp,
		ElectricResUp,
		PoisonResUp,
		DarkResUp,
		DivineResUp,
		Bleeding,
		Stun,
		Slow,
	}

	//	방향 (액션 클립의 회전, 이동)
	public enum Direction
	{
		Forward			= 0,
		Backward,
		Left,
		Right,
		Target,
		Inverse_Target,
		Destination,
		Inverse_Destination,
		HitDirection,
		Inverse_HitDirection,
	}

	public enum MoveToType
	{
		Position		= 0,
		Target,
		Destination,
		Patrol,
		RunAway,
	}

	//	이펙트/발사체를 붙일 위치
	public enum AttachTo
	{
		My_Position		= 0,
		My_Foot,
		My_Head,
		My_Bone,
		Target_Position,
		Target_Foot,
		Target_Head,
		Target_Bone,
		EffectPosition,
		InputValue,
	}

	public enum ProjectileTriggerType
	{
		FirstHit		= 0,
		EndOfLifetime,
		SettingTime,
		WithParent,
	}

	public enum LinkedSkill
	{
		Actor			= 0,
		SettingInfo,
	}

	public enum ActionDestroyType
	{
		Immediate		= 0,
		Manual,
	}

	public enum RemainState
	{
		End				= 0,
		Remain,
	}

	//	던전(전투) 종류 : 서버의 battleType 값
	public enum DungeonType
	{
		None			= 0,
		Normal,
		EX,
		Epic,
		Legend,
		PVP,
		Public,
	}

	public enum DifficultType
	{
		Normal			= 0,
	}

	//	로비에서 전투로 들어가는 단계
	public enum BattleEnterState
	{
		None			= 0,
		Before_LobbyEnter,
		Before_Connect2Dedi,
		Before_LoadingStart,
		Before_LoadingComplete,
		Before_BattleEnd,
	}
}
