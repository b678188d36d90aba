using UnityEngine;

// 스킬 특성 - 전기 저항 증가 : effect_1 증가량
public class Talent_ElectricResUp : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_ElectricResUp();
	}
}
