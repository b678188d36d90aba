/*
 * Describes one talent from the talent table: its type, grade and up to three effect values, each
 * with a stack flag. Clone gives an independent copy, and Merge and Extract combine or separate
 * talents of the same type.
 */
using UnityEngine;

public class Talent
{
	public int tableIndex;
	public ED.TalentType talentType = ED.TalentType.None;
	public SecureTypeForUnity.SecureByte grade = 0;
	public int descIndex;

	public SecureTypeForUnity.SecureShort effect_1 = 0;
	public SecureTypeForUnity.SecureBool effect_1_stack = false;

	public SecureTypeForUnity.SecureShort effect_2 = 0;
	public SecureTypeForUnity.SecureBool effect_2_stack = false;

	public SecureTypeForUnity.SecureShort effect_3 = 0;
	public SecureTypeForUnity.SecureBool effect_3_stack = false;
	
	public Talent()
	{
	}

	public virtual Talent Clone()
	{
		return new Talent()
		{
			tableIndex = this.tableIndex,
			talentType = this.talentType,
			grade = this.grade,
			descIndex = this.descIndex,
			effect_1 = this.effect_1,
			effect_1_stack = this.effect_1_stack,
			effect_2 = this.effect_2,
			effect_2_stack = this.effect_2_stack,
			effect_3 = this.effect_3,
			effect_3_stack = this.effect_3_stack
		};
	}

	public virtual void Init()
	{

	}

	/// <summary>
	/// Returns false for a talent of another type; otherwise it returns true and changes no field.
	/// </summary>
	public virtual bool Merge(Talent _other)
	{
		if( talentType != _other.talentType )
			return false;

		return true;
	}

	public virtual bool Extract(Talent _other)
	{
		if( talentType != _other.talentType )
			return false;

		return true;	
	}

	/// <summary>
	/// Returns a fixed placeholder string.
	/// </summary>
	public virtual string GetExplain()
	{		
		return "- Empty Text -";
	}
}
