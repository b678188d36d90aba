/*
 * Adds only a list of item IDs to the base trigger's behaviour.
 */
using System.Collections.Generic;
using UnityEngine;
using ED;

public class Trigger_ItemSpawn : GTrigger
{
    public List<int> spawnItemIDs;
}
