// Stand-in for NGUI (not rebuilt): the NGUITools helpers the scripts call.
using UnityEngine;

public static class NGUITools
{
	static AudioSource s_audio;

	// Plays a UI sound on one shared audio source (the stand-in's audio plays nothing).
	public static AudioSource PlaySound(AudioClip clip)
	{
		return PlaySound(clip, 1f);
	}

	public static AudioSource PlaySound(AudioClip clip, float volume)
	{
		if (clip == null || volume <= 0.01f) return null;
		if (s_audio == null)
		{
			GameObject go = new GameObject("NGUI Sound");
			Object.DontDestroyOnLoad(go);
			s_audio = go.AddComponent<AudioSource>();
		}
		s_audio.clip = clip;
		s_audio.volume = volume;
		s_audio.Play();
		return s_audio;
	}

	// The first T on go or on one of its parents.
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null) return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null) return comp;
		}
		return null;
	}

	// Detaches a game object from its parent at once (so lists of children no longer hold it) and destroys it.
	public static void Destroy(Object obj)
	{
		if (obj == null) return;
		GameObject go = obj as GameObject;
		if (go != null) go.transform.parent = null;
		Object.Destroy(obj);
	}

	// Puts go and everything under it on layer.
	public static void SetLayer(GameObject go, int layer)
	{
		if (go == null) return;
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0; i < t.childCount; i++) SetLayer(t.GetChild(i).gameObject, layer);
	}
}
