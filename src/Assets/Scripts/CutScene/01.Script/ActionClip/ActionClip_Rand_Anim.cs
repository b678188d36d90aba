/*
 * Plays one animation from animList, chosen at random on the host in Preprocess and passed to Play
 * through ai.prepAnimName.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionClip_Rand_Anim : ActionClip
{
	public string currentPlayAnim
	{
		get; set;
	}
	public List<string> animList = new List<string>();

	public override void Preprocess (Actor _owner)
	{
        if (_owner.netUnit.isHost)
            _owner.ai.prepAnimName = animList[Random.Range(0, animList.Count)];
	}

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {

		// Any name not in the list, null included, falls back to the first entry.
		if(!animList.Contains(_owner.ai.prepAnimName))
			currentPlayAnim = animList[0]; 
		else
			currentPlayAnim = _owner.ai.prepAnimName;

		_owner.animation.Play(currentPlayAnim);
		_owner.ai.prepAnimName = null;
	}
}
