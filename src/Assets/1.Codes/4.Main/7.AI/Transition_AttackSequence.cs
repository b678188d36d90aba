using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// sequenceList is not read here, and this transition never fires.
/// </summary>
public class Transition_AttackSequence : Transition
{
	public List<State> sequenceList = new List<State>();

	//  empty
	public override State UpdateTransition(Actor _owner)
	{
		// AttackSequence 항목은 MoveToTarget만 있으면 된다는 정책으로 불필요.
		return null;
	}
}
