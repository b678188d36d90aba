/*
 * Preprocess, on the host with a patrol area, picks a random point in that area and stores it with
 * the walk animation in the owner's ai. Play then starts the animation and moves the owner there.
 */
using UnityEngine;

public class ActionClip_Patrol : ActionClip
{
	public string patrolAnimName = "_ms_move_01";

	private NavMeshHit navHit;
	private Vector3 tmpPos1 = Vector3.zero;
	private Vector3 tmpPos2 = Vector3.zero;
	private Vector3 tmpPos3 = Vector3.zero;

	public override void Preprocess (Actor _owner) {
        if (_owner.netUnit.isHost && _owner.patrolArea != null)
        {
            tmpPos3 = _owner.patrolArea.transform.lossyScale * 0.5f;
            tmpPos2 = -tmpPos3;

            tmpPos1.x = Random.Range(tmpPos2.x, tmpPos3.x);
            tmpPos1.z = Random.Range(tmpPos2.z, tmpPos3.z);
            tmpPos1.y = 0.0f;
            tmpPos1 = _owner.patrolArea.transform.rotation * tmpPos1;
            tmpPos1 = _owner.patrolArea.transform.position + tmpPos1;
            tmpPos1.y = _owner.transform.position.y;

            // Snaps the point to the nearest walkable navmesh position within 100 units; if none
            // is found, the raw point is kept.
            if (NavMesh.SamplePosition(tmpPos1, out navHit, 100, _owner.navAgent.walkableMask))
                tmpPos1 = navHit.position;

            _owner.ai.prepAnimName = this.patrolAnimName;
            _owner.ai.prepLookAtPos = tmpPos1;
        }
	}

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		if(_owner.patrolArea != null) {
			_owner.animation.Play (this.patrolAnimName);
			// Reads the point Preprocess stored, so Preprocess must run first.
			_owner.MoveToPosition(_owner.ai.prepLookAtPos);
			_owner.ai.prepAnimName = null;
		} else {
			_owner.animation.Play ("idle_01");
		}
	}
}
