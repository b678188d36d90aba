/*
 * Presents a two-button prompt whose message and button captions depend on the selected Type. On
 * confirmation it closes the lobby's open dialogs and sends the player to the matching screen: a
 * shop entry, the charge screen, the inventory, crafting, or single or epic dungeon selection. One
 * instance is built lazily from a lobby prefab and reused. Show clears per-call state, stores the
 * type plus either an item index or a quest, fills the labels and activates the object.
 * Handler_OnClick_GoShop reads that stored state, and every path through it ends in Hide, which
 * resets the type to None.
 */
using UnityEngine;

public class DH_Go_Shop_Msg : Dlg_Base 
{
	public UILabel lb_Msg;
	public UILabel lb_Go_BTN;
	public UILabel lb_No_BTN;

	/// <summary>
	/// Scratch lookups made while handling a confirm click; Clear resets them on each Show.
	/// </summary>
	private Map _tmpmap;
	private Chapter _tmpChapter;
	/// <summary>
	/// Quest passed to the second Show overload; its clearCondition is fed to
	/// ShopMgr.GetMerchandiseByRefID, MakeMgr.GetRecipe, MapMgr.GetMapByMapIndex or
	/// MapMgr.GetMapByTakeItem, depending on dlgType.
	/// </summary>
	private StoryQuest _quest_info;
	private Recipe _tmpReceipe;
	/// <summary>
	/// Item reference ID from the first Show overload; only the NotEnoughMaterial case reads it.
	/// </summary>
	private int _itemIndex;

	#region Variable
	//? Text
	private string msg = string.Empty;

	/// <summary>
	/// Picks both the text InitLayout shows and the destination Handler_OnClick_GoShop opens. None
	/// has no case in either switch, so its labels keep earlier text and confirming only hides.
	/// </summary>
	public enum Type
	{
		None,
		NotEnoughCash,
		NotEnoughGold,
		NotEnoughMaterial,
		NotEnoughEpicKey,
		Exapnd_Inven,
		Expand_Stash,
		Will_You_Buy_Buf_Potion_Type_A,
		Will_You_Buy_Buf_Potion_Type_B,
		Quest_WaveClear,
		Quest_TakeItem,
		Quest_BuildUpItemGrade,
		Quest_BuyItem,
		Quest_MakeItem,
		Quest_StageClear,
		Quest_EpicClear,
		Quest_BreakItem,
		Quest_LevelUp,
	}
	/// <summary>
	/// Built on the first GetInstance call and reused afterwards.
	/// </summary>
	static DH_Go_Shop_Msg	_instance			= null;
	public Type				dlgType
	{
		get;
		set;
	}
	#endregion
	#region Override
	/// <summary>
	/// Drops any map left over from an earlier click before running the base DlgEnter.
	/// </summary>
	void OnEnable()		
	{ 
		_tmpmap = null;

		DlgEnter();	
	}
	void OnDisable()	{ DlgExit(); }
	#endregion

	#region Method
	/// <summary>
	/// Clones the lobby's prefab and parents it under the UI root. It then copies the prefab's
	/// local position, rotation and scale, because reparenting keeps world placement and would
	/// otherwise change those local values.
	/// </summary>
	public static DH_Go_Shop_Msg GetInstance()
	{
		if(_instance == null)
		{
			_instance = ((GameObject)UnityEngine.Object.Instantiate(SH_Lobby.GetInstance().dlg_Go_Shop_Msg)).GetComponent<DH_Go_Shop_Msg>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;

			_instance.gameObject.transform.localPosition	= SH_Lobby.GetInstance().dlg_Go_Shop_Msg.transform.localPosition;
			_instance.gameObject.transform.localRotation	= SH_Lobby.GetInstance().dlg_Go_Shop_Msg.transform.localRotation;
			_instance.gameObject.transform.localScale		= SH_Lobby.GetInstance().dlg_Go_Shop_Msg.transform.localScale;
		}
		return _instance;
	}

	/// <summary>
	/// Used for the non-quest prompts. The index is stored as given, so the default leaves -1
	/// rather than Clear's 0. Labels are filled before activation, so the dialog appears with the
	/// new text.
	/// </summary>
	public void Show(Type _type, int _selectItemindex = -1)
	{
		Clear();

		dlgType 	= _type				;
		_itemIndex	= _selectItemindex	;

		InitLayout();

		GetInstance().gameObject.SetActive(true);
	}

	/// <summary>
	/// Required for the quest types that read _quest_info: BuyItem, MakeItem, WaveClear, TakeItem
	/// and StageClear. _itemIndex stays at 0 from Clear.
	/// </summary>
	public void Show(Type _type, StoryQuest _quest)
	{
		Clear();

		dlgType = _type;
		_quest_info = _quest;

		InitLayout();

		GetInstance().gameObject.SetActive(true);
	}

	private void Clear()
	{
		_tmpmap = null;
		_tmpChapter = null;
		_quest_info = null;
		_tmpReceipe = null;
		_itemIndex = 0;
	}

	/// <summary>
	/// Because dlgType is reset here, code that reads it must run before Hide, as
	/// Handler_OnClick_GoShop does.
	/// </summary>
	public void Hide()
	{
		dlgType = Type.None;
		GetInstance().gameObject.SetActive(false);
	}

	/// <summary>
	/// Each case sets the message and both button captions from text IDs; several types share the
	/// same message and caption IDs.
	/// </summary>
	void InitLayout()
	{
		switch(dlgType)
		{
		case Type.NotEnoughCash:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.Notice_You_Not_Enough_Cash_Will_You_Fill);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Yes);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_No);
			break;
		case Type.NotEnoughGold:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.NotEnoughMaterial:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughEnchantStone);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Exapnd_Inven:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Expand_Iventory);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Expand_Stash:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Expand_Stash);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Will_You_Buy_Buf_Potion_Type_A:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Buy_Buff_Potion);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Will_You_Buy_Buf_Potion_Type_B:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Buy_Buff_Potion);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.NotEnoughEpicKey:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.Notice_Not_Enough_Key_Will_You_Go_Shop);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_WaveClear:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Single_Dungeon_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Dungeon);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_TakeItem:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Single_Dungeon_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Dungeon);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_BuildUpItemGrade:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Inventory_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Inventory);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_BuyItem:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Shop_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Shop);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_MakeItem:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Make_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Make);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_StageClear:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Single_Dungeon_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Dungeon);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_EpicClear:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Epic_Dungeon_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Dungeon);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_BreakItem:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Inventory_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Inventory);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		case Type.Quest_LevelUp:
			lb_Msg.text		= TextMgr.GetText(UIDefines.TextID.UI_Will_You_GoTo_Single_Dungeon_for_Quest);
			lb_Go_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Will_You_Goto_Dungeon);
			lb_No_BTN.text	= TextMgr.GetText(UIDefines.TextID.UI_Cancel);
			break;
		}
	}
	#endregion

	#region Handler
	public void				Handler_OnClick_No()
	{
		Hide();
	}
	public void				Handler_OnClick_Close()
	{
		Hide();
	}
	/// <summary>
	/// Dispatches on dlgType and closes the lobby's other dialogs before opening the destination. A
	/// failed lookup hides the prompt and then shows a warning through the simple OK dialog.
	/// </summary>
	public void				Handler_OnClick_GoShop()
	{
		switch(dlgType)
		{
		case Type.NotEnoughCash:
			// While the DH_DCChance dialog is active, the lobby dialogs are left open so it stays
			// up; either way the charge screen is toggled.
			if(DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf)
			{

			}
			else 
			{
				SH_Lobby.GetInstance().Close_Dialog_All();
			}

			UH_KCharge.GetInstance().Toggle();
			break;

		case Type.NotEnoughGold:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Public, 241004);
			break;

		case Type.NotEnoughMaterial:
			SH_Lobby.GetInstance().Close_Dialog_All();
			// Example: if the enchant grade for _itemIndex is Highest, the shop opens on entry
			// 243004; any other grade opens 243001.
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Public, 
				                           ItemMgr.GetEnchantGrade_By_RefID(_itemIndex) == ED.Material_Grade.Highest ? 243004 : 243001);
			break;
		case Type.Exapnd_Inven:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Public, 241006);
			break;
		case Type.Expand_Stash:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Public, 241007);
			break;
		case Type.NotEnoughEpicKey:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Public, 244003);
			break;
		case Type.Will_You_Buy_Buf_Potion_Type_A:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Buf, 251001);
			break;
		case Type.Will_You_Buy_Buf_Potion_Type_B:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Shop.GetInstance().Show(UH_Shop.CatKind.Buf, 254001);
			break;
		case Type.Quest_BuildUpItemGrade:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Inven.GetInstance().Toggle();
			break;
		case Type.Quest_BuyItem:
			SH_Lobby.GetInstance().Close_Dialog_All();
			// The shop category comes from the merchandise type of the quest's clearCondition ref
			// ID, and that same ID selects the entry.
			UH_Shop.GetInstance().Show(UH_Shop.GetInstance().GetCategory(ShopMgr.GetMerchandiseByRefID(_quest_info.clearCondition).merchandiseType), 
				_quest_info.clearCondition);
			break;
		case Type.Quest_MakeItem:
			// When no recipe matches clearCondition, the prompt closes and a not-found warning
			// takes its place.
			_tmpReceipe = MakeMgr.GetRecipe(_quest_info.clearCondition);
			if(_tmpReceipe == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotFoundItem),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			_tmpReceipe	= _tmpReceipe.Clone();
			SH_Lobby.GetInstance().Close_Dialog_All();
			// The cloned recipe's item type picks the crafting kind, and its tableIndex picks the
			// entry to open.
			UH_Make.GetInstance().Toggle(UH_Make.GetInstance().GetMakeKind_By_ItemType(_tmpReceipe.itemType), _tmpReceipe.tableIndex);

			break;
		case Type.Quest_WaveClear:
			// Wave quests name a map index. Epic maps skip the chapter and level checks and open
			// the epic mode screen instead.
			_tmpmap = MapMgr.GetMapByMapIndex(_quest_info.clearCondition);
			if(_tmpmap == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			_tmpmap	= _tmpmap.Clone();

			if(_tmpmap.mapType == ED.DungeonType.Epic)
			{
				Hide();
				SH_Lobby.GetInstance().Close_Dialog_All();
				DH_Mode_Epic.GetInstance().Toggle();
				return;
			}

			_tmpChapter = MapMgr.GetChapter((int)_tmpmap.chapterIndex);
			if(_tmpChapter == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			_tmpChapter	= _tmpChapter.Clone();

			// Entry needs both the chapter's level limit and the map being in the character's
			// PlayMaps. For example, level 9 against limitLv 10 shows the unmet-condition warning
			// even if the map was played.
			if(GM.core.currentActor.status.level < _tmpChapter.limitLv || !NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps.Contains((ushort)_tmpmap.mapIndex))
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnough_Quest_Condition),
					ED.UI_Sound_Type.Warnning);
				return;
			}
			SH_Lobby.GetInstance().Close_Dialog_All();
			// The map is handed over before Show(0), the same order every single-dungeon path here
			// uses.
			DH_Mode_Single.GetInstance().currentSelectedMap = _tmpmap;
			DH_Mode_Single.GetInstance().Show(0);
			break;
		case Type.Quest_TakeItem:
			// The map is found by the item the quest asks for rather than by index; the remaining
			// checks match the wave-clear path.
			_tmpmap = MapMgr.GetMapByTakeItem(_quest_info.clearCondition);
			if(_tmpmap == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			if(_tmpmap.mapType == ED.DungeonType.Epic)
			{
				Hide();
				SH_Lobby.GetInstance().Close_Dialog_All();
				DH_Mode_Epic.GetInstance().Toggle();
				return;
			}

			_tmpChapter = MapMgr.GetChapter((int)_tmpmap.chapterIndex);
			if(_tmpChapter == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			_tmpChapter	= _tmpChapter.Clone();

			if(GM.core.currentActor.status.level < _tmpChapter.limitLv || !NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps.Contains((ushort)_tmpmap.mapIndex))
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnough_Quest_Condition),
					ED.UI_Sound_Type.Warnning);
				return;
			}
			SH_Lobby.GetInstance().Close_Dialog_All();
			DH_Mode_Single.GetInstance().currentSelectedMap = _tmpmap;
			DH_Mode_Single.GetInstance().Show(0);
			break;
		case Type.Quest_StageClear:
			// Same steps as Quest_WaveClear, keyed by the quest's map index.
			_tmpmap = MapMgr.GetMapByMapIndex(_quest_info.clearCondition);
			if(_tmpmap == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			_tmpmap	= _tmpmap.Clone();

			if(_tmpmap.mapType == ED.DungeonType.Epic)
			{
				Hide();
				SH_Lobby.GetInstance().Close_Dialog_All();
				DH_Mode_Epic.GetInstance().Toggle();
				return;
			}

			_tmpChapter = MapMgr.GetChapter((int)_tmpmap.chapterIndex);
			if(_tmpChapter == null)
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
					ED.UI_Sound_Type.Warnning);
				return;
			}

			_tmpChapter	= _tmpChapter.Clone();

			if(GM.core.currentActor.status.level < _tmpChapter.limitLv || !NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps.Contains((ushort)_tmpmap.mapIndex))
			{
				Hide();
				GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnough_Quest_Condition),
					ED.UI_Sound_Type.Warnning);
				return;
			}
			SH_Lobby.GetInstance().Close_Dialog_All();
			DH_Mode_Single.GetInstance().currentSelectedMap = _tmpmap;
			DH_Mode_Single.GetInstance().Show(0);
			break;
		case Type.Quest_LevelUp:
			
			// Debug output of the played maps and the last played map index.
			foreach(var playMap_key in NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps)
				Debug.Log("PlaeyrMaps:"+playMap_key);

			// Tries the last played map first, then falls back to the final entry of PlayMaps, so
			// that list must be non-empty here. No chapter or level check is made for this type.
			_tmpmap = MapMgr.GetMapByMapIndex(NetworkMgr.stubGS2C.myCharacterInfo.m_lastplaymapindex);
			Debug.Log("LastPlayMaps:"+NetworkMgr.stubGS2C.myCharacterInfo.m_lastplaymapindex);
			if(_tmpmap == null)
			{
				_tmpmap = MapMgr.GetMapByMapIndex(NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps[NetworkMgr.stubGS2C.myCharacterInfo.PlayMaps.Count-1]);
				if(_tmpmap == null)
				{
					Hide();
					GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap),
						ED.UI_Sound_Type.Warnning);
					return;
				}
			}

			_tmpmap	= _tmpmap.Clone();

			if(_tmpmap.mapType == ED.DungeonType.Epic)
			{
				Hide();
				SH_Lobby.GetInstance().Close_Dialog_All();
				DH_Mode_Epic.GetInstance().Toggle();
				return;
			}

			SH_Lobby.GetInstance().Close_Dialog_All();
			DH_Mode_Single.GetInstance().currentSelectedMap = _tmpmap;
			DH_Mode_Single.GetInstance().Show(0);
			break;
		case Type.Quest_EpicClear:
			// Epic clear quests go straight to the epic mode screen without a map lookup.
			SH_Lobby.GetInstance().Close_Dialog_All();
			DH_Mode_Epic.GetInstance().Toggle();
			break;
		case Type.Quest_BreakItem:
			SH_Lobby.GetInstance().Close_Dialog_All();
			UH_Inven.GetInstance().Toggle();
			break;
		}
		// Reached by every case that does not return early, including None; the early returns hide
		// first, so a click always closes the prompt.
		Hide();
	}
	#endregion
}
