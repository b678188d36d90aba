/*
 * Runs a once-per-second revive countdown while the death dialog is shown. When it reaches zero,
 * it closes any pending yes/no question, shows a notice and requests leaving the battle. Show and
 * ResumeTimer start the coroutine; Hide, PauseTimer or deactivation stop it. Remaining seconds
 * carry over a pause because only Show resets them.
 */
using UnityEngine;
using System.Collections;
using Nettention.Proud;

/// <summary>
/// 전투 중 사망 : 부활(DH_Simple_YN.Battle_Revive_Question -> UserRevive_Req) 또는 나가기를 고른다.
/// 제한 시간이 지나면 전투를 떠난다(BattleLeave_Req). 부활 결과는 UH_Battle.Task_UserRevive 가 받는다.
/// </summary>
public class LH_BT_Die : Dlg_Base {
	/// <summary>
	/// Checked after each one-second wait; PauseTimer sets it and ResumeTimer clears it.
	/// </summary>
	private bool _break = false;

	#region UI 레퍼런스.
	public UILabel			lb_Time;
	public UILabel			lb_Cost;
	public UILabel			lb_Cash;
	public UIButton			btn_Revive;
	#endregion

	public int				maxTime = 30;
	/// <summary>
	/// Counts down from maxTime; ResumeTimer continues from the current value instead of
	/// restarting.
	/// </summary>
	private int				_currentTime = 30;

	/// <summary>
	/// Handle of the running countdown, so stopTimer stops exactly that coroutine; null when none
	/// runs.
	/// </summary>
	private IEnumerator		_timer = null;

	private void OnEnable() {
		DlgEnter();
	}

	private void OnDisable() {
		// Clearing the handle here lets a later ResumeTimer start a fresh countdown after the
		// object is reactivated.
		stopTimer();
		DlgExit();
	}

	//그리기.
	public void Show() {
		// 죽은 채로 뒤로가기 키에 닫히지 않게.
		isBlockDlg = true;

		_currentTime = maxTime;

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// Builds the revive cost label from shop static value 109, formatted with thousands
		// separators.
		UIDefines.msg.AppendFormat(UIDefines.format_CA_B, UIDefines.color_KPoint, ShopMgr.GetStaticValue(109).ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
		lb_Cost.text = UIDefines.msg.ToString();

		RefreshTime();
		RefreshCash();

		// Must come before ResumeTimer, which starts nothing on an inactive object.
		gameObject.SetActive(true);

		ResumeTimer();
	}

	//숨기기.
	public void Hide() {
		stopTimer();
		gameObject.SetActive(false);
	}

	public void PauseTimer() {
		_break = true;
		stopTimer();
	}

	public void ResumeTimer() {
		RefreshCash();

		// Unity cannot start a coroutine on an inactive object, so only the cash label is updated
		// here.
		if(!gameObject.activeInHierarchy)
			return;

		_break = false;
		// Stops any previous countdown first so that two never run at once.
		stopTimer();
		_timer = startTimer();
		StartCoroutine(_timer);
	}

	private void stopTimer() {
		if(_timer != null) {
			StopCoroutine(_timer);
			_timer = null;
		}
	}

	IEnumerator startTimer() {
		#region TUTORIAL MODE
		// In tutorial mode there is no countdown, so TimeOver never fires.
		if (GM.core.isTutorialMode)
		{
			yield break;
		}
		#endregion

		// With maxTime 30, the label shows 30 down to 1 for a second each, then 0, and TimeOver
		// runs after about 30 seconds.
		while(_currentTime > 0) {
			RefreshTime();

			yield return new WaitForSeconds(1f);

			if(_break)
				yield break;

			_currentTime--;
		}

		RefreshTime();
		_timer = null;
		TimeOver();
	}

	// 부활 제한 시간 초과 : 전투를 떠난다.
	private void TimeOver() {
		if(UH_Battle.GetInstance() == null)
			return;

		// Closes a revive or exit question still open at timeout, so it cannot be answered
		// afterwards.
		GM.core.dlg_SimpleYN.Hide();
		GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BattleReviveTimeOver), ED.UI_Sound_Type.Warnning);

		// The leave request is sent only when the 20-second response check could be started.
		if(GM.core.Start_NetTimeOutCheck(20)) {
			NetworkMgr.proxyC2DS.BattleLeave_Req(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}

	private void RefreshTime() {
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The number turns red at 5 seconds or fewer.
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec),
			_currentTime <= 5 ? UIDefines.color_Red : UIDefines.color_CanGreen,
			_currentTime);
		lb_Time.text = UIDefines.msg.ToString();
	}

	private void RefreshCash() {
		if(NetworkMgr.stubGS2C.myCharacterInfo != null)
			lb_Cash.text = NetworkMgr.stubGS2C.myCharacterInfo.m_cash.ToString("n0");
	}

	public void Handler_OnClick_Revive() {
		if(UH_Battle.GetInstance() == null)
			return;

		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Battle_Revive_Question);
	}

	public void Handler_OnClick_Exit() {
		if(UH_Battle.GetInstance() == null)
			return;

		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Battle_Exit_Question);
	}
}
