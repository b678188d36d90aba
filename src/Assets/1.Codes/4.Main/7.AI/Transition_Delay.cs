/*
 * Host-only timer: it returns nextState once the time since state entry reaches a random delay
 * between minDelay and maxDelay, rolled once per entry.
 */
using UnityEngine;

public class Transition_Delay : Transition
{
	public float minDelay = 0f;
	public float maxDelay = 0f;

	public override State UpdateTransition( Actor _owner )
	{
		//	force stop이면 아예 처리안함..
		if( _owner.forceStop == true )
			return null;

		if( _owner.netUnit.isHost )
		{
			// E.g. a rolled delay of 1.5 after entering at 10 fires from Time.time 11.5 on.
			if( RollDelayOnce( _owner, minDelay, maxDelay ) <= Time.time - _owner.ai.stateEnterTime )
			{
				return nextState;
			}
		}
		return null;
	}
}
