/*
 * Stores one TutorialMgr trigger callback, replacing any earlier one, and runs it on click; with
 * none set, clicks do nothing.
 */
using UnityEngine;
public class Tutorial_Event_Listener : MonoBehaviour {
    private TutorialMgr.Trigger_Delegate _Trigger_Delegate;

    public void Set_Trigger_Delegate(TutorialMgr.Trigger_Delegate _delegate) {
        _Trigger_Delegate = _delegate;
    }

    public void Handler_OnClick() {
        if (_Trigger_Delegate != null) {
            _Trigger_Delegate();
        }
    }
}
