/*
 * Runs the lobby PVP dialog. When it is enabled it asks for the player's own rank. SetReady,
 * RefreshMyRankInfo, RefreshRankList, RefreshFindUserInfo and RefreshMatchingState are public
 * entry points that fill the labels, buttons and ranking rows. Ranking pages are requested ten
 * ranks at a time from currentRequestRank, which OnEnable, SerCurrentPage and the page buttons all
 * change. A user search stores the searched name so that a later RefreshRankList can center that
 * row. Matching join and leave requests are sent only when GM.core.Start_NetTimeOutCheck passes,
 * and disabling the dialog also sends a leave request and stops the matching sound.
 */
using UnityEngine;
using Nettention.Proud;
using System;
using System.Collections.Generic;

public class DH_Mode_PVP : Dlg_Base
{
    /// <summary>
    /// Created lazily by GetInstance and cleared in OnDestroy, so the next GetInstance call builds
    /// a fresh copy.
    /// </summary>
    private static DH_Mode_PVP _instance = null;

	public GameObject go_WeeklyReward;
	public DH_MatchResult dlg_MatchResult;

	/// <summary>
	/// First rank of the page to request. It is reset to 1 on enable and moves in steps of 10.
	/// </summary>
	public int currentRequestRank { get; set; }

	public UIPanel pn_This;

	public UISprite sp_Face;
	public UISprite sp_UpDown;
	public UILabel lb_MyRanking;
	public UILabel lb_RankingUpDown;
	public UILabel lb_WeeklyPoint;
	public UILabel lb_WeeklyWin;
	public UILabel lb_RankingPercent;
	public UILabel lb_ExpectReward;
	public UIInput tf_FindUser;
	public UISprite sp_Weekly_reward_K_point;
	public UISprite sp_Weekly_reward_Gold;
	public UISprite sp_Weekly_TP;

	public UIButton btn_Cancel;
	public UIButton btn_TeamMatching;
	public UIButton btn_PersonalMatching;

	public GameObject go_PrevPage;
	public GameObject go_NextPage;
	public GameObject go_InitRankPage;

	public GameObject go_Waiting;
	public GameObject go_Matching;
	public GameObject go_MatchingCancel;
	public GameObject go_TeamMatchingLock;
	public GameObject go_PersonalMatchingLock;

	public UIScrollView scv_RankList;
	public UITable tb_RankList;

	/// <summary>
	/// Reused rows for every page. RefreshRankList indexes them by entry position, so there must be
	/// at least as many rows as entries received.
	/// </summary>
	public List<LIH_PVP_Ranking> rankingList = new List<LIH_PVP_Ranking>();

	/// <summary>
	/// Name from the last submitted search. RefreshRankList clears it only after it finds and
	/// centers that row.
	/// </summary>
	private string _recentSearch_user = string.Empty;
	private LIH_PVP_Ranking _tmp;
	
	private NetCommon.ClientCharRankInfo _tmpCharRankInfo;

	public static DH_Mode_PVP GetInstance()
	{
		if(_instance == null)
		{
			// Clones the lobby prefab, reparents it under the UI root and copies the prefab's
			// local transform, so the copy appears where the prefab was laid out.
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Mode_PVP)).GetComponent<DH_Mode_PVP>();
			
			_instance.gameObject.transform.parent				= SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition		= SH_Lobby.GetInstance().dlg_Mode_PVP.transform.localPosition;
			_instance.gameObject.transform.localRotation		= SH_Lobby.GetInstance().dlg_Mode_PVP.transform.localRotation;
			_instance.gameObject.transform.localScale			= SH_Lobby.GetInstance().dlg_Mode_PVP.transform.localScale;
		}

		return _instance;
	}

	public void Toggle()
	{
		// On becoming active the panel stays at alpha 0 until SetReady sets it to 1, and any
		// previous match result is hidden.
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);

		if( gameObject.activeSelf )
		{
			pn_This.alpha = 0.0f;
			dlg_MatchResult.gameObject.SetActive(false);
		}
	}

	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
	}

	private void	Awake()
	{
		// Starts invisible so nothing shows before SetReady fills the data.
		pn_This.alpha = 0.0f;
	}

	private void OnDestroy()
	{
		_instance = null;
	}

	private void OnEnable()
	{
		// Exception : dlg를 실행하자마자 닫는 경우 RmiCall이 누락됨
		if(GM.core.Start_NetTimeOutCheck(20))
		{
			// Resets to the first page before asking for own rank info, so the range request in
			// SetReady starts at rank 1. DlgEnter still runs when the timeout check fails.
			currentRequestRank = 1;
			NetworkMgr.proxyC2GS.GetMyRankInfo_Req(HostID.HostID_Server, RmiContext.ReliableSend);
		}

		DlgEnter();
	}

	private void OnDisable()
	{
		// Exception : dlg를 실행하자마자 닫는 경우 RmiCall이 누락됨
		if(GM.core.Start_NetTimeOutCheck(20))
			NetworkMgr.proxyC2GS.MatchingLeave_Req(HostID.HostID_Server, RmiContext.ReliableSend);

		// Stops the looping matching-wait sound started by the matching buttons.
		UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
		dlg_MatchResult.Hide();

		DlgExit();
	}

	public void SerCurrentPage(int _page)
	{
		currentRequestRank = _page;
	}



	/// <summary>
	/// Fills own rank, puts the buttons in the idle (not matching) state and shows the dialog. The
	/// rank list panel stays at alpha 0 until RefreshRankList shows it, and the page at
	/// currentRequestRank is requested last.
	/// </summary>
	public void SetReady(int _currentRank, int _prevWeekRank, int _score, int _winCount, byte _rankPercent)
	{
		RefreshMyRankInfo(_currentRank, _prevWeekRank, _score, _winCount, _rankPercent);


		btn_Cancel.isEnabled = false;
		btn_PersonalMatching.isEnabled = true;
		btn_TeamMatching.isEnabled = true;

		go_MatchingCancel.SetActive(true);
		go_Waiting.SetActive(true);
		go_Matching.SetActive(false);
		go_PersonalMatchingLock.SetActive(false);
		go_TeamMatchingLock.SetActive(false);



        pn_This.alpha = 1.0f;
		scv_RankList.panel.alpha = 0.0f;

		NetworkMgr.proxyC2GS.GetRankInfoRange_Req(HostID.HostID_Server, RmiContext.ReliableSend, currentRequestRank);
	}

	public void RefreshMyRankInfo(int _currentRank, int _prevWeekRank, int _score, int _winCount, byte _rankPercent)
	{
		sp_Face		.spriteName = UIDefines.GetFaceSpriteName_BattleMy(((Status_Player)GM.core.currentActor.status).playerClass);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// A negative rank is shown with the none placeholder.
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Rank), _currentRank < 0 ? UIDefines.format_None : _currentRank.ToString());
		lb_MyRanking.text = UIDefines.msg.ToString();

		int		_tmp = 0;
		// Change is last week's rank minus this week's. For example, last week 12 and now 5 gives
		// 7. A previous rank of 0 or less gives 0, which shows the none placeholder and no arrow.
		_tmp = _prevWeekRank <= 0 ? 0 : (_prevWeekRank - _currentRank);			// 지난주 순위 마이너스 [[[[ 이번주 ]]]] 순위
		if( _tmp == 0 )
		{
			sp_UpDown			.spriteName	= string.Empty;
			lb_RankingUpDown	.text		= UIDefines.format_None;
		}
		else
		{
			// Positive means the player climbed and gets the up arrow. For example, last week 3
			// and now 8 gives -5 and the down arrow.
			sp_UpDown			.spriteName	= _tmp >= 0 ? UIDefines.atlas_ItemCompare_ArrowUp : UIDefines.atlas_ItemCompare_ArrowDown;
			lb_RankingUpDown	.text		= _tmp.ToString();
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Point), _score < 0 ? UIDefines.format_None : _score.ToString());
		lb_WeeklyPoint	.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Times), _winCount < 0 ? UIDefines.format_None : _winCount.ToString());
		lb_WeeklyWin	.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Percent), (_rankPercent < 0 && _currentRank < 0) ? UIDefines.format_None : _rankPercent.ToString());
		lb_RankingPercent.text = UIDefines.msg.ToString();

		// The reward comes from rank and percent. All three reward icons are hidden first so only
		// the one for this reward type shows, and a null reward shows the none placeholder.
		Reward		_reward		= ItemMgr.GetPVPReward(_currentRank, _rankPercent);

		sp_Weekly_reward_Gold		.gameObject.SetActive(false);
		sp_Weekly_reward_K_point	.gameObject.SetActive(false);
		sp_Weekly_TP				.gameObject.SetActive(false);

		// 초기화
		lb_ExpectReward.gradientBottom = UnityEngine.Color.white;
		lb_ExpectReward.gradientTop = UnityEngine.Color.white;

		if( _reward != null )
		{
			switch( (ED.Reward_Type)_reward.rewardType )
			{
				case ED.Reward_Type.Gold:
					sp_Weekly_reward_Gold	    .gameObject			.SetActive(true);

					lb_ExpectReward.applyGradient = true;
					lb_ExpectReward.gradientTop = UIDefines.UnityColor_Gold_Top;
					lb_ExpectReward.gradientBottom = UIDefines.UnityColor_Gold_Bot;
					lb_ExpectReward.effectStyle = UILabel.Effect.Outline;
					lb_ExpectReward.effectColor = UIDefines.UnityColor_Gold_Out;
					break;
				case ED.Reward_Type.TradePoint:
					sp_Weekly_TP				.gameObject			.SetActive(true);

					// Trade points use a flat color instead of the gradient used for gold and
					// cash.
					lb_ExpectReward.applyGradient = false;
					lb_ExpectReward.color = UIDefines.UnityColor_TP;
					lb_ExpectReward.effectStyle = UILabel.Effect.Outline;
					lb_ExpectReward.effectColor = UIDefines.UnityColor_TP_Out;
					break;
				case ED.Reward_Type.Cash:
					sp_Weekly_reward_K_point	.gameObject			.SetActive(true);

					lb_ExpectReward.applyGradient = true;
					lb_ExpectReward.gradientTop = UIDefines.UnityColor_Cash_Top;
					lb_ExpectReward.gradientBottom = UIDefines.UnityColor_Cash_Bot;
					lb_ExpectReward.effectStyle = UILabel.Effect.Outline;
					lb_ExpectReward.effectColor = UIDefines.UnityColor_Cash_Out;
					break;
				// Other reward types show no icon and keep the white gradient reset above, but
				// their value is still written.
				default:
					break;
			}

			lb_ExpectReward.text = _reward.rewardValue.ToString();
		}
		else
		{
			lb_ExpectReward.text = UIDefines.format_None;
		}
	}

	public void RefreshRankList(NetCommon.List_ClientCharRankInfo _rankList)
	{
		// Shows both page buttons, then hides Previous on the first page. Next is decided after
		// the rows are filled.
		go_InitRankPage			.SetActive(false);
		go_PrevPage				.SetActive(true);
		go_NextPage				.SetActive(true);
		if( currentRequestRank <= 1 ) go_PrevPage			.SetActive(false);

		// Every row is cleared, then one row per entry is filled in order. For example, 7 entries
		// fill rows 0 to 6 and leave the rest cleared.
		rankingList.ForEach(x => { x.Clear(); });
		for(int i = 0;i < _rankList.Count; i++)
		{
			rankingList[i].SetNetData(_rankList[i]);
			rankingList[i].gameObject.SetActive(true);
        }

		// Fewer than 10 entries marks the last page, so Next is hidden.
		if(_rankList.Count < 10) go_NextPage.SetActive(false);

		tb_RankList				.Reposition();
		scv_RankList			.ResetPosition();

		// Undoes the alpha 0 set in SetReady now that the rows are filled.
		scv_RankList.panel.alpha = 1.0f;


        // After a search, finds the row whose name label equals the searched name. If it is
        // missing, the method logs and returns with the name still stored, so the next refresh
        // tries again.
        if (_recentSearch_user != string.Empty)
		{
			_tmp = rankingList.Find(x => x.lb_Name.text == _recentSearch_user);

			if (_tmp == null) 
			{
				Debug.Log ("Rank Cetenr Sort Error");		
				return;
			}

			_tmp.gameObject.GetComponent<LoCenterOn>().CenterOn(_rankList.Count);
			_recentSearch_user = string.Empty;
		}
	}

	/// <summary>
	/// Search-result layout: only the return-to-first-page button is shown.
	/// </summary>
	public void RefreshFindUserInfo()
	{
		go_InitRankPage			.SetActive(true);
		go_PrevPage				.SetActive(false);
		go_NextPage				.SetActive(false);
	}

	/// <summary>
	/// While matching, only Cancel is enabled, the matching indicator shows and both matching
	/// buttons are locked. Passing false restores the idle layout.
	/// </summary>
	public void RefreshMatchingState(bool _isMatching)
	{
		go_MatchingCancel			.SetActive(!_isMatching);
		btn_Cancel					.isEnabled = _isMatching;
		go_Matching					.SetActive(_isMatching);
		go_Waiting					.SetActive(!_isMatching);
		go_PersonalMatchingLock		.SetActive(_isMatching);
		go_TeamMatchingLock			.SetActive(_isMatching);
		btn_PersonalMatching		.isEnabled = !_isMatching;
		btn_TeamMatching			.isEnabled = !_isMatching;
	}

	public void SetMatchingResult(NetCommon.List_MatchingSimpleUserInfo _matchingResult)
	{
		dlg_MatchResult.Show(_matchingResult);
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}
	public void Handler_OnClick_MatchingCancel()
	{
		// Exception : dlg를 실행하자마자 닫는 경우 RmiCall이 누락됨
		if(GM.core.Start_NetTimeOutCheck(20))
			NetworkMgr.proxyC2GS.MatchingLeave_Req(HostID.HostID_Server, RmiContext.ReliableSend);

		UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
	}

	public void Handler_OnClick_WeeklyReward()
	{
		go_WeeklyReward.SetActive(!go_WeeklyReward.activeSelf);
	}
	/// <summary>
	/// Sets isTeamPVP before sending the 2v2 join and starts the looping wait sound. It uses a 60
	/// timeout where the page requests use 20.
	/// </summary>
	public void Handler_OnClick_TeamMatching()
	{
		if(GM.core.Start_NetTimeOutCheck(60))
		{
			GM.core.isTeamPVP = true;
			NetworkMgr.proxyC2GS.MatchingJoin_Req(HostID.HostID_Server, RmiContext.ReliableSend, (byte)NetEnum.PVPMatchingMode._2v2);
			UI_Sound_Mgr.GetInstance().Sound_Play_Multy(ED.UI_Sound_Type.PVP_Matching_Wait, true);
		}
	}
	public void Handler_OnClick_PersonalMatching()
	{
		if(GM.core.Start_NetTimeOutCheck(60))
		{
			GM.core.isTeamPVP = false;
			NetworkMgr.proxyC2GS.MatchingJoin_Req(HostID.HostID_Server, RmiContext.ReliableSend, (byte)NetEnum.PVPMatchingMode._1v1);
			UI_Sound_Mgr.GetInstance().Sound_Play_Multy(ED.UI_Sound_Type.PVP_Matching_Wait, true);
		}
	}
	public void Handler_OnClick_PrevRankPage()
	{
		if(GM.core.Start_NetTimeOutCheck(20))
		{
			// Clamped so the page never starts below rank 1. For example, 11 becomes 1 and 5
			// becomes -5, which is clamped to 1.
			currentRequestRank -= 10;
			currentRequestRank = Mathf.Max(1, currentRequestRank);
			NetworkMgr.proxyC2GS.GetRankInfoRange_Req(HostID.HostID_Server, RmiContext.ReliableSend, currentRequestRank);
		}
	}

	//랭킹 페이지 변경(최초 조회 랭킹부터 10랭크 단위로 변경)
	public void Handler_OnClick_NextRankPage()
	{
		if(GM.core.Start_NetTimeOutCheck(20))
		{
			currentRequestRank += 10;
			// No upper bound here; Next is hidden by RefreshRankList once a page comes back short.
			NetworkMgr.proxyC2GS.GetRankInfoRange_Req(HostID.HostID_Server, RmiContext.ReliableSend, currentRequestRank);
		}
	}
	//페이지 이동 이후 최초 조회한 랭킹정보(10랭크단위 페이지)로 이동
	public void Handler_OnClick_InitRankPage()
	{
		if(GM.core.Start_NetTimeOutCheck(20))
		{
			currentRequestRank = 1;
			NetworkMgr.proxyC2GS.GetRankInfoRange_Req(HostID.HostID_Server, RmiContext.ReliableSend, currentRequestRank);
		}
	}
	/// <summary>
	/// Empty input is ignored. The field is cleared after any non-empty submit, even when the
	/// timeout check fails and nothing is sent.
	/// </summary>
	public void Handler_OnSubmit_FindUser()
	{
		if(tf_FindUser.value == string.Empty)
			return;

		Debug.Log(tf_FindUser.value);
		if(GM.core.Start_NetTimeOutCheck(20))
		{
			// Stored only when the request is actually sent, so RefreshRankList centers only on
			// names that were searched for.
			_recentSearch_user = tf_FindUser.value;
			NetworkMgr.proxyC2GS.GetOtherRankInfo_Req(HostID.HostID_Server, RmiContext.ReliableSend, tf_FindUser.value);
		}

		tf_FindUser.value = string.Empty;
	}
}
