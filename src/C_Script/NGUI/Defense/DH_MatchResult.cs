/*
 * Plays the match-found screen for PVP. Show clears earlier state, places each matched user into
 * the left or right team's member widgets by team index, activates the dialog and starts a
 * coroutine. The coroutine waits a second, plays the versus tweens, waits again, and then counts
 * down from 3 to 1 once per second, pulsing an effect on each tick. Clear rewinds and disables
 * every tween, so they only run when the coroutine enables them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DH_MatchResult : Dlg_Base
{
    /// <summary>
    /// Member widgets are filled by position, so each list needs at least as many entries as the
    /// largest team.
    /// </summary>
    public List<LIH_PVP_MatchMember> teamLeft = new List<LIH_PVP_MatchMember>();
    public List<LIH_PVP_MatchMember> teamRight = new List<LIH_PVP_MatchMember>();

    public UILabel lb_Time;
    
    public GameObject go_Versus;
    public GameObject go_Effect;

    public TweenColor tw_VersusColor;
    public TweenScale tw_VersusScale;
    public TweenAlpha tw_TimeAlpha;
    public TweenScale tw_EffectScale;
    public TweenColor tw_EffectColor;

    
    public NetCommon.List_MatchingSimpleUserInfo netData { get; set; }

    void OnEnable()
    {
        DlgEnter();
    }

    void OnDisable()
    {
        DlgExit();
    }

    public void Show(NetCommon.List_MatchingSimpleUserInfo _netData)
    {
        Clear();

        // Separate running indexes for each team; users whose team index is neither 0 nor 1 are
        // skipped.
        int lNode = 0;
        int rNode = 0;

        foreach (NetCommon.MatchingSimpleUserInfo _target in _netData)
        {
            if (_target.m_teamIndex == 0)
            {
                Debug.Log("LeftTeam : " + _target.m_nickName);
                teamLeft[lNode].SetNetData(_target);
                teamLeft[lNode].gameObject.SetActive(true);

                lNode++;
            }
            else if (_target.m_teamIndex == 1)
            {
                Debug.Log("RightTeam : " + _target.m_nickName);
                teamRight[rNode].SetNetData(_target);
                teamRight[rNode].gameObject.SetActive(true);

                rNode++;
            }
        }

        gameObject.SetActive(true);
        StartCoroutine(start_Timer());
    }

    public void Hide()
    {
        StopCoroutine("start_Timer");
        // Deactivating the object also stops the coroutines running on it.
        gameObject.SetActive(false);
    }

    public void Clear()
    {
        // Tweens are rewound and disabled so that a repeated Show starts the animation from its
        // first frame.
        tw_VersusColor.ResetToBeginning();
        tw_VersusScale.ResetToBeginning();
        tw_TimeAlpha.ResetToBeginning();
        tw_EffectScale.ResetToBeginning();
        tw_EffectColor.ResetToBeginning();

        tw_VersusColor.enabled = false;
        tw_VersusScale.enabled = false;
        tw_TimeAlpha.enabled = false;
        tw_EffectColor.enabled = false;
        tw_EffectScale.enabled = false;

        go_Versus.SetActive(false);
        go_Effect.SetActive(false);
        

        foreach(LIH_PVP_MatchMember _target in teamLeft)
        {
            _target.Clear();
            _target.gameObject.SetActive(false);
        }

        foreach(LIH_PVP_MatchMember _target in teamRight)
        {
            _target.Clear();
            _target.gameObject.SetActive(false);
        }

        lb_Time.text = string.Empty;
    }

    IEnumerator start_Timer()
    {
        yield return new WaitForSeconds(1);

        tw_VersusColor.enabled = true;
        tw_VersusScale.enabled = true;

        go_Versus.gameObject.SetActive(true);

        yield return new WaitForSeconds(1);

        

        // Counts 3, 2, 1. On each tick it writes the message, restarts the alpha fade, shows the
        // effect for one second, then rewinds and hides the effect. The label keeps the last text
        // after the loop ends.
        for (int i = 3; i > 0; i--)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Message_N_Sec_After_PVP_Start), i);
            lb_Time.text = UIDefines.msg.ToString();

            tw_TimeAlpha.ResetToBeginning();
            tw_TimeAlpha.enabled = true;
            tw_EffectColor.enabled = true;
            tw_EffectScale.enabled = true;
            
            go_Effect.SetActive(true);

            yield return new WaitForSeconds(1);
            tw_EffectScale.ResetToBeginning();
            tw_EffectColor.ResetToBeginning();

            tw_EffectColor.enabled = false;
            tw_EffectScale.enabled = false;

            go_Effect.SetActive(false);
            
            // One extra frame between ticks, so the whole sequence takes about five seconds plus
            // three frames.
            yield return null;
        }
    }
}
