/*
 * Spins this object about its vertical axis while a touch that began on its collider drags
 * horizontally. It stays idle while Dlg_Base.hasWrappedWindow is true for containPanelIndex.
 */
using UnityEngine;

public class LoRotateTransform : MonoBehaviour {

    public Camera rayCamera;
    RaycastHit lastHit;

    bool isDragging;
    Ray ray;

    new Collider collider;
    public int containPanelIndex = 9999;

    Vector2 prevMousePos = Vector2.zero;
    Vector2 deltaPos = Vector2.zero;

    void Awake() {
        collider = this.gameObject.GetComponent<Collider>();
    }

	void Update () {

        if(Dlg_Base.hasWrappedWindow(containPanelIndex)) {
            return;
        }
        for(int i = 0; i < UnityEngine.Input.touchCount; ++i) {
            Touch touch = UnityEngine.Input.GetTouch(i);

            if(touch.phase == TouchPhase.Began) {
                // The ray comes from Input.mousePosition, not from the touch position, and it
                // reaches 1000 units.
                ray= rayCamera.ScreenPointToRay(Input.mousePosition);
                if(Physics.Raycast(ray, out lastHit, 1000)) {
                    if(lastHit.collider == collider) {
                        isDragging = true;
                        prevMousePos = touch.position;
                    }
                }
            }
            if(touch.phase== TouchPhase.Ended) {
                isDragging = false;
                prevMousePos = Vector2.zero;
            }
            // The drag state and the previous position are shared by all touches, not kept per
            // finger.
            if (isDragging) {
                deltaPos.Set(touch.position.x, touch.position.y);
                deltaPos = deltaPos - prevMousePos;

                // The object turns -0.5 degrees per pixel of horizontal motion, applied before the
                // current rotation; a 40 pixel move to the right turns it -20 degrees.
                transform.localRotation = Quaternion.Euler(0, -0.5f * deltaPos.x*1, 0) * transform.localRotation;
                prevMousePos.Set(touch.position.x, touch.position.y);
            }

        }
    }
}
