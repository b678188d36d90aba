using UnityEngine;

/// <summary>
/// Shows the PVP notice, buf and kill messages. Each one restarts its alpha tween so it fades again
/// on every call.
/// </summary>
public class CT_PVPMsg : MonoBehaviour 
{
    public UILabel lb_Msg;

    public iTweenEvent itw_Punch;
    public TweenAlpha tw_Alpha;

    public TweenAlpha tw_BackAlpha;
    public UISprite sp_Back;

    /// <summary>
    /// 비프 메세지.
    /// </summary>
    public UILabel lb_BufMsg;

    /// <summary>
    /// 비프 메세지 뷰어.
    /// </summary>
    public TweenAlpha tw_BufAlpha;

    public UILabel lb_KillMsg;
    public TweenAlpha tw_KillMsg;

    public void SetMsg(string _msg, float _lastingTime)
    {
        // Msg
        lb_Msg.text = _msg;

        // BackGround
        sp_Back.alpha = 1f;

        // Msg
        lb_Msg.alpha = 1f;

        // play - start animation(MovingText, BackSprite)
        itw_Punch.Play();
        // Resetting before enabling makes a repeated message restart its fade from the start
        // instead of resuming mid-fade.
        tw_BackAlpha.ResetToBeginning();
        tw_BackAlpha.enabled = true;
        tw_BackAlpha.PlayForward();

        tw_Alpha.ResetToBeginning();
        tw_Alpha.enabled = true;
        tw_Alpha.PlayForward();
    }

    /// <summary>
    /// 점수를 획득하였을 경우 활성화 되는 메세지.
    /// </summary>
    /// <param name="_msg">_msg.</param>
    public void SetBufMsg(string _msg)
    {
        lb_BufMsg.text = _msg;
        // White is used for my side and orange in SetEnemyBufMsg. Both share lb_BufMsg, so the
        // latest call wins.
        lb_BufMsg.color = new Color(1f, 1f, 1f);
        lb_BufMsg.alpha = 1f;

        tw_BufAlpha.ResetToBeginning();
        tw_BufAlpha.enabled = true;
        tw_BufAlpha.PlayForward();
    }

    /// <summary>
    /// 점수를 획득하였을 경우 활성화 되는 메세지.
    /// </summary>
    /// <param name="_msg">_msg.</param>
    public void SetEnemyBufMsg(string _msg)
    {
        lb_BufMsg.text = _msg;
        lb_BufMsg.color = new Color(1f, 0.6f, 0f);
        lb_BufMsg.alpha = 1f;

        tw_BufAlpha.ResetToBeginning();
        tw_BufAlpha.enabled = true;
        tw_BufAlpha.PlayForward();
    }
    
    /// <summary>
    /// 적을 처치하였을 경우 활성화 되는 메세지.
    /// </summary>
    /// <param name="_msg">_msg.</param>
    public void SetKillMsg(string _msg)
    {
        lb_KillMsg.text = _msg;
        lb_KillMsg.alpha = 1f;
        
        tw_KillMsg.ResetToBeginning();
        tw_KillMsg.enabled = true;
        tw_KillMsg.PlayForward();
    }
}
