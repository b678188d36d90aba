/*
 * Plays a sound clip fetched by name from the current map data through NGUITools, skipping missing
 * clips.
 */
using UnityEngine;

public class SoundMgr
{
	public static void Init()
	{   
	}

	public static void Fini()
	{ 
	}

    public static void PlayAudioClip(string _name, Vector3 _pos, float _volume = 1f)
    {
        AudioClip clip = MapMgr.mapData.GetSound(_name);
        if (clip != null)
        {
            NGUITools.PlaySound(clip);
        }
    }
}
