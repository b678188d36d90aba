using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Scene singleton. GetInstance returns null before Awake and after OnDestroy.
/// </summary>
public class UH_Battle : MonoBehaviour {
	private static UH_Battle _instance = null;
	public static UH_Battle GetInstance() {
		return _instance;
	}

	void Awake() {
		_instance = this;
	} // method Awake

	void OnDestroy() {
		_instance = null;
	} // method OnDestroy

	public TweenAlpha sc_Darken;
	public TweenAlpha sc_Brighten;

	public Camera mainCamera { get; set; }
	public Camera uiCamera;

	// 전투 중에 표시될 여러가지 UI, 이펙트화법에 대한 프리팹.
	public LT_Damage dmg_Normal;
	public LT_Damage dmg_Critical;
	public LT_Damage dmg_PlayerNormal;
	public LT_Damage dmg_Miss;
	
	// 컨트롤을 위한 컴포넌트들입니다.
	public CT_Control ct_Control;
	public CT_Drop ct_Drop;
	public CT_ShieldMsg ct_ShieldMsg;
	public CT_MonsterHUD ct_MonsterHUD;
	public CT_PlayerHUD ct_PlayerHUD;
	public CT_PVPMsg ct_PVPMsg;
	public CT_PVPScore ct_PVPScore;

	// 전투 중 사용될 레이어들..
	public GameObject go_ControlPanel;
	public GameObject go_PlayNotice;

	public LH_BT_Exit ly_Exit;
	public LH_BT_Die ly_Die;
	public LH_BT_Dice ly_Dice;
	public LH_BT_Result ly_Result;
	public LH_Battle_Chat ly_BT_Chat;

	public LH_PVP_Exit ly_PVPExit;
	public LH_PVP_Result ly_PVPResult;

	// 플레이어가 죽을시, 생성되는 이펙트.. 자기자신이 죽거나 다른 사람이.
	public GameObject eff_Die;
	// 플레이어가 부활할시, 생성되는 이펙트.. 자기자신만 부활함.
	public GameObject eff_Revive;
	// 플레이어가 레벨업할시, 생성되는 이펙트.. 자기자신만 레벨업함.
	public GameObject eff_LevelUp;

	// 플레이어는 함부로 터치하지 못하도록 설정한 UI WIDGET들입니다.
	public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();

	// sc_Brighten, sc_Darken 사용자가 들어가면 왜 Active가 True여서 화면이 다 포커스 되는 현상이 발생하는지 찾을 수 없어 임시방편..
	private IEnumerator Start() {
		// Waits one frame so the overlays are hidden after every other Awake and Start has run.
		yield return null;
		sc_Brighten.gameObject.SetActive( false );
		sc_Darken.gameObject.SetActive( false );

		sc_Brighten.enabled = false;
		sc_Darken.enabled = false;
	} // method Start

	void Update() {
		if ( Input.GetKeyDown( KeyCode.Escape ) ) {
			// The back key goes to Chartboost first, then to open dialogs. An exit popup appears
			// only when BackKeyClose returns 0.
			if ( Chartboost.CBBinding.onBackPressed() ) {
				return;
			}
			// PVP gets its own exit popup, and every other dungeon type uses ly_Exit.
			if ( Dlg_Base.BackKeyClose() == 0 ) {
				if ( GetInstance() != null ) {
					switch ( GM.currentDungeonType ) {
						case ED.DungeonType.PVP:
							GetInstance().ly_PVPExit.Show();
							break;
						
						default:
							GetInstance().ly_Exit.Show();
							break;
					} // end switch
				} // end if
			} // end if
		} // end if
	} // method Update

	/// -----------------------------------------------------------

	/// <summary>
	/// 전투맵에서 사용되는 기초 데이터를 셋팅합니다.
	/// </summary>
	public void Init( Actor _myActor, Dictionary<uint, Actor> _players, Transform _minimapAnchor, Texture2D _minimapTex, Vector3 _bossPos, int _winScore, float _pvpTime ) {
		// This scene's damage and HUD prefabs are assigned into UIMgr here.
		mainCamera = GM.core.mainCamera;
		GM.uiCamera = uiCamera;

		UIMgr.damageNor = dmg_Normal.gameObject;
		UIMgr.damageCri = dmg_Critical.gameObject;
		UIMgr.damageNor_Player = dmg_PlayerNormal.gameObject;
		UIMgr.miss = dmg_Miss.gameObject;
		UIMgr.monsterHUD = ct_MonsterHUD.gameObject;
		UIMgr.playerHUD = ct_PlayerHUD.gameObject;

		ct_Control.Init( _myActor, _players, uiCamera, _minimapAnchor, _minimapTex, _bossPos );
		ct_Drop.Init();

		// ct_PVPMsg starts hidden either way. PVP initialises the score board, and other dungeons
		// initialise the shield message.
		if ( GM.currentDungeonType == ED.DungeonType.PVP ) {
			ct_PVPMsg.gameObject.SetActive( false );
			ct_PVPScore.gameObject.SetActive( true );
			ct_PVPScore.Init( _winScore, _pvpTime );
		} else {
			ct_PVPMsg.gameObject.SetActive( false );
			ct_PVPScore.gameObject.SetActive( false );
			ct_ShieldMsg.Init();
		} // end else

		ly_BT_Chat.gameObject.SetActive( true );
		ly_Dice.gameObject.SetActive( false );
		ly_Die.gameObject.SetActive( false );
		ly_Exit.gameObject.SetActive( false );
		ly_Result.gameObject.SetActive( false );
		ly_BT_Chat.gameObject.SetActive( false );
		
	} // method Init

	public void Play_BattleMsg( CT_ShieldMsg.MsgType _type ) {
		UI_Sound_Mgr.GetInstance().Sound_Play( ED.UI_Sound_Type.Battle_Start );
		ct_ShieldMsg.Play( _type );
	}

	/// 전투 종료시점을 처리하기 위해 사용
	public void Task_BattleLeave() {
		// Ends input, exits the map and stops the network time-over check.
		GetInstance().go_ControlPanel.SetActive( false );
		GetInstance().go_PlayNotice.SetActive( false );
		GetInstance().ct_Control.isReady = false;
		GM.core.mapLoader.BattleExit();

		GM.core.Stop_NetTimeOverCheck();
	} // method Task_BattleLeave

	/// <summary>
	/// PVP 종료를 처리한다.
	/// </summary>
	public void Task_PVPEnd() {
		GetInstance().go_ControlPanel.SetActive( false );
		GetInstance().go_PlayNotice.SetActive( false );
		GetInstance().ct_Control.isReady = false;
		GM.core.mapLoader.BattleExit();
		GM.core.Stop_NetTimeOverCheck();
	} // method Task_PVPEnd

	public void Task_PVPBatleResult( bool _isDraw, Dictionary<int, short> _winTeamKill, Dictionary<int, short> _loseTeamKill,
		Dictionary<int, short> _winTeamDie, Dictionary<int, short> _loseTeamDie, short _teamScore, short _personalScore, short _rewardGold, short _rewardTP ) {

		ly_BT_Chat.AllHide();
		ly_PVPResult.Show( _isDraw, _winTeamKill, _loseTeamKill, _winTeamDie, _loseTeamDie, _teamScore, _personalScore, _rewardGold, _rewardTP );
	} // method Task_PVPBatleResult

	public void Task_UserRevive( byte _result, int _cash ) {
		// The cash value is taken only on success. Failures resume the death timer instead.
		switch ( ( NetCommon.UserDieError ) _result ) {
			case NetCommon.UserDieError.None:
				NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;		

				ActorMgr.GetMyActor().Revive();
				ly_Die.Hide();
				break;

			case NetCommon.UserDieError.NotCash:
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_NotEnoughCash ), ED.UI_Sound_Type.Warnning );
				ly_Die.ResumeTimer();
				break;

			default:
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning );
				ly_Die.ResumeTimer();
				break;
		} // end switch   

		// Every reply handler ends the time-over check, whatever the result.
		GM.core.Stop_NetTimeOverCheck();
	} // method Task_UserRevive

	/// <summary>
	/// 전투 후 Dice Init을 위해 주사위를 초기화시킨다.
	/// </summary>
	public void Task_InitItemCube( int _value ) {
		// During the dice phase every player model is moved to the "Invisible" layer.
		foreach ( KeyValuePair<uint, Actor> _tmp in MapMgr.mapData.players ) {
			if ( _tmp.Value != null ) {
				NGUITools.SetLayer( _tmp.Value.gameObject, LayerMask.NameToLayer( "Invisible" ) );
			} // end if
		} // end foreach

		ly_Die.Hide();
		ly_Exit.Hide();
		ly_BT_Chat.AllHide();
		ct_Control.arrow_Direction.gameObject.SetActive( false );

		// Pulls the camera to distance -16 and angle 70, and the refresh call applies the new
		// values.
		GM.core.offsetCamera.m_fDistance = -16.0f;
		GM.core.offsetCamera.m_fAngle = 70.0f;
		GM.core.offsetCamera.Refresh_OffsetValue();

		go_ControlPanel.SetActive( false );
		go_PlayNotice.SetActive( false );
		ly_Dice.Show( _value );

		GM.core.Stop_NetTimeOverCheck();

		if ( ( bool ) GM.core.isTutorialMode ) {
			SH_Tutorial.GetInstance().Event_Listner( ED.Tutorial_TriggerType.Dice_Auto_Roll );
		} // end if
	} // method Task_InitItemCube

  /// <summary>
  /// 주사위를 굴려주세요~
  /// </summary>
  /// <param name="_value"></param>
	public void Task_RollCube( byte _result, int _value, int _cash ) {
		switch ( ( NetCommon.PickBattleCubeError )_result ) {
			case NetCommon.PickBattleCubeError.Non:
				NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;

				ly_Dice.SetDice( _value );

				if ( ( bool ) GM.core.isTutorialMode ) {
					SH_Tutorial.GetInstance().Event_Listner( ED.Tutorial_TriggerType.Dice_Roll );
				} // end if

				break;

			case NetCommon.PickBattleCubeError.NotCash:
				ly_Dice.ResumeTimer();
				// buttonBlock is cleared on every failure so the dice can be pressed again.
				ly_Dice.buttonBlock = false;
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_NotEnoughCash ), ED.UI_Sound_Type.Warnning );
				break;

			// Unlike other failures, the timer is paused because no further roll is allowed.
			case NetCommon.PickBattleCubeError.RollCountFinish:
				ly_Dice.PauseTimer();
				ly_Dice.buttonBlock = false;
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_BattleRollCountFull ), ED.UI_Sound_Type.Warnning );
				break;

			default:
				ly_Dice.ResumeTimer();
				ly_Dice.buttonBlock = false;
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), ED.UI_Sound_Type.Warnning );
				break;
		} // end switch
		GM.core.Stop_NetTimeOverCheck();
	} // method Task_RollCube
	
	/// <summary>
	/// 전투가 종료되었을 때 사용되는 함수 / Monster HP가 모두 떨어져서 리워드가 전달된 상태이므로,
	/// 자신의 아이템, 골드, Exp를 Merge 시켜준다.
	/// </summary>
	public void Task_GameEnd( int _takeGold, int _takeExp, short _takeTP, NetCommon.List_GenEquipItemInfo _equipItems, NetCommon.List_GenExtraItemInfo _extraItems ) {
		// Marked as received before the rewards are stored.
		NetworkMgr.stubGS2C.isGameEndReceived = true;

		NetworkMgr.stubGS2C.rewardExp = _takeExp;
		NetworkMgr.stubGS2C.rewardGold = _takeGold;
		NetworkMgr.stubGS2C.rewardPP = _takeTP;
		NetworkMgr.stubGS2C.equipItems = _equipItems;
		NetworkMgr.stubGS2C.extraItems = _extraItems;
		// The total is cast to byte, which keeps only the low 8 bits, so 256 items would store 0.
		NetworkMgr.stubGS2C.itemCount = ( byte ) ( _equipItems.Count + _extraItems.Count );

		// Rewards are added to the local character totals as well as stored for the result screen.
		NetworkMgr.stubGS2C.myCharacterInfo.Exp += _takeExp;
		NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney += _takeGold;
		NetworkMgr.stubGS2C.myCharacterInfo.m_tp += _takeTP;

		// 서버에서 처리된 보상을 기다렸다가 처리한다.
		ly_Dice.Hide();
		ly_Result.Show();

		GM.core.Stop_NetTimeOverCheck();
	} // method Task_GameEnd

	/// <summary>
	/// 화면을 어둡게 만드는 코드.
	/// </summary>
	public void ScreenDarken() {
		StartCoroutine( process_Darken() );
	} // method ScreenDarken

	/// <summary>
	/// 화면을 밝게 만드는 코드.
	/// </summary>
	public void ScreenBrighten() {
		StartCoroutine( process_Brighten() );
	} // method ScreenBrighten

	/// <summary>
	/// 스크린에대한 코루틴이다. 스크린 Darken / Brighten에 대한 처리
	/// </summary>
	/// <returns></returns>
	IEnumerator process_Darken() {
		// Waits until the brighten tween has disabled itself, so the two fades never run together.
		while ( sc_Brighten.enabled ) { // 바쁘지 않다면 끌 것.
			yield return null;
		} // end while

		sc_Darken.gameObject.SetActive( true );
		sc_Darken.ResetToBeginning();
		sc_Darken.enabled = true;

		// One frame after darkening starts, the brighten overlay is hidden. The darken overlay
		// stays active so the screen remains dark.
		yield return null;

		sc_Brighten.gameObject.SetActive( false );
		while ( sc_Darken.enabled ) {
			yield return null;
		} // end while
	} // method process_Darken

	/// <summary>
	/// 스크린에대한 코루틴이다. 스크린 Darken / Brighten에 대한 처리
	/// </summary>
	/// <returns></returns>
	IEnumerator process_Brighten() {
		while ( sc_Darken.enabled ) { // 바쁘지 않다면 끌 것.
			yield return null;
		} // end while

		sc_Brighten.gameObject.SetActive( true );
		sc_Brighten.ResetToBeginning();
		sc_Brighten.enabled = true;

		yield return null;

		sc_Darken.gameObject.SetActive( false );
		while ( sc_Brighten.enabled ) {
			yield return null;
		} // end while

		// Brightening hides its own overlay at the end, leaving both overlays inactive.
		sc_Brighten.gameObject.SetActive( false );
	} // method process_Brighten
} // class UH_Battle
