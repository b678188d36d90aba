using UnityEngine;

// 스킬 특성 - 화염 저항 증가 : effect_1 증가량
public class Talent_FireResUp : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_FireResUp();
	}
}
