/*
 * Lets the player place the chosen active skill on one of six quick slots. GetInstance builds the
 * dialog on first use from the lobby's template and keeps it in a static field until it is
 * destroyed. Show stores the skill item in _currentActive and redraws. The six click handlers send
 * a slot number through SetQuickSlot, which asks the server to move the skill. Refresh_All reads
 * each slot's skill from the server's skill list, turns it into a client Skill for the icon, and
 * marks the slot that holds the chosen skill.
 */
using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using ED;

/// <summary>
/// 스킬 퀵슬롯 지정 : 고른 액티브 스킬을 퀵슬롯(0~5, 전투의 Slot1~Slot6)에 올린다.
/// 결과(SkillSlotChange_Ack)는 SH_Lobby.Task_SkillSlotChange 가 받아 Refresh_All 을 부른다.
/// </summary>
public class DH_Skill_Quick : Dlg_Base
{
	/// <summary>
	/// Skill item the dialog works on. Show sets it and Hide clears it, and SetQuickSlot refuses to
	/// send anything while it or its netData is null.
	/// </summary>
	LIH_SK_Active _currentActive = null;
	//===================================================
	public UISprite sp_c_Icon;
	public UILabel lb_c_Name;
	//----------------------------
	// 퀵슬롯 아이콘 : 인덱스 = 퀵슬롯 번호(m_equipSlot)
	public List<UISprite> slotIconList = new List<UISprite>();
	// 고른 스킬이 올라가 있는 슬롯 표시
	public List<GameObject> slotSelectedList = new List<GameObject>();
	//===================================================
	private static DH_Skill_Quick _instance = null;
	public static DH_Skill_Quick GetInstance()
	{
		if(_instance == null)
		{
			// Setting transform.parent keeps the world position, so the local position, rotation
			// and scale are copied from the template afterwards to give the copy the template's
			// layout under the UI root.
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Skill_Quick)).GetComponent<DH_Skill_Quick>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Skill_Quick.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Skill_Quick.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Skill_Quick.transform.localScale;
		}
		return _instance;
	}
	//=======================================================================================================
	void OnDestroy()
	{
		// Clearing the static field makes the next GetInstance build a fresh copy instead of
		// returning a destroyed object.
		_instance = null;
	}
	//----------------------------------
	void OnEnable()
	{
		DlgEnter();
	}
	//-----------------------------
	void OnDisable()
	{
		DlgExit();
	}
	//========================================================
	public void Show(LIH_SK_Active _item)
	{
		_currentActive = _item;
		// Redraws before activation, so the dialog already shows the new skill when it appears.
		Refresh_All();
		GetInstance().gameObject.SetActive(true);
	}
	//--------------------------------
	public void Hide()
	{
		_currentActive = null;
		GetInstance().gameObject.SetActive(false);
	}
	//============================================
	/// <summary>
	/// 퀵슬롯 전체를 서버 스킬 정보(stubGS2C.skillList 의 m_equipSlot)대로 다시 그린다.
	/// </summary>
	public void Refresh_All()
	{
		// The slot count comes from slotIconList, and slotSelectedList is only touched where it
		// has a matching index.
		for(int i = 0; i < slotIconList.Count; i++)
		{
			// If skillList is null, no slot is queried, so every icon gets an empty sprite name
			// and no slot is marked.
			NetCommon.SkillSlotInfo info = NetworkMgr.stubGS2C.skillList != null ? NetworkMgr.stubGS2C.GetQuickSlotSkill((byte)i) : null;
			Skill _skill = info != null ? get_ClientSkill(info) : null;

			// The icon sprite name is the resource name plus "_1". An empty slot gets an empty
			// name, which blanks its sprite.
			slotIconList[i].spriteName = _skill != null ? IconMgr.GetResourceName(_skill.iconIndex) + "_1" : string.Empty;

			if(i < slotSelectedList.Count)
			{
				// A slot is marked only when its slot info == the chosen item's netData. An item
				// with no netData marks no slot.
				slotSelectedList[i].SetActive(_currentActive != null && _currentActive.netData != null && info == _currentActive.netData);
			}
		}
		//--------------------------------
		if(_currentActive != null)
		{
			if(_currentActive.netData != null)
			{
				_currentActive.Refresh_EquipInfo();
			}
			// The null checks let the dialog work when these widgets are not assigned.
			if(sp_c_Icon != null) sp_c_Icon.spriteName = IconMgr.GetResourceName(_currentActive.clientData.iconIndex) + "_1";
			if(lb_c_Name != null) lb_c_Name.text = _currentActive.lb_Name.text;
		}
	}
	//--------------------------------
	Skill get_ClientSkill(NetCommon.SkillSlotInfo _info)
	{
		// Looks up the skill by the current actor's player class together with the slot's type,
		// skill slot and level.
		return SkillMgr.GetPlayerSkill(((Status_Player)GM.core.currentActor.status).playerClass,
			(SkillType)_info.m_skillType, (SkillSlot)_info.m_skillSlot, _info.m_skillLevel);
	}
	//--------------------------------
	/// <summary>
	/// 고른 스킬을 _equipSlot 번 퀵슬롯에 올려 달라고 요청한다.
	/// </summary>
	public void SetQuickSlot(byte _equipSlot)
	{
		// A skill with no server data (not learned) gets a warning popup, and nothing is sent.
		if(_currentActive == null || _currentActive.netData == null)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotLearnSkill), ED.UI_Sound_Type.Warnning);
			return;
		}
		// 이미 그 슬롯에 있다.
		if(_currentActive.netData.m_equipSlot == _equipSlot)
			return;

		// The request goes out only when Start_NetTimeOutCheck(20) returns true. Otherwise the
		// click does nothing.
		if(GM.core.Start_NetTimeOutCheck(20))
		{
			// Sends the target quick slot and the skill's m_skillSlot. No local state changes
			// here, so the slots redraw only after the answer arrives.
			NetworkMgr.proxyC2GS.SkillSlotChange_Req(HostID.HostID_Server, RmiContext.ReliableSend, _equipSlot, _currentActive.netData.m_skillSlot);
		}
	}
	//============================================
	public void Handler_OnClick_Slot1() { SetQuickSlot(0); }
	public void Handler_OnClick_Slot2() { SetQuickSlot(1); }
	public void Handler_OnClick_Slot3() { SetQuickSlot(2); }
	public void Handler_OnClick_Slot4() { SetQuickSlot(3); }
	public void Handler_OnClick_Slot5() { SetQuickSlot(4); }
	public void Handler_OnClick_Slot6() { SetQuickSlot(5); }
	//--------------------------------
	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
