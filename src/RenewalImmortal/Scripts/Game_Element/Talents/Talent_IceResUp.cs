using UnityEngine;

// 스킬 특성 - 냉기 저항 증가 : effect_1 증가량
public class Talent_IceResUp : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_IceResUp();
	}
}
