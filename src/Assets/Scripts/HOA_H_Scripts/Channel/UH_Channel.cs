/*
 * Channel dialog kept as a single instance. Init starts a net timeout check and asks the game
 * server for channel info. Refresh_ChannelInfo takes a channel list and shows the player's
 * channel, its load level and a row for every other channel. ChangeChannel sends a join request.
 * GetInstance builds the dialog from the lobby's prefab on first use, and Awake and OnDestroy keep
 * the static reference matched to the live object.
 */
using UnityEngine;
using NetCommon;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class UH_Channel : Dlg_Base
{
	public UIScrollView 	_ScrollView;
	public UIGrid			_Grid;
	public UITable 			_Table;
	public UIDragScrollView	_item;
	public UILabel	lb_ChannelNum;
	public UILabel	lb_ChannelState;
	public GameObject go_Channel;
	
	private static UH_Channel _instance = null;
	public static UH_Channel GetInstance()
	{
		if(_instance == null)
		{
			// Setting transform.parent keeps the world transform, so the prefab's local position,
			// rotation and scale are copied back after reparenting under the lobby's UI root.
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Channel)).GetComponent<UH_Channel>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Channel.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Channel.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Channel.transform.localScale;
		}
		
		return _instance;
	}
    public void	Toggle(  )
    {
        Init(  );
    }
    private float _channelCondition;
	public void Init()
	{
        GM.core.Start_NetTimeOutCheck( ( ushort )20 );
		
		NetworkMgr.stubGS2C.result_ChannelInfo_Req = byte.MaxValue;
		NetworkMgr.proxyC2GS.ChannelInfo_Req (HostID.HostID_Server, RmiContext.ReliableSend);
	}
	
	void	Awake( )
	{
		// Awake also registers an instance created some other way, so GetInstance returns it
		// instead of making a second copy.
		_instance = this;
	}
	
	void	OnDestroy( )
	{
		// Clearing the reference lets the next GetInstance build a fresh dialog.
		_instance = null;
	}
	
	void OnEnable()
	{
		DlgEnter();
	}
	
	void OnDisable()
	{
		DlgExit();
	}
	
	public void Handler_OnClick_Close()
	{
		GetInstance().gameObject.SetActive(false);
	}

	// 채널 이동 시도
	public void ChangeChannel (byte _newChannelIndex)
	{
		
		if(NetworkMgr.stubGS2C.partyInfo != null)// 파티에 속해 있으면
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_In_Party_Not_Change_Channel), ED.UI_Sound_Type.Warnning);
			return;
		}
		
		// The index is a byte, so only 0 is rejected here; channels are numbered from 1, matching
		// the myChannelIndex-1 lookup in Refresh_ChannelInfo.
		if(_newChannelIndex <= 0)
		{
			Debug.Log("Channel Index Error");
			return;
		}

		GM.core.Start_NetTimeOutCheck( ( ushort )20 );
		
		NetworkMgr.proxyC2GS.ChannelJoin_Req(HostID.HostID_Server, RmiContext.ReliableSend, _newChannelIndex);

	}
	
	public void Refresh_All()
	{
	}
	
	public void Refresh_ChannelInfo(ref List_ChannelRefInfo _channelInfo)
	{
        _channelCondition = 0f;

		UIDefines.msg.Remove(0, UIDefines.msg.Length); //초기화
		UIDefines.msg.AppendFormat(UIDefines.foramt_NN, TextMgr.GetText(UIDefines.TextID.UI_Channel), NetworkMgr.stubGS2C.myChannelIndex.ToString());
		lb_ChannelNum.text = UIDefines.msg.ToString();
        // Load is users over capacity for the player's channel, found at myChannelIndex-1: 30 of
        // 100 gives 0.3 (green), 50 of 100 gives 0.5 (yellow), 80 of 100 gives 0.8 (red).
        _channelCondition = (float)_channelInfo[NetworkMgr.stubGS2C.myChannelIndex-1].m_usercount
                        / (float)_channelInfo[NetworkMgr.stubGS2C.myChannelIndex-1].m_maxcount;

        // 채널 상태
        if (_channelCondition <= 0.33f)
        {
            lb_ChannelState.text = TextMgr.GetText(UIDefines.TextID.Channel_Smoorh);
    		lb_ChannelState.color = Color.green;
        }
        else if (_channelCondition <= 0.66f)
        {
            lb_ChannelState.text = TextMgr.GetText(UIDefines.TextID.Channel_Normal);
    		lb_ChannelState.color = Color.yellow;
        }
        else
        {
            lb_ChannelState.text = TextMgr.GetText(UIDefines.TextID.Channel_Busy);
    		lb_ChannelState.color = Color.red;
        }




		 // Destroy prevouse item's from hierarchy
		 
		for (int i = _Table.gameObject.transform.childCount; i>0; i--)
		{
			NGUITools.Destroy(_Table.transform.GetChild(i-1).gameObject);
		}
		
		// Unity destroys objects at the end of the frame, so detaching the children now keeps the
		// old rows out of the Reposition call below.
		_Table.transform.DetachChildren();
		foreach(ChannelRefInfo entry in _channelInfo)
		{
			if(entry.m_channelid == NetworkMgr.stubGS2C.myChannelIndex)// 현재 채널 출력 하지 않음.
			{
				
				continue;
			}
			
            GameObject go = Instantiate (go_Channel.gameObject) as GameObject;
            go.GetComponent<LI_Channel>().SetData(entry);
            // Add the item to the new parent
            go.transform.parent = _Table.transform;
            // Each row is cloned from go_Channel and, since reparenting keeps world values, gets
            // identity rotation and unit scale under the table.
            go.transform.localRotation = Quaternion.identity;
            go.transform.localScale = Vector3.one;
            // Activate the game object.
            go.SetActive (true);
		}
		
		// 채널 활성화 시킴
		
		GetInstance().gameObject.SetActive(true);
		
		// The dialog is activated before the table is laid out; ResetPosition then scrolls the
		// list back to its start.
		_Table.Reposition();
		
		_ScrollView.ResetPosition();
	}
	

	
}
