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
	/// <summary>
	/// NaN never equals any enter time, so the first RollDelayOnce call always rolls a fresh delay.
	/// </summary>
	private float _rolledEnterTime = float.NaN;
	private float _rolledDelay;

	//	a delay drawn once for each entry into the state, not again each frame
	protected float RollDelayOnce( Actor _owner, float _min, float _max )
	{
		if( _rolledEnterTime != _owner.ai.stateEnterTime )
		{
			_rolledEnterTime = _owner.ai.stateEnterTime;
			_rolledDelay = Random.Range( _min, _max );
		}
		return _rolledDelay;
	}

	public virtual void Init() { }

	public virtual State UpdateTransition( Actor _owner )
	{
		//	가상클래스일때
		return null;
	}
}
