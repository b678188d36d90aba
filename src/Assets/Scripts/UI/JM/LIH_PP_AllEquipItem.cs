/*
 * Fills one equipment slot in an item list from an inventory record: the item's table entry is
 * looked up by reference id and cloned, then grade, icon, class, level requirement, stat kind and
 * final stat value are shown. The name label is built in two passes through the shared UIDefines
 * builders: the buildup suffix goes into msg2 first, then the whole name goes into msg.
 */
using UnityEngine;

public class LIH_PP_AllEquipItem : MonoBehaviour {

    public NetCommon.InvenItem netData { get; set; }
    public Item_Equip clientItem { set; get; }

    public UILabel lbl_Lv;
    public UILabel lbl_Stat;
    public UILabel lbl_LvLimit;
    public UILabel lbl_Name;
    public UILabel lbl_Stat_Value;

    public UISprite spr_Grade;
    public UISprite spr_Icon;
    public UISprite spr_Job;
    public UISprite spr_lv_Limit;
    public UISprite spr_Stat;

    /// <summary>
    /// Receives the main stat from ItemCalculator.Calc_ItemFinalStat for the stat value label.
    /// </summary>
    int _mainStat;

    public UnityEngine.Color color_Cannot = new UnityEngine.Color();
    public UnityEngine.Color color_Can = new UnityEngine.Color();
    public UnityEngine.Color color_Att = new UnityEngine.Color();
    public UnityEngine.Color color_Def = new UnityEngine.Color();

    public void SetData(NetCommon.InvenItem _netData)
    {
        var clone = ItemMgr.GetItem(_netData.m_itemRefID).Clone();

        clientItem = clone as Item_Equip;
        netData = _netData;

        lbl_LvLimit.text = netData.m_equipLevel.ToString();

        // Armor, boots, gloves, helmets and necklaces show DF in the defense color, and rings and
        // weapons show AT in the attack color. Any other type hides the level and stat widgets,
        // though their text is still set below.
        if (clientItem.itemType == ED.ItemType.Armor ||
            clientItem.itemType == ED.ItemType.Boots ||
            clientItem.itemType == ED.ItemType.Glove ||
            clientItem.itemType == ED.ItemType.Helmet ||
            clientItem.itemType == ED.ItemType.Necklace) {
            lbl_Stat.text = "DF";
            spr_Stat.color = color_Def;
        }
        else if (clientItem.itemType == ED.ItemType.Ring ||
                clientItem.itemType == ED.ItemType.Weapon)
        {
            lbl_Stat.text = "AT";
            spr_Stat.color = color_Att;
        }
        else {
            lbl_Lv.gameObject.SetActive(false);
            lbl_LvLimit.gameObject.SetActive(false);
            lbl_Stat.gameObject.SetActive(false);
            lbl_Stat_Value.gameObject.SetActive(false);
            spr_lv_Limit.gameObject.SetActive(false);
            spr_Stat.gameObject.SetActive(false);
        }
           

        // A buildup count above zero is formatted into msg2; zero or less leaves msg2 empty, so
        // the name gets no suffix.
        if (netData.m_buildupCount > 0) {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(UIDefines.format_PN, netData.m_buildupCount);
        }
        else {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.Append(string.Empty);
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // msg2 must be finished before this call, because its text is one of the arguments. The
        // prefix comes from the first sub-option only, and is empty when there are none.
        UIDefines.msg.AppendFormat(
            UIDefines.format_CMNO,
            UIDefines.GetGradeColor(netData.m_grade),
            netData.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(netData.m_subOption[0].m_refid) : string.Empty,
            TextMgr.GetText(clone.nameIndex),
            UIDefines.msg2.ToString()
        );

        lbl_Name.text = UIDefines.msg.ToString();

        ItemCalculator.Calc_ItemFinalStat(out _mainStat, netData, clientItem);
        lbl_Stat_Value.text = _mainStat.ToString();

        spr_Grade.spriteName = UIDefines.GetGradeSpriteName(netData.m_grade);
        spr_Icon.spriteName = IconMgr.GetResourceName(clientItem.iconIndex);
        spr_Job.spriteName = UIDefines.GetJobSpriteName(clientItem.equipClass);
    }
}
