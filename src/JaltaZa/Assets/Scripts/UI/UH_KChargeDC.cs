/*
 * Runs a second purchase dialog with the same lazy singleton, prefab cloning and transform copying
 * as UH_KCharge, but it uses the dlg_BuyCashDC prefab. Each time it is enabled it loads a
 * localized banner texture from an asset bundle file and cancels the local player's ready flag if
 * they are a ready non-owner. It then starts billing and calls DlgEnter. Its only purchase button
 * opens a Buy_Special confirmation.
 */
using UnityEngine;
using System.IO;
using NetCommon;

public class UH_KChargeDC : Dlg_Base
{
    //=======================================================================================
    // Delegate or Event
    //=======================================================================================
    public UIPanel thisPanel;
    public UITexture tx_Banner;

    //=======================================================================================
    // Static
    //=======================================================================================
    private static UH_KChargeDC _instance = null;
    public static UH_KChargeDC GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_BuyCashDC)).GetComponent<UH_KChargeDC>();
            _instance.gameObject.transform.parent        = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_BuyCashDC.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_BuyCashDC.transform.localRotation;
            _instance.gameObject.transform.localScale    = SH_Lobby.GetInstance().dlg_BuyCashDC.transform.localScale;
        }

        return _instance;
    }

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

    void OnDestroy()
    {
        _instance = null;
    }

    void OnEnable()
    {
        // The banner file name comes from the current language code; if that file does not exist,
        // the path falls back to the "en" file.
        string path = ResourceMgr.UnpackedLocalePath + "/WowShop_" + GM.core.languageCode.ToString() + ".dp";

        if (!File.Exists(path))
            path = ResourceMgr.UnpackedLocalePath + "/WowShop_en.dp";


        // The main asset is copied with Instantiate before Unload(false) releases the bundle,
        // which keeps loaded objects alive. The bundle is opened again each time the dialog is
        // enabled.
        AssetBundle bundle = AssetBundle.CreateFromFile(path);
        tx_Banner.mainTexture = Instantiate(bundle.mainAsset) as Texture2D;
        bundle.Unload(false);

        if (NetworkMgr.stubGS2C.partyInfo != null)
        {
            OtherUserInfo me = NetworkMgr.stubGS2C.partyInfo.m_users.Find(x => x.m_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName));
            // This is the same rule as the other charge dialog: only a ready party member who is
            // not the owner sends ready=false.
            if (me != null && !me.m_isOwner && me.m_isReady)
                NetworkMgr.proxyC2GS.PartyReady_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.SecureReliableSend, false);
        }


        // 구매취소 or 구매완료 처리할 필요 없는지 확인해 본다.
        UnityToAndroid.BillingStart();

        DlgEnter();
    }

    /// <summary>
    /// Only DlgExit runs here, and panel alpha is not changed, because nothing in this class sets
    /// it back later.
    /// </summary>
    void OnDisable()
    {
        DlgExit();
    }


    //=======================================================================================
    // UI Event
    //=======================================================================================
    public void Handler_OnClick_Close()
    {
        Hide();
    }

    /// <summary>
    /// This passes Buy_Special with slot index 4 and a product string chosen by store type; a store
    /// type other than GOOGLE or SKT does nothing.
    /// </summary>
    public void OnClick_BuyKpoint_3()
    {
        switch ((ND.StoreType)UnityToAndroid.getStoreType())
        {
            case ND.StoreType.GOOGLE: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Special, 4, "lomo_g_special3"); break;
            case ND.StoreType.SKT: GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Buy_Special, 4, "0910020685"); break;
        }
    }
}
