/*
 * Shows a single party-list dialog built from the lobby's prefab under the lobby UI root. Show
 * clears the rows and asks the server for page 0. SetPagePartyList receives each page and fills
 * the fixed set of rows. The buttons ask for the previous, next or current page, or send a join
 * with an optional numeric password. Each request goes out only if Start_NetTimeOutCheck(20)
 * returns true.
 */
using System;
using System.Collections.Generic;
using ED;
using NetCommon;
using Nettention.Proud;
using UnityEngine;

/// <summary>
/// 파티 목록 : PartyList_Req 의 한 쪽(SH_Lobby.Task_PartyList)을 보여 주고, 고른 파티에 PartyJoin_Req 를 보낸다.
/// </summary>
public class DH_PartyList : Dlg_Base
{
	// 한 쪽의 파티들 (LIH_DG_Party.Handler_OnClick_Select 가 고른다)
	public List<LIH_DG_Party> partyList = new List<LIH_DG_Party>();

	public UILabel lb_Page;

	public UIInput tf_Pass;

	public GameObject go_Empty;

	private static DH_PartyList _instance = null;

	public byte currentPage { get; set; }

	public byte totalPage { get; set; }

	public LIH_DG_Party currentSelectedParty { get; set; }

	public static DH_PartyList GetInstance()
	{
		if (_instance == null)
		{
			// Setting parent keeps the world position, so the prefab's local transform is copied
			// again afterwards.
			_instance = ((GameObject)UnityEngine.Object.Instantiate(SH_Lobby.GetInstance().dlg_PartyList)).GetComponent<DH_PartyList>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_PartyList.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_PartyList.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_PartyList.transform.localScale;
		}
		return _instance;
	}

	private void OnDestroy()
	{
		// Cleared so that the next GetInstance builds a new dialog.
		_instance = null;
	}

	private void OnEnable()
	{
		DlgEnter();
	}

	private void OnDisable()
	{
		DlgExit();
	}

	/// <summary>
	/// 첫 쪽을 요청하고 창을 연다 : 목록은 응답이 오면 채워진다.
	/// </summary>
	public void Show()
	{
		currentPage = 0;
		totalPage = 0;
		currentSelectedParty = null;
		tf_Pass.value = string.Empty;
		// Rows stay hidden until the reply arrives, so the previous page's parties are not shown
		// as current.
		partyList.ForEach(delegate(LIH_DG_Party x)
		{
			x.gameObject.SetActive(false);
		});
		GetInstance().gameObject.SetActive(true);
		Request_Page(0);
	}

	public void Hide()
	{
		currentSelectedParty = null;
		GetInstance().gameObject.SetActive(false);
	}

	private void Request_Page(byte _page)
	{
		// If the check returns false, nothing is sent and the page stays as it is.
		if (GM.core.Start_NetTimeOutCheck(20))
		{
			NetworkMgr.proxyC2GS.PartyList_Req(HostID.HostID_Server, RmiContext.ReliableSend, _page);
		}
	}

	/// <summary>
	/// PartyList_Ack : _page 번째 쪽(0 부터), 모두 _totalPage 쪽.
	/// </summary>
	public void SetPagePartyList(byte _page, byte _totalPage, List_PartySimpleInfo _partyInfoList)
	{
		currentPage = _page;
		totalPage = _totalPage;
		currentSelectedParty = null;

		for (int i = 0; i < partyList.Count; i++)
		{
			partyList[i].go_Selected.SetActive(false);
			if (_partyInfoList != null && i < _partyInfoList.Count)
			{
				partyList[i].gameObject.SetActive(true);
				partyList[i].SetNetData(_partyInfoList[i]);
			}
			else
			{
				// Rows beyond the returned count lose their netData, so choosing Join on one of
				// them shows PartyNotFound.
				partyList[i].netData = null;
				partyList[i].gameObject.SetActive(false);
			}
		}
		if (go_Empty != null)
		{
			go_Empty.SetActive(_partyInfoList == null || _partyInfoList.Count == 0);
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The page is passed 1-based and the total as at least 1. For example, _page 0 with
		// _totalPage 0 passes 1 and 1.
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, UIDefines.color_White, _page + 1, Mathf.Max(1, _totalPage));
		lb_Page.text = UIDefines.msg.ToString();

		GetInstance().gameObject.SetActive(true);
	}

	public void SetSelectedPartyInfo(LIH_DG_Party _item)
	{
		currentSelectedParty = _item;
		tf_Pass.value = string.Empty;
	}

	public void Handler_OnClick_Join()
	{
		if (currentSelectedParty == null || currentSelectedParty.netData == null)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyNotFound), UI_Sound_Type.Warnning);
			return;
		}
		// -1 is sent for rooms without a password.
		short pass = -1;
		if (currentSelectedParty.netData.m_isPassRoom)
		{
			try
			{
				// Empty or non-numeric text, or a value outside -32768 to 32767, throws. The catch
				// then shows WrongPass and sends nothing.
				pass = Convert.ToInt16(tf_Pass.value);
			}
			catch (Exception)
			{
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongPass), UI_Sound_Type.Warnning);
				return;
			}
		}
		if (GM.core.Start_NetTimeOutCheck(20))
		{
			NetworkMgr.proxyC2GS.PartyJoin_Req(HostID.HostID_Server, RmiContext.ReliableSend, currentSelectedParty.netData.m_id, pass);
		}
	}

	public void Handler_OnClick_Prev()
	{
		// This guard keeps the byte subtraction from wrapping to 255.
		if (currentPage > 0)
		{
			Request_Page((byte)(currentPage - 1));
		}
	}

	public void Handler_OnClick_Next()
	{
		// currentPage + 1 is computed as an int, so it cannot wrap. With totalPage 0 no request is
		// sent.
		if (currentPage + 1 < totalPage)
		{
			Request_Page((byte)(currentPage + 1));
		}
	}

	public void Handler_OnClick_Refresh()
	{
		Request_Page(currentPage);
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
