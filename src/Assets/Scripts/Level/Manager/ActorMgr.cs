/*
 * Keeps static registries of actors: the player's own actor, a list of live actors in the level,
 * and one template actor per player class. CloneActor builds a new actor from a template,
 * instantiates its AI and Status as separate objects, links them to the copy and then calls Init.
 * The enemy searches pick the closest valid actor of a hostile species within sight. Cleanup
 * destroys the live actors, and Fini also destroys the templates, while Init only empties the
 * collections.
 */
using System;
using System.Collections.Generic;

// 你색쥐넋
public class ActorMgr
{
	static Actor myActor = null;
	static List<Actor> container = new List<Actor>();
	static Dictionary<ED.PlayerClass, Actor> baseContainer = new Dictionary<ED.PlayerClass, Actor>();
	
	/// <summary>
	/// Scratch fields used by CloneActor. They hold the last clone it built until Init or Fini
	/// resets them.
	/// </summary>
	static Actor _clone = null;
	static AI _ai = null;
	static Status _status = null;
	
	// 瀝濾膠틔
	public static int navMeshLayerNum = 5;
	
	public static void Init()
	{
		myActor = null;
				
		ActorMgr.container.Clear();
		ActorMgr.baseContainer.Clear();
		
		ActorMgr._clone = null;
		ActorMgr._ai = null;
		ActorMgr._status = null;
	}
	
	public static void Fini()
	{
		ActorMgr.Cleanup();
		ActorMgr.ClearBaseContainer();		
		
		ActorMgr._clone = null;
		ActorMgr._ai = null;
		ActorMgr._status = null;
	}
	
	static public void Cleanup()
	{
		myActor = null;
		
		foreach(var elem in ActorMgr.container)
		{
			if(elem != null)
			{
				elem.OnDestroy();
				
				UnityEngine.Object.Destroy(elem.gameObject);
			}
		}
		
		// 角董훙혜景돨쌈왯令
		// 휑퍅겼劤되쩌
		ActorMgr.navMeshLayerNum = 5;
		
		ActorMgr.container.Clear();
	}
	
	public static void ClearBaseContainer()
	{
		foreach(var elem in ActorMgr.baseContainer)
		{
			if(elem.Value != null)
				UnityEngine.Object.DestroyImmediate(elem.Value, true);
		}
		
		ActorMgr.baseContainer.Clear();
	}
	
	// Base
	public static void AddActorBase(ED.PlayerClass _class, Actor _actor)
	{
		if(_actor == null)
			return;
		
		// A later template for the same class replaces the earlier one without destroying it.
		if(!ActorMgr.baseContainer.ContainsKey(_class))
			ActorMgr.baseContainer.Add(_class, _actor);
		else
			ActorMgr.baseContainer[_class] = _actor;
	}
	
	public static Actor GetActorBase(ED.PlayerClass _class)
	{
		if(ActorMgr.baseContainer.ContainsKey(_class))
			return ActorMgr.baseContainer[_class];
		
		return null;
	}
	
	// MyActor stuff.
	public static void SetMyActor(Actor _actor)
	{
		myActor = _actor;
		
		// DontDestroyOnLoad keeps the player's actor alive across scene loads.
		if(myActor != null)
			UnityEngine.Object.DontDestroyOnLoad(myActor.gameObject);
	}
	
	public static Actor GetMyActor()
	{
		return myActor;
	}
	
	// Clone
	public static Actor CloneActor(Actor _origin, UnityEngine.Vector3 _pos, UnityEngine.Quaternion _rot)
	{
		if(_origin == null)
			return null;
		
		ActorMgr._clone = (UnityEngine.Object.Instantiate(_origin.gameObject, _pos, _rot) as UnityEngine.GameObject).GetComponent<Actor>();
		ActorMgr._clone.gameObject.SetActive(true);
		
		// AI setup.
		if(_origin.ai)
		{
			// AI and Status are instantiated as separate GameObjects, so the clone does not share
			// them with the template.
			ActorMgr._ai = (UnityEngine.Object.Instantiate(_origin.ai.gameObject) as UnityEngine.GameObject).GetComponent<AI>();
			ActorMgr._ai.gameObject.SetActive(true);
			
			ActorMgr._clone.ai = ActorMgr._ai;
		}
		
		// Status setup.
		if(_origin.status)
		{
			ActorMgr._status = (UnityEngine.Object.Instantiate(_origin.status.gameObject) as UnityEngine.GameObject).GetComponent<Status>();
			ActorMgr._status.gameObject.SetActive(true);
			
			ActorMgr._clone.status = ActorMgr._status;
		}
		
		ActorMgr._clone.Init();
		
		return ActorMgr._clone;
	}
	
	// General manipulation of actor.
	public static void AddActor(Actor _actor)
	{
		if(_actor == null)
			return;
		
		if(!HasActor(_actor))
			container.Add(_actor);
	}
	
	public static void RemoveActor(Actor _actor)
	{
		if(_actor == null)
			return;
		
		container.Remove(_actor);
	}
	
	public static bool HasActor(Actor _actor)
	{
		if(_actor == null)
			return false;
		
		// A linear search, so AddActor keeps each actor in the list at most once, at O(n) cost per
		// call.
		return container.Find((_elem)=> {
				return _elem == _actor;
			}) != null;
	}
	
	public static bool IsValidActor(Actor _actor)
	{
		if(_actor == null)
			return false;
			
		if(!HasActor(_actor))
			return false;
		
		if(_actor.condiSet.CheckCondition(ED.ConditionType.Dead))
			return false;
		
		return true;
	}
	
	public static Actor FindEnemy(Actor _who)
	{
		Actor ret = null;
		
		float minDist = float.MaxValue;
		
		foreach(Actor actor in container)
		{
			if(!IsValidActor(actor))
				continue;
			
			// 휑퍅角뜩덜휄훨蛟륩蛟.
			if((_who.status.enemySpeciesType & actor.status.speciesType) == 0) continue;
			
			float dist = UnityEngine.Vector3.Distance(_who.gameObject.transform.position, actor.gameObject.transform.position);
			
			// Only targets within sight count. The strict less-than means the earliest one in list
			// order wins a tie.
			if((float)_who.status.sight >= dist && dist < minDist)
			{
				ret = actor;	
				
				minDist = dist;
			}
		}
		
		return ret;		
	}
	
	public static Actor FindNearestEnemy(Actor _who)
	{
		Actor ret = null;
		
		float minDist = float.MaxValue;
		
		// The same search as FindEnemy, except that actors whose GameObject is inactive in the
		// hierarchy are also skipped.
		foreach(Actor actor in container)
		{
			// 꺄흙角휑퍅.
			if(!IsValidActor(actor) || !actor.gameObject.activeInHierarchy)
				continue;
			
			// 휑퍅角뜩덜휄훨蛟륩蛟.
			if((_who.status.enemySpeciesType & actor.status.speciesType) == 0) continue;
			
			float dist = UnityEngine.Vector3.Distance(_who.gameObject.transform.position, actor.gameObject.transform.position);
			
			if((float)_who.status.sight >= dist && dist < minDist)
			{
				ret = actor;	
				
				minDist = dist;
			}
		}
		
		return ret;		
	}
	
	public static List<Actor> Get_ActorList()
	{
		// Returns the live list itself, so changes made by the caller alter the registry.
		return ActorMgr.container;
	}
}
