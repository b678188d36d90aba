/*
 * Shows a single reward or item slot: a name label, a count label, a grade-coloured frame and an
 * icon. Each SetData_ method starts with CleanUP and then redraws the whole slot from one kind of
 * source: an inventory item, a table reference with a count, gold, cash, TP, SP, or a trade or
 * sell entry. CenterOn brings the slot into view inside its scrolling parent. _tmpItem holds the
 * table item behind the last item display, and both CleanUP and OnDisable clear it.
 */
using UnityEngine;

public class LI_UB_Item : MonoBehaviour
{
    public UILabel lb_ItemName;
    public UILabel lb_ItemCount;
    public UISprite sp_ItemGrade;
    public UISprite sp_ItemIcon;
    public Item _tmpItem;

    void OnDisable()
    {
        _tmpItem = null;
    }

    /// <summary>
    /// Resets the gradient and effect style because the gold, cash, TP and SP setters switch them
    /// on, while the item setters draw a plain label.
    /// </summary>
    public void CleanUP()
    {
        lb_ItemName.text = string.Empty;
        lb_ItemCount.text = string.Empty;
        sp_ItemIcon.spriteName = string.Empty;
        sp_ItemGrade.color = Color.white;
        lb_ItemName.applyGradient = false;
        lb_ItemName.effectStyle = UILabel.Effect.None;
        _tmpItem = null;
    }

    public void CenterOn()
    {
        // A UICenterOnChild found among the parents takes priority. If one exists but is disabled,
        // nothing moves, because the panel branch is an else. With no UICenterOnChild, a clipped
        // panel is sprung so this slot sits at the panel origin, keeping the current position on
        // any axis the scroll view cannot move, with strength 1.
        UICenterOnChild _center = NGUITools.FindInParents<UICenterOnChild>(gameObject);
        UIPanel _panel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (_center != null)
        {
            if (_center.enabled)
            {
                _center.CenterOn(this.transform);
            }
        }
        else if (_panel != null && _panel.clipping != UIDrawCall.Clipping.None)
        {
            UIScrollView _sv = _panel.GetComponent<UIScrollView>();
            Vector3 _target = -_panel.cachedTransform.InverseTransformPoint(this.transform.position);
            if (!_sv.canMoveHorizontally)
            {
                _target.x = _panel.cachedTransform.localPosition.x;
            }
            if (!_sv.canMoveVertically)
            {
                _target.y = _panel.cachedTransform.localPosition.y;
            }
            SpringPanel.Begin(_panel.cachedGameObject, _target, 1f);
        }
    }

    public void SetData_Item(NetCommon.InvenItem _item)
    {
        // CleanUP runs first so that each early return leaves an empty slot rather than the
        // previous item.
        CleanUP();
        if (_item == null)
        {
            Debug.Log("Item Info Wrong");
            return;
        }

        // The table entry for m_itemRefID is cloned into _tmpItem. A null result is logged, and
        // the slot stays empty.
        _tmpItem = ItemMgr.CloneItem(ItemMgr.GetItem(_item.m_itemRefID));
        if (_tmpItem == null)
        {
            Debug.Log("Item Not Find");
            return;
        }
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // format_CN is filled with the grade colour and the localised name.
        UIDefines.msg.AppendFormat(UIDefines.format_CN,
            UIDefines.GetGradeColor(_item.m_grade),
            TextMgr.GetText(_tmpItem.nameIndex)
            );
        lb_ItemName.text = UIDefines.msg.ToString();
        // Item types from Weapon to School in enum order, both ends included, show no count. All
        // other types show the stack count.
        if (_tmpItem.itemType >= ED.ItemType.Weapon &&
            _tmpItem.itemType <= ED.ItemType.School)
        {
            lb_ItemCount.text = string.Empty;
        }
        else
        {
            lb_ItemCount.text = _item.m_count.ToString();
        }
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(_item.m_grade);
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);
    }

    /// <summary>
    /// Works like the one-argument overload, except that the count shown is _cnt rather than the
    /// item's own m_count.
    /// </summary>
    public void SetData_Item(NetCommon.InvenItem _item, int _cnt)
    {
        CleanUP();
        if (_item == null)
        {
            Debug.Log("Item Info Wrong");
            return;
        }

        _tmpItem = ItemMgr.CloneItem(ItemMgr.GetItem(_item.m_itemRefID));
        if (_tmpItem == null)
        {
            Debug.Log("Item Not Find");
            return;
        }
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN,
            UIDefines.GetGradeColor(_item.m_grade),
            TextMgr.GetText(_tmpItem.nameIndex)
            );
        lb_ItemName.text = UIDefines.msg.ToString();
        if (_tmpItem.itemType >= ED.ItemType.Weapon &&
            _tmpItem.itemType <= ED.ItemType.School)
        {
            lb_ItemCount.text = string.Empty;
        }
        else
        {
            lb_ItemCount.text = _cnt.ToString();
        }
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(_item.m_grade);
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);
    }

    /// <summary>
    /// Takes the grade from the player's inventory entry for _refID, so that entry is looked up
    /// twice and must exist. _tmpItem is set straight from ItemMgr.GetItem. If the table item is
    /// missing, the method returns after CleanUP and the slot stays empty.
    /// </summary>
    public void SetData_Item(int _refID, int _count)
    {
        this.CleanUP();
        Debug.Log("RefID : " + _refID + ", Count : " + _count);
        _tmpItem = ItemMgr.GetItem(_refID);
        if (_tmpItem == null)
        {
            return;
        }
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN,
            UIDefines.GetGradeColor(NetworkMgr.stubGS2C.GetInvenItemByRefID(_refID).m_grade),
            TextMgr.GetText(_tmpItem.nameIndex)
            );
        lb_ItemName.text = UIDefines.msg.ToString();
        if (_tmpItem.itemType >= ED.ItemType.Weapon &&
            _tmpItem.itemType <= ED.ItemType.School)
        {
            lb_ItemCount.text = string.Empty;
        }
        else
        {
            lb_ItemCount.text = _count.ToString();
        }
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(
            NetworkMgr.stubGS2C.GetInvenItemByRefID(_refID).m_grade
            );
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);
    }

    public void SetData_Gold(long _gold)
    {
        CleanUP();
        // Gold shows only the grouped amount, for example 1500 as "1,500", drawn in a gold
        // gradient with an outline. The frame uses the grade-0 colour and a fixed gold sprite.
        lb_ItemName.text = _gold.ToString("n0");
        lb_ItemName.applyGradient = true;
        lb_ItemName.gradientTop = UIDefines.UnityColor_Gold_Top;
        lb_ItemName.gradientBottom = UIDefines.UnityColor_Gold_Bot;
        lb_ItemName.effectStyle = UILabel.Effect.Outline;
        lb_ItemName.effectColor = UIDefines.UnityColor_Gold_Out;
        lb_ItemCount.text = string.Empty;
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(0);
        sp_ItemIcon.spriteName = "b1-Gold";
    }

    public void SetData_Cash(int _cash)
    {
        CleanUP();
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN,
            UIDefines.color_KPoint,
            _cash.ToString("n0")
            );
        
        // The label shows the grouped cash amount with the cash gradient and outline. The frame
        // uses the grade-0 colour and a fixed sprite.
        lb_ItemName.text = _cash.ToString("n0");
        lb_ItemName.applyGradient = true;
        lb_ItemName.gradientTop = UIDefines.UnityColor_Cash_Top;
        lb_ItemName.gradientBottom = UIDefines.UnityColor_Cash_Bot;
        lb_ItemName.effectStyle = UILabel.Effect.Outline;
        lb_ItemName.effectColor = UIDefines.UnityColor_Cash_Out;
        lb_ItemCount.text = string.Empty;
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(0);
        sp_ItemIcon.spriteName = "b1_500";
    }

    public void SetData_TP(int _tp)
    {
        CleanUP();
        // An amount of 1500 shows as "TP:1,500" in the TP colour with an outline. SetData_SP below
        // draws SP the same way with its own colour and icon.
        lb_ItemName.text = "TP:" + _tp.ToString("n0");
        lb_ItemName.color = UIDefines.UnityColor_TP;
        lb_ItemName.effectStyle = UILabel.Effect.Outline;
        lb_ItemName.effectColor = UIDefines.UnityColor_TP_Out;
        lb_ItemCount.text = string.Empty;
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(0);
        sp_ItemIcon.spriteName = UIDefines.Icon_TP;
    }

    public void SetData_SP(int _sp)
    {
        CleanUP();
        lb_ItemName.text = "SP:" + _sp.ToString("n0");
        lb_ItemName.color = UIDefines.UnityColor_SP;
        lb_ItemName.effectStyle = UILabel.Effect.Outline;
        lb_ItemName.effectColor = UIDefines.UnityColor_SP_Out;
        lb_ItemCount.text = string.Empty;
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(0);
        sp_ItemIcon.spriteName = UIDefines.Icon_SP;
    }

    /// <summary>
    /// The grade comes from the server item, and the name and icon come from the client item. The
    /// count label stays empty from CleanUP.
    /// </summary>
    public void SetData_Single_Trade_Item(NetCommon.InvenItem _netItem, Item _client)
    {
        CleanUP();
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN,
            UIDefines.GetGradeColor(_netItem.m_grade),
            TextMgr.GetText(_client.nameIndex)
            );
        lb_ItemName.text = UIDefines.msg.ToString();
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(_netItem.m_grade);
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_client.iconIndex);
    }

    /// <summary>
    /// Shop entries get a plain name with no grade colour and a white frame.
    /// </summary>
    public void SetData_Shop_Single_Trade_Item(Item _item)
    {
        CleanUP();
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_item.iconIndex);
        lb_ItemName.text = TextMgr.GetText(_item.nameIndex);
        sp_ItemGrade.color = Color.white;
    }

    /// <summary>
    /// Reads the grade from the inventory slot's netItemInfo and the name and icon from its
    /// clientItem. No count is shown.
    /// </summary>
    public void SetData_Bundle_Sell_Item(LI_InvenItem _item)
    {
        CleanUP();
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN,
            UIDefines.GetGradeColor(_item.netItemInfo.m_grade),
            TextMgr.GetText(_item.clientItem.nameIndex)
            );
        lb_ItemName.text = UIDefines.msg.ToString();
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor(_item.netItemInfo.m_grade);
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_item.clientItem.iconIndex);
    }
}
