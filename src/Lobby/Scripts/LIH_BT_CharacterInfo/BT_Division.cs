/*
 * A division tab for bundle selling. At Start its label text comes from sell_Type. Select and
 * deselect toggle its highlight, and a click passes sell_Type and inventype to bundle_sell.
 */
using UnityEngine;
using NetMessengerTypes;

public class BT_Division : MonoBehaviour {
	public UISprite sp_Select;
	public UILabel lb_DivisionName;
	public LIH_Bundle_Sell bundle_sell;
	public ED.InvenType inventype;

	public ED.Bundle_Sell_Type sell_Type = ED.Bundle_Sell_Type.None;
	
	private void Start() {
		lb_DivisionName.text = UIDefines.Get_Bundle_Sell_Type_String( sell_Type );
	} // method Start

	public void Set_Selected() {
		sp_Select.gameObject.SetActive( true );
	} // method Set_Selected

	public void Set_De_Selected() {
		sp_Select.gameObject.SetActive( false );
	} // method Set_De_Selected

	public void Handler_On_Click() {
		bundle_sell.Handler_On_Click_Select_Division( sell_Type, inventype );
	} // method Handler_On_Click
} // class BT_Division
