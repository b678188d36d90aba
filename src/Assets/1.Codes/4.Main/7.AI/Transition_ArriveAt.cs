/*
 * Fires once the owner is within a horizontal tolerance of its destination: the host stops moving
 * and returns nextState, while others fall back to the default state.
 */
using UnityEngine;

public class Transition_ArriveAt : Transition
{
	public float toleranceMin = 1f;
	public float toleranceMax = 1f;
	float tolerance;

	private Vector3 tmpVec1 = Vector3.zero;

	void Start()
	{
		// Rolled once per component; with both defaults at 1 the tolerance is exactly 1.
		tolerance = Random.Range( toleranceMin, toleranceMax );
	}

	public override State UpdateTransition( Actor _owner )
	{
		//	목적지에 도착하였는가
		tmpVec1 = _owner.destination - _owner.gameObject.transform.position;
		// Height is dropped, so only the ground-plane distance counts.
		tmpVec1.y = 0f;
		if( tmpVec1.magnitude <= tolerance )
		{
			if( _owner.netUnit.isHost )
			{
				_owner.StopMove();

				return nextState;
			}
			else
				return _owner.ai.defState;
		}
		return null;
	}
}
