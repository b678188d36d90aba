/*
 * Holds a list of move steps, each a position, a duration and a showTarget flag, and on Play hands
 * the whole clip to the owner's AMove method.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionClip_AMove : ActionClip {
	[System.Serializable]
	public class MoveInfo {
		
		public Vector3 pos = Vector3.zero;
		public float duration = 1f;

		public bool showTarget;
        
        
	}
	
	public List<MoveInfo> moveList = new List<MoveInfo>();

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		_owner.AMove(this);
    }

    public override void Cleanup(Actor _owner, GameObject _mother) {
        
    }
}
