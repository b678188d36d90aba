/*
 * Tracks spawned effect GameObjects in two collections. A dictionary allows one effect per key,
 * and registering a new one destroys the previous one. A plain list holds effects that have no
 * key. Update, called regularly, drops entries whose object is already destroyed and destroys any
 * effect whose hierarchy no longer holds an NcEffectBehaviour. CloneAndPlay instantiates the given
 * prefab before registering it, whereas Play registers the object it receives.
 */
using System.Collections.Generic;
using UnityEngine;

// 雇埼琦뻔
public class EffectMgr
{
	// 뇜돕 : 밤잚減객숩畇잚慤쉔맣댕절없，供귄刻절없角앎륫覩奎翎怜。
	static Dictionary<GameObject, GameObject> instantiatedList = new Dictionary<GameObject, GameObject>();
	
	// 塙법舅뎨苟
	static List<GameObject> autoDestructList = new List<GameObject>();
	
	/// <summary>
	/// A scratch array used by Update. It keeps the last lookup until Init, Fini or Cleanup resets
	/// it.
	/// </summary>
	static NcEffectBehaviour[] effectComponents = null;
	
	/// <summary>
	/// Collects keys during a pass and removes them after it, because a Dictionary or List cannot
	/// be changed while it is being enumerated.
	/// </summary>
	static List<GameObject> removeCandidate = new List<GameObject>();
	
	public static void Init()
	{
		// Init only empties the dictionary. It neither destroys those objects nor clears the
		// unkeyed list.
		instantiatedList.Clear();
		
		effectComponents = null;
		
		removeCandidate.Clear();
	}
	
	public static void Fini()
	{
		removeCandidate.Clear();
		
		effectComponents = null;
		
		Cleanup();
	}
	
	public static void Cleanup()
	{
		foreach(var elem in instantiatedList)
		{
			if(elem.Value != null)
				Object.Destroy(elem.Value);
		}
		instantiatedList.Clear();
		
		foreach(var elem in autoDestructList)
		{
			if(elem != null)
				Object.Destroy(elem);
		}
		autoDestructList.Clear();
		
		effectComponents = null;
	}
	
	public static void Update()
	{
		removeCandidate.Clear();

		// managed 잚慤쉔망，흔벎狂痙綾供귄角綾렀鍋，橄昑섞마!
		foreach(var elem in instantiatedList)
		{
			if(elem.Value == null)
			{
				removeCandidate.Add(elem.Key);
			}
			else
			{
				// 쉥사실뎨륩蛟섞마치목折（뻘唐躍）
				effectComponents = elem.Value.GetComponentsInChildren<NcEffectBehaviour>();
				
				// An effect with no NcEffectBehaviour anywhere beneath it is treated as finished
				// and destroyed.
				if(effectComponents.Length <= 0)
				{
					removeCandidate.Add(elem.Key);
					
					Object.Destroy(elem.Value);
				}
			}
		}
		foreach(var elem in removeCandidate)
		{
			instantiatedList.Remove(elem);
		}
		removeCandidate.Clear();
		
		// unmanaged 잚慤쉔
		foreach(var elem in autoDestructList)
		{
			if(elem == null)
			{
				removeCandidate.Add(elem);
			}
			else
			{
				// 쉥사실뎨륩蛟섞마치목折（뻘唐躍）
				effectComponents = elem.GetComponentsInChildren<NcEffectBehaviour>();
				
				if(effectComponents.Length <= 0)
				{
					removeCandidate.Add(elem);
					
					Object.Destroy(elem);
				}
			}
		}
		foreach(var elem in removeCandidate)
		{
			autoDestructList.Remove(elem);
		}
	}
	
	// managed &auto-destruct mode.
	public static void CloneAndPlay(GameObject _key, GameObject _effect, Vector3 _pos, Quaternion _rot)
	{
		EffectMgr.CloneAndPlay(_key, _effect, _pos, _rot, true);
	}
	
	public static void CloneAndPlay(GameObject _key, GameObject _effect, Vector3 _pos, Quaternion _rot, bool _managed)
	{
		if(_key == null || _effect == null)
			return;
		
		// When _managed is true, the clone is stored under its key in the dictionary. When false,
		// it goes into the unkeyed list, which Update prunes the same way.
		if(_managed)
		{
			if(!instantiatedList.ContainsKey(_key))
			{
				instantiatedList.Add(_key, Object.Instantiate(_effect, _pos, _rot) as GameObject);
			}
			else
			{
				Object.Destroy(instantiatedList[_key]);
				instantiatedList[_key] = Object.Instantiate(_effect, _pos, _rot) as GameObject;
			}
			
			instantiatedList[_key].SetActive(true);
				
		}
		else
		{
			GameObject cloned = Object.Instantiate(_effect, _pos, _rot) as GameObject;
			cloned.SetActive(true);
			
			autoDestructList.Add(cloned);
		}
	}
	
	public static void Play(GameObject _key, GameObject _effect)
	{
		EffectMgr.Play(_key, _effect, true);
	}
	
	public static void Play(GameObject _key, GameObject _effect, bool _autoDestruct)
	{
		if(_effect == null)
			return;
		
		// Here the flag works the other way round from CloneAndPlay: false stores the given object
		// under its key, and true puts it in the unkeyed list.
		if(!_autoDestruct)
		{
			if(!instantiatedList.ContainsKey(_key))
			{
				// 헌랙 : Play()鬧痙쟁盧쪼혤돕寧몸돨잚慤쉔，覩녑굳輦鹿，攣瞳콱宮뙈꺄!
				instantiatedList.Add(_key, _effect);
			}
			else
			{
				Object.Destroy(instantiatedList[_key]);
				instantiatedList[_key] = _effect;
			}
		}
		else
		{
			autoDestructList.Add(_effect);
		}
	}

	public static void RemoveEffect(GameObject _key, bool _autoDestruct)
	{
		if(_key == null)
			return;
		
		if(_autoDestruct)
		{
			
		}
		else
		{
			// The keyed effect is detached from its parent, destroyed, and its entry removed.
			if(instantiatedList.ContainsKey(_key))
			{
				Debug.Log("---------------------------- : Effect Destroyed : " + instantiatedList[_key]);
				
				instantiatedList[_key].transform.parent = null;
				Object.Destroy(instantiatedList[_key]);				
				
				instantiatedList.Remove(_key);
			}
		}
	}
}
