/*
 * Runs the dungeon entry dialog, which has three option layers (normal, epic and base camp), each
 * a LayerData holding its UI widgets and room settings. Awake registers the singleton, and Start
 * picks the initial normal map from the character's last played map. OnEnable then resets the
 * normal layer, refreshes the bag and potion readout and the epic label, and enters the dialog.
 * Map pickers and level-limit input call the public setters, and the normal layer's handlers turn
 * its settings into party create, quick join or list requests. Every label is built in the shared
 * UIDefines.msg buffer, which is cleared before each format.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ED;

using Nettention.Proud;

/// <summary>
/// Shared static UIDefines.msg means these methods each rebuild the buffer from empty and copy it
/// out before the next format call.
/// </summary>
public class UH_Dungeon : Dlg_Base
{
	//내부 데이터
	bool _needMore;



	//==================================================
	//변경해야 할 데이터


	//하단 정보
	public UILabel lb_Bag_Count;
	/// <summary>
	/// Each *_Need object is a marker that Refresh_FixedInfos shows when the matching count is low
	/// or the slot is empty.
	/// </summary>
	public GameObject go_Bag_Need;
	public UILabel lb_EX_Count;
	public UISprite sp_EX_Icon;
	public GameObject go_EX_Need;
	public UILabel lb_HP_Count;
	public UISprite sp_HP_Icon;
	public GameObject go_HP_Need;
	public UILabel lb_MP_Count;
	public UISprite sp_MP_Icon;
	public GameObject go_MP_Need;

	
	//Layer Data



	[Serializable]
	public class LayerData
	{
		/// <summary>
		/// The activeInHierarchy of this root decides which layer the map and level-limit setters
		/// write to.
		/// </summary>
		public GameObject go_This;

		//toggle
		public UIToggle tg_LvLimit;
		public UIToggle tg_Pass;
		public List<UIToggle> tgList_MemberCount;

		//UI
		public UIInput tf_RoomName;
		public UILabel lb_Map;
		public UIInput tf_Pass;
		public UILabel lb_LvLimit;
		

		public int selectedMapIndex;
		public int memberCount = 1;
		/// <summary>
		/// 1 for normal maps and 2 for hard maps, as set by Start and the map selection methods.
		/// </summary>
		public byte difficulty = 1;
		public int minLevel = 1;
		/// <summary>
		/// minLevel 1 with maxLevel 60 means no level limit; SetLevelLimit clears the label for
		/// exactly this pair.
		/// </summary>
		public int maxLevel = 60;
		/// <summary>
		/// -1 means no password; the password handlers fall back to it when the field does not
		/// parse as a 16-bit integer.
		/// </summary>
		public int password = -1;
		/// <summary>
		/// Sent unchanged as the last argument of PartyCreate_Req.
		/// </summary>
		public NetCommon.List_Int bufList = new NetCommon.List_Int();
    }

	//일반던전
	public LayerData ly_Normal = new LayerData();
	//고대던전
	public LayerData ly_Epic = new LayerData();
	//거점전
	public LayerData ly_BaseCamp = new LayerData();



	//==================================================
	//외부 DLG 매핑
	public DH_PartyList dlg_PartyList;
	public DH_PartyInfo dlg_PartyInfo;
	public DH_BaseCampList dlg_BaseCampList;
	public DH_BaseCampInfo dlg_BaseCampInfo;
	


	//==================================================
	//Singleton
	//==================================================
	static UH_Dungeon _instance = null;
	/// <summary>
	/// Returns the instance stored in Awake, which is null before Awake runs or after OnDestroy.
	/// </summary>
	public static UH_Dungeon GetInstance()
	{
		return _instance;
	}


	void Awake()
	{
		_instance = this;
	}


	void OnDestroy()
	{
		// Cleared so GetInstance stops returning a destroyed dialog.
		_instance = null;
	}






	//==================================================
	//Unity Function
	//==================================================
	void Start()
	{
		// Falls back to map index 1 when the last played map index has no map.
		Map selectedMap = MapMgr.GetMapByMapIndex((int)NetworkMgr.stubGS2C.myCharacterInfo.m_lastplaymapindex);
		if (selectedMap == null)
		{
			selectedMap = MapMgr.GetMapByMapIndex(1);
		}

		// Any difficulty type other than Normal is treated as hard, giving difficulty 2 and the
		// hard label; both branches build the same chapter, parent and name text first.
		if (selectedMap.difficultType == DifficultType.Normal)
		{
			// The shared buffer must be emptied before each format, or earlier text would stay in
			// front of the new label.
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NNS, selectedMap.chapterIndex, selectedMap.parentIndex, TextMgr.GetText(selectedMap.nameIndex));

			ly_Normal.selectedMapIndex = (int)selectedMap.mapIndex;
			ly_Normal.difficulty = 1;
			ly_Normal.lb_Map.text = UIDefines.msg.ToString() + TextMgr.GetText(UIDefines.TextID.Difficulty_Normal);
		}
		else
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NNS, selectedMap.chapterIndex, selectedMap.parentIndex, TextMgr.GetText(selectedMap.nameIndex));

			ly_Normal.selectedMapIndex = (int)selectedMap.mapIndex;
			ly_Normal.difficulty = 2;
			ly_Normal.lb_Map.text = UIDefines.msg.ToString() + TextMgr.GetText(UIDefines.TextID.Difficulty_Hard);
		}
	}


	/// <summary>
	/// Runs each time the dialog is shown, so the level limit, password and room name are reset
	/// every time, while the map chosen in Start or by a later selection is kept. The room name is
	/// a random text ID from 6000 to 6030, since Random.Range excludes its upper bound for ints.
	/// </summary>
	void OnEnable()
	{
		//인원 초기화
		ly_BaseCamp.memberCount = 10;

		//////////////////////////////
		// 변수 초기화
		//////////////////////////////
		ly_Normal.minLevel = 1;
		ly_Normal.maxLevel = 60;

		ly_Normal.password = -1;
		ly_Normal.tf_Pass.value = string.Empty;

		ly_Normal.lb_LvLimit.text = string.Empty;
		ly_Normal.tg_LvLimit.value = false;
		ly_Normal.tg_Pass.value = false;


		//////////////////////////////
		//방이름 셋팅
		//////////////////////////////
		ly_Normal.tf_RoomName.value = TextMgr.GetText(UnityEngine.Random.Range(6000, 6031));


		//////////////////////////////
		//예외 처리
		//예외 : 이전에 BaseCamp 파티정보를 보고 있었고 창을 끄고 다시 시작했을 경우
		//해결 : 둘다 보이지 않게 한다.
		//////////////////////////////
		dlg_BaseCampInfo.Hide();
		dlg_BaseCampList.Hide();


		//////////////////////////////
		// 우측 하단 정보 갱신.
		//////////////////////////////
		Refresh_FixedInfos();




		//Epic Dungeon UI Refresh.
		Refresh_EpicDungeonUI();




		//////////////////////////////
		//Dialog Enter
		//////////////////////////////
		DlgEnter();
	}



	/// <summary>
	/// Pairs with the DlgEnter call at the end of OnEnable.
	/// </summary>
	void OnDisable()
	{
		DlgExit();
	}




	//==================================================
	//공통 갱신 함수
	//==================================================
	public void Refresh_FixedInfos()
	{
		//////////////////////////////
		// 인벤토리
		//////////////////////////////
		_needMore = NetworkMgr.stubGS2C.myCharacterInfo.m_invencount - NetworkMgr.stubGS2C.invenItems.Count <= 0;
		// _needMore is true when no free slots remain: m_invencount 40 with 40 items gives 0, so
		// the count turns red and go_Bag_Need shows, while 39 items gives 1, green and no marker.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, (_needMore == true) ? UIDefines.color_Red : UIDefines.color_TenderGreen, NetworkMgr.stubGS2C.invenItems.Count, NetworkMgr.stubGS2C.myCharacterInfo.m_invencount);
		lb_Bag_Count.text = UIDefines.msg.ToString();
		go_Bag_Need.SetActive(_needMore);



		//////////////////////////////
		// HP 포션
		//////////////////////////////
		_needMore = true;
		// _needMore starts true for each potion slot, so a slot with no equipped potion gets a
		// blank icon and count and shows its marker.
		if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_HP) == true)
		{
			// Five or fewer potions count as low: 5 shows red with the marker, 6 shows green
			// without it.
			_needMore = GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData.m_count <= 5;
			sp_HP_Icon.spriteName = IconMgr.GetResourceName(GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].iconIndex);

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, (_needMore == true) ? UIDefines.color_Red : UIDefines.color_TenderGreen, GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData.m_count);
			lb_HP_Count.text = UIDefines.msg.ToString();
			go_HP_Need.SetActive(_needMore);
		}
		else
		{
			sp_HP_Icon.spriteName = string.Empty;
			lb_HP_Count.text = string.Empty;
			go_HP_Need.SetActive(true);
		}



		//////////////////////////////
		// MP 포션
		//////////////////////////////
		_needMore = true;
		if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_MP) == true)
		{
			// Same five-or-fewer rule as the HP potion.
			_needMore = GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_count <= 5;
			sp_MP_Icon.spriteName = IconMgr.GetResourceName(GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].iconIndex);

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, (_needMore == true) ? UIDefines.color_Red : UIDefines.color_TenderGreen, GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_count);
			lb_MP_Count.text = UIDefines.msg.ToString();
			go_MP_Need.SetActive(_needMore);
		}
		else
		{
			sp_MP_Icon.spriteName = string.Empty;
			lb_MP_Count.text = string.Empty;
			go_MP_Need.SetActive(true);
		}



		//////////////////////////////
		// EX 포션
		//////////////////////////////
		_needMore = true;
		if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_EX) == true)
		{
			// Same five-or-fewer rule as the HP potion.
			_needMore = GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData.m_count <= 5;
			sp_EX_Icon.spriteName = IconMgr.GetResourceName(GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].iconIndex);

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, (_needMore == true) ? UIDefines.color_Red : UIDefines.color_TenderGreen, GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData.m_count);
			lb_EX_Count.text = UIDefines.msg.ToString();
			go_EX_Need.SetActive(_needMore);
		}
		else
		{
			sp_EX_Icon.spriteName = string.Empty;
			lb_EX_Count.text = string.Empty;
			go_EX_Need.SetActive(true);
		}
	}



	//==================================================
	//고대 던전 전용 갱신 함수
	//==================================================
	public void Refresh_EpicDungeonUI()
	{
		// Sums the counts of every inventory stack with item reference ID 244001, so stacks of 3
		// and 4 show 7 on the epic layer's map label.
		int c = 0;
		foreach (NetCommon.InvenItem item in NetworkMgr.stubGS2C.invenItems)
		{
			if (item.m_itemRefID == 244001)
			{
				c += (int)item.m_count;
			}
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_XN, c);
		ly_Epic.lb_Map.text = UIDefines.msg.ToString();
	}







	//==================================================
	//매핑 함수
	//==================================================
	public void SetSelectedNormalMap(LIH_MP_Map _uiMap)
	{
		// Only the visible layer is updated; the normal layer takes the map's normal-data index
		// and difficulty 1, while the base camp layer only gets the name label.
		if (ly_Normal.go_This.activeInHierarchy == true)
		{
			ly_Normal.selectedMapIndex = (int)_uiMap.mapData_N.mapIndex;
			ly_Normal.difficulty = 1;
			ly_Normal.lb_Map.text = _uiMap.lb_Name.text + TextMgr.GetText(UIDefines.TextID.Difficulty_Normal);
		}
		else if (ly_BaseCamp.go_This.activeInHierarchy == true)
        {
            ly_BaseCamp.lb_Map.text = _uiMap.lb_Name.text;
		}
	}



	/// <summary>
	/// Only the normal layer accepts hard maps; while it is hidden the call changes nothing.
	/// </summary>
	public void SetSelectedHardMap(LIH_MP_Map _uiMap)
	{
		if (ly_Normal.go_This.activeInHierarchy == true)
		{
			ly_Normal.selectedMapIndex = (int)_uiMap.mapData_H.mapIndex;
			ly_Normal.difficulty = 2;
			ly_Normal.lb_Map.text = _uiMap.lb_Name.text + TextMgr.GetText(UIDefines.TextID.Difficulty_Hard);
		}
	}



	public void SetLevelLimit(int _minLevel, int _maxLevel)
	{
		// The pair 1 and 60 resets the normal layer whichever layer is visible; any other pair,
		// such as 10 and 30, is formatted with the LvMin_LvMax text and applied only while the
		// normal layer is visible, filling the label and ticking the toggle.
		if (_minLevel == 1 && _maxLevel == 60)
		{
			ly_Normal.minLevel = _minLevel;
			ly_Normal.maxLevel = _maxLevel;
			ly_Normal.lb_LvLimit.text = string.Empty;
			ly_Normal.tg_LvLimit.value = false;
			return;
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.LvMin_LvMax), _minLevel, _maxLevel);

		if (ly_Normal.go_This.activeInHierarchy == true)
		{
			ly_Normal.minLevel = _minLevel;
			ly_Normal.maxLevel = _maxLevel;
			ly_Normal.lb_LvLimit.text = UIDefines.msg.ToString();
			ly_Normal.tg_LvLimit.value = true;
		}
	}



	//==================================================
	//Event Function
	//==================================================

	//하단 Potion HP
	public void Handler_OnClick_PotionHP()
	{
	}



	//하단 Potion MP
	public void Handler_OnClick_PotionMP()
	{
	}



	//하단 Potion EX
	public void Handler_OnClick_PotionEX()
	{
	}



	//하단 Bag
	public void Handler_OnClick_Bag()
	{
	}







	//////////////////////////////
	// Normal RoomOption
	//////////////////////////////
	public void Handler_OnClick_Normal_MapChange()
	{
	}



	public void Handler_OnClick_Normal_MemberCount()
	{
		// The first ticked toggle wins; with none ticked memberCount keeps its previous value.
		if (ly_Normal.tgList_MemberCount[0].value == true)
		{
			ly_Normal.memberCount = 1;
		}
		else if (ly_Normal.tgList_MemberCount[1].value == true)
        {
            ly_Normal.memberCount = 2;
		}
		else if (ly_Normal.tgList_MemberCount[2].value == true)
        {
            ly_Normal.memberCount = 3;
		}
	}



	public void Handler_OnClick_Normal_LvLimit()
	{
	}



	public void Handler_OnSubmit_Normal_Password()
	{
        Debug.Log("-------------- : Normal Pass Submit");
		// Convert.ToInt16 throws for non-digit text or values outside -32768 to 32767, such as
		// 40000, so the catch resets password to -1 and unticks the toggle.
		if (ly_Normal.tf_Pass.value.Length > 0)
		{
			try
			{
				ly_Normal.password = System.Convert.ToInt16(ly_Normal.tf_Pass.value);
				ly_Normal.tg_Pass.value = true;
			}
			catch (Exception)
			{
				ly_Normal.password = -1;
				ly_Normal.tg_Pass.value = false;
			}
		}
		else
		{
			// An empty field unticks the toggle but leaves password as it was.
			ly_Normal.tg_Pass.value = false;
		}
	}



	public void Handler_OnClick_Normal_RoomBuf()
	{
	}


	public void Handler_OnClick_Normal_Start()
	{
		// Reset first so a field that fails to parse, including an empty one, sends -1; the
		// password toggle is not consulted here.
		ly_Normal.password = -1;
		try
		{
			ly_Normal.password = System.Convert.ToInt16(ly_Normal.tf_Pass.value);
		}
		catch (Exception)
		{
		}

		// The request is sent only when Start_NetTimeOutCheck(20) returns true; otherwise the
		// click does nothing.
		if (GM.core.Start_NetTimeOutCheck(20) == true)
		{
			// The int settings are narrowed to byte and short for the request, with the selected
			// map index and difficulty from the normal layer.
			NetworkMgr.proxyC2GS.PartyCreate_Req(HostID.HostID_Server, RmiContext.ReliableSend, ly_Normal.tf_RoomName.value, (byte)ly_Normal.memberCount, (short)ly_Normal.minLevel, (short)ly_Normal.maxLevel, (short)ly_Normal.password, ly_Normal.selectedMapIndex, ly_Normal.difficulty, ly_Normal.bufList);
		}
	}



	public void Handler_OnClick_Normal_QuickStart()
	{
		// Same timeout gate as the normal start button.
		if (GM.core.Start_NetTimeOutCheck(20) == true)
		{
			NetworkMgr.proxyC2GS.PartyQuickJoin_Req(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}


	public void Handler_OnClick_Normal_PartyList()
	{
		if (GM.core.Start_NetTimeOutCheck(20) == true)
		{
			NetworkMgr.proxyC2GS.PartyList_Req(HostID.HostID_Server, RmiContext.ReliableSend, 0);
		}
	}

	public void Handler_OnToggle_Normal_Password()
	{
	}


	public void Handler_OnToggle_Normal_LevelLimit()
	{
	}


	//////////////////////////////
	// Epic RoomOption
	//////////////////////////////
	public void Handler_OnClick_Epic_RoomBuf()
	{
	}

	public void Handler_OnClick_Epic_BuyKey()
	{
	}

	public void Handler_OnClick_Epic_Start()
	{
		// Starting an epic dungeon opens the DH_AutoQuestion dialog instead of sending a request
		// from here.
		DH_AutoQuestion.GetInstance().Show(ED.DungeonType.Epic, 0);
	}




	//////////////////////////////
	//Basecamp
	//RoomOption
	//////////////////////////////
	public void Handler_OnClick_BaseCamp_RoomName()
	{
	}



	public void Handler_OnClick_BaseCamp_MapChange()
	{
	}



	public void Handler_OnClick_BaseCamp_MemberCount()
	{
		// memberCount ends as 10 whether or not the first toggle is ticked.
		ly_BaseCamp.memberCount = 10;

		if (ly_BaseCamp.tgList_MemberCount[0].value == true)
		{
			ly_BaseCamp.memberCount = 10;
		}
	}



	public void Handler_OnClick_BaseCamp_Password()
	{
	}



	public void Handler_OnClick_BaseCamp_LvLimit()
	{
	}



	public void Handler_OnClick_BaseCamp_RoomBuf()
	{
	}



	public void Handler_OnClick_BaseCamp_Start()
	{
	}



	public void Handler_OnClick_BaseCamp_QuickStart()
	{
	}



	public void Handler_OnClick_BaseCamp_PartyList()
	{
	}
}
