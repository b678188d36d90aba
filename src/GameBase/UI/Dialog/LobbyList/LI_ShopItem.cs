/*
 * Fills one shop row from a Merchandise entry: its name, its icon, the gold or K point price, and
 * a discounted price when ShopMgr has discount info for the entry. SetItemData clears the row
 * through Init and then fills it, leaving the final price in buy_Price. CenterOn springs the
 * enclosing clipped panel toward this row. Toggle reports the selection to UH_Shop.
 */
using UnityEngine;
using NetCommon;
using MemberList;

public class LI_ShopItem : MonoBehaviour {
    public UILabel lb_ItemName;
    public UISprite sp_ItemIcon;
    public GameObject go_root_Gold_Price;
    public UILabel lb_Gold_Price;
    public GameObject go_root_K_Point_Price;
    public UILabel lb_K_Point_Price;
    public GameObject go_root_Sale;
    public UILabel lb_Sale_Price;
    public int buy_Price;

    public Item _clientItem;
    public Merchandise _mercItem;

    public UIToggle  tg_toggleTarget;
    public DCInfo _dcInfo;
    void Awake() {
    }

    void OnEnable() {


    }
    public void Init() {
        go_root_Gold_Price.SetActive(false);
        go_root_K_Point_Price.SetActive(false);
        go_root_Sale.SetActive(false);
        _clientItem = null;
        _mercItem = null;

    }


    /// <summary>
    /// A null merchandise or a failed item lookup returns early with every price root hidden and
    /// the object not activated here.
    /// </summary>
    public void SetItemData(Merchandise _item) {
        Init();
        _mercItem = _item;
        if(_mercItem == null) {
            Debug.Log("mechandisItem is Null  ");
            return;
        }

        _clientItem = ItemMgr.GetItem(_mercItem.refID);
        if(_clientItem == null) {
            Debug.Log(_item.merchandiseType + "_GetItem2Not Find_: "+ _item.refID);
            return;
        }
        this.gameObject.SetActive(true);
        sp_ItemIcon.spriteName = IconMgr.GetResourceName(_clientItem.iconIndex);
        lb_ItemName.text = TextMgr.GetText(_clientItem.nameIndex);

        // A positive gold price takes precedence over a K point price. Auto-priced entries use
        // ShopMgr.GetBoxAutoPrice at the current actor's level instead of the stored price. When
        // neither price is positive, buy_Price keeps its earlier value.
        if(_mercItem.buyGoldPrice > 0) {
            go_root_Gold_Price.SetActive(true);
            lb_Gold_Price.text = _mercItem.isAutoPrice ? ShopMgr.GetBoxAutoPrice((int)GM.core.currentActor.status.level).ToString("n0") : _mercItem.buyGoldPrice.ToString("n0");

            buy_Price = _mercItem.isAutoPrice ? ShopMgr.GetBoxAutoPrice((int)GM.core.currentActor.status.level) : _mercItem.buyGoldPrice;
        }else if(_mercItem.buyKPrice > 0) {
            go_root_K_Point_Price.SetActive(true);
            lb_K_Point_Price.text = _mercItem.isAutoPrice ? ShopMgr.GetBoxAutoPrice((int)GM.core.currentActor.status.level).ToString("n0") : _mercItem.buyKPrice.ToString("n0");

            buy_Price = _mercItem.isAutoPrice ? ShopMgr.GetBoxAutoPrice((int)GM.core.currentActor.status.level) : _mercItem.buyKPrice;
        }


        _dcInfo = ShopMgr.GetShopItemDCInfo(_mercItem.tableIndex);

        if(_dcInfo != null) {
            float saleRate = 0.0f;
            // The discount is a percentage taken off whichever price was chosen, then floored;
            // 1000 with an m_perDC of 50 gives 500.
            saleRate = 1.0f - (_dcInfo.m_perDC * 0.01f);
            buy_Price = Mathf.FloorToInt(buy_Price * saleRate);
            lb_Sale_Price.text = buy_Price.ToString("n0");
            go_root_Sale.SetActive(true);
        }

    }

    public void CenterOn() {
        UIPanel _panel = NGUITools.FindInParents<UIPanel>(gameObject);
        UIGrid _grid = NGUITools.FindInParents<UIGrid>(gameObject);

        if(_panel != null && _panel.clipping != UIDrawCall.Clipping.None) {
            UIScrollView _scrollView = _panel.GetComponent<UIScrollView>();
            // Negating the row's panel-local position gives the panel position that puts the row
            // at the panel origin.
            Vector3 _pos = -_panel.cachedTransform.InverseTransformPoint(transform.position);

            // On an axis the scroll view cannot move, the panel keeps its current coordinate, and
            // the other coordinate may not drop below its current value.
            if(!_scrollView.canMoveHorizontally) {
                _pos.x = _panel.cachedTransform.localPosition.x;
                if(_pos.y < _panel.cachedTransform.localPosition.y) {
                    _pos.y = _panel.cachedTransform.localPosition.y;
                }
            }
            if(!_scrollView.canMoveVertically) {
                _pos.y = _panel.cachedTransform.localPosition.y;
                if(_pos.x < _panel.cachedTransform.localPosition.x) {
                    _pos.x = _panel.cachedTransform.localPosition.x;
                }
            }
            SpringPanel.Begin(_panel.cachedGameObject, _pos, 10f);
        }
    }
    public void Toggle() {

        // It acts only when the toggle turns on, so deselecting does nothing.
        if(tg_toggleTarget.value) {
            UH_Shop.GetInstance().Handler_OnClick_Item(this);
            UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
        }
    }

}
