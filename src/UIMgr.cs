/*
 * Keeps floating UI tied to actors in the world: damage numbers that drift upward and HUD bars
 * that follow their owner. All state is static; container groups each UI object under its owner's
 * GameObject, PlayDamage and the Attach methods add entries, and Update repositions every entry by
 * projecting it through the main camera's viewport onto the UI camera, pruning entries whose UI or
 * owner has been destroyed. Cleanup tears down one owner's UI or all of it, and Fini also drops
 * the prefab references, which must be assigned before any spawn method runs, as cloning a null
 * prefab throws.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIMgr
{
	#region UI Prefab Object
	/// <summary>
	/// Prefabs cloned by PlayDamage and the Attach methods; they stay null until assigned
	/// elsewhere.
	/// </summary>
	public static GameObject	damageNor				= null;
	public static GameObject	damageCri				= null;
	public static GameObject	damageNor_Player		= null;
	public static GameObject	miss					= null;
	public static GameObject	exp						= null;
	public static GameObject	gold					= null;
	public static GameObject	monsterHUD				= null;
	public static GameObject	playerHUD				= null;
	public static GameObject	monsterBufFrame			= null;
	public static GameObject	playerInfoBar			= null;
	public static List<GameObject>	elementIconList		= new List<GameObject>();
	#endregion

	/// <summary>
	/// Scratch reference reused by the spawn methods and reset to null after each, so the static
	/// field does not keep a spawned object reachable.
	/// </summary>
	private static GameObject _tmpDamageGO = null;
	private static LT_Damage _tmpDamage = null;
	private static Vector3 _tmpVec3 = Vector3.zero;
	private static Vector3 _tmpVec = Vector3.zero;
	/// <summary>
	/// Every spawned UI object is created at this point and then moved to its computed position.
	/// </summary>
	private static Vector3 _vec3Max = new Vector3(10000.0f,10000.0f,10000.0f);


	/// <summary>
	/// One floating UI element: for animated entries originPos is a world point that rises each
	/// frame; for following entries it is a viewport offset added after projecting the owner, and
	/// offset is the world height added above the owner's position.
	/// </summary>
	public class UIData
	{
		public GameObject ui = null;
		public float offset = 0.0f;
		public bool doAnimation = true;
		public float startTime = 0.0f;
		public Vector3 originPos = Vector3.zero;


		public UIData()
		{
		}
	}

	/// <summary>
	/// Owner GameObject to its UI entries; a destroyed owner's key reads as null under Unity's
	/// equality and is dropped by Update.
	/// </summary>
	private static Dictionary < GameObject, List<UIData> > container = new Dictionary<GameObject, List<UIData>>();

	/// <summary>
	/// Reused to collect removals, because neither the dictionary nor a list can be changed while a
	/// foreach walks it.
	/// </summary>
	private static List<UIData> removeList = new List<UIData>();
	private static List<GameObject> removeKeyList = new List<GameObject>();

	/// <summary>
	/// Only empties container; prefab fields keep whatever they hold.
	/// </summary>
	public static void Init()
	{
		container.Clear();
	}

	/// <summary>
	/// Runs Cleanup first so every UI object is destroyed before the lists and prefab references
	/// are dropped.
	/// </summary>
	public static void Fini()
	{
		Cleanup();

		removeKeyList.Clear();
		removeList.Clear();
		container.Clear();

		damageNor = null;
		damageCri = null;
		damageNor_Player = null;
		miss = null;
		exp = null;
		gold = null;
		monsterHUD = null;
		playerHUD = null;
		playerInfoBar = null;
	}

	public static void Cleanup()
	{
		_tmpDamageGO = null;

		removeKeyList.Clear();
		removeList.Clear();

		foreach (KeyValuePair< GameObject, List<UIData> > kvp in container) {
			// Each UI object is queued for destruction and its reference nulled before the list is
			// emptied; the dictionary is cleared only after the loop ends.
			if(kvp.Key == null) continue;

			for(int i=0; i<container[kvp.Key].Count; i++)
			{
				Object.Destroy(container[kvp.Key][i].ui);
				container[kvp.Key][i].ui = null;
			}
			container[kvp.Key].Clear();
		}
		
		container.Clear();
	}

	/// <summary>
	/// Does nothing when the owner has no entries; the owner itself must not be null.
	/// </summary>
	public static void Cleanup(Actor _owner)
	{
		if(container.ContainsKey(_owner.gameObject))
		{
			for(int i=0; i<container[_owner.gameObject].Count; i++)
			{
				Object.Destroy(container[_owner.gameObject][i].ui);
				container[_owner.gameObject][i].ui = null;
			}
			container[_owner.gameObject].Clear();
			container.Remove(_owner.gameObject);
		}
	}

	public static void Update()
	{
		removeKeyList.Clear();
		
		foreach (KeyValuePair< GameObject, List<UIData> > kvp in container) {

			// An owner destroyed since the last pass reads as null; its key is collected now and
			// removed after the loop.
			if(kvp.Key == null) {
				removeKeyList.Add(kvp.Key);
				continue;
			}

			removeList.Clear();
			
			foreach(UIData uiData in kvp.Value)
			{
				// Damage numbers are destroyed two seconds after spawning, after which ui reads
				// null and the entry is dropped here.
				if(uiData.ui == null)
				{
					removeList.Add(uiData);
					continue;
				}

				// Animated entries climb 1.8 world units per second, about 0.03 per frame at 60
				// frames per second and 3.6 units over a damage number's two seconds; depth is set
				// to 1.0 here for every animated entry, replacing the depth PlayDamage chose at
				// spawn.
				if(uiData.doAnimation)
				{
					uiData.originPos.y += 1.8f * Time.deltaTime;
					_tmpVec3 = GM.mainCamera.WorldToViewportPoint(uiData.originPos);
					_tmpVec3 = GM.uiCamera.ViewportToWorldPoint(_tmpVec3);
					_tmpVec3.z = 1.0f;

					uiData.ui.transform.position = _tmpVec3;
				}
				else
				{
					// The owner's position raised by offset is projected to viewport space,
					// shifted by originPos in viewport units (0.01 lifts it by 1% of the viewport
					// height), then mapped onto the UI camera at depth 0.5.
					_tmpVec3 = kvp.Key.gameObject.transform.position;
					_tmpVec3.y += uiData.offset;
					_tmpVec3 = GM.mainCamera.WorldToViewportPoint(_tmpVec3);
					_tmpVec3 += uiData.originPos;
					_tmpVec3 = GM.uiCamera.ViewportToWorldPoint(_tmpVec3);
					_tmpVec3.z = 0.5f;
					uiData.ui.transform.position = _tmpVec3;
				}
			}

			foreach(UIData removeData in removeList)
			{
				kvp.Value.Remove(removeData);
			}
		}

		// Keys are removed only here, after the walk over container has ended.
		foreach(GameObject removeGO in removeKeyList)
		{
			if(container.ContainsKey(removeGO))
			{
				container[removeGO].Clear();
				container.Remove(removeGO);
			}
		}
	}

	/// <summary>
	/// Each visible case clones its prefab, registers an animated entry starting 0.8 of the owner's
	/// nav agent height above its position (a 2.0 tall agent at y = 0 starts at y = 1.6), places it
	/// once, starts the LT_Damage animation and schedules destruction after 2 seconds; Immune and
	/// LevelUp show nothing. The owner's list is created on first use.
	/// </summary>
	public static void PlayDamage( int _value, Actor _owner, ED.HitResult _result )
	{
		switch(_result)
		{
		case ED.HitResult.Normal:
			_tmpDamageGO = Object.Instantiate(UIMgr.damageNor, _vec3Max, Quaternion.identity) as GameObject;
			_tmpDamageGO.SetActive(false);

			if(!container.ContainsKey(_owner.gameObject))
			{
				container.Add(_owner.gameObject, new List<UIData>());
			}

			UIData uiData = new UIData();
			uiData.originPos = _owner.gameObject.transform.position;
			uiData.originPos.y += _owner.navAgent.height*0.8f;

			uiData.ui = _tmpDamageGO;
			uiData.startTime = Time.time;
			container[_owner.gameObject].Add(uiData);
			
			_tmpDamageGO.transform.localRotation = Quaternion.identity;
			_tmpDamageGO.transform.localScale = Vector3.one;
			Vector3 position = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData.originPos));
			position.z = 1.0f;
			_tmpDamageGO.transform.position = position;
			
			_tmpDamage = _tmpDamageGO.GetComponent<LT_Damage>();
			_tmpDamage.Play(LT_Damage.Type.Damage_Normal, _value, GM.uiCamera, GM.mainCamera, _tmpDamageGO.transform.position);
			
			Object.Destroy(_tmpDamageGO, 2.0f);
			break;
			
		case ED.HitResult.Normal_Player:
			_tmpDamageGO = Object.Instantiate(UIMgr.damageNor_Player, _vec3Max, Quaternion.identity) as GameObject;
			_tmpDamageGO.SetActive(false);
			
			if(!container.ContainsKey(_owner.gameObject))
			{
				container.Add(_owner.gameObject, new List<UIData>());
			}
			
			UIData uiData2 = new UIData();
			uiData2.originPos = _owner.gameObject.transform.position;
			uiData2.originPos.y += _owner.navAgent.height*0.8f;
			
			uiData2.ui = _tmpDamageGO;
			uiData2.startTime = Time.time;
			container[_owner.gameObject].Add(uiData2);
			
			_tmpDamageGO.transform.localRotation = Quaternion.identity;
			_tmpDamageGO.transform.localScale = Vector3.one;
			
			Vector3 position2 = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData2.originPos));
			position2.z = 1.0f;
			_tmpDamageGO.transform.position = position2;
			
			_tmpDamage = _tmpDamageGO.GetComponent<LT_Damage>();
			_tmpDamage.Play(LT_Damage.Type.Damage_Normal, _value, GM.uiCamera, GM.mainCamera, _tmpDamageGO.transform.position);
			
			Object.Destroy(_tmpDamageGO, 2.0f);
			break;

		// Critical hits use their own prefab but play the normal damage type, and start at depth
		// 0.7 instead of 1.0.
		case ED.HitResult.Critical:
			_tmpDamageGO = Object.Instantiate(UIMgr.damageCri, _vec3Max, Quaternion.identity) as GameObject;
			_tmpDamageGO.SetActive(false);
			
			if(!container.ContainsKey(_owner.gameObject))
			{
				container.Add(_owner.gameObject, new List<UIData>());
			}
			
			UIData uiData3 = new UIData();
			uiData3.originPos = _owner.gameObject.transform.position;
			uiData3.originPos.y += _owner.navAgent.height*0.8f;
			
			uiData3.ui = _tmpDamageGO;
			uiData3.startTime = Time.time;
			container[_owner.gameObject].Add(uiData3);
			
			_tmpDamageGO.transform.localRotation = Quaternion.identity;
			_tmpDamageGO.transform.localScale = Vector3.one;
			Vector3 position3 = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData3.originPos));
			position3.z = 0.7f;
			_tmpDamageGO.transform.position = position3;
			
			_tmpDamage = _tmpDamageGO.GetComponent<LT_Damage>();
			_tmpDamage.Play(LT_Damage.Type.Damage_Normal, _value, GM.uiCamera, GM.mainCamera, _tmpDamageGO.transform.position);

			Object.Destroy(_tmpDamageGO, 2.0f);
			break;

		// Miss plays the Miss type, with _value still passed through.
		case ED.HitResult.Miss:

			_tmpDamageGO = Object.Instantiate(UIMgr.miss, _vec3Max, Quaternion.identity) as GameObject;
			_tmpDamageGO.SetActive(false);

			if(!container.ContainsKey(_owner.gameObject))
			{
				container.Add(_owner.gameObject, new List<UIData>());
			}


			UIData uiData4 = new UIData();
			uiData4.originPos = _owner.gameObject.transform.position;
			uiData4.originPos.y += _owner.navAgent.height*0.8f;

			uiData4.ui = _tmpDamageGO;
			uiData4.startTime = Time.time;
			container[_owner.gameObject].Add(uiData4);

			_tmpDamageGO.transform.localRotation = Quaternion.identity;
			_tmpDamageGO.transform.localScale = Vector3.one;

			Vector3 position4 = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData4.originPos));
			position4.z = 0.9f;
			_tmpDamageGO.transform.position = position4;

			_tmpDamage = _tmpDamageGO.GetComponent<LT_Damage>();
			_tmpDamage.Play(LT_Damage.Type.Miss, _value, GM.uiCamera, GM.mainCamera, _tmpDamageGO.transform.position);

			Object.Destroy(_tmpDamageGO, 2.0f);
			break;

		case ED.HitResult.Immune:
			break;

		case ED.HitResult.LevelUp:
			break;
		}

		// Reset for every result, including the cases that spawn nothing.
		_tmpDamageGO = null;
	}

	/// <summary>
	/// Adds a following HUD whose offset is the nav agent height, so Update places it at the
	/// owner's position plus that height, then 1% of the viewport height higher; it is returned
	/// inactive, and nothing stops an owner from getting several.
	/// </summary>
	public static GameObject AttachMonsterHUD(Actor _owner)
	{
		
		if(!container.ContainsKey(_owner.gameObject))
		{
			container.Add(_owner.gameObject, new List<UIData>());
		}
		
		_tmpDamageGO = Object.Instantiate(UIMgr.monsterHUD, _vec3Max, Quaternion.identity) as GameObject;
		_tmpDamageGO.transform.localRotation = Quaternion.identity;
		_tmpDamageGO.transform.localScale = Vector3.one;
		
		UIData uiData = new UIData();
		uiData.doAnimation = false;
		uiData.originPos = Vector3.zero;
		uiData.originPos.y = 0.01f;
		uiData.offset = _owner.navAgent.height;
		
		uiData.ui = _tmpDamageGO;
		container[_owner.gameObject].Add(uiData);
		
		// This first placement projects originPos as a world point; Update replaces it with the
		// owner-following position on its next pass.
		Vector3 position = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData.originPos));
		position.z = 0.9f;
		_tmpDamageGO.transform.position = position;
		_tmpDamageGO.SetActive(false);
		_tmpDamageGO = null;
		
		return uiData.ui;
	}

	/// <summary>
	/// Same setup as AttachMonsterHUD but with the player HUD prefab; the returned object is
	/// inactive.
	/// </summary>
	public static GameObject AttachPlayerHUD(Actor _owner)
	{
		
		if(!container.ContainsKey(_owner.gameObject))
		{
			container.Add(_owner.gameObject, new List<UIData>());
		}
		
		_tmpDamageGO = Object.Instantiate(UIMgr.playerHUD, _vec3Max, Quaternion.identity) as GameObject;
		_tmpDamageGO.transform.localRotation = Quaternion.identity;
		_tmpDamageGO.transform.localScale = Vector3.one;
		
		UIData uiData = new UIData();
		uiData.doAnimation = false;
		uiData.originPos = Vector3.zero;
		uiData.originPos.y = 0.01f;
		uiData.offset = _owner.navAgent.height;
		
		uiData.ui = _tmpDamageGO;
		container[_owner.gameObject].Add(uiData);
		
		Vector3 position = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData.originPos));
		position.z = 0.9f;
		_tmpDamageGO.transform.position = position;
		_tmpDamageGO.SetActive(false);
		_tmpDamageGO = null;
		
		return uiData.ui;
	}
	
	/// <summary>
	/// Unlike the two HUD methods, the info bar is activated at once and its local position reset
	/// before it is registered.
	/// </summary>
	public static GameObject AttachPlayerInfo(Actor _owner)
	{
		if(!container.ContainsKey(_owner.gameObject))
		{
			container.Add(_owner.gameObject, new List<UIData>());
		}
		
		_tmpDamageGO = Object.Instantiate(UIMgr.playerInfoBar, _vec3Max, Quaternion.identity) as GameObject;
		_tmpDamageGO.SetActive(true);
		_tmpDamageGO.transform.localPosition = Vector3.zero;
		_tmpDamageGO.transform.localRotation = Quaternion.identity;
		_tmpDamageGO.transform.localScale = Vector3.one;
		
		UIData uiData = new UIData();
		uiData.doAnimation = false;
		uiData.originPos = Vector3.zero;
		uiData.originPos.y = 0.01f;
		uiData.offset = _owner.navAgent.height;
		
		uiData.ui = _tmpDamageGO;
		container[_owner.gameObject].Add(uiData);
		
		Vector3 position = GM.uiCamera.ViewportToWorldPoint(GM.mainCamera.WorldToViewportPoint(uiData.originPos));
		position.z = 0.9f;
		_tmpDamageGO.transform.position = position;
		_tmpDamageGO = null;
		
		return uiData.ui;
	}
}
