/*
 * Holds a PVP item's table index, resource name, affect type and stat effects. Clone copies the
 * effects entry by entry into a new dictionary, so the copy can be changed without touching the
 * original.
 */
using System.Collections.Generic;

using SecureTypeForUnity;
using UnityEngine;

//  PVP  暠관 亶목 
public class PVP_Item
{
	public int tableIndex;
	
	public string resourceName = string.Empty;
	
	public SecureByte affectType = 0;
	
	public Dictionary<ED.EffectType, int> effects = new Dictionary<ED.EffectType, int>();
	
	///////////////////////////////////////////////////////////////////////
	//
	// Override.
	//
	///////////////////////////////////////////////////////////////////////
	public PVP_Item Clone()
	{
		PVP_Item clone = new PVP_Item();
		
		clone.tableIndex = this.tableIndex;
		clone.resourceName = this.resourceName;
		clone.affectType = this.affectType;
		
		foreach(var elem in this.effects)
			clone.effects.Add(elem.Key, elem.Value);
		
		return clone;
	}
}
