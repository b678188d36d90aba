/*
 * Runs the lobby shop dialog: it builds one scrollable grid of item slots per merchandise type,
 * switches between them with category toggles, and shows a detail panel for the selected slot. For
 * an avatar item, the detail panel also shows a 3D preview of the player's character wearing that
 * item. Show records the category and item to open with, then sends the shop-info request. Refresh
 * then runs the refresh coroutine, which rebuilds every grid, turns on the starting category
 * toggle and makes the panel visible. Selecting a slot calls Handler_OnClick_Item, which picks one
 * of the per-type detail builders. All builders fill the shared _li_DetailinfoData list, and
 * ItemDataExplainSet copies it into the labels.
 */
using UnityEngine;
using ED;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


//
// UH_Shop : Shop UI Manager
//
public class UH_Shop : Dlg_Base {

	//
	// public UI Object list
	//

	public UIPanel pn_this;		// 상점 패널

	public UILabel		lb_BagCount;	// 아이템 수량 표시 라벨

	public GameObject 	go_ItemContainer;	// [프리팹] 상점 아이템 슬롯
	public UIGrid 		gr_ItemList;		// 상점 아이템이 위치 하는 UIGird
	public UIButton		btn_Buy;			// [버튼] 구매

	// ItemDetail
	public UITable  	tb_ItemDetail;			// 일반형 UITable ( Detail )
	public List<UILabel>li_DetailInfo = new List<UILabel>(); // [프리팹] UILabel List

	public UISprite		sp_ItemClassSymbol;		// 아바타 직업을 표시 하기 위한 노드

	public GameObject	go_root_Avatar_DetailInfo;// 아바타 데이타 설명을 위해 사용되는 노드
	public GameObject	go_root_Other_DetailInfo;// 그외 데이타 설명을 위해 사용되는 노드
	public UITable		tb_ItemAvatar;			// 아바타 아이템 설명을 위한 USeTable
	// add Preview Avatar;
	public Transform 	Container_Preview;		// 상점 아바타 미리보기 컨테이너
	public Transform 	Slot_AvatarPreview;		// 아바타 생성 위치
	public Transform	Light_Probe_Anchor;
	Actor				dummyActor;				// 생성된 아바타
	Actor				preDummyActor;			// 이전에 생성되었던 아바타


	public Camera		UICam;					// UI 캠

	public List<UILabel>li_Avatar_DetailInfo = new List<UILabel>(); // 아바타 설명을 표시하기 위한 Label


	/// <summary>
	/// Indexed by merchandise type value minus one, so li_grList[0] holds type 1 and li_grList[4]
	/// holds type 5. The list needs at least five entries in that order.
	/// </summary>
	public List<UIGrid>li_grList	 = new List<UIGrid>();					// 상점 아이템 리스트
	/// <summary>
	/// Filled lazily by refresh, and only for types that have at least one merchandise entry, so a
	/// type with no goods never gets a key here.
	/// </summary>
	public Dictionary<Merchandise.Type,UIGrid> dic_grList = new Dictionary<Merchandise.Type, UIGrid>(); // 상점 아이템 리스트 딕셔너리

	/// <summary>
	/// Indexed by (int)CatKind, so the toggle order in this list must match the CatKind enum order.
	/// </summary>
	public List<UIToggle>li_TG_Sort = new List<UIToggle>();			// 상점 아이템 분류 토글 리스트
	public UIToggle tg_Default_Cat;										// 상점 아이템 분류 토글 기본값

	/// <summary>
	/// Category whose toggle refresh turns on at the end; set by Show.
	/// </summary>
	CatKind _currentCat;

	List<Transform>_tmpList;
	Transform _tmpTansform;
	/// <summary>
	/// Reference ID of the item DefaultItemSelect should pick when a category opens; -1 means
	/// select the first slot instead. DefaultItemSelect resets it to -1 after one use.
	/// </summary>
	int _priority_item = -1;

	/// <summary>
	/// Becomes true only at the end of refresh, after the grids are built and the panel is made
	/// visible.
	/// </summary>
	bool	 _isInit = false;
	int 	_count = 0;
	Item 	_tmpItem;
	Merchandise[] _tmpMercList;
	List<Merchandise>_li_ShopItemList = new List<Merchandise>();	// 상점 아이템 리스트 모음
	List<string> _li_DetailinfoData = new List<string>();			// 상점 String 스트링

	public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();

	//
	// private 싱글턴변수 
	//

	static UH_Shop _instance = null;
	
	/// <summary>
	/// Lazily creates the dialog from SH_Lobby's dlg_Shop prefab, places it under the lobby UI root
	/// and copies the prefab's local position, rotation and scale, so the copy sits where the
	/// prefab was laid out.
	/// </summary>
	public static UH_Shop GetInstance() {
		if(_instance == null)
		{
			_instance = ((GameObject)Instantiate(SH_Lobby.GetInstance().dlg_Shop)).GetComponent<UH_Shop>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Shop.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Shop.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Shop.transform.localScale;	
		}
		return _instance;
	}

	LI_ShopItem _currentSeleted_ShopItem;



	/// <summary>
	/// Keeps the panel fully transparent until refresh finishes and sets alpha back to 1.
	/// </summary>
	void Awake() {
		Debug.Log("ShopAwake");
		_instance = this;
		pn_this.alpha = 0.0f;
	}

	/// <summary>
	/// Every activation and deactivation is paired with DlgEnter and DlgExit. Deactivating also
	/// hides the panel and all grids, so a later Refresh starts from a blank state.
	/// </summary>
	void OnEnable()
	{
		DlgEnter		();
	}
	void OnDisable()
	{
		pn_this.alpha = 0.0f;
		GridListHide();
		DlgExit			();
	}
	void OnDestroy()
	{
		_instance = null;
	}

	/// <summary>
	/// While an avatar item is selected, the preview camera is switched off whenever
	/// Dlg_Base.hasWrappedWindow reports true for this dialog's layer, and back on when it reports
	/// false.
	/// </summary>
	void Update()
    {
        if (_currentSeleted_ShopItem != null)
        {
            if(_currentSeleted_ShopItem._clientItem.itemType == ED.ItemType.Avatar)
                UICam.gameObject.SetActive(!Dlg_Base.hasWrappedWindow(dlgLayer));
        }

    }

    /// <summary>
	/// 상점을 열고 가장 상위에 표시
    /// </summary>
    public void Show(CatKind _PriorityCat = CatKind.Cube, int _selectitem = -1)
	{
		// The category and item stored here are only used later, by refresh and DefaultItemSelect.
		// The request is sent only when Start_NetTimeOutCheck returns true.
		_currentCat = _PriorityCat;
		_priority_item = _selectitem;
		if(GM.core.Start_NetTimeOutCheck((ushort)TimeOutNetworkList.ShopList))
			NetworkMgr.proxyC2GS.GetDCShopInfo_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
	}

	/// <summary>
	/// Searches only the Cube grid, matching on the client item's table index, and returns null
	/// when no slot matches. The Cube key must already be in dic_grList; refresh adds it only when
	/// the Cube list is non-empty.
	/// </summary>
	public UIWidget Get_Shop_Item(int tableindex)
	{
		// Snapshots the grid's children so the search works on a plain list.
		_tmpList = dic_grList[Merchandise.Type.Cube].GetChildList().ToArray().ToList();
		_tmpTansform = _tmpList.Find(x=>x.GetComponent<LI_ShopItem>()._clientItem.tableIndex ==  tableindex);

		if(_tmpTansform != null)
			return _tmpTansform.GetComponent<UIWidget>();
		else
			return null;
	}

	/// <summary>
	/// Maps a merchandise type to its toggle category. Cash maps to Public, and any unlisted type
	/// falls back to Cube.
	/// </summary>
	public UH_Shop.CatKind GetCategory(Merchandise.Type _type)
	{
		switch(_type)
		{
			case Merchandise.Type.Avatar:
				return CatKind.Avatar;
			case Merchandise.Type.Potion:
				return CatKind.Potion;
			case Merchandise.Type.Buf:
				return CatKind.Buf;
			case Merchandise.Type.Pet:
				return CatKind.Pet;
			case Merchandise.Type.Cube:
				return CatKind.Cube;
			case Merchandise.Type.Cash:
				return CatKind.Public;
			default:
				return CatKind.Cube;
		}
	}

	public bool GetIsInit()
	{
		return _isInit;
	}

	/// <summary>
	/// Destroys every slot in every registered grid and removes the avatar preview. Destroy takes
	/// effect at the end of the frame, which is why refresh yields once after calling this.
	/// </summary>
	void Clear()
	{
		foreach(KeyValuePair<Merchandise.Type,UIGrid> node in dic_grList)
		{	
			for(int i = 0; i < node.Value.transform.childCount; i++)
			{
				Destroy(node.Value.transform.GetChild(i).gameObject);
			}
			node.Value.GetChildList().Clear();
		}

		AvatarPreviewInit();
	}


	/// <summary>
	/// 상점을 숨김.
	/// </summary>
	public void Hide()
	{
        // Deactivating the object triggers OnDisable, which hides the grids and calls DlgExit.
        StopCoroutine("refresh");
        GetInstance().gameObject.SetActive(false);
	}

	#region 새로 쓰는 코드 

	/// <summary>
	/// The object is activated first because a coroutine can only be started on an active object.
	/// Activation also runs OnEnable and DlgEnter.
	/// </summary>
	public void Refresh(bool _showDCShop)
	{
		Debug.Log("SHop Info Refresh");

		gameObject.SetActive(true);
		StartCoroutine(refresh(_showDCShop));
	}

	/// <summary>
	/// Rebuilds the whole shop in stages across several frames. It clears old slots, creates new
	/// slots per type, lays out each grid, runs the mode-specific follow-up, and finally selects
	/// the starting category.
	/// </summary>
	IEnumerator refresh( bool _showDCShop )
	{
		Clear();
		yield return null;
		Item_Equip _item_equip = null; 
		// Loops over merchandise type values 1 to 5. Each value is cast to Merchandise.Type and
		// paired with li_grList[i-1].
		for(int i = 1; i <= 5 ; i++) // 상점 내역 갱신
		{
			_li_ShopItemList = ShopMgr.GetMerchandiseList((Merchandise.Type)i).ToList();

			if(_li_ShopItemList == null)	{
				Debug.Log((Merchandise.Type)i);
				Debug.Log("Not find Mechandise List");
				continue;
			}

			if(_li_ShopItemList.Count <= 0)
				continue;
		
			// Registers a grid only the first time its type has goods; later refreshes reuse the
			// same entry.
			if(!dic_grList.ContainsKey((Merchandise.Type)i)) 
				dic_grList.Add((Merchandise.Type)i, li_grList[i-1]);

			foreach(Merchandise _mcItem in _li_ShopItemList)
			{
				if(_mcItem.isHidden) continue;
			// Avatar goods are listed only if their equip class equals the player's JobID or is
			// PlayerClass.All. For example, a class-2 item is skipped for a character with JobID
			// 3.
			if(_mcItem.merchandiseType == Merchandise.Type.Avatar) {
				_item_equip = ItemMgr.GetItem(_mcItem.refID).Clone() as Item_Equip;
				if((int)_item_equip.equipClass != NetworkMgr.stubGS2C.myCharacterInfo.JobID && _item_equip.equipClass != PlayerClass.All) {
				Debug.Log("Not Enough Avatar Class ");
				continue;	
				}
			}

				// Each slot is a copy of the go_ItemContainer prefab. It is set active explicitly
				// because the prefab itself may be inactive.
				GameObject _obj = (GameObject)Instantiate(go_ItemContainer); // 사본으로 오브젝트 작성
				_obj.transform.localPosition = Vector3.zero;

				dic_grList[(Merchandise.Type)i].AddChild(_obj.transform);
				_obj.transform.localScale = Vector3.one;

				_obj.SetActive(true);
				_obj.GetComponent<LI_ShopItem>().SetItemData(_mcItem);
				// Links the slot's drag handler to the grid's scroll view so that dragging a slot
				// scrolls the list.
				_obj.GetComponent<UIDragScrollView>().scrollView = dic_grList[(Merchandise.Type)i].GetComponent<UIScrollView>();
			}	// foreach
		} // for
		yield return null;

		// 리스트 UI 갱신 &  테이블 갱신
		foreach(KeyValuePair<Merchandise.Type, UIGrid> node in dic_grList) 
		{
			// Activates the grid's holder two levels up, then waits a frame before Reposition so
			// the grid lays out children that are already active.
			node.Value.transform.parent.parent.gameObject.SetActive(true);
			yield return null;
			node.Value.Reposition();

			// 상점 리스트 초기화
			node.Value.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		}

		// Only one follow-up runs: the tutorial trigger in tutorial mode, otherwise the DC charge
		// window when _showDCShop is true, otherwise UnityToAndroid.requestRalratiaGift.
		if(GM.core.isTutorialMode)
		{
			SH_Tutorial.GetInstance().Set_Start_Trigger_Enable();
		}
		else if(_showDCShop)
		{
			UH_KChargeDC.GetInstance().Toggle();
		}
		else
		{	
			UnityToAndroid.requestRalratiaGift();
		}
		yield return null;
		Debug.Log(_currentCat);
		// CatKind doubles as the toggle index. For example, Show(CatKind.Potion) selects
		// li_TG_Sort[3].
		tg_Default_Cat = li_TG_Sort[(int)_currentCat];

		// If the toggle is already on, setting value to true again would change nothing, so its
		// handler is called directly. Otherwise, switching the toggle on runs the handler through
		// the toggle.
		if(tg_Default_Cat.value)
			tg_Default_Cat.GetComponent<TG_InvenSort>().Handler_OnToggle();
		else
			tg_Default_Cat.value = true;
		
		pn_this.alpha = 1.0f;
		_isInit = true;
        // 데이타 설정까지 완료 된 이후, Timeout 타이머 끄기
        GM.core.Stop_NetTimeOverCheck();
	}

	/// <summary>
	/// Runs when a category toggle is switched on. It clears the preview and hides all grids. If
	/// the type has no grid it stops there, leaving every list hidden; otherwise it shows that
	/// type's grid and scrolls it to the top.
	/// </summary>
	IEnumerator ontogglecategory(Merchandise.Type _type)
	{
		yield return null;
		AvatarPreviewInit();
		GridListHide();		
		// A type that never had goods in refresh has no key, so the coroutine ends with every grid
		// hidden.
		if(!dic_grList.ContainsKey(_type)) yield break;
		dic_grList[_type].transform.parent.parent.gameObject.SetActive(true);
		dic_grList[_type].transform.parent.GetComponent<UIScrollView>().ResetPosition();
		// The three yields delay default selection by three frames after the grid is shown and its
		// scroll is reset.
		yield return null;
		yield return null;
		yield return null;
		// Selects the item, then switches the detail panel root to match the type. Only Avatar
		// uses the avatar detail root.
		DefaultItemSelect(_type);

		DetailInfoType(_type == Merchandise.Type.Avatar? true : false);
	}

	/// <summary>
	/// Waits one frame after the labels are filled and toggled before repositioning the table and
	/// resetting its scroll. This keeps the layout in line with the labels' new active state.
	/// </summary>
	IEnumerator tabledataReposition(bool isAvatar)
	{
		yield return null;
		if(isAvatar){
			tb_ItemAvatar.Reposition();
			tb_ItemAvatar.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		}
		else{
			tb_ItemDetail.Reposition();
			tb_ItemDetail.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		}
	}
	#endregion

	#region 아바타 아이템 프리뷰

	/// <summary>
	/// Hides the preview container and destroys every child of the preview slot immediately, which
	/// removes the dummy actor built by avatarItemDatailInfoSet.
	/// </summary>
	public void AvatarPreviewInit()
	{
		Container_Preview.gameObject.SetActive(false);
		// Children are removed from the last index to the first, because each DestroyImmediate
		// removes a child at once and would shift the indices of a forward loop.
		for(int i = Slot_AvatarPreview.transform.childCount-1 ; i >=0 ;i--)
		{
			DestroyImmediate(Slot_AvatarPreview.transform.GetChild(i).gameObject);
		}
		dummyActor = null;
	}

	/// <summary>
	/// Builds the avatar detail lines and starts building the preview. StartCoroutine runs
	/// avatarItemDatailInfoSet at once until its first yield. When the item has no resourceName,
	/// the coroutine has no yield, so the whole preview is built before the text lines below.
	/// </summary>
	public void AvatarItemDatailInfoSet()
	{
		ItemDetailInfoInit();
		AvatarPreviewInit();
        // The timeout started here is stopped at the end of avatarItemDatailInfoSet, once the
        // preview is active.
        GM.core.Start_NetTimeOutCheck((ushort)TimeOutNetworkList.ShopList);
		StopCoroutine("avatarItemDatailInfoSet");
		StartCoroutine(avatarItemDatailInfoSet());
		Item_Equip shopItem = ItemMgr.GetItem(_currentSeleted_ShopItem._mercItem.refID).Clone() as Item_Equip;

		_li_DetailinfoData.Clear();



		// Avatar Detail Ui Setting

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName),TextMgr.GetText(shopItem.nameIndex));
		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		// Price line: gold colour, gold label text and gold tag when buyGoldPrice is positive;
		// otherwise K-point colour, label and tag. A price of 0 therefore shows as K points.
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),_currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? UIDefines.color_Gold:UIDefines.color_KPoint,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? _currentSeleted_ShopItem.lb_Gold_Price.text:_currentSeleted_ShopItem.lb_K_Point_Price.text,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? TextMgr.GetText(UIDefines.TextID.Tag_G):TextMgr.GetText(UIDefines.TextID.Tag_K));
		_li_DetailinfoData.Add(UIDefines.msg.ToString());
		// limitTime is split by 24 into a quotient and a remainder. For example, 50 gives 2 and 2.
		// A value of 0 or less shows the unlimited text instead.
		if(_currentSeleted_ShopItem._mercItem.limitTime > 0)
		{
			UIDefines.msg2.Remove(0,UIDefines.msg2.Length);
			UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_Remain_Date_Hour),
			                            (_currentSeleted_ShopItem._mercItem.limitTime/24).ToString(),
			                            (_currentSeleted_ShopItem._mercItem.limitTime%24).ToString());
			
			UIDefines.msg.Remove(0,UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, TextMgr.GetText(UIDefines.TextID.UI_Category_Date), UIDefines.msg2.ToString());
			_li_DetailinfoData.Add(UIDefines.msg.ToString());
		}
		else
		{
			UIDefines.msg.Remove(0,UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, TextMgr.GetText(UIDefines.TextID.UI_Category_Date), TextMgr.GetText(UIDefines.TextID.UI_Unlimited_Date));
			_li_DetailinfoData.Add(UIDefines.msg.ToString());	
		}

		// Adds one option line per effect on the item, using the effect type as a byte key
		// together with its value.
		foreach(KeyValuePair<EffectType, int> _ef in shopItem.effects)
		{	
			_li_DetailinfoData.Add(TextMgr.GetOptionText((byte)_ef.Key,_ef.Value));
		}	

		ItemDataExplainSet(true);

	}

	/// <summary>
	/// Builds the preview actor. It clones the base actor for the player's job and dresses it in
	/// clones of the current actor's equipped items that have a resource. Then it equips the shop
	/// item, loading its resource from a .dp bundle file when resourceName is set.
	/// </summary>
	IEnumerator avatarItemDatailInfoSet()
	{
		Debug.Log("Avatar Coroutine Start");
		// 아이템 프리팹 불러오기
		
		Item_Equip _itemEquip = ItemMgr.GetItem(_currentSeleted_ShopItem._mercItem.refID).Clone() as Item_Equip;

		Container_Preview.gameObject.SetActive(true);
		// 1. 아바타 ( 원래대로 돌아가기 ) 

		dummyActor = ActorMgr.GetActorBase((PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID);
		
		// The preview uses a cloned actor, so equipping items on it leaves GM.core.currentActor
		// unchanged.
		dummyActor = ActorMgr.CloneActor(dummyActor, Vector3.zero, Quaternion.identity);
		
		// Equipped slots with a null item or a null resource are skipped.
		foreach(KeyValuePair<EquipSlot, Item_Equip> _pair in GM.core.currentActor.equipSet.container )
		{	
			// Shop Item Slot이 아바타 슬롯 일때
			if(_pair.Value != null)
			{
				if(_pair.Value.resource != null) // 착용 리소스가 존재하는 경우
					{
						dummyActor.EquipItem(_pair.Value.Clone() as Item_Equip);
				}
				
			}
		}


		dummyActor.gameObject.SetActive(false); // 비활성화 이벤트 전파
		
		dummyActor.navAgent.enabled = false; // 팩갈이 문제 해결
		dummyActor.transform.parent = Slot_AvatarPreview.transform; // 부모 선언

		// 아바타 위치 이동
		dummyActor.gameObject.transform.localPosition = new Vector3(0,-170,0);
		dummyActor.gameObject.transform.localRotation = Quaternion.Euler(new Vector3(0,180,0));
		dummyActor.gameObject.transform.localScale = new Vector3(130,130,130);
		
		dummyActor.animation.Play("idle_02");


		// Items that name a resource are loaded from ResourceMgr.UnpackedDPPath as
		// "<resourceName>.dp". The main asset of that bundle becomes the preview copy's resource.
		if(_itemEquip.resourceName != null)
		{
			Item_Equip _prevItem = _itemEquip.Clone()as Item_Equip;
			#region 팩갈이 로딩
			// Reads the whole file into memory synchronously before creating the bundle from those
			// bytes.
			byte[] byteStream = System.IO.File.ReadAllBytes(ResourceMgr.UnpackedDPPath +"/"+ _prevItem.resourceName + ".dp");
			AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);
			// Yields once per frame until the bundle has finished loading. On this path the
			// preview is completed in later frames.
			while(!abcr.isDone)
			{
				Debug.Log("Avatar_Wait_abc");
				yield return new WaitForEndOfFrame();
			}
			AssetBundle ab = abcr.assetBundle;
			// The shader refresh is applied to the instantiated copy before it is equipped.
			_prevItem.resource = Instantiate(ab.mainAsset) as GameObject;
			GM.RefreshShader(_prevItem.resource);
			#endregion

			// After equipping, Unload(false) releases the bundle but keeps objects already loaded
			// from it, so the instantiated resource stays alive.
			dummyActor.EquipItem(_prevItem);

			// ab의 릴리즈 구간
			ab.Unload(false);
		}
		else
		{
			dummyActor.EquipItem(_itemEquip.Clone()as Item_Equip);
		}


		// Adds the rotation component, pointed at UICam, and gives it this panel's depth.
		dummyActor.gameObject.AddComponent("LoRotateTransform");
		dummyActor.gameObject.GetComponent<LoRotateTransform> ().rayCamera = UICam;
		dummyActor.gameObject.GetComponent<LoRotateTransform> ().containPanelIndex = gameObject.GetComponent<UIPanel>().depth;

		// layer 변경

		Transform[] childList = dummyActor.gameObject.GetComponentsInChildren<Transform>(true);
		// Moves the actor and all of its children, inactive ones included, onto the Avatar_Preview
		// layer, so cameras can pick the preview out by layer.
		foreach(Transform child in childList)
		{
			child.gameObject.layer = LayerMask.NameToLayer("Avatar_Preview");		
		}

		// lightProbeAnchor 적용
		Renderer[] rendererList = dummyActor.gameObject.GetComponentsInChildren<Renderer>(true);

		// Every renderer samples light probes at Light_Probe_Anchor instead of its own position.
		foreach(Renderer rndr in rendererList)
		{
			rndr.lightProbeAnchor = Light_Probe_Anchor;
		}


		// The actor becomes visible only after layer, lighting and transform are set. The timeout
		// started in AvatarItemDatailInfoSet is stopped here.
		dummyActor.gameObject.SetActive(true);
        GM.core.Stop_NetTimeOverCheck();

		// Replaces the All class symbol set in Handler_OnClick_Item with the item's own equip
		// class.
		sp_ItemClassSymbol.spriteName = UIDefines.GetJobSpriteName(_itemEquip != null? _itemEquip.equipClass : PlayerClass.All ) ;
	}

	#endregion

	/// <summary>
	/// 큐브 아이템
	/// </summary>
	public void CubeItemDetailInfoSet()
	{
		// This builder appends to _li_DetailinfoData without clearing it, so it relies on
		// ItemDetailInfoSet having cleared the list first.
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName),_currentSeleted_ShopItem.lb_ItemName.text);

		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),_currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? UIDefines.color_Gold:UIDefines.color_KPoint,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? _currentSeleted_ShopItem.lb_Gold_Price.text:_currentSeleted_ShopItem.lb_K_Point_Price.text,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? TextMgr.GetText(UIDefines.TextID.Tag_G):TextMgr.GetText(UIDefines.TextID.Tag_K));

		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		Debug.Log(TextMgr.GetText(UIDefines.TextID.Explain));
		Debug.Log(TextMgr.GetText(_currentSeleted_ShopItem._clientItem.tableIndex + 1000000));
		// The explanation text ID is the client table index plus 1000000. For example, table index
		// 42 reads text 1000042.
		UIDefines.msg.AppendFormat (TextMgr.GetText(UIDefines.TextID.Explain),TextMgr.GetText(_currentSeleted_ShopItem._clientItem.tableIndex + 1000000));

		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		ItemDataExplainSet(false);
	}


	/// <summary>
	/// Adds name and price, then lines that depend on the potion kind. Any potion kind other than
	/// HP, MP or EX gets only the name and price lines.
	/// </summary>
	public void PotioinItemDetailInfoSet()
	{
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName),_currentSeleted_ShopItem.lb_ItemName.text);
		
		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),_currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? UIDefines.color_Gold:UIDefines.color_KPoint,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? _currentSeleted_ShopItem.lb_Gold_Price.text:_currentSeleted_ShopItem.lb_K_Point_Price.text,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? TextMgr.GetText(UIDefines.TextID.Tag_G):TextMgr.GetText(UIDefines.TextID.Tag_K));
		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		
		// The catalogue entry is cloned and cast to Item_Potion, so refID must refer to a potion
		// item.
		Item_Potion _item = ItemMgr.GetItem(_currentSeleted_ShopItem._mercItem.refID).Clone() as Item_Potion;
		
		switch(_item.itemType)
		{
			case ItemType.Potion_HP:

				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery),UIDefines.color_YellowGreen,  _item.healHP);

				_li_DetailinfoData.Add(UIDefines.msg.ToString());

				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain),TextMgr.GetText(_item.tableIndex + 1000000));


				UIDefines.msg2.Remove(0,UIDefines.msg2.Length);
				// Two-step formatting: the explanation template is filled first, and the resulting
				// text is then used as a format string with the heal amount as its first argument.
				UIDefines.msg2.AppendFormat(UIDefines.msg.ToString(),_item.healHP.ToString());

				_li_DetailinfoData.Add(UIDefines.msg2.ToString());
				
				break;
				
				
			case ItemType.Potion_MP:
				
				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery),UIDefines.color_YellowGreen,  _item.healMP);
				
				_li_DetailinfoData.Add(UIDefines.msg.ToString());
				

				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain),TextMgr.GetText(_item.tableIndex + 1000000));
				
				
				UIDefines.msg2.Remove(0,UIDefines.msg2.Length);
				UIDefines.msg2.AppendFormat(UIDefines.msg.ToString(),_item.healMP.ToString());
				
				_li_DetailinfoData.Add(UIDefines.msg2.ToString());
				
				break;
				
				
			case ItemType.Potion_EX:
				
				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				// EX potions show both HP and MP recovery with a "%" suffix. The explanation text
				// is still formatted with healHP only.
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.HPRecovery),UIDefines.color_YellowGreen,  _item.healHP + "%");
				
				_li_DetailinfoData.Add(UIDefines.msg.ToString());
				
				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.MPRecovery),UIDefines.color_YellowGreen,  _item.healMP+ "%");
				
				_li_DetailinfoData.Add(UIDefines.msg.ToString());



				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Explain),TextMgr.GetText(_item.tableIndex + 1000000));
				
				
				UIDefines.msg2.Remove(0,UIDefines.msg2.Length);
				UIDefines.msg2.AppendFormat(UIDefines.msg.ToString(),_item.healHP.ToString());

				_li_DetailinfoData.Add(UIDefines.msg2.ToString());
				
				break;
		}
	
		ItemDataExplainSet(false);
	}

	/// <summary>
	/// Same three lines as the cube builder: name, price and explanation, with the text ID again
	/// taken as table index plus 1000000.
	/// </summary>
	public void CashItemDetailInfoSet()
	{
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName),_currentSeleted_ShopItem.lb_ItemName.text);
		
		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),_currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? UIDefines.color_Gold:UIDefines.color_KPoint,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? _currentSeleted_ShopItem.lb_Gold_Price.text:_currentSeleted_ShopItem.lb_K_Point_Price.text,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? TextMgr.GetText(UIDefines.TextID.Tag_G):TextMgr.GetText(UIDefines.TextID.Tag_K));
		_li_DetailinfoData.Add(UIDefines.msg.ToString());
		
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat (TextMgr.GetText(UIDefines.TextID.Explain),TextMgr.GetText(_currentSeleted_ShopItem._clientItem.tableIndex + 1000000));
		
		_li_DetailinfoData.Add(UIDefines.msg.ToString());
		
		ItemDataExplainSet(false);
	}

	/// <summary>
	/// Identical in structure to the cash builder, covering Buf goods.
	/// </summary>
	public void BufItemDetailInfoSet()
	{
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.ItemSkillName),_currentSeleted_ShopItem.lb_ItemName.text);
		
		_li_DetailinfoData.Add(UIDefines.msg.ToString());

		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Price_Value),_currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? UIDefines.color_Gold:UIDefines.color_KPoint,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? _currentSeleted_ShopItem.lb_Gold_Price.text:_currentSeleted_ShopItem.lb_K_Point_Price.text,
		                           _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0? TextMgr.GetText(UIDefines.TextID.Tag_G):TextMgr.GetText(UIDefines.TextID.Tag_K));
		_li_DetailinfoData.Add(UIDefines.msg.ToString());
		
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat (TextMgr.GetText(UIDefines.TextID.Explain),TextMgr.GetText(_currentSeleted_ShopItem._clientItem.tableIndex + 1000000));
		
		_li_DetailinfoData.Add(UIDefines.msg.ToString());
		
		ItemDataExplainSet(false);
	}



	/// <summary>
	/// 아이템 설명을 표시하는 UILabel을 설정 하는  메소드
	/// 공백 문자를 사용하여 남은 UILabel은 강제로 비활성화 합니다.
	/// </summary>
	public void ItemDataExplainSet(bool isAvatar)
	{
		// Fills labels in order from _li_DetailinfoData. Labels beyond the data are blanked and
		// hidden, and data lines beyond the label count are dropped. For example, 3 lines and 5
		// labels shows labels 0 to 2 and hides 3 and 4.
		if(isAvatar)
		{
			for(int i = 0 ; i < li_Avatar_DetailInfo.Count ;i++)
			{
				if(_li_DetailinfoData.Count > i)
				{
					li_Avatar_DetailInfo[i].text = _li_DetailinfoData[i];
					li_Avatar_DetailInfo[i].gameObject.SetActive(true);
				}	
				else
				{
					li_Avatar_DetailInfo[i].text = string.Empty;
					li_Avatar_DetailInfo[i].gameObject.SetActive(false);
				}
			}
		}
		else
		{
			for(int i = 0; i < li_DetailInfo.Count  ;i++)
			{
				if(_li_DetailinfoData.Count > i)
				{
					li_DetailInfo[i].text = _li_DetailinfoData[i];
					li_DetailInfo[i].gameObject.SetActive(true);
				}
				else
				{
					li_DetailInfo[i].text = string.Empty;
					li_DetailInfo[i].gameObject.SetActive(false);
				}
			}
		}

		// The table is repositioned one frame later by tabledataReposition, after the label
		// changes above.
		StopCoroutine("tabledataReposition");
		StartCoroutine(tabledataReposition(isAvatar));
	}

	/// <summary>
	/// Resets only the non-avatar labels and repositions their table in the same frame; the avatar
	/// labels are overwritten later by ItemDataExplainSet(true).
	/// </summary>
	public void ItemDetailInfoInit()
	{
		
		_li_DetailinfoData.Clear();
		
		for(int i = 0; i < li_DetailInfo.Count ; i++)
		{
			li_DetailInfo[i].text = string.Empty;
			li_DetailInfo[i].gameObject.SetActive(false);
		}
		tb_ItemDetail.Reposition();
	}

	public void ItemDetailInfoSet()
	{
		// 삭제 될 때 Null 안뜨게 막음
		_li_DetailinfoData.Clear();
		// Clearing comes before the null check, so even without a selection the old lines cannot
		// leak into the next build.
		if(_currentSeleted_ShopItem == null) return;
		switch(_currentSeleted_ShopItem._mercItem.merchandiseType)
		{
			case Merchandise.Type.Avatar:
				AvatarItemDatailInfoSet();
			break;
			case Merchandise.Type.Buf:
				BufItemDetailInfoSet();
				break;
			case Merchandise.Type.Cash:
				CashItemDetailInfoSet();
				break;
			case Merchandise.Type.Cube:
				CubeItemDetailInfoSet();
				break;
			case Merchandise.Type.Potion:
				PotioinItemDetailInfoSet();

				break;
			// Pet goods build no detail lines, so the labels keep whatever they showed before.
			case Merchandise.Type.Pet:
				break;
		}
	}



	/// <summary>
	/// Hides each grid's holder two levels up, the same object that refresh and ontogglecategory
	/// activate.
	/// </summary>
	public void GridListHide()
	{
		foreach(KeyValuePair<Merchandise.Type, UIGrid> node in dic_grList) 
		{
			node.Value.transform.parent.parent.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Exactly one of the two detail roots is active after this call.
	/// </summary>
	public void DetailInfoType(bool isAvatar)
	{
		if(isAvatar)
		{
			go_root_Other_DetailInfo.SetActive(false);
			go_root_Avatar_DetailInfo.SetActive(true);
		}
		else
		{
			go_root_Other_DetailInfo.SetActive(true);
			go_root_Avatar_DetailInfo.SetActive(false);
		}
	}
	
	/// <summary>
	/// Selects an item in the given grid, which must have a key in dic_grList. With a priority item
	/// it selects and centres the slot whose refID matches. If nothing matches, no slot is
	/// selected. Without a priority item it selects the first slot, if any.
	/// </summary>
	public void DefaultItemSelect(Merchandise.Type _type)
	{
		Debug.Log("Default Item Select Call");
		
		LI_ShopItem _shopItem = null;

		if(_priority_item != -1)
		{
			for(int i  = 0; i < dic_grList[_type].GetChildList().Count ;i++ )
			{
				_shopItem = dic_grList[_type].GetChild(i).GetComponent<LI_ShopItem>();
				if(_shopItem != null && _shopItem._mercItem.refID == _priority_item)
				{
					Debug.Log( "FindItem_: "+ TextMgr.GetText(_shopItem._clientItem.nameIndex) + ":" + _shopItem._mercItem.refID );
					// An already-on toggle is re-fired through Toggle, because setting value to
					// true again would not trigger selection.
					if(_shopItem.tg_toggleTarget.value)
						_shopItem.Toggle();
					else
						_shopItem.tg_toggleTarget.value = true;

					// The grid's child count is passed to CenterOn together with the matched slot.
					_shopItem.GetComponent<LoCenterOn>().CenterOn(dic_grList[_type].GetChildList().Count);
					break;
				}
			}
		}
		else if(dic_grList[_type].GetChildList().Count > 0)
		{
			// With no priority item, the first child of a non-empty grid is selected; an empty
			// grid leaves the selection unchanged.
			_shopItem = dic_grList[_type].GetChild(0).GetComponent<LI_ShopItem>();

			if(_shopItem.tg_toggleTarget.value)
				_shopItem.Toggle();
			else
				_shopItem.tg_toggleTarget.value = true;
		}
       
		// Cleared in every case, so the priority item from Show applies to only one category
		// opening.
		_priority_item = -1;
	}


	#region Button Event Handler

	/// <summary>
	/// [버튼] 구매 버튼 핸들러
	/// </summary>
	public void Handler_OnClick_Buy()
	{
		// A selection must exist before this handler runs; only a null merchandise entry on that
		// selection is checked here.
		if(_currentSeleted_ShopItem._mercItem == null) 
		{
			Debug.Log("Not Selected Item");
			return;
		}

		Debug.Log("BUY PRocess");
		// Potion, Buf and Pet goods open the multi-quantity trade dialog. Avatar, Cube and Cash
		// open the single-item dialog. Either dialog uses Buy when the gold price is positive and
		// Charge otherwise.
		if(_currentSeleted_ShopItem._mercItem.merchandiseType == Merchandise.Type.Potion
		   ||_currentSeleted_ShopItem._mercItem.merchandiseType == Merchandise.Type.Buf
		   ||_currentSeleted_ShopItem._mercItem.merchandiseType == Merchandise.Type.Pet)
		{
			Debug.Log("Multy Dlg Buy Show");
			DH_Item_Trade_Multy.GetInstance().Show(_currentSeleted_ShopItem, _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0 ?ItemControlType.Buy: ItemControlType.Charge, InvenType.Shop);
		}
		else if(_currentSeleted_ShopItem._mercItem.merchandiseType == Merchandise.Type.Avatar
		        ||_currentSeleted_ShopItem._mercItem.merchandiseType == Merchandise.Type.Cube
		        ||_currentSeleted_ShopItem._mercItem.merchandiseType == Merchandise.Type.Cash)
		{
			Debug.Log("Single Dlg Buy Show");
			DH_Item_Trade_Single.GetInstance().Show(_currentSeleted_ShopItem, _currentSeleted_ShopItem._mercItem.buyGoldPrice > 0 ?ItemControlType.Buy: ItemControlType.Charge, InvenType.Shop);

		}
	}


	/// <summary>
	/// [버튼] 상점 아이템 리스트 핸들러
	/// </summary>
	public void Handler_OnClick_Item(LI_ShopItem _mcItem)
	{
		Debug.Log("ShopItemSelected");
		// The class symbol is reset to All for every selection; for avatar items, the preview
		// coroutine later sets the item's own class.
		sp_ItemClassSymbol.spriteName =  UIDefines.GetJobSpriteName (PlayerClass.All);
		_currentSeleted_ShopItem = _mcItem;
		ItemDetailInfoSet();
	}
	
	#region 토글 클릭 핸들러
	
	public void Handler_OnClick_Close()
	{
		Hide();
	}
	
	public void Handler_OnToggle_Cube()
	{	
		StartCoroutine(ontogglecategory(Merchandise.Type.Cube));
	}
	
	public void Handler_OnToggle_Avatar()
	{
		StartCoroutine(ontogglecategory(Merchandise.Type.Avatar));
	}

	public void Handler_OnToggle_Buf()
	{
		StartCoroutine(ontogglecategory(Merchandise.Type.Buf));
	}

	public void Handler_OnToggle_Potion()
	{
		StartCoroutine(ontogglecategory(Merchandise.Type.Potion));
	}

	/// <summary>
	/// The Pet toggle only clears the avatar preview and does not switch grids.
	/// </summary>
	public void Handler_OnToggle_Pet()
	{
		Debug.Log("Handler_OnToggle_Pet");
		AvatarPreviewInit();
	}

	/// <summary>
	/// The Public category shows the Cash merchandise grid, matching GetCategory's mapping of Cash
	/// to Public.
	/// </summary>
	public void Handler_OnToggle_Public()
	{
		StartCoroutine(ontogglecategory(Merchandise.Type.Cash));
	}
	
	
	#endregion

	/// <summary>
	/// [버튼] K Charge 버튼  핸들러
	/// </summary>
	public void Handler_OnClock_KCharge()
	{
		UH_KCharge.GetInstance().Toggle();
	}



	#endregion

	/// <summary>
	/// Values run from Cube = 0 to Pet = 5 and are used directly as indexes into li_TG_Sort, so
	/// that list needs six toggles in this order.
	/// </summary>
	public enum CatKind
	{
		Cube = 0,
		Avatar,
		Buf,
		Potion,
		Public,
		Pet
	}
}
