/*
 * Confirmation dialog for leaving the dungeon. In tutorial mode it shows a notice instead of
 * opening.
 */
using UnityEngine;
using Nettention.Proud;

/// <summary>
/// 던전 나가기 확인 (뒤로가기 키, 메뉴 버튼) : 예 -> BattleLeave_Req, 응답은 UH_Battle.Task_BattleLeave.
/// </summary>
public class LH_BT_Exit : Dlg_Base {
	public UILabel			lb_Title;
	public UILabel			lb_Msg;

	private void OnEnable() {
		DlgEnter();
	}

	private void OnDisable() {
		DlgExit();
	}

	//그리기.
	public void Show() {
		if (GM.core.isTutorialMode) {
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_On_TutorialMode_Cannot_Exit_Battle), ED.UI_Sound_Type.Warnning);
			return;
		}

		lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_DungeonExit);
		lb_Msg.text = TextMgr.GetText(UIDefines.TextID.Question_BattleExit);

		gameObject.SetActive(true);
	}

	//숨기기.
	public void Hide() {
		gameObject.SetActive(false);
	}

	public void Handler_OnClick_Yes() {
		// Pausing the death countdown keeps its TimeOver from sending a second leave request while
		// this one awaits a reply.
		if (UH_Battle.GetInstance() != null && GM.core.Start_NetTimeOutCheck(20)) {
			UH_Battle.GetInstance().ly_Die.PauseTimer();

			NetworkMgr.proxyC2DS.BattleLeave_Req(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		// Closes whether or not the request was sent.
		Hide();
	}

	public void Handler_OnClick_No() {
		Hide();
	}

	public void Handler_OnClick_Close() {
		Hide();
	}
}
