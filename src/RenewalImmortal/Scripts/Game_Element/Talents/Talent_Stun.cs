using UnityEngine;

// 스킬 특성 - 기절 : effect_1 발동 확률 (%), effect_2 지속 시간
public class Talent_Stun : MergeableTalent
{
	protected override MergeableTalent CreateSame()
	{
		return new Talent_Stun();
	}
}
