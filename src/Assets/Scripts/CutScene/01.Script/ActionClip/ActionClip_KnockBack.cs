/*
 * Pushes the owner back by dashing distance units over duration along the hit direction.
 */
using UnityEngine;

public class ActionClip_KnockBack : ActionClip
{
	public float distance;
	public float duration;

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		_owner.Dash (ED.Direction.HitDirection, distance, duration);
	}
}
