using UnityEngine;
using System.Collections.Generic;

// 한 스킬에 같은 종류의 특성이 여러 개 붙을 때 (Skill.mergedTalents) 효과를 하나로 합치는 특성.
// effect_N_stack 이 켜진 효과는 더하고 (발동 확률, 증가량 ...), 꺼진 효과는 가장 큰 값 (지속 시간 ...).
// Extract 는 빠진 특성을 뺀 나머지로 다시 계산함 : 다 빠지면 효과는 0.
public abstract class MergeableTalent : Talent
{
	// 합쳐진 특성들의 값 (null : 아직 자기 하나)
	private List<Talent> m_parts = null;

	protected abstract MergeableTalent CreateSame();

	public override Talent Clone()
	{
		MergeableTalent clone = CreateSame();

		CopyValues(this, clone);
		clone.grade = this.grade;
		clone.descIndex = this.descIndex;

		if( m_parts != null )
		{
			clone.m_parts = new List<Talent>();
			foreach( Talent part in m_parts )
				clone.m_parts.Add(Snapshot(part));
		}

		return clone;
	}

	public override bool Merge(Talent _other)
	{
		if( base.Merge(_other) == false )
			return false;

		StartParts();
		m_parts.Add(Snapshot(_other));
		Recalc();

		return true;
	}

	public override bool Extract(Talent _other)
	{
		if( base.Extract(_other) == false )
			return false;

		StartParts();

		int index = m_parts.FindIndex(x => x.tableIndex == _other.tableIndex);
		if( index < 0 )
			return false;

		m_parts.RemoveAt(index);
		Recalc();

		return true;
	}

	// 설명 글 : 텍스트 테이블의 글에 효과 값 {0} {1} {2} 를 넣음
	public override string GetExplain()
	{
		return string.Format(TextMgr.GetText(descIndex), (short)effect_1, (short)effect_2, (short)effect_3);
	}

	private void StartParts()
	{
		if( m_parts == null )
		{
			m_parts = new List<Talent>();
			m_parts.Add(Snapshot(this));
		}
	}

	private void Recalc()
	{
		effect_1 = Combine(effect_1_stack, delegate(Talent x) { return x.effect_1; });
		effect_2 = Combine(effect_2_stack, delegate(Talent x) { return x.effect_2; });
		effect_3 = Combine(effect_3_stack, delegate(Talent x) { return x.effect_3; });
	}

	private short Combine(bool _stack, System.Func<Talent, short> _value)
	{
		int result = 0;

		foreach( Talent part in m_parts )
		{
			if( _stack )
				result += _value(part);
			else
				result = Mathf.Max(result, _value(part));
		}

		return (short)result;
	}

	private static Talent Snapshot(Talent _talent)
	{
		Talent snapshot = new Talent();
		CopyValues(_talent, snapshot);
		return snapshot;
	}

	private static void CopyValues(Talent _from, Talent _to)
	{
		_to.tableIndex = _from.tableIndex;
		_to.talentType = _from.talentType;
		_to.effect_1 = _from.effect_1;
		_to.effect_1_stack = _from.effect_1_stack;
		_to.effect_2 = _from.effect_2;
		_to.effect_2_stack = _from.effect_2_stack;
		_to.effect_3 = _from.effect_3;
		_to.effect_3_stack = _from.effect_3_stack;
	}
}
