/*
 * Orders ActionClip objects by ascending startTime for sorting, treating equal start times as
 * ties.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CompareActionClipStartTime : IComparer< ActionClip >
{
	#region IComparer< ActionClip > implementation
	public int Compare (ActionClip a, ActionClip b)
	{
		if ( a.startTime > b.startTime )
			return 1;
		else if ( a.startTime == b.startTime )
			return 0;
		
		return -1;
	}
	#endregion
}
