/*
 * Clicking a shard entry starts the net time-out check with 30, and only if that returns true asks
 * the app entry to connect to shardName.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Nettention.Proud;

public class LI_Shard : MonoBehaviour
{
    public UILabel lb_Name;
    public string shardName { get; set; }

    public void Handler_OnClick()
    {
        if (GM.core.Start_NetTimeOutCheck(30) == false) return;
        if (SH_AppEntry.GetInstance() != null)
            SH_AppEntry.GetInstance().Task_ConnectToShard(shardName);
    }
}
