// Stand-in for NGUI (not rebuilt): UIPlayTween plays the tweens of one group on a target object (its own
// object when none is set), and under it if includeChildren is set.
using UnityEngine;

public class UIPlayTween : MonoBehaviour
{
	public GameObject tweenTarget;
	public int tweenGroup;
	public bool includeChildren;

	public void Play(bool forward)
	{
		GameObject go = tweenTarget != null ? tweenTarget : gameObject;
		UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
		foreach (UITweener tw in tweens)
		{
			if (tw.tweenGroup == tweenGroup) tw.Play(forward);
		}
	}
}
