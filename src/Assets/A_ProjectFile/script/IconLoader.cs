/*
 * Loads one asset bundle at a time from a path or URL through WWW and keeps it in static fields.
 * Load is a coroutine that first clears the previous bundle and request. Callers poll CheckState
 * until it reports Done or Error, then read GetAssetBundle.
 */
using UnityEngine;
using System.Collections;

// loading controller
public class IconLoader {
	
	static UnityEngine.WWW			www			= null;
	static AssetBundle				ab;
	
	static ED.LoadingState			state;
	
	public static void Prepare() {
		Clear();
		state 	= ED.LoadingState.None;
	}
	
	public static void Clear() {
		if( ab != null ) {
			// Unload(false) frees the bundle's data but keeps any assets already loaded from it.
			ab.Unload(false);
			ab	= null;
		}
		if( www != null ) {
			www.Dispose();
			www = null;
		}
	}
	
	public static IEnumerator Load( string fileName ) {
		Prepare();
		state	= ED.LoadingState.Loading;
		
		// A null name fails at once with Error state and starts no request.
		if( fileName == null ) {
			state = ED.LoadingState.Error;
			yield break;
		}
		
		www	= new WWW(fileName);
		
		yield return www;
		
		if( www.error != null ) {
			state = ED.LoadingState.Error;
			Debug.Log(www.error+" : "+fileName);
			yield break;
		}
		
		Debug.Log("[Load] : "+fileName);
		
		ab		= www.assetBundle;
		
		state	= ED.LoadingState.Done;
	}
	
	public static ED.LoadingState CheckState() {
		return state;
	}
	
	public static WWW GetWWW() {
		return www;
	}
	
	public static AssetBundle GetAssetBundle() {
		return ab;
	}
	
	public static void UnLoad() {
		ab.Unload(false);
	}
}
