/*
 * Picks a destination by moveToType and sends the owner there with MoveToPosition, but only on the
 * host. Non-host owners do nothing.
 */
using UnityEngine;

public class ActionClip_MoveTo : ActionClip
{
	public ED.MoveToType moveToType = ED.MoveToType.Target;
	public Vector3 position = Vector3.zero;
	public float minAwayDistance = 0.0f;
	public float maxAwayDistance = 10.0f;

	private Actor tmpActor;
	private Vector3 tmpPos0 = Vector3.zero;
	private Vector3 tmpPos1 = Vector3.zero;
	private Vector3 tmpPos2 = Vector3.zero;
	private Vector3 tmpPos3 = Vector3.zero;

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
        if (_owner.netUnit.isHost)
        {
            // Reset so that Target, which sets nothing, passes Vector3.zero.
            this.tmpPos1 = Vector3.zero;
            switch (this.moveToType)
            {
                case ED.MoveToType.Position:
                    this.tmpPos1 = this.position;
                    break;
                case ED.MoveToType.Destination:
                    this.tmpPos1 = _owner.destination;
                    break;
                case ED.MoveToType.Target:
                    break;
                case ED.MoveToType.Patrol:
                    if (_owner.patrolArea != null)
                    {
                        // Half the area's world scale gives box extents; a random x and z within
                        // them is rotated by the area, moved to its centre, and given the owner's
                        // y. Area scale (10,1,4) gives x in [-5,5] and z in [-2,2].
                        tmpPos3 = _owner.patrolArea.transform.lossyScale * 0.5f;
                        tmpPos2 = -tmpPos3;

                        tmpPos1.x = Random.Range(tmpPos2.x, tmpPos3.x);
                        tmpPos1.z = Random.Range(tmpPos2.z, tmpPos3.z);
                        tmpPos1.y = 0.0f;
                        tmpPos1 = _owner.patrolArea.transform.rotation * tmpPos1;
                        tmpPos1 = _owner.patrolArea.transform.position + tmpPos1;
                        tmpPos1.y = _owner.transform.position.y;
                    }
                    else
                    {
                        tmpPos1 = _owner.transform.position;
                    }
                    break;
                case ED.MoveToType.RunAway:
                    this.tmpActor = _owner.GetTopAggroActor();
                    if (this.tmpActor)
                    {
                        // Moves away from the aggro actor by a random distance between
                        // minAwayDistance and maxAwayDistance. With the owner at the origin, the
                        // actor at (3,0,4) and distance 5, the result is (-3,0,-4).
                        this.tmpPos1 = _owner.gameObject.transform.position - this.tmpActor.gameObject.transform.position;
                        this.tmpPos1 = this.tmpPos1.normalized * Random.Range(this.minAwayDistance, this.maxAwayDistance);
                        this.tmpPos1 = _owner.gameObject.transform.position + this.tmpPos1;
                    }
                    else
                    {
                        this.tmpPos1 = _owner.transform.position;
                    }
                    break;
            }
            _owner.MoveToPosition(this.tmpPos1);
        }
	}
}
