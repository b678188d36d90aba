// Stand-in for NGUI (not rebuilt): UIDragScrollView names the scroll view that dragging this item scrolls.
using UnityEngine;

public class UIDragScrollView : MonoBehaviour
{
	public UIScrollView scrollView;
}
