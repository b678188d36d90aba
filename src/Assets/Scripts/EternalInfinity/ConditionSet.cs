/*
 * Tracks timed on/off conditions for one Actor. Init adds a fixed set of nine condition types,
 * each storing its active flag and start and end times in SecureTypeForUnity wrappers.
 * SetCondition stamps Time.time as the start and adds the duration to get the end. Update clears
 * any active entry whose end time has passed. SetCondition, RemoveCondition and the lookups index
 * condiList directly, so a type Init did not add throws KeyNotFoundException.
 */
using UnityEngine;
using System.Collections.Generic;
using SecureTypeForUnity;

public class ConditionSet {

	/// <summary>
	/// Mutable record for one condition. Set overwrites all four fields together, and removal
	/// resets them to false and zeros.
	/// </summary>
	public class Data {
		public SecureBool active;
		public SecureFloat startTime;
		public SecureFloat endTime;
		public SecureFloat prevUpdateTime;


		public Data(bool _active, float _startTime, float _endTime) {
			active = _active;
			startTime = _startTime;
			endTime = _endTime;
			prevUpdateTime = 0f;
		}

		public void Set(bool _active, float _startTime, float _endTime, float _prevUpdateTime) {
			active = _active;
			startTime = _startTime;
			endTime = _endTime;
			prevUpdateTime = _prevUpdateTime;
		}
	}

	public Dictionary<ED.ConditionType, Data> condiList = new Dictionary<ED.ConditionType, Data>();


	public Actor owner {
		get;
		set;
	}


	public ConditionSet() {

	}

	public void Init(Actor _owner) {
		owner = _owner;

		// Dictionary.Add throws ArgumentException on a duplicate key, so calling Init a second
		// time without Fini in between throws.
		condiList.Add(ED.ConditionType.Dead, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.Bleeding, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.Stun, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.LifeRegen, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.ManaRegen, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.NegBufImmune, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.DamageImmune, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.DamageProtect, new Data(false, 0, 0));
		condiList.Add(ED.ConditionType.HitMotionProtect, new Data(false, 0, 0));
	}




	public void Fini() {
		owner = null;
		condiList.Clear();
	}

	public void Update() {
		foreach (KeyValuePair<ED.ConditionType, Data> iter in this.condiList) {
			// RemoveCondition changes only the Data object, not the dictionary, so calling it
			// inside this foreach does not invalidate the enumerator. Example: a stun set at 10.0
			// for 2.5 has endTime 12.5 and is cleared on the first Update where Time.time is 12.5
			// or later.
			if (iter.Value.active == true && iter.Value.endTime <= Time.time)
				RemoveCondition(iter.Key);
		}
	}

	public void SetCondition(ED.ConditionType _type, float _duration) {
		condiList[_type].Set(true, Time.time, Time.time + _duration, Time.time);
	}

	public void RemoveCondition(ED.ConditionType _type) {
		condiList[_type].Set(false, 0, 0, 0);

		// Ending a stun sends a living owner from Stun01 back to Idle01. A dead owner's state is
		// left as it is.
		if (_type == ED.ConditionType.Stun && !CheckCondition(ED.ConditionType.Dead)) {
			if (owner.ai.currentState.stateType == ED.StateType.Stun01)
				owner.ai.ChangeState(ED.StateType.Idle01, false);
		}
	}
	
	/// <summary>
	/// Returns the entry only while it is active and null otherwise. The UnSafe variant returns it
	/// in every case, which for an inactive entry means zeroed times.
	/// </summary>
	public Data GetConditionData_Safe(ED.ConditionType _type) {
		if (CheckCondition(_type))
			return condiList[_type];
		return null;
	}

	public Data GetConditionData_UnSafe(ED.ConditionType _type) {
		return condiList[_type];
	}

	public bool CheckCondition(ED.ConditionType _type) {
		return condiList[_type].active;
	}
}
