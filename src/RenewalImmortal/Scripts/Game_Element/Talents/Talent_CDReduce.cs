using UnityEngine;

// 스킬 특성 - 재사용 대기 시간 감소 : effect_1 감소율 (%)
public class Talent_CDReduce : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_CDReduce();
	}
}
