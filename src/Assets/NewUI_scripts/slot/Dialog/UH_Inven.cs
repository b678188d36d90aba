/*
 * Builds and runs the inventory dialog, a grid of item slots filled from the server item list
 * `NetworkMgr.stubGS2C.invenItems`, with a detail panel and action buttons for the selected slot.
 * Opening the dialog runs `Refresh_Inven_Item`, which rebuilds every slot and fills empty slots in
 * grid order. It then reapplies the remembered category sort. That sort handler repositions the
 * grid, marks slots past the bag capacity as overflow in `Refresh_Over_Inven`, and restores a
 * selection through `ActiveItemSelect`. Selecting a slot fills the panel in
 * `Handler_OnClick_ItemSelect`, and the button handlers open other dialogs or send equip, unequip
 * and stash requests for `li_inven_CurrentSelectItem`. Many methods share the `_tmp` scratch
 * fields and the `UIDefines.msg`/`msg2` builders, so one call can overwrite what another just
 * wrote.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Linq;
using NetCommon;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

/// <summary>
/// Reached through `GetInstance`, which creates one copy on demand. `Toggle` and `Hide` always act
/// on that copy, not on the object they are called on.
/// </summary>
public class UH_Inven : Dlg_Base {
	
	//표시자 부분 
	
	//타이틀 인벤 번호 
	public UILabel lb_BagCount;
	
	//아이템 디테일 오브젝트들
	public UIButton btn_Socket_UP;
	public UIButton btn_Socket_Init;
	
	/// <summary>
	/// Each child carries an `LI_InvenItem`. A slot's `itemId` is compared with the server `m_id`,
	/// with -1 meaning an empty slot. After sorting, the child order decides which slots count as
	/// overflow.
	/// </summary>
	public UIGrid Gr_Itemlist;
	/// <summary>
	/// Re-laid out whenever the detail content changes. Its parent is expected to hold a
	/// `UIScrollView`, which is reset to the top afterwards.
	/// </summary>
	public UITable Tb_ItemDetailTable;
	
	/// <summary>
	/// `Handler_OnClick_ItemSelect` writes option line i into label i and shows the label's parent.
	/// The list therefore needs at least as many labels as the longest option list an item can
	/// produce.
	/// </summary>
	public List<UILabel> Li_OptionInfo = new List<UILabel>();
	/// <summary>
	/// Socket rows are shown by index from 0 up to the selected item's `m_socketCount` minus one,
	/// so the list must hold the highest socket count in use.
	/// </summary>
	public List<DH_Item_Socket.SocketData> Li_SocketInfo = new List<DH_Item_Socket.SocketData>();
	/// <summary>
	/// `Referesh_Button_State` addresses indices 0 through 6 directly, so at least seven buttons
	/// are needed. `FuctionButtonListInit` hides every entry.
	/// </summary>
	public List<UIButton> Li_BTN_Function = new List<UIButton>();
	
	/// <summary>
	/// Filled by `Handler_OnClick_Bundle_Sell` with the filtered slots, passed by reference to the
	/// trade dialog, and searched by `Refresh_SelectedItem` after a bundle sale.
	/// </summary>
	private List<LI_InvenItem> _tmpLi_InvenItem_List = new List<LI_InvenItem>();
	
	public GameObject itemContainer;
	public GameObject go_itemExpand;
	
	/// <summary>
	/// The slot whose item the detail panel shows; null means nothing is selected. It is cleared on
	/// disable. The avatar refresh coroutine keeps looping only while it is non-null.
	/// </summary>
	public LI_InvenItem li_inven_CurrentSelectItem;
	public DH_Use_Item dlg_UseItem;						// 상자 열기 (LootBoxItem_Req)
	
	public GameObject go_Item_Detail_root;
	public UISprite sp_ItemDetail_Icon;					// 아이템 아이콘
	public UISprite sp_ItemDetail_Grade;
	public UISprite sp_ItemDetail_Icon_Frame;
	public UISprite sp_ItemDetail_Frame;
	
	public UILabel lb_ItemDetail_Name;					// 아이템 이름
	public UILabel lb_ItemDetail_Division;				// 아이템 분류
	public UILabel lb_ItemDetail_Grade;
	public UILabel lb_ItemDetail_JobLimit;				// 리미트 직업
	public UILabel lb_ItemDetail_LevelLimit;			// 리미트 레벨
	public GameObject go_root_Socket_Btn;
	public List<UIToggle> li_Grade_Star = new List<UIToggle>();
	
	public GameObject go_Stars;
	
	
	public List<NetCommon.InvenItem> _tmpInven_List = new List<NetCommon.InvenItem>();
	
	public UILabel lb_InvenCount;
	
	public UISprite sp_ItemClassSymbol;
	
	
	/// <summary>
	/// Scratch references shared by most methods. Because sort handlers call `Refresh_Over_Inven`
	/// and `ActiveItemSelect`, a caller can find `_tmpList` and `_tmpLiInvenItem` replaced when
	/// those return.
	/// </summary>
	private List<Transform> _tmpList;
	private Transform _tmpTransform;
	private LI_InvenItem _tmpLiInvenItem;
	private LI_InvenItem _tmpLiInvenPriority;
	private NetCommon.InvenItem _tmpNetInvenItem;
	
	/// <summary>
	/// Assigned only while showing a `Cash` item, by the lookup inside the condition in
	/// `Handler_OnClick_ItemSelect`.
	/// </summary>
	private Merchandise _tmpMercItem;
	
	
	public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();
	
	#region TutorialMode Member
	
	/// <summary>
	/// Set by `Set_Trigger_Delegate` and invoked once on the next `OnEnable` in tutorial mode, then
	/// cleared along with `_Trigger_Type`.
	/// </summary>
	TutorialMgr.Trigger_Delegate _Trigger_Delegate;
	ED.Tutorial_TriggerType _Trigger_Type;
	/// <summary>
	/// -1 means no tutorial target. `Get_NewItem` resets it to -1 on every path where it was set.
	/// </summary>
	private int tutorial_new_item_Id = -1;
	#endregion
	
	#region private Member
	private int _count;
	private Item _tmpItem;
	/// <summary>
	/// False until the first `ActiveItemSelect` run. That run prefers an equipped item; later runs
	/// use the last selected id or the first empty slot.
	/// </summary>
	private bool _isFirstEnable = false;
	/// <summary>
	/// Server id to reselect when nothing is currently selected, set by `LastSelectedItem`; -1
	/// means none. It is cleared whenever the selection is reset.
	/// </summary>
	private int _lastSelect_item_Net_ID = -1;
	/// <summary>
	/// Receives the computed attack or defense value from `ItemCalculator.Calc_ItemFinalStat`.
	/// </summary>
	private int _mainStat;
	
	Item_Equip _itemEquip;
	Item_Jewel _itemJewel;
	Item_Potion _itemPotion;
	
	
	/// <summary>
	/// Running index into `Li_SocketInfo` while filling sockets. Filled jewels take the low indices
	/// and empty sockets follow.
	/// </summary>
	int _socketIndex;
	
	/// <summary>
	/// Chosen through `Refresh_Bundle_SellType` and turned into a filter bitmask by
	/// `ItemMgr.Get_Search_Type` when bundle selling.
	/// </summary>
	public ED.Bundle_Sell_Type current_Bundle_Sell_Type;
	/// <summary>
	/// Remembered so `Refresh_Inven_Item` reapplies the same sort after a rebuild. If it matches
	/// none of the six handled kinds, no sort runs, and so neither does the overflow marking or the
	/// selection restore that follow it.
	/// </summary>
	ED.ItemSortType currentSortKind;
	
	
	#endregion
	
	#region InstanceSetting
	static UH_Inven _instance = null;
	/// <summary>
	/// Creates the dialog on first use by cloning the lobby's `dlg_Inventory` template under the
	/// lobby UI root. Later calls return the same object until it is destroyed.
	/// </summary>
	public static UH_Inven GetInstance()
	{
		if(_instance == null)
		{
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Inventory)).GetComponent<UH_Inven>();
			// Assigning `transform.parent` keeps the world pose. The local position, rotation and
			// scale are therefore copied from the template afterwards so the clone matches it
			// inside the UI root.
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Inventory.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Inventory.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Inventory.transform.localScale;
		}
		
		return _instance;
	}
	
	public void Toggle()
	{
		// Flipping the active state fires `OnEnable` or `OnDisable`, so showing the dialog always
		// rebuilds the inventory.
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
	}
	#endregion
	
	#region UnityEngine Control
	void OnEnable()
	{	
		// The grid must be rebuilt before the tutorial trigger fires, so the trigger can find
		// slots through `Get_NewItem`.
		Refresh_Inven_Item();
		
		
		if(GM.core.isTutorialMode)
		{
			if(_Trigger_Delegate != null)
			{
				_Trigger_Delegate();
				// Cleared after one call so reopening the dialog does not repeat the tutorial
				// step.
				_Trigger_Delegate = null;
				_Trigger_Type = ED.Tutorial_TriggerType.None;
			}
		}
		
		DlgEnter();
	}
	
	void OnDisable()
	{
		// Clearing the selection makes the next `ActiveItemSelect` fall back to the last-selected
		// or default slot. Coroutines on this object stop anyway when it is deactivated.
		li_inven_CurrentSelectItem = null;
		NetworkMgr.stubGS2C.NewInvenItem_Check_Release();
		SH_Lobby.GetInstance().sp_New_Inventory.enabled = false;
		
		DlgExit();
	}
	
	void OnDestroy()
	{
		// Lets `GetInstance` create a fresh copy after this one is destroyed.
		_instance = null;
	}
	
	
	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Stores a tutorial callback to run on the next `OnEnable`. Only one is kept; a second call
	/// replaces the first.
	/// </summary>
	public void Set_Trigger_Delegate(ED.Tutorial_TriggerType _type, TutorialMgr.Trigger_Delegate _delegate)
	{
		_Trigger_Delegate = _delegate;
		_Trigger_Type = _type;
	}
	
	/// <summary>
	/// Redraws the selected item's details every `_refresh_Sec` seconds while a selection exists,
	/// so an avatar's remaining rental time stays current. It is started with 60 for avatar items.
	/// The condition is checked before each wait.
	/// </summary>
	IEnumerator Refresh_LimitItem(float _refresh_Sec)
	{
		while(li_inven_CurrentSelectItem != null)
		{
			yield return new WaitForSeconds(_refresh_Sec);
			
			// The same slot is passed in, so the select sound in `Handler_OnClick_ItemSelect` does
			// not play for these periodic redraws.
			Handler_OnClick_ItemSelect(li_inven_CurrentSelectItem);
			
			Debug.Log("Limit_Item Refresh");
		}
		
		yield return null;
	}
	
	#endregion
	
	
	/// 아이템을 갱신한다. 
	public void Refresh_Inven_Item()
	{
		InvenCreateOrExpand();
		
		ItemDetailInfoInit();
		FuctionButtonListInit();
		
		// 아이템 카운트 텍스트 재갱신
		Refresh_BagCount();
		
		//아이템 리스트 Refresh 갱신
		//아이템 정보 셋팅
		
		_tmpLiInvenItem = null;
		
		// A separate list, so destroying or reordering grid children later does not change this
		// snapshot.
		_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();
		_tmpTransform = null;
		_tmpNetInvenItem = null;
		
		foreach(NetCommon.InvenItem item in NetworkMgr.stubGS2C.invenItems)
		{
			// Each server item goes into the first slot in the list whose `itemId` is -1, so items
			// fill slots in list order. For example, three items land in the first three empty
			// slots.
			_tmpTransform = _tmpList.Find(x=>x.GetComponent<LI_InvenItem>().itemId == -1);
			
			if(_tmpTransform != null)
			{
				_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
				
				if(_tmpLiInvenItem != null)
				{
					_tmpLiInvenItem.ItemInfoSet(item, ED.InvenType.InvenTory, _tmpLiInvenItem.isOverInven);			
				}
			}
			else
			{
				_tmpTransform = _tmpList.Find(x=>x.GetComponent<LI_InvenItem>().itemId == -1 && x.GetComponent<LI_InvenItem>().isOverInven == true);
				
				if(_tmpTransform != null)
				{
					_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
				
					if(_tmpLiInvenItem != null)
					{
						_tmpLiInvenItem.ItemInfoSet(item, ED.InvenType.InvenTory, _tmpLiInvenItem.isOverInven);			
					}
				}
			}
		}
		
		// Reapplies the last chosen category sort. Each handler also runs `Refresh_Over_Inven`,
		// which restores the selection.
		switch(currentSortKind)
		{
		case ED.ItemSortType.Accesory:
			Handler_OnToggle_Accesory_Sort();
			break;
		
		case ED.ItemSortType.Avatar:
			Handler_OnToggle_Avatar_Sort();
			break;
		
		case ED.ItemSortType.Defender:
			Handler_OnToggle_Defender_Sort();
			break;
			
		case ED.ItemSortType.Etc:
			Handler_OnToggle_Item_ETC_Sort();
			break;	
			
		case ED.ItemSortType.Potion:
			Handler_OnToggle_Potion_Sort();
			break;
			
		case ED.ItemSortType.Weapon:
			Handler_OnToggle_Weapon_Sort();
			break;
		}
	}
	
	/// 정렬등의 이유로 인한 위치 변경으로 증설칸이 달라질 경우 사용 
	public void Refresh_Over_Inven()
	{
		_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();
		
		//아이템 리스트 Refresh 갱신
		//아이템 정보 셋팅
		
		
		for(int i = 0; i < _tmpList.Count; i ++)
		{
			_tmpTransform = _tmpList[i];
			
			if(_tmpTransform != null)
			{
				_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
				
				if(i < NetworkMgr.stubGS2C.myCharacterInfo.m_invencount)
				{
					_tmpLiInvenItem.isOverInven = false;
					_tmpLiInvenItem.Refresh_SelfInfo();
				}
				else
				{
					_tmpLiInvenItem.isOverInven = true;
					_tmpLiInvenItem.Refresh_SelfInfo();
				}
			}
		}
		
		// Selection is restored only after overflow flags are set, since the button state for a
		// slot depends on `isOverInven`.
		ActiveItemSelect();
	}
	
	
	/// 인벤 상단숫자 재갱신
	public void Refresh_BagCount()
	{
		
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, 
									NetworkMgr.stubGS2C.myCharacterInfo.m_invencount - NetworkMgr.stubGS2C.invenItems.Count<= 0 ? UIDefines.color_Red : UIDefines.color_White,
									NetworkMgr.stubGS2C.invenItems.Count,
									NetworkMgr.stubGS2C.myCharacterInfo.m_invencount);
									
		lb_InvenCount.text = UIDefines.msg.ToString();
	}
	
	
	/// 인벤 아이템 선택 재설정
	public void Refresh_SelectedItem(NetCommon.InvenItem _netItem = null, bool isBundleSell = false)
	{
		if(isBundleSell)
		{
			if(li_inven_CurrentSelectItem != null)
			{
				_tmpLiInvenItem = _tmpLi_InvenItem_List.Find(x=> x.netItemInfo.m_id == li_inven_CurrentSelectItem.netItemInfo.m_id);
				
				if(_tmpLiInvenItem != null)
				{
					li_inven_CurrentSelectItem = null;
					_lastSelect_item_Net_ID = -1;
				}
			}
		}

		
		else if(_netItem != null)
		{
			Item _data = ItemMgr.GetItem(_netItem.m_itemRefID);
			
			if(_data != null)
			{
				if(_netItem.m_isEquipItem)
				{			
					li_inven_CurrentSelectItem = null;	
					_lastSelect_item_Net_ID = -1;
					
				}
				else if(_netItem.m_count == 0)
				{
					li_inven_CurrentSelectItem = null;	
					_lastSelect_item_Net_ID = -1;
				}
			}
			
		}
		else
		{
			li_inven_CurrentSelectItem = null;	
			_lastSelect_item_Net_ID = -1;
		}
	}
	
	/// <summary>
	/// Counts server items whose table type is in `_itemTypes`, skipping items with no table entry.
	/// For example, types {Weapon} over two weapons and a potion returns 2. The list is only read,
	/// although it is passed by `ref`.
	/// </summary>
	public int GetInvenItemCount(ref List<ED.ItemType> _itemTypes)
	{
		_count = 0;
		
		foreach(NetCommon.InvenItem item in NetworkMgr.stubGS2C.invenItems)
		{
			_tmpItem = ItemMgr.GetItem(item.m_itemRefID);
			
			if(_tmpItem == null)continue;
			
			if(_itemTypes.Contains(_tmpItem.itemType))
			{
				_count ++;
			}
		}
		
		foreach(ED.ItemType type in _itemTypes)
		{
			Debug.Log("ItemType : " + type);
		}
		
		Debug.Log("TotalTypeCount : " + _count);
		return _count;
	}
	
		
	/// 아이템 리스트 갱신 [새로고침] (아이템 선택상자 갱신)
	public void ActiveItemSelect()
	{
		_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();		
		
		_tmpLiInvenItem = null;
		_tmpLiInvenPriority = null;
		_tmpNetInvenItem = null;
		
		
		Debug.Log("Active Item Select Start");
		if(li_inven_CurrentSelectItem != null)
		{
			// 선택 아이템의 NetData 검색 후 연결된 UIData 검색
			// 만약 없으면 ItemInfoInit 호출
			
			_tmpNetInvenItem = NetworkMgr.stubGS2C.invenItems.Find(X=> X.m_id == li_inven_CurrentSelectItem.itemId);
		
			if(_tmpNetInvenItem != null)
			{
				_tmpTransform = _tmpList.Find(X=>X.GetComponent<LI_InvenItem>().itemId == _tmpNetInvenItem.m_id);
				
				if(_tmpTransform != null)
				{
					// Re-pointed at the new slot object, because `InvenCreateOrExpand` destroys
					// the slot the old reference belonged to.
					li_inven_CurrentSelectItem = _tmpTransform.GetComponent<LI_InvenItem>();
					li_inven_CurrentSelectItem.toggleTarget.value = true;
					
					li_inven_CurrentSelectItem.Handler_OnToggle();
					
					Debug.Log("Item Select CurretSelect ");
					return;
				}
				else
				{
					Debug.Log("current selected Net Item Exist, but Ui grid Not have");
					li_inven_CurrentSelectItem = null;
					ItemDetailInfoInit();
				}
			}
			else
			{
				li_inven_CurrentSelectItem = null;
				ItemDetailInfoInit();
			}
		}
		
		// 현재아이템이 널일시 3타이틀에서 4로 , 캐필에서 장비 _tmpLiInvenPriority
		if(_isFirstEnable == false)
		{
			_isFirstEnable = true;
			
			foreach(Transform child in _tmpList)
			{
				// 아이템있는지 체크
				_tmpLiInvenItem = child.GetComponent<LI_InvenItem>();
				
				if(_tmpLiInvenItem == null|| _tmpLiInvenItem.clientItem == null || _tmpLiInvenItem.netItemInfo == null) continue;
				
				if(_tmpLiInvenItem.netItemInfo.m_equipSlotID != 0)
				{
					// Only equipped items whose type lies in one of these two enum ranges,
					// compared by ordinal, can become the priority slot.
					if(((_tmpLiInvenItem.clientItem.itemType >= ED.ItemType.Weapon && _tmpLiInvenItem.clientItem.itemType <= ED.ItemType.Pot3_Illusion)) ||
						(_tmpLiInvenItem.clientItem.itemType >= ED.ItemType.Social_Circle_Small && _tmpLiInvenItem.clientItem.itemType <=ED.ItemType.Miracle_Animal))
					{
						// _tmpLiInvenPriority가 널이 아니었을때
						if( _tmpLiInvenPriority != null)
						{
							// Keeps the candidate with the smaller `itemType` value. On a tie the
							// earlier slot in grid order stays.
							_tmpLiInvenPriority = _tmpLiInvenPriority.clientItem.itemType > _tmpLiInvenItem.clientItem.itemType ? _tmpLiInvenItem : _tmpLiInvenPriority;
						}
						
						// _tmpLiInvenPriority 널이였을 때
						else
						{
							Debug.Log("ItemSelected");
							_tmpLiInvenPriority = _tmpLiInvenItem;	
						}
					}
				}
			}
			
			if(_tmpLiInvenPriority == null)
			{
				// 해당없으면 어쩔수가 없ㄷrl
				if((_tmpLiInvenPriority = _tmpList[1].GetComponent<LI_InvenItem>()) == null)
				{
					ItemDetailInfoInit();
				}
				else
				{
					_tmpLiInvenPriority.toggleTarget.value = true;
					_tmpLiInvenPriority.Handler_OnToggle();
					return;
				}
			}
			else
			{
				_tmpLiInvenPriority.toggleTarget.value = true;
				_tmpLiInvenPriority.Handler_OnToggle();
				return;
			}
			
		}
		else if(_lastSelect_item_Net_ID != -1)
		{
			// The remembered id is used once. If its slot is gone, the id is reset and nothing is
			// selected on this call.
			_tmpTransform = _tmpList.Find(x=>x.GetComponent<LI_InvenItem>().itemId == _lastSelect_item_Net_ID);
			
			if(_tmpTransform != null)
			{
				_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
				
				if(_tmpLiInvenItem != null)
				{
					_tmpLiInvenItem.toggleTarget.value = true;
					_tmpLiInvenItem.Handler_OnToggle();
					return;
				}
			}

			// Reached only when the remembered item is missing, so a stale id is not retried.
			_lastSelect_item_Net_ID = -1;
		}
		else
		{
			// With no selection history, it highlights the first empty slot. If the bag is full it
			// uses the first slot, which requires the grid to have at least one child.
			_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();
			
			_tmpTransform = _tmpList.Find(x=>x.GetComponent<LI_InvenItem>().itemId == -1);
			
			if(_tmpTransform != null)
			{
				_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
		
				_tmpLiInvenItem.toggleTarget.value = true;
				_tmpLiInvenItem.Handler_OnToggle();
			}
			else
			{
				_tmpTransform = _tmpList[0];
				
				if(_tmpTransform != null)
				{
					_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
			
					_tmpLiInvenItem.toggleTarget.value = true;
					_tmpLiInvenItem.Handler_OnToggle();
				}
			}
		}
		
		Debug.Log("Active Item Select ENd");
	}
	
	
	/// <summary>
	/// Stores a server id for `ActiveItemSelect` to reselect when no slot is currently selected.
	/// </summary>
	public void LastSelectedItem(int _netID)
	{
		_lastSelect_item_Net_ID = _netID;
	}
	
	
	/// 인벤토리 1~60 생성 그리고 증설 부분 
	public void InvenCreateOrExpand()
	{
		int _tmpExpandCount = 0;
		int _tmpInitCount = 0;
			
		foreach(Transform child in Gr_Itemlist.GetChildList())
		{
			// Unity destroys objects at the end of the frame. Detaching first keeps the old slots
			// out of the grid's child list while new ones are added in the same frame.
			child.parent = null;
			DestroyObject(child.gameObject);
		}
		
		//최초 생성 
		_tmpExpandCount = NetworkMgr.stubGS2C.myCharacterInfo.m_invencount;
		
		for(int i = 0 ; i < _tmpExpandCount; i ++)
		{
			GameObject _item = Instantiate(itemContainer) as GameObject;
			
			// Added through the grid so it is laid out with the grid, and scale is reset to one
			// because reparenting can carry the prefab's scale.
			Gr_Itemlist.AddChild(_item.transform);
			_item.transform.localScale = Vector3.one;
			_item.gameObject.SetActive(true);
			
			_item.GetComponent<LI_InvenItem>().ItemInfoInit(ED.InvenType.InvenTory,false);
		}
		
		
		//초과 칸 
		_tmpInitCount = NetworkMgr.stubGS2C.invenItems.Count - NetworkMgr.stubGS2C.myCharacterInfo.m_invencount;
		
		if(_tmpInitCount > 0)
		{
			for(int i = 0; i < _tmpInitCount; i ++)
			{
				GameObject _item = Instantiate(itemContainer) as GameObject;
			
				Gr_Itemlist.AddChild(_item.transform);
				_item.transform.localScale = Vector3.one;
				_item.gameObject.SetActive(true);
				
				_item.GetComponent<LI_InvenItem>().ItemInfoInit(ED.InvenType.InvenTory,true);
			}
		}
		
		

		
		// At 60 capacity or more the expand button is hidden, so the bag cannot be offered further
		// expansion from this dialog.
		if(NetworkMgr.stubGS2C.myCharacterInfo.m_invencount >= 60)
		{
			go_itemExpand.SetActive(false);
		}
		else 
		{
			go_itemExpand.SetActive(true);
		}
		
	}
	
	/// 아이템 정보 디테일 초기화(설치도 포함)
	public void ItemDetailInfoInit()
	{
		sp_ItemDetail_Icon.gameObject.SetActive(false);
		sp_ItemDetail_Grade.gameObject.SetActive(false);
		sp_ItemDetail_Frame.gameObject.SetActive(false);
		
		lb_ItemDetail_Name.text = string.Empty;
		lb_ItemDetail_Division.text = string.Empty;
		lb_ItemDetail_Grade.text = string.Empty;
		lb_ItemDetail_JobLimit.text = string.Empty;
		lb_ItemDetail_LevelLimit.text = string.Empty;
		
		go_Item_Detail_root.SetActive(false);
		foreach(UILabel _lb in Li_OptionInfo)
		{
			_lb.gameObject.transform.parent.gameObject.SetActive(false);
		}
		
		foreach(DH_Item_Socket.SocketData _data in Li_SocketInfo)
		{
			_data.go_Root.SetActive(false);
		}
		
		sp_ItemClassSymbol.spriteName = string.Empty;
		
		FuctionButtonListInit();
		
		foreach(UIToggle _toggle in li_Grade_Star)
		{
			_toggle.value = false;
		}
		
	}
	
	
	/// <summary>
	/// Resets every button, then shows and enables them from the slot's state. Overflow slots get
	/// only buttons 5 and 6, usable only when unequipped, and return early without re-laying out
	/// the table. Other slots get socket buttons from the socket count and a Use button when the
	/// method is `Use`, then a set per item type.
	/// </summary>
	public void Referesh_Button_State(LI_InvenItem _item)
	{
		FuctionButtonListInit();
		
		if(_item.isOverInven == true)
		{
			go_root_Socket_Btn.SetActive(false);

			// `m_equipSlotID` of 0 means the item is not equipped. Equipped overflow items show
			// buttons 5 and 6 greyed out.
			if(_item.netItemInfo.m_equipSlotID == 0)
			{
				Li_BTN_Function[5].isEnabled = true;
				Li_BTN_Function[5].gameObject.SetActive(true);
				Li_BTN_Function[6].isEnabled = true;
				Li_BTN_Function[6].gameObject.SetActive(true);
			}
			
			else
			{
				Li_BTN_Function[5].isEnabled = false;
				Li_BTN_Function[5].gameObject.SetActive(true);
				Li_BTN_Function[6].isEnabled = false;
				Li_BTN_Function[6].gameObject.SetActive(true);
			}
			
			return;
		}
		
		else
		{
			// The socket buttons follow from socket count against jewel count. No sockets hides
			// them. No jewels allows only the upgrade button. Partly filled allows both. Full
			// allows only reset. For example, 3 sockets with 1 jewel enables both.
			if(_item.netItemInfo.m_socketCount == 0)
			{
				go_root_Socket_Btn.SetActive(false);
				
			}
			else if(_item.netItemInfo.m_jewels.Count == 0)
			{
				go_root_Socket_Btn.SetActive(true);
				btn_Socket_UP.isEnabled = true;
				btn_Socket_Init.isEnabled = false;
			}
			
			else if(_item.netItemInfo.m_socketCount != _item.netItemInfo.m_jewels.Count)
			{
				go_root_Socket_Btn.SetActive(true);
				btn_Socket_UP.isEnabled = true;
				btn_Socket_Init.isEnabled = true;
			}
			
			else if(_item.netItemInfo.m_socketCount == _item.netItemInfo.m_jewels.Count)
			{
				go_root_Socket_Btn.SetActive(true);
				btn_Socket_UP.isEnabled = false;
				btn_Socket_Init.isEnabled = true;
			}
			
			
			if(_item.clientItem.methodType == ED.UseMethod.Use)
			{
				Li_BTN_Function[2].isEnabled = true;
				Li_BTN_Function[2].gameObject.SetActive(true);
			}
			
			switch(_item.clientItem.itemType)
			{
			case ED.ItemType.Weapon:
			case ED.ItemType.Armor:
			case ED.ItemType.Helmet:	
			case ED.ItemType.Glove:
			case ED.ItemType.Boots:	
			case ED.ItemType.Ring:		
			case ED.ItemType.Necklace:
				
				Li_BTN_Function[0].isEnabled = true;
				Li_BTN_Function[0].gameObject.SetActive(true);
				
				// Equipped equipment shows buttons 1, 3, 5 and 6 disabled, so they are visible but
				// cannot be pressed.
				if(_item.netItemInfo.m_equipSlotID != 0)
				{
					Li_BTN_Function[5].isEnabled = false;
					Li_BTN_Function[5].gameObject.SetActive(true);
					Li_BTN_Function[6].isEnabled = false;
					Li_BTN_Function[6].gameObject.SetActive(true);
					
					Li_BTN_Function[1].isEnabled = false;
					Li_BTN_Function[1].gameObject.SetActive(true);
					
					Li_BTN_Function[3].isEnabled = false;
					Li_BTN_Function[3].gameObject.SetActive(true);
				}
				else
				{
					Item_Equip _equip = ItemMgr.GetItem(_item.netItemInfo.m_itemRefID).Clone() as Item_Equip;
					
					// Button 3 is usable only when the item's class is the player's job or `All`
					// and the player's level reaches `m_equipLevel`. For example, a level 20 actor
					// with an item at `m_equipLevel` 25 sees it disabled.
					if(_equip.equipClass == (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID 
					|| _equip.equipClass == ED.PlayerClass.All)
					{
						if((int)GM.core.currentActor.status.level >= _item.netItemInfo.m_equipLevel)
						{
							Li_BTN_Function[3].isEnabled = true;
							Li_BTN_Function[3].gameObject.SetActive(true);
						}
						
						else 
						{
							Li_BTN_Function[3].isEnabled = false;
							Li_BTN_Function[3].gameObject.SetActive(true);
						}
					}
					
					else 
					{
						Li_BTN_Function[3].isEnabled = false;
						Li_BTN_Function[3].gameObject.SetActive(true);
					}
					
					
					
					Li_BTN_Function[5].isEnabled = true;
					Li_BTN_Function[5].gameObject.SetActive(true);
					Li_BTN_Function[6].isEnabled = true;
					Li_BTN_Function[6].gameObject.SetActive(true);
					
					Li_BTN_Function[1].isEnabled = true;
					Li_BTN_Function[1].gameObject.SetActive(true);
				}
				
				break;
				
			// Potions follow the same rule as equipment. Equipped potions get buttons 3, 5 and 6
			// disabled, and unequipped potions get all three enabled.
			case ED.ItemType.Potion_HP:
			case ED.ItemType.Potion_MP:
			case ED.ItemType.Potion_EX:
				
				if(_item.netItemInfo.m_equipSlotID != 0)
				{
					Li_BTN_Function[5].isEnabled = false;
					Li_BTN_Function[5].gameObject.SetActive(true);
					Li_BTN_Function[6].isEnabled = false;
					Li_BTN_Function[6].gameObject.SetActive(true);
					
					Li_BTN_Function[3].isEnabled = false;
					Li_BTN_Function[3].gameObject.SetActive(true);
				}
				else
				{	
					Li_BTN_Function[3].isEnabled = true;
					Li_BTN_Function[3].gameObject.SetActive(true);
					
					Li_BTN_Function[5].isEnabled = true;
					Li_BTN_Function[5].gameObject.SetActive(true);
					Li_BTN_Function[6].isEnabled = true;
					Li_BTN_Function[6].gameObject.SetActive(true);
				}

				
				break;
				
			// These types show only buttons 5 and 6, always enabled, since they have no equipped
			// state to check.
			case ED.ItemType.Element:		
			case ED.ItemType.Jewel:		
			case ED.ItemType.Orb:								
			
				Li_BTN_Function[5].isEnabled = true;
				Li_BTN_Function[5].gameObject.SetActive(true);
				Li_BTN_Function[6].isEnabled = true;
				Li_BTN_Function[6].gameObject.SetActive(true);
				break;
			
			case ED.ItemType.Cash:
		
				Li_BTN_Function[5].isEnabled = true;
				Li_BTN_Function[5].gameObject.SetActive(true);
				Li_BTN_Function[6].isEnabled = true;
				Li_BTN_Function[6].gameObject.SetActive(true);
				break;
			
			// An equipped avatar gets button 4 enabled and buttons 5 and 6 disabled. An unequipped
			// avatar gets buttons 3, 5 and 6 enabled. Types not listed get no type-specific
			// buttons.
			case ED.ItemType.Avatar:
				
				if(_item.netItemInfo.m_equipSlotID != 0)
				{
					Li_BTN_Function[4].isEnabled = true;
					Li_BTN_Function[4].gameObject.SetActive(true);
					
					Li_BTN_Function[5].isEnabled = false;
					Li_BTN_Function[5].gameObject.SetActive(true);
					Li_BTN_Function[6].isEnabled = false;
					Li_BTN_Function[6].gameObject.SetActive(true);
				}
				else
				{
					Li_BTN_Function[3].isEnabled = true;
					Li_BTN_Function[3].gameObject.SetActive(true);
				
					Li_BTN_Function[5].isEnabled = true;
					Li_BTN_Function[5].gameObject.SetActive(true);
					Li_BTN_Function[6].isEnabled = true;
					Li_BTN_Function[6].gameObject.SetActive(true);
				}

				break;
			}
		}
		// Button visibility changes the table's content, so it is re-laid out and the scroll view
		// returned to the top.
		Tb_ItemDetailTable.Reposition();
		Tb_ItemDetailTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		
		
	}
	
	/// <summary>
	/// Hides and disables every function button and disables both socket buttons. The socket button
	/// container's visibility is left unchanged.
	/// </summary>
	public void FuctionButtonListInit()
	{
		for(int i = 0; i < Li_BTN_Function.Count; i ++)
		{
			Li_BTN_Function[i].gameObject.SetActive(false);
			Li_BTN_Function[i].isEnabled = false;
		}
		
		btn_Socket_Init.isEnabled = false;
		btn_Socket_UP.isEnabled = false;
	}
	#region 공용 Util
	/// 애니메이션 이동 포지션 세팅 
	public void ExpandBTN_Postion_Set()
	{
		if(go_itemExpand.activeSelf)
		{
			float tmpPosY = 0.0f;
			Transform tmpTransform = Gr_Itemlist.GetChild(Gr_Itemlist.GetChildList().Count -1);
			
			tmpPosY = tmpTransform.localPosition.y + Gr_Itemlist.transform.localPosition.y - tmpTransform.GetComponent<UIWidget>().height;
			go_itemExpand.transform.localPosition = new Vector3(0,tmpPosY,0);
		}
	}
	#endregion
	
	#region Tutorial 용
	//튜토리얼 아이템 선택용 (새로 생성된 아이템 아이템 Net ID)
	// 아이템 정렬 이벤트가 발생하지 않으면 리셋됨.
	public void Set_New_Item_Id(int id)
	{
		tutorial_new_item_Id = id;
	}
	
	/// <summary>
	/// Gets the new item.
	/// </summary>
	/// <returns>The new item.</returns>
	public UIWidget Get_NewItem()
	{

		if(tutorial_new_item_Id != -1)
		{
			_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();
			_tmpTransform = _tmpList.Find(x=> x.GetComponent<LI_InvenItem>().netItemInfo != null && x.GetComponent<LI_InvenItem>().netItemInfo.m_id == tutorial_new_item_Id);
			
			// Slots are scanned in current grid order, so after a sort the earliest matching slot
			// wins.
			foreach(Transform child in _tmpList)
			{
				if(child.GetComponent<LI_InvenItem>().netItemInfo != null && child.GetComponent<LI_InvenItem>().netItemInfo.m_id == tutorial_new_item_Id)
				{
					tutorial_new_item_Id = -1;
					return child.GetComponent<UIWidget>();
				}
			}
			
			foreach(Transform child in _tmpList)
			{
				// A slot with `netItemInfo` set is expected to have `clientItem` set too, since
				// only the former is checked.
				if(child.GetComponent<LI_InvenItem>().netItemInfo != null && child.GetComponent<LI_InvenItem>().clientItem.itemType == ED.ItemType.Weapon)
				{
					tutorial_new_item_Id = -1;
					return child.GetComponent<UIWidget>();
				}
			}
			
			tutorial_new_item_Id = -1;

			return null;
		}
		
		Debug.Log("Not Set New Iitem.. ");
		Debug.Log("Set Rare Grade Item");
		_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();
		
		foreach(Transform child in _tmpList)
		{
			if(child.GetComponent<LI_InvenItem>().netItemInfo != null && child.GetComponent<LI_InvenItem>().netItemInfo.m_grade == 2)
			{
				return child.GetComponent<UIWidget>();
			}
		}
		
		foreach(Transform child in _tmpList)
		{
			if(child.GetComponent<LI_InvenItem>().netItemInfo != null && child.GetComponent<LI_InvenItem>().clientItem.itemType == ED.ItemType.Weapon)
			{
				return child.GetComponent<UIWidget>();
			}
		}
		
		return null;
	}
	#endregion
	
	#region Bundle_Sell
	
	/// <summary>
	/// Only stores the choice; `Handler_OnClick_Bundle_Sell` reads it when the sell button is
	/// pressed.
	/// </summary>
	public void Refresh_Bundle_SellType(ED.Bundle_Sell_Type _type)
	{
		current_Bundle_Sell_Type = _type;
		
	}
	#endregion
	#region Handler
	
	public void Handler_OnClick_Close()
	{
		Hide();
	}
	public void Handler_OnClick_InvenExapnd()
	{
		// Opens the shop prompt for inventory expansion. -1 is passed as the second argument.
		DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Exapnd_Inven, -1);
	}
	
	/// 일괄판매 
	public void Handler_OnClick_Bundle_Sell()
	{
		int _tmpType = 0;
		
		_tmpList = Gr_Itemlist.GetChildList().ToArray().ToList<Transform>();
		
		_tmpLi_InvenItem_List.Clear();
		
		foreach(Transform child in _tmpList)
		{
			_tmpLiInvenItem = null;
			_tmpLiInvenItem = child.GetComponent<LI_InvenItem>();
			
			// Empty slots and slots without table data are skipped, so every predicate below can
			// read both item records.
			if(_tmpLiInvenItem == null || _tmpLiInvenItem.netItemInfo == null || _tmpLiInvenItem.clientItem == null) continue;
			
			_tmpLi_InvenItem_List.Add(_tmpLiInvenItem);
		}
		
		_tmpType = ItemMgr.Get_Search_Type(current_Bundle_Sell_Type);
		
		// Bit meanings as used here are: 0 equipped, 1 unequipped, 2 to 5 the four grades, 6 no
		// option, 7 no socket, 8 low level and 9 element. For example, a mask with bits 1 and 2
		// keeps unequipped normal-grade items only.
		if((_tmpType & (1 << 0)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Equip_Item]);
		}
		if((_tmpType & (1 << 1)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Unqupeid_Item]);
		}
		if((_tmpType & (1 << 2)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Normal_Grade]);
		}
		if((_tmpType & (1 << 3)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Magic_Grade]);
		}
		if((_tmpType & (1 << 4)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Rare_Grade]);
		}
		if((_tmpType & (1 << 5)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Epic_Grade]);
		}
		if((_tmpType & (1 << 6)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.No_Option]);
		}
		
		if((_tmpType & (1 << 7)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.No_Socket]);
		}
		
		if((_tmpType & (1 << 8)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.LowLevel_Item]);
		}
		
		if((_tmpType & (1 << 9)) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Element_Item]);
		}
		
		foreach(LI_InvenItem _item in _tmpLi_InvenItem_List)
		{
			Debug.Log(TextMgr.GetText(_item.clientItem.nameIndex));
		}
		
		// When nothing matches, it shows a warning naming the bundle type in red and does not open
		// the trade dialog.
		if(_tmpLi_InvenItem_List.Count <= 0)
		{
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(UIDefines.format_CN_Back, UIDefines.color_Red, TextMgr.GetBundleSellType(current_Bundle_Sell_Type));
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Notice_BundleSell_NotFind_Item), UIDefines.msg2.ToString());
			GM.core.dlg_SimpleOK.Show(UIDefines.msg.ToString(), ED.UI_Sound_Type.Warnning);
			return;
		}
		
		DH_Item_Trade_Single.GetInstance().Show(ref _tmpLi_InvenItem_List, ED.ItemControlType.Bundle_Sell, ED.InvenType.InvenTory, current_Bundle_Sell_Type);
	}
	
	/// 상세정보 셋팅 
	public void Handler_OnClick_ItemSelect(LI_InvenItem _go_item)
	{
		// The select sound plays only when the selection changes, so reselecting the same item and
		// the 60-second avatar refresh stay silent.
		if(li_inven_CurrentSelectItem == null || li_inven_CurrentSelectItem.netItemInfo.m_id != _go_item.netItemInfo.m_id)
		{
			UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);	
		}
		
		Debug.Log("Item Selected");
		
		li_inven_CurrentSelectItem = _go_item;
		
		_itemEquip = null;
		_itemJewel = null;
		_itemPotion = null;
		
		
		_socketIndex = 0;
		_mainStat = 0;
		ED.ItemType _type = ED.ItemType.None;
		_type = _go_item.clientItem.itemType;
		
		go_Item_Detail_root.SetActive(true);
		
		List<string> _tmpStringOption_List = new List<string>();
		
		foreach(UILabel _lb in Li_OptionInfo)
		{
			_lb.gameObject.transform.parent.gameObject.SetActive(false);
		}
		
		if(_go_item.clientItem.itemType == ED.ItemType.Avatar)
		{
			// Stopping first keeps at most one refresh loop running. Only avatars restart it,
			// because only they show a remaining rental time that changes.
			StopAllCoroutines();
			StartCoroutine(Refresh_LimitItem(60));
		}
		else
		{
			Debug.Log("StopCoroutione");
			StopAllCoroutines();
		}
		
		Debug.Log("Item Type :" + _type.ToString());
		sp_ItemDetail_Frame.gameObject.SetActive(true);
		sp_ItemDetail_Icon_Frame.gameObject.SetActive(true);
		sp_ItemDetail_Icon.spriteName = _go_item.spriteitemIcon.spriteName;
		sp_ItemDetail_Icon.gameObject.SetActive(true);
		sp_ItemDetail_Grade.color = _go_item.spriteitemGrade.color;
		sp_ItemDetail_Grade.gameObject.SetActive(true);
		
		
		if(_type == ED.ItemType.Weapon 
		||_type == ED.ItemType.Armor
		|| _type == ED.ItemType.Helmet		
		|| _type == ED.ItemType.Glove	 
		|| _type == ED.ItemType.Boots		
		|| _type == ED.ItemType.Necklace		
		|| _type == ED.ItemType.Ring	)
		{
			
			// The enchant suffix is built only for a positive enchant count. `msg2` is emptied
			// otherwise so text from an earlier item is not reused.
			if(_go_item.netItemInfo.m_buildupCount > 0)
			{
				UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
				UIDefines.msg2.AppendFormat(UIDefines.format_PN, _go_item.netItemInfo.m_buildupCount);
			}
			else
			{
				UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
				UIDefines.msg2.Append(string.Empty);
			}
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			
			
			// The name is coloured by grade and prefixed by the first sub-option's prefix when one
			// exists. For example, an item with `m_buildupCount` 3 gets the `format_PN` suffix
			// with 3.
			UIDefines.msg.AppendFormat(UIDefines.format_CMNO, 
										UIDefines.GetGradeColor(_go_item.netItemInfo.m_grade),
										_go_item.netItemInfo.m_subOption.Count >0 ? TextMgr.GetItemPrefix(_go_item.netItemInfo.m_subOption[0].m_refid) : string.Empty,
										TextMgr.GetText(_go_item.clientItem.nameIndex),
										UIDefines.msg2.ToString());									 
			
			lb_ItemDetail_Name.text = UIDefines.msg.ToString();
			
		}
		else
		{
			
			lb_ItemDetail_Name.text  = TextMgr.GetText(_go_item.clientItem.nameIndex);
			
		}
		
		
		// The merchandise lookup runs only for `Cash` items, because `&&` stops before the
		// assignment for other types.
		if(_go_item.clientItem.itemType == ED.ItemType.Cash
		&& (_tmpMercItem = ShopMgr.GetMerchandiseByRefID(_go_item.clientItem.tableIndex)) != null)
		{
			if(_tmpMercItem.merchandiseType == Merchandise.Type.Buf)
			{
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), TextMgr.GetText(UIDefines.TextID.Skill_Buf));
				lb_ItemDetail_Division.text = UIDefines.msg.ToString();
			}
		}
		
		else
		{
		
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.GetItemCategoryName(_go_item.clientItem.itemType));
			
			lb_ItemDetail_Division.text = UIDefines.msg.ToString();
		}
		
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemGrade), UIDefines.GetGradeName(_go_item.netItemInfo.m_grade));
		
		lb_ItemDetail_Grade.text = UIDefines.msg.ToString();
		
		
		li_Grade_Star.ForEach(x=> x.value = false);
		
		// Grade g lights stars 0 through g. For example, grade 2 lights three stars.
		// `li_Grade_Star` must therefore hold at least the highest grade plus one entries.
		for(int i = 0; i < _go_item.netItemInfo.m_grade + 1; i ++)
		{
			li_Grade_Star[i].value = true;
		}
	
		
		// This branch covers types with a job and level limit, cloned as `Item_Equip`. Only this
		// path sets `_itemEquip`, which later decides the class symbol.
		if(_type == ED.ItemType.Weapon 
		||_type == ED.ItemType.Armor
		|| _type == ED.ItemType.Helmet		
		|| _type == ED.ItemType.Glove	 
		|| _type == ED.ItemType.Boots		
		|| _type == ED.ItemType.Avatar	
		|| _type == ED.ItemType.Necklace	
		|| _type == ED.ItemType.Ring	
		|| _type == ED.ItemType.Potion_EX
		|| _type == ED.ItemType.Potion_HP		
		|| _type == ED.ItemType.Potion_MP		
		)
		{
			go_Stars.SetActive(true);
			li_Grade_Star.ForEach(x=> x.gameObject.SetActive(true));
			
			_itemEquip = ItemMgr.GetItem(_go_item.netItemInfo.m_itemRefID).Clone() as Item_Equip;
			
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			
			// The job text is red when the item is class-bound to a job other than the player's,
			// and green for `All` or a matching job.
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), 
										(_itemEquip.equipClass != ED.PlayerClass.All 
										&& _itemEquip.equipClass != (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID
										? UIDefines.color_CannotRed : UIDefines.color_CanGreen),
										UIDefines.GetJobName(_itemEquip.equipClass));
			
			lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// The level text is red when the item's level exceeds the actor's. For example, 30
			// against 25 is red, and 25 against 25 is green.
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), 
										(_go_item.netItemInfo.m_equipLevel > (int)GM.core.currentActor.status.level ? UIDefines.color_CannotRed : UIDefines.color_CanGreen),
										_go_item.netItemInfo.m_equipLevel);
			
			lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
			
			// Weapons and rings show the computed value as attack, and armor pieces and necklaces
			// show it as defense. Avatars add no stat line.
			if(_type == ED.ItemType.Weapon
			|| _type == ED.ItemType.Ring
			)
			{
				ItemCalculator.Calc_ItemFinalStat(out _mainStat, _go_item.netItemInfo, _itemEquip);
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AttackPoint), _mainStat.ToString()); 
				
				_tmpStringOption_List.Add(UIDefines.msg.ToString());
			}
			
			else if(_type == ED.ItemType.Armor
			||_type == ED.ItemType.Helmet		
			|| _type == ED.ItemType.Glove	 
			|| _type == ED.ItemType.Boots		
			|| _type == ED.ItemType.Necklace)
			{
				ItemCalculator.Calc_ItemFinalStat(out _mainStat, _go_item.netItemInfo, _itemEquip);
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.DefensePoint), _mainStat.ToString()); 
				
				_tmpStringOption_List.Add(UIDefines.msg.ToString());
			}
			
			else if(_type == ED.ItemType.Potion_EX
			|| _type == ED.ItemType.Potion_HP		
			|| _type == ED.ItemType.Potion_MP)
			{
				// Potions reuse the job and level labels for HP and MP recovery. Both first get a
				// "-" placeholder with no colour, then the potion's type overwrites the one it
				// restores. For example, an HP potion leaves the MP line as "-". `Potion_EX` fills
				// both with a "%" suffix.
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), string.Empty, "-"); 
				
				lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), string.Empty, "-"); 
				
				lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
				
				_itemPotion = ItemMgr.GetItem(_go_item.netItemInfo.m_itemRefID).Clone() as Item_Potion;
				
				switch(_type)
				{
				case ED.ItemType.Potion_HP:
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), UIDefines.color_YellowGreen, _itemPotion.healHP); 
					
					lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
					break;
					
				case ED.ItemType.Potion_MP:
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), UIDefines.color_YellowGreen, _itemPotion.healMP); 
					
					lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
					break;
					
				case ED.ItemType.Potion_EX:
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), UIDefines.color_YellowGreen, _itemPotion.healHP + "%"); 
					
					lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
					
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), UIDefines.color_YellowGreen, _itemPotion.healMP + "%"); 
					
					lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
					break;
				}
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain), TextMgr.GetText(_itemPotion.tableIndex + 1000000)); 
				
				_tmpStringOption_List.Add(UIDefines.msg.ToString());
				
				
				// Stars were switched on for every type in this branch, and potions switch the
				// container off again.
				go_Stars.SetActive(false);
			}
		}
		
		else
		{
			// Other types show "-" for both limits and use their table description as the first
			// option line.
			go_Stars.SetActive(false);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), string.Empty, "-");
			
			lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), string.Empty, "-");
			
			lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain), TextMgr.GetText(_go_item.clientItem.explainIndex));
			_tmpStringOption_List.Add(UIDefines.msg.ToString());
			
			
		}
		
		// Jewels list what they add in a weapon socket and in an armor socket, as two option lines
		// built from each side's ability type and min/max range.
		if(_go_item.clientItem.itemType == ED.ItemType.Jewel)
		{
			_itemJewel = _go_item.clientItem.Clone() as Item_Jewel;
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Weapon_Socket), TextMgr.GetJewelOption(_itemJewel.weaponAbilityType, _itemJewel.weaponMinValue, _itemJewel.weaponMaxValue));
			_tmpStringOption_List.Add(UIDefines.msg.ToString());
			
			UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Armor_Socket), TextMgr.GetJewelOption(_itemJewel.armorAbilityType, _itemJewel.armorMinValue, _itemJewel.armorMaxValue));
			
			_tmpStringOption_List.Add(UIDefines.msg.ToString());
			
		}
		
		//부가옵션 추가하기 

		
		if(_go_item.netItemInfo.m_subOption.Count > 0)
		{
			foreach(NetCommon.ItemOption _option in _go_item.netItemInfo.m_subOption)
			{
				_tmpStringOption_List.Add
				(
					TextMgr.GetOptionText(_option.m_refid, _option.m_refvalue)
					
				);
			}
		}
		
		//렌탈 남은시간 
		if(_type == ED.ItemType.Avatar)
		{
			Debug.Log("Rental Remain Value : " + _go_item.netItemInfo.m_rentalenddate);
			Debug.Log("Rental Remain Value : " + DateTime.FromBinary(_go_item.netItemInfo.m_rentalenddate));
			// A rental end of 0 means unlimited and shows the unlimited text. Otherwise the
			// remaining time is shown in the largest non-zero unit. For example, 1 day 5 hours
			// shows 1 day, 3 hours 10 minutes shows 3 hours, and 40 seconds shows the imminent-end
			// text. An end already past gives negative parts and shows 0 minutes.
			if(_go_item.netItemInfo.m_rentalenddate != default(long))
			{
				// The stored value is decoded with `DateTime.FromBinary` and compared with local
				// `DateTime.Now`, and the result is not clamped at zero.
				TimeSpan ts = DateTime.FromBinary(_go_item.netItemInfo.m_rentalenddate) - DateTime.Now;
				
				if(ts.Days > 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Date), ts.Days);
				}
				else if(ts.Hours > 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Hour), ts.Hours);
				}
				else if(ts.Minutes > 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Min), ts.Minutes);
				}
				else if(ts.Seconds > 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RendtaItem_Imminent_Limit_To_End));
				}
				else
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Min), 0);
				}
				
				UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
				UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_RentalItem_Remain_Time), UIDefines.msg.ToString());
				
				_tmpStringOption_List.Add(UIDefines.msg2.ToString());
			}
			else
			{
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_CN, TextMgr.GetText(UIDefines.TextID.UI_Category_Date), TextMgr.GetText(UIDefines.TextID.UI_Unlimited_Date));
				_tmpStringOption_List.Add(UIDefines.msg.ToString());
			}
		}
		
		
		
		foreach(DH_Item_Socket.SocketData _data in Li_SocketInfo)
		{
			_data.go_Root.SetActive(false);
		}
		
		
		// Filled jewels take socket rows 0 upward in `m_jewels` order, then empty rows fill up to
		// `m_socketCount`. For example, 3 sockets with 1 jewel gives a jewel in row 0 and empty
		// text in rows 1 and 2.
		if(_go_item.netItemInfo.m_socketCount > 0)
		{
			Debug.Log("Sockte Info Sett:" + _go_item.netItemInfo.m_socketCount);
			
			foreach(NetCommon.JewelInfo _netJewelItem in _go_item.netItemInfo.m_jewels)
			{
				Debug.Log("Item Jewels : " + _go_item.netItemInfo.m_jewels.Count);
				_itemJewel = ItemMgr.GetItem(_netJewelItem.m_refID) as Item_Jewel;
				
				// The jewel's effect depends on the slot of the selected item, read through
				// `li_inven_CurrentSelectItem`, which was set to `_go_item` at the top of this
				// method.
				Li_SocketInfo[_socketIndex].lb_Option.text = TextMgr.GetOptionText(_itemJewel.GetEffectTypeBySlotType(((li_inven_CurrentSelectItem.clientItem as Item_Equip).slot)), _netJewelItem.m_value);
				
				Li_SocketInfo[_socketIndex].sp_Icon.spriteName = IconMgr.GetResourceName(_itemJewel.iconIndex);
				
				_socketIndex ++;
				Debug.Log("Socket");
				
			}
			for(int i = _socketIndex ; i < _go_item.netItemInfo.m_socketCount; i ++)
			{
				// `_socketIndex` advances in step with `i`, so both point at the same row.
				Li_SocketInfo[_socketIndex].sp_Icon.spriteName = string.Empty;
				Li_SocketInfo[_socketIndex].lb_Option.text = TextMgr.GetText(UIDefines.TextID.UI_Inven_Empty_Socket);
				_socketIndex ++;
				Debug.Log("Empty _Socket");
			}
		}
		
		if(_go_item.clientItem.itemType == ED.ItemType.Jewel)
		{
			_itemJewel = ItemMgr.GetItem(_go_item.netItemInfo.m_itemRefID) as Item_Jewel;	
		}
		
		// Labels are assigned in list order, and any labels past the list stay hidden from the
		// reset at the top of the method.
		for(int i = 0 ; i < _tmpStringOption_List.Count; i ++)
		{
			Li_OptionInfo[i].text = _tmpStringOption_List[i];
			Li_OptionInfo[i].gameObject.transform.parent.gameObject.SetActive(true);
		}
		
		// 보석 셋팅 
		
		for(int i = 0; i < _go_item.netItemInfo.m_socketCount; i ++)
		{
			Li_SocketInfo[i].go_Root.SetActive(true);
		}
		
		
		
		
		// Items that did not go through the limit branch have no `_itemEquip`, so they show the
		// `All` class symbol.
		sp_ItemClassSymbol.spriteName = UIDefines.GetJobSpriteName(_itemEquip != null ? _itemEquip.equipClass : ED.PlayerClass.All);
		
		// Done last, after every row is shown or hidden, so the table lays out the final content.
		Tb_ItemDetailTable.Reposition();
		Tb_ItemDetailTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
	}
	
	#region Handler_Inven
	
	/// 빈칸 클릭시 잡 예외처리 포함 
	public void Handler_OnClick_EmptyInven()
	{
		ItemDetailInfoInit();
		FuctionButtonListInit();
		
		// 정보보기 기능이 빌 경우 예외처리 하기 위해
		li_inven_CurrentSelectItem = null;
	}
	#endregion
	
	#region Function
	
	/// 아이템 파괴
	public void Handler_OnClick_Break()
	{
		// Reads the selection without a null check, so it relies on the break button being enabled
		// only while a slot is selected.
		DH_Item_UseOrBreak.GetInstance().Show_Dlg(li_inven_CurrentSelectItem.netItemInfo , ED.ItemControlType.ItemBreak);
	}
	#endregion
	
	#region Socket
	
	/// 강화
	public void Handler_OnClick_Enchant()
	{
		if(li_inven_CurrentSelectItem == null)
		{
			return;
		}
		
		// 15 is the maximum enchant count here. An item already at 15 gets a warning instead of
		// the enchant dialog.
		if(li_inven_CurrentSelectItem.netItemInfo.m_buildupCount >= 15)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxEnchantLevelReached), ED.UI_Sound_Type.Warnning);
			return;
		}
		
		DH_Item_Enchant.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo);
	}
	
	
	/// 소캣 장착
	public void Handler_OnClick_Socket()
	{
		if(li_inven_CurrentSelectItem == null)
		{
			Debug.Log("Current Selected Item Not Find ");
			return;
		}
		
		// Both this and `Handler_OnClick_ResetSocket` open the same socket dialog with the
		// selected item.
		DH_Item_Socket.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo);
	}

	/// 소캣 초기화 
	public void Handler_OnClick_ResetSocket()
	{
		if(li_inven_CurrentSelectItem == null)
		{
			Debug.Log("Current Selected Item Not Find ");
			return;
		}
		
		DH_Item_Socket.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo);
	}
	#endregion
	
	#region Equip_Control
	
	/// 아이템 장착 
	public void Handler_OnClick_Equip()
	{
		Debug.Log("Current Selected Item : " + TextMgr.GetText(li_inven_CurrentSelectItem.clientItem.nameIndex));
		
		if(li_inven_CurrentSelectItem != null)
		{
			_tmpItem = ItemMgr.GetItem(li_inven_CurrentSelectItem.netItemInfo.m_itemRefID);
			
			// The equip request is sent only when `Start_NetTimeOutCheck` returns true. The
			// request is reliable and carries the item's server id.
			if(GM.core.Start_NetTimeOutCheck((ushort)NetworkDefines.NetTimeOut.Invalid))
			{
				NetworkMgr.proxyC2GS.ItemEquip_Req(HostID.HostID_Server, RmiContext.ReliableSend, li_inven_CurrentSelectItem.netItemInfo.m_id);
			}
		}
	}
	
	/// 아이템 탈착
	public void Handler_OnClick_UnEquip()
	{
		Debug.Log("Current Selected Item : " + TextMgr.GetText(li_inven_CurrentSelectItem.clientItem.nameIndex));
		
		if(li_inven_CurrentSelectItem != null)
		{
			_tmpItem = ItemMgr.GetItem(li_inven_CurrentSelectItem.netItemInfo.m_itemRefID);
			
			if(GM.core.Start_NetTimeOutCheck((ushort)NetworkDefines.NetTimeOut.Invalid))
			{
				// Gated by `Start_NetTimeOutCheck` in the same way as equipping, and sends the
				// unequip request for the selected server id.
				NetworkMgr.proxyC2GS.ItemUnEquip_Req(HostID.HostID_Server, RmiContext.ReliableSend, li_inven_CurrentSelectItem.netItemInfo.m_id);
			}
		}
	}
	
	#endregion
	
	#region Sell
	
	/// 상점판매, 개인상점등록등 
	public void Handler_OnClick_Sell()
	{
		if(li_inven_CurrentSelectItem == null)
		{
			Debug.Log("Not Selected Item");
			return;
		}
		
		// Items without the equipment flag open the multi trade dialog, and equipment opens the
		// single-item dialog.
		if(!li_inven_CurrentSelectItem.netItemInfo.m_isEquipItem)
		{
			DH_Item_Trade_Multy.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo, ED.ItemControlType.Sell, ED.InvenType.InvenTory);
		}
		else
		{
			DH_Item_Trade_Single.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo, ED.ItemControlType.Sell, ED.InvenType.InvenTory);
		}
	}
	#endregion
	#region Warehouse
	
	/// 창고에 보관 하기 
	public void Handler_OnClick_ToStash()
	{
		Debug.Log(TextMgr.GetText(li_inven_CurrentSelectItem.clientItem.nameIndex) + "To Stash");
		if(GM.core.Start_NetTimeOutCheck((ushort)NetworkDefines.NetTimeOut.Invalid))
		{
			// Sends a position change for the selected item with `false` as the final argument,
			// gated by the timeout check.
			NetworkMgr.proxyC2GS.InvenPosChange_Req(HostID.HostID_Server, RmiContext.ReliableSend, li_inven_CurrentSelectItem.netItemInfo.m_id, false);
		}
	}
	#endregion
	
	#region Consume
	
	/// 아이템 사용
	public void Handler_OnClick_Use()
	{
		// Cash items open `dlg_UseItem`, and every other usable item goes to the shared use/break
		// dialog in use mode.
		if(li_inven_CurrentSelectItem.clientItem is Item_Cash)
		{
			dlg_UseItem.Show(li_inven_CurrentSelectItem.netItemInfo);
			return;
		}
		DH_Item_UseOrBreak.GetInstance().Show_Dlg(li_inven_CurrentSelectItem.netItemInfo,ED.ItemControlType.ItemUse);
	}
	#endregion
	
	#endregion
	public void Handler_OnToggle_Weapon_Sort()
	{
		// Every sort handler follows these same steps. It records the kind for
		// `Refresh_Inven_Item`, installs a comparer and re-lays out the grid, then resets the
		// scroll. It moves the expand button to the new bottom and finally re-marks overflow slots
		// and restores the selection. Changing the order changes which slots count as overflow.
		currentSortKind = ED.ItemSortType.Weapon;
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = Sort_Weapon;
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		Refresh_Over_Inven();
	}
	
	/// 방어구 
	public void Handler_OnToggle_Defender_Sort()
	{
		// Same steps as the weapon sort, with armor pieces first.
		currentSortKind = ED.ItemSortType.Defender;
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = Sort_Defender;
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		Refresh_Over_Inven();
	}
	
	/// 악세 
	public void Handler_OnToggle_Accesory_Sort()
	{
		// Same steps, with rings and necklaces first.
		currentSortKind = ED.ItemSortType.Accesory;
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = Sort_Accesory;
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		Refresh_Over_Inven();
	}
	//기타
	public void Handler_OnToggle_Item_ETC_Sort()
	{
		// Same steps, with cash, element, jewel, orb and type 0 items first.
		currentSortKind = ED.ItemSortType.Etc;
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = Sort_Item_ETC;
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		Refresh_Over_Inven();
	}
	//포션
	public void Handler_OnToggle_Potion_Sort()
	{
		// Same steps, with the three potion types first.
		currentSortKind = ED.ItemSortType.Potion;
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = Sort_Item_Potion;
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		Refresh_Over_Inven();
	}
	
	
	
	public void Handler_OnToggle_Avatar_Sort()
	{
		// Same steps, with avatars first.
		currentSortKind = ED.ItemSortType.Avatar;
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = Sort_Avatar;
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		Refresh_Over_Inven();
	}
	
	
	
	#region sorting
	/// <summary>
	/// Grid comparer where a negative result puts `a` first. Empty slots go last and weapons go
	/// before everything else. Within weapons and within the rest, the order is higher `sortvalue`
	/// first, then equipped first, then higher grade, then higher equip level.
	/// </summary>
	public static int Sort_Weapon(Transform a, Transform b)
	{
		LI_InvenItem _item01 = null;
		LI_InvenItem _item02 = null;
		
		_item01 = a.GetComponent<LI_InvenItem>();
		_item02 = b.GetComponent<LI_InvenItem>();
		
		// Slots without table data sort after filled ones, so empty slots collect at the end.
		if(_item01.clientItem == null && _item02.clientItem == null) return 0;
		if(_item01.clientItem == null) return 1;
		if(_item02.clientItem == null) return -1;		
		
		if(_item02.clientItem.itemType == ED.ItemType.Weapon && _item01.clientItem.itemType == ED.ItemType.Weapon)//여기서는 무기끼리라또.
		{
			if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
			{
				if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
				{
					return -1;
				}
				return 1;
			}
			else
			{

				// Two equipped items with equal `sortvalue` compare equal without checking grade
				// or level.
				if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
				{
					return 0;
				}
				if(_item01.netItemInfo.m_equipSlotID != 0)
				{
					return -1;
				}
				if(_item02.netItemInfo.m_equipSlotID != 0)
				{
					return 1;
				}
				
				if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
				{
					// Negating `CompareTo` sorts descending. For example, grade 3 against grade 1
					// gives 1, which becomes -1, so grade 3 comes first.
					return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
				}
				
				if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
				{
					return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
				}
				
				return 0;
			}
		}
		
		// Exactly one of the two is a weapon here, and that one is placed first.
		if(_item01.clientItem.itemType == ED.ItemType.Weapon)
		{
			return -1;
		}
		
		if(_item02.clientItem.itemType == ED.ItemType.Weapon)
		{
			return 1;
		}
		
		
		
		
		// Neither item is a weapon, so they use the same descending chain as within the weapon
		// group.
		if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
		{
			if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
			{
				return -1;
			}
			return 1;
		}
		else
		{

			if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
			{
				return 0;
			}
			if(_item01.netItemInfo.m_equipSlotID != 0)
			{
				return -1;
			}
			if(_item02.netItemInfo.m_equipSlotID != 0)
			{
				return 1;
			}
			
			if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
			{
				return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
			}
			
			if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
			{
				return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
			}
			
			return 0;
		}
	}
	
	/// <summary>
	/// Same ordering as `Sort_Weapon`, with helmets, armor, gloves and boots as the front group,
	/// compared among themselves by the same chain.
	/// </summary>
	public static int Sort_Defender(Transform a, Transform b)
	{
		LI_InvenItem _item01 = null;
		LI_InvenItem _item02 = null;
		
		_item01 = a.GetComponent<LI_InvenItem>();
		_item02 = b.GetComponent<LI_InvenItem>();
		
		if(_item01.clientItem == null && _item02.clientItem == null) return 0;
		if(_item01.clientItem == null) return 1;
		if(_item02.clientItem == null) return -1;		
		
		if(_item01.clientItem.itemType == ED.ItemType.Helmet
		|| _item01.clientItem.itemType == ED.ItemType.Armor	
		|| _item01.clientItem.itemType == ED.ItemType.Glove	
		|| _item01.clientItem.itemType == ED.ItemType.Boots	
		)
		{
			if(_item02.clientItem.itemType == ED.ItemType.Helmet
			|| _item02.clientItem.itemType == ED.ItemType.Armor	
			|| _item02.clientItem.itemType == ED.ItemType.Glove	
			|| _item02.clientItem.itemType == ED.ItemType.Boots	)
			{
				if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
				{
					if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
					{
						return -1;
					}
					return 1;
				}
				else
				{

					if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
					{
						return 0;
					}
					if(_item01.netItemInfo.m_equipSlotID != 0)
					{
						return -1;
					}
					if(_item02.netItemInfo.m_equipSlotID != 0)
					{
						return 1;
					}
					
					if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
					{
						return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
					}
					
					if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
					{
						return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
					}
					
					return 0;
				}
			}
		}
		
		
		// Reached when only `_item01`, or neither, is an armor piece. In the first case `_item01`
		// goes first.
		if(_item01.clientItem.itemType == ED.ItemType.Helmet
		|| _item01.clientItem.itemType == ED.ItemType.Armor	
		|| _item01.clientItem.itemType == ED.ItemType.Glove	
		|| _item01.clientItem.itemType == ED.ItemType.Boots	)
		{
			return -1;
		}
		
		if(_item02.clientItem.itemType == ED.ItemType.Helmet
		|| _item02.clientItem.itemType == ED.ItemType.Armor	
		|| _item02.clientItem.itemType == ED.ItemType.Glove	
		|| _item02.clientItem.itemType == ED.ItemType.Boots	)
		{
			return 1;
		}
		
		
		
		
		if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
		{
			if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
			{
				return -1;
			}
			return 1;
		}
		else
		{

			if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
			{
				return 0;
			}
			if(_item01.netItemInfo.m_equipSlotID != 0)
			{
				return -1;
			}
			if(_item02.netItemInfo.m_equipSlotID != 0)
			{
				return 1;
			}
			
			if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
			{
				return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
			}
			
			if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
			{
				return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Same ordering, with rings and necklaces together as the front group.
	/// </summary>
	public static int Sort_Accesory(Transform a, Transform b)
	{
		LI_InvenItem _item01 = null;
		LI_InvenItem _item02 = null;
		
		_item01 = a.GetComponent<LI_InvenItem>();
		_item02 = b.GetComponent<LI_InvenItem>();
		
		if(_item01.clientItem == null && _item02.clientItem == null) return 0;
		if(_item01.clientItem == null) return 1;
		if(_item02.clientItem == null) return -1;		
		
		if(_item02.clientItem.itemType == ED.ItemType.Ring || _item02.clientItem.itemType == ED.ItemType.Necklace)
		{
			if(_item01.clientItem.itemType == ED.ItemType.Ring || _item01.clientItem.itemType == ED.ItemType.Necklace)
			{
				if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
				{
					if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
					{
						return -1;
					}
					return 1;
				}
				else
				{

					if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
					{
						return 0;
					}
					if(_item01.netItemInfo.m_equipSlotID != 0)
					{
						return -1;
					}
					if(_item02.netItemInfo.m_equipSlotID != 0)
					{
						return 1;
					}
					
					if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
					{
						return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
					}
					
					if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
					{
						return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
					}
					
					return 0;
				}
			}
		}

		
		if(_item01.clientItem.itemType == ED.ItemType.Ring|| _item01.clientItem.itemType == ED.ItemType.Necklace)
		{
			return -1;
		}
		
		if(_item02.clientItem.itemType == ED.ItemType.Ring || _item02.clientItem.itemType == ED.ItemType.Necklace)
		{
			return 1;
		}
		
		
		
		
		if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
		{
			if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
			{
				return -1;
			}
			return 1;
		}
		else
		{

			if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
			{
				return 0;
			}
			if(_item01.netItemInfo.m_equipSlotID != 0)
			{
				return -1;
			}
			if(_item02.netItemInfo.m_equipSlotID != 0)
			{
				return 1;
			}
			
			if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
			{
				return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
			}
			
			if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
			{
				return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Same ordering, with the three potion types together as the front group.
	/// </summary>
	public static int Sort_Item_Potion(Transform a, Transform b)
	{
		LI_InvenItem _item01 = null;
		LI_InvenItem _item02 = null;
		
		_item01 = a.GetComponent<LI_InvenItem>();
		_item02 = b.GetComponent<LI_InvenItem>();
		
		if(_item01.clientItem == null && _item02.clientItem == null) return 0;
		if(_item01.clientItem == null) return 1;
		if(_item02.clientItem == null) return -1;		
		
		if(_item02.clientItem.itemType == ED.ItemType.Potion_EX
		|| _item02.clientItem.itemType == ED.ItemType.Potion_HP		
		|| _item02.clientItem.itemType == ED.ItemType.Potion_MP	)
			
		{
			if(_item01.clientItem.itemType == ED.ItemType.Potion_EX
			|| _item01.clientItem.itemType == ED.ItemType.Potion_HP		
			|| _item01.clientItem.itemType == ED.ItemType.Potion_MP	)
			{
				if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
				{
					if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
					{
						return -1;
					}
					return 1;
				}
				else
				{

					if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
					{
						return 0;
					}
					if(_item01.netItemInfo.m_equipSlotID != 0)
					{
						return -1;
					}
					if(_item02.netItemInfo.m_equipSlotID != 0)
					{
						return 1;
					}
					
					if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
					{
						return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
					}
					
					if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
					{
						return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
					}
					
					return 0;
				}
			}
		}

		if(_item01.clientItem.itemType == ED.ItemType.Potion_EX
		|| _item01.clientItem.itemType == ED.ItemType.Potion_HP		
		|| _item01.clientItem.itemType == ED.ItemType.Potion_MP	)
		{
			return -1;
		}
		
		if(_item02.clientItem.itemType == ED.ItemType.Potion_EX
		|| _item02.clientItem.itemType == ED.ItemType.Potion_HP		
		|| _item02.clientItem.itemType == ED.ItemType.Potion_MP	)
		{
			return 1;
		}
		
		
		
		
		if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
		{
			if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
			{
				return -1;
			}
			return 1;
		}
		else
		{

			if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
			{
				return 0;
			}
			if(_item01.netItemInfo.m_equipSlotID != 0)
			{
				return -1;
			}
			if(_item02.netItemInfo.m_equipSlotID != 0)
			{
				return 1;
			}
			
			if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
			{
				return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
			}
			
			if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
			{
				return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
			}
			return 0;
		}
	}
	
	/// <summary>
	/// Same ordering, with cash, element, jewel, orb and any item whose type has integer value 0 as
	/// the front group.
	/// </summary>
	public static int Sort_Item_ETC(Transform a, Transform b)
	{
		LI_InvenItem _item01 = null;
		LI_InvenItem _item02 = null;
		
		_item01 = a.GetComponent<LI_InvenItem>();
		_item02 = b.GetComponent<LI_InvenItem>();
		
		if(_item01.clientItem == null && _item02.clientItem == null) return 0;
		if(_item01.clientItem == null) return 1;
		if(_item02.clientItem == null) return -1;		
		
		
		if(_item02.clientItem.itemType == ED.ItemType.Cash
		|| _item02.clientItem.itemType == ED.ItemType.Element		
		|| _item02.clientItem.itemType == ED.ItemType.Jewel	
		|| _item02.clientItem.itemType == ED.ItemType.Orb	 
		|| (int)_item02.clientItem.itemType == 0)
		{
			if(_item01.clientItem.itemType == ED.ItemType.Cash
			|| _item01.clientItem.itemType == ED.ItemType.Element		
			|| _item01.clientItem.itemType == ED.ItemType.Jewel	
			|| _item01.clientItem.itemType == ED.ItemType.Orb	 
			|| (int)_item01.clientItem.itemType == 0 )
			{
				if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
				{
					if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
					{
						return -1;
					}
					return 1;
				}
				else
				{

					if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
					{
						return 0;
					}
					if(_item01.netItemInfo.m_equipSlotID != 0)
					{
						return -1;
					}
					if(_item02.netItemInfo.m_equipSlotID != 0)
					{
						return 1;
					}
					
					if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
					{
						return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
					}
					
					if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
					{
						return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
					}
					
					return 0;
				}
			}
		}

		if(_item01.clientItem.itemType == ED.ItemType.Cash
		|| _item01.clientItem.itemType == ED.ItemType.Element		
		|| _item01.clientItem.itemType == ED.ItemType.Jewel	
		|| _item01.clientItem.itemType == ED.ItemType.Orb	 
		|| (int)_item01.clientItem.itemType == 0)
		{
			return -1;
		}
		
		if(_item02.clientItem.itemType == ED.ItemType.Cash
		|| _item02.clientItem.itemType == ED.ItemType.Element		
		|| _item02.clientItem.itemType == ED.ItemType.Jewel	
		|| _item02.clientItem.itemType == ED.ItemType.Orb	 
		|| (int)_item02.clientItem.itemType == 0)
		{
			return 1;
		}
		
		
		
		
		if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
		{
			if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
			{
				return -1;
			}
			return 1;
		}
		else
		{

			if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
			{
				return 0;
			}
			if(_item01.netItemInfo.m_equipSlotID != 0)
			{
				return -1;
			}
			if(_item02.netItemInfo.m_equipSlotID != 0)
			{
				return 1;
			}
			
			if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
			{
				return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
			}
			
			if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
			{
				return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
			}
			return 0;
		}
	}
	/// <summary>
	/// Same ordering, with avatars as the front group. Equipped avatars come before unequipped ones
	/// at equal `sortvalue`.
	/// </summary>
	public static int Sort_Avatar(Transform a, Transform b)
	{
		LI_InvenItem _item01 = null;
		LI_InvenItem _item02 = null;
		
		_item01 = a.GetComponent<LI_InvenItem>();
		_item02 = b.GetComponent<LI_InvenItem>();
		
		if(_item01.clientItem == null && _item02.clientItem == null) return 0;
		if(_item01.clientItem == null) return 1;
		if(_item02.clientItem == null) return -1;		
		
		if(_item02.clientItem.itemType == ED.ItemType.Avatar && _item01.clientItem.itemType == ED.ItemType.Avatar)
		{
			if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
			{
				if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
				{
					return -1;
				}
				return 1;
			}
			else
			{

				if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
				{
					return 0;
				}
				if(_item01.netItemInfo.m_equipSlotID != 0)
				{
					return -1;
				}
				if(_item02.netItemInfo.m_equipSlotID != 0)
				{
					return 1;
				}
				
				if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
				{
					return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
				}
				
				if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
				{
					return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
				}
				
				return 0;
			}
		}
		
		
		if(_item01.clientItem.itemType == ED.ItemType.Avatar)
		{
			return -1;
		}
		
		if(_item02.clientItem.itemType == ED.ItemType.Avatar)
		{
			return 1;
		}
		
		
		
		
		if(_item01.clientItem.sortvalue != _item02.clientItem.sortvalue)
		{
			if(_item01.clientItem.sortvalue > _item02.clientItem.sortvalue)
			{
				return -1;
			}
			return 1;
		}
		else
		{

			if(_item01.netItemInfo.m_equipSlotID != 0 && _item02.netItemInfo.m_equipSlotID != 0)
			{
				return 0;
			}
			if(_item01.netItemInfo.m_equipSlotID != 0)
			{
				return -1;
			}
			if(_item02.netItemInfo.m_equipSlotID != 0)
			{
				return 1;
			}
			
			if(_item01.netItemInfo.m_grade != _item02.netItemInfo.m_grade)
			{
				return _item01.netItemInfo.m_grade.CompareTo(_item02.netItemInfo.m_grade) * -1;
			}
			
			if(_item01.netItemInfo.m_equipLevel != _item02.netItemInfo.m_equipLevel)
			{
				return _item01.netItemInfo.m_equipLevel.CompareTo(_item02.netItemInfo.m_equipLevel) * -1;
			}
			
			return 0;
		}
	}
	
	#endregion
}
