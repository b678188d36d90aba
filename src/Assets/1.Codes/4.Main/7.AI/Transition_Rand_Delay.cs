/*
 * After a delay rolled once per state entry, the host picks one of several states at random,
 * weighted by rate.
 */
using UnityEngine;
using System.Collections.Generic;

public class Transition_Rand_Delay : Transition
{
	[System.Serializable]
	public class StateKind
	{
		public State nextState;
		public int rate;
	}

	public float delayMin = 0f;
    public float delayMax = 0f;
    private int maxRate;
	public List<StateKind> stateList = new List<StateKind>();

	//	시작시 rand 비율을 위해 최대값을 최초에 치환
	public override void Init()
	{
		int iSum = 0;
		this.stateList.Sort(
			( x, y ) =>
			{
				return x.rate.CompareTo( y.rate );
			}
		);

		// After sorting ascending, each rate is replaced by the running total before it: rates 1,
		// 3, 6 become offsets 0, 1, 4, and maxRate becomes 10.
		this.stateList.ForEach(x => { int rate = x.rate; x.rate = iSum; iSum += rate; });
		maxRate = iSum;
	}

	public override State UpdateTransition( Actor _owner )
	{
		if( _owner.netUnit.isHost )
		{
			if( RollDelayOnce( _owner, this.delayMin, this.delayMax ) <= Time.time - _owner.ai.stateEnterTime )
			{
				// Unity's integer Random.Range excludes the maximum, so choiceValue lies in
				// 0..maxRate-2; e.g. 5 with offsets 0, 1, 4 selects the entry at offset 4.
				int choiceValue = Random.Range( 0, maxRate - 1);
				StateKind rt = this.stateList.FindLast( x => x.rate <= choiceValue );
				return rt.nextState;
			}
		}
		return null;
	}
}
