/*
 * Shows a purchase prompt for two specific key items, identified by ref IDs 244001 and 244002.
 * Show looks up the item for its icon and name, picks each key's own question text, and writes the
 * price. The price is a K-point price when buyKPrice is positive and a gold price otherwise;
 * _isCashItem records which. Buy sends BuyShopItem_Req with the table index, that flag and a byte
 * 1, once the net time-out check passes, then hides.
 */
using UnityEngine;

public class DH_Buy_Key : Dlg_Base 
{
	private Merchandise _buyItem;
	private bool _isCashItem;
	#region public Property
	public UISprite  sp_Icon;
	public UILabel lb_Name;
	public UILabel lb_Msg;
	public UILabel lb_Price;
	#endregion
	#region private Method
    void OnEnable()
    {
        this.DlgEnter();
    }
    void OnDisable()
    {
        this.DlgExit();
    }
	#endregion
	
	#region public Method
	/// <summary>
	/// 만능엽서 구입창 보여준다
	/// </summary>
	public void Show(Merchandise _item)
	{
		if (_item == null)
		{
			return;
		}
		this._buyItem = _item;
		Item _itemBase = ItemMgr.GetItem(_buyItem.refID);
		// An unknown ref ID returns before the dialog is activated, though _buyItem is already
		// set.
		if (_itemBase == null)
		{
			return;
		}
		this.sp_Icon.spriteName = IconMgr.GetResourceName(_itemBase.iconIndex);		
		this.lb_Name.text = TextMgr.GetText(_itemBase.nameIndex);
		if (_buyItem.refID == 244001)
		{
			this.lb_Msg.text = TextMgr.GetText( UIDefines.TextID.Question_EpicKeyBuyAndEnter );
		}
		else if (_buyItem.refID == 244002)
		{
			this.lb_Msg.text = TextMgr.GetText( UIDefines.TextID.Question_RaidKeyBuyAndEnter );
		}
		else
		{
			this.lb_Msg.text = string.Empty;
			// Any other ref ID clears the message and returns before the price is written or the
			// dialog is activated, so nothing is shown.
			return;
		}
		
		//가격 표시
		if (_item.buyKPrice > 0)
		{
			this._isCashItem = true;
			UIDefines.msg.Remove(0,UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),UIDefines.color_KPoint, _item.buyKPrice, TextMgr.GetText(UIDefines.TextID.Tag_K));
			this.lb_Price.text = UIDefines.msg.ToString();
		}
		else
		{
			this._isCashItem = false;
			UIDefines.msg.Remove(0,UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),UIDefines.color_Gold, _item.buyGoldPrice, TextMgr.GetText(UIDefines.TextID.Tag_G));
			this.lb_Price.text = UIDefines.msg.ToString();
		}
		
		this.gameObject.SetActive(true);
	}
	public void Hide()
	{
		this._buyItem = null;
		this.gameObject.SetActive(false);
	}
	/// <summary>
	/// 닫기 버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
        
	}
	/// <summary>
	/// 구입 버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Buy()
	{
        if (GM.core.Start_NetTimeOutCheck((ushort)20) == true)
		{
            // Uses the merchandise saved by Show; Hide clears it afterwards.
            NetworkMgr.proxyC2GS.BuyShopItem_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, _buyItem.tableIndex, _isCashItem, (byte)1);
			
			this.Hide();
		}
	}
	/// <summary>
	/// 취소 버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Cancel()
	{
		this.Hide();
	}
	#endregion
}
