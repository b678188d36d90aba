/*
 * Completes once enough distinct actors of the target species have entered its collider, then
 * activates the next trigger and shuts itself off. Only the host counts collisions and reports
 * each counted actor through Host_PlayerEnter. Other peers add reported actors through
 * PlayerEnter.
 */
using UnityEngine;
using System.Collections.Generic;
using SecureTypeForUnity;
using static ND;
using ED;

public class Trigger_PlayerEnter : GTrigger
{
	public int needTargetCount;
	public SpeciesType targetSpeciesType = SpeciesType.PlayerAll;

	/// <summary>
	/// Each actor is counted at most once per activation; _ignoreList also records non-matching
	/// actors so they are not checked again.
	/// </summary>
	protected SecureInt _currentEnteredTargetCount = 0;
	protected Actor _enteredActor;
	protected Actor _findActor;
	protected List<Actor> _ignoreList = new List<Actor>();

	public void Update()
	{
		if(netUnit.allReady && isActive == false)
		{
			ActivateHost();
		}
		
		// With needTargetCount 3, the third distinct matching actor completes the trigger; a value
		// of 0 completes it on the first active frame.
		if(isActive && (SecureInt)_currentEnteredTargetCount >= needTargetCount)
		{
			clear();
			ActivateNextTrigger();
			Deactivate();
		}
	}
	
	public override void Activate()
	{
		base.Activate();
		netUnit.Host_Trigger_Activate(this);
		MapMgr.mapData.battleUI.ct_Control.StartDirectionArrow(gameObject.transform.position);
	}
	
	public override void Deactivate()
	{
		clear();
		base.Deactivate();
		StopAllCoroutines();
	}
	
	public override void OnTriggerEnter(Collider _other)
	{
		if(netUnit.isHost && isActive)
		{
			_enteredActor = _other.gameObject.GetComponent<Actor>();
			
			if(_enteredActor)
			{
				_findActor = _ignoreList.Find(delegate(Actor _elem) {return _elem == _enteredActor;});
				
				if(_findActor == null)
				{
					_ignoreList.Add(_enteredActor);
					
					// Species are bit flags, and any shared bit counts as a match.
					if((_enteredActor.status.speciesType & targetSpeciesType) > 0)
					{
						_currentEnteredTargetCount++;
						netUnit.Host_PlayerEnter(_enteredActor.netUnit.netType, _enteredActor.netUnit.netID);
					}
				}
			}
		}
	}

	/// <summary>
	/// Same check as OnTriggerEnter, so actors already inside the collider when it activates are
	/// counted too.
	/// </summary>
	public override void OnTriggerStay(Collider _other)
	{
		if(netUnit.isHost && isActive)
		{
			_enteredActor = _other.gameObject.GetComponent<Actor>();

			if(_enteredActor)
			{
				_findActor = _ignoreList.Find(delegate(Actor _elem) {return _elem == _enteredActor;});

				if(_findActor == null)
				{
					_ignoreList.Add(_enteredActor);

					if((_enteredActor.status.speciesType & targetSpeciesType) > 0)
					{
						_currentEnteredTargetCount++;
						netUnit.Host_PlayerEnter(_enteredActor.netUnit.netType, _enteredActor.netUnit.netID);
					}
				}
			}
		}
	}

	/// <summary>
	/// Applies a count reported by the host; unlike the host path, it checks neither for duplicates
	/// nor for species.
	/// </summary>
	public void PlayerEnter(NetGameObjectType _netType, uint _netID)
	{
		GameObject go = NetGameObjectMgr.GetObject(_netType, _netID);
		
		if(go != null)
		{
			Actor act = go.GetComponent<Actor>();
			
			if(act != null)
			{
				_ignoreList.Add(act);
				_currentEnteredTargetCount++;
			}
		}
	}
	
	private void clear()
	{
		_enteredActor = null;
		_findActor = null;
		_currentEnteredTargetCount = 0;
		_ignoreList.Clear();
	}
}
