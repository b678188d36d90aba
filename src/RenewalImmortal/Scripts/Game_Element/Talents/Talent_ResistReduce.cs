using UnityEngine;

// 스킬 특성 - 대상 저항 감소 : effect_1 감소율 (%)
public class Talent_ResistReduce : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_ResistReduce();
	}
}
