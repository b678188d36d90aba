using UnityEngine;

// 스킬 특성 - 치명타 피해 증가 : effect_1 증가량
public class Talent_CriDmg : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_CriDmg();
	}
}
