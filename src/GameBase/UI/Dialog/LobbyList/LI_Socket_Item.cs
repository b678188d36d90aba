/*
 * Shows one inventory jewel in a socket list: its icon, name and count, plus its ability option
 * for weapon or for armor use. SetItemData fills the row from an InvenItem. Refresh redraws the
 * row from the stored item, or destroys the row once the count is gone. Toggle reports the
 * selection to DH_Item_Socket.
 */
using UnityEngine;
using MemberList;
using NetCommon;

public class LI_Socket_Item : MonoBehaviour {
    public UILabel lb_ItemName;
    public UILabel lb_ItemCount;
    public UILabel lb_Option_Kind;
    public UILabel lb_Option_Num;

    public UISprite sp_ItemIcon;

    public UIToggle toggleTarget;

    public Item_Jewel _jewel;
    public InvenItem _net_item;

    /// <summary>
    /// Because this clears the references, a Refresh after the row was disabled destroys the row.
    /// </summary>
    void OnDisable() {
        _jewel = null;
        _net_item = null;
    }

    public void SetItemData(InvenItem _netItem, bool isWeapon) {
        _net_item = _netItem;
        // The item definition is cloned and cast with as, so a definition that is not a jewel
        // yields null.
        _jewel = ItemMgr.GetItem(_netItem.m_itemRefID).Clone() as Item_Jewel;
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_jewel.iconIndex);
        lb_ItemName.text = TextMgr.GetText(_jewel.nameIndex);
        lb_ItemCount.text = _netItem.m_count.ToString();
        // isWeapon chooses the weapon or the armor ability type and range; the shared
        // UIDefines.msg builder is emptied before each use.
        if(isWeapon) {
            Debug.Log("Weapon OPtion Set");
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetJewelOptionName(_jewel.weaponAbilityType));
            lb_Option_Kind.text = UIDefines.msg.ToString();
            lb_Option_Num.text = TextMgr.GetJewelOption(_jewel.weaponAbilityType, _jewel.weaponMinValue, _jewel.weaponMaxValue);
        }
        else {
            Debug.Log("Armor OPtion Set");
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetJewelOptionName(_jewel.armorAbilityType));
            lb_Option_Kind.text = UIDefines.msg.ToString();
            lb_Option_Num.text = TextMgr.GetJewelOption(_jewel.armorAbilityType, _jewel.armorMinValue, _jewel.armorMaxValue);



        }
    }
    public void Refresh(bool isWeapon) {
        // A missing item, or a count of zero or less, removes the row.
        if(_net_item == null || _net_item.m_count <= 0) {
            Debug.Log("_net Iteem  Null");
            // Destroy takes effect at the end of the frame, so unparenting first takes the row out
            // of its parent's children at once.
            this.transform.parent = null;

            Destroy(this.gameObject);
            return;
        }
        // Everything is read again from _net_item, so a changed count is shown.
        _jewel = ItemMgr.GetItem(_net_item.m_itemRefID).Clone() as Item_Jewel;
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_jewel.iconIndex);
        lb_ItemName.text = TextMgr.GetText(_jewel.nameIndex);
        lb_ItemCount.text = _net_item.m_count.ToString();
        if(isWeapon) {
            Debug.Log("Weapon OPtion Set");
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetJewelOptionName(_jewel.weaponAbilityType));
            lb_Option_Kind.text = UIDefines.msg.ToString();
            lb_Option_Num.text = TextMgr.GetJewelOption(_jewel.weaponAbilityType, _jewel.weaponMinValue, _jewel.weaponMaxValue);
        }
        else {
            Debug.Log("Armor OPtion Set");
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetJewelOptionName(_jewel.armorAbilityType));
            lb_Option_Kind.text = UIDefines.msg.ToString();
            lb_Option_Num.text = TextMgr.GetJewelOption(_jewel.armorAbilityType, _jewel.armorMinValue, _jewel.armorMaxValue);
        }
    }
    public void Toggle() {

        // Only a toggle that turns on is reported.
        if(toggleTarget.value) {

            DH_Item_Socket.GetInstance().Handler_OnClick_Jewel(this);
            UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
        }
    }

}
