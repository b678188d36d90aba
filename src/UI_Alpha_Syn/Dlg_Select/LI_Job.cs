/*
 * A job choice entry: when its toggle switches on and an SH_Select exists, it passes its own
 * playerClass and difficulty to SH_Select.Task_SelectJob.
 */
using UnityEngine;
using System.Text;

public class LI_Job : MonoBehaviour
{
    public      ED.PlayerClass      playerClass;
    public      int                 difficulty;

    public      UIToggle            tg_This;

    StringBuilder                   msg = new StringBuilder();

    #region Handler_OnClick

    public void Handler_OnToggle()
    {
        if (tg_This.value == true && SH_Select.GetInstance() != null)
            SH_Select.GetInstance().Task_SelectJob(playerClass, difficulty);
    }

    #endregion
}
