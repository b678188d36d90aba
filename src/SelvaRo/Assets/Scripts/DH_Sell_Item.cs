/*
 * Shows a sell confirmation for one inventory item and, when confirmed, sends a sell request to
 * the server. Show fills the icon, grade, count, name and price labels and caches the item id,
 * inventory flag and sell count. Handler_OnClick_Sell sends those cached values, so Show must run
 * first. Enabling and disabling the object enters and exits the base dialog state.
 */
using UnityEngine;
using Nettention.Proud;

public class DH_Sell_Item : Dlg_Base
{
    public UISprite sp_Icon;
    public UISprite sp_Grade;
    public UILabel lb_Count;
    public UILabel lb_Name;
    public UILabel lb_Cost;

    private NetCommon.InvenItem _sellItem;
    private Item _tmpItem;
    private int _itemID;
    private byte _itemCount;

    private bool _isInvenItem;

    void Awake()
    {
    }

    void OnEnable()
    {
        DlgEnter();
    }

    void OnDisable()
    {
        DlgExit();
    }

    public void Show(NetCommon.InvenItem _item, bool _isInven)
    {
        if (_item == null)
            return;

        _sellItem = _item;
        _itemID = _item.m_id;

        _isInvenItem = _isInven;

        _tmpItem = ItemMgr.GetItem(_item.m_itemRefID);

        sp_Icon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);
        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(_item.m_grade);

        // Stackable types sell their whole stack, and any other type sells exactly one with the
        // count label left blank.
        if (_tmpItem.itemType == ED.ItemType.Jewel
            || _tmpItem.itemType == ED.ItemType.Potion_EX
            || _tmpItem.itemType == ED.ItemType.Potion_HP
            || _tmpItem.itemType == ED.ItemType.Potion_MP
            || _tmpItem.itemType == ED.ItemType.Element)
        {
            _itemCount = _item.m_count;
            lb_Count.text = _item.m_count.ToString();
        }
        else
        {
            _itemCount = 1;
            lb_Count.text = string.Empty;
        }

        if (_item.m_buildupCount > 0)
        {
            // msg2 and msg are shared builders that are emptied before each use; msg2 holds the
            // buildup suffix that is inserted into the name.
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(UIDefines.format_PN, _item.m_buildupCount);
        }
        else
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.Append(string.Empty);
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CMNO, UIDefines.GetGradeColor(_item.m_grade), _item.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(_item.m_subOption[0].m_refid) : string.Empty, TextMgr.GetText(_tmpItem.nameIndex), UIDefines.msg2.ToString());
        lb_Name.text = UIDefines.msg.ToString();

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The price is the per-unit sell price times the sell count; for example, five potions at
        // 20 each show 100.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value), UIDefines.color_Gold, _tmpItem.GetSellPrice(_item.m_equipLevel, _item.m_grade) * _itemCount, TextMgr.GetText(UIDefines.TextID.Tag_G));
        lb_Cost.text = UIDefines.msg.ToString();

        gameObject.SetActive(true);
    }

    public void Hide()
    {
        _sellItem = null;
        gameObject.SetActive(false);
    }

    public void Handler_OnClick_Close()
    {
        Hide();
    }

    public void Handler_OnClick_Sell()
    {
        // The request is sent and the dialog closes only if the timeout check starts; otherwise
        // the dialog stays open.
        if (GM.core.Start_NetTimeOutCheck((ushort)NetTimeOutTime.Ping_LoadingView_M))
        {
            NetworkMgr.proxyC2GS.SellShopItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, _itemID, _isInvenItem, _itemCount);
            Hide();
        }
    }

    public void Handler_OnClick_Cancel()
    {
        Hide();
    }
}
