/*
 * On the host, returns close when the top-aggro actor sits at the target range within 0.2 either
 * way and far otherwise, including when it is nearer; with no target it returns the default state,
 * and clients get null.
 */
using UnityEngine;

public class Transition_DistanceCheck : Transition
{
	public float distance;
	public State close;
	public State far;
	public bool affectOwnerScale = false;

	private Actor _tmpActor;
	private Vector3 _tmpVec1 = Vector3.zero;
	private float _tmpFlt1;

	public override State UpdateTransition( Actor _owner )
	{
		if( _owner.netUnit.isHost )
		{
			_tmpActor = _owner.GetTopAggroActor();
			if( _tmpActor != null )
			{
				if( affectOwnerScale == true )
                {
                    // 현재는 x,z의 평균을 구하는 방식이지만 draft질
					_tmpVec1 = _owner.gameObject.transform.localScale;
					// Scale is the x and z average; e.g. distance 2, scale (2,1,1) gives 1.5,
					// range 2×1.5 plus radii 0.5 and 0.5 equals 4, so close covers 3.8 to 4.2.
					_tmpFlt1 = ( _tmpVec1.x + _tmpVec1.z ) / 2;
					_tmpFlt1 = distance * _tmpFlt1 + _tmpActor.navAgent.radius + _owner.navAgent.radius;
                }
				else
					_tmpFlt1 = distance + _tmpActor.navAgent.radius + _owner.navAgent.radius;

				_tmpVec1 = _tmpActor.gameObject.transform.position - _owner.gameObject.transform.position;

                // Measured in full 3D, so height differences count.
                if( _tmpVec1.magnitude >= _tmpFlt1 - 0.2f && _tmpVec1.magnitude <= _tmpFlt1 + 0.2f )
				{
					_tmpActor = null;
					return close;
				}
				else
				{
					_tmpActor = null;
					return far;
				}
			}
			else
				return _owner.ai.defState;
		}
		else
		{
			return null;
		}
	}
}
