using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 붉은 바닥 튜토리얼에서 몬스터 데텍팅과 자동 생성을 제어하는 스크립트
/// </summary>
public class TU_Enemy_Detector : MonoBehaviour {
	#region 내부 변수
	const int _default_screen_Value = 1600;
	private Transform target;
	private Actor Boss;
	public List<GameObject> Encounter_Enemy = new List<GameObject>();
	private bool isInit;

	private TutorialMgr.Trigger_Delegate _Trigger_Delegate;
	private ED.Tutorial_TriggerType _Trigger_Type;
	private List<Actor> _tmpList, ActorList;

	/// <summary>
	/// Both filters keep only entries with HP above zero. Empty_Object_Del also expects each object
	/// to carry an Actor.
	/// </summary>
	private static System.Predicate<GameObject> Empty_Object_Del = ( x ) => x.GetComponent<Actor>().status.curHP > 0;
	private static System.Predicate<Actor> Die_Monster_Del = ( x ) => x.status.curHP > 0;
	#endregion

	#region 내부 메소드
	/// <summary>
	/// Follows the player's actor and deactivates itself once that transform is gone.
	/// </summary>
	void Update() {
		if ( isInit ) {
			if ( target != null ) {
				transform.position = target.position;
			} else {
				isInit = false;
				gameObject.SetActive( false );
			} // end else

			#region 튜토리얼 트리거 확인
			// Each trigger fires once, because the delegate and type are cleared right after the
			// call.
			if ( _Trigger_Type != ED.Tutorial_TriggerType.None ) {
				switch ( _Trigger_Type ) {
					case ED.Tutorial_TriggerType.Monster_Encounter:
						// Monster_Encounter fires on one living monster inside the collider, and
						// Monster_Team_Encounter on two.
						if ( Encounter_Enemy.Count >= 1 ) {
							_Trigger_Delegate();
							_Trigger_Delegate = null;
							_Trigger_Type = ED.Tutorial_TriggerType.None;
						} // end if

						break;

					case ED.Tutorial_TriggerType.Monster_Team_Encounter:
						if ( Encounter_Enemy.Count >= 2 ) {
							_Trigger_Delegate();
							_Trigger_Delegate = null;
							_Trigger_Type = ED.Tutorial_TriggerType.None;
						} // end if

						break;

					case ED.Tutorial_TriggerType.Active_Monster_Clear:
						// Fires when exactly one living actor is left in the list, which also
						// holds the player's actor.
						if ( ActorList.Count == 1 ) {
							_Trigger_Delegate();
							_Trigger_Delegate = null;
							_Trigger_Type = ED.Tutorial_TriggerType.None;

							Debug.Log( "Active Monster Clear" );
						} // end if

						break;
				} // end switch
			} // end if
			#endregion

			// Rebuilt after the trigger check, so the checks above see the previous frame's lists.
			ActorList = _tmpList.FindAll( Die_Monster_Del );
			Encounter_Enemy = Encounter_Enemy.FindAll( Empty_Object_Del );
		} // end if
	} // method Update

	void OnTriggerEnter( Collider _other ) {
		if ( isInit ) {
			// Only objects on the "Monster" layer count, and the Contains check keeps each one
			// listed once.
			if ( _other.gameObject.layer == LayerMask.NameToLayer( "Monster" ) ) {
				if ( Encounter_Enemy.Contains( _other.gameObject ) == false ) {
					Encounter_Enemy.Add( _other.gameObject );
				} // end if
			} // end if
		} // end if
	} // method OnTriggerEnter
	#endregion

	#region 외부에서 사용하는 메소드
	/// <summary>
	/// 튜토리얼 매니저에서 사용하는 몬스터 트리거 세팅 메소드
	/// </summary>
	/// <param name="_type">몬스터 트리거 타입</param>
	/// <param name="_delegate">완료시 실행할 델리게이트</param>
	public void Set_Trigger_Delegate( ED.Tutorial_TriggerType _type, TutorialMgr.Trigger_Delegate _delegate ) {
		_Trigger_Delegate = _delegate;
		_Trigger_Type = _type;
	} // method Set_Trigger_Delegate

	/// <summary>
	/// Must run before detection works, because Update and OnTriggerEnter do nothing until isInit
	/// is set.
	/// </summary>
	public void Set_Targert() {
		target = ActorMgr.GetMyActor().transform;
		_tmpList = ActorMgr.Get_ActorList();
		isInit = true;

	} // method Set_Targert

	/// <summary>
	/// 튜토리얼 진행에 따른 캐릭터 정지/이동 처리
	/// </summary>
	/// <param name="isStop">참이면 정지 거짓이면 이동</param>
	public void All_Actor_Stop( bool isStop ) {
		_tmpList = ActorMgr.Get_ActorList();
		_tmpList.ForEach( ( x ) => {
			// The player's own actor is skipped, so only the other actors are stopped or released.
			if ( x.transform != target ) {
				x.ForceStop( isStop );
			} // end if
		} );

		if ( target != null ) {
			target.GetComponent<Actor>().animation.Play( "idle_01" );
		} // end if

		// Spawning stays restricted for as long as the actors are stopped.
		SH_Tutorial.GetInstance().isSpawn_Restrict = isStop;
	} // method All_Actor_Stop

	/// <summary>
	/// 타겟 위 2.5m 위치 값을 구해온다.
	/// </summary>
	/// <returns>UI 기반의 xy 값이 ( NGUI )</returns>
	public Vector3 Get_Actor_Top_Pos() {
		if ( target == null ) {
			return Vector3.zero;
		} // end if

		// Shifts screen coordinates so the screen centre becomes the origin. On a 1280x720 screen,
		// pixel (640,360) maps to (0,0).
		Vector3 _Temp_Pos = GM.core.mainCamera.WorldToScreenPoint( target.position + new Vector3( 0f, 2.5f, 0f ) ) - new Vector3( Screen.width * 0.5f, Screen.height * 0.5f, 0 );
		_Temp_Pos.z = 0.0f;
		return _Temp_Pos;
	} // method Get_Actor_Top_Pos

	/// <summary>
	/// 플레이어의 캐릭터로 강제 스킬 발동을 처리한다.
	/// </summary>
	public void MyActor_Force_Skill_Excute() {
		InputMgr.Force_Skill_Excute( ( ED.PlayerClass ) NetworkMgr.stubGS2C.myCharacterInfo.JobID );
	} // method MyActor_Force_Skill_Excute
	#endregion
} // class TU_Enemy_Detector
