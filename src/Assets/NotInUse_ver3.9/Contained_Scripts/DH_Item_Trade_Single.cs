/*
 * Runs a yes/no trade confirmation for selling one inventory item, buying one shop item with gold
 * or K points, or selling a bundle of inventory items. Each Show overload resets state through
 * BasicInfoInit, stores its input and fills labels through TypeInfoSetting. It then shows either
 * the single-item panel or the bundle panel, which has one row per item and a summed price.
 * Handler_OnClick_Yes reads the stored tradeType and data, sends the matching request and closes.
 * Closing deactivates the object, and OnDisable clears the state.
 */
using UnityEngine;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using System.Collections.Generic;

public class DH_Item_Trade_Single : Dlg_Base
{
    /// <summary>
    /// Panel for the bundle list. BasicInfoInit hides both panels, and TypeInfoSetting then turns
    /// on the one for the mode.
    /// </summary>
    public GameObject go_Bundle_Trade;
    public GameObject go_Single_Trade;
    // TypeInfoSetting(변경되는 UI 요소 )
    public GameObject go_Item_Container;
    /// <summary>
    /// Item widget in the single panel, filled by both single-item Show overloads.
    /// </summary>
    public LI_UB_Item single_Trade_Item;
    /// <summary>
    /// Table that holds the bundle rows. Its parent must carry a UIScrollView, which the bundle
    /// Show resets.
    /// </summary>
    public UITable tb_ItemList;
    public UIWidget Yes_Btn;
    public UIWidget No_Btn;

    public UILabel lb_Title;
    public UILabel lb_Alram_Msg;
    
    public UILabel lb_Money_Trade_Msg;
    public UILabel lb_Money_Trade_Value;
    
    /// <summary>
    /// Decides which request Handler_OnClick_Yes sends. Each Show sets it, and BasicInfoInit sets
    /// it back to None.
    /// </summary>
    public ED.ItemControlType tradeType;
    public ED.InvenType invenType;
    // Core Info Objet
    NetCommon.InvenItem _netData;
    Item _clientItem;
    LI_ShopItem _shopItem;
    LI_UB_Item _tmpUBItem;

    LI_InvenItem _tmp_Li_inven_item;
    /// <summary>
    /// 판매했을 경우, 출력해줄 총 가격 .
    /// </summary>
    int bundle_sell_Price ;
    /// <summary>
    /// Number of rows created by the bundle Show; reset by BasicInfoInit.
    /// </summary>
    int _count = 0;

    /// <summary>
    /// 묶음 판매 대상으로 선정된 객체 수 .
    /// </summary>
    int buldle_sell_num = 0;
    int tmpCoutnt = 0;
    /// <summary>
    /// Server ids of the items to sell in bundle mode. Only the bundle Show rebuilds it, and
    /// BasicInfoInit leaves it untouched, so it holds the last bundle's ids until the next bundle
    /// Show.
    /// </summary>
    NetCommon.List_Int _li_Bundle_SellItem = new NetCommon.List_Int();
    /// <summary>
    /// Only feeds the bundle prompt text in TypeInfoSetting.
    /// </summary>
    ED.Bundle_Sell_Type _bundle_sell_type = ED.Bundle_Sell_Type.None;

    #region 생성자 관련...

    private static DH_Item_Trade_Single _instance = null;

    /// <summary>
    /// Clones the lobby's dlg_Trade_Item_Single prefab under the UI root on first use and restores
    /// the prefab's local transform, because setting the parent keeps the world pose. Later calls
    /// return the same object.
    /// </summary>
    public static DH_Item_Trade_Single GetInstance()
    {
        if (_instance == null)
        {
            _instance = (Instantiate(SH_Lobby.GetInstance().dlg_Trade_Item_Single) as GameObject).GetComponent<DH_Item_Trade_Single>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Trade_Item_Single.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Trade_Item_Single.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Trade_Item_Single.transform.localScale;
        }
        return _instance;
    }

    void OnEnable()
    {
        DlgEnter();
    }

    /// <summary>
    /// Every Hide or Close ends here, so the stored mode and references are cleared each time the
    /// dialog closes.
    /// </summary>
    void OnDisable()
    {
        BasicInfoInit();
        DlgExit();
    }

    public void Hide()
    {
        GetInstance().gameObject.SetActive(false);
    }

    public void Close()
    {
        GetInstance().gameObject.SetActive(false);
    }
    #endregion
    
    /// <summary>
    /// Clears counters, labels, item references and modes, and hides both panels. It leaves the
    /// bundle id list, bundle count and table rows alone; the bundle Show rebuilds those itself.
    /// </summary>
    public void BasicInfoInit()
    {
        _count = 0;
        bundle_sell_Price = 0;
        lb_Title.text = string.Empty;
        lb_Alram_Msg.text = string.Empty;
        
        // Core Info Objet
        _netData = null;
        _clientItem = null;
        _shopItem = null;

        tradeType = ED.ItemControlType.None;
        invenType = ED.InvenType.None;
        go_Single_Trade.SetActive(false);
        go_Bundle_Trade.SetActive(false);
    }

    /// <summary>
    /// Destroy takes effect only at the end of the frame, so childCount stays fixed while the loop
    /// runs and every row gets queued. DetachChildren then unparents them all at once, so a
    /// Reposition in the same frame does not lay out rows that are waiting to be destroyed.
    /// </summary>
    public void CleanupTable()
    {
        for (int i = 0; i < tb_ItemList.transform.childCount; i++)
        {
            Transform temp = tb_ItemList.transform.GetChild(i);
            Destroy(temp.gameObject);
        }
        tb_ItemList.transform.DetachChildren();


    }

    /// <summary>
    /// Sets the title and prompt for the mode and activates the single or bundle panel. The price
    /// value is filled separately by each Show.
    /// </summary>
    public void TypeInfoSetting(ED.ItemControlType _type )
    {
        switch (_type)
        {
            case ED.ItemControlType.Sell:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Sell);
                lb_Alram_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Sell_This_Item);
                lb_Money_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Sell_Gold);

                go_Single_Trade.SetActive(true);
                break;
            case ED.ItemControlType.Buy_Cost_Gold :
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_General_Purchases);
                lb_Alram_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Buy_This_Item);
                lb_Money_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Buy_Gold);
                
                go_Single_Trade.SetActive(true);
                break;
            case ED.ItemControlType.Buy_Cost_K :
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_General_Purchases);
                lb_Alram_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Buy_This_Item);
                lb_Money_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_DT_UseAmount_KPoint);
                
                go_Single_Trade.SetActive(true);
                break;
            case ED.ItemControlType.Bundle_Sell:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Bundle_Sell);
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                // The prompt is built from buldle_sell_num and _bundle_sell_type, so both must be
                // set before this call.
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Will_You_Sell_Bundle_Item), buldle_sell_num,UIDefines.Get_Bundle_Sell_Type_String(_bundle_sell_type));
                lb_Alram_Msg.text = UIDefines.msg.ToString();
                lb_Money_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Sell_Gold);
                
                go_Bundle_Trade.SetActive(true);
                break;

        }
    }

    
    /// <summary>
    /// Opens the single-sale view for one inventory item. A null item or a None mode returns right
    /// after the reset without opening.
    /// </summary>
    public void Show(NetCommon.InvenItem _item, ED.ItemControlType _tradeType, ED.InvenType _invenType)
    {
        // Calue Init.
        BasicInfoInit();
        if (_item == null)
        {
            return;
        }

        if (_tradeType == ED.ItemControlType.None)
        {
            return;
        }
        // 상점 팝업 연동.
        GetInstance().gameObject.SetActive(true);

        _netData = _item;
        _clientItem = ItemMgr.GetItem(_netData.m_itemRefID);
        tradeType = _tradeType;
        invenType = _invenType;
        single_Trade_Item.SetData_Single_Trade_Item(_item, _clientItem);
        TypeInfoSetting(_tradeType);
		
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		// Avatar items sell at their flat table sellPrice. Every other item type gets its price
		// from GetSellPrice with the item's equip level and grade.
		UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,( _clientItem.itemType == ED.ItemType.Avatar? _clientItem.sellPrice.ToString("n0") : _clientItem.GetSellPrice(_netData.m_equipLevel, _netData.m_grade).ToString("n0")), TextMgr.GetText(UIDefines.TextID.Tag_G));
		lb_Money_Trade_Value.text = UIDefines.msg.ToString();
		lb_Money_Trade_Value.applyGradient = true;
		lb_Money_Trade_Value.gradientTop = UIDefines.UnityColor_Gold_Top;
		lb_Money_Trade_Value.gradientBottom = UIDefines.UnityColor_Gold_Bot;
		lb_Money_Trade_Value.effectStyle = UILabel.Effect.Outline;
		lb_Money_Trade_Value.effectColor = UIDefines.UnityColor_Gold_Out;
		// The prompt label also gets a white-to-gold gradient to match the price.
		lb_Money_Trade_Msg.applyGradient = true;
		lb_Money_Trade_Msg.gradientTop = Color.white;
		lb_Money_Trade_Msg.gradientBottom = UIDefines.UnityColor_Gold_Bot;
    }

    /// <summary>
    /// Opens the single-purchase view. Gold prices carry the G tag and gold colours, and K-point
    /// prices carry the K tag and cash colours. A Sell or Bundle_Sell type leaves the price label
    /// unset here.
    /// </summary>
    public void Show(LI_ShopItem _item, ED.ItemControlType _tradeType, ED.InvenType _invenType)
    {
        // Calue Init.
        BasicInfoInit();
        
        if( _item == null )
        {
            return;
        }
        
        if( _tradeType == ED.ItemControlType.None )
        {
            return;
        }
        // 상점 판매에서만 연동.
        GetInstance().gameObject.SetActive(true);
        
        _shopItem = _item;
        tradeType = _tradeType;
        invenType = _invenType;

        TypeInfoSetting(_tradeType);
        single_Trade_Item.SetData_Shop_Single_Trade_Item(_shopItem._clientItem);

		if( tradeType == ED.ItemControlType.Buy_Cost_Gold )
		{
			UIDefines.msg.Remove(0,UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,_shopItem.buy_Price.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
			lb_Money_Trade_Value.applyGradient = true;
			lb_Money_Trade_Value.text = UIDefines.msg.ToString();
			lb_Money_Trade_Value.gradientTop = UIDefines.UnityColor_Gold_Top;
			lb_Money_Trade_Value.gradientBottom = UIDefines.UnityColor_Gold_Bot;
			lb_Money_Trade_Value.effectStyle = UILabel.Effect.Outline;
			lb_Money_Trade_Value.effectColor = UIDefines.UnityColor_Gold_Out;
			lb_Money_Trade_Msg.applyGradient = true;
			lb_Money_Trade_Msg.gradientTop = Color.white;
			lb_Money_Trade_Msg.gradientBottom = UIDefines.UnityColor_Gold_Bot;
		}
		else if(tradeType == ED.ItemControlType.Buy_Cost_K )
		{
			UIDefines.msg.Remove(0,UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,_shopItem.buy_Price.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
			lb_Money_Trade_Value.text = UIDefines.msg.ToString();	
			lb_Money_Trade_Value.applyGradient = true;
			lb_Money_Trade_Value.gradientTop = UIDefines.UnityColor_Cash_Top;
			lb_Money_Trade_Value.gradientBottom = UIDefines.UnityColor_Cash_Bot;
			lb_Money_Trade_Value.effectStyle = UILabel.Effect.Outline;
			lb_Money_Trade_Value.effectColor = UIDefines.UnityColor_Cash_Out;
			lb_Money_Trade_Msg.applyGradient = true;
			lb_Money_Trade_Msg.gradientTop = Color.white;
			lb_Money_Trade_Msg.gradientBottom = UIDefines.UnityColor_Cash_Bot;
		}

        Debug.Log("SHow Single Trade");
    }

    /// <summary>
	/// 아이템 묶음 판매 관련 Dlg
    /// </summary>
    /// <param name="sell_List"></param>
    /// <param name="_tradeType"></param>
    public void Show(ref System.Collections.Generic.List<LI_InvenItem> sell_List, ED.ItemControlType _tradeType, ED.InvenType _inevnType, ED.Bundle_Sell_Type _bundleSellType)
    {
        // 기본 정보 초기화
        BasicInfoInit();
        
        // Only a None mode aborts. An empty list opens the dialog with no rows and a total of 0.
        if (_tradeType == ED.ItemControlType.None)
        {
            return;
        }
        buldle_sell_num = sell_List.Count;
        _bundle_sell_type = _bundleSellType;

        tradeType = _tradeType;
        invenType = _inevnType;

        // Rows from a previous bundle are removed before the new ones are added.
        CleanupTable();
        // 판매 대상이 될 아이템 리스트.
        _li_Bundle_SellItem.Clear();
        // Collects each item's m_id in list order; these ids are what the Yes handler sends.
        foreach (LI_InvenItem _item in sell_List)
        {
            _li_Bundle_SellItem.Add(_item.netItemInfo.m_id);
        }
		go_Bundle_Trade.SetActive(true);

        // 렌더링 대상 .
        foreach (LI_InvenItem _item in sell_List)
        {
            // Each row is a clone of go_Item_Container, placed under the table, scaled to 1 and
            // filled from the inventory entry.
            GameObject go_item = (GameObject)Instantiate((Object)go_Item_Container) as GameObject;

            go_item.transform.localPosition = Vector3.zero;
            go_item.transform.parent = tb_ItemList.transform;
            go_item.transform.localScale = Vector3.one;

			go_item.GetComponent<LI_UB_Item>().SetData_Bundle_Sell_Item(_item);
            go_item.gameObject.SetActive(true);
            tb_ItemList.Reposition();
            _count++;

            // Adds GetSellPrice for each item's m_ItemLevel and grade. For example, three items
            // selling for 100, 250 and 50 give a total of 400.
            bundle_sell_Price += _item.clientItem.GetSellPrice( _item.netItemInfo.m_ItemLevel, _item.netItemInfo.m_grade );
        }


		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,bundle_sell_Price.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
		lb_Money_Trade_Value.text = UIDefines.msg.ToString();
		lb_Money_Trade_Value.applyGradient = true;
		lb_Money_Trade_Value.gradientTop = UIDefines.UnityColor_Gold_Top;
		lb_Money_Trade_Value.gradientBottom = UIDefines.UnityColor_Gold_Bot;
		lb_Money_Trade_Value.effectStyle = UILabel.Effect.Outline;
		lb_Money_Trade_Value.effectColor = UIDefines.UnityColor_Gold_Out;
		lb_Money_Trade_Msg.applyGradient = true;
		lb_Money_Trade_Msg.gradientTop = Color.white;
		lb_Money_Trade_Msg.gradientBottom = UIDefines.UnityColor_Gold_Bot;
        // The dialog is activated only after the rows and the total are ready.
        GetInstance().gameObject.SetActive(true);
		
        // Re-lays out the table once every row exists, then scrolls the view back to its start.
        tb_ItemList.Reposition();
        tb_ItemList.transform.parent.GetComponent<UIScrollView>().ResetPosition();

        // Called last, when buldle_sell_num and _bundle_sell_type are already set for the prompt
        // text.
        TypeInfoSetting(_tradeType);
    }

	/// <summary>
	/// Sends the request for the stored mode and then always closes, even after the empty-bundle
	/// warning. Outside tutorial mode, each request is sent only when Start_NetTimeOutCheck(20)
	/// returns true. Single trades always pass a quantity of 1.
	/// </summary>
	public void Handler_OnClick_Yes()
	{
        switch (tradeType)
        {
            case ED.ItemControlType.Sell:
                Debug.Log(invenType);
                Debug.Log("SEll");
                if (GM.core.Start_NetTimeOutCheck(20))
                {
                    // The bool flags an item taken from the InvenTory container.
                    NetworkMgr.proxyC2GS.SellShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _netData.m_id,
                       invenType == ED.InvenType.InvenTory ? true : false, 1 );
                }
                break;
            case ED.ItemControlType.Buy_Cost_Gold:
                if (GM.core.Start_NetTimeOutCheck(20))
                {
                    NetworkMgr.proxyC2GS.BuyShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _shopItem._mercItem.tableIndex, false, 1 );
                }
                break;
            case ED.ItemControlType.Buy_Cost_K:
                // In tutorial mode the K-point purchase goes out as TutorialUseItem_Req. The
                // timeout check is started, but its result does not gate the send.
                if (GM.core.isTutorialMode)
                {
                    GM.core.Start_NetTimeOutCheck(20);
                    NetworkMgr.proxyC2GS.TutorialUseItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _shopItem._mercItem.tableIndex);
                }
                else if (GM.core.Start_NetTimeOutCheck(20))
                {
                    NetworkMgr.proxyC2GS.BuyShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _shopItem._mercItem.tableIndex, true, 1 );
                }
                break;
			case ED.ItemControlType.Bundle_Sell:
                // An empty id list shows a warning instead of sending anything.
                if( _li_Bundle_SellItem.Count == 0)
                {
                    GM.core.dlg_SimpleOK.Show( TextMgr.GetText(UIDefines.TextID.Notice_CannotFindItem),	ED.UI_Sound_Type.Warnning );
                }
                else if (GM.core.Start_NetTimeOutCheck(20))
                {
                    // Sends the whole id list gathered by the bundle Show in a single request.
                    NetworkMgr.proxyC2GS.SellShopAllItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _li_Bundle_SellItem);
                }
	            break;

        }
        Close();
    }
}
