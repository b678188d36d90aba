using UnityEngine;

// 스킬 특성 - 방어 증가 : effect_1 증가율 (%)
public class Talent_EDefense : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_EDefense();
	}
}
