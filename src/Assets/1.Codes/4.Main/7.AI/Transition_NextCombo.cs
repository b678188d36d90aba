/*
 * Once the previous combo animation stops, the host with a combo input ready turns toward the
 * input direction, uses the normal skill in nextComboSlot and returns null; otherwise it returns
 * the default state.
 */
using UnityEngine;

public class Transition_NextCombo : Transition
{
	public string prevComboAniName;
	public ED.SkillSlot nextComboSlot;

	public override State UpdateTransition( Actor _owner )
	{
		if( _owner.animation.IsPlaying( prevComboAniName ) == false )
		{
			if( _owner.netUnit.isHost && InputMgr.CanNextCombo() )
			{
				InputMgr.ComboCancel();
				_owner.gameObject.transform.LookAt( _owner.gameObject.transform.position + InputMgr.GetCurrentDir() );
				_owner.UseSkill( ED.SkillType.Normal, nextComboSlot, false );
				return null;
			}
			else
				return _owner.ai.defState;
		}

		return null;
	}
}
