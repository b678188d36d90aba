using UnityEngine;

// 스킬 특성 - 출혈 : effect_1 발동 확률 (%), effect_2 지속 시간
public class Talent_Bleeding : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_Bleeding();
	}
}
