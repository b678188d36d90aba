/*
 * Plain record of one PVP map's settings: resource name, player count, play time, win score,
 * respawn delay and battle type, with a Clone method that returns a new PVPMap holding every
 * field's value.
 */
using UnityEngine;


public class PVPMap
{
	public int			tableIndex				= 0;
	public string		resourceNamme			= string.Empty;
	public byte			userCount				= 0;
	public float		playTime				= 0.0f;
	public int			winScore				= 0;
	public float		userRespawnDelay		= 0.0f;


	public NetCommon.PVPBattleType	pvpType		= NetCommon.PVPBattleType.Single;

	
	public PVPMap()
	{
	}
	
	public PVPMap Clone()
	{
	    PVPMap pvpMapClone					= new PVPMap();
		pvpMapClone.tableIndex				= this.tableIndex;
		pvpMapClone.resourceNamme			= this.resourceNamme;
		pvpMapClone.pvpType					= this.pvpType;
		pvpMapClone.userCount				= this.userCount;
		pvpMapClone.playTime				= this.playTime;
		pvpMapClone.winScore				= this.winScore;
		pvpMapClone.userRespawnDelay		= this.userRespawnDelay;
		
		return pvpMapClone;
	}
}
