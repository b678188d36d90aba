/*
 * Ends a patrol when the owner is within toleranceMax of its destination, stopping its movement;
 * the host goes to nextState, or schedules it through ForceDelay when a positive forced delay is
 * set, while clients return the default state.
 */
using UnityEngine;

public class Transition_PatrolEnd : Transition
{
	public float toleranceMin = 1f;
	public float toleranceMax = 2f;
	float tolerance;

	private Vector3 _tmpVec1 = Vector3.zero;
	private Vector3 _tmpVec2 = Vector3.zero;

	public override State UpdateTransition( Actor _owner )
	{
		//	목표지점 도착 여부를 판단한다.
		_tmpVec1 = _owner.destination - _owner.gameObject.transform.position;

		// Distance is full 3D, unlike ArriveAt, and only toleranceMax is compared.
		if( _tmpVec1.magnitude <= toleranceMax )
		{
			// Movement stops on host and clients alike before the branch.
			_owner.StopMove();
			if( _owner.netUnit.isHost == true )
			{
				if ( forceDelay.useForceDelay == true && forceDelay.delay > 0f )
				{
					_owner.ForceDelay( forceDelay.delay, nextState );
					return null;
				}

				return nextState;
			}
			else
				return _owner.ai.defState;
		}

		return null;
	}
}
