using UnityEngine;

public class Transition_EnemyFind : Transition
{
	Actor _tmpActor = null;

	public override State UpdateTransition( Actor _owner )
	{
		// blockInput halts enemy search for every actor using this transition.
		if( InputMgr.blockInput == true )
			return null;

		if( _owner.netUnit.isHost == true )
		{
			//	상대 캐릭을 찾음(유동적)
			_tmpActor = ActorMgr.FindEnemy( _owner );
			if( _tmpActor != null )
			{
				// Aggro is sent to the network before it is set locally, with a fixed value of 1.
				_owner.netUnit.Host_Actor_Aggro( _tmpActor.netUnit.netType, _tmpActor.netUnit.netID, 1 );
				//	상대 캐릭을 aggro에 등록함(고정값)
				_owner.SetActorAggro( _tmpActor, 1 );
				//	HOST측에서 네티즌 유닛에게get 패킷을 보낼 필요 없음. 해당 monster의 fsm_chase등의 변화되면 앞뒤 state가 결정되는 구조를 통해 네트워킹이 됨.
				_tmpActor = null;
				return nextState;
			}
		}
		return null;
	}
}
