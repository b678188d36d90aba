/*
 * Shows the daily attendance reward dialog, a single instance created on first use by cloning the
 * lobby prefab. Toggle records whether a reward is pending and which day it is for. With none
 * pending, it only calls the tutorial's lobby preparation and leaves the dialog hidden. Otherwise
 * it builds thirty reward items once, marking the days before the benefit day and the benefit day
 * itself, and shows them in a grid sorted by reward day. Both the close and the get-reward buttons
 * send the same benefit request to the server under a timeout check.
 */
using UnityEngine;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class UH_Daily : Dlg_Base
{
    private static UH_Daily _instance = null;
    public UIGrid gr_Daily;
    public GameObject go_Daily_Item;

    private int _day = 1;

    bool isInit = false;

    bool ishavebenefit = false;
    byte benefitdaynumber = 0;

    private void OnEnable()
    {
        DlgEnter();
    }

    private void OnDisable()
    {
        DlgExit();
    }

    public static UH_Daily GetInstance()
    {
        if(_instance==null)
        {
            _instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Daily)).GetComponent<UH_Daily>();

            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Daily.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Daily.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Daily.transform.localScale;
        }

        return _instance;
    }

    public void Toggle( bool _ishavebenefit,  byte _benefitdaynumber )
    {
        ishavebenefit = _ishavebenefit;
        benefitdaynumber = _benefitdaynumber;

        // The custom sort is set before the early return, so the grid orders items with
        // Sort_by_Day whenever it repositions.
        gr_Daily.sorting = UIGrid.Sorting.Custom;
        gr_Daily.onCustomSort = Sort_by_Day;
        
        if (!ishavebenefit)
        {
            // 이미 데일리 보상을 받은 경우 튜토리얼 무시 
            Debug.Log("이미 데일리 보상을 받았다");
            TutorialMgr.Set_Lobby_Prepare();
            return;
        }

        // The grid is built only once; later calls show it again with the day states from that
        // first build.
        if ( !isInit ) Init();
        GetInstance().gameObject.SetActive(true);
    }

    public void Hide()
    {
        GetInstance().gameObject.SetActive(false);
    }

    /// <summary>
    /// Each child is unparented before Destroy, which takes effect only at the end of the frame, so
    /// the grid stops holding it right away. The list returned by GetChildList is then cleared.
    /// </summary>
    private void CleanUP()
    {
        for (int i = gr_Daily.transform.childCount - 1; i >= 0; i--)
        {
            _tmpTransform = gr_Daily.transform.GetChild(i);

            if (_tmpTransform != null)
            {
                _tmpTransform.parent = null;
                Destroy(_tmpTransform.gameObject);
            }
        }
        gr_Daily.transform.DetachChildren();
        gr_Daily.GetChildList().Clear();
    }

    Transform _tmpTransform;

    private void Init()
    {
        CleanUP();

        // Creates days 1 to 30, each with its reward from ItemMgr. Days before benefitdaynumber
        // get the first flag, that day gets the second, and later days get neither. Example:
        // benefit day 3 gives days 1 and 2 the first flag and day 3 the second.
        for (int i = 1; i < 31; i++)
        {

            GameObject go_newitem = GameObject.Instantiate(go_Daily_Item) as GameObject;

            go_newitem.name = "Day_" + i.ToString();

            gr_Daily.AddChild(go_newitem.transform);
            go_newitem.transform.localScale = Vector3.one;

            if (i < benefitdaynumber)
            {
                go_newitem.GetComponent<LI_Daily_Reward>().SetRewardData(ItemMgr.GetDailyReward(i), true, false);
            }
            else if (i == benefitdaynumber)
            {
                go_newitem.GetComponent<LI_Daily_Reward>().SetRewardData(ItemMgr.GetDailyReward(i), false, true);
            }
            else
            {
                go_newitem.GetComponent<LI_Daily_Reward>().SetRewardData(ItemMgr.GetDailyReward(i), false, false);
            }

            go_newitem.SetActive(true);
        }

        gr_Daily.Reposition();
        isInit = true;
    }

    public void Handler_OnCliick_Close()
    {
        // Starts the timeout check for this request before sending it; Handler_OnClick_Get_Reward
        // does the same.
        GM.core.Start_NetTimeOutCheck((ushort)PacketDefines_TOut.C2GS_DailyEventBenefit_Req);
        NetworkMgr.proxyC2GS.DailyEventBenefit_Req(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    public void Handler_OnClick_Get_Reward()
    {
        GM.core.Start_NetTimeOutCheck((ushort)PacketDefines_TOut.C2GS_DailyEventBenefit_Req);
        NetworkMgr.proxyC2GS.DailyEventBenefit_Req(HostID.HostID_Server, RmiContext.ReliableSend);
    }

    /// <summary>
    /// Orders items by reward day, ascending. It never returns 0, so equal days compare as 1.
    /// </summary>
    public static int Sort_by_Day(Transform a, Transform b)
    {
        LI_Daily_Reward ReordA = null;
        LI_Daily_Reward ReordB = null;

        ReordA = a.GetComponent<LI_Daily_Reward>();
        ReordB = b.GetComponent<LI_Daily_Reward>();
        
        if (ReordA._reward.day < ReordB._reward.day)
        {
            return -1;
        }

        return 1;
    }
}
