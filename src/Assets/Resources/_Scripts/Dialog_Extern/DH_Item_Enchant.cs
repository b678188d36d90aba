/*
 * Shows an enchant dialog for one inventory item, with its current state beside a preview of the
 * next buildup level. Show stores the item and looks up its reference data, and Refresh_UI fills
 * both columns. Refresh_UI also stores the gold cost, the cash cost and the required stone count
 * in fields. The gold and cash click handlers read those fields, start a 20-second network timeout
 * check, play the lobby enchant effect, and send ItemBuildUp_Req with a flag of false for gold or
 * true for cash. The dialog is a lazily created singleton parented under the lobby UI root. Show
 * must run before any handler, because the handlers dereference _currentItem.
 */
using UnityEngine;
using System.Collections.Generic;

using Nettention.Proud;
using NetCommon;
using UI;

public class DH_Item_Enchant : Dlg_Base
{
    private static DH_Item_Enchant _instance = null;

    public InvenItem _currentItem { get; set; }
    public Item _tmpItem { get; set; }
    private int _mainStat;
    /// <summary>
    /// Owned count of the single stone type chosen in Refresh_UI, not a sum over grades. When it is
    /// 0, both enchant handlers route the player to the shop prompt instead of sending a request.
    /// </summary>
    private int _totalEnchantStoneCount = 0;
    /// <summary>
    /// Gold and cash costs captured at the last refresh. The handlers compare them against the live
    /// money values, so a stale refresh means stale costs.
    /// </summary>
    private int _needGold = 0;
    private int _needCash = 0;

    /// <summary>
    /// Stone shown as the required material. It is the first owned type if any is owned, otherwise
    /// the first nonzero entry of the reference list.
    /// </summary>
    private Item _needEnchantStone = null;
    /// <summary>
    /// Material grade mapped to a stone reference ID for the next buildup level. A value of 0 means
    /// that grade has no stone and is skipped.
    /// </summary>
    private Dictionary<ED.Material_Grade, int> _needEnchansStone_Ref_List = null;
    private List<Item> _needEnchansStone_List = null;
    private InvenItem _tmpNetItem = null;

    public UILabel lb_LvLimit_C;
    public UILabel lb_Name_C;
    public UILabel lb_Stat_C;
    public UISprite sp_Grade_C;
    public UISprite sp_Icon_C;
    public UILabel lb_LvLimit_N;
    public UILabel lb_Name_N;
    public UILabel lb_Stat_N;
    public UISprite sp_Grade_N;
    public UISprite sp_Icon_N;
    public GameObject go_NextItem_Eff;

    public UISprite sp_NeedStone_Icon;
    public UILabel lb_NeedStone_Name;
    public UILabel lb_NeedStoneMyNum;
    public UILabel lb_NeedStoneNum;
    public UILabel lb_CurrentGold;

    public UILabel lb_GoldEnchant_Exp_Title;
    public UILabel lb_GoldEnchant_Exp;
    public UILabel lb_CostGold_Title;
    public UILabel lb_CostGold;

    public UILabel lb_CurrentCash;

    public UILabel lb_CashEnchant_Exp_Title;
    public UILabel lb_CashEnchant_Exp;
    public UILabel lb_CostCash_Title;
    public UILabel lb_CostCash;

    public UIButton btn_Gold_Enchant;
    public UIButton btn_Cash_Enchant;

    /// <summary>
    /// Next-step costs kept in their short form, then copied into the int fields _needGold and
    /// _needCash for the money comparisons.
    /// </summary>
    private short enchant_Cost_Gold;
    private short enchant_Cost_Cash;

    /// <summary>
    /// Set by Refresh_UI to TargetItem_Unique or TargetItem_MaxBuildUP when enchanting is blocked;
    /// it is not assigned in the other branch.
    /// </summary>
    private Enchant_Imposible_Type _enchant_Possible_Check;

    public enum Enchant_Imposible_Type
    {
        Possible = 0,
        NotEnoughGold,
        NotEnoughCash,
        NotEnoughMaterial,
        TargetItem_MaxBuildUP,
        TargetItem_Unique
    }

    public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();

    /// <summary>
    /// Paired with OnEnable, so every Show/Hide cycle runs DlgEnter and DlgExit once each through
    /// SetActive.
    /// </summary>
    private void OnDisable()
    {
        DlgExit();
    }

    /// <summary>
    /// Clones the lobby's dialog template and puts the clone under uiRoot. Assigning
    /// transform.parent keeps the world pose in Unity, so the template's local position, rotation
    /// and scale are copied back afterwards to place the clone as the template sits.
    /// </summary>
    public static DH_Item_Enchant GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)MonoBehaviour.Instantiate(SH_Lobby.GetInstance().dlg_Item_Enchant)).GetComponent<DH_Item_Enchant>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Item_Enchant.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Item_Enchant.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Item_Enchant.transform.localScale;
        }
        return _instance;
    }

    /// <summary>
    /// A null item is ignored. The UI is filled before activation, so OnEnable/DlgEnter runs with
    /// the labels already set. _tmpItem is later cast to Item_Equip, so the item must be equipment.
    /// </summary>
    public void Show(InvenItem _item)
    {
        if (_item == null) return;

        _currentItem = _item;
        _tmpItem = ItemMgr.GetItem(_item.m_itemRefID);

        Refresh_UI();
        GetInstance().gameObject.SetActive(true);
    }

    private void OnEnable()
    {
        DlgEnter();
    }

    /// <summary>
    /// Clearing _currentItem makes Refresh_UI return early until the next Show.
    /// </summary>
    public void Hide()
    {
        _currentItem = null;
        _needEnchantStone = null;
        GetInstance().gameObject.SetActive(false);
    }

    /// <summary>
    /// Rebuilds every label from _currentItem and the live character info. The left column shows
    /// the current level. The right column shows either an empty, greyed preview (grade 5 or
    /// buildup 15 and above) or the buildup+1 preview with costs and material.
    /// </summary>
    public void Refresh_UI()
    {
        if (_currentItem == null)return;

        lb_CurrentGold.text = NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney.ToString("n0");
        lb_CurrentCash.text = NetworkMgr.stubGS2C.myCharacterInfo.m_cash.ToString("n0");
        
        lb_GoldEnchant_Exp.text = TextMgr.GetText(UIDefines.TextID.UI_Gold_Enchant_Desc);
        lb_CostGold_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Enchant_Cost_Title);

        lb_CashEnchant_Exp.text = TextMgr.GetText(UIDefines.TextID.UI_Cash_Enchant_Desc);
        lb_CostCash_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Enchant_Cost_Title);

        // Restored on every refresh because the two blocked branches below turn these off and
        // nothing else turns them back on.
        btn_Cash_Enchant.isEnabled = true;
        btn_Gold_Enchant.isEnabled = true;
        go_NextItem_Eff.SetActive(true);
        sp_Icon_N.gameObject.SetActive(true);
        sp_NeedStone_Icon.gameObject.SetActive(true);

        // msg2 holds the "+N" suffix for the name. At buildup 0 it is left empty so no suffix
        // appears; at buildup 3 it formats 3 with format_PN.
        if (_currentItem.m_buildupCount > 0)
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(UIDefines.format_PN, _currentItem.m_buildupCount);
        }
        else
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);        
            UIDefines.msg2.Append(string.Empty);
        }

        // [ Name ]
        UIDefines.msg.Remove(0, UIDefines.msg.Length);

        // format_CMNO receives the grade colour, the prefix of the first sub-option (empty if
        // there are none), the localized name and the suffix built above.
        UIDefines.msg.AppendFormat
        (
            UIDefines.format_CMNO,
            UIDefines.GetGradeColor(_currentItem.m_grade),
            _currentItem.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(_currentItem.m_subOption[0].m_refid) : string.Empty,
            TextMgr.GetText(_tmpItem.nameIndex),
            UIDefines.msg2.ToString()
        );

        lb_Name_C.text = UIDefines.msg.ToString();
        
        // [ Level ]
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.text_LvDotNumber, _currentItem.m_equipLevel);
        lb_LvLimit_C.text = UIDefines.msg.ToString();

        // [ Main Stat ]
        ItemCalculator.Calc_ItemFinalStat(out _mainStat, _currentItem, (Item_Equip)_tmpItem);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // Weapons and rings use the ATK label; every other type uses DEF.
        UIDefines.msg.AppendFormat(
            (_tmpItem.itemType == ED.ItemType.Weapon || _tmpItem.itemType == ED.ItemType.Ring)
            ? TextMgr.GetText(UIDefines.TextID.UI_ATK) : TextMgr.GetText(UIDefines.TextID.UI_DEF), _mainStat.ToString());
        lb_Stat_C.text = UIDefines.msg.ToString();

        // [ Grade ]
        sp_Grade_C.color = UIDefines.GetGradeUnityColor(_currentItem.m_grade);

        // [ Icon ]
        sp_Icon_C.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);

        // Grade 5 is checked before the buildup cap, so a grade 5 item at +15 is reported as
        // TargetItem_Unique.
        if (_currentItem.m_grade == 5)
        {
            _enchant_Possible_Check = Enchant_Imposible_Type.TargetItem_Unique;

            lb_Name_N.text = string.Empty;
            lb_LvLimit_N.text = string.Empty;
            lb_Stat_N.text = string.Empty;
            sp_Grade_N.color = Color.gray;

            btn_Cash_Enchant.isEnabled = false;
            btn_Gold_Enchant.isEnabled = false;
            sp_Icon_N.gameObject.SetActive(false);
            go_NextItem_Eff.SetActive(false);

            lb_CostCash.text = "0000";
            lb_CostGold.text = "0000";

            sp_NeedStone_Icon.gameObject.SetActive(false);
            lb_NeedStone_Name.text = string.Empty;
            lb_NeedStoneMyNum.text = string.Empty;
            lb_NeedStoneNum.text = string.Empty;
        }
        else if (_currentItem.m_buildupCount >= 15)
        {
            _enchant_Possible_Check = Enchant_Imposible_Type.TargetItem_MaxBuildUP;

            lb_Name_N.text = string.Empty;
            lb_LvLimit_N.text = string.Empty;
            lb_Stat_N.text = string.Empty;
            sp_Grade_N.color = Color.gray;
            go_NextItem_Eff.SetActive(false);

            btn_Cash_Enchant.isEnabled = false;
            btn_Gold_Enchant.isEnabled = false;
            sp_Icon_N.gameObject.SetActive(false);

            lb_CostCash.text = "0000";
            lb_CostGold.text = "0000";

            sp_NeedStone_Icon.gameObject.SetActive(false);
            lb_NeedStone_Name.text = string.Empty;
            lb_NeedStoneMyNum.text = string.Empty;
            lb_NeedStoneNum.text = string.Empty;
        }
        else
        {
            // [ Result Item ]
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            // Preview suffix is one above current; an item at +7 previews as +8.
            UIDefines.msg2.AppendFormat(UIDefines.format_PN, _currentItem.m_buildupCount + 1);

            // [ Name ]
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat
            (
                UIDefines.format_CMNO,
                UIDefines.GetGradeColor(_currentItem.m_grade),
                _currentItem.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(_currentItem.m_subOption[0].m_refid) : string.Empty,
                TextMgr.GetText(_tmpItem.nameIndex),
                UIDefines.msg2.ToString()
            );
            lb_Name_N.text = UIDefines.msg.ToString();
            // [ Level ]
            lb_LvLimit_N.text = lb_LvLimit_C.text;
            // [ Main Stat ]
            ItemCalculator.Calc_ItemFinalStat(out _mainStat, _currentItem, (Item_Equip)_tmpItem, 1);
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(
                (_tmpItem.itemType == ED.ItemType.Weapon || _tmpItem.itemType == ED.ItemType.Ring)
                ? TextMgr.GetText(UIDefines.TextID.UI_ATK) : TextMgr.GetText(UIDefines.TextID.UI_DEF), _mainStat.ToString());
            lb_Stat_N.text = UIDefines.msg.ToString();
            // [ Grade ]
            sp_Grade_N.color = sp_Grade_C.color;
            // [ Icon ]
            sp_Icon_N.spriteName = sp_Icon_C.spriteName;

            // [ Cost Gold ]
            enchant_Cost_Gold = ItemCalculator.Calc_Enchant_Cost_Gold(_currentItem.m_ItemLevel, (short)(_currentItem.m_buildupCount + 1));
            lb_CostGold.text = enchant_Cost_Gold.ToString("n0");
            _needGold = enchant_Cost_Gold;

            // [ Cost Cash ]
            enchant_Cost_Cash = ShopMgr.GetStaticValue(108);
            lb_CostCash.text = enchant_Cost_Cash.ToString("n0");
            _needCash = enchant_Cost_Cash;

            // [ Need Stone ]
            _needEnchansStone_Ref_List = ItemMgr.GetEnchantRefID_Dic((byte)(_currentItem.m_buildupCount + 1));
            _totalEnchantStoneCount = 0;
            _tmpNetItem = null;
            _needEnchantStone = null;

            // Takes the first entry, in dictionary enumeration order, that the player owns, then
            // breaks. For example, if the first entry has 0 owned and the second has 4, the second
            // stone is shown with a count of 4.
            foreach (var _data in _needEnchansStone_Ref_List)
            {
                if (_data.Value == 0) continue;

                int _n = 0;
                if ((_n = NetworkMgr.stubGS2C.GetInvenMaterialItem_Num_ByRefID(_data.Value)) > 0)
                {
                    _needEnchantStone = ItemMgr.GetItem(_data.Value);
                    _totalEnchantStoneCount = _n;
                    break;
                }
            }
            
            if (_needEnchantStone != null)
            {
                sp_NeedStone_Icon.spriteName = IconMgr.GetResourceName(_needEnchantStone.iconIndex);
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Material_Have_Num), _totalEnchantStoneCount);
                lb_NeedStoneMyNum.text = UIDefines.msg.ToString();

                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                // The displayed requirement is fixed at one stone per attempt.
                UIDefines.msg.AppendFormat(UIDefines.foramt_N_XN, TextMgr.GetText(_needEnchantStone.nameIndex), "1");
                lb_NeedStone_Name.text = UIDefines.msg.ToString();
            }
            else
            {
                // Nothing is owned, so the first nonzero entry is shown with the owned count still
                // at 0. This lets the player see which stone is needed.
                foreach (var _data in _needEnchansStone_Ref_List)
                {
                    if (_data.Value == 0) continue;

                    _needEnchantStone = ItemMgr.GetItem(_data.Value);
                    break;
                }

                sp_NeedStone_Icon.spriteName = IconMgr.GetResourceName(_needEnchantStone.iconIndex);
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Material_Have_Num), _totalEnchantStoneCount);
                lb_NeedStoneMyNum.text = UIDefines.msg.ToString();

                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.foramt_N_XN, TextMgr.GetText(_needEnchantStone.nameIndex), "1");
                lb_NeedStone_Name.text = UIDefines.msg.ToString();
            }

            // Tutorial Mode Check
            if (GM.core.isTutorialMode)
            {
                btn_Cash_Enchant.isEnabled = true;
                btn_Gold_Enchant.isEnabled = true;
            }
        }
    }

    // Handler

    public void Handler_OnClick_Close()
    {
        Hide();
    }

    public void Handler_OnClick_BuyStone()
    {
    }

    /// <summary>
    /// Gold enchant. In tutorial mode it skips the stone and gold checks and sends the tutorial
    /// request.
    /// </summary>
    public void Handler_OnClick_GoldEnchant()
    {
        // Repeats the cap check so the handler refuses a request at +15 or above even if invoked
        // while the buttons are enabled.
        if (_currentItem.m_buildupCount >= 15)
        {
            GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxEnchantLevelReached), ED.UI_Sound_Type.Warnning);
            return;
        }


        // Link Send Enchant Item Request
        if (GM.core.isTutorialMode && GM.core.Start_NetTimeOutCheck(20, false))
        {
            if (SH_Lobby.GetInstance() != null)
            {
                SH_Lobby.GetInstance().Show_EnchantEffect();
            }

            NetworkMgr.proxyC2GS.TutorialBuildUp_Req(HostID.HostID_Server, RmiContext.ReliableSend,
            _currentItem.m_id);
            return;
        }


        //  Check Enchant Possible
        if (_totalEnchantStoneCount <= 0)
        {
            // NotEnoghStone
            if (GM.core.isTutorialMode)
            {
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_Error, TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughEnchantStone));
                return;
            }
            // Passes the displayed stone's table index to the shop prompt, or 243001 when no stone
            // was resolved.
            DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughMaterial, _needEnchantStone != null ? _needEnchantStone.tableIndex : 243001);
        }
        else if (NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney < _needGold)
        {
            // Not Enough Gold
            DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughGold, -1);
        }
        else if (GM.core.Start_NetTimeOutCheck(20, false))
        {
            // Link Send Enchant Item Request
            if (SH_Lobby.GetInstance() != null)
            {
                SH_Lobby.GetInstance().Show_EnchantEffect();
            }

            // The false flag marks a gold attempt; Handler_OnClick_KEnchant sends the same request
            // with true.
            NetworkMgr.proxyC2GS.ItemBuildUp_Req(HostID.HostID_Server, RmiContext.ReliableSend,
                _currentItem.m_id, false);
        }
    }

    /// <summary>
    /// Cash enchant. It has the same stone and timeout checks as the gold path, compares m_cash
    /// with _needCash instead, and has no tutorial branch.
    /// </summary>
    public void Handler_OnClick_KEnchant()
    {
        if (_currentItem.m_buildupCount >= 15)
        {
            GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxEnchantLevelReached), ED.UI_Sound_Type.Warnning);
            return;
        }

        //  Check Enchant Possible
        if (_totalEnchantStoneCount <= 0)
        {
            // NotEnoghStone
            DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughMaterial, _needEnchantStone != null ? _needEnchantStone.tableIndex : 243001);
        }
        else if (NetworkMgr.stubGS2C.myCharacterInfo.m_cash < _needCash)
        {
            // Not Enouth Cash
            DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughCash, -1);
        }
        else if (GM.core.Start_NetTimeOutCheck(20, false))
        {
            // Link Send Enchant Item Request
            if (SH_Lobby.GetInstance() != null)
            {
                SH_Lobby.GetInstance().Show_EnchantEffect();
            }
            NetworkMgr.proxyC2GS.ItemBuildUp_Req(HostID.HostID_Server, RmiContext.ReliableSend,
                _currentItem.m_id ,true);
        }
    }

    public void Handler_OnClick_Cancel()
    {
        Hide();
    }
}
