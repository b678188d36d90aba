/*
 * Shows a confirmation for using one inventory item, with icon, count and name looked up from its
 * reference ID. Use sends LootBoxItem_Req with the item's id and closes only when
 * Start_NetTimeOutCheck returns true. Cancel and Close just hide.
 */
using Nettention.Proud;


public class DH_Use_Item : Dlg_Base
{
	private NetCommon.InvenItem _useItem;
	private Item _tmpItem;


	public UISprite sp_Icon;
	public UILabel lb_Count;
	public UILabel lb_Name;

	void OnEnable()
	{
		DlgEnter();
	}
	
	void OnDisable()
	{
		DlgExit();
	}


	public void Show(NetCommon.InvenItem _item)
	{
		// A null item leaves the dialog closed and keeps the previously stored item.
		if (_item == null) return;

		_useItem = _item;
		_tmpItem = ItemMgr.GetItem(_item.m_itemRefID);

		sp_Icon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);
		lb_Count.text = _item.m_count.ToString();
		lb_Name.text = TextMgr.GetText(_tmpItem.nameIndex);

	    gameObject.SetActive(true);
	}
	
	public void Hide()
	{
		_useItem = null;
		_tmpItem = null;

		gameObject.SetActive(false);
	}
	
	/// <summary>
	/// 닫기버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
		Hide();
	}
	
	public void Handler_OnClick_Use()
	{
        if (GM.core.Start_NetTimeOutCheck(20))
		{
			NetworkMgr.proxyC2GS.LootBoxItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _useItem.m_id);
			Hide();
		}
	}
	
	public void Handler_OnClick_Cancel()
	{
		Hide();
	}
}
