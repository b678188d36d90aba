/*
 * Keeps the centered child selected: it first centers on child 0, then each frame, when
 * UICenterOnChild reports a different centered object, switches that child's UIToggle on and
 * recenters on it.
 */
using UnityEngine;

public class CenterItemAutoSelector : MonoBehaviour
{
    GameObject _prevItem;
    GameObject _curItem;

    void Start()
    {
        GetComponent<UICenterOnChild>().CenterOn(transform.GetChild(0));
    }

    void Update()
    {
        _curItem = GetComponent<UICenterOnChild>().centeredObject;

        if (_prevItem != _curItem)
        {
            _curItem.GetComponent<UIToggle>().value = true;
            GetComponent<UICenterOnChild>().CenterOn(_curItem.transform);
            _prevItem = _curItem;
        }
    }
}
