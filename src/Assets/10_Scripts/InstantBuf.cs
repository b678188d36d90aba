/*
 * Timed effect that passes its stat changes to Affector. Activate records startTime, sets isActive
 * and applies the effect; Deactivate removes it and resets both fields. Clone builds a copy from a
 * template that has its own effects dictionary. Update only reports expiry and never deactivates.
 */
using System.Collections.Generic;
using UnityEngine;
using ED;

using SecureTypeForUnity;

public class InstantBuf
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
	public HarmType harmType;

	public float duration;

	public int activeRate;

	public Dictionary <EffectType, int> effects = new Dictionary <EffectType, int> ();

	public SecureBool isActive = false;
	public SecureFloat startTime = 0f;

	/// <summary>
	/// isActive and startTime are not copied, so the clone keeps its field initializers of false
	/// and 0.
	/// </summary>
	public InstantBuf Clone ()
	{
		InstantBuf clone = new InstantBuf ();

		clone.tableIndex = this.tableIndex;
		clone.nameIndex = this.nameIndex;
		clone.explainIndex = this.explainIndex;
		clone.bufName = this.bufName;
		clone.bufExplain = this.bufExplain;

		clone.iconIndex = this.iconIndex;
		clone.visualIndex = this.visualIndex;

		clone.bufType = this.bufType;
		clone.bufPriority = this.bufPriority;
		clone.harmType = this.harmType;

		clone.duration = this.duration;

		clone.activeRate = this.activeRate;

		foreach (KeyValuePair <EffectType, int> kvp in this.effects)
		{
			clone.effects.Add(kvp.Key, kvp.Value);
		}

		return clone;
	}

	public void Init ()
	{
		this.startTime = 0f;
	}

	/// <summary>
	/// Returns false while the buf is active and more than duration seconds past startTime. For
	/// example, with startTime 4 and duration 3, it returns false from just after time 7 until
	/// Deactivate clears isActive.
	/// </summary>
	public bool Update (Actor _owner)
	{
		if (isActive && Time.time - startTime > duration)
		{
			return false;
		}
		else
		{
			return true;
		}
	}

	public bool IsStrongThan (Buf _buf)
	{
		return bufPriority > _buf.bufPriority;
	}

	public void Activate (Actor _owner)
	{
		this.startTime = Time.time;
		this.isActive = true;

		Apply (_owner);
	}

	public void Deactivate (Actor _owner)
	{
		Remove (_owner);
		
		this.startTime = 0f;
		this.isActive = false;
	}

	public void Apply (Actor _owner)
	{
		Affector.ApplyInstantBufToActor (this, _owner);
	}

	public void Remove (Actor _owner)
	{
		Affector.RemoveInstantBufFromActor (this, _owner);
	}
}
