/*
 * Runs a lazily created purchase dialog, cloned from the lobby's dlg_BuyCash prefab and placed
 * under the lobby UI root. Each time it is enabled it cancels the local player's party ready flag
 * if needed, asks the server for cash discount info under a network timeout check, and calls
 * DlgEnter. Server data then reaches Init, which shows a bonus label for each matching cash type,
 * starts billing and makes the panel visible. OnDisable sets the panel alpha to zero, so a
 * reopened dialog stays invisible until Init runs again. Each buy button maps the current store
 * type to a yes/no purchase prompt.
 */
using UnityEngine;
using System.Collections.Generic;
using NetCommon;

public class UH_KCharge : Dlg_Base
{
    //=======================================================================================
    // Delegate or Event
    //=======================================================================================
    public UIPanel thisPanel;

    /// <summary>
    /// Init matches each entry to a server key by casting its cashType to byte, so an entry whose
    /// type has no key in the map stays hidden.
    /// </summary>
    public List<KBonus> bonusList = new List<KBonus>();

    //=======================================================================================
    // Static
    //=======================================================================================
    private static UH_KCharge _instance = null;
    /// <summary>
    /// On the first call this clones the prefab and reparents it under uiRoot. It then copies the
    /// prefab's local position, rotation and scale onto the clone, because reparenting alone keeps
    /// the world values instead.
    /// </summary>
    public static UH_KCharge GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_BuyCash)).GetComponent<UH_KCharge>();
            _instance.gameObject.transform.parent        = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_BuyCash.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_BuyCash.transform.localRotation;
            _instance.gameObject.transform.localScale    = SH_Lobby.GetInstance().dlg_BuyCash.transform.localScale;
        }

        return _instance;
    }

    /// <summary>
    /// Toggle and Hide go through GetInstance() instead of this, so calling either one creates the
    /// dialog if it does not exist yet.
    /// </summary>
    public void Toggle()
    {
        GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
    }

    public void Hide()
    {
        GetInstance().gameObject.SetActive(false);
    }


    //=======================================================================================
    // Unity3D
    //=======================================================================================
    void Awake()
    {

    }

    /// <summary>
    /// Clearing the static field makes the next GetInstance() build a new clone instead of
    /// returning a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        _instance = null;
    }

    void OnEnable()
    {
        if (NetworkMgr.stubGS2C.partyInfo != null)
        {
            // The local player is found by comparing nicknames; if more than one party entry has
            // the same name, Find returns the first.
            OtherUserInfo me = NetworkMgr.stubGS2C.partyInfo.m_users.Find(x => x.m_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName));
            // A ready player who is not the owner gets a ready=false request, so opening the shop
            // cancels their ready state; owners and unready members send nothing.
            if (me != null && !me.m_isOwner && me.m_isReady)
                NetworkMgr.proxyC2GS.PartyReady_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, false);
        }


        // 프로모션을 볼때 마다 요청한다 -> 창을 띄울때마다 RTT보다 프로모션이 먼저 도착할 가능성이 있다. 
        if (GM.core.Start_NetTimeOutCheck((ushort)20))
            NetworkMgr.proxyC2GS.GetCashDiscountInfo_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend);

        DlgEnter();
    }

    void OnDisable()
    {
        // With alpha at zero the next enable shows nothing until Init sets it back to 1 after the
        // discount data arrives.
        thisPanel.alpha = 0.0f;

        DlgExit();
    }


    /// <summary>
    /// Init first hides every bonus entry, then shows one for each dictionary key that matches an
    /// entry; keys with no matching entry are ignored. For example, key 2 with value 1500 shows
    /// "+1,500K" on the entry whose cashType casts to 2, because "n0" adds group separators and no
    /// decimals.
    /// </summary>
    public void Init(Dictionary<byte, short> _cashDiscountList)
    {
        // 리셋
        bonusList.ForEach(x => x.thisGO.SetActive(false));

        // 갱신
        foreach (var pair in _cashDiscountList)
        {
            // If several entries share a cash type, only the first one is updated and shown.
            KBonus bonus = bonusList.Find(x => (byte)x.cashType == pair.Key);
            if (bonus != null)
            {
                bonus.lb_Bonus.text = "+" + pair.Value.ToString("n0") + "K";
                bonus.thisGO.SetActive(true);
            }
        }

        // 구매취소 or 구매완료 처리할 필요 없는지 확인해 본다.
        UnityToAndroid.BillingStart();

        thisPanel.alpha = 1.0f;
    }

    public void Refresh_CostNotation()
    {
    }


    //=======================================================================================
    // UI Event
    //=======================================================================================
    [System.Serializable]
    public class KBonus
    {
        /// <summary>
        /// The server's dictionary keys are compared against this value as a byte.
        /// </summary>
        public CashSimpleType cashType;
        public GameObject thisGO;
        public UILabel lb_Bonus;
    }

    public void Handler_OnClick_Close()
    {
        Hide();
    }

    /// <summary>
    /// This first button opens no prompt of its own; it hands off to the lobby's GetMoreKpoint
    /// handler.
    /// </summary>
    public void OnClick_BuyKpoint_0()
    {
        SH_Lobby.GetInstance().Handler_OnClick_GetMoreKpoint();
    }

    /// <summary>
    /// Buttons 1 to 6 each open the Buy_Cash prompt with a zero-based slot index (0 to 5) and a
    /// product string chosen by store type. A store type other than GOOGLE or SKT matches no case,
    /// so the click does nothing.
    /// </summary>
    public void OnClick_BuyKpoint_1()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 0, "lomo_g_110kp"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 0, "0910020677"); break;
        }
    }

    public void OnClick_BuyKpoint_2()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 1, "lomo_g_550kp"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 1, "0910020678"); break;
        }
    }

    public void OnClick_BuyKpoint_3()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 2, "lomo_g_1200kp"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 2, "0910020679"); break;
        }
    }

    public void OnClick_BuyKpoint_4()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 3, "lomo_g_3800kp"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 3, "0910020680"); break;
        }
    }

    public void OnClick_BuyKpoint_5()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 4, "lomo_g_6500kp"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 4, "0910020681"); break;
        }
    }


    public void OnClick_BuyKpoint_6()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 5, "lomo_g_14000kp"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Cash, 5, "0910020682"); break;
        }
    }

    public void OnClick_BuyKpoint_7()
    {
    }
}
