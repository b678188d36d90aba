/*
 * Shows the party waiting room and keeps it in step with the party record on NetworkMgr.stubGS2C,
 * which holds the party info, the master's name and whether the local player is master. Show
 * stores a party snapshot there. The change handlers (party data, ready, master change, join,
 * leave) edit that same record in place and then redraw through Refresh_UI. Refresh_UI also moves
 * the owner to index 0, so member rows and master-change buttons line up. Button handlers check
 * the cached master flag and pass the timeout check before sending a request. The room changes
 * only when a reply or notice calls back into the handlers.
 */
using System.Collections.Generic;
using ED;
using NetCommon;
using Nettention.Proud;
using UnityEngine;

/// <summary>
/// 파티 대기실 : 내가 속한 파티(NetworkMgr.stubGS2C.partyInfo)를 보여 주고, 파티장은 시작/맵 변경/파티장 넘기기,
/// 파티원은 준비를 요청한다. 응답과 알림은 SH_Lobby 의 Task_Party* 가 받아 이 창의 함수를 부른다.
/// </summary>
public class DH_PartyWait : Dlg_Base
{
	public UILabel lb_Number;

	public UILabel lb_RoomName;

	public UILabel lb_Stage;

	public UILabel lb_Count;

	public UISprite sp_Lock;

	// 0 번이 파티장 자리
	public List<LIH_PW_Member> memberList = new List<LIH_PW_Member>();

	public UIButton btn_Start;

	public UILabel lb_Start;

	public GameObject go_ChangeMap;

	public List<GameObject> changeMasterBtnList = new List<GameObject>();

	/// <summary>
	/// Created on first use by GetInstance. OnDestroy sets it back to null, so a destroyed dialog
	/// is rebuilt on the next call.
	/// </summary>
	private static DH_PartyWait _instance = null;

	// 혼자인 파티장이 싱글 진입 질문(DH_AutoQuestion)을 띄운 동안 : 다른 입장은 막힌다
	public bool isEnterBlocked { get; set; }

	public static DH_PartyWait GetInstance()
	{
		if (_instance == null)
		{
			// Clones the lobby's prefab under the lobby UI root and then copies the prefab's local
			// position, rotation and scale. Setting transform.parent keeps world-space values, not
			// the prefab's local ones.
			_instance = ((GameObject)UnityEngine.Object.Instantiate(SH_Lobby.GetInstance().dlg_PartyWait)).GetComponent<DH_PartyWait>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_PartyWait.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_PartyWait.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_PartyWait.transform.localScale;
		}
		return _instance;
	}

	private void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	/// Show and Hide only toggle the GameObject's active state, so these two hooks are where
	/// DlgEnter and DlgExit run.
	/// </summary>
	private void OnEnable()
	{
		DlgEnter();
	}

	private void OnDisable()
	{
		DlgExit();
	}

	public void Show(PartySimpleInfo _info)
	{
		if (_info == null)
		{
			return;
		}
		// Stores the reference that was passed in. Every later handler edits this same object.
		NetworkMgr.stubGS2C.partyInfo = _info;
		isEnterBlocked = false;

		OtherUserInfo owner = _info.m_users.Find((OtherUserInfo x) => x.m_isOwner);
		NetworkMgr.stubGS2C.partyMasterName = (owner != null) ? owner.m_nickName : string.Empty;
		// Master status is decided by comparing nicknames with the local character. If no user has
		// the owner flag, the player is not master and the master name is empty.
		NetworkMgr.stubGS2C.isPartyMaster = owner != null && owner.m_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName);

		Refresh_UI();
		GetInstance().gameObject.SetActive(true);
	}

	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
	}

	public void Refresh_UI()
	{
		PartySimpleInfo info = NetworkMgr.stubGS2C.partyInfo;
		if (info == null)
		{
			return;
		}

		// 파티장 맨 앞으로.
		OtherUserInfo owner = info.m_users.Find((OtherUserInfo x) => x.m_isOwner);
		if (owner != null)
		{
			// This reorders the shared list itself. Index 0 stays the owner for every reader until
			// a join appends a member or a master change runs.
			info.m_users.Remove(owner);
			info.m_users.Insert(0, owner);
		}

		// UIDefines.msg is a shared StringBuilder. It is emptied before each format so text from
		// the previous label does not carry over.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.text_NoDotNumber, info.m_id);
		lb_Number.text = UIDefines.msg.ToString();

		lb_RoomName.text = info.m_name;

		Map _map = MapMgr.GetMapByMapIndex(info.m_mapIndex);
		if (_map != null)
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NNS, _map.chapterIndex, _map.parentIndex, TextMgr.GetText(_map.nameIndex));
			// MapLevel.Normal gets the normal suffix, and every other level gets the hard suffix.
			lb_Stage.text = UIDefines.msg.ToString() + ((info.m_mapLevel == MapLevel.Normal) ? UIDefines.text_Normal : UIDefines.text_Hard);
		}
		else
		{
			lb_Stage.text = string.Empty;
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The count turns red when users reach the maximum (4 of 4) and is green below it (3 of
		// 4).
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, (info.m_users.Count >= info.m_maxusercount) ? UIDefines.color_Red : UIDefines.color_CanGreen, info.m_users.Count, info.m_maxusercount);
		lb_Count.text = UIDefines.msg.ToString();

		if (sp_Lock != null)
		{
			sp_Lock.spriteName = info.m_isPassRoom ? UIDefines.atlas_Lock_On : UIDefines.atlas_Lock_Off;
		}

		for (int i = 0; i < memberList.Count; i++)
		{
			// Rows at or past m_maxusercount are hidden. For example, with a maximum of 3 and 2
			// users, rows 0 and 1 show members, row 2 is empty, and any later rows are hidden.
			memberList[i].gameObject.SetActive(i < info.m_maxusercount);
			if (i < info.m_users.Count)
			{
				memberList[i].SetNetData(info.m_users[i]);
			}
			else
			{
				memberList[i].SetEmpty();
			}
		}

		bool isMaster = NetworkMgr.stubGS2C.isPartyMaster;
		// A button shows only when the local player is master and its slot holds a member. With 3
		// users, buttons 1 and 2 are visible.
		for (int i = 0; i < changeMasterBtnList.Count; i++)
		{
			// 0 번은 파티장 자신의 자리
			changeMasterBtnList[i].SetActive(isMaster && i > 0 && i < info.m_users.Count);
		}
		if (go_ChangeMap != null)
		{
			go_ChangeMap.SetActive(isMaster);
		}
		Refresh_StartButton();
	}

	private void Refresh_StartButton()
	{
		// The master's button is always enabled, and readiness is checked on click. A member's
		// button is enabled only while the member's own entry is in the user list.
		if (NetworkMgr.stubGS2C.isPartyMaster)
		{
			lb_Start.text = TextMgr.GetText(UIDefines.TextID.Dungeon_Start);
			btn_Start.isEnabled = true;
		}
		else
		{
			OtherUserInfo me = GetMyInfo();
			lb_Start.text = TextMgr.GetText(UIDefines.TextID.Dungeon_Ready);
			btn_Start.isEnabled = me != null;
		}
	}

	private OtherUserInfo GetMyInfo()
	{
		if (NetworkMgr.stubGS2C.partyInfo == null)
		{
			return null;
		}
		// Matches by nickname. Returns null when the local character is not in the list.
		return NetworkMgr.stubGS2C.partyInfo.m_users.Find((OtherUserInfo x) => x.m_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName));
	}

	/// <summary>
	/// 맵/난이도/버프가 바뀌었다 (PartyDataChange_Ack 또는 _Noti).
	/// </summary>
	public void ChangePartyData(PartyDataChangeInfo _info)
	{
		if (NetworkMgr.stubGS2C.partyInfo == null || _info == null)
		{
			return;
		}
		NetworkMgr.stubGS2C.partyInfo.m_mapIndex = _info.m_mapIndex;
		NetworkMgr.stubGS2C.partyInfo.m_mapLevel = _info.m_maplevel;
		// Replaces the buff collection with the one from the message, not a merged copy.
		NetworkMgr.stubGS2C.partyInfo.m_buffs = _info.m_buffs;
		Refresh_UI();
	}

	/// <summary>
	/// 파티장이 맵 선택 창(DH_Mode_Single 의 맵 변경 모드)에서 고른 맵으로 바꿔 달라고 요청한다.
	/// </summary>
	public void ChangeMap(Map _map)
	{
		if (NetworkMgr.stubGS2C.partyInfo == null || _map == null)
		{
			return;
		}
		if (!NetworkMgr.stubGS2C.isPartyMaster)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_IsNotPartyMaster), UI_Sound_Type.Warnning);
			return;
		}
		// Nothing is sent when Start_NetTimeOutCheck returns false. The same guard comes before
		// every request in this class.
		if (GM.core.Start_NetTimeOutCheck(20))
		{
			PartyDataChangeInfo info = new PartyDataChangeInfo();
			info.m_mapIndex = _map.mapIndex;
			info.m_maplevel = (MapLevel)(byte)_map.difficultType;
			// Sends the current buffs back unchanged, so the request changes only the map and its
			// level.
			info.m_buffs = NetworkMgr.stubGS2C.partyInfo.m_buffs;
			NetworkMgr.proxyC2GS.PartyDataChange_Req(HostID.HostID_Server, RmiContext.ReliableSend, info);
		}
	}

	/// <summary>
	/// 준비 상태 : 닉네임이 없으면 나 (PartyReady_Ack), 있으면 그 파티원 (PartyReady_Noti).
	/// </summary>
	public void SetMemberReady(bool _isReady, string _nickName = null)
	{
		if (NetworkMgr.stubGS2C.partyInfo == null)
		{
			return;
		}
		if (_nickName == null)
		{
			_nickName = NetworkMgr.stubGS2C.myCharacterInfo.NickName;
		}
		OtherUserInfo user = NetworkMgr.stubGS2C.partyInfo.m_users.Find((OtherUserInfo x) => x.m_nickName.Equals(_nickName));
		if (user != null)
		{
			user.m_isReady = _isReady;
		}
		// Finds only the row whose netData has this nickname and updates it, without a full
		// Refresh_UI. A player with no visible row still gets the data flag set.
		LIH_PW_Member row = memberList.Find((LIH_PW_Member x) => x.netData != null && x.netData.m_nickName.Equals(_nickName));
		if (row != null)
		{
			row.SetReady(_isReady);
		}
		Refresh_StartButton();
	}

	/// <summary>
	/// 파티장이 바뀌었다 (PartyOwnerChange_Ack / _Noti, 파티장이 나갔을 때).
	/// </summary>
	public void Change_PartyMaster(string _nickName, bool _isMaster)
	{
		if (NetworkMgr.stubGS2C.partyInfo == null)
		{
			return;
		}
		foreach (OtherUserInfo user in NetworkMgr.stubGS2C.partyInfo.m_users)
		{
			// When granting mastership, the named user becomes owner and everyone else loses the
			// flag, so at most one owner remains. When revoking, only the named user's flag is
			// cleared.
			if (user.m_nickName.Equals(_nickName))
			{
				user.m_isOwner = _isMaster;
				// 파티장은 준비 상태를 갖지 않는다
				if (_isMaster)
				{
					user.m_isReady = false;
				}
			}
			else if (_isMaster)
			{
				user.m_isOwner = false;
			}
		}
		if (_isMaster)
		{
			NetworkMgr.stubGS2C.partyMasterName = _nickName;
		}
		// Decided from this call alone: granting mastership to the local nickname makes it true,
		// and every other call makes it false.
		NetworkMgr.stubGS2C.isPartyMaster = _isMaster && _nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName);
		Refresh_UI();
	}

	/// <summary>
	/// 내가 파티를 떠났다 (나가기 또는 추방).
	/// </summary>
	public void PartyQuitSelf()
	{
		NetworkMgr.stubGS2C.partyInfo = null;
		NetworkMgr.stubGS2C.isPartyMaster = false;
		NetworkMgr.stubGS2C.partyMasterName = string.Empty;
		isEnterBlocked = false;
		Hide();
	}

	/// <summary>
	/// 다른 파티원이 떠났다 : _ownerNickName 은 그 뒤의 파티장.
	/// </summary>
	public void PartyMemberLeave(string _nickName, string _ownerNickName, byte _leaveState)
	{
		if (NetworkMgr.stubGS2C.partyInfo == null)
		{
			return;
		}
		// A leave notice about the local player is handled as leaving the party.
		if (_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName))
		{
			PartyQuitSelf();
			return;
		}
		NetworkMgr.stubGS2C.partyInfo.m_users.RemoveAll((OtherUserInfo x) => x.m_nickName.Equals(_nickName));
		if (!string.IsNullOrEmpty(_ownerNickName))
		{
			// Change_PartyMaster ends with Refresh_UI. Each branch therefore redraws exactly once.
			Change_PartyMaster(_ownerNickName, true);
		}
		else
		{
			Refresh_UI();
		}
	}

	public void PartyMemberJoin(OtherUserInfo _info)
	{
		if (NetworkMgr.stubGS2C.partyInfo == null || _info == null)
		{
			return;
		}
		// Removing any entry with the same nickname first means a repeated join notice does not
		// add the player twice. The new member is appended, and Refresh_UI keeps the owner first.
		NetworkMgr.stubGS2C.partyInfo.m_users.RemoveAll((OtherUserInfo x) => x.m_nickName.Equals(_info.m_nickName));
		NetworkMgr.stubGS2C.partyInfo.m_users.Add(_info);
		Refresh_UI();
	}

	/// <summary>
	/// 파티장 : 혼자면 싱글 진입 준비(SingleGameStartReady_Req), 여럿이면 모두 준비됐을 때 GameStart_Req.
	/// 파티원 : 준비/준비 해제(PartyReady_Req).
	/// </summary>
	public void Handler_OnClick_Start()
	{
		PartySimpleInfo info = NetworkMgr.stubGS2C.partyInfo;
		if (info == null)
		{
			Hide();
			return;
		}
		if (NetworkMgr.stubGS2C.isPartyMaster)
		{
			// A master alone in the party goes through the single-start request, and the ready
			// check is skipped.
			if (info.m_users.Count == 1)
			{
				if (GM.core.Start_NetTimeOutCheck(20))
				{
					NetworkMgr.proxyC2GS.SingleGameStartReady_Req(HostID.HostID_Server, RmiContext.ReliableSend);
				}
				return;
			}
			// Every non-owner member must be ready. The owner's own flag is ignored.
			if (info.m_users.Exists((OtherUserInfo x) => !x.m_isOwner && !x.m_isReady))
			{
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyMembers_Is_Not_Ready), UI_Sound_Type.Warnning);
				return;
			}
			if (GM.core.Start_NetTimeOutCheck(20))
			{
				// The map index is narrowed to ushort for the request.
				NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, (ushort)info.m_mapIndex, GM.core.isAutoSkill == true);
			}
		}
		else
		{
			OtherUserInfo me = GetMyInfo();
			if (me != null && GM.core.Start_NetTimeOutCheck(20))
			{
				// Requests the opposite of the current flag. The local flag changes only when the
				// reply reaches SetMemberReady.
				NetworkMgr.proxyC2GS.PartyReady_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, !me.m_isReady);
			}
		}
	}

	public void Handler_OnClick_ChangeMap()
	{
		if (!NetworkMgr.stubGS2C.isPartyMaster)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_IsNotPartyMaster), UI_Sound_Type.Warnning);
			return;
		}
		DH_Mode_Single.GetInstance().Show(2);
	}

	public void ChangeMaster(int _slot)
	{
		// The slot indexes memberList, where row 0 is the master. The two handlers below pass 1
		// and 2.
		if (!NetworkMgr.stubGS2C.isPartyMaster || _slot >= memberList.Count || memberList[_slot].netData == null)
		{
			return;
		}
		if (GM.core.Start_NetTimeOutCheck(20))
		{
			NetworkMgr.proxyC2GS.PartyOwnerChange_Req(HostID.HostID_Server, RmiContext.ReliableSend, memberList[_slot].netData.m_nickName);
		}
	}

	public void Handler_OnClick_ChangeMaster_2()
	{
		ChangeMaster(1);
	}

	public void Handler_OnClick_ChangeMaster_3()
	{
		ChangeMaster(2);
	}

	public void Handler_OnClick_Exit()
	{
		// Nothing is sent here. Leaving starts from the yes/no dialog of type PartyExitSelf.
		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.PartyExitSelf);
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
