/*
 * Springs the enclosing NGUI scroll view so this item lands at the middle of the clipped view,
 * clamped to the content bounds with the clip softness allowed for. Awake finds the parent panel
 * and its scroll view and picks one scroll axis. CenterOn measures the item's offset from the view
 * center in panel-local space, clamps it and starts SpringPanel toward the new panel position. The
 * numeric fields are scratch values that each call overwrites.
 */
using UnityEngine;

public class LoCenterOn : MonoBehaviour {
    public enum ScrollDirection {
        Vertical = 0x1,
        Horizontal = 0x2,
    }

    public UIPanel pn_target;
    public UIScrollView sc_target;
    ScrollDirection _scrollDirection = ScrollDirection.Vertical;

    Bounds _targetBound;

    Vector2 _v2_min = Vector2.zero;
    Vector2 _v2_max = Vector2.zero;
    Vector4 _v4_clip = Vector4.zero;

    int intViewSize = 0;
    float halfViewSize = 0.0f;
    float contentMin = 0.0f;
    float contentMax = 0.0f;
    int thisHeight = 0;
    int thisWidth = 0;
    void Awake() {

        pn_target = NGUITools.FindInParents<UIPanel>(gameObject);
        sc_target = pn_target.GetComponent<UIScrollView>();
        // Vertical wins when both axes can move, and it stays the default when neither can.
        if(sc_target.canMoveVertically) {
            _scrollDirection = ScrollDirection.Vertical;
        }
        else if(sc_target.canMoveHorizontally) {
            _scrollDirection = ScrollDirection.Horizontal;
        }
    }

    /// <summary>
    /// When _itemnum items of this widget's width or height fit inside the view, it returns without
    /// scrolling. It expects Awake to have run and a UIWidget on this object.
    /// </summary>
    public void CenterOn(int _itemnum) {
        Debug.Log("Center On Call : " + gameObject.name);
        sc_target.currentMomentum = Vector3.zero;
        _targetBound = sc_target.bounds;

        _v2_min = _targetBound.min;
        _v2_max = _targetBound.max;

        _v4_clip = pn_target.finalClipRegion;

        Vector3[] _corners = sc_target.panel.worldCorners;
        // Corners 0 and 2 are opposite corners of the panel, so their midpoint is the view center.
        Vector3 _center = (_corners[2] + _corners[0]) * 0.5f;
        Transform _dialogTransform = sc_target.panel.cachedTransform;

        Vector3 _myPostion = _dialogTransform.InverseTransformPoint(gameObject.transform.position);
        Vector3 _panelPosition = _dialogTransform.InverseTransformPoint(_center);

        Vector3 _offset = _myPostion - _panelPosition;

        if(_scrollDirection == ScrollDirection.Horizontal) {
            intViewSize = Mathf.RoundToInt(_v4_clip.z);
            if(gameObject.GetComponent<UIWidget>().width * _itemnum < intViewSize) {
                Debug.Log("Not Neccesary CenterSort");
                return;
            }
            // An odd view size is made even so that half of it is whole; for example, a clip width
            // of 301 becomes 300, with a half of 150.
            if((intViewSize & 1) != 0)
                intViewSize--;


            halfViewSize = intViewSize * 0.5f;
            halfViewSize = Mathf.Round(halfViewSize);
            // The range keeps the view's middle at least half a view inside the content, widened
            // by the softness. With bounds 0..1000, a half of 150 and softness 0, the range is
            // 150..850; a center of 500 with an offset of 400 would reach 900, so the offset
            // becomes 350.
            contentMax = _v2_max.x - halfViewSize + (sc_target.panel.clipSoftness.x);
            contentMin = _v2_min.x + halfViewSize - (sc_target.panel.clipSoftness.x);

            _offset.y = 0;
            _offset.z = 0;

            if(_panelPosition.x + _offset.x >= contentMax) {
                _offset.x = contentMax - _panelPosition.x;
            }
            else if(_panelPosition.x + _offset.x <= contentMin) {
                _offset.x = contentMin - _panelPosition.x;
            }
            Vector3 _pos = _dialogTransform.localPosition - _offset;

            SpringPanel.Begin(sc_target.panel.cachedGameObject, _pos, 10f);

        }
        else if(_scrollDirection == ScrollDirection.Vertical) {
            intViewSize = Mathf.RoundToInt(_v4_clip.w);
            if(gameObject.GetComponent<UIWidget>().height * _itemnum < intViewSize) {
                Debug.Log("Not Neccesary CenterSort");
                return;
            }
            if((intViewSize & 1) != 0)
                intViewSize--;

            halfViewSize = intViewSize * 0.5f;
            halfViewSize = Mathf.Round(halfViewSize);


            contentMax = _v2_max.y - halfViewSize + (sc_target.panel.clipSoftness.y);
            contentMin = _v2_min.y + halfViewSize - (sc_target.panel.clipSoftness.y);

            _offset.x = 0;
            _offset.z = 0;
            if(_panelPosition.y + _offset.y >= contentMax) {

                _offset.y = contentMax - _panelPosition.y;
            }
            else if(_panelPosition.y + _offset.y <= contentMin) {
                _offset.y = contentMin - _panelPosition.y;

            }
            Vector3 _pos = _dialogTransform.localPosition - _offset;

            SpringPanel.Begin(sc_target.panel.cachedGameObject, _pos, 10f);
        }
    }
}
