using UnityEngine;

// 스킬 특성 - 마나 소모 감소 : effect_1 감소율 (%)
public class Talent_ManaReduce : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_ManaReduce();
	}
}
