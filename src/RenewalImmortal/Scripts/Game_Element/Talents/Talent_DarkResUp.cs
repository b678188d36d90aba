using UnityEngine;

// 스킬 특성 - 암흑 저항 증가 : effect_1 증가량
public class Talent_DarkResUp : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_DarkResUp();
	}
}
