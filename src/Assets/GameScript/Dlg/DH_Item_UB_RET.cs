/*
 * Builds and shows a lobby result dialog that lists what the player just received: inventory items
 * plus gains in gold, cash, TP and SP. Each Show overload clears the table, adds one
 * go_ItemContainer row per reward and counts the rows. When the count is zero it shows a warning
 * notice; otherwise it activates the singleton and starts _reposition. Activation runs OnEnable,
 * which hides the panel at alpha 0, and _reposition lays out the table a frame later and then
 * reveals it. In most overloads a currency row shows the difference between the total passed in
 * and the total still held in NetworkMgr.stubGS2C.myCharacterInfo.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ED;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using NetCommon;
public class DH_Item_UB_RET : Dlg_Base
{
	public UIPanel pn_this;

	public UILabel lb_Msg;
	public UILabel lb_ItemCount;

	public UITable tb_ItemList;

	/// <summary>
	/// Scratch reference to the row component being filled; each row added by a Show overwrites it.
	/// </summary>
	LI_UB_Item _tmpUBItem;
	public GameObject go_ItemContainer;

	/// <summary>
	/// Rows added by the current Show; zero selects the no-reward notice instead of the dialog.
	/// </summary>
	int _count;
	public UIWidget Close_Btn;

	/// <summary>
	/// One-shot tutorial callback stored by Set_Trigger_Delegate; the two inventory Show overloads
	/// call it once after showing the dialog in tutorial mode and then clear it.
	/// </summary>
	TutorialMgr.Trigger_Delegate _Trigger_Delegate;
	ED.Tutorial_TriggerType		 _Trigger_Type;
	public enum ItemType
	{
		None,
		Item,
		Gold,
		Cash,
		TP,
		SP,
	}
	static DH_Item_UB_RET _instance = null;
	/// <summary>
	/// Lazily creates the single dialog from the lobby's prefab and parents it under the lobby UI
	/// root. It copies the prefab's local position, rotation and scale so the copy sits where the
	/// prefab was laid out. Later calls return the same object, even while it is inactive.
	/// </summary>
	public static DH_Item_UB_RET GetInstance ()
	{
		if (_instance == null) {
			_instance = ((GameObject)Instantiate ((Object)SH_Lobby.GetInstance ().dlg_Item_UB_Ret)).GetComponent<DH_Item_UB_RET>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance ().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance ().dlg_Item_UB_Ret.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance ().dlg_Item_UB_Ret.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance ().dlg_Item_UB_Ret.transform.localScale;

		}

		return _instance;
	}

	void OnEnable(){
		// Kept invisible until _reposition has arranged the rows a frame later, so rows are not
		// seen in their unarranged places.
		pn_this.alpha = 0.0f;
		DlgEnter ();
	}
	void OnDisable(){
		DlgExit ();
	}

	public void Set_Trigger_Delegate(Tutorial_TriggerType _type,TutorialMgr.Trigger_Delegate _delegate){
		_Trigger_Delegate = _delegate;
		_Trigger_Type	  = _type;
	}

	public void CleanupTable(){
		// Destroy is deferred until the end of the frame, so childCount stays stable during this
		// loop. The DetachChildren call below removes the old rows from the table at once, before
		// new rows are parented to it.
		for(int a = 0 ; a < tb_ItemList.transform.childCount; ++a){
			Transform t = tb_ItemList.transform.GetChild(a);
			Destroy(t.gameObject);
		}
		tb_ItemList.transform.DetachChildren ();
	}

	IEnumerator _reposition(){
		// Waits one frame so the newly parented rows are in place before UITable arranges them.
		// The scroll view on the table's parent is then reset to its start, and only after that is
		// the panel made visible.
		yield return null;
		tb_ItemList.Reposition();
		tb_ItemList.transform.parent.GetComponent<UIScrollView>().ResetPosition();
		pn_this.alpha = 1.0f;
	}

	// GetItem Dlg - Including Gold, Cash, TP, SP
	public void Show (List_InvenItem _getItemList_NetData, Dictionary<int, int> _getItemList, long _gold, int _cash, int _tp, int _sp, string _msg)
	{
		// _gold, _cash, _tp and _sp are new totals, not gains: each is compared with the matching
		// value in myCharacterInfo. This must run before those values are updated; otherwise the
		// difference is zero and that row is skipped.
		lb_Msg.text = _msg;
		UI_Sound_Mgr.GetInstance().Sound_Play(UI_Sound_Type.Box_Unpack);
		CleanupTable ();

		Debug.Log ("ItemUse Result");
		_count = 0;
		if (_getItemList != null) {
			// Entries whose m_id is zero or less are skipped. Every other entry's m_itemRefID must
			// be a key of _getItemList, which supplies the shown count, because the dictionary
			// indexer throws on a missing key.
			foreach(InvenItem _targetitem in _getItemList_NetData){
				if(_targetitem.m_id<=0)
					continue;

				GameObject tmpA = (GameObject)Instantiate (go_ItemContainer);
				tmpA.transform.localPosition = Vector3.zero;
				tmpA.transform.parent = tb_ItemList.transform;
				tmpA.transform.localScale = Vector3.one;
				
				_tmpUBItem = tmpA.GetComponent<LI_UB_Item> ();
				_tmpUBItem.SetData_Item (_targetitem, _getItemList [_targetitem.m_itemRefID]);
				
				tmpA.SetActive (true);

				_count ++;
			}
		}

		// Example: _gold 1500 with m_gamemoney 1000 adds a gold row showing 500, while a total
		// equal to or below the current amount adds no row. The cash, TP and SP blocks below
		// follow the same rule.
		if(_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney > 0){
			GameObject tmpB = (GameObject)Instantiate (go_ItemContainer);
			tmpB.transform.localPosition = Vector3.zero;
			tmpB.transform.parent = tb_ItemList.transform;
			tmpB.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpB.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Gold (_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney);
			
			tmpB.SetActive (true);
			
			_count ++;
		}

		if(_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash > 0){
			GameObject tmpC = (GameObject)Instantiate (go_ItemContainer);
			tmpC.transform.localPosition = Vector3.zero;
			tmpC.transform.parent = tb_ItemList.transform;
			tmpC.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpC.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Cash (_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash);
			
			tmpC.SetActive (true);
			
			_count ++;
		}

		if(_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp > 0){
			GameObject tmpD = (GameObject)Instantiate (go_ItemContainer);
			tmpD.transform.localPosition = Vector3.zero;
			tmpD.transform.parent = tb_ItemList.transform;
			tmpD.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpD.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_TP (_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp);
			
			tmpD.SetActive (true);
			
			_count ++;
		}

		if(_sp - NetworkMgr.stubGS2C.myCharacterInfo.m_sp > 0){
			GameObject tmpE = (GameObject)Instantiate (go_ItemContainer);
			tmpE.transform.localPosition = Vector3.zero;
			tmpE.transform.parent = tb_ItemList.transform;
			tmpE.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpE.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_SP (_sp - NetworkMgr.stubGS2C.myCharacterInfo.m_sp);
			
			tmpE.SetActive (true);
			
			_count ++;
		}
		
		// With no rows, the dialog is not activated, a warning notice is shown instead and any
		// tutorial callback stays pending.
		if (_count == 0) {
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText (UIDefines.TextID.Notice_GetItem_None),UI_Sound_Type.Warnning);
			return;
		}
		// UIDefines.msg is a shared builder, so it is emptied before the row count is formatted
		// into the count label.
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Count),_count.ToString());
		lb_ItemCount.text = UIDefines.msg.ToString();

		// Activation runs OnEnable, which sets alpha to 0 and calls DlgEnter. Unity does not start
		// coroutines on an inactive object, so this step must come before StartCoroutine.
		GetInstance ().gameObject.SetActive (true);
		
		StartCoroutine(_reposition ());

		// The callback fires after the dialog is shown and is then cleared, so a later Show does
		// not repeat it.
		if(GM.core.isTutorialMode && _Trigger_Delegate!=null){
			_Trigger_Delegate();
			_Trigger_Delegate = null;
			_Trigger_Type = Tutorial_TriggerType.None;
		}
	}

	/// <summary>
	/// Follows the same flow as the overload above, but uses the default received-item message and
	/// gives a row to every entry, including those whose m_id is zero or less.
	/// </summary>
	public void Show (List_InvenItem _getItemList_NetData, Dictionary<int, int> _getItemList, long _gold, int _cash, int _tp, int _sp)
	{
		lb_Msg.text = TextMgr.GetText (UIDefines.TextID.UI_Youve_Got_This_Item);;
		UI_Sound_Mgr.GetInstance().Sound_Play(UI_Sound_Type.Box_Unpack);
		CleanupTable ();
		
		Debug.Log ("ItemUse Result");
		_count = 0;
		if (_getItemList != null) {
			foreach(InvenItem _targetitem in _getItemList_NetData){
				GameObject tmpA = (GameObject)Instantiate (go_ItemContainer);
				tmpA.transform.localPosition = Vector3.zero;
				tmpA.transform.parent = tb_ItemList.transform;
				tmpA.transform.localScale = Vector3.one;
				
				_tmpUBItem = tmpA.GetComponent<LI_UB_Item> ();
				_tmpUBItem.SetData_Item (_targetitem, _getItemList [_targetitem.m_itemRefID]);
				
				tmpA.SetActive (true);
				
				_count ++;
			}
		}
		
		if(_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney > 0){
			GameObject tmpB = (GameObject)Instantiate (go_ItemContainer);
			tmpB.transform.localPosition = Vector3.zero;
			tmpB.transform.parent = tb_ItemList.transform;
			tmpB.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpB.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Gold (_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney);
			
			tmpB.SetActive (true);
			
			_count ++;
		}
		
		if(_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash > 0){
			GameObject tmpC = (GameObject)Instantiate (go_ItemContainer);
			tmpC.transform.localPosition = Vector3.zero;
			tmpC.transform.parent = tb_ItemList.transform;
			tmpC.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpC.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Cash (_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash);
			
			tmpC.SetActive (true);
			
			_count ++;
		}
		
		if(_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp > 0){
			GameObject tmpD = (GameObject)Instantiate (go_ItemContainer);
			tmpD.transform.localPosition = Vector3.zero;
			tmpD.transform.parent = tb_ItemList.transform;
			tmpD.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpD.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_TP (_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp);
			
			tmpD.SetActive (true);
			
			_count ++;
		}
		
		if(_sp - NetworkMgr.stubGS2C.myCharacterInfo.m_sp > 0){
			GameObject tmpE = (GameObject)Instantiate (go_ItemContainer);
			tmpE.transform.localPosition = Vector3.zero;
			tmpE.transform.parent = tb_ItemList.transform;
			tmpE.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpE.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_SP (_sp - NetworkMgr.stubGS2C.myCharacterInfo.m_sp);
			
			tmpE.SetActive (true);
			
			_count ++;
		}
		
		if (_count == 0) {
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText (UIDefines.TextID.Notice_GetItem_None),UI_Sound_Type.Warnning);
			return;
		}
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Count),_count.ToString());
		lb_ItemCount.text = UIDefines.msg.ToString();
		
		GetInstance ().gameObject.SetActive (true);
		
		StartCoroutine(_reposition ());

		if(GM.core.isTutorialMode && _Trigger_Delegate!=null){
			_Trigger_Delegate();
			_Trigger_Delegate = null;
			_Trigger_Type = Tutorial_TriggerType.None;
		}

	}


	/// <summary>
	/// Shows a single daily event benefit: benefittype selects one row, and benefitvalue is shown
	/// as is rather than as a difference from the character's totals. item is read only for
	/// BoxItem, shown with a quantity of 1. A type with no matching case adds no row and ends in
	/// the warning notice. This overload plays no sound and fires no tutorial callback.
	/// </summary>
	public void Show (byte benefittype, int benefitvalue, InvenItem item)
	{
		lb_Msg.text = TextMgr.GetText (UIDefines.TextID.UI_Youve_Got_This_Item);
		CleanupTable ();

		Debug.Log ("ItemUse Result");
		_count = 0;

		switch ((DailyEventBenefitType)benefittype) {
		case DailyEventBenefitType.Cash:
			{
				GameObject go_cash = (GameObject)Instantiate (go_ItemContainer);
				go_cash.transform.localPosition = Vector3.zero;
				go_cash.transform.parent = tb_ItemList.transform;
				go_cash.transform.localScale = Vector3.one;
				
				_tmpUBItem = go_cash.GetComponent<LI_UB_Item> ();
				_tmpUBItem.SetData_Cash (benefitvalue);
				
				go_cash.SetActive (true);
				
				_count ++;
			}
			break;
		case DailyEventBenefitType.GameMoney:
			{
				GameObject go_gamemoney = (GameObject)Instantiate (go_ItemContainer);
				go_gamemoney.transform.localPosition = Vector3.zero;
				go_gamemoney.transform.parent = tb_ItemList.transform;
				go_gamemoney.transform.localScale = Vector3.one;
				
				_tmpUBItem = go_gamemoney.GetComponent<LI_UB_Item> ();
				_tmpUBItem.SetData_Gold (benefitvalue);
				
				go_gamemoney.SetActive (true);
				
				_count ++;
			}
			break;
		case DailyEventBenefitType.TP:
			{
				GameObject go_tp = (GameObject)Instantiate (go_ItemContainer);
				go_tp.transform.localPosition = Vector3.zero;
				go_tp.transform.parent = tb_ItemList.transform;
				go_tp.transform.localScale = Vector3.one;
				
				_tmpUBItem = go_tp.GetComponent<LI_UB_Item> ();
				_tmpUBItem.SetData_TP (benefitvalue);
				
				go_tp.SetActive (true);
				
				_count ++;
			}
			break;
		case DailyEventBenefitType.BoxItem:
			{
				GameObject go_item = (GameObject)Instantiate (go_ItemContainer);
				go_item.transform.localPosition = Vector3.zero;
				go_item.transform.parent = tb_ItemList.transform;
				go_item.transform.localScale = Vector3.one;
				
				_tmpUBItem = go_item.GetComponent<LI_UB_Item> ();
				_tmpUBItem.SetData_Item (item.m_itemRefID, 1);
				
				go_item.SetActive (true);
				
				_count ++;
			}
			break;
		}

		
		if (_count == 0) {
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText (UIDefines.TextID.Notice_GetItem_None),UI_Sound_Type.Warnning);
			return;
		}
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Count),_count.ToString());
		lb_ItemCount.text = UIDefines.msg.ToString();
		
		GetInstance ().gameObject.SetActive (true);
		
		StartCoroutine(_reposition ());
		
	}

	// Daily Coupon Reward 
	public void Show (int _cash, int _tp, long _gold,int itemrefid, InvenItem modiitem)
	{
		// modiitem is dereferenced in the log below, so it must not be null, even when no item row
		// will be added.
		Debug.Log ("Coupont Item Reward");
		Debug.Log (" item REfID :" + itemrefid);
		Debug.Log (" item MOdID :" + modiitem.m_itemRefID);
		lb_Msg.text = TextMgr.GetText (UIDefines.TextID.UI_Youve_Got_This_Item);;
		CleanupTable ();
		
		_count = 0;
		// The row is added only when itemrefid resolves in ItemMgr, yet the row displays modiitem
		// rather than itemrefid.
		if(ItemMgr.GetItem (itemrefid)!=null){
			GameObject tmpA = (GameObject)Instantiate (go_ItemContainer);
			tmpA.transform.localPosition = Vector3.zero;
			tmpA.transform.parent = tb_ItemList.transform;
			tmpA.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpA.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Item (modiitem);
			
			tmpA.SetActive (true);
			
			_count ++;
		}
		
		// Currency rows use the same difference rule as the inventory overloads; this overload has
		// no SP row.
		if(_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney > 0){
			GameObject tmpB = (GameObject)Instantiate (go_ItemContainer);
			tmpB.transform.localPosition = Vector3.zero;
			tmpB.transform.parent = tb_ItemList.transform;
			tmpB.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpB.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Gold (_gold - NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney);
			
			tmpB.SetActive (true);
			
			_count ++;
		}
		
		if(_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash > 0){
			GameObject tmpC = (GameObject)Instantiate (go_ItemContainer);
			tmpC.transform.localPosition = Vector3.zero;
			tmpC.transform.parent = tb_ItemList.transform;
			tmpC.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpC.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_Cash (_cash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash);
			
			tmpC.SetActive (true);
			
			_count ++;
		}
		
		if(_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp > 0){
			GameObject tmpD = (GameObject)Instantiate (go_ItemContainer);
			tmpD.transform.localPosition = Vector3.zero;
			tmpD.transform.parent = tb_ItemList.transform;
			tmpD.transform.localScale = Vector3.one;
			
			_tmpUBItem = tmpD.GetComponent<LI_UB_Item> ();
			_tmpUBItem.SetData_TP (_tp - NetworkMgr.stubGS2C.myCharacterInfo.m_tp);
			
			tmpD.SetActive (true);
			
			_count ++;
		}
		
		if (_count == 0) {
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText (UIDefines.TextID.Notice_GetItem_None),UI_Sound_Type.Warnning);
			return;
		}
		UIDefines.msg.Remove(0,UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number_Count),_count.ToString());
		lb_ItemCount.text = UIDefines.msg.ToString();
		
		GetInstance ().gameObject.SetActive (true);
		
		StartCoroutine(_reposition ());
		
	}

	/// <summary>
	/// Deactivating runs OnDisable and so DlgExit; the lobby tutorial step is then prepared.
	/// </summary>
	public void Close ()
	{
		GetInstance ().gameObject.SetActive (false);
		TutorialMgr.Set_Lobby_Prepare();
	}
}
