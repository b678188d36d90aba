/*
 * One state-machine node holding its type, speed factor, action and ordered transitions.
 * UpdateState returns the first transition result that is not null; Enter stops the owner's
 * movement and pushes the action with the speed factor; Exit pops the action unless its destroy
 * type is Manual and always clears DamageProtect and HitMotionProtect.
 */
using UnityEngine;
using System.Collections.Generic;

public class State : MonoBehaviour
{
	public ED.StateType stateType = ED.StateType.Unknown;
	public ED.SpeedFactor speedFactor = ED.SpeedFactor.None;
	public ED.BlockingType blockingType = ED.BlockingType.None;
	public LAction action;
	public List<Transition> transitionList = new List<Transition>();

	State tmpState = null;

	//	condition Check
	//	condition에 따른 next state 결정
	public State UpdateState( Actor owner )
	{
		if( owner == null )
			return null;

		foreach( Transition tr in transitionList )
		{
			tmpState = tr.UpdateTransition( owner );
			if( tmpState != null )
				return tmpState;
		}

		return null;
	}

	public void Enter( Actor owner )
	{
		owner.StopMove();

		if( action )
			owner.actionPlayer.Push( action, speedFactor );
	}

	public void Exit( Actor owner )
	{
		if( action && action.actionDestroyType != ED.ActionDestroyType.Manual )
			owner.actionPlayer.Pop( action );

		owner.condiSet.RemoveCondition( ED.ConditionType.DamageProtect );
		owner.condiSet.RemoveCondition( ED.ConditionType.HitMotionProtect );
	}
}
