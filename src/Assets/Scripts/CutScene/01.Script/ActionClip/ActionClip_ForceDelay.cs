/*
 * Play makes the linked delay transition wait exactly the owner's forceDelay before moving to
 * forceDelayState, and plays an idle animation. Cleanup zeroes those owner values, so each use
 * needs them set anew.
 */
using UnityEngine;

public class ActionClip_ForceDelay : ActionClip
{
	public Transition_Delay targetTransition;
	public string delayAnimName = "idle_01";

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		this.targetTransition.maxDelay = _owner.forceDelay;
		this.targetTransition.minDelay = _owner.forceDelay;
		this.targetTransition.nextState = _owner.forceDelayState;
		
		_owner.animation.Play (this.delayAnimName);
	}

	public override void Cleanup (Actor _owner, GameObject _mother) {
		_owner.forceDelay = 0.0f;
		_owner.forceDelayState = null;
	}
}
