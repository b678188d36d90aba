/*
 * Holds a list of states, but UpdateTransition always returns null, so it never causes a change.
 */
using System.Collections.Generic;
using UnityEngine;

public class Transition_SpecialSequence : Transition
{
	public List<State> sequenceList = new List<State>();

	//	empty
	public override State UpdateTransition(Actor _owner)
	{
		return null;
	}
}
