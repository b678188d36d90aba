/*
 * Base for the timed steps of an action: LAction plays a clip once its startTime passes, runs
 * Preprocess for clips in preProcessClipList and later calls Cleanup or ForceCleanup; the virtual
 * hooks here are empty.
 */
using UnityEngine;

public class ActionClip : MonoBehaviour {

    public float startTime = 0;
    public bool isPreProcessClip = false;
    public bool cleanupWhenDestroyed = false;
    public virtual void Init() {
    }

    public void Play(Actor _owner, GameObject _mother) {
        Play(_owner, _mother, 1.0f);
    }


    public virtual void Play(Actor _owner, GameObject _mother, float _playSpeed) {
    }

    public virtual void Preprocess(Actor _owner)
    {

    }

    public virtual void Cleanup(Actor _owner, GameObject _mother)
    {

    }

	public virtual void ForceCleanup(Actor _owner, GameObject _mother)
	{
		
	}
}
