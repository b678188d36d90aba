/*
 * Loads one audio file at a time through a single static WWW request and exposes the clip,
 * progress and state to callers that poll them. Load must run as a coroutine. It resets earlier
 * state through Prepare, so starting a new load disposes of the previous request and drops its
 * clip.
 */
using UnityEngine;
using System.Collections;
using ED;

public class SoundLoader
{
	private static WWW www = null;

	private static AudioClip ac;

	private static LoadingState state;

	public static float progress;
	
	public static void Prepare ()
	{
		Clear ();
		
		progress = 0f;
		state = LoadingState.None;
	}
	
	public static void Clear ()
	{
		if ( ac != null )
		{
			ac = null;
		}

		if ( www != null )
		{
			www.Dispose();
			www = null;
		}
	}

	
	public static IEnumerator Load ( string fileName )
	{
		Prepare ();
		
		state = LoadingState.Loading;
		
		if(fileName == null)
		{
			state = LoadingState.Error;
			yield break;
		}
		
		www = new WWW ( fileName );
		
		while ( ! www.isDone )
		{
			progress = www.progress;
			
			yield return www;
		}
		
		if ( www.error != null )
		{
			state = LoadingState.Error;
			
			Debug.Log (www.error);
			
			yield break;
		}

		// A clip is made only when the name ends in .wav or .mp3, ignoring case. Any other file
		// still ends as Done, with a null clip.
		if ( fileName.ToLower().EndsWith(".wav") || fileName.ToLower().EndsWith(PathTool.bgm))
        {
            if( fileName.Contains ( PathTool.DP_BGM ) )
			{	
				ac = www.GetAudioClip ( false, false );
			}
			else
			{
				ac = www.GetAudioClip( false, false );
			}
		}


		state = LoadingState.Done;
	}

	public static LoadingState CheckState ()
	{
		return state;
	}
	
	public static WWW GetWWW ()
	{
		return www;
	}
			
	public static AudioClip GetAudioClip ()
	{
		return ac;
	}

	public static void UnLoad ()
	{
		ac = null;
	}
}
