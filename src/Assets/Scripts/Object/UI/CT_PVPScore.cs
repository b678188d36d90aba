/*
 * Shows both team scores, the target score and a per-second countdown for the PVP battle UI.
 * TimerStart posts the start notice through the battle UI, seeds timeValue and starts Time_Process
 * by name. Time_Process ticks timeValue down once per second and rewrites lb_Time. TimeStop
 * cancels it by the same name and shows zero. Every time display goes through the shared
 * UIDefines.msg builder, which is emptied before each format.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// PVP UI - Team scoring class
/// </summary>
public class CT_PVPScore : MonoBehaviour 
{
	public UILabel			lb_LTeamScore;
	public UILabel			lb_RTeamScore;
	public UILabel			lb_TargetScore;
	public UILabel			lb_Time;

    /// <summary>
    /// The lb_ PVP message.
    /// </summary>
    public UILabel lb_PVPMsg;

    public iTweenEvent itw_Punch;
    public TweenAlpha tw_Alpha;

    /// <summary>
    /// The endTime.
    /// </summary>
    public float endTime { get; set; }
    
    /// <summary>
    /// The is started.
    /// </summary>
    public bool isStarted { get; set; }

    /// <summary>
    /// The time value.
    /// </summary>
    public int timeValue = 999;

    /// <summary>
    /// Init the specified _targetScore and _timeSec.
    /// </summary>
    /// <param name="_targetScore">_target score.</param>
    /// <param name="_timeSec">_time sec.</param>
    public void Init(int _targetScore, float _timeSec)
    {
        isStarted = false;
		
		lb_TargetScore.text = _targetScore.ToString();
		lb_LTeamScore.text = "0";
		lb_RTeamScore.text = "0";

		// Init shows whatever timeValue already holds, which is 999 before any timer has run.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec), string.Empty, timeValue.ToString());
		lb_Time.text = UIDefines.msg.ToString();
    }

	public void TimerStart(short sec)
	{
        // Set battle msg.
        MapMgr.mapData.battleUI.ct_PVPMsg.gameObject.SetActive(true);
        MapMgr.mapData.battleUI.ct_PVPMsg.SetMsg(
			TextMgr.GetText(UIDefines.TextID.Notice_PVPBattleStart), 4.0f);

        timeValue = sec;

        // The string form is needed so that StopCoroutine("Time_Process") in TimeStop can stop
        // this coroutine.
        StartCoroutine("Time_Process");
	}

	public void TimeStop()
	{
		StopCoroutine("Time_Process");

		timeValue = 0;

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec), string.Empty, timeValue.ToString());
		lb_Time.text = UIDefines.msg.ToString();
	}

	public void TimeSync_Set(short time)
	{
		MapMgr.mapData.battleUI.ct_PVPMsg.SetMsg(
			TextMgr.GetText(UIDefines.TextID.Notice_PVPBattleEnd), 4.0f);

		// This does not restart the countdown; a running Time_Process continues from the new value
		// on its next tick.
		timeValue = time;
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec), string.Empty, timeValue.ToString());
		lb_Time.text = UIDefines.msg.ToString();
	}

    /// <summary>
    /// Sets the score.
    /// </summary>
    /// <param name="_leftScore">_left score.</param>
    /// <param name="_rightScore">_right score.</param>
	public void SetScore(int _leftScore, int _rightScore)
	{
		lb_LTeamScore.text = _leftScore.ToString();
		lb_RTeamScore.text = _rightScore.ToString();
	}

    void Update()
    {
        if (isStarted == false)
        {
            return;
        }
    }

    /// <returns>The process.</returns>
    IEnumerator Time_Process()
    {
        while (timeValue > 0)
        {
            // The value is decremented before it is shown; starting from 30, the label reads 29 at
            // once and reaches 0 about 30 seconds later, when the loop ends.
            timeValue--;

            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec), string.Empty, timeValue.ToString());
            lb_Time.text = UIDefines.msg.ToString();

            // The last nine seconds (9 down to 0) are drawn in red, and the rest in white.
            if (timeValue < 10)
            {
                lb_Time.color = Color.red;
            }
            else
            {
                lb_Time.color = Color.white;
            }

			yield return new WaitForSeconds(1f);
        }

        // A value pushed below zero by TimeSync_Set is shown as 0 once the loop exits.
        timeValue = 0;
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Color_Number_Sec), string.Empty, timeValue.ToString());
        lb_Time.text = UIDefines.msg.ToString();

        yield return null;
    }

	//================================================================================
}
