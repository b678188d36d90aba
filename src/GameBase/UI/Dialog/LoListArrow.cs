/*
 * Each frame shows or hides two arrow sprites depending on whether the scroll view's content
 * reaches past the clip region along the chosen axis. Start caches the panel that Update reads.
 * OnEnable hides both arrows until the next Update decides.
 */
using UnityEngine;

public class LoListArrow : MonoBehaviour {
    public enum Direction {
        Horizontal = 0x1,  
        Vertical = 0x2, 
    }
    public UIScrollView targetSCV;
    public Direction scrollDirection = Direction.Vertical;

    public UISprite sp_Up;
    public UISprite sp_Down;

    private UIPanel targetPanel;

    private Bounds targetBound;
    Vector2 bmin = Vector2.zero;
    Vector2 bmax = Vector2.zero;
    Vector4 clip = Vector4.zero;

    int intViewSize = 0;

    float halfViewSize = 0.0f;
    float viewGap = 0.0f;

    float contentMin = 0.0f;
    float contentMax = 0.0f;

    float viewMin = 0.0f;
    float viewMax = 0.0f;


    void Awake() {

    }
    void Start() {
        targetPanel = targetSCV.panel;
    }
    void OnEnable() {
        sp_Up.enabled = false;
        sp_Down.enabled = false;
    }

    void OnDisable() {

    }
	void Update () {
        targetBound = targetSCV.bounds;

        bmin = targetBound.min;
        bmax = targetBound.max;
        clip = targetPanel.finalClipRegion;
        if (scrollDirection == Direction.Horizontal) {
            intViewSize = Mathf.RoundToInt(clip.z);

            if ((intViewSize & 1) != 0)
                intViewSize--;
            halfViewSize = intViewSize * 0.5f;
            halfViewSize = Mathf.Round(halfViewSize);
            // The gap is a fifth of half the view, and content must overshoot a view edge by that
            // much to count. With a clip width of 400 at x 0, the half is 200, the gap is 40 and
            // the view spans -200..200; content reaching 300 exceeds 240, so sp_Up shows.
            viewGap = halfViewSize * 0.2f;
            contentMin = bmin.x;
            contentMax = bmax.x;
            viewMin = clip.x - halfViewSize;
            viewMax = clip.x + halfViewSize;

            if (viewMax + viewGap < contentMax) {
                
                sp_Up.enabled = true;
            }
            else {
                sp_Up.enabled = false;
            }
            // sp_Down is hidden when the content extends more than the gap below the view's lower
            // edge, and it is shown otherwise.
            if (viewMin - viewGap < contentMin) {
                
                sp_Down.enabled = false;
            }
            else {
                sp_Down.enabled = true;

            }
        }
        else {
            // Every value other than Horizontal, Vertical included, uses the y axis and the clip
            // height.
            intViewSize = Mathf.RoundToInt(clip.w);
            if ((intViewSize & 1) != 0)
                intViewSize--;

            halfViewSize = intViewSize * 0.5f;
            halfViewSize = Mathf.Round(halfViewSize);

            viewGap = halfViewSize * 0.2f;
            contentMin = bmin.y;
            contentMax = bmax.y;

            viewMin = clip.y - halfViewSize;
            viewMax = clip.y + halfViewSize;

            if (viewMax + viewGap < contentMax) {

                sp_Up.enabled = true;
            }
            else {
                sp_Up.enabled = false;
            }
            if (viewMin - viewGap < contentMin) {

                sp_Down.enabled = false;
            }
            else {

                sp_Down.enabled = true;

            }


        }

        // Pressing F2 logs the content and view edges computed this frame.
        if (Input.GetKeyDown(KeyCode.F2)) {

            Debug.Log("ContentMin : " + contentMin);
            Debug.Log("contentMax : " + contentMax);

            Debug.Log("viewMin : " + viewMin);
            Debug.Log("viewMax : " + viewMax);
        }
        
    }
}
