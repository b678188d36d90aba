/*
 * Runs a dice dialog that counts a point total up on screen, lights one of six grade boxes as the
 * total crosses thresholds, and limits the player to a few rolls under a countdown. Show spawns a
 * silver dice at the player's actor and starts startGage from zero. Each SetDice call adds a
 * rolled value, swaps in a gold dice and reruns startGage, which finishes by refreshing the roll
 * cost and button and restarting the timer. When startTimer runs out, or when Next is used in
 * tutorial mode, the client sends TakeCubeItem_Req to the server. The coroutines are started and
 * stopped by string name, and _break lets PauseTimer end a running timer loop.
 */
using UnityEngine;
using System.Collections;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class LH_BT_Dice : Dlg_Base {
	/// <summary>
	/// Set by PauseTimer and cleared by ResumeTimer and restarttimer; startTimer checks it before
	/// each one-second wait and exits when it is set.
	/// </summary>
	private bool _break = false;

	#region UI 레퍼런스.
	public GameObject		go_GoldDice;
	public GameObject		go_SilverDice;
	public GameObject		go_Shadow;
	
	public UILabel			lb_CurrentPoint;
	public UILabel			lb_Cash;
	public UILabel			lb_Cost;
	public UILabel			lb_Time;
	public UIButton			btn_Roll;
	public GameObject		go_RollLock;
	
	public GameObject		go_Box01;
	public GameObject		go_Box02;
	public GameObject		go_Box03;
	public GameObject		go_Box04;
	public GameObject		go_Box05;
	public GameObject		go_Box06;
	
	public TweenScale		tw_Box01;
	public TweenScale		tw_Box02;
	public TweenScale		tw_Box03;
	public TweenScale		tw_Box04;
	public TweenScale		tw_Box05;
	public TweenScale		tw_Box06;
	#endregion
	
	/// <summary>
	/// Root object created in Show that holds the shadow and the current dice model; it is placed
	/// at the player's actor and scaled 7x.
	/// </summary>
	private GameObject		_diceNode;
	/// <summary>
	/// Current dice model under _diceNode; SetDice destroys it before it spawns the gold dice, so
	/// only one model sits under the node.
	/// </summary>
	private GameObject		_diceTmp;
	
	/// <summary>
	/// With 30, startTimer shows 30 down to 0 at one-second steps, which is 31 ticks, before the
	/// roll is locked and the request is sent.
	/// </summary>
	private int				_maxTime = 30;
	private int				_currentTime = 30;
	
	/// <summary>
	/// Colours for lb_CurrentPoint at grades 1 to 6; grade 0 sets the label back to white.
	/// </summary>
	public Color			color_01;
	public Color			color_02;
	public Color			color_03;
	public Color			color_04;
	public Color			color_05;
	public Color			color_06;
	
	/// <summary>
	/// While true, Roll and Next clicks are ignored outside tutorial mode; timer expiry sets it,
	/// and a count-up that leaves rolls remaining clears it.
	/// </summary>
	public bool buttonBlock { get; set; }
	public bool isTimerBlock { get; set; }
	
	/// <summary>
	/// Running point total shown once the count-up finishes.
	/// </summary>
	public int currentPoint { get; set; }
	/// <summary>
	/// Rolls left, starting at 3; RefreshStateUI uses it to choose the cost.
	/// </summary>
	public int currentCount { get; set; }
	public int currentGrade { get; set; }
	
	private void OnEnable() {
		DlgEnter();
	}

	/// <summary>
	/// Stops both coroutines and releases the input block, so input does not stay locked when the
	/// dialog is turned off some way other than Hide.
	/// </summary>
	private void OnDisable() {
		StopCoroutine("startTimer");
		StopCoroutine("startGage");
		
		InputMgr.blockInput = false;
		DlgExit();
	}
	
	//그리기.
	public void Show(int _value) {
		GM.battleEnterState = ED.BattleEnterState.Before_LobbyEnter;
		UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Dice_Roll);
		// Input stays blocked until Hide or OnDisable clears it.
		InputMgr.blockInput = true;
		
		//주사위 초기화.
		_diceNode = new GameObject("_dice_node");
		GameObject go_Shadow_tmp = Instantiate(go_Shadow) as GameObject;
		go_Shadow_tmp.transform.parent = _diceNode.transform;		
		go_Shadow_tmp.transform.localPosition = new Vector3(0f,0f,-0.4f);			
		go_Shadow_tmp.transform.localScale = Vector3.one;		
		
		// Clears any pause left from a previous showing so the first timer run is not cut short.
		_break = false;
		
		buttonBlock = true;
		isTimerBlock = true;
		
		_currentTime = _maxTime;
		
		currentPoint = _value;
		currentCount = 3;
		currentGrade = 0;
		
		lb_CurrentPoint.text = "0";
		
		lb_Cash.text = NetworkMgr.stubGS2C.myCharacterInfo.m_cash.ToString("n0");
		
		// UIDefines.msg is a shared builder, so it is emptied before every format.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec),
			UIDefines.color_White,
			"--");
		lb_Time.text = UIDefines.msg.ToString();
		
		go_Box01.SetActive(false);
		go_Box02.SetActive(false);
		go_Box03.SetActive(false);
		go_Box04.SetActive(false);
		go_Box05.SetActive(false);
		go_Box06.SetActive(false);
		
		tw_Box01.ResetToBeginning();
		tw_Box02.ResetToBeginning();
		tw_Box03.ResetToBeginning();
		tw_Box04.ResetToBeginning();
		tw_Box05.ResetToBeginning();
		tw_Box06.ResetToBeginning();
		
		gameObject.SetActive(true);
		
		// Unlisted values keep the "750" clip. Show keys the clip names by starting total, while
		// SetDice keys the same names by the rolled increment (for example 1500 here and 500 there
		// both play "1500_500").
		string animation_name = "750";
		
		switch(_value) {
			case 750: { animation_name = "750"; } break;
			case 1500: {animation_name = "1500_500"; } break;
			case 3000: {animation_name = "3000_1000"; } break;
			case 4500: {animation_name = "4500_1500"; } break;
			case 6000: {animation_name = "6000_2000"; } break;
			case 7500: {animation_name = "7500_2500"; } break;
		}
		
		// Needs ActorMgr.GetMyActor() to return an actor, because the dice spawn at its position.
		Vector3 pos = ActorMgr.GetMyActor().gameObject.transform.position;
		_diceNode.transform.position = pos;
		_diceNode.transform.localScale = new Vector3(7f,7f,7f);

		_diceTmp = Instantiate(go_SilverDice) as GameObject;
		_diceTmp.transform.parent = _diceNode.transform;
		_diceTmp.transform.localPosition = new Vector3(0f,0f,-0.4f);
		_diceTmp.transform.localRotation = Quaternion.identity;
		_diceTmp.transform.localScale = Vector3.one;
		
		_diceTmp.transform.GetChild(0).gameObject.animation.Play(animation_name);

		// Count 0 falls to the default case, so the roll button is locked and the cost reads "---"
		// while the first count-up runs; grade 0 hides every box and makes the label white.
		RefreshStateUI(0);
		CheckGrade(0);
		
		// currentPoint equals _value here, so startGage computes a previous point of 0 and counts
		// up from zero.
		StartCoroutine("startGage", _value);
	}
	
	//숨기기.
	public void Hide() {
		// Same teardown as OnDisable, done before deactivation so the coroutines do not outlive
		// the dialog.
		StopCoroutine("startTimer");
		StopCoroutine("startGage");
		
		InputMgr.blockInput = false;
		gameObject.SetActive(false);
	}
	
	//주사위 굴리기.
	public void SetDice(int _value) {
		// The total and the remaining count change at once; the label only catches up when
		// startGage finishes.
		UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Dice_Roll);
		buttonBlock = false;
		currentPoint += _value;
		currentCount--;

		// Passing 0 rather than currentCount locks the roll button during the count-up; startGage
		// sets the real cost afterwards.
		RefreshStateUI(0);
		
		string animation_name = "750";
		
		switch(_value) {
			case 500: {animation_name = "1500_500"; } break;
			case 750: { animation_name = "750"; } break;
			case 1000: {animation_name = "3000_1000"; } break;
			case 1500: {animation_name = "4500_1500"; } break;
			case 2000: {animation_name = "6000_2000"; } break;
			case 2500: {animation_name = "7500_2500"; } break;
		}

		// The silver dice from Show, or the previous gold dice, is destroyed so that only one
		// model plays.
		if(_diceTmp != null) {
			Destroy(_diceTmp);
			_diceTmp = null;
		}
		
		_diceTmp = Instantiate(go_GoldDice) as GameObject;
		_diceTmp.transform.parent = _diceNode.transform;
		_diceTmp.transform.localPosition = new Vector3(0f,0f,-0.4f);
		_diceTmp.transform.localRotation = Quaternion.identity;
		_diceTmp.transform.localScale = Vector3.one;
		
		_diceTmp.transform.GetChild(0).gameObject.animation.Play(animation_name);
		
		// Stopping first keeps two count-ups from writing the label and grade boxes at once.
		StopCoroutine("startGage");
		StartCoroutine("startGage", _value);
	}
	
	/// <summary>
	/// Counts from currentPoint minus _value up in 50 steps of 0.01 s each, using integer division.
	/// For example, _value 1500 gives a step of 30 and labels 0 to 1470, then the exact total. 750
	/// gives a step of 15 and stops at 735 before the final set.
	/// </summary>
	IEnumerator startGage(int _value) {
		int _prevPoint = currentPoint - _value;
		
		int _delta = _value / 50;
		int _tmpPoint = 0;
		
		int _backupPoint = _prevPoint;
		
		for(int i=0; i<50; ++i) {
			yield return new WaitForSeconds(0.01f);
			
			_tmpPoint = _prevPoint + (_delta * i);
			
			
			lb_CurrentPoint.text = _tmpPoint.ToString();
			
			// CompareCurrentGrade returns -1 unless a threshold lies between the previous and new
			// label value, so the boxes change only when a threshold is crossed.
			CheckGrade(CompareCurrentGrade(_backupPoint, _tmpPoint));
			_backupPoint = _tmpPoint;
		}
		
		lb_CurrentPoint.text = currentPoint.ToString();
			
		CheckGrade(CompareCurrentGrade(_backupPoint, currentPoint));
		
		// Sets the cost for the next roll. With a count of 0 it falls to the default case, so the
		// button stays locked and the branch below is skipped.
		RefreshStateUI(currentCount);
		
		if(currentCount > 0) {
			buttonBlock = false;
			btn_Roll.isEnabled = true;
			go_RollLock.SetActive(false);
		}
		
		// Every finished count-up gives the player a fresh full countdown.
		RestartTimer();
	}
	
	IEnumerator startTimer() {
        #region TUTORIAL MODE
        // In tutorial mode the timer shows a placeholder and exits without counting or sending the
        // request; Handler_OnClick_Next sends it instead.
        if (GM.core.isTutorialMode)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec),
                UIDefines.color_White,
                UIDefines.format_None);
            lb_Time.text = UIDefines.msg.ToString();

            yield break;
        }
        #endregion

		while(_currentTime >= 0) {
			
			// _break is checked only before a wait; a pause during the wait is handled by
			// PauseTimer's StopCoroutine.
			if(_break)
				yield break;
				
			yield return new WaitForSeconds(1f);
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec),
				_currentTime <= 5 ? UIDefines.color_Red : UIDefines.color_CanGreen,
				_currentTime);
			lb_Time.text = UIDefines.msg.ToString();
			
			_currentTime--;
		}
		
		// On expiry the roll is locked and the server is asked to settle the result through a
		// reliable send.
		buttonBlock = true;
		btn_Roll.isEnabled = false;
		go_RollLock.SetActive(true);
		
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec),
			UIDefines.color_Red,
			0);
		
		lb_Time.text = UIDefines.msg.ToString();
		
		NetworkMgr.proxyC2GS.TakeCubeItem_Req(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
	}
	
	public void PauseTimer() {
		// The flag ends a loop that StopCoroutine by name did not reach.
		_break = true;
		StopCoroutine("startTimer");
	}
	
	public void ResumeTimer() {
		_break = false;
		StartCoroutine("startTimer");
	}
	
	public void RestartTimer() {
		StopCoroutine("restarttimer");		
		StartCoroutine(restarttimer());
	}
	
	/// <summary>
	/// Pauses the timer, yields two frames, then refills _currentTime to _maxTime and starts a new
	/// timer run.
	/// </summary>
	IEnumerator restarttimer() {
		PauseTimer();
		
		yield return null;
		yield return null;
		
		_break = false;
		_currentTime = _maxTime;
		StartCoroutine("startTimer");
	}
	
	/// <summary>
	/// Maps both values to grades at the thresholds 500, 5000, 7000, 8000, 9000 and 12000 (grades 1
	/// to 6). It returns the new grade when the two differ and -1 otherwise. For example, 4980 to
	/// 5010 returns 2, and 5010 to 5040 returns -1.
	/// </summary>
	public int CompareCurrentGrade(int _prevValue, int _currentValue) {
		int prevGrade = 0;
		
		if(_prevValue >= 12000) {
			prevGrade = 6;
		} else if(_prevValue >= 9000) {
			prevGrade = 5;
		} else if(_prevValue >= 8000) {
			prevGrade = 4;
		} else if(_prevValue >= 7000) {
			prevGrade = 3;
		} else if(_prevValue >= 5000) {
			prevGrade = 2;
		} else if(_prevValue >= 500) {
			prevGrade = 1;
		} else {
			prevGrade = 0;
		}
		
		// This local hides the currentGrade property, so the property is not changed here.
		int currentGrade = 0;
		
		if(_currentValue >= 12000) {
			currentGrade = 6;
		} else if(_currentValue >= 9000) {
			currentGrade = 5;
		} else if(_currentValue >= 8000) {
			currentGrade = 4;
		} else if(_currentValue >= 7000) {
			currentGrade = 3;
		} else if(_currentValue >= 5000) {
			currentGrade = 2;
		} else if(_currentValue >= 500) {
			currentGrade = 1;
		} else {
			currentGrade = 0;
		}
		
		if(prevGrade != currentGrade)
			return currentGrade;
		
		return -1;
	}
	
	/// <summary>
	/// For grades 0 to 6 it shows at most one box, plays that box's tween forward, and resets and
	/// disables the other tweens. Negative or larger values change nothing.
	/// </summary>
	private void CheckGrade(int _gradeCheckResult) {
		if(_gradeCheckResult >= 0) {
			
			switch(_gradeCheckResult) {
				case 0: {
					go_Box01.SetActive(false);
					go_Box02.SetActive(false);
					go_Box03.SetActive(false);
					go_Box04.SetActive(false);
					go_Box05.SetActive(false);
					go_Box06.SetActive(false);
					
					tw_Box01.ResetToBeginning();
					tw_Box01.enabled = false;
					
					tw_Box02.ResetToBeginning();
					tw_Box02.enabled = false;
					
					tw_Box03.ResetToBeginning();
					tw_Box03.enabled = false;
					
					tw_Box04.ResetToBeginning();
					tw_Box04.enabled = false;
					
					tw_Box05.ResetToBeginning();
					tw_Box05.enabled = false;
					
					tw_Box06.ResetToBeginning();
					tw_Box06.enabled = false;

					lb_CurrentPoint.color = Color.white;
				}
				break;
				
				case 1: {
					go_Box01.SetActive(true);
					go_Box02.SetActive(false);
					go_Box03.SetActive(false);
					go_Box04.SetActive(false);
					go_Box05.SetActive(false);
					go_Box06.SetActive(false);
					
					tw_Box01.Play(true);
					tw_Box01.enabled = true;
					
					tw_Box02.ResetToBeginning();
					tw_Box02.enabled = false;
					
					tw_Box03.ResetToBeginning();
					tw_Box03.enabled = false;
					
					tw_Box04.ResetToBeginning();
					tw_Box04.enabled = false;
					
					tw_Box05.ResetToBeginning();
					tw_Box05.enabled = false;
					
					tw_Box06.ResetToBeginning();
					tw_Box06.enabled = false;
					
					lb_CurrentPoint.color = color_01;
				}
				break;
				
				case 2: {
					go_Box01.SetActive(false);
					go_Box02.SetActive(true);
					go_Box03.SetActive(false);
					go_Box04.SetActive(false);
					go_Box05.SetActive(false);
					go_Box06.SetActive(false);
					
					tw_Box02.Play(true);
					tw_Box02.enabled = true;
					
					tw_Box01.ResetToBeginning();
					tw_Box01.enabled = false;
					
					tw_Box03.ResetToBeginning();
					tw_Box03.enabled = false;
					
					tw_Box04.ResetToBeginning();
					tw_Box04.enabled = false;
					
					tw_Box05.ResetToBeginning();
					tw_Box05.enabled = false;
					
					tw_Box06.ResetToBeginning();
					tw_Box06.enabled = false;
					
					lb_CurrentPoint.color = color_02;
				}
				break;
				
				case 3: {
					go_Box01.SetActive(false);
					go_Box02.SetActive(false);
					go_Box03.SetActive(true);
					go_Box04.SetActive(false);
					go_Box05.SetActive(false);
					go_Box06.SetActive(false);
					
					tw_Box03.Play(true);
					tw_Box03.enabled = true;
					
					tw_Box01.ResetToBeginning();
					tw_Box01.enabled = false;
					
					tw_Box02.ResetToBeginning();
					tw_Box02.enabled = false;
					
					tw_Box04.ResetToBeginning();
					tw_Box04.enabled = false;
					
					tw_Box05.ResetToBeginning();
					tw_Box05.enabled = false;
					
					tw_Box06.ResetToBeginning();
					tw_Box06.enabled = false;
					
					lb_CurrentPoint.color = color_03;
				}
				break;
				
				case 4: {
					go_Box01.SetActive(false);
					go_Box02.SetActive(false);
					go_Box03.SetActive(false);
					go_Box04.SetActive(true);
					go_Box05.SetActive(false);
					go_Box06.SetActive(false);
					
					tw_Box04.Play(true);
					tw_Box04.enabled = true;
					
					tw_Box01.ResetToBeginning();
					tw_Box01.enabled = false;
					
					tw_Box02.ResetToBeginning();
					tw_Box02.enabled = false;
					
					tw_Box03.ResetToBeginning();
					tw_Box03.enabled = false;
					
					tw_Box05.ResetToBeginning();
					tw_Box05.enabled = false;
					
					tw_Box06.ResetToBeginning();
					tw_Box06.enabled = false;
					
					lb_CurrentPoint.color = color_04;
				}
				break;
				
				case 5: {
					go_Box01.SetActive(false);
					go_Box02.SetActive(false);
					go_Box03.SetActive(false);
					go_Box04.SetActive(false);
					go_Box05.SetActive(true);
					go_Box06.SetActive(false);
					
					tw_Box05.Play(true);
					tw_Box05.enabled = true;
					
					tw_Box01.ResetToBeginning();
					tw_Box01.enabled = false;
					
					tw_Box02.ResetToBeginning();
					tw_Box02.enabled = false;
					
					tw_Box03.ResetToBeginning();
					tw_Box03.enabled = false;
					
					tw_Box04.ResetToBeginning();
					tw_Box04.enabled = false;
					
					tw_Box06.ResetToBeginning();
					tw_Box06.enabled = false;
						
					lb_CurrentPoint.color = color_05;
				}
				break;
				
				case 6: {
					go_Box01.SetActive(false);
					go_Box02.SetActive(false);
					go_Box03.SetActive(false);
					go_Box04.SetActive(false);
					go_Box05.SetActive(false);
					go_Box06.SetActive(true);
					
					tw_Box06.Play(true);
					tw_Box06.enabled = true;
					
					tw_Box01.ResetToBeginning();
					tw_Box01.enabled = false;
					
					tw_Box02.ResetToBeginning();
					tw_Box02.enabled = false;
					
					tw_Box03.ResetToBeginning();
					tw_Box03.enabled = false;
					
					tw_Box04.ResetToBeginning();
					tw_Box04.enabled = false;
					
					tw_Box05.ResetToBeginning();
					tw_Box05.enabled = false;
					
					lb_CurrentPoint.color = color_06;
				}
				break;
			}
		}
	}
	
	/// <summary>
	/// _count is the rolls left: 3 is free, 2 costs static value 102 and 1 costs static value 107.
	/// Any other count, 0 included, locks the button.
	/// </summary>
	public void RefreshStateUI(int _count) {
		lb_Cash.text = NetworkMgr.stubGS2C.myCharacterInfo.m_cash.ToString("n0");
		
		switch(_count) {
			// The free case leaves the button state alone; startGage enables the button when rolls
			// remain.
			case 3: {
				lb_Cost.text = TextMgr.GetText(UIDefines.TextID.UI_Cost_Free);
			} break;
			
			case 2: {
				int cost = ShopMgr.GetStaticValue(102);
				
				// When cash is below the cost, the roll is locked and the price is prefixed with
				// the red colour code.
				if(NetworkMgr.stubGS2C.myCharacterInfo.m_cash >= cost) {
					btn_Roll.isEnabled = true;
					go_RollLock.SetActive(false);
					lb_Cost.text = cost.ToString();
				} else {
					btn_Roll.isEnabled = false;
					go_RollLock.SetActive(true);
					lb_Cost.text = UIDefines.color_Red + cost.ToString();
				}
			} break;
			
			case 1: {
				int cost = ShopMgr.GetStaticValue(107);
				
				if(NetworkMgr.stubGS2C.myCharacterInfo.m_cash >= cost) {
					btn_Roll.isEnabled = true;
					go_RollLock.SetActive(false);
					lb_Cost.text = cost.ToString();
				} else {
					btn_Roll.isEnabled = false;
					go_RollLock.SetActive(true);
					lb_Cost.text = UIDefines.color_Red + cost.ToString();
				}
			} break;
			
			default: {
				btn_Roll.isEnabled = false;
				go_RollLock.SetActive(true);
				lb_Cost.text = "---";
			} break;
		}
	}
	
	public void Handler_OnClick_Roll() {
		#region TUTORIAL MODE
		// Tutorial mode skips the buttonBlock and UH_Battle checks and always opens the
		// confirmation.
		if (GM.core.isTutorialMode)
		{
			GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Battle_RollDice_Question, currentCount);
			return;
		}
		#endregion

		if(buttonBlock == true)
			return;
		
		if(UH_Battle.GetInstance() == null)
			return;
		
		// With rolls left, the confirmation receives the count; with none, the timer pauses while
		// the notice is shown.
		if(currentCount > 0) {
			GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Battle_RollDice_Question, currentCount);
		} else {
			PauseTimer();
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BattleRollCountFull),
				ED.UI_Sound_Type.Warnning);
		}
	}
	
	public void Handler_OnClick_Next() {
		#region TUTORIAL MODE
		if (GM.core.isTutorialMode)
		{
            // The request is sent only when Start_NetTimeOutCheck(20) returns true; the roll is
            // locked and the timer paused first so that expiry cannot send it a second time.
            if (GM.core.Start_NetTimeOutCheck(20))
            {
                buttonBlock = true;
                btn_Roll.isEnabled = false;
                go_RollLock.SetActive(true);

                PauseTimer();

                NetworkMgr.proxyC2GS.TakeCubeItem_Req(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
            }

			return;
		}
		#endregion
		
		if(buttonBlock == true)
			return;
		
		if(UH_Battle.GetInstance() == null)
			return;

			// Outside the tutorial, ending the dice goes through a confirmation dialog that
			// receives this instance.
			GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Battle_DiceEnd_Question, this);
	}
}
