/*
 * Holds everything loaded for the current map: file names, minimap bounds, and dictionaries of
 * loaded resources and spawned objects keyed by name or index. Each Add method inserts only when
 * the key is absent, so the first object registered under a key wins, and each Get method returns
 * null for an unknown key instead of throwing. Clear, reached directly or through UnLoad, destroys
 * the scene objects it holds, has items and players shut themselves down, and then empties every
 * dictionary, leaving the instance ready to be filled for another map.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml;
using NetCommon;

public class MapData
{
	public float			minimapScale			{ get;set;}
	public Vector2			minimapTopLeft			{ get;set;}
	public Vector2			minimapBottomRight		{ get;set;}

	public string			mapT2DFileName			= null;
	public string			mapDPFileName			= null;
	public string			minimapDPFileName		= null;
	public string			triggerDPFileName		= null;
	public string			sceneName				= null;

	public GameObject		triggerGO				= null;
	public UH_Battle		battleUI				= null;
	public Texture2D		minimapTex				= null;

	/// <summary>
	/// Parsed XML kept per monster name; Clear only empties this dictionary, as the documents are
	/// not Unity objects and need no Destroy.
	/// </summary>
	public Dictionary<string, XmlDocument>  monsterT2Ds		= new Dictionary<string, XmlDocument>();
	public Dictionary<string, GameObject>   monsterAIs 		= new Dictionary<string, GameObject>();
	public Dictionary<string, GameObject>   monsterModels 	= new Dictionary<string, GameObject>();
	public Dictionary<string, GameObject>   doorGOs 		= new Dictionary<string, GameObject>();
	/// <summary>
	/// Keyed by monster index; GetMonster reads the Actor component off the stored object.
	/// </summary>
	public Dictionary<int, GameObject>   	monsterGOs 		= new Dictionary<int, GameObject>();
	public Dictionary<string, GameObject>   effectGOs 		= new Dictionary<string, GameObject>();
	public Dictionary<string, AudioClip>    soundACs 		= new Dictionary<string, AudioClip>();
	public Dictionary<int, GameObject>   	projectileGOs 	= new Dictionary<int, GameObject>();
	public Dictionary<int, Item_Equip>   	itemGOs 		= new Dictionary<int, Item_Equip>();
	/// <summary>
	/// Players keyed by a uint id; Clear calls each Actor's OnDestroy itself before destroying its
	/// GameObject.
	/// </summary>
	public Dictionary<uint, Actor>			players			= new Dictionary<uint, Actor>();
	public Dictionary<int, GTrigger>		pvpTriggers		= new Dictionary<int, GTrigger>();
	public Dictionary<int, PVPItem>			pvpItems		= new Dictionary<int, PVPItem>();

	public short			playTime				{ get; set;}
	public int				winScore				{ get; set;}
	public float			userRespawnTime			{ get; set;}
	public uint				lastActivatedTrigger	{ get; set;}
	
	
	public void Clear()
	{
		// Unity defers Object.Destroy to the end of the frame, so nulling the field right away
		// keeps later code in the same frame from reaching the doomed object through MapData.
		if(triggerGO != null)
		{
			Object.Destroy(triggerGO);
			triggerGO = null;
		}

		triggerGO = null;
		// The minimap texture reference is only dropped, not destroyed.
		minimapTex = null;

		foreach(KeyValuePair< string, GameObject > kvp in monsterAIs) {
			// Unity's overloaded equality also reports already destroyed objects as null, so
			// entries destroyed elsewhere are skipped here.
			if(kvp.Value == null) continue;

			Object.Destroy(kvp.Value);
		}
		
		foreach(KeyValuePair< string, GameObject > kvp in monsterModels) {
			if(kvp.Value == null) continue;

			Object.Destroy(kvp.Value);
		}

		foreach(KeyValuePair< string, GameObject > kvp in doorGOs) {
			if(kvp.Value == null) continue;

			Object.Destroy(kvp.Value);
		}

		foreach(KeyValuePair< int, GameObject > kvp in monsterGOs) {
			if(kvp.Value == null) continue;

			Object.Destroy(kvp.Value);
		}

		foreach(KeyValuePair< string, GameObject > kvp in effectGOs) {
			if(kvp.Value == null) continue;

			Object.Destroy(kvp.Value);
		}

		foreach(KeyValuePair< int, GameObject > kvp in projectileGOs) {
			if(kvp.Value == null) continue;

			Object.Destroy(kvp.Value);
		}

		// Items are not destroyed by this loop; each one is told to finish through its own Fini.
		foreach(KeyValuePair< int, Item_Equip > kvp in itemGOs) {
			if(kvp.Value == null) continue;

			kvp.Value.Fini();
		}

		foreach(KeyValuePair< uint, Actor > kvp in players) {
			if(kvp.Value == null) continue;

			// OnDestroy is invoked directly first, then the player's whole GameObject is queued
			// for destruction.
			kvp.Value.OnDestroy();
			Object.Destroy(kvp.Value.gameObject);
		}

		foreach(KeyValuePair< int, PVPItem > kvp in pvpItems) {
			if(kvp.Value == null) continue;		
			Object.Destroy(kvp.Value.gameObject);
		}
		
		// The dictionaries are emptied only after all loops, since changing a dictionary while a
		// foreach walks it throws.
		monsterT2Ds.Clear();
		monsterAIs.Clear();
		monsterModels.Clear();
		doorGOs.Clear();
		monsterGOs.Clear();
		effectGOs.Clear();
		soundACs.Clear();
		projectileGOs.Clear();
		itemGOs.Clear();
		players.Clear();
		pvpTriggers.Clear();
		pvpItems.Clear();
	}


	/// <summary>
	/// Does exactly what Clear does; there is no further unloading step.
	/// </summary>
	public void UnLoad()
	{
		Clear();
	}

	/// <summary>
	/// A second item under an index already present is ignored, not replaced, and nothing is
	/// reported.
	/// </summary>
	public void AddItem( int index, Item_Equip item )
	{
		if(!itemGOs.ContainsKey(index))
		{
			itemGOs.Add(index, item);
		}
	}

	public Item_Equip GetItem(int index)
	{
		if(itemGOs.ContainsKey(index))
		{
			return itemGOs[index];
		}
		
		return null;
	}
	
	public void AddDoor(string resourceName, GameObject resourceObject)
	{
		if(!doorGOs.ContainsKey(resourceName))
		{
			doorGOs.Add(resourceName, resourceObject);
		}
	}
	
	public GameObject GetDoor(string resourceName)
	{
		if(doorGOs.ContainsKey(resourceName))
		{
			return doorGOs[resourceName];
		}
		
		return null;
	}

	public void AddMonster(int monsterIndex, GameObject resourceObject)
	{
		if(!monsterGOs.ContainsKey(monsterIndex))
		{
			monsterGOs.Add(monsterIndex, resourceObject);
		}
	}
	
	/// <summary>
	/// Returns the Actor component of the stored object, or null when the index is unknown; a
	/// stored object without an Actor also yields null.
	/// </summary>
	public Actor GetMonster(int monsterIndex)
	{
		if(monsterGOs.ContainsKey(monsterIndex))
		{
			return monsterGOs[monsterIndex].GetComponent<Actor>();
		}
		
		return null;
	}

	public GameObject GetPVPItem(int _index)
	{
		if(monsterGOs.ContainsKey(_index))
		{
			return monsterGOs[_index];
		}
		
		return null;
	}
	
	public void AddEffect(string resourceName, GameObject resourceObject)
	{
		if(!effectGOs.ContainsKey(resourceName))
		{
			effectGOs.Add(resourceName, resourceObject);
		}
	}
	
	public GameObject GetEffect(string resourceName)
	{
		if(effectGOs.ContainsKey(resourceName))
		{
			return effectGOs[resourceName];
		}
		
		return null;
	}

	public void AddSound(string resourceName, AudioClip resourceObject)
	{
		if(!soundACs.ContainsKey(resourceName))
		{
			soundACs.Add(resourceName, resourceObject);
		}
	}
	
	public AudioClip GetSound(string resourceName)
	{
		if(soundACs.ContainsKey(resourceName))
		{
			return soundACs[resourceName];
		}
		
		return null;
	}

	public void AddProjectile(int _index, GameObject resourceObject)
	{
		if(!projectileGOs.ContainsKey(_index))
		{
			projectileGOs.Add(_index, resourceObject);
		}
	}
	
	public GameObject GetProjectile(int _index)
	{
		if(projectileGOs.ContainsKey(_index))
		{
			return projectileGOs[_index];
		}
		
		return null;
	}

	/// <summary>
	/// Keyed by the trigger's fixedNetID; a duplicate id is logged and the existing trigger is
	/// kept.
	/// </summary>
	public void AddPVPTrigger(GTrigger _trigger)
	{
		if( pvpTriggers.ContainsKey( _trigger.fixedNetID ) ) {
			Debug.Log ("********** Error : Same Trigger Exist!!" + _trigger.fixedNetID); 
			return;
		}

		pvpTriggers.Add( _trigger.fixedNetID, _trigger );
	}

	public GTrigger GetPVPTrigger(int _index)
	{
		if(pvpTriggers.ContainsKey(_index))
		{
			return pvpTriggers[_index];
		}
		
		return null;
	}

	/// <summary>
	/// Keyed by spawner id, so each spawner holds at most one item here; a second item for the same
	/// spawner is ignored.
	/// </summary>
	public void AddSpawnedPVPItem(int _spawnerID,PVPItem _item)
	{
		if( !pvpItems.ContainsKey(_spawnerID) )
		{
			pvpItems.Add(_spawnerID, _item);
		}
	}

	public PVPItem GetSpawnedPVPItem(int _spawnerID)
	{
		if(pvpItems.ContainsKey(_spawnerID))
		{
			return pvpItems[_spawnerID];
		}
		
		return null;
	}

	/// <summary>
	/// The entry is removed before its GameObject is destroyed, so a later Clear will not destroy
	/// it again; an unknown id does nothing.
	/// </summary>
	public void RemoveSpawnedPVPItem(int _spawnerID)
	{
		if(pvpItems.ContainsKey(_spawnerID))
		{
			PVPItem itemInstance = pvpItems[_spawnerID];
			pvpItems.Remove(_spawnerID);
			Object.Destroy(itemInstance.gameObject);
		}
	}
}
