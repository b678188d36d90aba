// Stand-in for NGUI (not rebuilt): SpringPanel moves a scroll panel to a target position over the next
// frames, faster the higher the strength, keeping the clip region over the same content, then turns off.
using UnityEngine;

public class SpringPanel : MonoBehaviour
{
	public Vector3 target = Vector3.zero;
	public float strength = 10f;

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null) sp = go.AddComponent<SpringPanel>();
		sp.target = pos;
		sp.strength = strength;
		sp.enabled = true;
		return sp;
	}

	void Update()
	{
		Transform t = transform;
		Vector3 before = t.localPosition;
		float k = 1f - Mathf.Exp(-strength * Time.deltaTime);
		Vector3 after = Vector3.Lerp(before, target, k);
		bool done = (after - target).sqrMagnitude < 0.01f;
		if (done) after = target;
		t.localPosition = after;

		// The panel moves one way; its clip region moves the other so it shows the content it slides to.
		UIPanel panel = GetComponent<UIPanel>();
		if (panel != null)
		{
			Vector2 co = panel.clipOffset;
			co.x -= after.x - before.x;
			co.y -= after.y - before.y;
			panel.clipOffset = co;
		}

		UIScrollView sv = GetComponent<UIScrollView>();
		if (sv != null) sv.currentMomentum = Vector3.zero;

		if (done) enabled = false;
	}
}
