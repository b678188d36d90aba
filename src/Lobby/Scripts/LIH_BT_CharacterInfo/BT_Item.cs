using UnityEngine;
using NetMessengerTypes;

public class BT_Item : MonoBehaviour {
	/// 네트워크 데이터와 클라이언트 데이터를 매칭해서 사용.
	public NetCommon.InvenItem _netData;
	public Item_Equip _equip_Item;

	public UISprite sp_ItemIcon;
	public UISprite sp_ItemGrade;
	public UISprite sp_ItemSelect;

	public UIButton btn_Self;

	/// <summary>
	/// Disabling drops the data and the button, but icon and grade sprites keep their last state.
	/// </summary>
	void OnDisable() {
		_netData = null;
		_equip_Item = null;
		btn_Self.isEnabled = false;
	} // method OnDisable
	
	// 사용하던 데이터를 초기화 시킨다.
	public void Set_InitData() {
		_netData = null;
		_equip_Item = null;
		btn_Self.isEnabled = false;
		sp_ItemIcon.gameObject.SetActive( false );
		sp_ItemGrade.gameObject.SetActive( false );
	} // method Set_InitData

	// 컨트롤 대상이 될 데이터를 할당시킨다.
	public void Set_ItemData( NetCommon.InvenItem _net ) {
		if ( _net == null ) {
			return;
		} // end if

		_netData = _net;
		// The as cast yields null for non-equipment. The method then returns with _netData already
		// stored and the sprites and button untouched.
		_equip_Item = ItemMgr.GetItem( _netData.m_itemRefID ).Clone() as Item_Equip;

		// 장비 아이템이 아니라면 [ GG ]
		if ( _equip_Item == null ) {
			return;
		} // end if

		sp_ItemGrade.color = UIDefines.GetGradeUnityColor( _netData.m_grade );
		sp_ItemIcon.spriteName = IconMgr.GetResourceName( _equip_Item.iconIndex );

		sp_ItemIcon.gameObject.SetActive( true );
		sp_ItemGrade.gameObject.SetActive( true );

		btn_Self.isEnabled = true;
	} // method Set_ItemData

	public void Handler_OnClick_Self() {
		// Slots without data ignore clicks.
		if ( _netData == null ) {
			return;
		} // end if

		DH_DetailInfo.GetInstance().Handler_OnClick_Item( this );
		UI_Sound_Mgr.GetInstance().Sound_Play( ED.UI_Sound_Type.Select );
	} // method Handler_OnClick_Self
} // class BT_Item
