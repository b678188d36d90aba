// Stand-in for NGUI (not rebuilt): UICenterOnChild springs the scroll panel above it so that a given child
// sits in the middle of the panel's clip region, and remembers that child.
using UnityEngine;

public class UICenterOnChild : MonoBehaviour
{
	public float springStrength = 8f;

	GameObject m_centeredObject;

	public GameObject centeredObject { get { return m_centeredObject; } }

	public void CenterOn(Transform target)
	{
		if (target == null) return;
		UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
		if (panel == null) return;
		Transform pt = panel.cachedTransform;

		Vector4 clip = panel.finalClipRegion;
		Vector3 offset = pt.InverseTransformPoint(target.position) - new Vector3(clip.x, clip.y, 0f);

		UIScrollView sv = panel.GetComponent<UIScrollView>();
		if (sv != null)
		{
			if (!sv.canMoveHorizontally) offset.x = 0f;
			if (!sv.canMoveVertically) offset.y = 0f;
			sv.currentMomentum = Vector3.zero;
		}
		offset.z = 0f;

		m_centeredObject = target.gameObject;
		SpringPanel.Begin(panel.cachedGameObject, pt.localPosition - offset, springStrength);
	}
}
