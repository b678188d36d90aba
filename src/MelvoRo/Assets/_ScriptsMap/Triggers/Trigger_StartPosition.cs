/*
 * Computes three start points and a facing from the trigger's transform: its center, plus two
 * points behind it to the left and right.
 */
using UnityEngine;
using ED;

public class Trigger_StartPosition : GTrigger
{
	protected Collider _collider;

	#region Properties

	public Vector3 startPos1
	{
		get;
		set;
	}

	public Vector3 startPos2
	{
		get;
		set;
	}

	public Vector3 startPos3
	{
		get;
		set;
	}

	public Vector3 lookAtDir
	{
		get;
		set;
	}

	#endregion
	
	public void Init()
	{
		Vector3 scale = gameObject.transform.lossyScale * 0.5f;
		scale.y = 0.0f;
		startPos1 = gameObject.transform.position;
		// Both offsets lie on the back diagonals at the length of the horizontal half-extent;
		// lossyScale (4,1,6) gives (2,0,3), so each point sits sqrt(13) ≈ 3.61 units from the
		// center.
		startPos2 = gameObject.transform.position + (-gameObject.transform.forward - gameObject.transform.right).normalized * scale.magnitude;
		startPos3 = gameObject.transform.position + (-gameObject.transform.forward + gameObject.transform.right).normalized * scale.magnitude;
	    lookAtDir = gameObject.transform.forward;
	}
}
