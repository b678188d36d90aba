using UnityEngine;

// 스킬 특성 - 독 저항 증가 : effect_1 증가량
public class Talent_PoisonResUp : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_PoisonResUp();
	}
}
