using UnityEngine;

public class Transition_AnimationEnd : Transition
{
	public string relatedAnimationName;

	/// <summary>
	/// Clients drop to defState when the animation ends and wait for the host's state.
	/// </summary>
	public override State UpdateTransition( Actor _owner )
	{
		//	현재 상태에서 설정된 애니메이션 동작이 종료되었는가
		if( _owner.animation.IsPlaying( relatedAnimationName ) == false )
		{
			//	Client는 단순 AM의 종료만을 판단하고 host지시에 따라 변경
			//	host는 지시를 보내야하므로 Client Check이 개입하면 안됨.
			if( _owner.netUnit.isHost == true )
			{
				//	Hit motion을 처리해 줄수도 있다.
				if( forceDelay.useForceDelay == true && forceDelay.delay > 0f )
				{
					// ForceDelay performs the change later, so null keeps UpdateAI from switching
					// now.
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
