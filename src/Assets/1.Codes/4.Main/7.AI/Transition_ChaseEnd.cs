using UnityEngine;
using ProudNetPlayer;

/// <summary>
/// Ends a chase. When close enough, it switches to the attack at prepChaseIndex in
/// targetClip.attackList. Otherwise the host re-paths around the top-aggro target at most once per
/// refreshDelay.
/// </summary>
public class Transition_ChaseEnd : Transition
{
	public float toleranceMin = 1f;
	public float toleranceMax = 2f;
	public float refreshDelay = 1f;
	public ActionClip_Chase targetClip;
	public bool affectOwnerScale = true;

	private float _lastRefreshTime;
	private Actor _tmpActor;

	private Vector3 _tmpVec1 = Vector3.zero;
	private Vector3 _tmpVec2 = Vector3.zero;
    private Vector3 _prevPos = Vector3.zero;

    private UnityEngine.NavMeshPath navPath = new UnityEngine.NavMeshPath();
    private UnityEngine.NavMeshHit navHit;

	public override State UpdateTransition( Actor _owner )
	{
		//	잘못된 참조를 방지한다.
		if( _owner.GetTopAggroActor() == null )
			return _owner.ai.defState;

		//	curTime는 이미 세팅되어있음..
		//	chase만료는 이곳에서 Ready의 stateEnterTime과 ActionClip의 보간된 시간으로 체크해서 루틴처리 한다.
		if( _owner.forceStop == true )
			return null;

		//	목표지점 도착 여부를 판단한다.
		_tmpVec1 = _owner.destination - _owner.gameObject.transform.position;

        // Full 3D distance, unlike ArriveAt. Arrival uses toleranceMax only; toleranceMin is not
        // read.
        if( _tmpVec1.magnitude <= toleranceMax )
        {
            _owner.StopMove();
            if( _owner.netUnit.isHost == true)
            {
				if (forceDelay.useForceDelay == true && forceDelay.delay > 0f)
				{
					// prepChaseIndex must be a valid index into attackList.
					_owner.ForceDelay(forceDelay.delay, targetClip.attackList[(int)_owner.ai.prepChaseIndex].attack);
					return null;
				}

				return targetClip.attackList[(int)_owner.ai.prepChaseIndex].attack;
            }
            else
                return _owner.ai.defState;
        }

        //	Update하면서 매 frame마다 타겟을 재검색하는 현상 방지.. 비용 발생
        //	1초마다 한번씩 변경되도록 할 수 있도록 했다..
        //	가. 갱신 시간이 초과된 경우 sequential AI 가 보류되면서 보류된 사이의 시간이 갱신시간으로 인식되어 버려 1초 딜레이가 생김
        //	나. 시간은 2초인데 index는 증가하는 경우가 발생하면서 attack하지 않고 다시 chase1에서 시간을 소모하는 경우가 발생하여 끊어지게 되므로 modul처리..
        _prevPos = _owner.gameObject.transform.position;
        if ( _owner.netUnit.isHost == true && Time.time - _lastRefreshTime >= refreshDelay )
		{
			// 짜피 최선단에서는 적을 찾지 못했을 것이다.
			_tmpActor = _owner.GetTopAggroActor();
			if( _tmpActor == null )
				return _owner.ai.defState;
            
            for ( int i = 0 ; i < 20 ; ++i )
            { 
                //	단순 vector만 있으면 되므로
                _tmpVec1 = Quaternion.Euler( 0f, Random.Range( 0, 12 ) * Random.Range( 25, 40 ), 0f ) * _owner.gameObject.transform.forward;
                _tmpVec2 = _tmpActor.gameObject.transform.position;
                _tmpVec2.y = 0f;

                if( affectOwnerScale )
                {
                    // chase 자체가 긍적적으로 변경됨에 따라 적용했으므로 없으면 edit모두 바꿔야 하기때문에 기존 항목 삭제안함
                    _tmpVec2 = _tmpVec2 + _tmpVec1.normalized * ( targetClip.attackList[( int )_owner.ai.prepChaseIndex].distance + _tmpActor.navAgent.radius * _tmpActor.gameObject.transform.localScale.z + _owner.navAgent.radius * _owner.gameObject.transform.localScale.z );
                }
                else
                {
                    // ai 원본 소스
                    _tmpVec2 = _tmpVec2 + _tmpVec1.normalized * ( targetClip.attackList[( int )_owner.ai.prepChaseIndex].distance + _tmpActor.navAgent.radius + _owner.navAgent.radius );
                }

                // The candidate is snapped to the owner's walkable navmesh, searching up to 100
                // units.
                UnityEngine.NavMesh.SamplePosition(_tmpVec2, out navHit, 100f, _owner.navAgent.walkableMask );
                _tmpVec2 = navHit.position;

                // If the snapped point is no closer to the target than the owner already is
                // (within toleranceMax), moving gains nothing, so the attack starts now.
                if ( ( _tmpVec2 - _tmpActor.transform.position ).magnitude + toleranceMax >= ( _owner.transform.position - _tmpActor.transform.position ).magnitude )
                {
					if ( forceDelay.useForceDelay == true && forceDelay.delay > 0f)
					{
						_owner.ForceDelay( forceDelay.delay, targetClip.attackList[( int )_owner.ai.prepChaseIndex].attack );
						return null;
					}
					else
					{ 
						return targetClip.attackList[( int )_owner.ai.prepChaseIndex].attack;
					}
                }

                _owner.MoveToPosition( _tmpVec2 );

                // The cooldown starts only after a move order; attack exits leave the timestamp
                // unchanged.
                _lastRefreshTime = Time.time;

                return null;
			}
            return _owner.ai.defState;

        }

        return null;
	}
}
