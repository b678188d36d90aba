/*
 * One row in the channel list. SetData(ChannelRefInfo) fills the channel name, the load label and
 * isConnected from server data. SetData(int) shows the row as on or off by comparing it with a
 * given channel index. The connect button asks UH_Channel to switch to this row's channel.
 */
using UnityEngine;

public class LI_Channel : MonoBehaviour
{
    [HideInInspector]
    public byte m_channelid;
    [HideInInspector]
    public short m_maxcount;
    [HideInInspector]
    public short m_usercount;
    public UILabel lbl_ChannelNum;
    public UILabel lbl_ChannelState;
    public UILabel lbl_ChannelIsConnected;
    public UISprite spr_On;
    public UISprite spr_Off;
    [HideInInspector]
    public int ChannelState;
    [HideInInspector]
    public bool isConnected;

    public void Handler_OnClick_Btn_Connect()
    {
        if (UH_Channel.GetInstance() != null)
        {
            // Sends m_channelid, so SetData(ChannelRefInfo) must have run before the button is
            // pressed.
            UH_Channel.GetInstance().ChangeChannel(m_channelid);
        }
    }

    public void SetData(int _nIndex)
    {
        // The byte ID is widened to int for this comparison. Only the matching row shows the
        // connected text and spr_On.
        if (_nIndex == m_channelid)
        {
            lbl_ChannelIsConnected.text = TextMgr.GetText(UIDefines.TextID.Channel_Connected);
            spr_On.gameObject.SetActive(true);
            spr_Off.gameObject.SetActive(false);
        }
        else
        {
            lbl_ChannelIsConnected.text = string.Empty;
            spr_On.gameObject.SetActive(false);
            spr_Off.gameObject.SetActive(true);
        }
    }

    public void SetData(NetCommon.ChannelRefInfo _arg)
    {
        isConnected = (_arg.m_channelid == NetworkMgr.stubGS2C.joinChannelIndex);
        m_channelid = _arg.m_channelid;
        m_usercount = _arg.m_usercount;
        m_maxcount = _arg.m_maxcount;

        //채널 이름 
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.foramt_NN,
            TextMgr.GetText(UIDefines.TextID.UI_Channel), m_channelid.ToString());
        lbl_ChannelNum.text = UIDefines.msg.ToString();

        //채널 인원수
        float ft_PersentOfChannelPop = (float)m_usercount / (float)m_maxcount;
        if (ft_PersentOfChannelPop <= .33f)
        {
            lbl_ChannelState.text = TextMgr.GetText(UIDefines.TextID.Channel_Smoorh);
            lbl_ChannelState.color = Color.green;
        }
        else if (ft_PersentOfChannelPop <= .66f)
        {
            lbl_ChannelState.text = TextMgr.GetText(UIDefines.TextID.Channel_Normal);
            lbl_ChannelState.color = Color.yellow;
        }
        else
        {
            lbl_ChannelState.text = TextMgr.GetText(UIDefines.TextID.Channel_Busy);
            lbl_ChannelState.color = Color.red;
        }
    }
}
