/*
 * Shows a confirmation dialog for using or breaking one inventory item and, when confirmed, sends
 * the matching request to the game server. Show_Dlg sets the title and message for the action,
 * stores the item and its definition, and activates the singleton. Handler_OnClick_Active then
 * sends the request by item id and closes the dialog. OnDisable clears the stored action and item,
 * so each confirmation needs a fresh Show_Dlg.
 */
using UnityEngine;
using System.Collections.Generic;
using ED;
using Nettention.Proud;
using NetCommon;

public class DH_Item_UseOrBreak : Dlg_Base
{
	public UILabel lb_Title;

	public UILabel lb_Msg;

	public UILabel lb_ItemName;

	public UISprite sp_ItemIcon;
	public UISprite sp_ItemGrade;
	
	public Item _tmpItem;

	public InvenItem _netItem;

	ItemControlType currentDlgType;

	static DH_Item_UseOrBreak _instance = null;
	/// <summary>
	/// Lazily creates the single dialog from the lobby prefab under the UI root, copying the
	/// prefab's local transform.
	/// </summary>
	public static DH_Item_UseOrBreak GetInstance ()
	{
		if (_instance == null) {
			_instance = ((GameObject)Instantiate ((Object)SH_Lobby.GetInstance ().dlg_Item_UseOrBreak)).GetComponent<DH_Item_UseOrBreak>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance ().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance ().dlg_Item_UseOrBreak.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance ().dlg_Item_UseOrBreak.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance ().dlg_Item_UseOrBreak.transform.localScale;

		}

		return _instance;
	}
	void OnDisable(){
		currentDlgType = ItemControlType.None;
		_tmpItem = null;
		_netItem = null;
		DlgExit ();
	}
	void OnEnable(){
		DlgEnter ();
	}

	public void Show_Dlg (InvenItem _item, ItemControlType _type)
	{
		// Labels change before the definition lookup, so an unknown m_itemRefID returns with the
		// dialog still hidden but its text already replaced.
		TypeInfoSetting (_type);
		currentDlgType = _type;
		_netItem = _item;
		_tmpItem = ItemMgr.GetItem (_item.m_itemRefID);
		if (_tmpItem == null) {
			Debug.Log ("Item Not Find");
			return;
		}
		sp_ItemIcon.spriteName = IconMgr.GetResourceName (_tmpItem.iconIndex);
		sp_ItemGrade.color = UIDefines.GetGradeUnityColor (_item.m_grade);
		UIDefines.msg.Remove (0, UIDefines.msg.Length);
		// The item name is wrapped in its grade colour through format_CN, built in the shared
		// UIDefines.msg builder.
		UIDefines.msg.AppendFormat (UIDefines.format_CN, UIDefines.GetGradeColor (_item.m_grade), TextMgr.GetText (_tmpItem.nameIndex));
		lb_ItemName.text = UIDefines.msg.ToString ();
		GetInstance ().gameObject.SetActive (true);
	}

	public void TypeInfoSetting (ItemControlType _type)
	{
		// Only ItemUse and ItemBreak set labels. Any other type logs and keeps the previous text,
		// and a dialog shown with such a type does nothing on confirm.
		if (_type == ItemControlType.ItemUse) {
			lb_Title.text = TextMgr.GetText (UIDefines.TextID.UI_Use);
			lb_Msg.text = TextMgr.GetText (UIDefines.TextID.UI_Will_You_Use_This_Item);
		} else if (_type == ItemControlType.ItemBreak) {
			lb_Title.text = TextMgr.GetText (UIDefines.TextID.UI_Item_Decomposition);
			lb_Msg.text = TextMgr.GetText (UIDefines.TextID.UI_Decomposition_Desc);
		} else {
			Debug.Log ("Type Error");
			return;
		}
	}

	public void Handler_OnClick_Active ()
	{
		switch (currentDlgType) {

		case ItemControlType.ItemUse:
			// The request is sent only when Start_NetTimeOutCheck(20) returns true; otherwise
			// nothing is sent and the dialog stays open. Sending must come before Close, because
			// closing runs OnDisable, which clears _netItem.
			if (GM.core.Start_NetTimeOutCheck ((ushort)20)) {
				NetworkMgr.proxyC2GS.UseLobbyItem_Req (HostID.HostID_Server, RmiContext.ReliableSend, _netItem.m_id);
				Close ();
			}
			break;
		case ItemControlType.ItemBreak:
			if (GM.core.Start_NetTimeOutCheck ((ushort)20)) {
				UI_Sound_Mgr.GetInstance().Sound_Play(UI_Sound_Type.Item_Break);
				NetworkMgr.proxyC2GS.BreakItem_Req (HostID.HostID_Server, RmiContext.ReliableSend, _netItem.m_id);
				Close ();
			}
			break;
		}
	}

	public void Close ()
	{
		GetInstance ().gameObject.SetActive (false);
	}
}
