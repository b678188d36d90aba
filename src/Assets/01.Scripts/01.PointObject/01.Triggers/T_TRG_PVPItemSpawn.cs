/*
 * Serialized ID, initial state and item ID list for an item-spawn trigger.
 */
using UnityEngine;
using System.Collections.Generic;

public class T_TRG_PVPItemSpawn : MonoBehaviour
{
    public int ID;
    public bool InitState;
	public List<int> spawnItemIDs = new List<int>();
}
