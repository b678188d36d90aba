/*
 * Boots and ticks the game's static managers and holds shared settings, prefabs and UI references.
 * Awake registers the instance in GM.core and seeds ten quick-slot keys. A caller then invokes
 * Init, which runs InitCore. InitCore initializes the managers one per fixed-update step while
 * advancing the full-screen loading bar, then loads the data tables, builds the four player-class
 * base actors and sets isInitialized. Update and LateUpdate drive the timer, network, input,
 * effect and UI managers each frame, and OnDestroy shuts them down. The component also runs a
 * network reply time-out with a loading overlay, spawns enchant effects and maps skills to quick
 * slots.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SecureTypeForUnity;
using ED;
using UnityEngine;
using Debug = UnityEngine.Debug;

public class GameCore : MonoBehaviour
{
    /// <summary>
    /// Inspector-set environment and display settings; nothing in this component reads them after
    /// startup.
    /// </summary>
    public bool useCDNVersionInfo = true;
    public TargetServer targetServer = TargetServer.Dev;
    public TargetCDN targetCDN = TargetCDN.LGCDN_Dev;
    public LanguageCode languageCode;
    public LOM_ColorPalette colorPalette;
    public RenderQuality renderQuality;
    public bool halfFrame;
    
    
    public SecureBool isAutoSkill = false;
    public SecureBool isAutoPlay = false;
    public SecureBool backupAutoPlay = false;
    public bool isInitialized { get; set; }

    /// <summary>
    /// Enchant-effect prefabs per class, read by GetEnchantEffect. Enchant level n uses index n-1,
    /// so a list needs fifteen entries for level 15 to resolve.
    /// </summary>
    public List<GameObject> enEffList_TE = new List<GameObject>();
    public List<GameObject> enEffList_NF = new List<GameObject>();
    public List<GameObject> enEffList_FH = new List<GameObject>();
    public List<GameObject> enEffList_SH = new List<GameObject>();

    public int selectedCharacterSlot { get; set; }

    /// <summary>
    /// Maps each battle input key Slot1..Slot10 to the skill slot it fires. Awake adds all ten
    /// keys, and Refresh_SkillQuickSlotInfo rewrites them from server data.
    /// </summary>
    public Dictionary<BattleInputKeyType, SkillSlot> quickSlotList = new Dictionary<BattleInputKeyType, SkillSlot>();

    public OffsetCamera offsetCamera { get; set; }

    [HideInInspector]
    public SecureBool isOneKillMode = false;

    [HideInInspector]
    public SecureBool isTutorialMode = false;

    #region Facebook
    [HideInInspector]
    public SecureBool isFacebookLogined = false;

    [HideInInspector]
    public SecureBool isFenteMexogined = false;

    public string FaceBookId;
    public string FenteMexID;

    #endregion

    private GameObject _tmpGO;
    private TutorialMgr.Trigger_Delegate _Trigger_Delegate;

    public bool isTeamPVP { get; set; }

    /// <summary>
    /// Left at 1 unless other code changes it.
    /// </summary>
    [HideInInspector]
    public int damageMultiple = 1;

    /// <summary>
    /// Every grade and skill-type colour starts as opaque white, so visible colours come only from
    /// inspector values.
    /// </summary>
    public Color color_Grade_Normal = new Color(1f, 1f, 1f, 1f);
    public Color color_Grade_Magic = new Color(1f, 1f, 1f, 1f);
    public Color color_Grade_Rare = new Color(1f, 1f, 1f, 1f);
    public Color color_Grade_Epic = new Color(1f, 1f, 1f, 1f);
    public Color color_Grade_Legend = new Color(1f, 1f, 1f, 1f);
    public Color color_Grade_Unique = new Color(1f, 1f, 1f, 1f);

    public Color color_Active = new Color(1f, 1f, 1f, 1f);
    public Color color_Buf = new Color(1f, 1f, 1f, 1f);
    public Color color_Passive = new Color(1f, 1f, 1f, 1f);
    public Color color_Can = new Color(1f, 1f, 1f, 1f);
    public Color color_Cannot = new Color(1f, 1f, 1f, 1f);

    /// <summary>
    /// FIFO queue of notice texts. playGlobalNotice shows the item at index 0 and removes it, and
    /// it keeps going while the list is non-empty.
    /// </summary>
    public List<string> globalNoticeList = new List<string>();

    public bool waitNetReply { get; set; }
    public bool autoTarget { get; set; }

    public int currentCharacterSlot { get; set; }
    public Actor currentActor { get; set; }


    public void StopAllCoroutine()
    {
        // Stops every coroutine started on this component, including a running network time-out
        // check and any unfinished InitCore.
        StopAllCoroutines();
    }

    /// <summary>
    /// Rebuilds quickSlotList from the server's quick-slot data. If the network stub or its skill
    /// list is null it returns without touching the current mapping.
    /// </summary>
    public void Refresh_SkillQuickSlotInfo()
    {
        if (NetworkMgr.stubGS2C == null || NetworkMgr.stubGS2C.skillList == null)
        {
            return;
        }

        // Clear all ten keys first, so a slot the server no longer reports ends as None instead of
        // keeping a stale skill.
        quickSlotList[BattleInputKeyType.Slot1] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot2] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot3] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot4] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot5] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot6] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot7] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot8] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot9] = SkillSlot.None;
        quickSlotList[BattleInputKeyType.Slot10] = SkillSlot.None;

        // Server quick-slot indices 0..5 fill Slot1..Slot6; a null entry leaves that key as None.
        // Slot7..Slot10 are never filled here and stay None after every refresh.
        NetCommon.SkillSlotInfo temp_Slot = NetworkMgr.stubGS2C.GetQuickSlotSkill(0);
        if (temp_Slot != null)
        {
            quickSlotList[BattleInputKeyType.Slot1] = (SkillSlot)(temp_Slot.m_skillSlot);
        }
        temp_Slot = NetworkMgr.stubGS2C.GetQuickSlotSkill(1);
        if (temp_Slot != null)
        {
            quickSlotList[BattleInputKeyType.Slot2] = (SkillSlot)(temp_Slot.m_skillSlot);
        }
        temp_Slot = NetworkMgr.stubGS2C.GetQuickSlotSkill(2);
        if (temp_Slot != null)
        {
            quickSlotList[BattleInputKeyType.Slot3] = (SkillSlot)(temp_Slot.m_skillSlot);
        }
        temp_Slot = NetworkMgr.stubGS2C.GetQuickSlotSkill(3);
        if (temp_Slot != null)
        {
            quickSlotList[BattleInputKeyType.Slot4] = (SkillSlot)(temp_Slot.m_skillSlot);
        }
        temp_Slot = NetworkMgr.stubGS2C.GetQuickSlotSkill(4);
        if (temp_Slot != null)
        {
            quickSlotList[BattleInputKeyType.Slot5] = (SkillSlot)(temp_Slot.m_skillSlot);
        }
        temp_Slot = NetworkMgr.stubGS2C.GetQuickSlotSkill(5);
        if (temp_Slot != null)
        {
            quickSlotList[BattleInputKeyType.Slot6] = (SkillSlot)(temp_Slot.m_skillSlot);
        }
    }

    /// <summary>
    /// Convenience overloads: the default message is the localized server-connect error text, and
    /// the loading circle is shown unless told otherwise.
    /// </summary>
    public bool Start_NetTimeOutCheck(ushort _sec)
    {
        return Start_NetTimeOutCheck(_sec, TextMgr.GetText(UIDefines.TextID.Notice_NetworkErrorServerConnect));
    }

    public bool Start_NetTimeOutCheck(ushort _sec, bool _showCircle)
    {
        return Start_NetTimeOutCheck(_sec, _showCircle, TextMgr.GetText(UIDefines.TextID.Notice_NetworkErrorServerConnect));
    }

    public bool Start_NetTimeOutCheck(ushort _sec, string _msg)
    {
        return Start_NetTimeOutCheck(_sec, true, _msg);
    }

    /// <summary>
    /// Starts a single time-out watch and returns true; if one is already running it returns false
    /// and leaves the running timer untouched, so the original deadline still applies.
    /// </summary>
    public bool Start_NetTimeOutCheck(ushort _sec, bool _showCircle, string _msg)
    {
        if(isRunning_NetTimeOutCheck == true)
        {
            return false;
        }

        isRunning_NetTimeOutCheck = true;

        if (go_LoadingCircle != null)
        {
            // The circle and the "now loading" overlay are optional objects; each is toggled only
            // when assigned.
            go_LoadingCircle.SetActive(_showCircle);
        }

        if(go_NowLoading != null)
        {
            go_NowLoading.SetActive(true);
        }

        // The enumerator is kept so Stop_NetTimeOverCheck can stop this exact coroutine instance.
        co_NetTimeOutCheck = start_nettimeoutcheck(_sec, _msg);
        StartCoroutine(co_NetTimeOutCheck);

        return true;
    }

    private IEnumerator co_NetTimeOutCheck;

    /// <summary>
    /// Ends the watch, typically when the awaited reply arrives. Clearing the flag also makes a
    /// still-running loop exit on its next 0.1 s tick, and StopCoroutine ends it at once.
    /// </summary>
    public void Stop_NetTimeOverCheck()
    {
        isRunning_NetTimeOutCheck = false;
        go_NowLoading.SetActive(false);

        if (co_NetTimeOutCheck != null)
            StopCoroutine(co_NetTimeOutCheck);
    }

    /// <summary>
    /// Polls every 0.1 s for _sec seconds, e.g. _sec = 3 gives 30 ticks of about 0.1 s each. If the
    /// flag is cleared early it hides the overlay and ends silently; otherwise it shows the
    /// no-response dialog.
    /// </summary>
    IEnumerator start_nettimeoutcheck(ushort _sec, string _msg)
    {
        // The multiply is narrowed back to ushort, so inputs above 6553 wrap to a smaller tick
        // count. With _sec = 0 the loop is skipped and the dialog appears during the
        // StartCoroutine call itself.
        _sec *= 10;

        for (int i=0;i<_sec;i++)
        {
            yield return new WaitForSeconds(0.1f);

            if(isRunning_NetTimeOutCheck == true)
            {
                continue;
            }
            else
            {
                if(go_NowLoading != null)
                {
                    go_NowLoading.SetActive(false);
                }

                yield break;
            }
        }

        // Timed out: show the dialog, then clear the flag so a new check can be started.
        GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Server_No_Respone,_msg);

        isRunning_NetTimeOutCheck = false;

        if(go_NowLoading != null)
        {
            go_NowLoading.SetActive(false);
        }
        Debug.Log("[Error] : No Response");
    }

    /// <summary>
    /// True from a successful Start_NetTimeOutCheck until a stop or time-out; it guards against
    /// overlapping checks.
    /// </summary>
    public bool isRunning_NetTimeOutCheck { get; set; }

    /// <summary>
    /// Returns a new instance of the effect prefab for an enchant level and class, e.g. level 7
    /// with ForceHunter instantiates enEffList_FH[6]. Levels outside 1..15, or any class not
    /// listed, return null. The caller owns the new object and must destroy it.
    /// </summary>
    public GameObject GetEnchantEffect(byte _enchant, PlayerClass _class)
    {
        switch(_class)
        {
            case PlayerClass.Templar:
                {
                    switch (_enchant)
                    {
                        case 1: return Instantiate(enEffList_TE[0]) as GameObject;
                        case 2: return Instantiate(enEffList_TE[1]) as GameObject;
                        case 3: return Instantiate(enEffList_TE[2]) as GameObject;
                        case 4: return Instantiate(enEffList_TE[3]) as GameObject;
                        case 5: return Instantiate(enEffList_TE[4]) as GameObject;
                        case 6: return Instantiate(enEffList_TE[5]) as GameObject;
                        case 7: return Instantiate(enEffList_TE[6]) as GameObject;
                        case 8: return Instantiate(enEffList_TE[7]) as GameObject;
                        case 9: return Instantiate(enEffList_TE[8]) as GameObject;
                        case 10: return Instantiate(enEffList_TE[9]) as GameObject;
                        case 11: return Instantiate(enEffList_TE[10]) as GameObject;
                        case 12: return Instantiate(enEffList_TE[11]) as GameObject;
                        case 13: return Instantiate(enEffList_TE[12]) as GameObject;
                        case 14: return Instantiate(enEffList_TE[13]) as GameObject;
                        case 15: return Instantiate(enEffList_TE[14]) as GameObject;
                    }
                }
                break;
            case PlayerClass.NatureForce:
                {
                    switch (_enchant)
                    {
                        case 1: return Instantiate(enEffList_NF[0]) as GameObject;
                        case 2: return Instantiate(enEffList_NF[1]) as GameObject;
                        case 3: return Instantiate(enEffList_NF[2]) as GameObject;
                        case 4: return Instantiate(enEffList_NF[3]) as GameObject;
                        case 5: return Instantiate(enEffList_NF[4]) as GameObject;
                        case 6: return Instantiate(enEffList_NF[5]) as GameObject;
                        case 7: return Instantiate(enEffList_NF[6]) as GameObject;
                        case 8: return Instantiate(enEffList_NF[7]) as GameObject;
                        case 9: return Instantiate(enEffList_NF[8]) as GameObject;
                        case 10: return Instantiate(enEffList_NF[9]) as GameObject;
                        case 11: return Instantiate(enEffList_NF[10]) as GameObject;
                        case 12: return Instantiate(enEffList_NF[11]) as GameObject;
                        case 13: return Instantiate(enEffList_NF[12]) as GameObject;
                        case 14: return Instantiate(enEffList_NF[13]) as GameObject;
                        case 15: return Instantiate(enEffList_NF[14]) as GameObject;
                    }
                }
                break;
            case PlayerClass.ForceHunter:
                {
                    switch (_enchant)
                    {
                        case 1: return Instantiate(enEffList_FH[0]) as GameObject;
                        case 2: return Instantiate(enEffList_FH[1]) as GameObject;
                        case 3: return Instantiate(enEffList_FH[2]) as GameObject;
                        case 4: return Instantiate(enEffList_FH[3]) as GameObject;
                        case 5: return Instantiate(enEffList_FH[4]) as GameObject;
                        case 6: return Instantiate(enEffList_FH[5]) as GameObject;
                        case 7: return Instantiate(enEffList_FH[6]) as GameObject;
                        case 8: return Instantiate(enEffList_FH[7]) as GameObject;
                        case 9: return Instantiate(enEffList_FH[8]) as GameObject;
                        case 10: return Instantiate(enEffList_FH[9]) as GameObject;
                        case 11: return Instantiate(enEffList_FH[10]) as GameObject;
                        case 12: return Instantiate(enEffList_FH[11]) as GameObject;
                        case 13: return Instantiate(enEffList_FH[12]) as GameObject;
                        case 14: return Instantiate(enEffList_FH[13]) as GameObject;
                        case 15: return Instantiate(enEffList_FH[14]) as GameObject;
                    }
                }
                break;
            // DarkHunter effects come from the enEffList_SH list.
            case PlayerClass.DarkHunter:
                {
                    switch (_enchant)
                    {
                        case 1: return Instantiate(enEffList_SH[0]) as GameObject;
                        case 2: return Instantiate(enEffList_SH[1]) as GameObject;
                        case 3: return Instantiate(enEffList_SH[2]) as GameObject;
                        case 4: return Instantiate(enEffList_SH[3]) as GameObject;
                        case 5: return Instantiate(enEffList_SH[4]) as GameObject;
                        case 6: return Instantiate(enEffList_SH[5]) as GameObject;
                        case 7: return Instantiate(enEffList_SH[6]) as GameObject;
                        case 8: return Instantiate(enEffList_SH[7]) as GameObject;
                        case 9: return Instantiate(enEffList_SH[8]) as GameObject;
                        case 10: return Instantiate(enEffList_SH[9]) as GameObject;
                        case 11: return Instantiate(enEffList_SH[10]) as GameObject;
                        case 12: return Instantiate(enEffList_SH[11]) as GameObject;
                        case 13: return Instantiate(enEffList_SH[12]) as GameObject;
                        case 14: return Instantiate(enEffList_SH[13]) as GameObject;
                        case 15: return Instantiate(enEffList_SH[14]) as GameObject;
                    }
                }
                break;
        }

        return null;
    }

    public void OnApplicationQuit()
    {
    }

    public void PleaseWait(bool _onoff)
    {
    }

    public void ScreenDark(bool autoDeactivate)
    {
    }

    public void ScreenBright(bool autoDeactivate)
    {
    }

    /// <summary>
    /// Shows the message through the Msg_Notice component; the queued global-notice path below is
    /// separate.
    /// </summary>
    public void PlayGlobalNotice(string msg)
    {
        msg_Notice.Show(msg);
    }

    /// <summary>
    /// Creates a notice object that survives scene loads and shows each queued message for 3
    /// seconds in arrival order. Messages added while it runs are shown too, because the count is
    /// checked again after each wait. When the queue empties the object is destroyed and
    /// currentNotice is cleared.
    /// </summary>
    private IEnumerator playGlobalNotice()
    {
        currentNotice = Instantiate(GM.core.go_GlobalNotice) as GameObject;
        DontDestroyOnLoad(currentNotice);

        NH_Global _tmpNotice = currentNotice.GetComponent<NH_Global>();
        _tmpNotice.lb_Notice.text = string.Empty;

        currentNotice.SetActive(true);

        while (globalNoticeList.Count > 0)
        {
            // Anchors are reset before each message so the panel lays out again for the new text.
            currentNotice.GetComponent<UIPanel>().ResetAnchors();
            _tmpNotice.lb_Notice.text = globalNoticeList[0];
            globalNoticeList.RemoveAt(0);

            yield return new WaitForSeconds(3f);
        }

        Destroy(currentNotice);
        currentNotice = null;
    }

    public GameObject currentNotice { get; set; }


    /// <summary>
    /// Runs once when the component loads, so the Add calls below cannot hit an existing key.
    /// </summary>
    private void Awake()
    {
        GM.core = this;

        quickSlotList.Add(BattleInputKeyType.Slot1, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot2, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot3, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot4, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot5, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot6, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot7, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot8, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot9, SkillSlot.None);
        quickSlotList.Add(BattleInputKeyType.Slot10, SkillSlot.None);
    }

    public Msg_Notice msg_Notice;

    public DH_System_OK dlg_SystemOK;
    public DH_Simple_OK dlg_SimpleOK;
    public DH_Simple_YN dlg_SimpleYN;
    public DH_Use_KTP dlg_UseKTP;

    public GameObject Tutorial;

    public Camera mainCamera;
    public MapLoader mapLoader;
    public PVPLoader pvpLoader;

    public ItemLoader itemLoader;

    public GameObject go_GlobalNotice;
    public GameObject go_FullScreenLoading;
    public GameObject go_NowLoading { get; set; }
    public GameObject go_LoadingCircle { get; set; }

    public GameObject go_BattleUI;

    public GameObject model_Templar;
    public GameObject model_NatureForce;
    public GameObject model_ForceHunter;
    public GameObject model_Shadow;

    public GameObject status_Templar;
    public GameObject status_NatureForce;
    public GameObject status_ForceHunter;
    public GameObject status_Shadow;
    public GameObject status_Monster;

    public GameObject ai_Templar;
    public GameObject ai_NatureForce;
    public GameObject ai_ForceHunter;
    public GameObject ai_Shadow;

    public GameObject go_SoundManager;

    /// <summary>
    /// Entry point for startup. GM.currentFullScreenLoadingObject must already exist, because
    /// InitCore writes its gauge on every step.
    /// </summary>
    public void Init()
    {
        waitNetReply = false;
        autoTarget = true;

        // A fresh FreeZoneMgr object is created on each Init call.
        GameObject _zoneMgr = new GameObject("FreeZoneMgr");
        _zoneMgr.AddComponent<FreeZoneMgr>();

        // Runs as a coroutine so the loading bar can redraw between manager initializations.
        StartCoroutine(InitCore());
    }

    /// <summary>
    /// Publishes this component and its scene references on GM, then initializes each manager in
    /// this fixed order. Each step sets the gauge and waits one fixed update so progress shows
    /// before the next step. The gauge moves in steps of about 0.05, from 0.05 up to 1.
    /// </summary>
    private IEnumerator InitCore()
    {
        DontDestroyOnLoad(gameObject);
        GM.core = this;
        GM.mainCamera = mainCamera;
        GM.mapLoader = mapLoader;
        GM.itemLoader = itemLoader;

        // Null if the main camera has no OffsetCamera component.
        this.offsetCamera = mainCamera.gameObject.GetComponent<OffsetCamera>();

        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.05f;
        yield return new WaitForFixedUpdate();

        NetGameObjectMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.1f;
        yield return new WaitForFixedUpdate();

        ActorMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.15f;
        yield return new WaitForFixedUpdate();

        BufMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.2f;
        yield return new WaitForFixedUpdate();

        EffectMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.25f;
        yield return new WaitForFixedUpdate();

        InputMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.3f;
        yield return new WaitForFixedUpdate();

        ItemMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.35f;
        yield return new WaitForFixedUpdate();

        MapMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.4f;
        yield return new WaitForFixedUpdate();

        ProjectileMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.5f;
        yield return new WaitForFixedUpdate();

        SceneMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.55f;
        yield return new WaitForFixedUpdate();

        SkillMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.6f;
        yield return new WaitForFixedUpdate();

        SoundMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.65f;
        yield return new WaitForFixedUpdate();

        UI_Sound_Mgr.GetInstance().Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.68f;
        yield return new WaitForFixedUpdate();

        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.7f;
        yield return new WaitForFixedUpdate();

        ShopMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.75f;
        yield return new WaitForFixedUpdate();

        QuestMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.8f;
        yield return new WaitForFixedUpdate();

        MakeMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.85f;
        yield return new WaitForFixedUpdate();

        UIMgr.Init();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.9f;
        yield return new WaitForFixedUpdate();
        // InitData starts init_Tables, which has no yield return, so the whole table load and the
        // player-base setup run to completion inside this call. isInitialized is therefore already
        // true, or loading has failed, before the gauge reaches 0.95.
        InitData();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 0.95f;
        yield return new WaitForFixedUpdate();
        GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 1f;
        yield return new WaitForFixedUpdate();

        // TutorialMgr starts last, after the tables, including the tutorial table, have been
        // parsed.
        TutorialMgr.Init();


    }

    /// <summary>
    /// Shuts down the managers, including NetworkMgr and TextMgr, which InitCore does not start,
    /// then forces a garbage collection to release what they held.
    /// </summary>
    public void OnDestroy()
    {
        NetGameObjectMgr.Fini();
        ProjectileMgr.Fini();
        EffectMgr.Fini();
        MapMgr.Fini();
        ActorMgr.Fini();
        UIMgr.Fini();
        NetworkMgr.Fini();
        ItemMgr.Fini();
        InputMgr.Fini();
        BufMgr.Fini();
        SceneMgr.Fini();
        SkillMgr.Fini();
        SoundMgr.Fini();
        ShopMgr.Fini();
        QuestMgr.Fini();
        MakeMgr.Fini();
        TextMgr.Fini();

        System.GC.Collect();
    }

    /// <summary>
    /// Per frame: the server timer advances first, so network, input and effect updates in the same
    /// frame see the new time.
    /// </summary>
    private void Update()
    {
        ServerTimer.Update();

        NetworkMgr.Update();
        InputMgr.Update();
        EffectMgr.Update();
    }

    /// <summary>
    /// UI updates in LateUpdate, after every Update in the frame, so it reflects this frame's state
    /// changes.
    /// </summary>
    private void LateUpdate()
    {
        UIMgr.Update();
    }

    /// <summary>
    /// Sets the input manager's block flag; init_PlayerBases clears it once startup finishes.
    /// </summary>
    public void BlockInput(bool _value)
    {
        InputMgr.blockInput = _value;
    }

    public void BlockRendering(bool _value)
    {
        return;
    }

    private void InitData()
    {
        StartCoroutine(init_Tables());
    }

    /// <summary>
    /// Loads each data table in a fixed order: read the file from the unpacked table folder,
    /// decrypt the bytes, wrap them in a memory stream and hand it to the matching CsvParser
    /// method. A parse failure logs and ends the coroutine, so no later table loads, player bases
    /// are not built and isInitialized stays false. A missing file throws from File.ReadAllBytes,
    /// which also ends the coroutine.
    /// </summary>
    private IEnumerator init_Tables()
    {
        byte[] byteArray;

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Buf.t2d");
        Debug.Log("Buf.t2d Length : " + System.Text.Encoding.UTF8.GetString(byteArray));

        // The stream is passed by ref, so the parser may replace it; Dispose is called on whatever
        // the variable holds afterwards.
        System.IO.Stream stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserBufTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Item.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserItemTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }
        
        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Map.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserMapTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/MonsterSkill.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserMonsterSkillTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Projectile.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserProjectileTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }
    
        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Icon.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserIconTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Skill.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserSkillTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        // The text table file is chosen from TextMgr.languageCode, not this component's
        // languageCode field, e.g. JP loads "/Text_jp.t2d". A code not listed keeps the Korean
        // default.
        string textFileName = "/Text_kr.t2d";

        switch (TextMgr.languageCode)
        {
            case LanguageCode.KR:
                {
                    textFileName = "/Text_kr.t2d";
                }
                break;
            case LanguageCode.EN:
                {
                    textFileName = "/Text_en.t2d";
                }
                break;
            case LanguageCode.JP:
                {
                    textFileName = "/Text_jp.t2d";
                }
                break;
            case LanguageCode.CH_G:
                {
                    textFileName = "/Text_ch_g.t2d";
                }
                break;
            case LanguageCode.CH_B:
                {
                    textFileName = "/Text_ch_b.t2d";
                }
                break;
            case LanguageCode.MA:
                {
                    textFileName = "/Text_ma.t2d";
                }
                break;
            case LanguageCode.VI:
                {
                    textFileName = "/Text_vi.t2d";
                }
                break;
            case LanguageCode.IND:
                {
                    textFileName = "/Text_ind.t2d";
                }
                break;
            case LanguageCode.TA:
                {
                    textFileName = "/Text_ta.t2d";
                }
                break;
            case LanguageCode.RU:
                {
                    textFileName = "/Text_ru.t2d";
                }
                break;
            case LanguageCode.GE:
                {
                    textFileName = "/Text_ge.t2d";
                }
                break;
            case LanguageCode.FR:
                {
                    textFileName = "/Text_fr.t2d";
                }
                break;
            case LanguageCode.PO:
                {
                    textFileName = "/Text_po.t2d";
                }
                break;
            case LanguageCode.SP :
                {
                    textFileName = "/Text_sp.t2d";
                }
                break;
        }
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + textFileName);
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
    
        // The language code goes to the text parser as well, so parsed strings are stored for that
        // language.
        if (!CsvParser.ParserTextTable(ref stream, TextMgr.languageCode))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Exp.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserExpTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Talent.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserTalentTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Option.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserOptionTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/chapterinfo.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserChapterInfoTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/kpoint.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserNeedKTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }
        
        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/shop.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserShopTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/make.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParseRecipeTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }
        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Monster.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserMonsterTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }
        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/MonsterResource.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserMonsterResourceTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();
        
        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/MonsterResistance.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));
        
        if (!CsvParser.ParserMonsterResistance(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }
        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/newquest.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserStoryQuestTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/PVPWeeklyReward.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserPVPRewardTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/DailyEvent.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserDailyRewardTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/PVPItem.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserPVPItemTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            yield break;
        }

        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/BuildUpMaterialItem.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserEnchantRefTable(ref stream))
        {

            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            // CsvParser.AllCleanUP runs after this table whether parsing succeeds or fails.
            CsvParser.AllCleanUP();
            yield break;
        }
        CsvParser.AllCleanUP();
        stream.Dispose();

        stream.Close();
        stream.Dispose();

        byteArray = File.ReadAllBytes(ResourceMgr.UnpackedTablePath + "/Tutorial.t2d");
        stream = new MemoryStream(Encryptor.DecryptByteArray(byteArray));

        if (!CsvParser.ParserTutorialTable(ref stream))
        {
            Debug.Log("Fail : GameCore.tableLoad() : CsvParser");
            CsvParser.AllCleanUP();
            yield break;
        }
        CsvParser.AllCleanUP();
        stream.Dispose();

        stream.Close();

        // Only reached when every table parsed. Because this coroutine never yields,
        // init_PlayerBases also starts within the same frame.
        StartCoroutine(init_PlayerBases());
    }

    /// <summary>
    /// Builds one inactive template actor per player class and registers it with ActorMgr under
    /// that class. For each class, the status and AI components are wired from separate objects,
    /// then ai.PreInit, actor PreInit and actor Init run in that order. All three objects are then
    /// deactivated, so the templates stay hidden.
    /// </summary>
    private IEnumerator init_PlayerBases()
    {
        // Cleared first, so running this again replaces the templates instead of adding
        // duplicates.
        ActorMgr.ClearBaseContainer();

        Actor actor_Templar = model_Templar.GetComponent<Actor>();
        actor_Templar.status = status_Templar.GetComponent<Status_Player>();
        actor_Templar.ai = ai_Templar.GetComponent<AI>();

        actor_Templar.ai.PreInit();
        actor_Templar.PreInit();
        actor_Templar.Init();

        actor_Templar.gameObject.SetActive(false);
        actor_Templar.status.gameObject.SetActive(false);
        actor_Templar.ai.gameObject.SetActive(false);

        ActorMgr.AddActorBase(PlayerClass.Templar, actor_Templar);

        Actor actor_NatureForce = model_NatureForce.GetComponent<Actor>();
        actor_NatureForce.status = status_NatureForce.GetComponent<Status_Player>();
        actor_NatureForce.ai = ai_NatureForce.GetComponent<AI>();

        actor_NatureForce.ai.PreInit();
        actor_NatureForce.PreInit();
        actor_NatureForce.Init();

        actor_NatureForce.gameObject.SetActive(false);
        actor_NatureForce.status.gameObject.SetActive(false);
        actor_NatureForce.ai.gameObject.SetActive(false);

        ActorMgr.AddActorBase(PlayerClass.NatureForce, actor_NatureForce);

        Actor actor_ForceHunter = model_ForceHunter.GetComponent<Actor>();
        actor_ForceHunter.status = status_ForceHunter.GetComponent<Status_Player>();
        actor_ForceHunter.ai = ai_ForceHunter.GetComponent<AI>();

        actor_ForceHunter.ai.PreInit();
        actor_ForceHunter.PreInit();
        actor_ForceHunter.Init();

        actor_ForceHunter.gameObject.SetActive(false);
        actor_ForceHunter.status.gameObject.SetActive(false);
        actor_ForceHunter.ai.gameObject.SetActive(false);

        ActorMgr.AddActorBase(PlayerClass.ForceHunter, actor_ForceHunter);

        // The model_Shadow, status_Shadow and ai_Shadow objects are registered under
        // PlayerClass.DarkHunter.
        Actor actor_Shadow = model_Shadow.GetComponent<Actor>();
        actor_Shadow.status = status_Shadow.GetComponent<Status_Player>();
        actor_Shadow.ai = ai_Shadow.GetComponent<AI>();

        actor_Shadow.ai.PreInit();
        actor_Shadow.PreInit();
        actor_Shadow.Init();

        actor_Shadow.gameObject.SetActive(false);
        actor_Shadow.status.gameObject.SetActive(false);
        actor_Shadow.ai.gameObject.SetActive(false);

        ActorMgr.AddActorBase(PlayerClass.DarkHunter, actor_Shadow);

        // Startup ends here: input is unblocked and isInitialized is set, and other code can poll
        // that flag to know the game is ready.
        BlockInput(false);
        isInitialized = true;
        yield break;
    }

    /// <summary>
    /// Nothing happens on pause. On resume, the "UI Root" panel's anchors are reset and
    /// recalculated so the layout is fixed up for the current screen. GameObject.Find returns only
    /// active objects, so an inactive root is skipped.
    /// </summary>
    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus == true)
        {
        }
        else
        {
            GameObject uiRoot = GameObject.Find("UI Root");
            if (uiRoot != null)
            {
                uiRoot.GetComponent<UIPanel>().ResetAnchors();
                uiRoot.GetComponent<UIPanel>().UpdateAnchors();
            }
        }
    }
}
