// Stand-in for NGUI (not rebuilt): UIRect, the base of widgets and panels. Anchoring against the screen is
// not modelled: ResetAnchors/UpdateAnchors leave the rectangle where it is.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public abstract float alpha { get; set; }

	public Transform cachedTransform { get { return transform; } }
	public GameObject cachedGameObject { get { return gameObject; } }

	public void ResetAnchors() { }
	public void UpdateAnchors() { }
}
