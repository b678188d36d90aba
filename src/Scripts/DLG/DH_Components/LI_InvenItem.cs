/*
 * One inventory or stash cell that shows an item's icon, grade colour, count and state marker. It
 * forwards selection to UH_Inven or UH_Stash depending on invenType. ItemInfoInit turns the cell
 * into an empty slot, and ItemInfoSet fills it from a server item and looks up the client item by
 * reference id. Refresh_SelfInfo picks the state marker by comparing equipment with what the
 * current actor wears. Handler_OnToggle and OnDisable report the selection back to the owning
 * panel.
 */
using UnityEngine;
using System.Collections.Generic;
using NetCommon;
using ED;
using PlayerClass = ED.PlayerClass;

public class LI_InvenItem : MonoBehaviour 
{
    public UIToggle toggleTarget;
    /// <summary>
    /// Becomes true on the first ItemInfoSet. ItemInfoInit does not reset it, which is why
    /// Handler_OnToggle also checks netItemInfo.
    /// </summary>
    public bool isInit = false;

    public UISprite spriteitemIcon;
    public UISprite spriteitemState;
    public UISprite spriteitem_Up_Down;
    public UISprite spriteitemGrade;
    public UISprite spriteitemFrame;
    public UISprite spriteitemSelected;
    public UILabel lb_itemCount;

    //! 아이템 정보
    public Item clientItem;
    public InvenItem netItemInfo;
    public ED.ItemSortType selfItemType = ED.ItemSortType.None;
    public ED.InvenType invenType = ED.InvenType.InvenTory;
    public int depthIndex;
    /// <summary>
    /// Depth of every child UIWidget, including inactive ones, in GetComponentsInChildren order. It
    /// is filled once in Awake.
    /// </summary>
    public List<int> Li_DepthData = new List<int>();
    /// <summary>
    /// -1 for an empty slot; otherwise the server item's m_id.
    /// </summary>
    public int itemId = -1;
    /// <summary>
    /// When true, the frame is tinted red instead of white.
    /// </summary>
    public bool isOverInven = false;
    //========================================================================================================
    private Item_Equip _euipItem = null;
    private Item_Equip _myEquipItem = null;
    private ED.EffectType effectType = ED.EffectType.None;
    private int compareValue = 0;
    private int mainStat = 0;
    private string _itemStateSpriteName = string.Empty;
    /// <summary>
    /// Tween targets for the up/down marker, 5 units above or below the origin.
    /// </summary>
    private Vector3 UP = new Vector3( 0f , 5f , 0f );
    private Vector3 DOWN = new Vector3( 0f , -5f , 0f );

    // Use this for initialization
    void Awake() 
	{
        UIWidget[] widgets = this.gameObject.GetComponentsInChildren<UIWidget>(true);
        foreach (UIWidget widget in widgets)
        {
            Li_DepthData.Add(widget.depth);
        }
            
	}

    void OnDestroy() 
    {
        
    }

    void OnEnable() 
    {
        // A cell that was never filled hides its icon layers. Refresh_SelfInfo then returns at
        // once when there is no item data, so those layers stay hidden.
        if( !isInit )
        {
            this.spriteitemIcon.gameObject.SetActive( false );
            this.spriteitemGrade.gameObject.SetActive( false );
            this.spriteitemState.gameObject.SetActive( false );
            this.spriteitem_Up_Down.gameObject.SetActive( false );

        }

        Refresh_SelfInfo();
    }

    void OnDisable()
    {
        // Only a selected cell reports on disable. It sends its item id, or -1 for an empty cell,
        // to the panel that matches invenType.
        if( toggleTarget.value )
        {
            if( invenType == ED.InvenType.InvenTory)
            {
                if( netItemInfo == null )
                    UH_Inven.GetInstance().LastSelectedItem( -1 );
                else
                    UH_Inven.GetInstance().LastSelectedItem( netItemInfo.m_id );
            }
            else if( invenType == ED.InvenType.Stash)
            {
                if( netItemInfo == null )
                    UH_Stash.GetInstance().LastSelectedItem( -1 );
                else
                    UH_Stash.GetInstance().LastSelectedItem( netItemInfo.m_id );
            }
        }
    }
    //========================================================================================================
    public void EmptyInvenInit()
    {
        // Clears the highlight and sets only the frame colour. Icon, grade and state layers are
        // left as they are.
        spriteitemSelected.gameObject.SetActive(false);
        if( isOverInven )
        {
            spriteitemFrame.color = Color.red;
        }
        else
        {
            spriteitemFrame.color = Color.white;
        }
    }
    //========================================================================================================
    public void ItemInfoInit( ED.InvenType _invenType , bool _isOverInven )
    {
        if( _isOverInven )
        {
            Debug.Log( "is Over Inven" );
        }


        this.spriteitemIcon.gameObject.SetActive( false );
        this.spriteitemGrade.gameObject.SetActive( false );
        this.spriteitemState.gameObject.SetActive( false );
        this.spriteitem_Up_Down.gameObject.SetActive( false );
        this.lb_itemCount.gameObject.SetActive( false );
        this.spriteitemSelected.gameObject.SetActive(false);
        // With both references null, Refresh_SelfInfo returns early until the next ItemInfoSet.
        this.clientItem = null;
        this.netItemInfo = null;

        invenType = _invenType;
        itemId = -1;
        this.isOverInven = _isOverInven;
        EmptyInvenInit();
    }
//========================================================================================================
    public void ItemInfoSet(InvenItem _netData , ED.InvenType _invenType , bool _isOverinven)
    {
        if( _isOverinven )
        {
            Debug.Log( "is Over Inven" );
        }

        netItemInfo = _netData;
        // If no client item is found, Refresh_SelfInfo returns early and Handler_OnToggle logs the
        // failure instead of selecting.
        clientItem = ItemMgr.GetItem(this.netItemInfo.m_itemRefID);
        isOverInven = _isOverinven;

        // Runs before invenType is updated. Refresh_SelfInfo does not read invenType, so this
        // order does not affect the visuals.
        Refresh_SelfInfo();
        invenType = _invenType;
        itemId = _netData.m_id;
        isInit = true;
    }

    public void Refresh_SelfInfo()
    {
        if( clientItem == null || netItemInfo == null )
            return;

        spriteitemIcon.spriteName = IconMgr.GetResourceName( clientItem.iconIndex );
        ( ( UISprite )spriteitemGrade ).GetComponent<UIWidget>().color = UIDefines.GetGradeUnityColor( netItemInfo.m_grade );
        // All comparison fields are reset so values from a previous item cannot carry over into
        // this one.
        _euipItem = null;
        _myEquipItem = null;
        effectType = EffectType.None;
        _itemStateSpriteName = string.Empty;
        compareValue = 0;
        mainStat = 0;

        ItemStateType stateType = ItemStateType.None;

        // The equipment checks run in order and the first match wins: equipped, wrong class
        // (unless the item is for All), level too low, and finally the stat comparison.
        if( netItemInfo.m_isEquipItem ) // 장비아이템
        {
            lb_itemCount.text = string.Empty;

            _euipItem = ItemMgr.GetItem( netItemInfo.m_itemRefID ).Clone() as Item_Equip;
            // 1. 장착중이냐 ?
            if( netItemInfo.m_equipSlotID != 0 )
            {
                stateType = ItemStateType.Equip;
            }
            // 2. 착용가능 계열의 장비냐 ?
            else if( ( int )_euipItem.equipClass != NetworkMgr.stubGS2C.myCharacterInfo.JobID && _euipItem.equipClass != PlayerClass.All )
            {
                stateType = ItemStateType.CannotEquip;
            }
            // 3. 레벨 제한 확인
            else if( GM.core.currentActor.status.level < netItemInfo.m_equipLevel )
            {
                stateType = ItemStateType.CannotEquip;
            }
            // 4. 해당 장비를 장착하고 있는지 확인.
            else
            {
                // 만약 장착하지 않았다면 ?
                ItemCalculator.Calc_ItemFinalStat(out mainStat , netItemInfo , _euipItem);

                // If equipSet has no entry for the slot, the state is Up. If the entry exists but
                // holds null, the state stays None.
                if( GM.core.currentActor.equipSet.container.ContainsKey( _euipItem.slot ) )
                {
                    _myEquipItem = GM.core.currentActor.equipSet.container[_euipItem.slot];
                    // 5. 같은 부위에 아이템을 착용하고 있는지 확인.
                    if( _myEquipItem != null )
                    {
                        // 6. 무기, 반지 비교
                        effectType = ( ( _euipItem.itemType == ItemType.Weapon ) || ( _euipItem.itemType == ItemType.Ring ) ) ? EffectType.MainStat_Attack : EffectType.Defense;
                        // 7. 공격력 상승/감소 비교
                        if( _myEquipItem.effects.ContainsKey( effectType ) )
                        {
                            // For example, a weapon with a final main stat of 120 against a worn
                            // weapon with MainStat_Attack 100 gives 20, which is Up. If the worn
                            // item lacks the effect, the state stays None.
                            compareValue = mainStat - _myEquipItem.effects[effectType];

                            if( compareValue > 0 )
                                stateType = ItemStateType.Up;
                            else if( compareValue == 0 )
                                stateType = ItemStateType.None;
                            else
                                stateType = ItemStateType.Down;
                        }

                    }
                }
                else
                {
                    stateType = ItemStateType.Up;
                }

            }
        }
        else // 소모성 아이템
        {
            lb_itemCount.text = netItemInfo.m_count.ToString();

            if( clientItem.itemType == ED.ItemType.Potion_HP || clientItem.itemType == ED.ItemType.Potion_MP || clientItem.itemType == ED.ItemType.Potion_EX )
            {
                // Among consumables, only HP, MP and EX potions can show Equip, and only while
                // they occupy a slot.
                if (netItemInfo.m_equipSlotID != 0)
                {
                    stateType = ItemStateType.Equip;
                }
            }
        }

        //===== 상태 이미지 출력
        _itemStateSpriteName = IconMgr.GetItemStateIcon( stateType );
        // An empty icon name hides both markers. Up and Down use the animated marker; every other
        // state uses the static one.
        if( _itemStateSpriteName == string.Empty )
        {
            spriteitemState.gameObject.SetActive( false );
            spriteitem_Up_Down.gameObject.SetActive( false );
        }
        else if( stateType == ItemStateType.Up || stateType == ItemStateType.Down )
        {
            spriteitemState.gameObject.SetActive( false );
            spriteitem_Up_Down.gameObject.SetActive( true );

            spriteitem_Up_Down.spriteName = _itemStateSpriteName;
            // The tween runs from the origin to UP or DOWN, so the marker bobs in the direction of
            // the change.
            spriteitem_Up_Down.GetComponent<TweenPosition>().to = stateType == ItemStateType.Up ? UP : DOWN;
            spriteitem_Up_Down.GetComponent<TweenPosition>().from = Vector3.zero;
        }
        else
        {
            spriteitemState.spriteName = _itemStateSpriteName;
            spriteitemState.gameObject.SetActive( true );
            spriteitem_Up_Down.gameObject.SetActive( false );
        }

        spriteitemIcon.gameObject.SetActive( true );
        spriteitemGrade.gameObject.SetActive( true );
        lb_itemCount.gameObject.SetActive( true );
        // Uses the same red/white rule as EmptyInvenInit, so filled and empty cells mark overflow
        // the same way.
        if( isOverInven )
        {
            spriteitemFrame.color = Color.red;
        }
        else
        {
            spriteitemFrame.color = Color.white;
        }
    }
//========================================================================================================
    public void Handler_OnToggle()
    {
        if( toggleTarget.value )
        {
            // A cell counts as empty if it was never filled or has no server item. A cell cleared
            // by ItemInfoInit therefore reaches the empty-slot handler even though isInit is still
            // true.
            if( !isInit || netItemInfo == null )
            {
                if( invenType == ED.InvenType.InvenTory )
                {
                    UH_Inven.GetInstance().Handler_OnClick_EmptyInven();
                }
                else if( invenType == ED.InvenType.Stash )
                {
                    UH_Stash.GetInstance().Handler_OnClick_EmptyInven();
                }
                return;
            }
        }
        if( toggleTarget.value )
        {
            if( clientItem == null )
            {
                // Selection stops here, without the highlight, when the client item lookup failed.
                Debug.Log( "Not Found ClientITemInfo_ ItemID: " + netItemInfo.m_itemRefID );
                return;
            }
            
            spriteitemSelected.gameObject.SetActive(true);

            if( invenType == ED.InvenType.InvenTory )
            {
                Debug.Log( "ItemSelect Call :" + TextMgr.GetText( clientItem.nameIndex ) );
                // Inventory selection also refreshes the panel's buttons; stash selection only
                // selects.
                UH_Inven.GetInstance().Handler_OnClick_ItemSelect( this );
                UH_Inven.GetInstance().Referesh_Button_State( this );
                
            }
            else if( invenType == ED.InvenType.Stash )
            {
                UH_Stash.GetInstance().Handler_OnClick_ItemSelect( this );
            }
        }
        else
        {
            // Unchecking only hides the highlight, and nothing is reported to the panel.
            spriteitemSelected.gameObject.SetActive(false);
        }
    }
}
