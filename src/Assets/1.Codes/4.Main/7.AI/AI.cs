/*
 * Runs a per-actor state machine built from child State components. PreInit gathers the states,
 * binds each state's first LAction (clips sorted by start time, pre-process clips also listed
 * separately) and its transitions; Init must follow because it looks states up in stateList to set
 * Idle01 as default and current state. Each UpdateAI asks the current state's transitions for a
 * next state and forces the change. changeState exits the old state, enters the new one, stamps
 * stateEnterTime and, on the host only, sends a network message picked by the new state's type.
 */
using UnityEngine;
using System.Collections.Generic;
using ProudNetPlayer;

public class AI : MonoBehaviour
{
	/// <summary>
	/// Holds the state returned by updateState in UpdateAI until it is applied.
	/// </summary>
	State tmpState;
	State tmpState2;
	State tmpState3;

	/// <summary>
	/// Set by Init to the Idle01 state, or null if no child state has that type; changeState falls
	/// back to it when given null.
	/// </summary>
	State _defstate = null;
	bool isNF = false;

	public List<State> stateList = new List<State>();
	private Vector3 _viewDir = Vector3.zero;

	private List<LAction> _NFCastActionList = new List<LAction>();

	public Actor owner { get; set; }
	public State currentState { get; set; }	//	AI<->State<->action간의 관계
	/// <summary>
	/// Time.time of the last Enter; delay transitions measure elapsed time from it and roll a new
	/// random delay whenever it changes.
	/// </summary>
	public float stateEnterTime { get; set; }
	/// <summary>
	/// These prep values are sent unchanged with the Chase01 and Patrol host messages, and
	/// prepLookAtPos also goes with skill messages.
	/// </summary>
	public string prepAnimName { get; set; }
	public Vector3 prepLookAtPos { get; set; }
	public byte prepChaseIndex { get; set; }

	public State defState
	{
		get { return _defstate; }
	}

	public bool IsNF()
	{
		return isNF;
	}

	public List<LAction> GetNFCastActionList()
	{
		// Returns null for actors that are not NatureForce, so callers must check before
		// iterating.
		return this.isNF ? this._NFCastActionList : null;
	}

	public void PreInit()
	{
		// The true argument includes inactive children, so disabled state objects still join the
		// list.
		State[] allStateList = GetComponentsInChildren<State>( true );
		this.stateList.Clear();
		this.stateList.AddRange( allStateList );

		foreach( State state in this.stateList )
		{
			state.action = state.GetComponentInChildren<LAction>();
			if( state.action != null )
			{
				ActionClip[] clipList = state.action.GetComponentsInChildren<ActionClip>( true );
				// Lists are cleared before refilling so that a repeated PreInit does not duplicate
				// clips.
				state.action.preProcessClipList.Clear();
				state.action.clipList.Clear();
				state.action.clipList.AddRange( clipList );
				// Ascending by startTime, e.g. clips at 0.5 and 0.1 become 0.1, 0.5; List.Sort is
				// unstable, so equal start times may come out in any order.
				state.action.clipList.Sort(
					( x, y ) =>
					{
						return x.startTime.CompareTo( y.startTime );
					}
				);

				foreach( ActionClip clip in state.action.clipList )
				{
					clip.Init();
					// Pre-process clips stay in clipList as well and are initialised in start
					// order like the rest.
					if( clip.isPreProcessClip == true ) //	pre process clip이면 pre processClip에 넣어주고
						state.action.preProcessClipList.Add( clip );
				}
			}

			// Collection order sets transition priority, because State.UpdateState returns the
			// first non-null result.
			var transList = state.GetComponentsInChildren<Transition>( true );

			foreach( var tr in transList )
			{
				tr.Init();
			}

			state.transitionList.Clear();
			state.transitionList.AddRange( transList );
		}
	}

	public void Init( Actor _owner )
	{
		this.owner = _owner;
		this.currentState = null;
		this.stateEnterTime = 0f;

		this.tmpState = null;
		this._defstate = getState( ED.StateType.Idle01 );
		currentState = _defstate;

		//	Nature Force의 경우 지속형 스킬이 가동될것임..
		_NFCastActionList.Clear();

		if( _owner.status is Status_Player && ( _owner.status as Status_Player ).playerClass == ED.PlayerClass.NatureForce )
		{
			this.isNF = true;

			foreach( var s in this.stateList )
			{
				// Relies on enum order: every state type numerically between NF_CastExpansion and
				// NF_CastGo inclusive counts as a cast state.
				if( s.stateType >= ED.StateType.NF_CastExpansion && s.stateType <= ED.StateType.NF_CastGo )
				{
					this._NFCastActionList.Add( s.action );
				}
			}
		}
	}

	public void UpdateAI()
	{
		tmpState = updateState();
		if( tmpState != null )
			ChangeState( tmpState, true );
	}

	/// <summary>
	/// A non-forced request for the current type restarts that state (Exit, Enter, new enter time)
	/// without changeState, so the stun and death checks and the network message are skipped.
	/// </summary>
	public void ChangeState( ED.StateType _type, bool _force = false )
	{
		if( _force == false && currentState != null && currentState.stateType == _type )
		{
			currentState.Exit( owner );
			currentState.Enter( owner );
			this.stateEnterTime = Time.time;
		}
		else
		{
			changeState( getState( _type ) );
		}
	}

	/// <summary>
	/// Compares by stateType rather than instance; _state must be non-null when _force is false and
	/// a state is current.
	/// </summary>
	public void ChangeState( State _state, bool _force )
	{
		if( _force == false && currentState != null && currentState.stateType == _state.stateType )
		{
			currentState.Exit( owner );
			currentState.Enter( owner );
			this.stateEnterTime = Time.time;
		}
		else
		{
			changeState( _state );
		}
	}

	public void changeState( State _state )
	{
		if( _state == null )
			_state = defState;

		// Stun이면 사망은 되지않음.
		if( owner.condiSet.CheckCondition( ED.ConditionType.Stun ) )
			return;

		// While dead, only Revive01 or Die01 may be entered.
		if( owner.condiSet.CheckCondition( ED.ConditionType.Dead ) && _state.stateType != ED.StateType.Revive01 && _state.stateType != ED.StateType.Die01 )
			return;

		//	현재 Action이 끝나기 전에 State가 바뀔수 있으므로, Action이 끝난 시점에서 강제로 pop하지 않음.
		//	또한 State가 지좌 "이동"일때는 Action의 fadelength를 따르지 않고, Custom한 값을 매번 변경할수 있음.

		//	Nature Force는 NF State 간의 State간의 변환 및 네티즌 경우 메세지를 보낼수도있으므로 아래처럼 네티즌 분기를 따르고
		//	다른 Class에서는 네티즌 경우 별도의 패킷을 보낼필요없이 FSM State Update시 해당상태에 맞는 패킷을 보내는 구조임
		//	따라서, InterState나 Verb 단에서는 네티즌에서 보내는 패킷이 없음

		//	상태가 변경됨에 따라 NF는 지속형 캐스팅 스킬 Action들을 Pop시킴..
		if( this.isNF == true )
		{
			// Relies on enum order: Attack01 through Chase01 inclusive, or any type at or above
			// Attack07, makes a NatureForce actor pop all its cast actions.
			if( ( _state.stateType >= ED.StateType.Attack01 && _state.stateType <= ED.StateType.Chase01 ) || _state.stateType >= ED.StateType.Attack07 )
				foreach( var a in this._NFCastActionList )
					owner.actionPlayer.Pop( a, true );
		}

		// The first state entered has nothing to exit.
		if( currentState == null )
		{
			currentState = _state;
			currentState.Enter( owner );
			this.stateEnterTime = Time.time;
		}
		else
		{
			currentState.Exit( owner );
			currentState = _state;
			currentState.Enter( owner );
			this.stateEnterTime = Time.time;
		}

		//	모든 유닛 중 host만이 개입함.
		if( owner.netUnit.isHost == true )
		{
			// Attack and skill types go through Net_FSM_Attack_Skill, Cast, Idle, Move and Social
			// send a simple state, Chase01 and Patrol send the prep values, and Revive01 has its
			// own message; listed cases with an empty body, and types with no case at all, send
			// nothing.
			switch( currentState.stateType )
			{
				case ED.StateType.Attack01:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Attack02:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Attack03:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Attack04:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Attack05:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Cast01:
					owner.netUnit.Host_FSM_SimpleState(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Cast02:
					owner.netUnit.Host_FSM_SimpleState(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Cast03:
					owner.netUnit.Host_FSM_SimpleState(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Chase01:
					owner.netUnit.Host_FSM_Prepared(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						( short )( currentState.stateType ),
						owner.ai.prepAnimName,
						owner.ai.prepChaseIndex,
						owner.ai.prepLookAtPos
					);
					break;
				case ED.StateType.CriHit01:
					break;
				case ED.StateType.Destroy:
					break;
				case ED.StateType.Die01:
					break; 
				case ED.StateType.Hit01:
					break;
				case ED.StateType.Idle01:
                    owner.netUnit.Host_FSM_SimpleState(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Move01:
					owner.netUnit.Host_FSM_SimpleState(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Patrol:
					owner.netUnit.Host_FSM_Prepared(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						( short )( currentState.stateType ),
						owner.ai.prepAnimName,
						owner.ai.prepChaseIndex,
						owner.ai.prepLookAtPos
					);
					break;
				case ED.StateType.Revive01:
					owner.netUnit.Host_FSM_Revive(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Skill01:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill02:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill03:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill04:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill05:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill06:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill07:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill08:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill09:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Skill10:
					Net_FSM_Attack_Skill();
					break;
				case ED.StateType.Social01:
					owner.netUnit.Host_FSM_SimpleState(
						owner.gameObject.transform.position,
						owner.gameObject.transform.localRotation.eulerAngles.y,
						currentState.stateType
					);
					break;
				case ED.StateType.Spawn01:
					break;
				case ED.StateType.Stun01:
					break;
				case ED.StateType.Unknown:
					break;
			}
		}
	}

	//	공격/스킬 State판정에 따라 몬스터 / 플레이어로 캐스팅을 해서 패킷을 보냄
	private void Net_FSM_Attack_Skill()
	{
		if( this.owner.status is Status_Monster )
		{
			// Only the first ActionClip_Fire under the current state is consulted; without one, or
			// when its linkedSkill is not SettingInfo, a monster sends nothing.
			ActionClip_Fire fireInfo = currentState.gameObject.GetComponentInChildren<ActionClip_Fire>();
			
			if( fireInfo != null && fireInfo.linkedSkill == ED.LinkedSkill.SettingInfo )
			{
				this.owner.netUnit.Host_FSM_Skill(
					owner.gameObject.transform.position,
					owner.gameObject.transform.localRotation.eulerAngles.y,
					currentState.stateType,
					ED.SkillType.Normal,
					ED.SkillSlot.Slot1,
					fireInfo.skillIndex,
					owner.ai.prepLookAtPos
				);
			}
		}
		else if( this.owner.status is Status_Player )
		{
			// Players report the skill the owner is currently using instead of reading it from the
			// state's clips.
			this.owner.netUnit.Host_FSM_Skill(
				owner.gameObject.transform.position,
				owner.gameObject.transform.localRotation.eulerAngles.y,
				currentState.stateType,
				owner.currSkill.skillType,
				owner.currSkill.skillSlot,
				( int )owner.currSkill.skillIndex,
				owner.ai.prepLookAtPos
			);
		}
	}

	public State getState( ED.StateType _type )
	{
		// List.Find returns the first state in stateList order with that type, or null when none
		// matches.
		return stateList.Find(
			( _elem ) =>
			{
				return _elem.stateType == _type;
			}
		);
	}

	State updateState()
	{
		// Before Init sets a current state, no transition is evaluated.
		if( currentState == null )
			return null;

		return currentState.UpdateState( owner );
	}
}
