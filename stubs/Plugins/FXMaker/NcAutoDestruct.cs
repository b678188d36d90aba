// Stand-in for FXMaker's NcAutoDestruct (not rebuilt): destroys its object once its life time has passed
// while enabled (Trigger_DoorOpen enables it on a boss door's effect).
using UnityEngine;

public class NcAutoDestruct : NcEffectBehaviour
{
	// Seconds the object lives after this component is enabled.
	public float lifeTime = 2.0f;

	float _elapsed;

	void OnEnable()
	{
		_elapsed = 0f;
	}

	void Update()
	{
		_elapsed += Time.deltaTime;
		if (_elapsed >= lifeTime)
		{
			enabled = false;
			Object.Destroy(gameObject);
		}
	}
}
