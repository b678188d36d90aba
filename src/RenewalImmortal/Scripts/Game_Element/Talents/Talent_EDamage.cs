using UnityEngine;

// 스킬 특성 - 피해 증가 : effect_1 증가율 (%)
public class Talent_EDamage : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_EDamage();
	}
}
