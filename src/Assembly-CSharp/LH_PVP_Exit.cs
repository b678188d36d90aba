using UnityEngine;
using Nettention.Proud;

/// <summary>
/// PVP 나가기 확인 : 예 -> BattleLeave_Req, 응답은 UH_Battle.Task_BattleLeave.
/// </summary>
public class LH_PVP_Exit : Dlg_Base {

	public UILabel lb_Title;
	public UILabel lb_Msg;

	void OnEnable() {
		DlgEnter();
	} // method OnEnable

	void OnDisable() {
		DlgExit();
	} // method OnDisable

	public void Show() {
		lb_Title.text = TextMgr.GetText( UIDefines.TextID.Dlg_Title_DungeonExit );
		lb_Msg.text = TextMgr.GetText( UIDefines.TextID.Question_BattleExit );

		gameObject.SetActive( true );
	} // method Show

	public void Hide() {
		gameObject.SetActive( false );
	} // method Hide

	public void Handler_OnClick_Yes() {
		if ( UH_Battle.GetInstance() != null && GM.core.Start_NetTimeOutCheck( 20 ) ) {
			NetworkMgr.proxyC2DS.BattleLeave_Req( HostID.HostID_Server, RmiContext.ReliableSend );
		} // end if

		Hide();
	} // method Handler_OnClick_Yes

	public void Handler_OnClick_No() {
		Hide();
	} // method Handler_OnClick_No
} // class LH_PVP_Exit
