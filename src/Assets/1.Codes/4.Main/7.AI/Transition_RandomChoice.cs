/*
 * Picks a state at random, reading each rate as a cumulative upper bound in ascending order, with
 * maxRate taken from the last entry. It runs on the host or when the owner is dead, and the list
 * must not be empty when Awake runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class Transition_RandomChoice : Transition
{
	[System.Serializable]
	public class ChoicePair
	{
		public State state;
		public int rate;
	}

	public List<ChoicePair> choiceList = new List<ChoicePair>();

	//	상태변환의 transition중 rand한 출력을 선택하게 되는 transition class
	public int maxRate { get; set; }

	protected int _tmpInt1;

	void Awake()
	{
		maxRate = choiceList[choiceList.Count - 1].rate;
	}

	public override State UpdateTransition(Actor _owner)
	{
		if( _owner.netUnit.isHost || _owner.condiSet.CheckCondition( ED.ConditionType.Dead ) == true )
		{
			// Integer range 1..maxRate-1; e.g. rates 30, 70, 100 and a roll of 45 return the
			// second state.
			_tmpInt1 = Random.Range( 1, maxRate );

			foreach( ChoicePair pair in choiceList )
			{
				if( _tmpInt1 <= pair.rate )
				{
					return pair.state;
				}
			}
		}
		return null;
	}
}
