/*
 * Scrolls a notice label from mid-screen leftward until it is past the left side, repeating
 * passes. It hides itself at the end of the first pass that finishes after showTime seconds.
 */
using UnityEngine;

public class Msg_Notice : MonoBehaviour {

    public UILabel lb_Msg;

    public float scrollSpeed = 50f;

    public float showTime = 5.0f;

    float startX;
    float startY;

    float startTime;
    float endX;
    float currentX;
    float resetTime;
    float scaledSpeed;

    bool isActive = false;

    Vector3 _tmpVec = new Vector3(0, 0, 0);

    public void Show(string _msg) {

        lb_Msg.text = _msg;
        
        startX = Screen.width / 2;

        // The speed is in pixels per second for a screen 1280 wide. With a width of 1280 and a
        // label 360 wide, startX is 640, endX is -1000 and one pass takes 32.8 seconds.
        scaledSpeed = scrollSpeed * (Screen.width / 1280.0f);
        startTime = Time.time;
        endX = -(startX + lb_Msg.printedSize.x);
        resetTime = Time.time;
        _tmpVec = lb_Msg.gameObject.transform.localPosition;
        _tmpVec.x = startX;
        lb_Msg.gameObject.transform.localPosition = _tmpVec;
        isActive = true;
        this.gameObject.SetActive(true);

    }
    void LateUpdate() {
        if(isActive == false) {
            return;
        }
        if (_tmpVec.x < endX) {
            _tmpVec.x = startX;
           
            resetTime = Time.time;
            // The time limit is checked only when a pass ends.
            if ((Time.time -startTime) > showTime) {
                lb_Msg.text = string.Empty;
                isActive = false;
                this.gameObject.SetActive(false);
            }
        }
        currentX = startX- ((Time.time - resetTime) * scaledSpeed);
        _tmpVec.x = currentX;
        lb_Msg.gameObject.transform.localPosition = _tmpVec;
        lb_Msg.MarkAsChanged();
    }
}
