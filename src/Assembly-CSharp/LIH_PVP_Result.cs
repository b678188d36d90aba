/*
 * Shows one player's row on the PvP result board. SetNetData fills face, name and level, and marks
 * the row when it is the local player. SetScore writes the kill and death labels and may show the
 * star. Both share UIDefines.msg, so each empties it before formatting. SetScore only ever turns
 * the star on, so Clear is what hides it again and also deactivates the whole row.
 */
using UnityEngine;
using System.Collections.Generic;
using NetMessengerTypes;

public class LIH_PVP_Result : MonoBehaviour {

	public UISprite sp_Face;
	public UILabel lb_Name;
	public UILabel lb_Level;
	public UILabel lb_Kill;
	public UILabel lb_Death;

	public GameObject go_Me;

	public UISprite sp_Star;

	/// <summary>
	/// A null record returns at once and leaves the row as it was; go_Me is on only when m_id
	/// equals the dedicated session's LocalHostID cast to uint.
	/// </summary>
	public void SetNetData( NetCommon.BattleUserSimpleInfo _netData ) {
		if ( _netData == null ) {
			return;
		} // end if

		// -----------------------------------------------------
		sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleMy( (ED.PlayerClass) _netData.m_jobid );
		// -----------------------------------------------------
		lb_Name.text = _netData.m_nickname;
		// -----------------------------------------------------
		UIDefines.msg.Remove( 0, UIDefines.msg.Length );
		// The localized level format takes the white colour code and the level as its two
		// arguments.
		UIDefines.msg.AppendFormat( TextMgr.GetText( UIDefines.TextID.Lv_Dot_Level ), UIDefines.color_White, _netData.m_level );

		lb_Level.text = UIDefines.msg.ToString();
		// -----------------------------------------------------
		go_Me.SetActive( _netData.m_id == (uint) NetworkMgr.session2Dedi.LocalHostID );
	} // method SetNetData

	public void SetScore( short _kill, short _death, short _starPlayer_Cut_Point ) {
		// -----------------------------------------------------
		UIDefines.msg.Remove( 0, UIDefines.msg.Length );
		UIDefines.msg.AppendFormat( TextMgr.GetText( UIDefines.TextID.UI_PVP_Kill ), _kill );
		lb_Kill.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove( 0, UIDefines.msg.Length );
		UIDefines.msg.AppendFormat( TextMgr.GetText( UIDefines.TextID.UI_PVP_Death ), _death );
		lb_Death.text = UIDefines.msg.ToString();
		
		if ( GM.core.isTeamPVP ) {
			// Star only in team PvP with at least 3 kills and kills minus deaths at or above the
			// cut point, e.g. 5 kills, 1 death, cut 3 gives 4 ≥ 3, so the star shows.
			if ( _kill >= 3 && _kill - _death >= _starPlayer_Cut_Point ) {
				sp_Star.gameObject.SetActive( true );
			} // end if
		} // end if
		// -----------------------------------------------------
	} // method SetScore

	public void Clear() {
		sp_Face.spriteName = string.Empty;
		lb_Name.text = string.Empty;
		// -----------------------------------------------------
		lb_Level.text = string.Empty;
		// -----------------------------------------------------
		go_Me.SetActive( false );
		// -----------------------------------------------------
		lb_Kill.text = string.Empty;
		lb_Death.text = string.Empty;
		sp_Star.gameObject.SetActive( false );
		// The row's own GameObject is turned off here, so the caller must activate it again before
		// reuse.
		gameObject.SetActive( false );
		// -----------------------------------------------------
	} // method Clear
} // class LIH_PVP_Result
