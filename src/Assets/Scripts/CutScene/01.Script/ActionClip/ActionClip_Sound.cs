/*
 * Plays the named clip from the current map's data through NGUI, and does nothing when the map has
 * no clip by that name.
 */
using UnityEngine;

public class ActionClip_Sound : ActionClip
{
	public string resourceName = null;

	public override void Play(Actor _owner, GameObject _mother, float _playSpeed) {
		AudioClip sound = MapMgr.mapData.GetSound(this.resourceName);
		
		if( sound == null )
			return;
		
		NGUITools.PlaySound( sound );
	}
}
