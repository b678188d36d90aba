/*
 * Starts the animation named by animationName on the owner when fired.
 */
using UnityEngine;

public class ActionClip_Animation : ActionClip {
    public string animationName;

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		_owner.animation.Play(this.animationName);
    }
}
