/*
 * On the host, moves to nextState as soon as the owner has any top-aggro actor; clients never
 * transition here.
 */
using UnityEngine;

public class Transition_CheckAggro : Transition
{

	private Actor _tmpActor;

	public override State UpdateTransition( Actor _owner )
	{
		if( _owner.netUnit.isHost )
		{
			_tmpActor = _owner.GetTopAggroActor();
			if( _tmpActor )
			{
				return nextState;
			}
		}
		return null;
	}
}
