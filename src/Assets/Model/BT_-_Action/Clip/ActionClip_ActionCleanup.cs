/*
 * Once played, asks the owner's action player in every later LateUpdate to pop the action found on
 * the mother object, passing true.
 */
using UnityEngine;

public class ActionClip_ActionCleanup : ActionClip {
	
	protected bool triggered = false;
	protected Actor owner = null;
	protected LAction mother = null;
	
	void LateUpdate()
	{
		if (triggered)
		{
			owner.actionPlayer.Pop(mother, true);
		}
	}
	
	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		triggered = true;
		owner = _owner;
        mother = _mother.GetComponent<LAction>();
	}
}
