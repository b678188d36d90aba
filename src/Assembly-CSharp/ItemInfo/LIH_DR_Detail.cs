/*
 * Shows one item row from a network item record, either an equipment record or an extra item
 * record. Each SetNetData overload stores its record and sets the other to null. It looks up the
 * client item definition by m_refid and keeps the result of Clone(). It then fills the name,
 * count, "cannot use" marker, grade tint and icon. Equipment rows get a grade-coloured name with a
 * prefix and an empty count. Extra rows get a plain name, a count and a white tint.
 */
using UnityEngine;
using NetMessengerTypes;

public class LIH_DR_Detail : MonoBehaviour {

	// UI Link ---------------------------------------
	public UILabel lb_Name;
	public UILabel lb_Count;
	public GameObject go_Cannot;
	public UISprite sp_Grade;
	public UISprite sp_Icon;
	// -----------------------------------------------

	// Network Data Save Place -------------------
	public NetCommon.GenEquipItemInfo netEquip { get; set; }
	public NetCommon.GenExtraItemInfo netExtra { get; set; }
	// -------------------------------------------------------

	// Item Data Save Place ----------------------------------
	public Item clientItem { get; set; }
	// -------------------------------------------------------

	// 장비 아이템
	public void SetNetData( NetCommon.GenEquipItemInfo _netItem ) {
		if ( _netItem == null ) {
			return;
		} // end if

		// Only one of netEquip and netExtra stays non-null, so code reading this row can tell
		// which overload filled it last.
		netEquip = _netItem;
		netExtra = null;

		clientItem = ItemMgr.GetItem( _netItem.m_refid ).Clone();

		// -----------------------------------------------------
		UIDefines.msg.Remove( 0, UIDefines.msg.Length );
		// format_CMNO gets four arguments: the grade colour, a prefix from the first option's
		// refid (empty when there are no options), the item name, and an empty string.
		UIDefines.msg.AppendFormat(
				UIDefines.format_CMNO,
				UIDefines.GetGradeColor( _netItem.m_grade ),
				_netItem.m_options.Count > 0 ? TextMgr.GetItemPrefix( _netItem.m_options[0].m_refid ) : string.Empty,
				TextMgr.GetText( clientItem.nameIndex )
				, string.Empty
			);

		lb_Name.text = UIDefines.msg.ToString();
		// -----------------------------------------------------
		lb_Count.text = string.Empty;

		// -----------------------------------------------------
		if ( clientItem is Item_Equip ) {
			// The marker shows only if the item's class differs from the current player's class
			// and is not All; a class-All item never shows it.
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
		sp_Grade.color = UIDefines.GetGradeUnityColor( _netItem.m_grade );

		sp_Icon.spriteName = IconMgr.GetResourceName( clientItem.iconIndex );
	} // method SetNetData

	/// <summary>
	/// Extra items never show the marker; their count is shown and their grade tint is plain white.
	/// </summary>
	public void SetNetData( NetCommon.GenExtraItemInfo _netItem ) {
		if ( _netItem == null ) {
			return;
		} // end if

		netExtra = _netItem;
		netEquip = null;

		Debug.Log( "[GetExtraItem] : " + _netItem.m_refid + ", " + ItemMgr.GetItem( _netItem.m_refid ) );
		
		// If no definition is found, the method returns after storing netExtra, so labels and icon
		// keep whatever an earlier call set.
		clientItem = ItemMgr.GetItem( _netItem.m_refid );

		if ( clientItem != null ) {
			clientItem = clientItem.Clone();
		} else {
			return;
		} // end else

		Debug.Log( "[ClientItem] : " + clientItem + ", " + TextMgr.GetText( clientItem.nameIndex ) );
		// -----------------------------------------------------
		go_Cannot.SetActive( false );
		// -----------------------------------------------------
		lb_Name.text = TextMgr.GetText( clientItem.nameIndex );
		lb_Count.text = _netItem.m_count.ToString();
		// -----------------------------------------------------
		sp_Grade.color = Color.white;
		// -----------------------------------------------------
		sp_Icon.spriteName = IconMgr.GetResourceName( clientItem.iconIndex );
	} // method SetNetData
} // class LIH_DR_Detail
