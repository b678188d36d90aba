/*
 * Dashes the owner; dividing duration by play speed makes a dash at speed 2 take half as long.
 */
using UnityEngine;

public class ActionClip_Dash : ActionClip {

    public ED.Direction direction;
    public float distance;
    public float duration;

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
        _owner.Dash(direction, distance, duration * (1f/_playSpeed));
    }
}
