/*
 * Shows an equipment item with its socket slots and a scrollable table of the jewels in the
 * inventory, and lets the player attach the selected jewel or reset all sockets. Show clears the
 * table, activates the dialog, does a full refresh that creates one row per jewel inventory entry,
 * then selects the first row. After a jewel is used, a partial refresh updates the existing rows
 * in place instead of rebuilding them. Refresh_ButtonState derives both buttons from the attached
 * jewel count, the socket count and the current selection. The instance registers itself in Awake
 * and clears itself in OnDestroy, or GetInstance clones the lobby template.
 */
using UnityEngine;
using System.Collections.Generic;
using NetCommon;
using Item_Constant;
using UI;

public class DH_Item_Socket : Dlg_Base
{
    /// <summary>
    /// One visual socket slot. socketList is indexed by slot, so it must have at least as many
    /// entries as the item's m_socketCount.
    /// </summary>
    [ System.Serializable ]
    public class SocketData
    {
        public GameObject go_Root;
        public UILabel lb_Option;
        public GameObject go_Current;
        public UISprite sp_Icon;
    }

    private int _count;
    /// <summary>
    /// Cursor while filling attached jewels into socketList, starting at slot 0.
    /// </summary>
    private int _currentSocketIndex;
    private int _mainStat;

    private InvenItem _currentItem;
    private Item _tmpItem;
    private Item_Jewel _tmpJewel;

    public UIScrollView sc_JewelList;
    public UIGrid gr_JewelList;
    public UITable tb_JewelList;

    public GameObject go_ItemContainer;
    public LI_Socket_Item currentSelectedJewel;

    public UIButton btn_Socket_Init;
    public UIButton btn_Socket_Add;

    public UILabel lb_LvLimit;
    public UILabel lb_Name;
    public UILabel lb_Stat;
    public UISprite sp_Grade;
    public UISprite sp_Icon;
    public UILabel lb_Dont_Have_Jewel_Desc;

    public List<SocketData> socketList = new List<SocketData>();

    private static DH_Item_Socket _instance = null;

    // 무기 체크
    private bool isWeapon;

    // Data Management
     void Awake()
    {
        _instance = this;
    }

    /// <summary>
    /// Clearing the reference lets the next GetInstance create a fresh clone instead of returning a
    /// destroyed object.
    /// </summary>
    void OnDestroy()
    {
        _instance = null;
    }

    void OnEnable()
    {
        DlgEnter();
    }

    void OnDisable()
    {
        DlgExit();
    }

    public static DH_Item_Socket GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)MonoBehaviour.Instantiate(SH_Lobby.GetInstance().dlg_Item_Socket)).GetComponent<DH_Item_Socket>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Item_Socket.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Item_Socket.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Item_Socket.transform.localScale;
        }
        return _instance;
    }

    /// <summary>
    /// Per-instance flag. The first Show of each instance hides the dialog again and hands control
    /// to the inventory's socket handler.
    /// </summary>
    private bool isFirst = true;

    public void Show(InvenItem _item)
    {
        if (_item == null) return;

        _currentItem = _item;
        _tmpItem = ItemMgr.GetItem(_item.m_itemRefID);

        // Rows must be gone before the full refresh, which only appends rows.
        ClearTable();

        GetInstance().gameObject.SetActive(true);
        Refresh_UI(true, null);

        DefaultItemSelect();

        tb_JewelList.Reposition();

        // Tutorial
        if (isFirst)
        {
            isFirst = false;
            Hide();
            UH_Inven.GetInstance().Handler_OnClick_Socket();
        }
    }

    public void Hide()
    {
        _currentItem = null;
        GetInstance().gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides every slot; Refresh_UI then shows the first m_socketCount of them again.
    /// </summary>
    public void Clear()
    {
        foreach (var _data in socketList)
        {
            _data.go_Root.SetActive(false);
            _data.go_Current.SetActive(false);
        }
    }

    /// <summary>
    /// Destroy only takes effect at the end of the frame, so DetachChildren is what removes the
    /// rows from the hierarchy right away. childCount and the grid's child list then stop reporting
    /// them.
    /// </summary>
    public void ClearGrid()
    {
        for (int i = 0; i < gr_JewelList.transform.childCount; i++)
        {
            Transform _pc = gr_JewelList.transform.GetChild(i);
            Destroy(_pc.gameObject);
        }
        gr_JewelList.transform.DetachChildren();
        gr_JewelList.GetChildList().Clear();
    }

    public void ClearTable()
    {
        for (int i = 0; i < tb_JewelList.transform.childCount; i++)
        {
            Transform _pc = tb_JewelList.transform.GetChild(i);
            Destroy(_pc.gameObject);
        }
        // Without detaching, DefaultItemSelect, called right after Show rebuilds the table, would
        // still count and select rows waiting to be destroyed.
        tb_JewelList.transform.DetachChildren();
    }

    /// <summary>
    /// With _isFullRefresh, new rows are created for every jewel in the inventory. Otherwise the
    /// existing rows are updated, and the row matching _useItem is refreshed or removed.
    /// </summary>
    public void Refresh_UI(bool _isFullRefresh, InvenItem _useItem)
    {
        Clear();

        _tmpItem = ItemMgr.GetItem(_currentItem.m_itemRefID);
        switch (_tmpItem.itemType)
        {
            case ED.ItemType.Weapon:
                isWeapon = true;
                break;
            case ED.ItemType.Armor:
            case ED.ItemType.Helmet:
            case ED.ItemType.Glove:
            case ED.ItemType.Boots:
            case ED.ItemType.Ring:
            case ED.ItemType.Necklace:
                isWeapon = false;
                break;
        }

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
        
        UIDefines.msg.AppendFormat
        (
            UIDefines.format_CMNO,
            UIDefines.GetGradeColor(_currentItem.m_grade),
            _currentItem.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(_currentItem.m_subOption[0].m_refid) : string.Empty,
            TextMgr.GetText(_tmpItem.nameIndex),
            UIDefines.msg2.ToString()
        );

        lb_Name.text = UIDefines.msg.ToString();

        // [ Level ]
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.text_LvDotNumber, _currentItem.m_equipLevel);
        lb_LvLimit.text = UIDefines.msg.ToString();

        // [ Main Stat ]
        ItemCalculator.Calc_ItemFinalStat(out _mainStat, _currentItem, (Item_Equip)_tmpItem);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(
            (_tmpItem.itemType == ED.ItemType.Weapon || _tmpItem.itemType == ED.ItemType.Ring)
            ? TextMgr.GetText(UIDefines.TextID.UI_ATK) : TextMgr.GetText(UIDefines.TextID.UI_DEF), _mainStat.ToString());
        lb_Stat.text = UIDefines.msg.ToString();

        // [ Grade ]
        sp_Grade.color = UIDefines.GetGradeUnityColor(_currentItem.m_grade);

        // [ Icon ]
        sp_Icon.spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);

        // [ Jewel ]

        for (int i = 0; i < _currentItem.m_socketCount; i++)
        {
            socketList[i].go_Root.SetActive(true);
            socketList[i].lb_Option.text = TextMgr.GetText(UIDefines.TextID.UI_Inven_Empty_Socket);
            socketList[i].sp_Icon.spriteName = string.Empty;
        }

        _currentSocketIndex = 0;
        // Jewels fill slots in list order. With 3 sockets and 2 jewels, slots 0 and 1 show option
        // text and slot 2 keeps the empty text.
        foreach (var _data in _currentItem.m_jewels)
        {
            _tmpJewel = (ItemMgr.GetItem(_data.m_refID)) as Item_Jewel;
            // A jewel's effect depends on the slot of the equipment it sits in, and its strength
            // comes from the stored value.
            socketList[_currentSocketIndex].lb_Option.text = TextMgr.GetOptionText( _tmpJewel.GetEffectTypeBySlotType(((Item_Equip)_tmpItem).slot), _data.m_value );
            socketList[_currentSocketIndex].sp_Icon.spriteName = IconMgr.GetResourceName(_tmpJewel.iconIndex);
            _currentSocketIndex++;
        }

        // This loop reuses _tmpItem for each inventory entry, so it stops holding the equipment
        // here; code after this point does not read it.
        if (_isFullRefresh == true)
        {
            // Jewels
            foreach (var _data in NetworkMgr.stubGS2C.invenItems)
            {
                 _tmpItem = ItemMgr.GetItem(_data.m_itemRefID);
                 if (_tmpItem.itemType == ED.ItemType.Jewel)
                {
                    GameObject _so = Instantiate(go_ItemContainer) as GameObject;
                    // World position is set before parenting and localScale is reset to one after,
                    // so each row keeps a unit scale under the table.
                    _so.transform.position = Vector3.zero;
                    _so.transform.parent = tb_JewelList.transform;
                    _so.transform.localScale = Vector3.one;

                    _so.GetComponent<LI_Socket_Item>().SetItemData(_data, isWeapon);
                    _so.gameObject.SetActive(true);
                }
            }
        }
        else
        {
            // Rows are matched to the used item by m_id. At a count of 0 the row is detached and
            // destroyed and the selection is cleared; otherwise the row gets the new data. Every
            // other row just refreshes.
            List<Transform> _trs = tb_JewelList.GetChildList();

            foreach (var _t in _trs)
            {
                if (_useItem != null)
                {
                    if (_t.GetComponent<LI_Socket_Item>()._net_item.m_id == _useItem.m_id)
                    {
                        if (_useItem.m_count == 0)
                        {
                            Debug.Log("use Item Remove");
                            // Detaching first keeps Reposition below from laying out the row that
                            // is about to be destroyed.
                            _t.parent = null;
                            Destroy(_t.gameObject);
                            currentSelectedJewel = null;
                        }
                        else
                        {
                            Debug.Log("use Item Refresh");
                            _t.GetComponent<LI_Socket_Item>().SetItemData(_useItem, isWeapon);
                        }
                    }
                    else
                    {
                        _t.GetComponent<LI_Socket_Item>().Refresh(isWeapon);
                    }
                }
                else
                {
                    _t.GetComponent<LI_Socket_Item>().Refresh(isWeapon);
                }
            }
        }

        // Desc On/Off
        lb_Dont_Have_Jewel_Desc.gameObject.SetActive(true);
        foreach (var _data in NetworkMgr.stubGS2C.invenItems)
        {
            if (ItemMgr.GetItem(_data.m_itemRefID).itemType == ED.ItemType.Jewel)
            {
                lb_Dont_Have_Jewel_Desc.gameObject.SetActive(false);
                break;
            }
        }

        // 재정렬 & Top위치로 Reset
        tb_JewelList.Reposition();
        tb_JewelList.transform.parent.GetComponent<UIScrollView>().ResetPosition();

        // 버튼 리프레시
        Refresh_ButtonState();
    }

    private void Update()
    {
        // Reasserts the top pivot every frame.
        sc_JewelList.contentPivot = UIWidget.Pivot.Top;
    }

    /// <summary>
    /// With no rows, the selection is cleared and the buttons are recomputed. Otherwise the first
    /// row's toggle is turned on and its Toggle method is called.
    /// </summary>
    public void DefaultItemSelect()
    {
        if (tb_JewelList.transform.childCount == 0)
        {
            currentSelectedJewel = null;
            Refresh_ButtonState();
        }
        else
        {
            tb_JewelList.transform.GetChild(0).GetComponent<LI_Socket_Item>().toggleTarget.value = true;
            tb_JewelList.transform.GetChild(0).GetComponent<LI_Socket_Item>().Toggle();
        }
    }

    /// <summary>
    /// Counts inventory entries, not stack counts, whose type is in the list. It also overwrites
    /// _tmpItem and logs the types and the total.
    /// </summary>
    public int GetInvenItemCount( ref List<ED.ItemType> _itemTypes)
    {
        _count = 0;

        foreach (var _data in NetworkMgr.stubGS2C.invenItems)
        {
            _tmpItem = ItemMgr.GetItem(_data.m_itemRefID);
            if (_itemTypes.Contains(_tmpItem.itemType) )
            {
                _count++;
            }
        }

        foreach (var _data in _itemTypes)
        {
            Debug.Log("ItemType : " + _data);
        }
        Debug.Log("TotalTypeCount : " + _count);

        return _count;
    }

    /// <summary>
    /// Reset is enabled once any jewel is attached. Add is enabled only when there is a free socket
    /// and a row is selected; with 2 sockets and 2 jewels, Add stays disabled whatever is selected.
    /// </summary>
    public void Refresh_ButtonState()
    {
        btn_Socket_Add.isEnabled = false;
        btn_Socket_Init.isEnabled = false;

        if (_currentItem.m_jewels.Count > 0)
        {
            btn_Socket_Init.isEnabled = true;
        }
        
        if (_currentItem.m_socketCount > _currentItem.m_jewels.Count )
        {
            // Socket Enable
            if (currentSelectedJewel != null)
            {
                btn_Socket_Add.isEnabled = true;
            }
            else
            {
                btn_Socket_Add.isEnabled = false;
                Debug.Log("Jewel Empty Ment Active");
            }
        }
    }

    // UI Call
    public void Handler_OnClick_Jewel(LI_Socket_Item _jewelItem)
    {
        currentSelectedJewel = _jewelItem;
        Debug.Log("Selected Jewel : " + TextMgr.GetText(currentSelectedJewel._jewel.nameIndex));
        Debug.Log( currentSelectedJewel._net_item.m_id);
        Refresh_ButtonState();
    }

    public void Handler_OnClick_Close()
    {
        Hide();
    }

    /// <summary>
    /// Opens the yes/no reset question only when the item has sockets and at least one attached
    /// jewel, and passes the item to that dialog.
    /// </summary>
    public void Handler_OnClick_ResetSocket()
    {
        if (_currentItem.m_socketCount > 0 && _currentItem.m_jewels.Count > 0)
        {
            GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.SocketReset_Question, _currentItem);
        }
    }

    /// <summary>
    /// Checks only the selection; whether a socket is free is left to the Add button state. The
    /// request is sent only if the timeout check starts.
    /// </summary>
    public void Handler_OnClick_AddJewel()
    {
        Debug.Log("---- Socket : Current Jewel Count : " + _currentItem.m_jewels.Count + ", Current Socket Count : " + _currentItem.m_socketCount);

        if (currentSelectedJewel != null)
        {
            // Send Server AttachSocketJewel_Req
            if (GM.core.Start_NetTimeOutCheck(20))
            {
                Debug.Log("[Send] : AttachSocketJewel_Req() : " + currentSelectedJewel._net_item.m_id);
                NetworkMgr.proxyC2GS.AttachSocketJewel_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
                    _currentItem.m_id, currentSelectedJewel._net_item.m_id);
            }
        }
        else
        {
            Debug.Log("Current Jewel Empty <-- Exception ");
        }

    }

    public void Handler_OnClick_Cancel()
    {
        Hide();
    }
}
