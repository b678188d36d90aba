/*
 * Holds six integer table indices for one map entry; Clone returns a new MapParent with every
 * field copied, and since all are ints the copy shares nothing with its source.
 */
using UnityEngine;

public class MapParent
{
	public int			tableIndex			= 0;
	public int			chapterIndex		= 0;
	public int			mapIndex			= 0;
	public int			mapNameIndex		= 0;
	public int			normalMapIndex		= 0;
	public int			hardMapIndex		= 0;
	
	public MapParent()
	{
	}
	
	public MapParent Clone()
	{
	    MapParent mapClone			= new MapParent();
		mapClone.tableIndex			= this.tableIndex;
	    mapClone.chapterIndex		= this.chapterIndex;
		mapClone.mapIndex			= this.mapIndex;
		mapClone.mapNameIndex		= this.mapNameIndex;
		mapClone.normalMapIndex		= this.normalMapIndex;
		mapClone.hardMapIndex		= this.hardMapIndex;
	
		return mapClone;
	}
}
