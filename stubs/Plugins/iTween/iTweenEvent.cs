// Stand-in for iTween Visual Editor's iTweenEvent (not rebuilt): a named tween set up on an object (camera
// shakes, punch scales). Play runs it for its time, Stop ends it; the camera is not moved here.
using UnityEngine;

public class iTweenEvent : MonoBehaviour
{
	public string tweenName = string.Empty;
	public bool playAutomatically;
	// Seconds one play lasts.
	public float time = 1.0f;
	public float delay;

	float _elapsed;
	bool _playing;

	// The event called tweenName on go, or null.
	public static iTweenEvent GetEvent(GameObject go, string name)
	{
		if (go == null) return null;
		foreach (iTweenEvent e in go.GetComponents<iTweenEvent>())
		{
			if (e.tweenName == name) return e;
		}
		// iTween Visual Editor throws an ArgumentException here instead.
		return null;
	}

	void Start()
	{
		if (playAutomatically) Play();
	}

	public void Play()
	{
		_elapsed = -delay;
		_playing = true;
	}

	public void Stop()
	{
		_playing = false;
	}

	void Update()
	{
		if (!_playing) return;
		_elapsed += Time.deltaTime;
		if (_elapsed >= time) _playing = false;
	}
}
