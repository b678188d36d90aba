/*
 * Fills the reward labels and item slots from stubGS2C, equipment first and then extra items, and
 * hides the unused icons. The dialog stays open until the leave response arrives.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;

/// <summary>
/// 던전 결과 : UH_Battle.Task_GameEnd 가 stubGS2C 에 담아 둔 보상(골드, 경험치, TP, 아이템)을 보여 준다.
/// 확인 -> BattleLeave_Req (응답 UH_Battle.Task_BattleLeave 가 로비로 돌아간다).
/// </summary>
public class LH_BT_Result : Dlg_Base {
	#region UI 레퍼런스.
	public UILabel			lb_Gold;
	public UILabel			lb_Exp;
	public UILabel			lb_TP;

	// 얻은 아이템 칸 : 아이콘과 개수
	public List<UISprite>	itemIconList = new List<UISprite>();
	public List<UILabel>	itemCountList = new List<UILabel>();
	#endregion

	private void OnEnable() {
		DlgEnter();
	}

	private void OnDisable() {
		DlgExit();
	}

	//그리기.
	public void Show() {
		isBlockDlg = true;

		lb_Gold.text = NetworkMgr.stubGS2C.rewardGold.ToString("n0");
		lb_Exp.text = NetworkMgr.stubGS2C.rewardExp.ToString("n0");
		lb_TP.text = NetworkMgr.stubGS2C.rewardPP.ToString("n0");

		// Slots are used in order. For example, with 5 icons, 2 equipment items and 1 extra item,
		// slots 0 to 2 are filled and slots 3 and 4 are hidden.
		int slot = 0;

		if (NetworkMgr.stubGS2C.equipItems != null) {
			foreach (NetCommon.GenEquipItemInfo equip in NetworkMgr.stubGS2C.equipItems) {
				SetItemSlot(slot++, equip.m_refid, 1);
			}
		}

		if (NetworkMgr.stubGS2C.extraItems != null) {
			foreach (NetCommon.GenExtraItemInfo extra in NetworkMgr.stubGS2C.extraItems) {
				SetItemSlot(slot++, extra.m_refid, extra.m_count);
			}
		}

		// Runs only if fewer items than icons were shown; extra items beyond the icon count are
		// skipped in SetItemSlot.
		for (; slot < itemIconList.Count; slot++) {
			itemIconList[slot].gameObject.SetActive(false);
		}

		gameObject.SetActive(true);
	}

	private void SetItemSlot(int _slot, int _refID, int _count) {
		if (_slot >= itemIconList.Count)
			return;

		Item item = ItemMgr.GetItem(_refID);

		// If the item is not found, the ref ID itself is used as the icon index.
		itemIconList[_slot].spriteName = (item != null) ? IconMgr.GetResourceName(item.iconIndex) : IconMgr.GetResourceName(_refID);
		itemIconList[_slot].gameObject.SetActive(true);

		if (_slot < itemCountList.Count) {
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_XN, _count);
			// Counts of 1 or less show an empty label, so equipment, always passed as 1, never
			// shows a count.
			itemCountList[_slot].text = _count > 1 ? UIDefines.msg.ToString() : string.Empty;
		}
	}

	//숨기기.
	public void Hide() {
		gameObject.SetActive(false);
	}

	public void Handler_OnClick_OK() {
		// Does not hide the dialog, so it stays until the leave response comes back.
		if (UH_Battle.GetInstance() != null && GM.core.Start_NetTimeOutCheck(20)) {
			NetworkMgr.proxyC2DS.BattleLeave_Req(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}
}
