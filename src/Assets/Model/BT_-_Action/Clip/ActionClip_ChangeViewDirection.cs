/*
 * Chooses a point for the owner to face in Preprocess and turns the owner toward it in Play,
 * passing the point through ai.prepLookAtPos. Only the host computes the point; elsewhere
 * Preprocess leaves the field as it is, and Play uses whatever it already holds.
 */
using UnityEngine;

public class ActionClip_ChangeViewDirection : ActionClip {

    public ED.Direction viewDir = ED.Direction.Target;
    private Vector3 dir = Vector3.zero;

    public override void Preprocess(Actor _owner)
    {
        if (_owner.netUnit.isHost)
        {
            // Relative directions aim 10 units from the owner; e.g. Left from (0,0,0), facing +z
            // with right along +x, gives (-10,0,0).
            switch (viewDir)
            {
                case ED.Direction.Forward:
                    _owner.ai.prepLookAtPos = _owner.gameObject.transform.position + _owner.gameObject.transform.forward * 10.0f;
                    break;
                case ED.Direction.Backward:
                    _owner.ai.prepLookAtPos = _owner.gameObject.transform.position - _owner.gameObject.transform.forward * 10.0f;
                    break;
                case ED.Direction.Left:
                    _owner.ai.prepLookAtPos = _owner.gameObject.transform.position - _owner.gameObject.transform.right * 10.0f;
                    break;
                case ED.Direction.Right:
                    _owner.ai.prepLookAtPos = _owner.gameObject.transform.position + _owner.gameObject.transform.right * 10.0f;
                    break;
                case ED.Direction.Destination:
                    _owner.ai.prepLookAtPos = _owner.destination;
                    break;
                case ED.Direction.Target:
                    Actor tmpActor = _owner.GetTopAggroActor();

                    if (tmpActor)
                    {
                        _owner.ai.prepLookAtPos = tmpActor.gameObject.transform.position;
                    }
                    else
                    {
                        _owner.ai.prepLookAtPos = _owner.gameObject.transform.position + _owner.gameObject.transform.forward * 10.0f;
                    }
                    break;
            }
            return;
        }
    }

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		// LookAt turns the whole transform, so a point above or below the owner also tilts it.
		_owner.gameObject.transform.LookAt(_owner.ai.prepLookAtPos);
    }
}
