/*
 * Shows the end-of-match PVP screen. Show picks win, lose or draw from whether the local host ID
 * is a key in the winning team's kill map. It then finds the best kills-minus-deaths score over
 * both teams and fills each team's row list through SetTeam. SetTeam matches each player key to
 * stubDS2C.battleUserList and clears any rows left unused. The OK button hides the dialog and then
 * tells the battle scene the match has ended.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// PVP 결과 : 이긴 팀/진 팀의 킬, 데스(키 = 전투 유저 ID)를 LIH_PVP_Result 줄로 보여 준다.
/// 확인 -> UH_Battle.Task_PVPEnd (로비로).
/// </summary>
public class LH_PVP_Result : Dlg_Base {

	public GameObject go_Win;
	public GameObject go_Lose;
	public GameObject go_Draw;

	public List<LIH_PVP_Result> winTeamList = new List<LIH_PVP_Result>();
	public List<LIH_PVP_Result> loseTeamList = new List<LIH_PVP_Result>();

	public UILabel lb_TeamScore;
	public UILabel lb_PersonalScore;
	public UILabel lb_Gold;
	public UILabel lb_TP;

	public bool isWin { get; set; }
	public bool isDraw { get; set; }

	void OnEnable() {
		DlgEnter();
	} // method OnEnable

	void OnDisable() {
		DlgExit();
	} // method OnDisable

	public void Show( bool _isDraw, Dictionary<int, short> _winTeamKill, Dictionary<int, short> _loseTeamKill,
		Dictionary<int, short> _winTeamDie, Dictionary<int, short> _loseTeamDie, short _teamScore, short _personalScore, short _rewardGold, short _rewardTP ) {

		isBlockDlg = true;

		// The local host ID from the dedicated-server session is the key used in all four kill and
		// death maps.
		int myID = (int) NetworkMgr.session2Dedi.LocalHostID;

		isDraw = _isDraw;
		// A draw forces isWin to false, whatever the kills. A null winning kill map also counts as
		// a loss.
		isWin = !_isDraw && _winTeamKill != null && _winTeamKill.ContainsKey( myID );

		go_Win.SetActive( isWin );
		go_Lose.SetActive( !_isDraw && !isWin );
		go_Draw.SetActive( _isDraw );

		// 스타 플레이어 : (킬 - 데스) 가 가장 큰 사람
		short starCutPoint = short.MinValue;
		// The best score starts at short.MinValue, so any player raises it, and both teams feed
		// the same value. Example: a winner with 5 kills and 2 deaths gives 3, and a loser with 4
		// kills and 0 deaths gives 4, so 4 is the cut point.
		FindBestScore( _winTeamKill, _winTeamDie, ref starCutPoint );
		FindBestScore( _loseTeamKill, _loseTeamDie, ref starCutPoint );

		SetTeam( winTeamList, _winTeamKill, _winTeamDie, starCutPoint );
		SetTeam( loseTeamList, _loseTeamKill, _loseTeamDie, starCutPoint );

		// "n0" prints whole numbers with group separators, for example 12345 as "12,345" under a
		// comma culture.
		lb_TeamScore.text = _teamScore.ToString( "n0" );
		lb_PersonalScore.text = _personalScore.ToString( "n0" );
		lb_Gold.text = _rewardGold.ToString( "n0" );
		lb_TP.text = _rewardTP.ToString( "n0" );

		gameObject.SetActive( true );
	} // method Show

	static void FindBestScore( Dictionary<int, short> _kill, Dictionary<int, short> _die, ref short _best ) {
		if ( _kill == null ) return;

		foreach ( KeyValuePair<int, short> kv in _kill ) {
			// A player missing from the death map counts as 0 deaths.
			short death = 0;
			if ( _die != null ) _die.TryGetValue( kv.Key, out death );

			// The short subtraction is done in int and then cast back to short when stored.
			if ( kv.Value - death > _best ) {
				_best = (short) ( kv.Value - death );
			} // end if
		} // end foreach
	} // method FindBestScore

	void SetTeam( List<LIH_PVP_Result> _rows, Dictionary<int, short> _kill, Dictionary<int, short> _die, short _starCutPoint ) {
		int i = 0;

		if ( _kill != null ) {
			foreach ( KeyValuePair<int, short> kv in _kill ) {
				// Only as many players as there are rows are shown. Further players are skipped in
				// the dictionary's enumeration order.
				if ( i >= _rows.Count ) break;

				short death = 0;
				if ( _die != null ) _die.TryGetValue( kv.Key, out death );

				NetCommon.BattleUserSimpleInfo user = null;
				if ( NetworkMgr.stubDS2C.battleUserList != null ) {
					// The key is cast to uint for the match. With no list, or no matching user,
					// SetNetData receives null.
					user = NetworkMgr.stubDS2C.battleUserList.Find( x => x.m_id == (uint) kv.Key );
				} // end if

				_rows[i].Clear();
				_rows[i].gameObject.SetActive( true );
				_rows[i].SetNetData( user );
				_rows[i].SetScore( kv.Value, death, _starCutPoint );
				i++;
			} // end foreach
		} // end if

		// Continues from the first unused row, so leftover rows are cleared. If the kill map is
		// null, every row is cleared.
		for ( ; i < _rows.Count; i++ ) {
			_rows[i].Clear();
		} // end for
	} // method SetTeam

	public void Hide() {
		gameObject.SetActive( false );
	} // method Hide

	public void Handler_OnClick_OK() {
		// The dialog hides before control passes to UH_Battle.Task_PVPEnd.
		Hide();

		if ( UH_Battle.GetInstance() != null ) {
			UH_Battle.GetInstance().Task_PVPEnd();
		} // end if
	} // method Handler_OnClick_OK
} // class LH_PVP_Result
