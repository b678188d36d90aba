/*
 * Shows one small item tile in one of three ways: from an inventory record, from a reference id
 * and count, or as a gold, cash or TP amount. Each path sets the name, count, grade frame and
 * icon; the currency paths use grade 0 and a fixed atlas sprite.
 */
using UnityEngine;

public class LIH_DG_SmallItem : MonoBehaviour {


    public NetCommon.InvenItem netData { get; set; }
    public Item clientItem { set; get; }

    public UILabel lb_Name;
    public UILabel lb_Count;

    public UISprite sp_Grade;
    public UISprite sp_Icon;

    public void SetNetData(NetCommon.InvenItem _netData) {
        netData = _netData;

        clientItem = ItemMgr.GetItem(netData.m_itemRefID);

        // Equipment and avatar types show no count; every other type shows m_count.
        if (clientItem.itemType == ED.ItemType.Weapon || clientItem.itemType == ED.ItemType.Helmet || clientItem.itemType == ED.ItemType.Armor ||
            clientItem.itemType == ED.ItemType.Glove || clientItem.itemType == ED.ItemType.Boots || clientItem.itemType == ED.ItemType.Ring ||
            clientItem.itemType == ED.ItemType.Necklace || clientItem.itemType == ED.ItemType.Avatar)
        {
            lb_Count.text = string.Empty;
        }
        else {
            lb_Count.text = netData.m_count.ToString();
        }      
        

        // The grade color string is placed in front of the item name.
        lb_Name.text = UIDefines.GetGradeColor(_netData.m_grade) + TextMgr.GetText(clientItem.nameIndex);

        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(netData.m_grade);

        sp_Icon.spriteName = IconMgr.GetResourceName(clientItem.iconIndex);

    }

    public void SetNetData(int _refID, int _count) {

        Debug.Log("RefID : " + _refID + ", Count : " + _count);

        clientItem = ItemMgr.GetItem(_refID);

        // An unknown reference id returns early, leaving the tile's previous text and sprites.
        if (clientItem == null) {
            return;
        }

        lb_Name.text = TextMgr.GetText(clientItem.nameIndex);
        lb_Count.text = _count.ToString();

        // No grade is given on this path, so the frame for grade 0 is used.
        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(0);

        sp_Icon.spriteName = IconMgr.GetResourceName(clientItem.iconIndex);

    }

    public void SetNetData_Gold(long _gold) {

        // The n0 format adds group separators and no decimals, so 1234567 becomes 1,234,567 under
        // an English culture.
        lb_Name.text = _gold.ToString("n0");
        lb_Count.text = string.Empty;
        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(0);
        sp_Icon.spriteName = UIDefines.atlas_Gold;
    }

    public void SetNetData_Cash(int _cash) {
        lb_Name.text = _cash.ToString("n0");
        lb_Count.text = string.Empty;
        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(0);
        sp_Icon.spriteName = UIDefines.atlas_Cash;
    }

    public void SetNetData_TP(int _tp) {

        lb_Name.text = _tp.ToString("n0");
        lb_Count.text = string.Empty;
        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(0);
        sp_Icon.spriteName = UIDefines.atlas_TP;
    }


}
