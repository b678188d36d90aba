/*
 * Spawns a copy of a named effect from the map data when played. Depending on attachTo, the copy
 * is placed as a free object at the owner's or the target's spot, or as a child of the owner, the
 * top aggro target, or one of their bones. Each spawned clone goes to EffectMgr.Play with the
 * mother object and autoDestruct, and the latest one is exposed through clone. Cleanup removes the
 * mother's effects only when cleanupWhenDestroyed is set, while ForceCleanup always removes them.
 */
using UnityEngine;

public class ActionClip_Effect : ActionClip {
    public string resourceName;
    public string boneName;
    public ED.AttachTo attachTo = ED.AttachTo.My_Position;
    public bool autoDestruct = true;

    public Vector3 position = Vector3.zero;
    public Vector3 rotation = Vector3.zero;
    public Vector3 scale = Vector3.one;

    private Actor target = null;
    private GameObject spawnObject = null;
    private Transform bone = null;
    /// <summary>
    /// Set by each spawn and cleared by Cleanup and ForceCleanup; a play that spawns nothing leaves
    /// the previous value in place.
    /// </summary>
    public GameObject clone { get; set;}

    public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
        spawnObject = MapMgr.mapData.GetEffect(resourceName);
        // A resource name the map data does not return ends the play with nothing spawned.
        if (spawnObject == null)
            return;
        switch (attachTo)
        {
                // InputValue is a very special case : cloned effect becomes root parent and handled by the LAction effect management list (by LAction-then-ActorPlayer)
			case  ED.AttachTo.InputValue :
	                // Here position and rotation are world values: the position, combined with the
	                // owner's scale through Calculator.MultipleElement, does not depend on where
	                // the owner stands.
	                clone = GameObject.Instantiate( spawnObject, Calculator.MultipleElement(position, _owner.gameObject.transform.localScale), Quaternion.Euler(rotation)) as GameObject;
	                clone.transform.localScale = Calculator.MultipleElement(scale, _owner.gameObject.transform.localScale);
	
	                clone.SetActive(true);
	                EffectMgr.Play(_mother, clone , autoDestruct);
				break;
                // My Object should has no parent : cloned effect becomes root parent and handled by the LAction effect management list (by LAction-then-ActorPlayer)
            case ED.AttachTo.My_Position:
                clone = GameObject.Instantiate(spawnObject, _owner.gameObject.transform.position, _owner.gameObject.transform.rotation) as GameObject;
                // Rotation is applied first, so the offsets below follow the clone's turned axes;
                // as a root object its local position is its world position. E.g. an owner at the
                // origin facing +z with scale 2, position (0,1,3) and no rotation puts the clone
                // at (0,2,6).
                clone.transform.localRotation *= Quaternion.Euler(rotation);
                clone.transform.localScale = Calculator.MultipleElement(scale, _owner.gameObject.transform.localScale);
                clone.transform.localPosition += clone.transform.forward.normalized * position.z * _owner.gameObject.transform.localScale.z;
                clone.transform.localPosition += clone.transform.up.normalized * position.y * _owner.gameObject.transform.localScale.y;
                clone.transform.localPosition += clone.transform.right.normalized * position.x * _owner.gameObject.transform.localScale.x;


                clone.SetActive(true);
                EffectMgr.Play(_mother, clone, autoDestruct);
                break;

            case ED.AttachTo.My_Foot:  // It has parent linkage : cloned effect becomes Actor's child effect 
				clone = GameObject.Instantiate(spawnObject) as GameObject;
				clone.transform.parent = _owner.gameObject.transform;
				// Offset and rotation are relative to the owner because the clone is now its
				// child.
				clone.transform.localPosition = Calculator.MultipleElement(position, _owner.gameObject.transform.localScale); 
				clone.transform.localRotation = Quaternion.Euler(rotation);

				// Each axis is scale times the owner's x scale, divided by the owner's scale on
				// that axis, so the owner's scale brings the effect back to an even size set by
				// the x scale. E.g. owner (2,1,2) and scale (1,1,1) give local (1,2,1), which the
				// owner's scale turns into (2,2,2).
				Vector3 tmpVec = new Vector3();
				tmpVec.x = _owner.gameObject.transform.localScale.x * scale.x ;
				tmpVec.y = _owner.gameObject.transform.localScale.x * scale.y ;
				tmpVec.z = _owner.gameObject.transform.localScale.x * scale.z ;
				tmpVec.x = tmpVec.x / _owner.gameObject.transform.localScale.x;
				tmpVec.y = tmpVec.y / _owner.gameObject.transform.localScale.y;
				tmpVec.z = tmpVec.z / _owner.gameObject.transform.localScale.z;

                clone.transform.localScale = tmpVec;

                clone.SetActive(true);
                EffectMgr.Play(_mother, clone, autoDestruct);

                break;
            case ED.AttachTo.My_Bone:

                // It has parent linkage : cloned effect becomes Actor's child effect
                bone = _owner.GetBone(boneName);
                // A bone name not found on the owner skips the spawn.
                if (bone)
                {
					clone = GameObject.Instantiate(spawnObject) as GameObject;
                    clone.transform.parent = bone;
					clone.transform.localPosition = Calculator.MultipleElement(position, _owner.gameObject.transform.localScale); 
					clone.transform.localRotation = Quaternion.Euler(rotation);
                    // Unlike the foot case, scale is not adjusted, so the effect also takes
                    // whatever scale the bone's parents carry.
                    clone.transform.localScale = scale;

                    clone.SetActive(true);
                    EffectMgr.Play(_mother, clone, autoDestruct);
                }
                break;

            case ED.AttachTo.My_Head:
                // It has parent linkage : cloned effect becomes Actor's child effect
                clone = GameObject.Instantiate(spawnObject) as GameObject;
                clone.transform.parent = _owner.gameObject.transform;
				clone.SetActive(true);
				Vector3 tmpVec2 = new Vector3();
				// Placed at the owner's nav agent height on the local y axis; the position field
				// is not used in this case.
				tmpVec2.y = _owner.navAgent.height;
				clone.transform.localPosition = tmpVec2; 
				clone.transform.localRotation = Quaternion.Euler(rotation);
				tmpVec2.x = _owner.gameObject.transform.localScale.x * scale.x ;
				tmpVec2.y = _owner.gameObject.transform.localScale.x * scale.y ;
				tmpVec2.z = _owner.gameObject.transform.localScale.x * scale.z ;
				tmpVec2.x = tmpVec2.x / _owner.gameObject.transform.localScale.x;
				tmpVec2.y = tmpVec2.y / _owner.gameObject.transform.localScale.y;
				tmpVec2.z = tmpVec2.z / _owner.gameObject.transform.localScale.z;
				// Uses the same even-size scale fix as the foot case.
				clone.transform.localScale = tmpVec2;
                EffectMgr.Play(_mother, clone, autoDestruct);

                break;

            case ED.AttachTo.Target_Position:
                // My Object should has no parent : cloned effect becomes root parent and handled by the LAction effect management list (by LAction-then-ActorPlayer)
                target = _owner.GetTopAggroActor();

                if(target)
                {
                    // Placed at the target's position and rotation, but the offset and scale still
                    // use the owner's scale, as in My_Position.
                    clone = GameObject.Instantiate(spawnObject, target.gameObject.transform.position, target.gameObject.transform.rotation) as GameObject;
                    clone.transform.localRotation *= Quaternion.Euler(rotation);
                    clone.transform.localScale = Calculator.MultipleElement(scale, _owner.gameObject.transform.localScale);
                    clone.transform.localPosition += clone.transform.forward.normalized * position.z * _owner.gameObject.transform.localScale.z;
                    clone.transform.localPosition += clone.transform.up.normalized * position.y * _owner.gameObject.transform.localScale.y;
                    clone.transform.localPosition += clone.transform.right.normalized * position.x * _owner.gameObject.transform.localScale.x;

                    clone.SetActive(true);
                    EffectMgr.Play(_mother, clone, autoDestruct);
                }
                break;
            case ED.AttachTo.Target_Foot:
                // It has parent linkage : cloned effect becomes Actor's child effect (of course with a different actor than we're using. Use GetTopAggro() for it)
                target = _owner.GetTopAggroActor();
				if(target){
					clone = GameObject.Instantiate(spawnObject) as GameObject;
	                // Parented to the target, yet the scale fix reads the owner's scale; with an
	                // evenly scaled owner the local scale is simply scale, and the target's own
	                // scale then applies on top.
	                clone.transform.parent = target.gameObject.transform;
	                clone.transform.localPosition = Calculator.MultipleElement(position, _owner.gameObject.transform.localScale); 
	                clone.transform.localRotation = Quaternion.Euler(rotation);
	                Vector3 tmpVec3 = new Vector3();
	                tmpVec3.x = _owner.gameObject.transform.localScale.x * scale.x ;
	                tmpVec3.y = _owner.gameObject.transform.localScale.x * scale.y ;
	                tmpVec3.z = _owner.gameObject.transform.localScale.x * scale.z ;
	                tmpVec3.x = tmpVec3.x / _owner.gameObject.transform.localScale.x;
	                tmpVec3.y = tmpVec3.y / _owner.gameObject.transform.localScale.y;
	                tmpVec3.z = tmpVec3.z / _owner.gameObject.transform.localScale.z;
	
	                clone.transform.localScale = tmpVec3;
	
	                clone.SetActive(true);
					EffectMgr.Play(_mother, clone, autoDestruct);
				}
                break;

            case ED.AttachTo.Target_Bone:
                // It has parent linkage : cloned effect becomes Actor's child effect (of course with a different actor than we're using. Use GetTopAggro() for it)
                target = _owner.GetTopAggroActor();
                if (target)
                {
                    // The bone is looked up on the target; a missing target or bone skips the
                    // spawn.
                    bone = target.GetBone(boneName);
                    if (bone)
                    {
						clone = GameObject.Instantiate(spawnObject) as GameObject;
						clone.transform.parent = bone;
                        clone.transform.localPosition = Calculator.MultipleElement(position, _owner.gameObject.transform.localScale); 
                        clone.transform.localRotation = Quaternion.Euler(rotation);
                        clone.transform.localScale = scale;

                        clone.SetActive(true);
                        EffectMgr.Play(_mother, clone, autoDestruct);
                    }
                }
                break;
            case ED.AttachTo.Target_Head:
                // It has parent linkage : cloned effect becomes Actor's child effect (of course with a different actor than we're using. Use GetTopAggro() for it)
                target = _owner.GetTopAggroActor();
                if (target)
                {
					clone = GameObject.Instantiate(spawnObject) as GameObject;
                    clone.transform.parent = target.gameObject.transform;
                    
                    Vector3 tmpVec4;
                    tmpVec4 = new Vector3();
                    // The height comes from the target's nav agent, while the scale fix still uses
                    // the owner's scale.
                    tmpVec4.y = target.navAgent.height;

                    clone.transform.localPosition = tmpVec4; 
                    clone.transform.localRotation = Quaternion.Euler(rotation);
                    tmpVec4.x = _owner.gameObject.transform.localScale.x * scale.x ;
                    tmpVec4.y = _owner.gameObject.transform.localScale.x * scale.y ;
                    tmpVec4.z = _owner.gameObject.transform.localScale.x * scale.z ;
                    tmpVec4.x = tmpVec4.x / _owner.gameObject.transform.localScale.x;
                    tmpVec4.y = tmpVec4.y / _owner.gameObject.transform.localScale.y;
                    tmpVec4.z = tmpVec4.z / _owner.gameObject.transform.localScale.z;

                    clone.transform.localScale = tmpVec4;
                    clone.SetActive(true);

                    EffectMgr.Play(_mother, clone, autoDestruct);                    
                }
                break;
        }
        // Clearing these drops the references to the target, prefab and bone, so none are held
        // between plays.
        target = null;
        spawnObject = null;
        bone = null;
    }

    public override void Cleanup(Actor _owner, GameObject _mother) {
        // LAction.Cleanup reaches this only for clips it has already played.
        clone = null;

        if(cleanupWhenDestroyed )
        {
            EffectMgr.RemoveEffect(_mother,autoDestruct);
        }
          
    }

	/// <summary>
	/// Ignores cleanupWhenDestroyed and always asks EffectMgr to remove the mother's effects;
	/// LAction.ForceCleanup calls it.
	/// </summary>
	public override void ForceCleanup(Actor _owner, GameObject _mother) {
		clone = null;
		EffectMgr.RemoveEffect(_mother , autoDestruct);
	}
}
