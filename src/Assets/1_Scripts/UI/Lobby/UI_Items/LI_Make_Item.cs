/*
 * One recipe entry in the crafting list. SetItemData stores a cloned, initialised recipe and
 * activates the object, after which OnEnable runs Refresh. Refresh checks the inventory for each
 * needed material and sets canMake and go_LimitLv. CenterOn scrolls the clipped panel to this
 * entry, and Toggle passes a selection to UH_Make.
 */
using UnityEngine;

public class LI_Make_Item : MonoBehaviour
{
    public Recipe recipe;
    public UIToggle toggleTarget;
    public UISprite sp_ItemIcon;
    public UISprite sp_ItemGrade;
    public UISprite sp_ItemState;
    public GameObject go_CanMake;
    public GameObject go_LimitLv;
    private NetCommon.InvenItem _tmpNetItem;
    public bool isInit;
    public bool canMake = true;
    private int _cnt;

    void OnEnable()
    {
        Refresh();
    }

    void OnDisable()
    {

    }

    public void SetItemData(Recipe _recipe)
    {
        if (_recipe == null)
        {
            Debug.Log("Recipe NUll");
            return;
        }
        // The recipe is assigned before SetActive so that the Refresh triggered by OnEnable reads
        // the new recipe.
        recipe = _recipe.Clone();
        recipe.Init();
        gameObject.SetActive(true);
        isInit = true;
    }

    public void Refresh()
    {
        sp_ItemGrade.color = UIDefines.GetGradeUnityColor((byte)recipe.grade);
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(recipe.targetItem.iconIndex);
        _cnt = 0;
        // _cnt counts the materials whose inventory stack, found by table index, holds at least
        // the amount recipe.needItems lists for that index. A material with no stack does not
        // count.
        foreach (Item _item in recipe.needItemList)
        {
            _tmpNetItem = NetworkMgr.stubGS2C.GetInvenItemByRefID(_item.tableIndex);
            if (_tmpNetItem != null
                && _tmpNetItem.m_count >= (recipe.needItems[_item.tableIndex]))
            {
                _cnt++;
            }
        }

        // Every listed material must be covered, and an empty list never counts as makeable. For
        // example, with two materials and one of them short, _cnt is 1 against a count of 2, so
        // canMake is false and go_LimitLv is shown.
        if ((_cnt != 0) && (_cnt == recipe.needItemList.Count))
        {
            canMake = true;
        }
        else
        {
            canMake = false;
        }
        go_LimitLv.SetActive(!canMake);
    }

    public void CenterOn()
    {
        UIPanel _panel = NGUITools.FindInParents<UIPanel>(this.gameObject);
        UITable _table = NGUITools.FindInParents<UITable>(this.gameObject);
        if (_panel != null && _panel.clipping != UIDrawCall.Clipping.None)
        {
            UIScrollView _sv = _panel.GetComponent<UIScrollView>();
            // The target is the negated panel-space position of this entry, which moves the entry
            // to the panel origin. On an axis the scroll view cannot move, the current position is
            // kept. On the axis that does move, the target is then held at or above the current
            // value. The spring strength is 10.
            Vector3 _target = -_panel.cachedTransform.InverseTransformPoint(this.transform.position);
            if (!_sv.canMoveHorizontally)
            {
                _target.x = _panel.cachedTransform.localPosition.x;
                if (_target.y < _panel.cachedTransform.localPosition.y)
                {
                    _target.y = _panel.cachedTransform.localPosition.y;
                }
            }
            if (!_sv.canMoveVertically)
            {
                _target.y = _panel.cachedTransform.localPosition.y;
                if (_target.x < _panel.cachedTransform.localPosition.x)
                {
                    _target.x = _panel.cachedTransform.localPosition.x;
                }
            }
            SpringPanel.Begin(_panel.cachedGameObject, _target, 10f);
        }
    }

    public void Toggle()
    {
        if (toggleTarget.value == true)
        {
            Debug.Log("SEelctecMakeItem:" + TextMgr.GetText(recipe.targetItem.nameIndex));
            // Only a toggle turning on reports the selection and plays the select sound.
            UH_Make.GetInstance().Handler_OnToggle_MakeItemSelect(this);
            UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
        }
    }
}
