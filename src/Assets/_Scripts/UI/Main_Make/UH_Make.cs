/*
 * Runs the crafting dialog for the player's class. Awake loads the class's recipes, and Init sorts
 * them into one grid per MakeKind and hides every grid. Each time the dialog is shown, onvisible
 * waits a few frames and then turns on the toggle for currentSelectedCat. That leads to
 * ontogglecategory, which shows that grid, refreshes its entries and calls DefaultItemSelect.
 * Picking an entry calls Handler_OnToggle_MakeItemSelect, which fills the requirement slots and
 * detail rows and enables the make button only when the inventory covers every requirement. One
 * instance is shared through _instance, which GetInstance creates on first use from the lobby's
 * prefab.
 */
using UnityEngine;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// 제작 Dlg.
/// </summary>
public class UH_Make : Dlg_Base {

	/// <summary>
	/// One requirement slot in the panel. Handler_OnToggle_MakeItemSelect fills li_NeedItem by
	/// position in the recipe's needItemList, so the Inspector list needs at least as many nodes as
	/// the longest requirement list.
	/// </summary>
	[Serializable]
	public class NeedItemNode {
		public UISprite sp_NeedItemIcon;
		public UISprite sp_NeedItemHide;
		public UILabel lb_NeedItemName;
		public UILabel lb_needItemCount;
	}

	/// <summary>
	/// Quantity shown next to a potion's name in the first detail row. Here it is used only for
	/// display.
	/// </summary>
	private const int _potion_GetCnt = 5;
	/// <summary>
	/// Values are used as indices into li_TG_Cat and li_grList, so those Inspector lists must
	/// follow this order. None is the largest value, which lets SetPossibleMakeItem use it as its
	/// starting "no match" value and compare with less-than.
	/// </summary>
	public enum MakeKind {
		Weapon = 0,
		Helmet,
		Armor,
		Glove,
		Boots,
		Ring,
		Amulet,
		Jewel,
		Potion,
		Etc,
		None
	}

	/// <summary>
	/// Slots filled in order by Handler_OnToggle_MakeItemSelect.
	/// </summary>
	public List<NeedItemNode> li_NeedItem = new List<NeedItemNode>();
	/// <summary>
	/// Pool of detail rows, written from index 0 on each selection. It must hold enough labels for
	/// the longest recipe: about nine fixed rows plus one per option.
	/// </summary>
	public List<UILabel> li_DetailInfo = new List<UILabel>();
	public List<UIToggle> li_TG_Cat = new List<UIToggle>();
	/// <summary>
	/// One grid per MakeKind. Each grid's parent carries the UIScrollView, and its grandparent is
	/// the object that gets shown or hidden.
	/// </summary>
	public List<UIGrid> li_grList = new List<UIGrid>();
	public List<Recipe> currentJobRecipeList;
	public UILabel lb_BagCount;
	public UIPanel pn_This;
	public GameObject go_root_Need_GOLD;
	public GameObject go_root_Need_K_Point;
	public UIButton btn_MakeItem;
	public UILabel lb_NeedGOLD;
	public UILabel lb_NeedK_Point;
	public UISprite sp_ClassSymbol;
	public UIScrollView sc_DetailIinfo;
	public UITable tb_DetailInfo;
	public GameObject go_Make_Item;

	/// <summary>
	/// The entry last passed to Handler_OnToggle_MakeItemSelect. The make request and
	/// Refresh_MakeItemList read it.
	/// </summary>
	public LI_Make_Item curretSelectedItem;	

	private bool isInit = false;
	/// <summary>
	/// Table index of the recipe to preselect, or -1 to take the first entry. DefaultItemSelect
	/// resets it to -1 after one use.
	/// </summary>
	private int _default_Select_Receipe = -1;
	private MakeKind currentSelectedCat = MakeKind.Weapon;
	private bool _isWeapon = true;
	private List<Transform>tmpList;
	private Transform _tmpTransform;
	private LI_Make_Item _tmpMakeItem;
	/// <summary>
	/// Filled by ItemCalculator.Calc_ItemBaseStat, once with true for the min value and once with
	/// false for the max value.
	/// </summary>
	private int _item_stat_min = 0;
	private int _item_stat_max = 0;
	/// <summary>
	/// Counter used by GetMakeItemCount. SetPossibleMakeItem and the selection handler declare
	/// their own local _count that hides this field.
	/// </summary>
	private int _count = 0;
	private Item _tmpItem;

	private static UH_Make _instance = null;
	/// <summary>
	/// Lazily clones SH_Lobby's dlg_Make, parents it under uiRoot and copies the prefab's local
	/// position, rotation and scale so it sits where the prefab was placed. Awake on the clone also
	/// assigns _instance.
	/// </summary>
	public static UH_Make GetInstance() {
		if(_instance == null) {
			
			_instance = (Instantiate(SH_Lobby.GetInstance().dlg_Make) as GameObject).GetComponent<UH_Make>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Make.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Make.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Make.transform.localScale;
		}
		return _instance;
	}

	/// <summary>
	/// With no recipe given (-1), the category is chosen from what the inventory can craft right
	/// now. Otherwise the caller's category and recipe are stored for the next opening. The dialog
	/// then flips between shown and hidden; on showing, onvisible applies the stored choice.
	/// </summary>
	public void Toggle(MakeKind _type = MakeKind.Weapon, int _select_receipe = -1) {
		if(_select_receipe == -1) {
			SetPossibleMakeItem();
		} else {
			currentSelectedCat = _type;
			_default_Select_Receipe = _select_receipe;
		}
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
	}

	void Awake() {
		// Starts transparent; onvisible sets alpha back to 1 once the selection has been applied.
		pn_This.alpha = 0.0f;
		
		_instance = this;
		//레시피 짜기!
		currentJobRecipeList = MakeMgr.GetRecipeListFromCharacterClass((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID);
		Init();
	}

	/// <summary>
	/// Maps each recipe's item type to a category and adds a copy of the go_Make_Item template to
	/// that category's grid. Orb and any type not listed go to Etc; unlisted types are also logged.
	/// </summary>
	public void Init(){
		MakeKind _cat = MakeKind.Weapon;
		ED.PlayerClass _job = (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID;
		
		Debug.Log("Receipe num : " + currentJobRecipeList.Count);
		foreach(var _recipe in currentJobRecipeList) {
			
			switch(_recipe.itemType) {
				case ED.ItemType.Weapon:
					_cat = MakeKind.Weapon;
					break;
				case ED.ItemType.Helmet:
					_cat = MakeKind.Helmet;
					break;
				case ED.ItemType.Armor:
					_cat = MakeKind.Armor;
					break;
				case ED.ItemType.Glove:
					_cat = MakeKind.Glove;
					break;
				case ED.ItemType.Boots:
					_cat = MakeKind.Boots;
					break;
				case ED.ItemType.Ring:
					_cat = MakeKind.Ring;
					break;
				case ED.ItemType.Necklace:
					_cat = MakeKind.Amulet;
                    break;
                case ED.ItemType.Jewel:
                    _cat = MakeKind.Jewel;
                    break;
				case ED.ItemType.Potion_HP:
				case ED.ItemType.Potion_MP:
				case ED.ItemType.Potion_EX:
					_cat = MakeKind.Potion;
					break;
				case ED.ItemType.Orb:
                    _cat = MakeKind.Etc;
					break;
				default:
					_cat = MakeKind.Etc;
					Debug.Log("Exception Make Item TYpe");
					Debug.Log(_recipe.itemType);
					break;
			}
			if(_cat != MakeKind.None) {
					GameObject _makerItem = (Instantiate(go_Make_Item) as GameObject);
					_makerItem.transform.localPosition = Vector3.zero;
					// Scale is set both before and after AddChild, so the entry keeps unit scale
					// under the grid it is moved into.
					_makerItem.transform.localScale = Vector3.one;
					li_grList[(int)_cat].AddChild(_makerItem.transform);
					_makerItem.transform.localScale = Vector3.one;
					_makerItem.gameObject.SetActive(true);
					_makerItem.GetComponent<LI_Make_Item>().SetItemData(_recipe);

					// Points the entry's drag handler at its own category's scroll view, so
					// dragging over an entry scrolls that list.
					_makerItem.GetComponent<UIDragScrollView>().scrollView = li_grList[(int)_cat].transform.parent.GetComponent<UIScrollView>();
			}
		}
		// Every grid is made active so ResetPosition and Reposition run on active objects, then
		// every grid is hidden; ontogglecategory later shows one at a time. The make button stays
		// off until an entry is selected.
		ItemGridAllVisible();
		foreach(var _clist in li_grList) {
			_clist.transform.parent.GetComponent<UIScrollView>().ResetPosition();
			_clist.Reposition();
		}
		ItemGridListHide();
		btn_MakeItem.isEnabled = false;
		isInit = true;
	}

	void OnDestroy() {
		_instance = null;
		
	}
	void OnEnable() {
		StartCoroutine(onvisible());

		DlgEnter();
	}

	void OnDisable() {
		// Resetting alpha here means the next opening starts transparent again.
		pn_This.alpha = 0.0f;
		DlgExit();
	}

	public void Hide() {
		GetInstance().gameObject.SetActive(false);
	}

	/// <summary>
	/// Waits four frames before applying the selection and one more before making the panel opaque,
	/// so the changes happen while it is invisible. If the category toggle is already on, setting
	/// value to true again would raise no change, so its TG_InvenSort handler is called directly
	/// instead.
	/// </summary>
	IEnumerator onvisible() {
		yield return null;
		yield return null;
		yield return null;
		yield return null;

		if(isInit == true) {
			if(li_TG_Cat[(int)currentSelectedCat].value == true) {
				li_TG_Cat[(int)currentSelectedCat].GetComponent<TG_InvenSort>().Handler_OnToggle();
			} else {
				li_TG_Cat[(int)currentSelectedCat].value = true;
			}
			li_grList[(int)currentSelectedCat].Reposition();
		}
		yield return null;
		pn_This.alpha = 1.0f;
		
	}

	/// <summary>
	/// Same mapping as the switch in Init: Orb and every unlisted type become Etc.
	/// </summary>
	public MakeKind GetMakeKind_By_ItemType(ED.ItemType _type) {
		switch(_type) {
			case ED.ItemType.Weapon:
				return MakeKind.Weapon;
			case ED.ItemType.Helmet:
				return MakeKind.Helmet;
			case ED.ItemType.Glove:
				return MakeKind.Glove;
			case ED.ItemType.Armor:
				return MakeKind.Armor;
			case ED.ItemType.Boots:
				return MakeKind.Boots;
			case ED.ItemType.Necklace: 
				return MakeKind.Amulet;
			case ED.ItemType.Ring:
				return MakeKind.Ring;
			case ED.ItemType.Potion_HP:
			case ED.ItemType.Potion_MP:
			case ED.ItemType.Potion_EX:
				return MakeKind.Potion;
			case ED.ItemType.Jewel:
				return MakeKind.Jewel;
				
			default:
				return MakeKind.Etc;
		}
	}

	/// <summary>
	/// For each class recipe, counts the requirements where the inventory item's m_count reaches
	/// the needed amount. A recipe qualifies only when it has at least one requirement and all of
	/// them are met. Among qualifying recipes the lowest MakeKind wins, and ties keep the first one
	/// found. Example: a craftable Ring (5) followed by a craftable Helmet (1) moves _minKind from
	/// None to Ring to Helmet, and the helmet's recipe becomes the default. If none qualify, the
	/// choice falls back to Weapon with no preselected recipe.
	/// </summary>
	public void SetPossibleMakeItem() {
		Recipe _tmpRecipe = null;
		int _count = 0;
		MakeKind _minKind = MakeKind.None;
		MakeKind _tmpKind = MakeKind.None;
		
		foreach(var _recipe in MakeMgr.GetRecipeListFromCharacterClass((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID)) {
			_tmpRecipe = null;
			// Works on an initialized clone, so needItems can be read without changing the shared
			// recipe.
			_tmpRecipe = _recipe.Clone() as Recipe;
			_tmpRecipe.Init();
			_count = 0;
			foreach(var _item in _tmpRecipe.needItemList) {
				NetCommon.InvenItem _invenItem = null;
				_invenItem = NetworkMgr.stubGS2C.GetInvenItemByRefID(_item.tableIndex);
				if(_invenItem != null && _invenItem.m_count >= _tmpRecipe.needItems[_item.tableIndex]) {
					_count++;
				}
			}
			if(_count != 0 && _count == _tmpRecipe.needItemList.Count) {
				_tmpKind = GetMakeKind_By_ItemType(_tmpRecipe.targetItem.itemType);
				if(_minKind > _tmpKind) {
					_minKind = _tmpKind;
					_default_Select_Receipe = _tmpRecipe.tableIndex;
				}
			}
		}

		if(_minKind == MakeKind.None) {
			currentSelectedCat = MakeKind.Weapon;
			_default_Select_Receipe = -1;
		} else {
			currentSelectedCat = _minKind;
		}

	}

	/// <summary>
	/// Clears the panel when the category has no grid or the grid has no entries. Otherwise it
	/// looks for the preselected recipe and falls back to the first child. The preselection is
	/// always reset to -1, so it applies only once.
	/// </summary>
	public void DefaultItemSelect(MakeKind _type) {
		Debug.Log("Defualt Item Select");
		LI_Make_Item _buf = null;
		if(li_grList.Count <= (int)_type) {
			Debug.Log("Grid List Not find Cat");
			Handler_OnToggle_EmptyItemSelect();
			return;
		}

		if(li_grList[(int)_type].GetChildList().Count <= 0) {
			Debug.Log("Grid Don't have Child");
			Handler_OnToggle_EmptyItemSelect();
			return;
		}

		if(_default_Select_Receipe != -1) {
			foreach(var _item in li_grList[(int)_type].GetChildList()) {
				_buf = _item.GetComponent<LI_Make_Item>();
				if(_buf != null && _buf.recipe.tableIndex == _default_Select_Receipe) {
					_default_Select_Receipe = -1;
					Debug.Log(TextMgr.GetText(_buf.recipe.targetItem.nameIndex));
					break;
				}
				// Cleared after each mismatch, so a search that finds nothing ends with null and
				// takes the fallback.
				_buf = null;
			}
			if(_buf == null) {
				_buf = li_grList[(int)_type].GetChild(0).GetComponent<LI_Make_Item>();
			}
			_default_Select_Receipe = -1;
		} else {
			_buf = li_grList[(int)_type].GetChild(0).GetComponent<LI_Make_Item>();
		}
		if(_buf != null) {
			Debug.Log("makeItemToggleCall :" + TextMgr.GetText(_buf.recipe.targetItem.nameIndex));
			
			// A toggle that is already on would not fire again, so the entry's Toggle is called
			// directly to re-run the selection.
			if(_buf.toggleTarget.value == true) {
				_buf.Toggle();
			} else {
				_buf.toggleTarget.value = true;
			}
			// Passes a third of the entry count, using integer division: 7 entries give 2.
			_buf.GetComponent<LoCenterOn>().CenterOn(li_grList[(int)_type].GetChildList().Count / 3);
		}

	}

	/// <summary>
	/// Shows used and total bag slots, in red when no free slot is left. Example: capacity 50 with
	/// 50 items gives 50 - 50 = 0, which is red. UIDefines.msg is a shared builder, so it is
	/// cleared before each use throughout this class.
	/// </summary>
	public void Refresh_BagCount() {
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, (NetworkMgr.stubGS2C.myCharacterInfo.m_invencount - NetworkMgr.stubGS2C.invenItems.Count <= 0) ? UIDefines.color_Red : UIDefines.color_White, NetworkMgr.stubGS2C.invenItems.Count, NetworkMgr.stubGS2C.myCharacterInfo.m_invencount);

		lb_BagCount.text = UIDefines.msg.ToString();
	}

	/// <summary>
	/// 제작상황에서 돌아왔을 때 제작 아이템 리스트를 갱신한다.
	/// </summary>
	public void Refresh_MakeItemList() {
		// Restarts the current category's coroutine, which refreshes the entries and runs a
		// default selection a few frames later. The call after the switch updates the details at
		// once for the entry that was selected.
		switch(currentSelectedCat) {
			case MakeKind.Amulet:
				Handler_OnToggle_Amulet();
				break;
			case MakeKind.Armor:
				Handler_OnToggle_Armor();
				break;
			case MakeKind.Boots:
				Handler_OnToggle_Boots();
				break;
			case MakeKind.Etc:
				Handler_OnToggle_Etc();
				break;
			case MakeKind.Glove:
				Handler_OnToggle_Glove();
				break;
			case MakeKind.Helmet:
				Handler_OnToggle_Helmet();
				break;
			case MakeKind.Jewel:
				Handler_OnToggle_Jewel();
				break;
			case MakeKind.Potion:
				Handler_OnToggle_Potion();
				break;
			case MakeKind.Ring:
				Handler_OnToggle_Ring();
				break;
			case MakeKind.Weapon:
				Handler_OnToggle_Weapon();
				break;
		}
		Handler_OnToggle_MakeItemSelect(curretSelectedItem);
	}



	public void ItemGridListHide() {
		foreach(var _val in li_grList) {

			// Hides the grandparent, the object that holds the scroll view and the grid.
			_val.transform.parent.parent.gameObject.SetActive(false);
		}
	}

	public void ItemGridAllVisible() {
		foreach(var _val in li_grList) {

			_val.transform.parent.parent.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Counts the class's recipes whose item type is in the list; the list is only read.
	/// </summary>
	public int GetMakeItemCount(ref List<ED.ItemType> _itemTypes) {
		_count = 0;
		foreach(var _recipe in currentJobRecipeList) {
			if(_itemTypes.Contains(_recipe.itemType) == true) {
				_count++;
			}
		}
		return _count;
	}

	#region Handler_OnClick

	public void Handler_OnClick_Make() {
		Debug.Log("Item make : " + TextMgr.GetText(curretSelectedItem.recipe.targetItem.tableIndex));

		// Sends the request only when the timeout check with 20 starts. curretSelectedItem must be
		// set; the button is enabled only after a selection.
		if(GM.core.Start_NetTimeOutCheck(20)) {
			NetworkMgr.proxyC2GS.MakeItem_Req(HostID.HostID_Server, RmiContext.ReliableSend, curretSelectedItem.recipe.tableIndex, false);
		}
	}

	/// <summary>
	/// Clears cost, requirement slots and detail rows, shows the generic class symbol and disables
	/// the button. Used when a category has nothing to show.
	/// </summary>
	public void Handler_OnToggle_EmptyItemSelect() {
		go_root_Need_GOLD.gameObject.SetActive(true);
		go_root_Need_K_Point.gameObject.SetActive(false);
		lb_NeedGOLD.text = string.Empty;
		lb_NeedK_Point.text = string.Empty;
		foreach(var _item in li_NeedItem) {
			_item.lb_needItemCount.text = string.Empty;
			_item.lb_NeedItemName.text = string.Empty;
			_item.sp_NeedItemHide.gameObject.SetActive(true);
			_item.sp_NeedItemIcon.spriteName = string.Empty;
		}
		foreach(var _detail in li_DetailInfo) {
			_detail.text = string.Empty;
			_detail.gameObject.SetActive(false);
		}
		sp_ClassSymbol.spriteName = UIDefines.GetJobSpriteName(ED.PlayerClass.All);
		btn_MakeItem.isEnabled = false;
	}

	/// <summary>
	/// A null entry leaves the panel unchanged. _canMake starts from the entry's own canMake and
	/// can only be turned off here. The button state is updated on each requirement, so the last
	/// state reflects all of them; a recipe with no requirements leaves the button as it was.
	/// </summary>
	public void Handler_OnToggle_MakeItemSelect(LI_Make_Item _SelectedItem) {
		//제작 정보가 변경되어야 한다.
		if(_SelectedItem == null) {
			return;
		}
		li_DetailInfo.ForEach((x) => {
			// Restores the normal row height, because the spacer rows below shrink their labels to
			// 15.
			x.GetComponent<UILabel>().height = 30;
		});

		curretSelectedItem = _SelectedItem;
		Debug.Log("Item Selectiong");
		Debug.Log("SelectItem : " + TextMgr.GetText(_SelectedItem.recipe.targetItem.nameIndex));

		bool _canMake = true;
		int _index = 0;
		_canMake = _SelectedItem.canMake;
		
		sp_ClassSymbol.spriteName = UIDefines.GetJobSpriteName(ED.PlayerClass.All);
		// Gold takes priority over K points. If both costs are 0, the cost rows keep whatever the
		// previous selection left.
		if(curretSelectedItem.recipe.costGold > 0) {
			go_root_Need_GOLD.gameObject.SetActive(true);
			go_root_Need_K_Point.gameObject.SetActive(false);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, curretSelectedItem.recipe.costGold.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_G));
			lb_NeedGOLD.text = UIDefines.msg.ToString();

		} else if(curretSelectedItem.recipe.costK > 0) {
			go_root_Need_GOLD.gameObject.SetActive(false);
			go_root_Need_K_Point.gameObject.SetActive(true);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CA_B, string.Empty, curretSelectedItem.recipe.costK.ToString("n0"), TextMgr.GetText(UIDefines.TextID.Tag_K));
			lb_NeedK_Point.text = UIDefines.msg.ToString();
		}
		
		foreach(var _item in li_NeedItem) {
			_item.lb_needItemCount.text = string.Empty;
			_item.lb_NeedItemName.text = string.Empty;
			_item.sp_NeedItemHide.gameObject.SetActive(true);
			_item.sp_NeedItemIcon.spriteName = string.Empty;
		}
		foreach(var _item in curretSelectedItem.recipe.needItemList) {
			li_NeedItem[_index].sp_NeedItemIcon.spriteName = IconMgr.GetResourceName(_item.iconIndex);
			li_NeedItem[_index].sp_NeedItemHide.gameObject.SetActive(false);
			int _count = 0;
			li_NeedItem[_index].lb_NeedItemName.text = TextMgr.GetText(_item.nameIndex);
			_count = NetworkMgr.stubGS2C.GetInvenInvemItem_Num_ByRefID(_item.tableIndex);
			if(_count > 0) {
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				// Green when the owned count reaches the need, otherwise red. Example: owning 2 of
				// 3 shows red and disables the button.
				UIDefines.msg.AppendFormat(UIDefines.format_BCNSNB, (_count >= curretSelectedItem.recipe.needItems[_item.tableIndex]) ? UIDefines.color_Green : UIDefines.color_Red, _count, curretSelectedItem.recipe.needItems[_item.tableIndex]);
				if(_count < curretSelectedItem.recipe.needItems[_item.tableIndex]) {
					_canMake = false;
				}
			} else {
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_BCNSNB, UIDefines.color_Red, 0, curretSelectedItem.recipe.needItems[_item.tableIndex]);
				_canMake = false;
			}

			if(_canMake == true) {
				btn_MakeItem.isEnabled = true;
				Debug.Log("Can Make");
			} else {
				btn_MakeItem.isEnabled = false;
				Debug.Log("Can't Make");
			}

			li_NeedItem[_index].lb_needItemCount.text = UIDefines.msg.ToString();
			li_NeedItem[_index++].lb_needItemCount.gameObject.SetActive(true);
		}

		_index = 0;


		foreach(var _item in li_DetailInfo) {
			_item.text = string.Empty;
			_item.gameObject.SetActive(false);
		}

		// Potions show their name with the fixed quantity, and other items show the name alone.
		if(curretSelectedItem.recipe.targetItem.itemType == ED.ItemType.Potion_EX 
			|| curretSelectedItem.recipe.targetItem.itemType == ED.ItemType.Potion_HP
			|| curretSelectedItem.recipe.targetItem.itemType == ED.ItemType.Potion_MP) {
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.foramt_N_XN, TextMgr.GetText(curretSelectedItem.recipe.targetItem.nameIndex), _potion_GetCnt.ToString());

			li_DetailInfo[_index].text = UIDefines.msg.ToString();
			li_DetailInfo[_index++].gameObject.SetActive(true);
		} else {
			li_DetailInfo[_index].text = TextMgr.GetText(curretSelectedItem.recipe.targetItem.nameIndex);
			li_DetailInfo[_index++].gameObject.SetActive(true);
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemGrade), UIDefines.GetGradeName((byte)curretSelectedItem.recipe.grade));

		li_DetailInfo[_index].text = UIDefines.msg.ToString();
		li_DetailInfo[_index++].gameObject.SetActive(true);

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemCategory), UIDefines.GetItemCategoryName(curretSelectedItem.recipe.targetItem.itemType));
		li_DetailInfo[_index].text = UIDefines.msg.ToString();
		li_DetailInfo[_index++].gameObject.SetActive(true);

		#region 무기방어구일 때.....
		// This range test relies on the ItemType order from Weapon through Boots.
		if(curretSelectedItem.recipe.itemType >= ED.ItemType.Weapon && curretSelectedItem.recipe.itemType <= ED.ItemType.Boots) {
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), (((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass == ED.PlayerClass.All || ((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass == (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID) ? UIDefines.color_CanGreen : UIDefines.color_CannotRed ,
									UIDefines.GetJobName(((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass));
			li_DetailInfo[_index].text = UIDefines.msg.ToString();
			li_DetailInfo[_index++].gameObject.SetActive(true);

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LevelLimit), (GM.core.currentActor.status.level >= curretSelectedItem.recipe.limitLevel) ? UIDefines.color_Green : UIDefines.color_Red , curretSelectedItem.recipe.limitLevel);
			li_DetailInfo[_index].text = UIDefines.msg.ToString();
			li_DetailInfo[_index++].gameObject.SetActive(true);
			

			sp_ClassSymbol.spriteName = UIDefines.GetJobSpriteName(((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass);
               
        } else if(curretSelectedItem.recipe.itemType >= ED.ItemType.Potion_HP && curretSelectedItem.recipe.itemType <= ED.ItemType.Potion_MP) {
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.JobLimit), (((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass == ED.PlayerClass.All || ((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass == (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID) ? UIDefines.color_CanGreen : UIDefines.color_CannotRed ,
									UIDefines.GetJobName(((Item_Equip)curretSelectedItem.recipe.targetItem).equipClass));

			li_DetailInfo[_index].text = UIDefines.msg.ToString();
			li_DetailInfo[_index++].gameObject.SetActive(true);

            if (curretSelectedItem.recipe.itemType == ED.ItemType.Potion_HP)
            {
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery), UIDefines.color_YellowGreen, ((Item_Potion)curretSelectedItem.recipe.targetItem).healHP);
                li_DetailInfo[_index].text = UIDefines.msg.ToString();
                li_DetailInfo[_index++].gameObject.SetActive(true);
            }
            else
            {
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery), UIDefines.color_YellowGreen, ((Item_Potion)curretSelectedItem.recipe.targetItem).healMP);
				li_DetailInfo[_index].text = UIDefines.msg.ToString();
				li_DetailInfo[_index++].gameObject.SetActive(true);
            }
		}
		#endregion


		if(curretSelectedItem.recipe.itemType == ED.ItemType.Weapon ||
			curretSelectedItem.recipe.itemType == ED.ItemType.Ring ||
			curretSelectedItem.recipe.itemType == ED.ItemType.Armor ||
			curretSelectedItem.recipe.itemType == ED.ItemType.Boots ||
			curretSelectedItem.recipe.itemType == ED.ItemType.Glove ||
			curretSelectedItem.recipe.itemType == ED.ItemType.Helmet ||
			curretSelectedItem.recipe.itemType == ED.ItemType.Necklace) {

			switch(curretSelectedItem.recipe.itemType) {
				case ED.ItemType.Weapon:
				case ED.ItemType.Ring:
					_isWeapon = true;
					break;
				case ED.ItemType.Armor:
				case ED.ItemType.Helmet:
				case ED.ItemType.Glove:
				case ED.ItemType.Boots:
				case ED.ItemType.Necklace:
					_isWeapon = false;
					break;
			}

			// The base stat range is labelled attack for weapons and rings and defence for the
			// other equipment types.
			ItemCalculator.Calc_ItemBaseStat(out _item_stat_min, curretSelectedItem.recipe, (Item_Equip)curretSelectedItem.recipe.targetItem, true);
			ItemCalculator.Calc_ItemBaseStat(out _item_stat_max, curretSelectedItem.recipe, (Item_Equip)curretSelectedItem.recipe.targetItem, false);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(TextMgr.GetText(_isWeapon ? UIDefines.TextID.UI_Make_Base_ATK : UIDefines.TextID.UI_Make_Base_DEF), _item_stat_min , _item_stat_max);
			li_DetailInfo[_index].text = UIDefines.msg.ToString();
			li_DetailInfo[_index++].gameObject.SetActive(true);
		}

		// Spacer row, shrunk to height 15.
		li_DetailInfo[_index].text = string.Empty;
		li_DetailInfo[_index].height = 15;
		li_DetailInfo[_index++].gameObject.SetActive(true);
		
		// Non-unique recipes show one random-option line for each key equal to 255. Unique recipes
		// list every key with the value at the same index in optionValueList.
		if(curretSelectedItem.recipe.grade != ED.ItemGrade.Unique) {
			foreach(var _val in curretSelectedItem.recipe.optionKeyList) {
				if(_val == 255) {
					li_DetailInfo[_index].text = TextMgr.GetText(UIDefines.TextID.RandomOption);
					li_DetailInfo[_index++].gameObject.SetActive(true);
				}
			}
		} else {
			for(int _nDx = 0; _nDx < curretSelectedItem.recipe.optionKeyList.Count; _nDx++) {
				li_DetailInfo[_index].text = TextMgr.GetOptionText(curretSelectedItem.recipe.optionKeyList[_nDx], curretSelectedItem.recipe.optionValueList[_nDx]);
				li_DetailInfo[_index++].gameObject.SetActive(true);
			}
		}

		// Jewels add one line for the weapon socket effect and one for the armor socket effect,
		// each with its min and max values.
		if(curretSelectedItem.recipe.targetItem.itemType == ED.ItemType.Jewel) {
			Item_Jewel _jewel = (curretSelectedItem.recipe.targetItem.Clone() as Item_Jewel);
			if(_jewel != null) {
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Weapon_Socket), TextMgr.GetJewelOption(_jewel.weaponAbilityType, _jewel.weaponMinValue, _jewel.weaponMaxValue));
				li_DetailInfo[_index].text = UIDefines.msg.ToString();
				li_DetailInfo[_index++].gameObject.SetActive(true);
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Armor_Socket), TextMgr.GetJewelOption(_jewel.armorAbilityType, _jewel.armorMinValue, _jewel.armorMaxValue));
				li_DetailInfo[_index].text = UIDefines.msg.ToString(); ;
				li_DetailInfo[_index++].gameObject.SetActive(true);
			}
		}


		li_DetailInfo[_index].text = string.Empty;
		li_DetailInfo[_index].height = 15;
		li_DetailInfo[_index++].gameObject.SetActive(true);
		
		if(curretSelectedItem.recipe.socketCount != 0) {
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			// A socket count of 255 is shown with the format_QQQ text instead of a number.
			UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.B_Number_Socket_B) + UIDefines.foramt_COLONA, UIDefines.color_White, (curretSelectedItem.recipe.socketCount == 255) ? UIDefines.format_QQQ : curretSelectedItem.recipe.socketCount.ToString());
			li_DetailInfo[_index].text = UIDefines.msg.ToString();
			li_DetailInfo[_index++].gameObject.SetActive(true);
		}
		// Lays out the rows again and scrolls back to the top after rows were shown or hidden.
		tb_DetailInfo.Reposition();
		sc_DetailIinfo.ResetPosition();
	}


	public void Handler_OnClick_Close() {
		Hide();
	}


	/// <summary>
	/// Hides every grid, then shows the chosen one with its panel transparent. It refreshes the
	/// entries, records the category, repositions the grid, selects a default entry and makes the
	/// panel opaque again. The steps are spread over separate frames while the panel stays hidden.
	/// </summary>
	IEnumerator ontogglecategory(MakeKind _type) {
		ItemGridListHide();
		yield return null;
		li_grList[(int)_type].transform.parent.parent.gameObject.SetActive(true);
		li_grList[(int)_type].transform.parent.GetComponent<UIScrollView>().panel.alpha = 0.0f;
		
		foreach(var _item in li_grList[(int)_type].GetChildList()) {
			_item.GetComponent<LI_Make_Item>().Refresh();
		}

		this.currentSelectedCat = _type;
		
		yield return null;
		li_grList[(int)_type].transform.parent.GetComponent<UIScrollView>().ResetPosition();
		li_grList[(int)_type].Reposition();
		yield return null;
		DefaultItemSelect(_type);
		li_grList[(int)_type].transform.parent.GetComponent<UIScrollView>().panel.alpha = 1.0f;
	}
	/// <summary>
	/// Category handlers. Each one starts ontogglecategory for a fixed kind, and
	/// Refresh_MakeItemList calls them too.
	/// </summary>
	public void Handler_OnToggle_Weapon() {
		StartCoroutine(ontogglecategory(MakeKind.Weapon));
	}

	public void Handler_OnToggle_Helmet() {
		StartCoroutine(ontogglecategory(MakeKind.Helmet));
	}

	public void Handler_OnToggle_Armor() {
		StartCoroutine(ontogglecategory(MakeKind.Armor));
	}

	public void Handler_OnToggle_Glove() {
		StartCoroutine(ontogglecategory(MakeKind.Glove));
	}

	public void Handler_OnToggle_Boots() {
		StartCoroutine(ontogglecategory(MakeKind.Boots));
	}
	
	public void Handler_OnToggle_Ring() {
		StartCoroutine(ontogglecategory(MakeKind.Ring));
	}

	public void Handler_OnToggle_Amulet() {
		StartCoroutine(ontogglecategory(MakeKind.Amulet));
	}
	public void Handler_OnToggle_Jewel() {
		StartCoroutine(ontogglecategory(MakeKind.Jewel));
	}
	public void Handler_OnToggle_Potion() {
		StartCoroutine(ontogglecategory(MakeKind.Potion));
	}

	public void Handler_OnToggle_Etc() {
		StartCoroutine(ontogglecategory(MakeKind.Etc));
	}
	#endregion
}
