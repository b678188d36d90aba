/*
 * Plays the first listed animation on the owner, queues the rest after it in list order, and
 * records the last name queued in lastAnimName.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionClip_AnimList : ActionClip {

    public List<string> animList = new List<string>();
	public string lastAnimName
    {
		get;
		set;
    }
    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		// Reset first so an empty list leaves lastAnimName empty rather than the name from an
		// earlier play.
		this.lastAnimName = string.Empty;
        if(animList.Count <= 0)
		{
			return;
		}
        _owner.animation.Play(animList[0]);
        for(int x = 1; x < animList.Count; x++)
        {
            _owner.animation.PlayQueued(animList[x]);
        }
		this.lastAnimName = animList[animList.Count-1];
    }
}
