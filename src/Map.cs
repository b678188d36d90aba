/*
 * Record of one map's settings and its reward item list, with a Clone method that builds a new Map
 * from the current field values.
 */
using UnityEngine;
using System.Collections.Generic;
using SecureTypeForUnity;

public class Map
{
	public SecureInt		parentIndex				= 0;
	public ED.DifficultType	difficultType			= ED.DifficultType.Normal;
	public ED.DungeonType	mapType					= ED.DungeonType.Normal;
	public SecureInt		chapterIndex			= 0;
	public SecureInt		mapIndex				= 0;
	public SecureInt		levelMin				= 0;
	public SecureInt		levelMax				= 0;
	public int				nameIndex				= 0;
	public int				explainIndex			= 0;
	public string			iconName				= string.Empty;
	public string			resource				= null;
	/// <summary>
	/// Starts as an empty list and is never null here, so Clone can call AddRange on the clone's
	/// list directly.
	/// </summary>
	public List<int>		getItemList				= new List<int>();
	public SecureBool		isCleared				= false;
	
	public Map()
	{
	}
	
	public Map Clone()
	{
	    Map mapClone		= new Map();
		mapClone.parentIndex		= this.parentIndex;
		mapClone.difficultType		= this.difficultType;
		mapClone.mapType			= this.mapType;
		mapClone.chapterIndex		= this.chapterIndex;
		mapClone.mapIndex			= this.mapIndex;
		mapClone.levelMin			= this.levelMin;
		mapClone.levelMax			= this.levelMax;
		mapClone.nameIndex			= this.nameIndex;
		mapClone.explainIndex		= this.explainIndex;
		mapClone.iconName			= this.iconName;
		mapClone.resource			= this.resource;
		// Copies the item numbers into the clone's own list instead of sharing the list, so adding
		// or removing items on one Map leaves the other's list as it was.
		mapClone.getItemList.AddRange(this.getItemList);

		return mapClone;
	}
}
