/*
 * Plays the slip animation, hit_01 by default, on the owner.
 */
using UnityEngine;

public class ActionClip_Slip : ActionClip
{
	public string slipAnimName = "hit_01";

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		_owner.animation.Play (this.slipAnimName);
	}
}
