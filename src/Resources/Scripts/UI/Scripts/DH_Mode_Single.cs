/*
 * Lobby dialog for choosing a chapter and map and then starting a dungeon in one of three modes
 * held in _selectedMode: 0 starts alone, 1 creates a party room and 2 changes the map of an
 * existing party. GetInstance lazily clones the lobby's prefab and fills the chapter widgets once.
 * Show records the mode before activating, so OnEnable can switch on the matching panel and start
 * a coroutine that restores the chapter and map selection and then reveals the panel.
 * Refresh_SelectedChapterMapList and Refresh_SelectedMapInfo rebuild the map widgets, reward
 * icons, texts and start buttons. Refresh_CheckPrepare shows bag and potion warnings, and the
 * click handlers send party requests or open other dialogs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ED;
using NetCommon;
using Nettention.Proud;
using SecureTypeForUnity;
using UI;
using UILib;
using UnityEngine;

public class DH_Mode_Single : Dlg_Base
{
	/// <summary>
	/// Null until sort_InitInfo picks a map, and kept across openings; once set, OnEnable runs
	/// sort_Again instead of choosing again from party or last-played data.
	/// </summary>
	public Map currentSelectedMap { get; set; }

	public UIPanel thisPanel;

	public UIScrollView scv_ChapterList;

	public UIGrid gd_Chapter;

	public UIScrollView scv_MapList;

	public UITable tb_Map;

	public UITable tb_GetItem;

	public UILabel lb_BagCount;

	public UILabel lb_Potion_EX;

	public UILabel lb_Potion_HP;

	public UILabel lb_Potion_MP;

	public UISprite sp_Potion_EX;

	public UISprite sp_Potion_HP;

	public UISprite sp_Potion_MP;

	public GameObject go_Bag;

	public GameObject go_Potion_EX;

	public GameObject go_Potion_HP;

	public GameObject go_Potion_MP;

	/// <summary>
	/// GetInstance indexes this by the position of each entry from MapMgr.GetChapterList, so it
	/// needs at least as many widgets as there are chapters.
	/// </summary>
	public List<LIH_MP_Chapter> chapterList = new List<LIH_MP_Chapter>();

	/// <summary>
	/// Refresh_SelectedChapterMapList activates only the first N widgets, where N is the number of
	/// maps in the chosen chapter.
	/// </summary>
	public List<LIH_MP_Map> mapList = new List<LIH_MP_Map>();

	/// <summary>
	/// Reward icon slots, indexed in step with the selected map's getItemList.
	/// </summary>
	public List<GameObject> getItemList = new List<GameObject>();

	public GameObject go_SingleMode;

	public UIButton bt_s_Start;

	public UILabel lb_s_Title;

	public UILabel lb_s_Contents;

	public GameObject go_MultiMode;

	public UIButton bt_m_Start;

	public UIInput tf_Pass;

	public UISprite sp_Pass;

	public UIToggle tg_m_Person2;

	public UIToggle tg_m_Person3;

	public UILabel lb_m_RoomName;

	public UILabel lb_m_LvLimit_Min;

	public UILabel lb_m_LvLimit_Max;

	public GameObject go_ChangeMode;

	public UIButton bt_c_Start;

	public UILabel lb_c_Title;

	public UILabel lb_c_Contents;

	private bool _isInitialized;

	/// <summary>
	/// 0 single, 1 multi, 2 change map, as read by OnEnable and both Refresh_Selected methods; any
	/// other value leaves all three mode panels as they were.
	/// </summary>
	private byte _selectedMode;

	/// <summary>
	/// Scratch flag reused for the bag and for each potion in Refresh_CheckPrepare; it only holds
	/// the result of the last check made.
	/// </summary>
	private bool _needMore;

	private Item _tmpItem;

	private Map _tmpMap;

	public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();

	/// <summary>
	/// Cleared in OnDestroy so that the next GetInstance builds a fresh clone.
	/// </summary>
	private static DH_Mode_Single _instance = null;

	public int lvMin { get; set; }

	public int lvMax { get; set; }

	public static DH_Mode_Single GetInstance()
	{
		if (_instance == null)
		{
			// After reparenting under uiRoot, the local position, rotation and scale are copied
			// from the prefab so the clone sits where the prefab was laid out.
			_instance = ((GameObject)UnityEngine.Object.Instantiate(SH_Lobby.GetInstance().dlg_Mode_Single)).GetComponent<DH_Mode_Single>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Mode_Single.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Mode_Single.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Mode_Single.transform.localScale;
			// Chapter data is assigned only when the clone is created, not on later openings.
			Chapter[] chapterList = MapMgr.GetChapterList();
			for (int i = 0; i < chapterList.Length; i++)
			{
				_instance.chapterList[i].SetData(chapterList[i]);
				_instance.chapterList[i].Refresh_LevelLimit();
			}
		}
		return _instance;
	}

	public void Toggle()
	{
		// Activating through Toggle reuses whatever mode the last Show call set.
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
	}

	public void Show(byte _mode)
	{
		// Alpha 0 keeps the panel invisible while the coroutine changes toggles and centres lists
		// over several frames; the coroutine sets it back to 1 at its end.
		thisPanel.alpha = 0f;
		_selectedMode = _mode;
		GetInstance().gameObject.SetActive(true);
	}

	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
		// Reset after deactivating so the next opening also starts hidden.
		thisPanel.alpha = 0f;
	}

	private void Awake()
	{
	}

	private void OnDestroy()
	{
		_instance = null;
	}

	private void OnEnable()
	{
		switch (_selectedMode)
		{
		case 0:
			go_SingleMode.SetActive(true);
			go_MultiMode.SetActive(false);
			go_ChangeMode.SetActive(false);
			break;
		case 1:
			go_MultiMode.SetActive(true);
			go_SingleMode.SetActive(false);
			go_ChangeMode.SetActive(false);
			// Integer Random.Range excludes its upper bound, so the room name is one of text IDs
			// 6000 through 6030.
			lb_m_RoomName.text = TextMgr.GetText(UnityEngine.Random.Range(6000, 6031));
			break;
		case 2:
			go_ChangeMode.SetActive(true);
			go_SingleMode.SetActive(false);
			go_MultiMode.SetActive(false);
			break;
		}
		// A map kept from an earlier opening is reused; otherwise one is chosen from party or
		// character data.
		if (currentSelectedMap != null)
		{
			StartCoroutine(sort_Again());
		}
		else
		{
			StartCoroutine(sort_InitInfo());
		}
		// Runs at once, while the coroutine's selection work continues over the next frames.
		Refresh_CheckPrepare();
		DlgEnter();
	}

	private void OnDisable()
	{
		DlgExit();
	}

	private IEnumerator sort_InitInfo()
	{
		// Defers the selection work to the next frame, after OnEnable has returned.
		yield return null;
		// A party master starts from the party's map; anyone else starts from the last played map.
		// Either way, map index 1 is used when the lookup returns null.
		if (NetworkMgr.stubGS2C.partyInfo != null && NetworkMgr.stubGS2C.isPartyMaster)
		{
			currentSelectedMap = MapMgr.GetMapByMapIndex(NetworkMgr.stubGS2C.partyInfo.m_mapIndex);
			if (currentSelectedMap == null)
			{
				currentSelectedMap = MapMgr.GetMapByMapIndex(1);
			}
		}
		else
		{
			currentSelectedMap = MapMgr.GetMapByMapIndex(NetworkMgr.stubGS2C.myCharacterInfo.m_lastplaymapindex);
			if (currentSelectedMap == null)
			{
				currentSelectedMap = MapMgr.GetMapByMapIndex(1);
			}
		}
		// Every chapter widget is cleared before the matching one is switched on.
		chapterList.ForEach(delegate(LIH_MP_Chapter x)
		{
			x.ClearUI();
		});
		yield return null;
		// If no chapter matches, nothing is selected, but the panel is still revealed at the end.
		LIH_MP_Chapter selectedChapter = chapterList.Find((LIH_MP_Chapter x) => x.chapterData.chapterIndex == (int)currentSelectedMap.chapterIndex);
		if (selectedChapter != null)
		{
			selectedChapter.thisToggle.value = true;
			yield return null;
			selectedChapter.GetComponent<LoCenterOn>().CenterOn(chapterList.Count);
			foreach (LIH_MP_Map uiMap in mapList)
			{
				// Both difficulty variants are needed because the branches below read mapData_N
				// and then mapData_H.
				if (uiMap.mapData_N == null || uiMap.mapData_H == null)
				{
					continue;
				}
				// A widget holds a normal and a hard variant. Matching either one scales it up,
				// sets that toggle, runs its click handler and waits two frames before centring.
				// Every other widget scales back and loses both toggles.
				if (uiMap.mapData_N.mapIndex == (int)currentSelectedMap.mapIndex)
				{
					uiMap.tw_Scale.Play(true);
					uiMap.tg_Normal.value = true;
					uiMap.Handler_OnClick_Normal();
					yield return null;
					yield return null;
					uiMap.GetComponent<LoCenterOn>().CenterOn(mapList.Count);
				}
				else if (uiMap.mapData_H.mapIndex == (int)currentSelectedMap.mapIndex)
				{
					uiMap.tw_Scale.Play(true);
					uiMap.tg_Hard.value = true;
					uiMap.Handler_OnClick_Hard();
					yield return null;
					yield return null;
					uiMap.GetComponent<LoCenterOn>().CenterOn(mapList.Count);
				}
				else
				{
					uiMap.tw_Scale.PlayReverse();
					uiMap.tg_Normal.value = false;
					uiMap.tg_Hard.value = false;
				}
			}
		}
		yield return null;
		// Reveals the panel hidden by Show.
		thisPanel.alpha = 1f;
	}

	/// <summary>
	/// Repeats sort_InitInfo without choosing a map: it keeps currentSelectedMap and only restores
	/// the chapter toggle, map toggles and centring, then reveals the panel.
	/// </summary>
	private IEnumerator sort_Again()
	{
		yield return null;
		chapterList.ForEach(delegate(LIH_MP_Chapter x)
		{
			x.ClearUI();
		});
		yield return null;
		LIH_MP_Chapter selectedChapter = chapterList.Find((LIH_MP_Chapter x) => x.chapterData.chapterIndex == (int)currentSelectedMap.chapterIndex);
		if (selectedChapter != null)
		{
			selectedChapter.thisToggle.value = true;
			yield return null;
			selectedChapter.GetComponent<LoCenterOn>().CenterOn(chapterList.Count);
			foreach (LIH_MP_Map uiMap in mapList)
			{
				if (uiMap.mapData_N == null || uiMap.mapData_H == null)
				{
					continue;
				}
				if (uiMap.mapData_N.mapIndex == (int)currentSelectedMap.mapIndex)
				{
					uiMap.tw_Scale.Play(true);
					uiMap.tg_Normal.value = true;
					uiMap.Handler_OnClick_Normal();
					yield return null;
					yield return null;
					uiMap.GetComponent<LoCenterOn>().CenterOn(mapList.Count);
				}
				else if (uiMap.mapData_H.mapIndex == (int)currentSelectedMap.mapIndex)
				{
					uiMap.tw_Scale.Play(true);
					uiMap.tg_Hard.value = true;
					uiMap.Handler_OnClick_Hard();
					yield return null;
					yield return null;
					uiMap.GetComponent<LoCenterOn>().CenterOn(mapList.Count);
				}
				else
				{
					uiMap.tw_Scale.PlayReverse();
					uiMap.tg_Normal.value = false;
					uiMap.tg_Hard.value = false;
				}
			}
		}
		yield return null;
		thisPanel.alpha = 1f;
	}

	public void Refresh_CheckPrepare()
	{
		// Free slots are capacity minus items held; five or fewer turns the count red and shows
		// go_Bag. Example: capacity 40 with 36 items gives 4 free, so red and shown; with 30
		// items, 10 are free, so green and hidden.
		_needMore = ((NetworkMgr.stubGS2C.myCharacterInfo.m_invencount - NetworkMgr.stubGS2C.invenItems.Count <= 5) ? true : false);
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// The format receives the colour, the item count and the capacity.
		UIDefines.msg.AppendFormat(UIDefines.format_CNSM, _needMore ? UIDefines.color_Red : UIDefines.color_TenderGreen, NetworkMgr.stubGS2C.invenItems.Count, NetworkMgr.stubGS2C.myCharacterInfo.m_invencount);
		lb_BagCount.text = UIDefines.msg.ToString();
		go_Bag.SetActive(_needMore);
		// For each potion slot the same rule applies: an equipped stack of five or fewer is shown
		// red and its go_Potion object is activated. With no potion equipped, the label and icon
		// are cleared and the object is always shown.
		if (GM.core.currentActor.equipSet.container.ContainsKey(EquipSlot.Potion_HP))
		{
			_needMore = ((GM.core.currentActor.equipSet.container[EquipSlot.Potion_HP].netData.m_count <= 5) ? true : false);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, _needMore ? UIDefines.color_Red : UIDefines.color_White, GM.core.currentActor.equipSet.container[EquipSlot.Potion_HP].netData.m_count);
			lb_Potion_HP.text = UIDefines.msg.ToString();
			sp_Potion_HP.spriteName = IconMgr.GetResourceName(ItemMgr.GetItem(GM.core.currentActor.equipSet.container[EquipSlot.Potion_HP].netData.m_itemRefID).iconIndex);
			go_Potion_HP.SetActive(_needMore);
		}
		else
		{
			lb_Potion_HP.text = string.Empty;
			sp_Potion_HP.spriteName = string.Empty;
			go_Potion_HP.SetActive(true);
		}
		if (GM.core.currentActor.equipSet.container.ContainsKey(EquipSlot.Potion_MP))
		{
			_needMore = ((GM.core.currentActor.equipSet.container[EquipSlot.Potion_MP].netData.m_count <= 5) ? true : false);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, _needMore ? UIDefines.color_Red : UIDefines.color_White, GM.core.currentActor.equipSet.container[EquipSlot.Potion_MP].netData.m_count);
			lb_Potion_MP.text = UIDefines.msg.ToString();
			sp_Potion_MP.spriteName = IconMgr.GetResourceName(ItemMgr.GetItem(GM.core.currentActor.equipSet.container[EquipSlot.Potion_MP].netData.m_itemRefID).iconIndex);
			go_Potion_MP.SetActive(_needMore);
		}
		else
		{
			lb_Potion_MP.text = string.Empty;
			sp_Potion_MP.spriteName = string.Empty;
			go_Potion_MP.SetActive(true);
		}
		if (GM.core.currentActor.equipSet.container.ContainsKey(EquipSlot.Potion_EX))
		{
			_needMore = ((GM.core.currentActor.equipSet.container[EquipSlot.Potion_EX].netData.m_count <= 5) ? true : false);
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CN, _needMore ? UIDefines.color_Red : UIDefines.color_White, GM.core.currentActor.equipSet.container[EquipSlot.Potion_EX].netData.m_count);
			lb_Potion_EX.text = UIDefines.msg.ToString();
			sp_Potion_EX.spriteName = IconMgr.GetResourceName(ItemMgr.GetItem(GM.core.currentActor.equipSet.container[EquipSlot.Potion_EX].netData.m_itemRefID).iconIndex);
			go_Potion_EX.SetActive(_needMore);
		}
		else
		{
			lb_Potion_EX.text = string.Empty;
			sp_Potion_EX.spriteName = string.Empty;
			go_Potion_EX.SetActive(true);
		}
	}

	public void Refresh_SelectedChapterMapList(Chapter _chapter, bool _isOpened)
	{
		// Clears the previous map's rewards and texts and disables the current mode's start button
		// until Refresh_SelectedMapInfo runs for a map.
		switch (_selectedMode)
		{
		case 0:
			getItemList.ForEach(delegate(GameObject x)
			{
				x.SetActive(false);
			});
			lb_s_Title.text = string.Empty;
			lb_s_Contents.text = string.Empty;
			bt_s_Start.isEnabled = false;
			break;
		case 1:
			getItemList.ForEach(delegate(GameObject x)
			{
				x.SetActive(false);
			});
			bt_m_Start.isEnabled = false;
			break;
		case 2:
			getItemList.ForEach(delegate(GameObject x)
			{
				x.SetActive(false);
			});
			lb_c_Title.text = string.Empty;
			lb_c_Contents.text = string.Empty;
			bt_c_Start.isEnabled = false;
			break;
		}
		// Every map widget is hidden and untoggled before the chapter's maps are laid out again.
		mapList.ForEach(delegate(LIH_MP_Map x)
		{
			x.gameObject.SetActive(false);
			x.tg_Hard.value = false;
			x.tg_Normal.value = false;
		});
		// The dictionary is read with keys 1 to Count, so keys must run without gaps. Each value's
		// first and second maps go to SetData. Example: a chapter with 3 keys fills mapList[0] to
		// mapList[2] from keys 1, 2 and 3.
		SortedDictionary<int, List<Map>> mapListByChapter = MapMgr.GetMapListByChapter(_chapter.chapterIndex);
		for (int i = 0; i < mapListByChapter.Count; i++)
		{
			mapList[i].gameObject.SetActive(true);
			mapList[i].SetData(mapListByChapter[i + 1][0], mapListByChapter[i + 1][1], _isOpened);
			mapList[i].tw_Scale.Play(false);
		}
		// Reapplies the highlight when the kept map belongs to this chapter.
		if (currentSelectedMap != null)
		{
			LIH_MP_Map lIH_MP_Map = mapList.Find((LIH_MP_Map x) => (x.mapData_N != null && x.mapData_N.mapIndex == (int)currentSelectedMap.mapIndex) || (x.mapData_H != null && x.mapData_H.mapIndex == (int)currentSelectedMap.mapIndex));
			if (lIH_MP_Map != null)
			{
				lIH_MP_Map.Refresh_IsSelectedMap(currentSelectedMap.mapIndex, _isOpened);
			}
		}
	}

	public void Refresh_SelectedMapInfo(LIH_MP_Map _uiMap, bool _isNormal)
	{
		// The hard variant is taken when _isNormal is false, otherwise the normal one.
		currentSelectedMap = ((!_isNormal) ? _uiMap.mapData_H : _uiMap.mapData_N);
		getItemList.ForEach(delegate(GameObject x)
		{
			x.SetActive(false);
		});
		// Slot i shows reward i, and zero entries leave their slot hidden. If ItemMgr has no item
		// for an entry, the entry itself is passed to IconMgr as the icon index.
		for (int i = 0; i < currentSelectedMap.getItemList.Count; i++)
		{
			if (currentSelectedMap.getItemList[i] != 0)
			{
				_tmpItem = ItemMgr.GetItem(currentSelectedMap.getItemList[i]);
				if (_tmpItem != null)
				{
					getItemList[i].GetComponent<UISprite>().spriteName = IconMgr.GetResourceName(_tmpItem.iconIndex);
					getItemList[i].SetActive(true);
				}
				else
				{
					getItemList[i].GetComponent<UISprite>().spriteName = IconMgr.GetResourceName(currentSelectedMap.getItemList[i]);
					getItemList[i].SetActive(true);
				}
			}
		}
		// More than four rewards align left so scrolling starts at the first one; four or fewer
		// are centred.
		tb_GetItem.transform.parent.GetComponent<UIScrollView>().contentPivot = ((currentSelectedMap.getItemList.Count > 4) ? UIWidget.Pivot.Left : UIWidget.Pivot.Center);
		tb_GetItem.Reposition();
		tb_GetItem.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		// Mode 1 only enables its start button, and its panel shows no title or description.
		switch (_selectedMode)
		{
		case 0:
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CA_B, UIDefines.color_Sky, _uiMap.lb_Name.text, TextMgr.GetText((!_isNormal) ? UIDefines.TextID.Difficulty_Hard : UIDefines.TextID.Difficulty_Normal));
			lb_s_Title.text = UIDefines.msg.ToString();
			lb_s_Contents.text = TextMgr.GetText(currentSelectedMap.explainIndex);
			bt_s_Start.isEnabled = true;
			break;
		case 1:
			bt_m_Start.isEnabled = true;
			break;
		case 2:
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_CA_B, UIDefines.color_Sky, _uiMap.lb_Name.text, TextMgr.GetText((!_isNormal) ? UIDefines.TextID.Difficulty_Hard : UIDefines.TextID.Difficulty_Normal));
			lb_c_Title.text = UIDefines.msg.ToString();
			lb_c_Contents.text = TextMgr.GetText(currentSelectedMap.explainIndex);
			bt_c_Start.isEnabled = true;
			break;
		}
	}

	public void Refresh_LevelLimit(int _min, int _max)
	{
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}

	public void Handler_OnClick_Buy_Bag()
	{
		SH_Lobby.GetInstance().Buy_Bag();
	}

	public void Handler_OnClick_Buy_HP()
	{
		SH_Lobby.GetInstance().Buy_HP();
	}

	public void Handler_OnClick_Buy_MP()
	{
		SH_Lobby.GetInstance().Buy_MP();
	}

	public void Handler_OnClick_Buy_EX()
	{
		SH_Lobby.GetInstance().Buy_EX();
	}

	public void Handler_OnClick_SingleStart()
	{
		// Tutorial mode sends the start request directly with a 20 timeout. Otherwise the map
		// index goes to DH_AutoQuestion. This relies on currentSelectedMap, which is set before
		// Refresh_SelectedMapInfo enables the button.
		if (GM.core.isTutorialMode)
		{
			GM.core.Start_NetTimeOutCheck(20);
			NetworkMgr.proxyC2GS.TutorialGameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend);
			Debug.Log("Tutorial_GameStart_Req");
		}
		else
		{
			DH_AutoQuestion.GetInstance().Show(DungeonType.Normal, currentSelectedMap.mapIndex);
		}
	}

	public void Handler_OnClick_MultiStart()
	{
		// Nothing is sent when Start_NetTimeOutCheck returns false.
		if (!GM.core.Start_NetTimeOutCheck(20))
		{
			return;
		}
		Debug.Log("Password : " + (tf_Pass.value.Equals(string.Empty) ? "none" : "set"));
		// -1 means no password; a non-empty field that does not parse as a short aborts without
		// sending.
		short num = -1;
		if (!tf_Pass.value.Equals(string.Empty))
		{
			try
			{
				num = Convert.ToInt16(tf_Pass.value);
			}
			catch (Exception)
			{
				return;
			}
		}
		// The room takes 2 people when tg_m_Person2 is on and 3 otherwise; map and difficulty come
		// from the selected map.
		NetworkMgr.proxyC2GS.PartyCreate_Req(HostID.HostID_Server, RmiContext.ReliableSend, lb_m_RoomName.text, (byte)((!tg_m_Person2.value) ? 3 : 2), -1, -1, num, (int)currentSelectedMap.mapIndex, (byte)currentSelectedMap.difficultType, new List_Int());
	}

	public void Handler_OnClick_ChangeMap()
	{
		// Without a party there is no map to change, so the dialog just closes.
		if (NetworkMgr.stubGS2C.partyInfo == null)
		{
			Hide();
			return;
		}
		if (currentSelectedMap == null)
		{
			return;
		}
		DH_PartyWait.GetInstance().ChangeMap(currentSelectedMap);
	}

	public void Handler_OnClick_MultiList()
	{
		DH_PartyList.GetInstance().Show();
	}

	public void Handler_OnClick_MultiQuick()
	{
		if (GM.core.Start_NetTimeOutCheck(20))
		{
			NetworkMgr.proxyC2GS.PartyQuickJoin_Req(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}

	/// <summary>
	/// Checks the typed password as a 16-bit number. Text that is not a number, or lies outside
	/// -32768 to 32767, is cleared and the unlocked sprite is shown; a valid value shows the locked
	/// sprite.
	/// </summary>
	public void Handler_OnSubmit_Pass()
	{
		short result = -1;
		try
		{
			result = Convert.ToInt16(tf_Pass.value);
		}
		catch (Exception)
		{
			tf_Pass.value = string.Empty;
			sp_Pass.spriteName = UIDefines.atlas_Lock_Off;
			return;
		}
		sp_Pass.spriteName = UIDefines.atlas_Lock_On;
	}

	public void Handler_OnClick_LvLimit()
	{
	}
}
