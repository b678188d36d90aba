/*
 * Shows one timed buff icon inside a parent UIGrid. SetBuf shows it, and Update drains the front
 * sprite over the buff duration. Clear runs once the buff is inactive, and both re-layout the
 * grid.
 */
using UnityEngine;

public class LI_Buf : MonoBehaviour {
	public GameObject go_This;
	public UISprite sp_Back;
	public UISprite sp_Front;

	public UIGrid grid { get; set; }
	public InstantBuf ib { get; set; }
	
	void Awake() {
		// Found once in Awake, so SetBuf and Clear need this object under a UIGrid.
		grid = NGUITools.FindInParents<UIGrid>( this.gameObject );	
	} // method Awake

	public void SetBuf( InstantBuf _ib ) {
		ib = _ib;

		sp_Front.spriteName = IconMgr.GetResourceName( ib.iconIndex );
		sp_Back.spriteName = sp_Front.spriteName + "_g";

		sp_Front.fillAmount = 1.0f;

		go_This.SetActive( true );

		grid.Reposition();
	} // method SetBuf

	public void Clear() {
		ib = null;
		
		go_This.SetActive( false );
		
		grid.Reposition();
	} // method Clear

	void Update() {
		if ( ib == null ) {
			return;
		} // end if

		if ( ib.isActive == false ) {
			Clear();
		} else {
			// Fill is 1 minus elapsed over duration, e.g. start 10, duration 5, time 12 gives 0.6.
			sp_Front.fillAmount = 1 - (( Time.time - ib.startTime ) / ib.duration);
		} // end else
	} // method Update
} // class LI_Buf
