/*
 * Decides which server notice to show for a URL and whether the player must quit. Show scans the
 * app entry's event list for events whose URL matches case-insensitively and whose notice window
 * contains now, keeps the lowest block value, sets needQuit from it and shows its text.
 * Handler_OnClose clears blocking and hides the panel.
 */
using UnityEngine;
using Nettention.Proud;
using GlobalDef;
using UnityEngine.SceneManagement;
using System;

public class DH_ServerNotice : MonoBehaviour
{
    public UILabel lb_Contents;

    bool blocking_ = false;
    public bool blocking
    {
        get { return blocking_; }
        set { blocking_ = value; }
    }

    private bool needQuit_ = false;
    public bool needQuit
    {
        get { return needQuit_;}
        set { needQuit_= value;}
    }

    public void Show(string _myUrl)
    {
        if (SH_AppEntry.GetInstance() == null)
        {
            return;
        }

        blocking = true;
        needQuit = false;

        LServerEvent _targetEvent = null;
        DateTime _now = DateTime.Now;

        foreach (var _event in SH_AppEntry.GetInstance().eventList)
        {
            if (_event.url.ToLower().Equals(_myUrl.ToLower()) == false) continue;

            if (_event.noticeStart <= _now && _event.noticeEnd >= _now)
            {
                if (_targetEvent == null)
                    _targetEvent = _event;
                else
                {
                    // The lowest block value wins: of matching events with block 2 and block 1,
                    // the block-1 event is kept, and on a tie the earlier one stays.
                    _targetEvent = _event.block < _targetEvent.block ? _event : _targetEvent;
                }
            }
        }

        if (_targetEvent != null)
        {
            switch (_targetEvent.block)
            {
                case 1:
                    needQuit = true;
                    break;
                // Block 2 forces a quit only while the event window is open, not just the notice
                // window; other values leave needQuit false.
                case 2:
                    if (_targetEvent.eventStart <= _now && _targetEvent.eventEnd >= _now)
                        needQuit = true;
                    break;
            }

            this.lb_Contents.text = _targetEvent.contents;
            this.gameObject.SetActive(true);
        }
        else
            blocking = false;
    }

    public void Handler_OnClose()
    {
        this.blocking = false;
        this.gameObject.SetActive(false);
    }
}
