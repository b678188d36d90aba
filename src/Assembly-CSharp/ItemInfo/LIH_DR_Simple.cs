/*
 * Fills a small icon slot from an item notification. It stores the record, looks up the client
 * item by m_itemrefid and sets the "cannot use" marker by class. It then tints the grade sprite
 * and sets the icon.
 */
using UnityEngine;
using NetMessengerTypes;

public class LIH_DR_Simple : MonoBehaviour {

	// UI Link ---------------------------------------
	public GameObject go_Cannot;
	public UISprite sp_Grade;
	public UISprite sp_Icon;

	// Item Data Save Place ----------------------------------
	public Item clientItem { get; set; }
	public NetCommon.Noti_GenItemInfo netItem { get; set; }
	// -------------------------------------------------------

	public void SetNetData( NetCommon.Noti_GenItemInfo _netItem ) {
		if ( _netItem == null ) {
			return;
		} // end if

		netItem = _netItem;

		// Unlike LIH_DR_Detail, this keeps the definition ItemMgr returns without calling Clone().
		clientItem = ItemMgr.GetItem( netItem.m_itemrefid );
		
		// -----------------------------------------------------
		if ( clientItem is Item_Equip ) {
			// The marker is on only when equipClass is neither the current player's class nor All;
			// items that are not equipment hide it.
			if ( (clientItem as Item_Equip).equipClass != (GM.core.currentActor.status as Status_Player).playerClass
				&& (clientItem as Item_Equip).equipClass != ED.PlayerClass.All ) {
				go_Cannot.SetActive( true );
			} else {
				go_Cannot.SetActive( false );
			} // end else
		} else {
			go_Cannot.SetActive( false );
		} // end else
		// -----------------------------------------------------
		sp_Grade.color = UIDefines.GetGradeUnityColor( netItem.m_itemgrade );

		sp_Icon.spriteName = IconMgr.GetResourceName( clientItem.iconIndex );
	} // method SetNetData
} // class LIH_DR_Simple
