using UnityEngine;

public class Transition : MonoBehaviour
{
	public State nextState;

	[System.Serializable]
	public class ForceDelay
	{
		public bool useForceDelay = false;
		public float delay = 0f;
	}

	public ForceDelay forceDelay = new ForceDelay();

	public virtual void Init() { }

	public virtual State UpdateTransition( Actor _owner )
	{
		//	가상클래스일때
		return null;
	}
}
