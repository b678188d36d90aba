/*
 * Shows a discount offer for one shop item. GetInstance lazily builds a single copy under the
 * lobby UI root. Show looks up the merchandise and its item, fills the labels with the original
 * and discounted prices, and activates the dialog. Buy then sends a purchase request for that
 * merchandise.
 */
using UnityEngine;

public class DH_DCChance : Dlg_Base {
	public UISprite sp_Icon;
	public UILabel lb_Name;
	public UILabel lb_Contents;
	
	public UILabel lb_OriCost;
	public UILabel lb_DCCost;
	
	public UILabel lb_DCPercent;
	public UILabel lb_DCPercent_Shadow;
	
	public int shopItemID {
		get;
		set;
	}
	
	public Merchandise buyItem {
		get;
		set;
	}
	
	private static DH_DCChance _instance = null;
	public static DH_DCChance GetInstance() {
		if(_instance == null) {
			_instance = (Instantiate(SH_Lobby.GetInstance().dlg_DCChance) as GameObject).GetComponent<DH_DCChance>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_DCChance.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_DCChance.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_DCChance.transform.localScale;
		}
		
		return _instance;
	}
	
	void OnEnable() {
		DlgEnter();
	}
	
	void OnDisable() {
		DlgExit();
	}
	
	public void Show(int _shopID) {
		shopItemID = _shopID;
		buyItem = ShopMgr.GetMerchandise(_shopID);
		
		// An unknown shop ID hides the dialog and stops before any label is touched.
		if(buyItem == null) {
			Hide();
			return;
		}
		
		Item tempItem = ItemMgr.GetItem(buyItem.refID);
		
		sp_Icon.spriteName  = IconMgr.GetResourceName(tempItem.iconIndex);
		lb_Name.text        = TextMgr.GetText(tempItem.nameIndex);
		lb_Contents.text	= TextMgr.GetText(tempItem.explainIndex);
		
		lb_OriCost.text		= buyItem.buyKPrice.ToString("n0");
		// The discount is a whole percent: a price of 1000 at 15 gives 1000 × 0.85 = 850.
		// FloorToInt drops fractions, so 999 at 10 gives 899.1, shown as 899.
		lb_DCCost.text      = Mathf.FloorToInt(buyItem.buyKPrice * (1.0f - (buyItem.discount * 0.01f))).ToString("n0");
		
		// UIDefines.msg is a shared builder, so it is emptied before the percent is formatted into
		// it.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.text_NPercent, buyItem.discount);
		lb_DCPercent.text   = UIDefines.msg.ToString();
		lb_DCPercent_Shadow.text = lb_DCPercent.text;
		
		GetInstance().gameObject.SetActive(true);
	}
	
	public void Hide() {
		GetInstance().gameObject.SetActive(false);
	}
	
	public void Handler_OnClick_Close() {
		Hide();
	}
	
	public void Handler_OnClick_Buy() {
		if(GM.core.Start_NetTimeOutCheck(20)) {
			// The request uses buyItem from the last Show and sends a quantity of 1, and the
			// dialog stays open afterward.
			NetworkMgr.proxyC2GS.BuyShopItem_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, buyItem.tableIndex, true, 1);
		}
	}
}
