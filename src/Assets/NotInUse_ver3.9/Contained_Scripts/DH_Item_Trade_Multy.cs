/*
 * Runs a quantity-picking confirmation dialog for selling part of an inventory stack, or for
 * buying several units of a shop item with gold or K points. Each Show overload first resets state
 * through BasicInfoInit. It then stores the item, sizes the slider, renders the total through
 * ItemCountChage and fills the labels through TypeInfoSetting. Show must run before any handler,
 * because the handlers read the stored item. The plus, minus and slider handlers keep
 * currentSelectCount and the slider position in step, and Handler_OnClick_Yes sends the sell or
 * buy request and closes. Closing deactivates the object, and OnDisable clears the stored state
 * again.
 */
using UnityEngine;
using Nettention.Proud;
using System.Collections.Generic;

/// <summary>
/// Lives on a lazily created copy of a lobby prefab. The single instance is reached through
/// GetInstance and is shown and hidden with SetActive rather than destroyed.
/// </summary>
public class DH_Item_Trade_Multy : Dlg_Base
{
    // TypeInfoSetting(변경되는 UI 요소 )
    public UILabel lb_Title;
    public UILabel lb_Alram_Msg;
    public GameObject go_Gold_Info_root;
    public UILabel lb_Gold_Trade_Msg;
    public UILabel lb_Gold_Trade_Value;
	public UILabel lb_Gold_One_Price;
    public GameObject go_K_Point_Info_root;
    public UILabel lb_K_Point_Trade_Msg;
    public UILabel lb_K_Point_Trade_Value;
	public UILabel lb_K_Point_One_Price;
    public UILabel lb_ItemName;
    public UILabel lb_ItemCount;
    public UISprite sp_ItemGrade;
    public UISprite sp_ItemIcon;

    public UISlider sl_ItemCounter;

    
    
    
    /// <summary>
    /// Selects the branch in every handler: Sell works on _netData, and the two Buy values work on
    /// _shopItem. With None, which BasicInfoInit sets, the count handlers only refresh the count
    /// label and Yes sends nothing before closing.
    /// </summary>
    public ED.ItemControlType tradeType;
    /// <summary>
    /// Read only by the Sell request, to tell the server whether the item comes from the InvenTory
    /// container.
    /// </summary>
    public ED.InvenType invenType;
    // Core Info Objet
    NetCommon.InvenItem _netData;
    /// <summary>
    /// Item table entry looked up from _netData.m_itemRefID in the sell path. It supplies the unit
    /// sell price, icon and name.
    /// </summary>
    Item  _clientItem;
    /// <summary>
    /// Set only by the shop overload of Show. It supplies buy_Price and the table index sent in the
    /// buy request.
    /// </summary>
    LI_ShopItem _shopItem;
    /// <summary>
    /// Slider fraction that stands for one unit, 1 / (numberOfSteps - 1). With 4 units it is 0.25,
    /// so a count of 3 puts the knob at 0.75.
    /// </summary>
    float _sliderAddValue;
    /// <summary>
    /// Units currently chosen. It starts at 1, is reset to 1, and the plus, minus and slider
    /// handlers never take it below 1.
    /// </summary>
    byte currentSelectCount = 1;
	
	/// <summary>
	/// 상점 판매 시 구매 제한개수.
	/// </summary>
	public int BuyItemNumMax =99;

    #region 생성자 관련...

    private static DH_Item_Trade_Multy _instance = null;

    /// <summary>
    /// On first use this clones the lobby's dlg_Trade_Item_Multy prefab under the UI root.
    /// Assigning transform.parent keeps the world pose, so the three following assignments copy the
    /// prefab's local position, rotation and scale to restore its layout under the new parent.
    /// Later calls return the same object.
    /// </summary>
    public static DH_Item_Trade_Multy GetInstance()
    {
        if (_instance == null)
        {
            _instance = (Instantiate(SH_Lobby.GetInstance().dlg_Trade_Item_Multy) as GameObject).GetComponent<DH_Item_Trade_Multy>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Trade_Item_Multy.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Trade_Item_Multy.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Trade_Item_Multy.transform.localScale;
        }
        return _instance;
    }

    /// <summary>
    /// Fires when Show activates the dialog from an inactive state, not when Show is called while
    /// it is already open.
    /// </summary>
    void OnEnable()
    {
        DlgEnter();
    }

    public void Hide()
    {
        GetInstance().gameObject.SetActive(false);
    }

    /// <summary>
    /// Hide and Close both lead here, so every close wipes the stored item, modes and count, and a
    /// reopened dialog depends on a fresh Show.
    /// </summary>
    void OnDisable()
    {
        BasicInfoInit();
        DlgExit();
    }

    #endregion
    #region 이벤트 관련...
    /// <summary>
    /// Raises the count by one, up to the stack size when selling or up to BuyItemNumMax when
    /// buying. It then moves the slider to count × _sliderAddValue and re-renders the total. With a
    /// 5-unit stack and a count of 5, the count stays at 5.
    /// </summary>
    public  void Handler_OnClick_ItemCountPlus()
    {
        if( tradeType == ED.ItemControlType.Sell )
        {
            if (currentSelectCount < _netData.m_count)
            {
                currentSelectCount++;
            }
        }
		else if( tradeType == ED.ItemControlType.Buy_Cost_Gold || tradeType == ED.ItemControlType.Buy_Cost_K )
		{
			if (currentSelectCount < BuyItemNumMax)
            {
                currentSelectCount++;
            }
		}
        sl_ItemCounter.value = currentSelectCount * _sliderAddValue;
        ItemCountChage();
    }
    /// <summary>
    /// Lowers the count by one but never below 1 in either trade mode, and moves the slider to
    /// match. In None mode only the count label is refreshed.
    /// </summary>
    public  void Handler_OnClick_ItemCountMinus()
    {
        if( tradeType == ED.ItemControlType.Sell )
        {
            if (currentSelectCount > 1)
            {
                currentSelectCount--;
            }
            sl_ItemCounter.value = currentSelectCount * _sliderAddValue;
        }
        else if( tradeType == ED.ItemControlType.Buy_Cost_Gold || tradeType == ED.ItemControlType.Buy_Cost_K )
        {
            if (currentSelectCount > 1)
            {
                currentSelectCount--;
            }
            sl_ItemCounter.value = currentSelectCount * _sliderAddValue;
        }
        ItemCountChage();
    }
    /// <summary>
    /// Converts the slider position back into a count. It first clamps the value to at least one
    /// unit's fraction, then rounds value × maximum. With 10 units, a value of 0.37 gives
    /// Mathf.Round(3.7) = 4, and a value of 0 is raised to 0.1 and gives 1.
    /// </summary>
    public  void Handler_OnChange_Slider_Value()
    {
        if( tradeType == ED.ItemControlType.Sell)
        {
            if (sl_ItemCounter.value < (1f / _netData.m_count))
            {
                sl_ItemCounter.value = 1f / _netData.m_count;
            }
            currentSelectCount = (byte)Mathf.Round(sl_ItemCounter.value * _netData.m_count);
            // Second floor: if the rounded result is 0, both the count and the knob are forced
            // back to one unit.
            if( currentSelectCount == 0 )
            {
                currentSelectCount = 1;
                sl_ItemCounter.value = 1f / _netData.m_count;
            }
            ItemCountChage();
        }
		else if( tradeType == ED.ItemControlType.Buy_Cost_Gold || tradeType == ED.ItemControlType.Buy_Cost_K )
		{
			// Same conversion, scaled by BuyItemNumMax. For example, a maximum of 3 and a value of
			// 0.5 give Mathf.Round(1.5) = 2.
			if( sl_ItemCounter.value < (1f/BuyItemNumMax ) )
			{
				sl_ItemCounter.value = 1f/BuyItemNumMax;	
			}
			currentSelectCount = (byte)Mathf.Round(sl_ItemCounter.value*BuyItemNumMax);
			ItemCountChage();
		}
    }
    /// <summary>
    /// Rejects a zero count with a warning and leaves the dialog open. Otherwise it sends one
    /// request for the current mode and closes. Each request goes out only when
    /// Start_NetTimeOutCheck(20) returns true, but the dialog closes either way.
    /// </summary>
    public  void Handler_OnClick_Yes( )
    {
        if (currentSelectCount <= 0)
        {
            GM.core.dlg_SimpleOK.Show( TextMgr.GetText(UIDefines.TextID.Notice_Not_item_Selected), ED.UI_Sound_Type.Warnning);
            return;
        }
        switch( tradeType)
        {
            case ED.ItemControlType.Sell:
                Debug.Log("Sell Item Num : "+currentSelectCount );

                if (GM.core.Start_NetTimeOutCheck(20))
                {
                    // The bool flags an item taken from the InvenTory container, and
                    // currentSelectCount is the number of units to sell.
                    NetworkMgr.proxyC2GS.SellShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _netData.m_id,
                       invenType == ED.InvenType.InvenTory ? true : false, currentSelectCount);
                }
                break;
            case ED.ItemControlType.Buy_Cost_Gold:
                if (GM.core.Start_NetTimeOutCheck(20))
                {
					Debug.Log("Buy Item Num : " + currentSelectCount);
					// The fourth argument is false for the gold purchase and true for the K-point
					// purchase below. Both send the shop table index and the chosen count.
					NetworkMgr.proxyC2GS.BuyShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _shopItem._mercItem.tableIndex, false,currentSelectCount );
                }
                break;
            case ED.ItemControlType.Buy_Cost_K:
                if (GM.core.Start_NetTimeOutCheck(20))
                {
                    Debug.Log("Buy Item Num : "+currentSelectCount );
					NetworkMgr.proxyC2GS.BuyShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _shopItem._mercItem.tableIndex, true, currentSelectCount);
                }
                break;
        }
        this.Close();
    }
    #endregion
    /// <summary>
    /// Shows the count and the total price (unit price × count) in the gold or K-point label,
    /// formatted with "n0" group separators. For example, a unit price of 1200 and a count of 3
    /// render as 3,600 with the G tag. The gradient and outline are reapplied on every call.
    /// </summary>
    public void ItemCountChage()
    {
        lb_ItemCount.text = currentSelectCount.ToString();
        switch (tradeType)
        {
            case ED.ItemControlType.Sell:
                // UIDefines.msg is a shared builder, so each branch empties it before formatting.
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                // Selling prices use the table's flat sellPrice for every unit.
                UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, (_clientItem.sellPrice * currentSelectCount).ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
                lb_Gold_Trade_Value.text = UIDefines.msg.ToString();
                lb_Gold_Trade_Value.applyGradient = true;
                lb_Gold_Trade_Value.gradientTop = UIDefines.UnityColor_Gold_Top;
                lb_Gold_Trade_Value.gradientBottom = UIDefines.UnityColor_Gold_Bot;
                lb_Gold_Trade_Value.effectStyle = UILabel.Effect.Outline;
                lb_Gold_Trade_Value.effectColor = UIDefines.UnityColor_Gold_Out;
                break;
            case ED.ItemControlType.Buy_Cost_Gold:
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, (_shopItem.buy_Price * currentSelectCount).ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
                lb_Gold_Trade_Value.text = UIDefines.msg.ToString();
                lb_Gold_Trade_Value.applyGradient = true;
                lb_Gold_Trade_Value.gradientTop = UIDefines.UnityColor_Gold_Top;
                lb_Gold_Trade_Value.gradientBottom = UIDefines.UnityColor_Gold_Bot;
                lb_Gold_Trade_Value.effectStyle = UILabel.Effect.Outline;
                lb_Gold_Trade_Value.effectColor = UIDefines.UnityColor_Gold_Out;
                break;
            case ED.ItemControlType.Buy_Cost_K:
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, (_shopItem.buy_Price * currentSelectCount).ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
                lb_K_Point_Trade_Value.text = UIDefines.msg.ToString();
                lb_K_Point_Trade_Value.applyGradient = true;
                lb_K_Point_Trade_Value.gradientTop = UIDefines.UnityColor_Cash_Top;
                lb_K_Point_Trade_Value.gradientBottom = UIDefines.UnityColor_Cash_Bot;
                lb_K_Point_Trade_Value.effectStyle = UILabel.Effect.Outline;
                lb_K_Point_Trade_Value.effectColor = UIDefines.UnityColor_Cash_Out;
                break;
        }
    }

    /// <summary>
    ///  기본 저장 정보 
    /// </summary>
    public void BasicInfoInit()
    {
        // Returns the dialog to its empty state: labels are cleared, both price panels are hidden
        // so TypeInfoSetting can show just the one it needs, the count goes back to 1, and the
        // item references and modes are cleared. Show calls this first, and OnDisable calls it on
        // every close.
        lb_Title.text = string.Empty;
        lb_Alram_Msg.text = string.Empty;
        
        go_Gold_Info_root.SetActive(false);
        

        
        go_K_Point_Info_root.SetActive(false);
        
        currentSelectCount = 1;
        
        
        // Core Info Objet
        _netData = null;
        _clientItem = null;
        _shopItem = null;

        tradeType = ED.ItemControlType.None;
        invenType = ED.InvenType.None;
    }

   

    /// <summary>
    /// Fills the title, prompt and unit-price line for the mode and activates the matching gold or
    /// K-point panel. It reads _clientItem or _shopItem, so both Show overloads call it only after
    /// storing the item. A None mode leaves everything blank.
    /// </summary>
    public void TypeInfoSetting(ED.ItemControlType _type )
    {
        switch (_type)
        {
            case ED.ItemControlType.Sell:
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Sell);
                lb_Alram_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Sell_This_Item);

                go_Gold_Info_root.SetActive(true);

                // Money Sell
                lb_Gold_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Sell_Gold);
									
				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,_clientItem.sellPrice.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
				lb_Gold_One_Price.text = UIDefines.msg.ToString();
                break;
            case ED.ItemControlType.Buy_Cost_Gold :
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_General_Purchases);
                lb_Alram_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Buy_This_Item);

                go_Gold_Info_root.SetActive(true);

                // Gold Purchases
                lb_Gold_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Buy_Gold);
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,_shopItem.buy_Price.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
				lb_Gold_One_Price.text = UIDefines.msg.ToString();
                break;
            case ED.ItemControlType.Buy_Cost_K :
                lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_General_Purchases);
                lb_Alram_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_Will_You_Buy_This_Item);

                go_K_Point_Info_root.SetActive(true);

                // K-Point Purchases
                lb_K_Point_Trade_Msg.text = TextMgr.GetText(UIDefines.TextID.UI_DT_UseAmount_KPoint);
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_CA_B,string.Empty ,_shopItem.buy_Price.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
				lb_K_Point_One_Price.text = UIDefines.msg.ToString();
                break;
        }
    }

    /// <summary>
    /// Opens the dialog for selling part of an inventory stack. A null item or a None mode returns
    /// right after the reset without activating anything.
    /// </summary>
    public void Show(NetCommon.InvenItem _item, ED.ItemControlType _tradeType, ED.InvenType _invenType)
    {
        
        Debug.Log("Multy_Trade_Sell");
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

        GetInstance().gameObject.SetActive(true);

        _netData = _item;
        _clientItem = ItemMgr.GetItem(_netData.m_itemRefID);
        
        tradeType = _tradeType;
        invenType = _invenType;
        
        // The slider gets m_count + 1 steps, for positions 0 through m_count. A stack of 4 gives 5
        // steps and 0.25 per unit.
        sl_ItemCounter.numberOfSteps = _netData.m_count+1;
        _sliderAddValue = 1f / (sl_ItemCounter.numberOfSteps-1);
        // Rounds 1 / m_count, so the knob starts at position 0 except for a single-unit stack,
        // where 1 / 1 rounds to 1.
        sl_ItemCounter.value = Mathf.Round(currentSelectCount / (float)_netData.m_count);
        
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_clientItem.iconIndex);
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(_netData.m_grade);

        ItemCountChage();
        

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName), TextMgr.GetText(_clientItem.nameIndex));
        lb_ItemName.text = UIDefines.msg.ToString();
        
        
        // Called last because it needs _clientItem for the unit price.
        TypeInfoSetting(_tradeType);
    }

	/// <summary>
	/// Opens the dialog for buying. The upper bound is how many units the current balance covers,
	/// clamped to 1..99. For example, 1000 gold at a price of 300 gives 3; 50000 at 100 gives 500,
	/// cut to 99; and 100 at 300 gives 0, raised to 1.
	/// </summary>
	public void Show(LI_ShopItem _item, ED.ItemControlType _tradeType, ED.InvenType _invenType)
	{
        Debug.Log("Multy_Trade_Buy");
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
        _shopItem = _item;
		GetInstance().gameObject.SetActive(true);
		tradeType = _tradeType;
		invenType = _invenType;

		// Runs before BuyItemNumMax is computed, because it only needs _shopItem.buy_Price for the
		// unit line.
		TypeInfoSetting(_tradeType);

		BuyItemNumMax = 99;
		// 골드로 구매할경우.
		if( _tradeType ==	ED.ItemControlType.Buy_Cost_Gold )
		{
			// Integer division drops the remainder, so only fully affordable units count.
			BuyItemNumMax = (int)(NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney/_item.buy_Price);
		}
		// K-포인트로 구매할 경우.
		else if( _tradeType == ED.ItemControlType.Buy_Cost_K)
		{
			BuyItemNumMax = NetworkMgr.stubGS2C.myCharacterInfo.m_cash/_item.buy_Price;
		}
		if( BuyItemNumMax > 99 )
		{
			BuyItemNumMax = 99;
		}
		else if( BuyItemNumMax <= 0 ) 
		{
			BuyItemNumMax = 1;
		}
		// Steps 0 through BuyItemNumMax. With a maximum of 3, that is 4 steps and about 0.333 per
		// unit.
		sl_ItemCounter.numberOfSteps = BuyItemNumMax+1;
		_sliderAddValue = 1f / (sl_ItemCounter.numberOfSteps-1);
		sl_ItemCounter.value = Mathf.Round(currentSelectCount / (float)BuyItemNumMax);
		
		// The shop path sets the icon and plain name from the shop item's client item, and sets no
		// grade colour.
		sp_ItemIcon.spriteName = IconMgr.GetResourceName(_shopItem._clientItem.iconIndex);
		 
		ItemCountChage();
		
		
		lb_ItemName.text = TextMgr.GetText( _shopItem._clientItem.nameIndex );
        
        Debug.Log("SHow Multy Trade");
	}
    /// <summary>
    /// Deactivating the shared instance triggers OnDisable and its reset.
    /// </summary>
    public void Close()
    {
        GetInstance().gameObject.SetActive(false);
    }
}
