/*
 * Keeps a static registry of GameObjects, first by ND.NetGameObjectType and then by uint ID, plus
 * a running monster ID counter. Init must run before the other calls and only once, since
 * Dictionary.Add throws on keys already added. Cleanup empties the four inner maps and resets the
 * counter; Fini also removes them, after which Cleanup throws until Init runs again.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;

public class NetGameObjectMgr
{
    public static Dictionary<ND.NetGameObjectType, Dictionary<uint, GameObject>> container = new Dictionary<ND.NetGameObjectType, Dictionary<uint, GameObject>>();
    private static uint currentMonsterID = 1;

	public static void Init()
	{
        container.Add(ND.NetGameObjectType.Net_Trigger, new Dictionary<uint, GameObject>());
		container.Add(ND.NetGameObjectType.Net_GameController, new Dictionary<uint, GameObject>());
		container.Add(ND.NetGameObjectType.Net_Player, new Dictionary<uint, GameObject>());
		container.Add(ND.NetGameObjectType.Net_Monster, new Dictionary<uint, GameObject>());
    }

    public static void Fini()
    {
        if (container.ContainsKey(ND.NetGameObjectType.Net_Trigger))
        {
            container[ND.NetGameObjectType.Net_Trigger].Clear();
		}
		if (container.ContainsKey(ND.NetGameObjectType.Net_GameController))
		{
			container[ND.NetGameObjectType.Net_GameController].Clear();
		}
		if (container.ContainsKey(ND.NetGameObjectType.Net_Player))
		{
			container[ND.NetGameObjectType.Net_Player].Clear();
		}
		if (container.ContainsKey(ND.NetGameObjectType.Net_Monster))
		{
			container[ND.NetGameObjectType.Net_Monster].Clear();
		}
        
        container.Clear();
    }

    public static void Cleanup()
    {
        currentMonsterID = 1;
        container[ND.NetGameObjectType.Net_Trigger].Clear();
		container[ND.NetGameObjectType.Net_GameController].Clear();
		container[ND.NetGameObjectType.Net_Player].Clear();
		container[ND.NetGameObjectType.Net_Monster].Clear();
    }

    public static void AddObject(ND.NetGameObjectType _type, uint _id, GameObject _object)
    {
        // Net_None, Net_PVPController and Net_Projectile get no inner map in Init, so adding
        // objects of those types is silently ignored.
        if (!container.ContainsKey(_type))
        { return; }

        // A duplicate ID keeps the first object and ignores the new one.
        if (!container[_type].ContainsKey(_id))
        {
            container[_type].Add(_id, _object);
        }
    }

    public static void RemoveObject(ND.NetGameObjectType _type, uint _id)
    {
        if (!container.ContainsKey(_type))
        { return; }

        if (container[_type].ContainsKey(_id))
        {
            container[_type].Remove(_id);
        }
    }

    public static GameObject GetObject(ND.NetGameObjectType _type, uint _id)
    {
        if (container.ContainsKey(_type) && container[_type].ContainsKey(_id))
        { return container[_type][_id]; }

        return null;
    }
    
    public static uint GetNextID(ND.NetGameObjectType _type)
    {
        // Only monsters draw from the counter, which starts at 1; other types get 0. The counter
        // wraps to 0 after uint.MaxValue in an unchecked context.
        if (_type == ND.NetGameObjectType.Net_Monster)
        { return currentMonsterID++; }

        return 0;
    }
}
