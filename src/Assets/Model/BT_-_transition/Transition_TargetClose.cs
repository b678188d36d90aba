/*
 * On the host, moves the owner to a spot beside its top aggro target and returns nextState once it
 * arrives; on other peers it always returns null. A new spot is picked every refreshDelay seconds,
 * or every 0.5 seconds while the owner is still far away. A missing target returns ai.defState,
 * and null keeps the current state.
 */
using UnityEngine;

public class Transition_TargetClose : Transition {
	
	protected float _lastRefreshTime;
	public float toleranceMin = 1.0f;
	public float toleranceMax = 1.0f;
	public float refreshDelay = 0.5f;
	
	public bool affectOwnerScale = false;
	
	private Actor _tmpActor;
	private Vector3 _tmpVec1 = Vector3.zero;
	private Vector3 _tmpVec2 = Vector3.zero;
	private float _tmpFlt1;

	private float _tmpTolerance;
	private float _prevMoveDelta = float.MaxValue;
	private float _prevUpdateTime;

	void Start()
	{
		_tmpTolerance = Random.Range(toleranceMin,toleranceMax);
	}

	public override State UpdateTransition(Actor _owner) {
		if(_owner.netUnit.isHost)
		{
			// Time for a full refresh: pick a fresh target spot and reset the move timers.
			if(Time.time-_lastRefreshTime >= refreshDelay)
			{
				_prevMoveDelta = float.MaxValue;
				_lastRefreshTime = Time.time;
				_tmpActor = _owner.GetTopAggroActor();
				if(_tmpActor)
				{
					_tmpFlt1 = 1.0f;
					if(affectOwnerScale)
					{
						// With affectOwnerScale the tolerance is multiplied by half the mean of
						// the x and z scale; e.g. scale (2,1,4) gives 1.5.
						_tmpVec2 = _owner.gameObject.transform.localScale * 0.5f;
						_tmpFlt1 = (_tmpVec2.x + _tmpVec2.z) / 2.0f;
					}
					_tmpTolerance = Random.Range(toleranceMin,toleranceMax);
					_tmpVec1 = _tmpActor.gameObject.transform.position;
					_tmpVec2 = _owner.gameObject.transform.position - _tmpVec1;
					_tmpVec2.y = 0.0f;
					// The spot lies on the target-to-owner line, turned by -90, -45, 0 or 45
					// degrees because the int Random.Range excludes 2. Its distance is tolerance
					// times the factor plus both radii; e.g. 1 + 0.5 + 0.5 puts it 2 units from
					// the target.
					_tmpVec2 = (Quaternion.Euler(0f, Random.Range(-2,2)*45, 0f) * _tmpVec2.normalized) * (_tmpTolerance * _tmpFlt1 + _owner.navAgent.radius + _tmpActor.navAgent.radius);
					_tmpVec1 = _tmpVec1 + _tmpVec2;
					_tmpVec1.y = _tmpActor.gameObject.transform.position.y;

					_prevUpdateTime = Time.time;
					_owner.MoveToPosition(_tmpVec1);
					_tmpActor = null;
					return null;
				}
				else
				{
					_prevUpdateTime = 0;
					_tmpActor = null;
					return _owner.ai.defState;
				}
			}
			else
			{
				// Between refreshes, the horizontal distance to the current destination decides
				// arrival.
				_tmpVec1 = _owner.destination - _owner.gameObject.transform.position;
				_tmpVec1.y = 0.0f;
				_tmpTolerance = _tmpVec1.magnitude;
				if(Time.time-_prevUpdateTime >= 0.5f)
				{
					_prevUpdateTime = Time.time;
					// On this 0.5 second check, arrival needs only toleranceMax; the per-frame
					// check below needs 0.5 units.
					if(toleranceMax >= _tmpTolerance)
					{
						_prevMoveDelta = float.MaxValue;
						_lastRefreshTime = 0;
						_prevUpdateTime = 0;
						_owner.StopMove();
						_tmpActor = null;
						return nextState;
					}
					else
					{
						_prevMoveDelta = float.MaxValue;
						_lastRefreshTime = Time.time;
						_tmpActor = _owner.GetTopAggroActor();
						if(_tmpActor)
						{
							_tmpFlt1 = 1.0f;
							if(affectOwnerScale)
							{
								_tmpVec2 = _owner.gameObject.transform.localScale * 0.5f;
								_tmpFlt1 = (_tmpVec2.x + _tmpVec2.z) / 2.0f;
							}
							_tmpTolerance = Random.Range(toleranceMin,toleranceMax);
							_tmpVec1 = _tmpActor.gameObject.transform.position;
							_tmpVec2 = _owner.gameObject.transform.position - _tmpVec1;
							_tmpVec2.y = 0.0f;
							// Same spot choice as the full refresh, used when the owner is still
							// farther than toleranceMax.
							_tmpVec2 = (Quaternion.Euler(0f, Random.Range(-2,2)*45, 0f) * _tmpVec2.normalized) * (_tmpTolerance * _tmpFlt1 + _owner.navAgent.radius + _tmpActor.navAgent.radius);
							_tmpVec1 = _tmpVec1 + _tmpVec2;
							_tmpVec1.y = _tmpActor.gameObject.transform.position.y;

							_prevUpdateTime = Time.time;
							_owner.MoveToPosition(_tmpVec1);
							_tmpActor = null;
							return null;
						}
						else
						{
							_prevUpdateTime = 0;
							_tmpActor = null;
							return _owner.ai.defState;
						}
					}
				}
				else
				{
					_prevMoveDelta = _tmpTolerance;
					// On frames without a timed check, coming within 0.5 units of the destination
					// also ends the chase.
					if(_tmpVec1.magnitude <= 0.5f)
					{
						_prevMoveDelta = float.MaxValue;
						_lastRefreshTime = 0;
						_prevUpdateTime = 0;
						_owner.StopMove();
						_tmpActor = null;
						return nextState;
					}
				}
			}
		}
		return null;
	}
}
