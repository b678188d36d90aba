using UnityEngine;

// 스킬 특성 - 둔화 : effect_1 발동 확률 (%), effect_2 이동 속도 감소량, effect_3 지속 시간
public class Talent_Slow : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_Slow();
	}
}
