using UnityEngine;
using Nettention.Proud;

public class Trigger_TeamSpawn : GTrigger
{
	// Team Index
	public int teamIndex;
	
	// Update is called once per frame
	public void Update () 
	{
		
	}

	#region

	/// <summary>
	/// Both overrides skip the base class, so activation and deactivation never change this
	/// trigger's state.
	/// </summary>
	public override void Activate()
	{
		return;
	}

	public override void Deactivate()
	{
		return;
	}

	#endregion
}
