/*
 * A character-select slot shown as locked, empty, or occupied by a character from the server slot
 * data. SetNetData stores that data, and RefreshUI picks the state. An occupied slot with a
 * nonzero DeleteTime also shows a countdown, which Update redraws while the deletion wait is
 * visible. If the delete time has already passed, the character is removed from
 * NetworkMgr.stubGS2C.myCharacterList and the slot is redrawn empty. If the countdown runs out in
 * Update, the same removal happens and the slot is also passed to SH_Select.Task_SelectCharacter.
 * Turning the slot's toggle on selects it through SH_Select.
 */
using UnityEngine;
using System;
using System.Text;

public class LI_Character : MonoBehaviour
{
    public      UIToggle                tg_This;
    public      int                     slotIndex;
    public      GameObject              go_Locked;
    public      GameObject              go_Empty;
    public      UILabel                 lb_Empty;
    public      GameObject              go_Occupy;
    public      UILabel                 lb_Level;
    public      UILabel                 lb_Name;
    public      UISprite                sp_Icon;

    public      GameObject              go_DeleteWait;
    public      UILabel                 lb_DueDate;

    DateTime                            endTime;
    TimeSpan                            remainTime;
    /// <summary>
    /// Holds the last remainTime drawn; Update redraws the label whenever remainTime.TotalMinutes
    /// differs from this value's.
    /// </summary>
    TimeSpan                            lastUpdateTime;

    StringBuilder                       msg = new StringBuilder();

    public      NetCommon.UserCharacterSlotInfo      netData
    {
        get;
        set;
    }

    void Awake()
    {
    }

    void Update()
    {
        // The countdown only runs while the deletion-wait panel is shown, which RefreshUI turns on
        // only for a future DeleteTime.
        if (!go_DeleteWait.activeSelf)
            return;

        remainTime = endTime - DateTime.Now;

        // On expiry the character leaves the shared list, the slot redraws without data, and it is
        // passed on as the selected slot.
        if (remainTime.TotalSeconds <= 0d)
        {
            NetworkMgr.stubGS2C.myCharacterList.Remove(netData);
            netData = null;
            RefreshUI();
            SH_Select.GetInstance().Task_SelectCharacter(this);
        }
        else if (remainTime.TotalMinutes != lastUpdateTime.TotalMinutes)
        {
            lastUpdateTime = remainTime;

            // Hours include whole days and are capped at 99 so they fit two digits. For example, 1
            // day and 2 hours gives 26, while 5 days and 3 hours gives 123, which becomes 99.
            int totalHour   = Mathf.Min((remainTime.Days * 24 + remainTime.Hours), 99);
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.Hour_Min), UIDefines.color_White, totalHour.ToString("D2"), remainTime.Minutes.ToString("D2"));
            lb_DueDate.text =   "(" + TextMgr.GetText(2842) + " : " + UIDefines.msg2.ToString() + ")";
        }
    }

    /// <summary>
    /// Calling it without an argument clears the slot, so RefreshUI shows it as empty or locked.
    /// </summary>
    public  void            SetNetData(NetCommon.UserCharacterSlotInfo _netData = null)
    {
        netData = _netData;
        RefreshUI();
    }

    public  void            RefreshUI()
    {
        if (netData == null)
        {
            sp_Icon.spriteName = "Face_MN_230";

            // Slot indices below openedSlotCount are open. With a count of 3, slots 0 to 2 show as
            // empty and slot 3 onward as locked.
            if(slotIndex < NetworkMgr.stubGS2C.openedSlotCount)
            {
                go_Locked.SetActive(false);
                go_Empty.SetActive(true);
                go_Occupy.SetActive(false);
                go_DeleteWait.SetActive(false);
            }
            else
            {
                go_Locked.SetActive(true);
                go_Empty.SetActive(false);
                go_Occupy.SetActive(false);
                go_DeleteWait.SetActive(false);
            }
        }
        else
        {
            msg.Remove(0, msg.Length);
            // The level shown is computed from Exp by ExpCalculator, not read from a stored level.
            lb_Level.text       = msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, ExpCalculator.GetLevelFromExp(netData.Exp)).ToString();
            lb_Name.text        = netData.NickName;

            // Job values without a listed case fall back to the default portrait.
            switch ((NetCommon.PlayerClass)netData.Job)
            {
                case NetCommon.PlayerClass.Templar       : sp_Icon.spriteName   = "Face_MY_01"; break;
                case NetCommon.PlayerClass.NatureForce   : sp_Icon.spriteName   = "Face_MY_02"; break;
                case NetCommon.PlayerClass.ForceHunter   : sp_Icon.spriteName   = "Face_MY_03"; break;
                case NetCommon.PlayerClass.DarkWarrior   : sp_Icon.spriteName   = "Face_MN_230"; break;
                case NetCommon.PlayerClass.DarkForce     : sp_Icon.spriteName   = "Face_MN_230"; break;
                case NetCommon.PlayerClass.DarkHunter    : sp_Icon.spriteName   = "Face_MY_04"; break;
                default                     : sp_Icon.spriteName   = "Face_MN_230"; break;
            }

            go_Locked.SetActive(false);
            go_Empty.SetActive(false);
            go_Occupy.SetActive(true);

            if (netData.DeleteTime != 0)
            {
                // A nonzero DeleteTime marks a pending deletion and is decoded with
                // DateTime.FromBinary, then compared with local DateTime.Now.
                endTime     = DateTime.FromBinary(netData.DeleteTime);

                if(endTime > DateTime.Now)
                {
                    go_DeleteWait.SetActive(true);
                    // MinValue makes the first TotalMinutes comparison differ, and calling Update
                    // directly draws the countdown at once instead of on the next frame.
                    lastUpdateTime = TimeSpan.MinValue;
                    Update();
                }
                else
                {
                    // The deletion is already due, so the character is dropped from the shared
                    // list. RefreshUI then runs again with null data, which takes the empty or
                    // locked branch and ends the recursion.
                    NetworkMgr.stubGS2C.myCharacterList.Remove(netData);
                    netData = null;
                    RefreshUI();
                }
            }
            else
            {
                go_DeleteWait.SetActive(false);
            }
        }
    }

    #region Handler_OnClick

    /// <summary>
    /// Only the switch to on selects the slot, and nothing happens when no SH_Select instance
    /// exists.
    /// </summary>
    public void     Handler_OnToggle()
    {
        if (tg_This.value == true && SH_Select.GetInstance() != null)
            SH_Select.GetInstance().Task_SelectCharacter(this);
    }

    #endregion
}
