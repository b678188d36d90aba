/*
 * Timed effect that tracks when it started. Clone makes a fresh copy from a template. Activate
 * records the start time, marks the copy active and calls Apply. The owner polls Update, which
 * calls Deactivate once more than duration seconds have passed. Deactivate calls Remove before it
 * clears the timing state.
 */
using System.Collections.Generic;
using UnityEngine;
using ED;

public class Buf
{
	public int tableIndex;
	public int nameIndex;
	public int explainIndex;
	public string bufName;
	public string bufExplain;
	
	public int iconIndex;
	public int visualIndex;
	
	public int bufType;
	public int bufPriority;

	public float duration;

	public byte bufCategory;

	public Dictionary <EffectType, int> effects = new Dictionary <EffectType, int> ();

	protected bool _isActive;
	private float _startTime;

	public bool isActive
	{
		get { return _isActive; }
	}

	/// <summary>
	/// Copies every public field into a new Buf and fills the clone's own effects dictionary, so
	/// edits to either table stay separate. _isActive and _startTime are not copied, so the clone
	/// starts inactive.
	/// </summary>
	public Buf Clone ()
	{
		Buf clone = new Buf ();

		clone.tableIndex = this.tableIndex;
		clone.nameIndex = this.nameIndex;
		clone.explainIndex = this.explainIndex;
		clone.bufName = this.bufName;
		clone.bufExplain = this.bufExplain;

		clone.iconIndex = this.iconIndex;
		clone.visualIndex = this.visualIndex;

		clone.bufType = this.bufType;
		clone.bufPriority = this.bufPriority;

		clone.duration = this.duration;

		clone.bufCategory = this.bufCategory;

		foreach (KeyValuePair <EffectType, int> kvp in this.effects)
		{
			clone.effects.Add(kvp.Key, kvp.Value);
		}

		return clone;
	}

	public void Init ()
	{
		this._isActive = false;
		this._startTime = 0f;
	}

	/// <summary>
	/// Returns false only on the call that expires the buf. For example, with a start of 10.0 and a
	/// duration of 5, a call at 15.2 deactivates it and returns false. An inactive buf returns
	/// true.
	/// </summary>
	public bool Update (Actor _owner)
	{
		if (_isActive && Time.time - _startTime > duration)
		{
			Deactivate (_owner);
			return false;
		}

		return true;
	}

	public bool IsStrongThan (Buf _buf)
	{
		return bufPriority > _buf.bufPriority;
	}

	public void Activate (Actor _owner)
	{
		this._startTime = Time.time;
		this._isActive = true;

		Apply (_owner);
	}

	public void Deactivate (Actor _owner)
	{
		Remove (_owner);
		
		this._startTime = 0f;
		this._isActive = false;
	}

	public void Apply (Actor _owner)
	{
	}

	public void Remove (Actor _owner)
	{
	}
}
