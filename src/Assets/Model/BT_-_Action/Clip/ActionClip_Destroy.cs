/*
 * Destroys the owner's HUD without delay, then its status, AI and own GameObjects after delay
 * seconds.
 */
using UnityEngine;

public class ActionClip_Destroy : ActionClip {
    public float delay = 0;

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
        if(_owner.hud != null)
        {
            Destroy(_owner.hud);
        }
        Destroy(_owner.status.gameObject,delay);
        Destroy(_owner.ai.gameObject,delay);
        Destroy(_owner.gameObject, delay);
    }
}
