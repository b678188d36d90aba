/*
 * Runs the lobby stash window. It builds one grid slot per storage unit from the server's stash
 * list, fills, sorts and flags the slots, keeps one slot selected and shows that item in a detail
 * panel, and hands sell, bundle-sell and move-to-inventory actions to other dialogs or the server.
 * Enabling the window drives the main path: Refresh_Stash_Item rebuilds and fills the slots, then
 * calls the sort handler for currentSortKind, which reorders the grid and calls
 * Refresh_Over_Inven, which calls ActiveItemSelect to re-toggle a slot. Several private _tmp
 * fields are scratch space shared by these methods, so a value left in one only holds until the
 * next of these calls.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class UH_Stash : Dlg_Base {
	public UIGrid Gr_Itemlist;
	public UITable tb_ItemDetailTable;
	public GameObject itemContainer;
	public GameObject go_itemExpand;
	public GameObject go_BtnFunction_Root;

	/// <summary>
	/// The slot whose item fills the detail panel; null means nothing is selected. OnDisable,
	/// Refresh_SelectedItem and the empty-slot handler reset it to null.
	/// </summary>
	public LI_InvenItem li_inven_CurrentSelectItem = null;
	
	public UIButton Btn_ToInventory;
	public UIButton Btn_ToSell;
	
	//ItemDetail
	public GameObject go_Item_Detail_root;
	public List<UILabel> Li_OptionInfo = new List<UILabel>();
	public List<UILabel> Li_ItemInfo = new List<UILabel>();
	public List<DH_Item_Socket.SocketData> Li_SocketInfo = new List<DH_Item_Socket.SocketData>();
	
	public UISprite sp_ItemDetail_Icon = null;
	public UISprite sp_ItemDetail_Grade = null;
	public UISprite sp_ItemDetail_Icon_Frame = null;
	public UISprite sp_ItemDetail_Frame = null;
	
	public UILabel lb_ItemDetail_Name = null;
	public UILabel lb_ItemDetail_Division = null;
	public UILabel lb_ItemDetail_Grade = null;
	public UILabel lb_ItemDetail_JobLimit = null;
	public UILabel lb_ItemDetail_LevelLimit = null;
	public UILabel lb_StashCount = null;

	public UISprite sp_ItemClassSymbol = null;
	
	/// <summary>
	/// Item id queued for reselection by a later ActiveItemSelect call; -1 means none. Set by
	/// LastSelectedItem and reset to -1 once used.
	/// </summary>
	private int _lastSelect_item_netRefId = -1;
	
	public List<UIToggle> li_Grade_Star = new List<UIToggle>();
	public GameObject go_Stars = null;
	#region Bundle Sell
	/// <summary>
	/// Last sort chosen. Refresh_Stash_Item replays it after rebuilding the slots so the order
	/// survives a refresh; it starts as the weapon sort.
	/// </summary>
	private ED.ItemSortType currentSortKind = ED.ItemSortType.Weapon;
	/// <summary>
	/// Set through Refresh_Bundle_SellType and turned into a search bitmask by
	/// ItemMgr.Get_Search_Type when bundle selling.
	/// </summary>
	public ED.Bundle_Sell_Type current_Bundle_Sell_Type = ED.Bundle_Sell_Type.None;
	/// <summary>
	/// Candidate list for bundle selling, rebuilt on each click and passed by ref to the trade
	/// dialog.
	/// </summary>
	private List<LI_InvenItem> _tmpLi_InvenItem_List = new List<LI_InvenItem>();
	#endregion

	/// <summary>
	/// Single live window, created lazily by GetInstance and cleared in OnDestroy so the next
	/// GetInstance call instantiates a new copy.
	/// </summary>
	static UH_Stash _instance = null;

	/// <summary>
	/// False until the first ActiveItemSelect picks its preferred default slot. Nothing in this
	/// class sets it back to false, so later calls use the queued-id or first-empty rules instead.
	/// </summary>
	protected bool _isFirstEnable = false;
	private int _mainStat = 0;
	/// <summary>
	/// These scratch fields stand in for locals. Refresh_Stash_Item, Refresh_Over_Inven and
	/// ActiveItemSelect all overwrite _tmpList and _tmpTransform, and they call each other in that
	/// order, so no value here should be relied on across those calls.
	/// </summary>
	private int _count = 0;
	private Item _tmpItem = null;
	private List<Transform> _tmpList = null;
	private Transform _tmpTransform = null;
	private LI_InvenItem _tmpLiInvenItem = null;
	private LI_InvenItem _tmpLiInvenPriority = null;
	private NetCommon.InvenItem _tmpNetInvenItem = null;
	private Merchandise _tmpMercItem = null;

	/// <summary>
	/// Clones the lobby's dlg_Stash prefab under the lobby UI root on first use. Setting
	/// transform.parent keeps the world pose, so the prefab's local position, rotation and scale
	/// are copied afterwards to place the clone like the prefab.
	/// </summary>
	public static UH_Stash GetInstance()
	{
		if(_instance == null)
		{
			_instance = (((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Stash)).GetComponent<UH_Stash>());
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Stash.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Stash.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Stash.transform.localScale;
		}
		return _instance;
	}
	
	/// <summary>
	/// Activating runs OnEnable, which rebuilds the whole stash; deactivating runs OnDisable.
	/// </summary>
	public void Toggle()
	{
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
	}
			
///////////////////////////////////////////////////////////////////////////////////////////////////
	void Awake()
	{
		// The buttons start enabled, but the OnEnable refresh calls ItemDetailInfoInit, which
		// disables them until Handler_OnClick_ItemSelect turns them back on.
		FuncBTN_Set(true);
		
		
	}
	void OnEnable()
	{
		// Each opening rebuilds every slot from NetworkMgr.stubGS2C.stashItems before DlgEnter
		// runs.
		Refresh_Stash_Item();
		DlgEnter();
	}
	
	void OnDisable()
	{
		// The selection is dropped so the next opening goes through ActiveItemSelect's default
		// rules instead of pointing at a slot that InvenCreateOrExpand will destroy.
		li_inven_CurrentSelectItem = null;
		NetworkMgr.stubGS2C.NewStashItem_Check_Release();

		SH_Lobby.GetInstance().sp_New_Stash.enabled = false;
		DlgExit();
	}
		
	void OnDestroy()
	{
		_instance = null;
	}
///////////////////////////////////////////////////////////////////////////////////////////////////
		
	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
	}

	/// <summary>
	/// Rebuilds the grid, clears the detail panel and updates the count label, then puts each stash
	/// item, in list order, into the first slot whose itemId is still -1. Example: capacity 30 with
	/// 33 items gives 30 normal and 3 overflow slots, and the 33 items fill all of them. The sort
	/// replayed at the end then runs Refresh_Over_Inven and ActiveItemSelect.
	/// </summary>
	public void Refresh_Stash_Item()
	{
		InvenCreateOrExpand();
	
		ItemDetailInfoInit();
	
		Refresh_StashCount();
		
		_tmpLiInvenItem = null;
		// This snapshot is taken after InvenCreateOrExpand, so it holds only fresh empty slots.
		// The search below relies on ItemInfoSet giving a filled slot an itemId other than -1;
		// otherwise every item would go to the same slot.
		_tmpList = Gr_Itemlist.GetChildList().ToList();
		_tmpTransform = null;
	
		_tmpNetInvenItem = null;
		foreach(var item in NetworkMgr.stubGS2C.stashItems)
		{
			_tmpTransform = _tmpList.Find((x) => x.GetComponent<LI_InvenItem>().itemId == -1);

			if(_tmpTransform != null)
			{
				_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
				if(_tmpLiInvenItem != null)
					_tmpLiInvenItem.ItemInfoSet(item, ED.InvenType.Stash, _tmpLiInvenItem.isOverInven);
			}
			else
			{
				_tmpTransform = _tmpList.Find((x) => x.GetComponent<LI_InvenItem>().itemId == -1 && x.GetComponent<LI_InvenItem>().isOverInven == true);
				if(_tmpTransform != null)
				{
					_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
					if(_tmpLiInvenItem != null)
						_tmpLiInvenItem.ItemInfoSet(item, ED.InvenType.Stash, _tmpLiInvenItem.isOverInven);
				}
			}
		}
		
		//아이템 정렬 요청
		switch(currentSortKind)
		{
			// Each case calls the matching sort handler, which writes the same value back into
			// currentSortKind. A value with no case leaves the grid unsorted and skips
			// Refresh_Over_Inven and ActiveItemSelect.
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
	
	/// <summary>
	/// Re-flags slots by position after a sort. The first m_storagecount slots in GetChildList
	/// order are normal, and the rest are overflow, whatever item they hold. Example: capacity 30
	/// and 33 slots give indices 0–29 normal and 30–32 overflow. It then restores a selection
	/// through ActiveItemSelect.
	/// </summary>
	public void Refresh_Over_Inven()
	{
		_tmpList = Gr_Itemlist.GetChildList().ToList();
		
		for(int i=0; i<_tmpList.Count; i++)
		{
			_tmpTransform = _tmpList[i];
			
			if(_tmpTransform != null)
			{
				_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
				
				if(i < NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount)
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
		
		ActiveItemSelect();
	}
	
	/// <summary>
	/// Writes the item count and capacity into lb_StashCount with format_CNSM, colored red when no
	/// free space is left. Example: 28 of 30 is white; 30 of 30 or 33 of 30 is red.
	/// </summary>
	public void Refresh_StashCount()
	{
		// UIDefines.msg is a shared builder, so it is emptied before every use here and throughout
		// this class.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, ((NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount - NetworkMgr.stubGS2C.stashItems.Count) <= 0 ? UIDefines.color_Red : UIDefines.color_White), NetworkMgr.stubGS2C.stashItems.Count, NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount);
		
		lb_StashCount.text = UIDefines.msg.ToString();
	}
	
	public void Refresh_Bundle_SellType(ED.Bundle_Sell_Type _type)
	{
		current_Bundle_Sell_Type = _type;
	}
	
	/// <summary>
	/// Drops the selection when passed null, an item with m_isEquipItem set, or a non-equip item
	/// whose m_count is 0; each of these also resets _lastSelect_item_netRefId. An item ItemMgr
	/// cannot resolve, or a non-equip item with a count left, keeps the selection.
	/// </summary>
	public void Refresh_SelectedItem(NetCommon.InvenItem _netItem = null)
	{
		if(_netItem != null)
		{
			Item _item = ItemMgr.GetItem((int)_netItem.m_itemRefID);
			if(_item != null)
			{
				if(_netItem.m_isEquipItem == true)
				{
					li_inven_CurrentSelectItem = null;
					_lastSelect_item_netRefId = -1;
				}
				else
				{
					if(_netItem.m_count == 0)
					{
						li_inven_CurrentSelectItem = null;
						_lastSelect_item_netRefId = -1;
					}
				}
			 }
		}
		else
		{
			li_inven_CurrentSelectItem = null;
			_lastSelect_item_netRefId = -1;
		}
	}

	/// <summary>
	/// Counts stash items whose table type, looked up through ItemMgr by m_itemRefID, is in
	/// _itemTypes. The list is only read despite the ref, and the types and the total are logged.
	/// </summary>
	public int GetStashItemCount(ref List<ED.ItemType> _itemTypes)
	{
		_count = 0;
		
		foreach(NetCommon.InvenItem _item in NetworkMgr.stubGS2C.stashItems)
		{
			_tmpItem = ItemMgr.GetItem((int)_item.m_itemRefID);
			
			if(_itemTypes.Contains(_tmpItem.itemType) == true)
			{
				_count ++;
			}
		}
		
		foreach(ED.ItemType _type in _itemTypes)
		{
			Debug.Log("ItemType : " + _type);
		}
		
		Debug.Log("TotalTypeCount : " + _count);
		
		return _count;
	}

	///////////////////////////////////////////////////////////////////////////////////////////////////
	//EventHandler
	#region Refresh
	public void ItemDetailInfoInit()
	{
		// Puts the detail panel in its empty state: icon, grade and frame hidden, labels blank,
		// every option row and socket hidden, and both action buttons disabled. Option rows are
		// hidden through each label's parent, the same object Handler_OnClick_ItemSelect turns
		// back on.
		sp_ItemDetail_Icon.gameObject.SetActive(false);
		sp_ItemDetail_Grade.gameObject.SetActive(false);
		sp_ItemDetail_Frame.gameObject.SetActive(false);
		
		lb_ItemDetail_Name.text = string.Empty;
		lb_ItemDetail_Division.text = string.Empty;
		lb_ItemDetail_Grade.text = string.Empty;
		lb_ItemDetail_JobLimit.text = string.Empty;
		lb_ItemDetail_LevelLimit.text = string.Empty;
		go_Item_Detail_root.SetActive(false);
		
		foreach(var _option in Li_OptionInfo)
		{
			_option.gameObject.transform.parent.gameObject.SetActive(false);
		}
		
		foreach(var _socket in Li_SocketInfo)
		{
			_socket.go_Root.SetActive(false);
		}
	
		sp_ItemClassSymbol.spriteName = string.Empty;
		
		FuncBTN_Set(false);
	}
	
	/// <summary>
	/// Destroys all slots, then creates m_storagecount normal slots plus one overflow slot for each
	/// stash item beyond capacity. Example: capacity 30 with 33 items gives 30 + 3 slots; with 25
	/// items it gives 30 slots and no overflow.
	/// </summary>
	public void InvenCreateOrExpand()
	{
		int _createCount = 0;
		int _extendCount = 0;

		foreach(Transform child in Gr_Itemlist.GetChildList())
		{
			// Detaching first matters because Destroy takes effect only at the end of the frame.
			// Without it, the old slots would still show up in GetChildList during this same
			// refresh.
			child.parent = null;
			Destroy(child.gameObject);
		}

		_createCount = NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount;

		for(int i=0; i<_createCount; i++)
		{
			GameObject _tmp_item = Instantiate(itemContainer) as GameObject;
			Gr_Itemlist.AddChild(_tmp_item.transform);
			_tmp_item.transform.localScale = Vector3.one;
			_tmp_item.gameObject.SetActive(true);
			_tmp_item.GetComponent<LI_InvenItem>().ItemInfoInit(ED.InvenType.Stash, false);
			
		}
		
		_extendCount = NetworkMgr.stubGS2C.stashItems.Count - NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount;
		if(_extendCount > 0)
		{
			for(int i=0; i<_extendCount; i++)
			{
				GameObject _tmp_item = Instantiate(itemContainer) as GameObject;
				Gr_Itemlist.AddChild(_tmp_item.transform);
				_tmp_item.transform.localScale = Vector3.one;
				_tmp_item.gameObject.SetActive(true);
				_tmp_item.GetComponent<LI_InvenItem>().ItemInfoInit(ED.InvenType.Stash, true);
			}
		}

		//40개 이상이면 확장 끄기.
		if(NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount >= 40)
		{
			// At a capacity of 40 or more the expand button is hidden; below that, e.g. 35, it
			// stays visible.
			go_itemExpand.SetActive(false);
		}
		else
		{
			go_itemExpand.SetActive(true);
		}
	}
	
	/// <summary>
	/// Handler_OnClick_ItemSelect passes false for overflow slots, so items past capacity can be
	/// viewed but not moved or sold.
	/// </summary>
	public void FuncBTN_Set(bool _value)
	{
		Btn_ToInventory.isEnabled = _value;
		Btn_ToSell.isEnabled = _value;
	}

	/// <summary>
	/// Places the expand button just below the last grid child at Y = child y + grid y − child
	/// height. Example: child at -300, grid at 100 and height 80 give -280. It reads the laid-out
	/// position, so it must run after Gr_Itemlist.Reposition, and it does nothing while the button
	/// is hidden.
	/// </summary>
	public void ExpandBTN_Postion_Set()
	{
		if(go_itemExpand.activeSelf == false)
			return;	
		
		float Y_Position = 0f;
		Transform _child = Gr_Itemlist.GetChild(Gr_Itemlist.GetChildList().Count-1);
		Y_Position = (_child.localPosition.y + Gr_Itemlist.transform.localPosition.y) - (_child.GetComponent<UIWidget>().height);
		
		go_itemExpand.transform.localPosition = new Vector3(0, Y_Position, 0);
	}
	
	/// <summary>
	/// Restores a selection after the slots are rebuilt or reordered. It first tries the current
	/// selection, then on the first call only a preferred slot, then a slot queued by
	/// LastSelectedItem, otherwise the first empty slot or else the first slot. Selecting means
	/// switching the slot's toggle on and calling its Handler_OnToggle. If the selected item is
	/// still in the stash but no slot holds it, the panel is cleared and nothing is selected.
	/// </summary>
	public void ActiveItemSelect()
	{
		_tmpList = Gr_Itemlist.GetChildList().ToList();
		_tmpLiInvenItem = null;
		_tmpLiInvenPriority = null;
		
		_tmpNetInvenItem = null;
		if(li_inven_CurrentSelectItem != null)
		{
			// The slot itemId is matched against the net item's m_id, so a selection survives a
			// rebuild while the same stash entry exists, even though the old slot object was
			// destroyed; the new slot with that id becomes the selection.
			_tmpNetInvenItem = NetworkMgr.stubGS2C.stashItems.Find((X) => X.m_id == li_inven_CurrentSelectItem.itemId);
			if(_tmpNetInvenItem != null)
			{
				_tmpTransform = _tmpList.Find((X) => X.GetComponent<LI_InvenItem>().itemId == _tmpNetInvenItem.m_id);
				if(_tmpTransform != null)
				{
					li_inven_CurrentSelectItem = _tmpTransform.GetComponent<LI_InvenItem>();
					li_inven_CurrentSelectItem.toggleTarget.value = true;
					li_inven_CurrentSelectItem.Handler_OnToggle();
					return;
				}
				else
				{
					li_inven_CurrentSelectItem = null;
					ItemDetailInfoInit();
					return;
				}
			}
			else
			{
				// The item has left the stash, so the selection is dropped and the default rules
				// below apply.
				li_inven_CurrentSelectItem = null;
				ItemDetailInfoInit();
			}
		}
		if(_isFirstEnable == false)
		{
			_isFirstEnable = true;
			
			// Among filled slots with a nonzero m_equipSlotID and an itemType value from 3 to 13,
			// keeps the one with the lowest itemType value; ties keep the earlier slot. Example:
			// slots with types 7, 3 and 5 end with the type-3 slot.
			foreach(Transform child in _tmpList)
			{
				_tmpLiInvenItem = child.GetComponent<LI_InvenItem>();
				if(_tmpLiInvenItem == null || _tmpLiInvenItem.clientItem == null || _tmpLiInvenItem.netItemInfo == null){}
				else
				{
					if(_tmpLiInvenItem.netItemInfo.m_equipSlotID != 0)
					{
						if(((int)_tmpLiInvenItem.clientItem.itemType >= 3 && (int)_tmpLiInvenItem.clientItem.itemType <= 10)
						|| ((int)_tmpLiInvenItem.clientItem.itemType >= 11 && (int)_tmpLiInvenItem.clientItem.itemType <= 13))
						{
							if(_tmpLiInvenPriority != null)
							{
								_tmpLiInvenPriority = ((int)_tmpLiInvenPriority.clientItem.itemType) > ((int)_tmpLiInvenItem.clientItem.itemType) ? _tmpLiInvenItem : _tmpLiInvenPriority;
							}
							else
							{
								Debug.Log("ItemSelected");
								_tmpLiInvenPriority = _tmpLiInvenItem;
								continue;
							}
						}
					}
				}
			}
		
			// With no such slot, the slot at index 1 of the list is selected instead, or the panel
			// is cleared if that slot has no LI_InvenItem.
			if(_tmpLiInvenPriority == null)
			{
				_tmpLiInvenPriority = _tmpList[1].GetComponent<LI_InvenItem>();
				if(_tmpLiInvenPriority == null)
				{
					ItemDetailInfoInit();
				}
				else
				{
					_tmpLiInvenPriority.toggleTarget.value = true;
					_tmpLiInvenPriority.Handler_OnToggle();
				}
			}
			else
			{
				_tmpLiInvenPriority.toggleTarget.value = true;
				_tmpLiInvenPriority.Handler_OnToggle();
			}
		}
		else
		{
			// A queued id is used once and then reset to -1, even when no slot holds it.
			if(_lastSelect_item_netRefId != -1)
			{
				_tmpTransform = _tmpList.Find((x) => (x.GetComponent<LI_InvenItem>().itemId == _lastSelect_item_netRefId));
				
				if(_tmpTransform != null)
				{
					_tmpLiInvenItem = _tmpTransform.GetComponent<LI_InvenItem>();
					if(_tmpLiInvenItem != null)
					{
						_tmpLiInvenItem.toggleTarget.value = true;
						_tmpLiInvenItem.Handler_OnToggle();
					}
				}
				
				_lastSelect_item_netRefId = -1;
			}
			else
			{
				// Without a queued id, the first empty slot is selected; if every slot is filled,
				// the first slot in the list is.
				_tmpList = Gr_Itemlist.GetChildList().ToList();
				_tmpTransform = _tmpList.Find((x) => (x.GetComponent<LI_InvenItem>().itemId == -1));
				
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
		}
	}
	
	/// <summary>
	/// Queues an id for ActiveItemSelect. The first ActiveItemSelect call neither uses nor clears
	/// it, so it waits for a later call.
	/// </summary>
	public void LastSelectedItem(int _netRefid)
	{
		_lastSelect_item_netRefId = _netRefid;
	}
	#endregion	
	
	#region Click
	/// <summary>
	/// Collects every slot that holds an item, then narrows the list with one ItemMgr.dic_delegate
	/// predicate per bit set in the mask from Get_Search_Type, so the conditions combine as AND.
	/// Example: a mask with Normal_Grade and No_Socket keeps only items passing both. An empty
	/// result shows a not-found notice; otherwise the trade dialog opens in bundle-sell mode.
	/// </summary>
	public void Handler_OnClick_Bundle_Sell()
	{
		int _type = 0;
		_tmpList = Gr_Itemlist.GetChildList().ToList();
		_tmpLi_InvenItem_List.Clear();
			
		foreach(var _child in _tmpList)
		{
			_tmpLiInvenItem = null;
			_tmpLiInvenItem = _child.GetComponent<LI_InvenItem>();
			
			if(_tmpLiInvenItem == null || _tmpLiInvenItem.netItemInfo == null || _tmpLiInvenItem.clientItem == null )
			{}
			else
			{
				_tmpLi_InvenItem_List.Add(_tmpLiInvenItem);
			}
		}
		
		_type = ItemMgr.Get_Search_Type(current_Bundle_Sell_Type);
	
		if((_type & (int)ED.Seach_Type.Equip_Item) != 0)
		{	
			// FindAll returns a new list, so after any filter the field refers to that new list
			// rather than the one built above.
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Equip_Item]);
			
		}
		
		if((_type & (int)ED.Seach_Type.Unqupeid_Item) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Unqupeid_Item]);
		}
		
		if((_type & (int)ED.Seach_Type.Normal_Grade) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Normal_Grade]);
		}
		
		if((_type & (int)ED.Seach_Type.Magic_Grade) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Magic_Grade]);
		}
		
		if((_type & (int)ED.Seach_Type.Rare_Grade) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Rare_Grade]);
		}
		
		if((_type & (int)ED.Seach_Type.Epic_Grade) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Epic_Grade]);
		}
		
		if((_type & (int)ED.Seach_Type.No_Option) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.No_Option]);
		}
		
		if((_type & (int)ED.Seach_Type.No_Socket) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.No_Socket]);
		}
		
		if((_type & (int)ED.Seach_Type.LowLevel_Item) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.LowLevel_Item]);
		}
		
		if((_type & (int)ED.Seach_Type.Element_Item) != 0)
		{
			_tmpLi_InvenItem_List = _tmpLi_InvenItem_List.FindAll(ItemMgr.dic_delegate[ED.Seach_Type.Element_Item]);
		}
		
		#region Debug
		foreach(LI_InvenItem _li in _tmpLi_InvenItem_List)
		{
			Debug.Log(TextMgr.GetText(_li.clientItem.nameIndex));
		}
		#endregion
		
		if(_tmpLi_InvenItem_List.Count <= 0)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotFoundItem), ED.UI_Sound_Type.Warnning);
		}
		else
		{
			// Passing by ref lets the dialog replace the list this field refers to; the next click
			// clears whatever list the field holds by then.
			DH_Item_Trade_Single.GetInstance().Show(ref _tmpLi_InvenItem_List, ED.ItemControlType.Bundle_Sell, ED.InvenType.Stash, current_Bundle_Sell_Type); 
		}
	}

	/// <summary>
	/// Opens the go-to-shop prompt in its stash-expansion mode with a fixed id.
	/// </summary>
	public void Handler_OnClick_StashExpand()
	{
		DH_Go_Shop_Msg.GetInstance().Show( DH_Go_Shop_Msg.Type.Expand_Stash, 241007);
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}

	/// <summary>
	/// Does nothing without a selection. Items with m_isEquipItem false open the multi-count trade
	/// dialog, and equipment opens the single-item dialog, both in stash sell mode.
	/// </summary>
	public void Handler_OnClick_Sell()
	{
		if(li_inven_CurrentSelectItem == null)
		{
			Debug.Log("Not Selected Item");
			return;
		}

		if(li_inven_CurrentSelectItem.netItemInfo.m_isEquipItem == false)
		{
			DH_Item_Trade_Multy.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo, ED.ItemControlType.Sell, ED.InvenType.Stash);
		}
		else
		{
			DH_Item_Trade_Single.GetInstance().Show(li_inven_CurrentSelectItem.netItemInfo, ED.ItemControlType.Sell, ED.InvenType.Stash);
		}
	}

	/// <summary>
	/// Sends the move-to-inventory request for the selected item's m_id, and only when
	/// Start_NetTimeOutCheck for InvenPosChange returns true.
	/// </summary>
	public void Handler_OnClick_ToInven()
	{	
		Debug.Log(TextMgr.GetText(li_inven_CurrentSelectItem.clientItem.nameIndex) + "To Inventory");
		
		if(GM.core.Start_NetTimeOutCheck((ushort)ED.Request.InvenPosChange))
		{
			NetworkMgr.proxyC2GS.InvenPosChange_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend
				, li_inven_CurrentSelectItem.netItemInfo.m_id, true);
		}
	}
	
	/// <summary>
	/// Makes the given slot the selection and fills the detail panel. Text rows gather in
	/// _tmpOption in a set order (stat or description, jewel socket options, sub-options, then
	/// rental time) and are written to Li_OptionInfo at the end, so Li_OptionInfo needs at least as
	/// many labels as rows. Limits, stars, sockets and the class symbol are set along the way, and
	/// the table and scroll view are laid out again last.
	/// </summary>
	public void Handler_OnClick_ItemSelect(LI_InvenItem _go_item)
	{
		// Clicking the already selected item again plays no sound.
		if(li_inven_CurrentSelectItem == null || li_inven_CurrentSelectItem.netItemInfo.m_id != _go_item.netItemInfo.m_id)
			UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
				
		// Overflow slots show their details, but their action buttons stay disabled.
		if(_go_item.isOverInven == true)
		{
			FuncBTN_Set(false);
		}
		else
		{
			FuncBTN_Set(true);
		}
		
		li_inven_CurrentSelectItem = _go_item;
		
		Item_Equip _tmp_item_Equip = null;
		Item_Jewel _tmp_item_jewel = null;
		Item_Potion _tmp_item_Potion = null;
		
		int _tmpTotalStat = 0;
		int _socketCount = 0;
		
		//Équipe type
		ED.ItemType _tmp_itemType = ED.ItemType.None;
		
		_tmp_itemType = _go_item.clientItem.itemType; ;		
		
		go_Item_Detail_root.SetActive(true);

		List<string> _tmpOption = new List<string>();

		foreach(var _option in Li_OptionInfo)
		{
			_option.gameObject.transform.parent.gameObject.SetActive(false);
		}

		//Icon
		sp_ItemDetail_Frame.gameObject.SetActive(true);
		sp_ItemDetail_Icon_Frame.gameObject.SetActive(true);
		
		sp_ItemDetail_Icon.spriteName = _go_item.spriteitemIcon.spriteName;
		sp_ItemDetail_Icon.gameObject.SetActive(true);
		
		sp_ItemDetail_Grade.color = _go_item.spriteitemGrade.color;
		sp_ItemDetail_Grade.gameObject.SetActive(true);	

		// Equipment names combine grade color, a prefix from the first sub-option, the name and a
		// buildup suffix that is empty when m_buildupCount is 0.
		if(_tmp_itemType == ED.ItemType.Weapon || _tmp_itemType == ED.ItemType.Armor ||
					_tmp_itemType == ED.ItemType.Helmet || _tmp_itemType == ED.ItemType.Glove ||
						_tmp_itemType == ED.ItemType.Boots || _tmp_itemType == ED.ItemType.Necklace || _tmp_itemType == ED.ItemType.Ring)
		{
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
			UIDefines.msg.AppendFormat(UIDefines.format_CMNO, UIDefines.GetGradeColor(_go_item.netItemInfo.m_grade)
										, _go_item.netItemInfo.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(_go_item.netItemInfo.m_subOption[0].m_refid) : string.Empty
										, TextMgr.GetText(_go_item.clientItem.nameIndex)
										, UIDefines.msg2.ToString());
			
			lb_ItemDetail_Name.text = UIDefines.msg.ToString();
		}
		else
		{
			lb_ItemDetail_Name.text = TextMgr.GetText(_go_item.clientItem.nameIndex);
		}
		
		
		//Désign texts
		if(_go_item.clientItem.itemType == ED.ItemType.Cash &&
			(_tmpMercItem = ShopMgr.GetMerchandiseByRefID(_go_item.clientItem.tableIndex)) != null)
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
		
		#region Item Detail Star
		li_Grade_Star.ForEach(x => x.value = false);
		
		// After every star is cleared, grade + 1 stars light from the first; e.g. grade 2 lights
		// stars 0 to 2. So li_Grade_Star needs more entries than the highest grade.
		for(int i=0; i<_go_item.netItemInfo.m_grade + 1; i++)
		{
			li_Grade_Star[i].value = true;
		}
		#endregion

		if(_tmp_itemType == ED.ItemType.Weapon || _tmp_itemType == ED.ItemType.Armor ||
					_tmp_itemType == ED.ItemType.Helmet || _tmp_itemType == ED.ItemType.Glove ||
						_tmp_itemType == ED.ItemType.Boots || _tmp_itemType == ED.ItemType.Avatar
						|| _tmp_itemType == ED.ItemType.Necklace || _tmp_itemType == ED.ItemType.Ring
						|| _tmp_itemType == ED.ItemType.Potion_EX || _tmp_itemType == ED.ItemType.Potion_HP || _tmp_itemType == ED.ItemType.Potion_MP)
		{
			go_Stars.SetActive(true);
			li_Grade_Star.ForEach(x => x.gameObject.SetActive(true));
			
			_tmp_item_Equip = ItemMgr.GetItem((int)_go_item.netItemInfo.m_itemRefID).Clone() as Item_Equip;
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// The job limit shows red only when the item is class-restricted and that class
			// differs from the character's JobID. The level limit shows red when m_equipLevel
			// exceeds the current actor level, e.g. 30 against level 25.
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), _tmp_item_Equip.equipClass != ED.PlayerClass.All && (int)_tmp_item_Equip.equipClass != NetworkMgr.stubGS2C.myCharacterInfo.JobID ? UIDefines.color_CannotRed : UIDefines.color_CanGreen, UIDefines.GetJobName(_tmp_item_Equip.equipClass));
			lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), _go_item.netItemInfo.m_equipLevel > (int)GM.core.currentActor.status.level ? UIDefines.color_CannotRed : UIDefines.color_CanGreen, _go_item.netItemInfo.m_equipLevel);
			lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
			
			// Weapons and rings show the final stat as attack, and armor pieces and necklaces as
			// defense; both come from ItemCalculator.Calc_ItemFinalStat.
			if(_tmp_itemType == ED.ItemType.Weapon || _tmp_itemType == ED.ItemType.Ring)
			{
				ItemCalculator.Calc_ItemFinalStat(out _tmpTotalStat, _go_item.netItemInfo, _tmp_item_Equip);
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.AttackPoint), _tmpTotalStat.ToString());
				_tmpOption.Add(UIDefines.msg.ToString());
			}
			else if(_tmp_itemType == ED.ItemType.Armor || _tmp_itemType == ED.ItemType.Helmet ||
					_tmp_itemType == ED.ItemType.Glove || _tmp_itemType == ED.ItemType.Boots || 
					_tmp_itemType == ED.ItemType.Necklace)
			{
				ItemCalculator.Calc_ItemFinalStat(out _tmpTotalStat, _go_item.netItemInfo, _tmp_item_Equip);
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.DefensePoint), _tmpTotalStat.ToString());
				_tmpOption.Add(UIDefines.msg.ToString());
			}
			else if(_tmp_itemType == ED.ItemType.Potion_EX || _tmp_itemType == ED.ItemType.Potion_HP || _tmp_itemType == ED.ItemType.Potion_MP)
			{
				// Potions reuse the job and level labels for HP and MP recovery. Both first read
				// "-", then the potion type overwrites one of them, or both for Potion_EX, which
				// shows percentages such as "20%". Stars are hidden for potions even though they
				// were just switched on.
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), string.Empty, "-");
				lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), string.Empty, "-");
				lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
				
				_tmp_item_Potion = ItemMgr.GetItem(_go_item.netItemInfo.m_itemRefID).Clone() as Item_Potion;
				
				switch(_tmp_itemType)
				{
					case ED.ItemType.Potion_HP:
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), UIDefines.color_YellowGreen, _tmp_item_Potion.healHP.ToString());
					lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();					
					break;
					
					case ED.ItemType.Potion_MP:
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), UIDefines.color_YellowGreen, _tmp_item_Potion.healMP.ToString());
					lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
					break;

					case ED.ItemType.Potion_EX:
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), UIDefines.color_YellowGreen, _tmp_item_Potion.healHP + "%");
					lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();
					
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), UIDefines.color_YellowGreen, _tmp_item_Potion.healMP + "%");
					lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();					
					
					break;
				}
				
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain), TextMgr.GetText(_tmp_item_Potion.tableIndex + 1000000));
				
				UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
				// The explanation text is itself used as a format string, with healHP as its
				// argument.
				UIDefines.msg2.AppendFormat(UIDefines.msg.ToString(), _tmp_item_Potion.healHP.ToString());
						
				_tmpOption.Add(UIDefines.msg2.ToString());
				go_Stars.SetActive(false);
			}
		}
		else
		{
			// Other item types hide the stars, show "-" for both limits and add their explanation
			// text as a row.
			go_Stars.SetActive(false);
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), string.Empty, "-");
			lb_ItemDetail_JobLimit.text = UIDefines.msg.ToString();

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), string.Empty, "-");
			lb_ItemDetail_LevelLimit.text = UIDefines.msg.ToString();
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain), TextMgr.GetText(_go_item.clientItem.explainIndex));
			_tmpOption.Add(UIDefines.msg.ToString());
		}

		// Jewels add two rows: the option range they give in weapon sockets and in armor sockets.
		if(_go_item.clientItem.itemType == ED.ItemType.Jewel)
		{	
			_tmp_item_jewel = _go_item.clientItem.Clone() as Item_Jewel;
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Weapon_Socket), TextMgr.GetJewelOption(_tmp_item_jewel.weaponAbilityType, _tmp_item_jewel.weaponMinValue, _tmp_item_jewel.weaponMaxValue));
			_tmpOption.Add(UIDefines.msg.ToString());		
			
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Armor_Socket), TextMgr.GetJewelOption(_tmp_item_jewel.armorAbilityType, _tmp_item_jewel.armorMinValue, _tmp_item_jewel.armorMaxValue));
			_tmpOption.Add(UIDefines.msg.ToString());
		}

		//옵션삽입
		if(_go_item.netItemInfo.m_subOption.Count > 0)
		{
			foreach(var _option in _go_item.netItemInfo.m_subOption)
			{
				_tmpOption.Add(TextMgr.GetOptionText(_option.m_refid, (float)_option.m_refvalue));
			}
		}
		
		//아바타 옵션삽입
		if(_go_item.clientItem.itemType == ED.ItemType.Avatar)
		{
			Debug.Log("Rental Remain Value : " + _go_item.netItemInfo.m_rentalenddate);
			Debug.Log("Rental Remain Value : " + System.DateTime.FromBinary(_go_item.netItemInfo.m_rentalenddate));
			// A nonzero m_rentalenddate is read as a DateTime in ToBinary form, and the remaining
			// time is shown in its largest nonzero unit. Example: 2 days 5 hours shows 2 days, 0
			// days 3 hours shows 3 hours, and under a minute shows the imminent-end text. Zero
			// shows the avatar as unlimited.
			if((int)_go_item.netItemInfo.m_rentalenddate != 0)
			{
				var remain = System.DateTime.FromBinary(_go_item.netItemInfo.m_rentalenddate) - System.DateTime.Now;
				
				if(remain.Days != 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText((int)UIDefines.TextID.UI_RentalItem_Date), remain.Days);
				}
				else if(remain.Hours != 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText((int)UIDefines.TextID.UI_RentalItem_Hour), remain.Hours);
				}
				else if(remain.Minutes != 0)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText((int)UIDefines.TextID.UI_RentalItem_Min), remain.Minutes);
				}
				else
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText((int)UIDefines.TextID.UI_RendtaItem_Imminent_Limit_To_End));
				}
				
				UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
				UIDefines.msg2.AppendFormat(TextMgr.GetText((int)UIDefines.TextID.UI_RentalItem_Remain_Time), UIDefines.msg.ToString());
				_tmpOption.Add(UIDefines.msg2.ToString());
				
			}
			else
			{
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_CN, TextMgr.GetText((int)UIDefines.TextID.UI_Category_Date), TextMgr.GetText((int)UIDefines.TextID.UI_Unlimited_Date));
				_tmpOption.Add(UIDefines.msg.ToString());
			}
		}
			
		// Every socket row is hidden first. Rows then fill from m_jewels in order, and the rest up
		// to m_socketCount get the empty-socket text. Example: 3 sockets and 1 jewel give one
		// jewel row and two empty rows; only the first m_socketCount rows are shown again below.
		foreach(DH_Item_Socket.SocketData _socket in Li_SocketInfo)
		{
			_socket.go_Root.SetActive(false);
		}
		
		if(_go_item.netItemInfo.m_socketCount > 0)
		{
			Debug.Log("Sockte Info Sett:" + _go_item.netItemInfo.m_socketCount);
			
			foreach(NetCommon.JewelInfo _jewel in _go_item.netItemInfo.m_jewels)
			{
				_tmp_item_jewel = ItemMgr.GetItem(_jewel.m_refID) as Item_Jewel;
				
				Li_SocketInfo[_socketCount].sp_Icon.spriteName = IconMgr.GetResourceName(_tmp_item_jewel.iconIndex);
				// The jewel's effect depends on the slot of the selected equipment, which is
				// _go_item, since li_inven_CurrentSelectItem was set to it above.
				Li_SocketInfo[_socketCount].lb_Option.text = TextMgr.GetOptionText(_tmp_item_jewel.GetEffectTypeBySlotType(((Item_Equip)li_inven_CurrentSelectItem.clientItem).slot), _jewel.m_value);
				
				_socketCount++;
				
				Debug.Log("Socket");
			}
			
			for(int i=_socketCount; i<_go_item.netItemInfo.m_socketCount; i++)
			{
				Li_SocketInfo[_socketCount].sp_Icon.spriteName = string.Empty;
				Li_SocketInfo[_socketCount].lb_Option.text = TextMgr.GetText(UIDefines.TextID.UI_Inven_Empty_Socket);
				
				_socketCount++;
				
				Debug.Log("Empty _Socket");
			}
		}

		if(_go_item.clientItem.itemType == ED.ItemType.Jewel)
		{	
			_tmp_item_jewel = (ItemMgr.GetItem(_go_item.netItemInfo.m_itemRefID) as Item_Jewel);
		}

		//옵션 Text 변경 및 활성화
		for(int i=0; i<_tmpOption.Count; i++)
		{
			Li_OptionInfo[i].text = _tmpOption[i];
			Li_OptionInfo[i].gameObject.transform.parent.gameObject.SetActive(true);
		}
		
		//소켓 활성화
		for(int i=0; i<_go_item.netItemInfo.m_socketCount; i++)
		{
			Li_SocketInfo[i].go_Root.SetActive(true);
		}
		
		//ClassSímbol
		sp_ItemClassSymbol.spriteName = UIDefines.GetJobSpriteName(_tmp_item_Equip != null ? _tmp_item_Equip.equipClass : ED.PlayerClass.All);
		
		// Rows changed visibility, so the table is laid out again and its scroll view returns to
		// its start position; the class symbol above falls back to all classes when no Item_Equip
		// clone was made.
		tb_ItemDetailTable.Reposition();
		tb_ItemDetailTable.transform.parent.GetComponent<UIScrollView>().ResetPosition();
	}
	#endregion

	/// <summary>
	/// Clicking an empty slot clears the panel and the selection, and the buttons stay disabled.
	/// </summary>
	public void Handler_OnClick_EmptyInven()
	{	
		ItemDetailInfoInit();
		li_inven_CurrentSelectItem = null;
		FuncBTN_Set(false);
	}

	/// <summary>
	/// Each sort handler records its kind for Refresh_Stash_Item, installs a UH_Inven comparer,
	/// lays out the grid, resets the scroll, moves the expand button under the new last slot, then
	/// re-flags overflow slots in the new order and restores the selection. Reposition has to come
	/// before ExpandBTN_Postion_Set, which reads the last child's laid-out position.
	/// </summary>
	public void Handler_OnToggle_Weapon_Sort()
	{
		currentSortKind = ED.ItemSortType.Weapon;
		
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = UH_Inven.Sort_Weapon;
		
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		
		Refresh_Over_Inven();
	}

	/// <summary>
	/// Same steps as the weapon sort, using UH_Inven.Sort_Defender as the comparer.
	/// </summary>
	public void Handler_OnToggle_Defender_Sort()
	{
		currentSortKind = ED.ItemSortType.Defender;
	
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = UH_Inven.Sort_Defender;
		
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		
		Refresh_Over_Inven();
	}

	/// <summary>
	/// Same steps, using UH_Inven.Sort_Accesory; the kind recorded is Accesory, as spelled in
	/// ED.ItemSortType.
	/// </summary>
	public void Handler_OnToggle_Accesory_Sort()
	{
		currentSortKind = ED.ItemSortType.Accesory;
		
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = UH_Inven.Sort_Accesory;
		
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		
		Refresh_Over_Inven();
	}

	/// <summary>
	/// Same steps with UH_Inven.Sort_Item_ETC; Refresh_Stash_Item replays this sort for
	/// ED.ItemSortType.Etc.
	/// </summary>
	public void Handler_OnToggle_Item_ETC_Sort()
	{
		currentSortKind = ED.ItemSortType.Etc;
		
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = UH_Inven.Sort_Item_ETC;
		
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		
		Refresh_Over_Inven();
	}

	/// <summary>
	/// Same steps with UH_Inven.Sort_Item_Potion. Since Refresh_Over_Inven flags by index, a new
	/// order can move an item across the overflow boundary.
	/// </summary>
	public void Handler_OnToggle_Potion_Sort()
	{
		currentSortKind = ED.ItemSortType.Potion;
		
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = UH_Inven.Sort_Item_Potion;
		
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		
		Refresh_Over_Inven();
	}

	/// <summary>
	/// Same steps with UH_Inven.Sort_Avatar, ending with Refresh_Over_Inven and ActiveItemSelect
	/// like every other sort.
	/// </summary>
	public void Handler_OnToggle_Avatar_Sort()
	{
		currentSortKind = ED.ItemSortType.Avatar;
		
		Gr_Itemlist.sorting = UIGrid.Sorting.Custom;
		Gr_Itemlist.onCustomSort = UH_Inven.Sort_Avatar;
		
		Gr_Itemlist.Reposition();
		Gr_Itemlist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		ExpandBTN_Postion_Set();
		
		Refresh_Over_Inven();
	}
}
