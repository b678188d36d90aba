/*
 * Pressing Space plays three damage popups at vertical offsets 0, -0.5 and +0.5.
 */
using UnityEngine;

public class TestRun : MonoBehaviour {

	public Camera uiCam;
	public Camera mainCam;

	public CT_ShieldMsg shieldMsg;

	public LT_Damage damageTest;
	public LT_Damage damageCri;
	public LT_Damage damagePlayer;

	void Update() {
		if ( Input.GetKeyDown( KeyCode.Space ) ) {
			damageTest.Play( LT_Damage.Type.Damage_Normal, uiCam, mainCam, Vector3.zero );
			damageCri.Play( LT_Damage.Type.Damage_Normal, 92323, uiCam, mainCam, new Vector3( 0f, -0.5f, 0f ) );
			damagePlayer.Play( LT_Damage.Type.Damage_Normal, 92323, uiCam, mainCam, new Vector3( 0f, 0.5f, 0f ) );
		} // end if
	} // method Update
} // class TestRun
