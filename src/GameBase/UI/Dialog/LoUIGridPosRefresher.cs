/*
 * Waits one frame, resets this object's scroll view, then disables itself, so it runs once.
 */
using UnityEngine;
using System.Collections;

public class LoUIGridPosRefresher : MonoBehaviour {

    IEnumerator Start() {
        yield return null;
        this.gameObject.GetComponent<UIScrollView>().ResetPosition();
        this.enabled = false;
    }
}
