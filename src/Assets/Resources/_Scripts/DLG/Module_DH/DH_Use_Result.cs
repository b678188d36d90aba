/*
 * A result popup that lists what the player received as a grid of small item entries. Show sets
 * the title from the result type, empties the grid, and clones the li_Item template once per
 * dictionary entry. It then adds entries for currency gains computed against the player's current
 * balances, activates the popup, and repositions the grid one frame later. _count records how many
 * entries were added so RefreshGridPosition can centre short rows. Hide, OK and Close all empty
 * the grid before deactivating.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using NetCommon;
using TableBase;
using ED;

public class DH_Use_Result : Dlg_Base
{
    /// <summary>
    /// Only decides the title text. Any value without a case gets an empty title.
    /// </summary>
    public enum Type
    {
        UseResult = 1 ,
        BreakResult = 2 ,
        BuyResult = 3 ,
        PostResult = 4 ,
        QuestResult = 5 ,

    }

    public UIScrollView scv_Target;
    public UIGrid gd_Target; // 자식으로 LIH_DG_SmallItem 이 들어간다.

    /// <summary>
    /// A template only. Each entry is a clone of its GameObject, and the template itself is never
    /// parented to the grid.
    /// </summary>
    public LIH_DG_SmallItem li_Item;

    public UILabel lb_Title;

    /// <summary>
    /// Number of entries added by the most recent Show. RefreshGridPosition reads it.
    /// </summary>
    private int _count = 0;

    private Vector3 _tmpPos = Vector3.zero;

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
	
    public void Show(Type _type , Dictionary<int,int> _getItemList, long _gold)
    {
        // Reset at the start so the count covers only this call's entries.
        _count = 0;
        switch (_type)
        {
            case Type.UseResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.UseResult); break;
            case Type.BreakResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.BreakResult); break;
            case Type.BuyResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.BuyResult); break;
            case Type.PostResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.PostResult); break;
            case Type.QuestResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.QuestResult); break;
            default: lb_Title.text = string.Empty; break;
        }

        CleanupGrid();
        // Each key/value pair becomes one entry through SetNetData(key, value). An empty
        // dictionary adds no item entries.
        foreach (var pair in _getItemList)
        {
            GameObject itemGO = (GameObject)GameObject.Instantiate(li_Item.gameObject);
            itemGO.GetComponent<LIH_DG_SmallItem>().SetNetData(pair.Key, pair.Value);
            // After parenting, the local position, rotation and scale are reset so the clone
            // starts at the grid origin with unit scale. The grid lays the entries out later.
            itemGO.transform.parent = gd_Target.gameObject.transform;
            itemGO.transform.localPosition = Vector3.zero;
            itemGO.transform.localRotation = Quaternion.identity;
            itemGO.transform.localScale = Vector3.one;
            itemGO.SetActive(true);

            _count++;
        }

        // _gold is treated as a new total and compared with the current balance, and only a
        // positive difference is shown. For example, 1500 against 1000 held adds an entry of 500,
        // while an equal or lower value adds nothing.
        if(_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney > 0)
        {
            GameObject itemGO = (GameObject)GameObject.Instantiate(li_Item.gameObject);
            itemGO.GetComponent<LIH_DG_SmallItem>().SetNetData_Gold(_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney);
            itemGO.transform.parent = gd_Target.gameObject.transform;
            itemGO.transform.localPosition = Vector3.zero;
            itemGO.transform.localRotation = Quaternion.identity;
            itemGO.transform.localScale = Vector3.one;
            itemGO.SetActive(true);
            _count++;
        }

        this.gameObject.SetActive(true);
        StartCoroutine(reset_GridPosition());
    }

    /// <summary>
    /// Same as the other overload, plus cash and TP entries computed the same way against m_cash
    /// and m_tp. Entries are added in the order items, gold, cash, TP.
    /// </summary>
    public void Show(Type _type, Dictionary<int, int> _getItemList, long _gold , int _cash , int _tp)
    {
        _count = 0;
        switch (_type)
        {
            case Type.UseResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.UseResult); break;
            case Type.BreakResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.BreakResult); break;
            case Type.BuyResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.BuyResult); break;
            case Type.PostResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.PostResult); break;
            case Type.QuestResult: lb_Title.text = TextMgr.GetText(UIDefines.TextID.QuestResult); break;
            default: lb_Title.text = string.Empty; break;
        }

        CleanupGrid();
        foreach (var pair in _getItemList)
        {
            GameObject itemGO = (GameObject)GameObject.Instantiate(li_Item.gameObject);
            itemGO.GetComponent<LIH_DG_SmallItem>().SetNetData(pair.Key, pair.Value);
            itemGO.transform.parent = gd_Target.gameObject.transform;
            itemGO.transform.localPosition = Vector3.zero;
            itemGO.transform.localRotation = Quaternion.identity;
            itemGO.transform.localScale = Vector3.one;
            itemGO.SetActive(true);

            _count++;
        }

        if (_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney > 0)
        {
            GameObject itemGO = (GameObject)GameObject.Instantiate(li_Item.gameObject);
            itemGO.GetComponent<LIH_DG_SmallItem>().SetNetData_Gold(_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney);
            itemGO.transform.parent = gd_Target.gameObject.transform;
            itemGO.transform.localPosition = Vector3.zero;
            itemGO.transform.localRotation = Quaternion.identity;
            itemGO.transform.localScale = Vector3.one;
            itemGO.SetActive(true);
            _count++;
        }

        if (_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash > 0)
        {
            GameObject itemGO = (GameObject)GameObject.Instantiate(li_Item.gameObject);
            itemGO.GetComponent<LIH_DG_SmallItem>().SetNetData_Cash(_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash);
            itemGO.transform.parent = gd_Target.gameObject.transform;
            itemGO.transform.localPosition = Vector3.zero;
            itemGO.transform.localRotation = Quaternion.identity;
            itemGO.transform.localScale = Vector3.one;
            itemGO.SetActive(true);
            _count++;
        }

        if (_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp > 0)
        {
            GameObject itemGO = (GameObject)GameObject.Instantiate(li_Item.gameObject);
            itemGO.GetComponent<LIH_DG_SmallItem>().SetNetData_TP(_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp);
            itemGO.transform.parent = gd_Target.gameObject.transform;
            itemGO.transform.localPosition = Vector3.zero;
            itemGO.transform.localRotation = Quaternion.identity;
            itemGO.transform.localScale = Vector3.one;
            itemGO.SetActive(true);
            _count++;
        }

        this.gameObject.SetActive(true);
        StartCoroutine(reset_GridPosition());
    }

    /// <summary>
    /// Waits one frame before Reposition and ResetPosition, so the layout runs after this frame's
    /// activation and child changes.
    /// </summary>
    IEnumerator reset_GridPosition()
    {
        yield return null;
        gd_Target.Reposition();
        scv_Target.ResetPosition();
    }

    public void Hide()
    {
        CleanupGrid();
        this.gameObject.SetActive(false);
    }

    public void CleanupGrid()
    {
        // Destroy takes effect only at the end of the frame, so childCount stays constant through
        // this loop. DetachChildren then removes the children from the grid at once, so a later
        // Reposition does not count them.
        for (int i = 0; i < gd_Target.transform.childCount; ++i)
        {
            Transform child = gd_Target.transform.GetChild(i);
            GameObject.Destroy(child.gameObject);
        }
        gd_Target.transform.DetachChildren();
    }

    public void RefreshGridPosition()
    {
        _tmpPos = gd_Target.transform.localPosition;
        // Only rows of two or fewer entries are shifted. With cellWidth 100 and two entries, 200 *
        // 0.5 - 50 = 50, so the grid moves to x = -50; with one entry the result is 0, so the grid
        // stays at x = 0.
        if (_count <= 2)
        {
            float centerPos = gd_Target.cellWidth * Mathf.Min(gd_Target.maxPerLine, _count);
            centerPos = centerPos * 0.5f - gd_Target.cellWidth * 0.5f;
            gd_Target.transform.localPosition = new Vector3(-centerPos, 0f, 0f);
        }
    }

    public void Handler_OnClick_Close()
    {
        Hide();
    }

    public void Handler_OnClick_OK()
    {
        Hide();
    }
}
