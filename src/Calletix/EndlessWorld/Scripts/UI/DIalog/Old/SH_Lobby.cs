/*
 * Runs the lobby scene: one SH_Lobby instance, reached through GetInstance, loads the player's
 * data from the game server in Start, draws it on the lobby HUD, and receives the server's replies
 * through the public Task_ methods, which other objects call with a result byte and payload. Start
 * resets the cached reply fields in NetworkMgr.stubGS2C, sends a batch of requests, then polls
 * those fields before rebuilding buffs, skills, equipment, stats and the HUD in that order. Most
 * Task_ handlers switch on the result code, copy the server's values into stubGS2C, refresh
 * whichever panels are open, and end with GM.core.Stop_NetTimeOverCheck to close the wait that a
 * request opened with Start_NetTimeOutCheck. Entering a battle runs through
 * task_Connect2DediServer and wait_PlayReadyCheck, which advance GM.battleEnterState.
 * OnApplicationPause reads that state and sets the shared state field to Stop, which makes both
 * coroutines quit. Two LobbyBuf slots count down timed buffs every frame from Update.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using NetCommon;

using SecureTypeForUnity; // Secure

/// <summary>
/// Holds the lobby's inspector references, the two buff slots and the loading-cancel flag. Its
/// methods are grouped by the existing section comments into Unity messages, HUD refreshes, click
/// handlers, server reply handlers and private coroutines.
/// </summary>
public class SH_Lobby : MonoBehaviour
{
    //================================================ 싱글톤
    static SH_Lobby _instance = null;
    /// <summary>
    /// Returns whatever Awake last stored. This is null before Awake runs and after OnDestroy, so a
    /// caller that can run outside the lobby's lifetime has to check for null.
    /// </summary>
    public static SH_Lobby GetInstance()
    {
        return _instance;
    }
    //================================================ MB Func
    void Awake()
    {
        // Each new SH_Lobby overwrites the static reference, so the most recently woken instance
        // is the one GetInstance hands out.
        _instance = this;
    }

    void OnDestroy()
    {
        // Clearing the reference on destroy stops GetInstance from returning a destroyed object
        // once the lobby scene is unloaded.
        _instance = null;
    }

    /// <summary>
    /// Handles the back key and then advances both buff countdowns once per frame.
    /// </summary>
    void Update()
    {
        // 뒤로가기 시 창 다 닫기.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // When the Chartboost binding reports that it consumed the back press, the lobby does
            // nothing more with this key press.
            if (Chartboost.CBBinding.onBackPressed())
            {
                return;
            }

            // Dlg_Base.BackKeyClose is asked to close windows first; only when it returns 0 does
            // the lobby offer to go back to character selection through the shared yes/no dialog.
            if (Dlg_Base.BackKeyClose() == 0)
            {
                // The dialog type BackToCharacterSelectScene decides what the yes button does;
                // that handling lives in DH_Simple_YN.
                GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.BackToCharacterSelectScene);
            }
        }

        // UpdateTime returns at once for a slot with no buff, so these calls cost little when no
        // buff is active.
        bufA.UpdateTime();
        bufB.UpdateTime();
    }

    /// <summary>
    /// Runs as a coroutine so that it can wait across frames for the server's answers before it
    /// builds the HUD; every step after the first yield runs on later frames.
    /// </summary>
    IEnumerator Start()
    {
        // Both shared simple dialogs are hidden first, so the background-error notice below is the
        // only one that can be showing when the lobby opens.
        GM.core.dlg_SimpleOK.Hide();
        GM.core.dlg_SimpleYN.Hide();

        // 로딩 실패 시
        if (GM.isBattleCancel)
        {
            // OnApplicationPause sets GM.isBattleCancel when a battle entry was cancelled. The
            // notice is shown once here and the flag is cleared so it does not show again on the
            // next lobby start.
            GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BackgroundError), ED.UI_Sound_Type.Warnning);
            GM.isBattleCancel = false;
        }

        // Cached party data is dropped so that OnApplicationPause does not treat the player as a
        // party member until a fresh answer arrives.
        NetworkMgr.stubGS2C.partyInfo = null;

        // With battleEnterState at None, OnApplicationPause only handles the party ready flag and
        // never cancels a battle entry while the player sits in the lobby.
        GM.battleEnterState = ED.BattleEnterState.None;

        // 초기화
        freeEpicDungeon = false;
        // Every event row is cleared before GetEventDataList_Req is sent below;
        // Task_GetEventDataList_Ack fills in the rates again.
        eventList.ForEach(x => x.Clear());

        // 배경 음악
        AssetBundle abBGM = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/Calletix-battle03.dp");
        // The bundle's main asset is instantiated as a GameObject and its AudioSource starts the
        // lobby music at once.
        AudioSource asBGM = ((GameObject)Instantiate(abBGM.mainAsset)).GetComponent<AudioSource>();
        asBGM.Play();
        // Unload(false) releases the bundle's own data but keeps the instantiated music object, so
        // playback continues.
        abBGM.Unload(false);

        // 로딩 화면은 열려있는 상태인가 ?
        if (GM.currentFullScreenLoadingObject != null)
        {
            // When a full-screen loading screen is still up, its gauge is pushed to full because
            // the scene itself has loaded; the image is hidden later by
            // GM.Hide_FullScreenLoadingImg.
            GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 1;

            // The shared main camera is switched off while the loading screen is open.
            GM.core.mainCamera.gameObject.SetActive(false);

            // GM.isBackToCharacterSelect is set only on this path, where a loading screen was open
            // at lobby start.
            GM.isBackToCharacterSelect = true;
        }

        // Any leftover objects under the character slot are destroyed so that only the current
        // actor stands there.
        for (int i = 0; i < slt_Character.childCount; ++i)
        {
            Transform ob = slt_Character.GetChild(i);
            // Destroy only takes effect at the end of the frame, so the objects would still count
            // as children without the DetachChildren call below.
            Destroy(ob.gameObject);
        }
        // DetachChildren empties the slot right away, so the actor attached next is the slot's
        // only child in this frame.
        slt_Character.DetachChildren();

        // The current actor is reparented into the lobby slot and given an identity local
        // transform, so it stands exactly at the slot's origin with its scale reset to one.
        GM.core.currentActor.gameObject.transform.parent = slt_Character;
        GM.core.currentActor.gameObject.transform.localPosition = Vector3.zero;
        GM.core.currentActor.gameObject.transform.localRotation = Quaternion.identity;
        GM.core.currentActor.gameObject.transform.localScale = Vector3.one;
        GM.core.currentActor.gameObject.SetActive(true);

        // Skill base tables are set up for the actor's class first; Refresh_CharacterSkill later
        // looks up skills through SkillMgr.GetPlayerSkill.
        SkillMgr.InitCurrentPlayerActiveSkillBase(((Status_Player)GM.core.currentActor.status).playerClass);
        SkillMgr.InitCurrentPlayerPassiveSkillBase(((Status_Player)GM.core.currentActor.status).playerClass);

        // Tutorial markers left from earlier scenes are cleared before the server tells which
        // tutorials are done.
        TutorialMgr.ClearAllMark();

        // 0xFF marks a reply that has not arrived yet; the wait loop below keeps polling while any
        // of the awaited fields still holds 0xFF or null.
        NetworkMgr.stubGS2C.result_CharInfo_Req = 0xFF;
        NetworkMgr.stubGS2C.result_invenDataReqResult = 0xFF;
        NetworkMgr.stubGS2C.result_stashDataReqResult = 0xFF;
        // completeQuestList is cleared with the rest, but the wait loop does not wait for it.
        NetworkMgr.stubGS2C.completeQuestList = null;
        NetworkMgr.stubGS2C.partyInfo = null;
        NetworkMgr.stubGS2C.result_partyMemberList_Req = 0xFF;
        NetworkMgr.stubGS2C.clearEventList = null;
        NetworkMgr.stubGS2C.clearTutorialList = null;

        // The requests go out in this order over reliable sends. Their replies fill stubGS2C
        // fields, but only the character, inventory, stash, party member list, cleared-event list
        // and cleared-tutorial list are awaited below.
        NetworkMgr.proxyC2GS.CharInfo_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.InvenItem_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.StorageItem_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.GetComplateQuest_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.MyPartyInfo_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.ClearList_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        // The answer comes back through Task_CanPlayEpicGame, which sets freeEpicDungeon after it
        // was reset to false above.
        NetworkMgr.proxyC2GS.CanPlayFreeEpicGame_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.ClearTutorialList_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        // A positive shop item id in the answer opens the discount offer through
        // Task_ShowDCPackage_Ack, unless tutorial mode is on.
        NetworkMgr.proxyC2GS.ShowDCPackage_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.GetDailyEventInfo_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.PostAlarm_Req(HostID.HostID_Server, RmiContext.ReliableSend);
        NetworkMgr.proxyC2GS.GetEventDataList_Req(HostID.HostID_Server, RmiContext.ReliableSend);

        // 모든 정보를 받아온 상태인지 체크하는 부분...
        for (int i = 0; i < 600; ++i)
        {
            // 600 iterations of 0.1 seconds give the server about 60 seconds in total. On time-out
            // the loop ends with some fields still at 0xFF, and the checks below then quit.
            yield return new WaitForSeconds(0.1f);

            // 아직 안받아 온 상태.
            if (NetworkMgr.stubGS2C.result_CharInfo_Req == 0xFF) continue;
            // Each continue skips the final break, so the loop only ends early once every awaited
            // field has been filled.
            if (NetworkMgr.stubGS2C.result_invenDataReqResult == 0xFF) continue;
            if (NetworkMgr.stubGS2C.result_stashDataReqResult == 0xFF) continue;
            if (NetworkMgr.stubGS2C.result_partyMemberList_Req == 0xFF) continue;
            if (NetworkMgr.stubGS2C.clearEventList == null) continue;
            if (NetworkMgr.stubGS2C.clearTutorialList == null) continue;

            // 다 받아옴...(정비 상황 체크 필요)
            break;
        }

        // Any nonzero result quits the application, and that includes a value left at 0xFF because
        // the wait above ran out.
        if (NetworkMgr.stubGS2C.result_CharInfo_Req != 0) Application.Quit();
        if (NetworkMgr.stubGS2C.result_invenDataReqResult != 0) Application.Quit();
        if (NetworkMgr.stubGS2C.result_stashDataReqResult != 0) Application.Quit();
        // The skill result is checked here but is not among the fields reset to 0xFF above.
        if (NetworkMgr.stubGS2C.result_skillDataReqResult != 0) Application.Quit();

        // Order matters: buffs, skills and equipment are loaded onto the actor before
        // Refresh_CharacterStatus recalculates stats, and Refresh_BaseUI comes after it because it
        // reads the recalculated level.
        Refresh_CharacterBufs();
        Refresh_CharacterSkill();
        Refresh_CharacterEquipItems();
        Refresh_CharacterStatus();

        // The quick skill bar is redrawn from the skill data just set on the actor.
        DH_Skill_Quick.GetInstance().Refresh_All();

        Refresh_BaseUI();

        // Only the PVP case does anything: a player returning from PVP gets the mode select and
        // PVP dialogs reopened.
        switch (GM.currentDungeonType)
        {
            case ED.DungeonType.None:
                break;
            case ED.DungeonType.Normal:
                break;
            case ED.DungeonType.EX:
                break;
            case ED.DungeonType.Epic:
                break;
            case ED.DungeonType.Legend:
                break;
            case ED.DungeonType.Public:
                break;
            case ED.DungeonType.PVP:
                // 모드 선택
                UH_ModeSelect.GetInstance().Toggle();
                // PVP 
                DH_Mode_PVP.GetInstance().Toggle();
                // Resetting the dungeon type makes the PVP dialog reopen only on the first lobby
                // start after a PVP game.
                GM.currentDungeonType = ED.DungeonType.None;
                break;
        }

        // 서치라이트와 다크니스 텍스처는 초기화 시 비활성 화 된다.
        sc_Brighten.gameObject.SetActive(false);
        // The darken and brighten tweens start inactive and disabled, because process_Darken and
        // process_Brighten each wait while the other tween is enabled.
        sc_Darken.gameObject.SetActive(false);
        sc_Brighten.enabled = false;
        sc_Darken.enabled = false;

        // 로딩화면 제거
        GM.Hide_FullScreenLoadingImg();        

        // A short pause after the loading image is removed, before the follow-up checks run.
        yield return new WaitForSeconds(0.5f);

        // 첫 레벨 보상 체크
        if (GM.core.currentActor.status.level == 5 || GM.core.currentActor.status.level == 10)
        {
            // The gift check runs only at levels 5 and 10 and only if Start_NetTimeOutCheck
            // accepts a new wait. The reply goes to Task_CanTakeStarGift, which closes that wait.
            if (GM.core.Start_NetTimeOutCheck(20))
            {
                NetworkMgr.proxyC2GS.CanTakeStarGift_Req(HostID.HostID_Server, RmiContext.SecureReliableSend);
            }
        }

        // 겜빌 상품권 체크
        if (!DH_Item_UB_RET.GetInstance().gameObject.activeSelf) UnityToAndroid.requestGamevilGift();

        // 게임 빌 배너 띄우기.
        if (!GM.isShownLobbyBanner)
        {
            // GM.isShownLobbyBanner keeps the banner to once per run even though the lobby starts
            // again after each battle.
            UnityToAndroid.ShowNewsBanner_Front2();
            GM.isShownLobbyBanner = true;
        }
    }

    /// <summary>
    /// Reacts to the app being paused according to how far battle entry has progressed. It either
    /// withdraws a party member's ready flag or cancels entry, so the player is not left in a party
    /// or battle that cannot proceed.
    /// </summary>
    void OnApplicationPause()
    {
        switch (GM.battleEnterState)
        {
            case ED.BattleEnterState.None:
                Debug.Log("[Lobby] : ED.BattleEnterState.None");
                // In the lobby the only concern is a party the player has joined; with no party
                // info nothing happens.
                if (NetworkMgr.stubGS2C.partyInfo != null)
                {
                    // The player's own entry is found by comparing nicknames with
                    // myCharacterInfo.NickName.
                    NetCommon.OtherUserInfo otherUserInfo = NetworkMgr.stubGS2C.partyInfo.m_users.Find(x => x.m_nickName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName));
                    if (otherUserInfo != null)
                    {
                        // Per the existing comment the party owner is left as is; only a member
                        // who is ready sends PartyReady_Req with false.
                        if (!otherUserInfo.m_isOwner) // 파티장은 홈으로 나가면 안됨...
                        {
                            if (otherUserInfo.m_isReady)
                            {
                                NetworkMgr.proxyC2GS.PartyReady_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, false);
                            }
                        }
                    }
                }
                break;
            // Before the dedicated server connection: a Normal entry is cancelled only when in a
            // party, and a PVP entry always.
            case ED.BattleEnterState.Before_Connect2Dedi:
                Debug.Log("[Lobby] : ED.BattleEnterState.Before_Connect2Dedi");
                switch (GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        if (NetworkMgr.stubGS2C.partyInfo != null)
                        {
                            // A 9999 time-out wait is opened. Setting state to Stop ends
                            // task_Connect2DediServer and wait_PlayReadyCheck at their next poll.
                            // isBattleCancel makes the next lobby Start show the background-error
                            // notice. BattlePause_Req tells the server.
                            GM.core.Start_NetTimeOutCheck(9999);
                            state = ED.LoadingState.Stop;
                            GM.isBattleCancel = true;
                            NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        }
                        break;
                    case ED.DungeonType.PVP:
                        GM.core.Start_NetTimeOutCheck(9999);
                        // For PVP the PVP dialog is also hidden before the same cancel steps.
                        DH_Mode_PVP.GetInstance().Hide();
                        state = ED.LoadingState.Stop;
                        GM.isBattleCancel = true;
                        NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        break;
                }
                break;
            // Same cancel rules while waiting for the other players before loading starts.
            case ED.BattleEnterState.Before_LoadingStart:
                Debug.Log("[Lobby] : ED.BattleEnterState.Before_LoadingStart");
                switch (GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        if (NetworkMgr.stubGS2C.partyInfo != null)
                        {
                            GM.core.Start_NetTimeOutCheck(9999);
                            state = ED.LoadingState.Stop;
                            GM.isBattleCancel = true;
                            NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        }
                        break;
                    case ED.DungeonType.PVP:
                        GM.core.Start_NetTimeOutCheck(9999);
                        DH_Mode_PVP.GetInstance().Hide();
                        state = ED.LoadingState.Stop;
                        GM.isBattleCancel = true;
                        NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        break;
                }
                break;
            // Same cancel rules once loading is under way; in this state the PVP branch does not
            // hide the PVP dialog.
            case ED.BattleEnterState.Before_LoadingComplete:
                Debug.Log("[Lobby] : ED.BattleEnterState.Before_LoadingComplete");
                switch (GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        if (NetworkMgr.stubGS2C.partyInfo != null)
                        {
                            GM.core.Start_NetTimeOutCheck(9999);
                            state = ED.LoadingState.Stop;
                            GM.isBattleCancel = true;
                            NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        }
                        break;
                    case ED.DungeonType.PVP:
                        GM.core.Start_NetTimeOutCheck(9999);
                        state = ED.LoadingState.Stop;
                        GM.isBattleCancel = true;
                        NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
                        break;
                }
                break;
            // These two states are only logged; nothing is cancelled once the battle has ended or
            // the lobby is being entered.
            case ED.BattleEnterState.Before_BattleEnd:
                Debug.Log("[Lobby] : ED.BattleEnterState.Before_BattleEnd");
                break;
            case ED.BattleEnterState.Before_LobbyEnter:
                Debug.Log("[Lobby] : ED.BattleEnterState.Before_LobbyEnter");
                break;
        }
    }

    /// <summary>
    /// Requests the gift check each time the app regains focus, but only when the lobby is idle.
    /// </summary>
    void OnApplicationFocus(bool _focus)
    {
        // Any of these conditions skips the request: an open window, the core not yet initialized,
        // a running network wait, tutorial mode, or a loading screen.
        if (Dlg_Base.hasActiveWindow()) return;
        if (!GM.core.isInitialized) return;
        if (GM.core.isRunning_NetTimeOutCheck) return;
        if (GM.core.isTutorialMode) return;
        if (GM.currentFullScreenLoadingObject != null) return;
        
        // Losing focus sends nothing; only gaining focus asks for the gift.
        if (_focus) UnityToAndroid.requestGamevilGift();
    }
    //================================================ 멤버 변수
    public List<LI_GameEvent> eventList = new List<LI_GameEvent>();

    public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();
    public GameObject uiRoot;
    /// <summary>
    /// sc_Darken and sc_Brighten are the two tween overlays driven by process_Darken and
    /// process_Brighten; each coroutine waits on the other's enabled flag.
    /// </summary>
    public TweenAlpha sc_Darken;
    public TweenAlpha sc_Brighten;
    /// <summary>
    /// Parent transform for the lobby avatar. Start destroys its old children and places
    /// GM.core.currentActor here.
    /// </summary>
    public Transform slt_Character;
    /// <summary>
    /// Prefab instantiated once per enchant result by task_itembuildup.
    /// </summary>
    public GameObject go_EnchantEff;

    public GameObject dlg_MyInfo;
    public GameObject dlg_BuyCash;
    public GameObject dlg_BuyCashDC;
    public GameObject dlg_Chat;
    public GameObject dlg_Channel;
    public GameObject dlg_Shop;
    public GameObject dlg_Make;
    public GameObject dlg_Stash;
    public GameObject dlg_Inventory;
    public GameObject dlg_Post;
    public GameObject dlg_Quest;
    public GameObject dlg_Skill;
    public GameObject dlg_Adventure;
    public GameObject dlg_Mode_Single;
    public GameObject dlg_Mode_Epic;
    public GameObject dlg_Mode_PVP;
    public GameObject dlg_Mode_Defense;
    public GameObject dlg_Mode_Raid;
    public GameObject dlg_PartyList;
    public GameObject dlg_Skill_Quick;
    public GameObject dlg_Skill_Learn;
    public GameObject dlg_PartyWait;
    public GameObject dlg_Item_Socket;
    public GameObject dlg_Item_Enchant;
    public GameObject dlg_Item_UseOrBreak;
    public GameObject dlg_Item_UB_Ret;
    public GameObject dlg_DCChance;
    public GameObject dlg_Trade_Item_Multy;
    public GameObject dlg_Trade_Item_Single;
    public GameObject dlg_Make_Ret;
    public GameObject dlg_Setting;
    public GameObject dlg_Daily;
    public GameObject dlg_UserDetailInfo;
    public GameObject dlg_Coupon;
    public GameObject dlg_GuestAlert;
    public GameObject dlg_AutoQuestion;
    public GameObject dlg_ShortMsg;
    public GameObject dlg_Go_Shop_Msg;
    /// <summary>
    /// Table holding the eventList rows; Task_GetEventDataList_Ack repositions it after setting
    /// rates.
    /// </summary>
    public UITable tb_Event;

    /// <summary>
    /// Top bar labels, written by Refresh_BaseUI.
    /// </summary>
    public UILabel lb_Top_Level;
    public UILabel lb_Top_Name;
    public UIProgressBar pb_Top_Exp;
    public UILabel lb_Top_KPoint;
    public UILabel lb_Top_Money;
    public UILabel lb_Top_Chat1;
    public UILabel lb_Top_Chat2;

    public UILabel lb_Notice_Event;

    public UISprite sp_Icon_Buf1;
    public UISprite sp_Icon_Buf2;
    public UISprite sp_Icon_PetBuf;
    public UILabel lb_Time_Buf1;
    public UILabel lb_Time_Buf2;
    public UILabel lb_Time_PetBuf;

    /// <summary>
    /// "New" badges, whose enabled flags are recomputed from stubGS2C in Refresh_BaseUI.
    /// </summary>
    public UISprite sp_New_Shop;
    public UISprite sp_New_Make;
    public UISprite sp_New_Stash;
    public UISprite sp_New_Inventory;
    public UISprite sp_New_Post;
    public UISprite sp_New_Quest;
    public UISprite sp_New_Skill;
    public UISprite sp_New_Adventure;

    /// <summary>
    /// Defaults to null, so an unassigned inspector reference stays null.
    /// </summary>
    public GameObject go_Btn_Adventure = null;

    /// <summary>
    /// Shared cancel flag: Task_GameStart and Task_PVPGameStart_Ack reset it to None,
    /// OnApplicationPause sets it to Stop, and both connection coroutines quit when they see Stop.
    /// </summary>
    public ED.LoadingState state = ED.LoadingState.None;

    /// <summary>
    /// Reset to false in Start and set by Task_CanPlayEpicGame from the server's answer.
    /// </summary>
    public bool freeEpicDungeon
    {
        get;
        set;
    }

    /// <summary>
    /// Time.time at which the current enchant effect should end; task_itembuildup waits until then
    /// before applying the result.
    /// </summary>
    public float enchantEffEndTime
    {
        get;
        set;
    }
    //================================================ Etc Func

    [Serializable]     
    public class LobbyBuf
    {
        /// <summary>
        /// One timed buff slot: the cloned Buf on the actor, its absolute end time, the remaining
        /// time, and the icon and label it draws on. currentBuf being null means the slot is empty.
        /// </summary>
        public Buf currentBuf;
        /// <summary>
        /// Set from the server's binary DateTime in Refresh_CharacterBufs.
        /// </summary>
        public DateTime endTime;
        public TimeSpan remainTime;
        /// <summary>
        /// Remaining time at the last label update; UpdateTime compares against it to decide
        /// whether to reformat the label.
        /// </summary>
        public TimeSpan lastUpdateTime;

        /// <summary>
        /// The class is [Serializable], so these two references are assigned in the inspector for
        /// bufA and bufB.
        /// </summary>
        public UISprite sp_Icon;
        public UILabel lb_Time;

        //================================================ 생성자
        public LobbyBuf()
        {
        }

        //================================================ Func
        public void UpdateTime()
        {
            // An empty slot has nothing to count down.
            if (currentBuf == null) return;

            // Remaining time is measured against the device's local clock, DateTime.Now.
            remainTime = endTime - DateTime.Now;
            
            // 5 초 전이면 버프를 제거한다.
            if (5 > remainTime.TotalSeconds)
            {
                // With under 5 seconds left the buff is taken off the actor early, stats are
                // recalculated without it, and the slot is emptied. An already expired buff
                // (negative remaining time) takes the same path.
                GM.core.currentActor.RemoveBuf(currentBuf.bufType);

                Calculator.Calc_Status(GM.core.currentActor.status, GM.core.currentActor);

                currentBuf = null;

                // The same sprite name and empty label Refresh_CharacterBufs uses for a slot with
                // no buff.
                sp_Icon.spriteName = "904-4";
                lb_Time.text = string.Empty;
                return;
            }
            // 매 분 단위 마다 갱신...
            if (remainTime.TotalMinutes != lastUpdateTime.TotalMinutes)
            {
                // Remembering the rendered value means the label is only rebuilt when the
                // remaining time differs from what was drawn last.
                lastUpdateTime = remainTime;

                // Days are folded into hours and capped at 99. For example 1 day 3 hours 7 minutes
                // gives hour 27 and shows 27 and 07, while 5 days gives 120, capped to 99.
                int hour = Mathf.Min((remainTime.Days * 24) + remainTime.Hours, 99);

                // UIDefines.msg2 is a shared builder; it is emptied before each use and read out
                // with ToString right after, so other users of the buffer do not see stale text.
                UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
                // D2 pads to two digits, so 3 minutes prints as 03.
                UIDefines.msg2.AppendFormat(UIDefines.format_HourMin, hour.ToString("D2"), remainTime.Minutes.ToString("D2")); 
                lb_Time.text = UIDefines.msg2.ToString();
            }
        }
    }
    
    // - 버프 슬롯
    public LobbyBuf bufA = new LobbyBuf();
    /// <summary>
    /// bufA takes category 1 buffs and bufB category 2, as assigned in Refresh_CharacterBufs;
    /// Update counts both down every frame.
    /// </summary>
    public LobbyBuf bufB = new LobbyBuf();

    /// <summary>
    /// Starts the darken coroutine; the coroutine itself waits for a running brighten to finish
    /// first.
    /// </summary>
    public void ScreenDarken()
    {
        StartCoroutine(process_Darken());
    }

    /// <summary>
    /// Starts the brighten coroutine, which waits for a running darken to finish first.
    /// </summary>
    public void ScreenBrighten()
    {
        StartCoroutine(process_Brighten());
    }

    // - 캐릭터의 장비들을 갱신...
    public void Refresh_CharacterEquipItems()
    {
        // Set NetData
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_HP)) GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData = null;
        // Potion and avatar slots lose their netData before the inventory scan, so a slot whose
        // item is no longer marked equipped ends with null netData and is unequipped below. Other
        // slots are not cleared here.
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_MP)) GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData = null;
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_EX)) GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData = null;
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Avatar)) GM.core.currentActor.equipSet.container[ED.EquipSlot.Avatar].netData = null;

        // Every inventory item whose m_equipSlotID names a slot in the actor's equip set is
        // attached to that slot.
        foreach (NetCommon.InvenItem iter in NetworkMgr.stubGS2C.invenItems)
        {
            // A slot id of 0 means the item is not equipped; Task_ItemUnEquip and task_itemequip
            // write 0 when an item comes off.
            if (iter.m_equipSlotID == 0) continue;
            // Slot ids the equip container does not hold are skipped rather than added.
            if (!GM.core.currentActor.equipSet.container.ContainsKey((ED.EquipSlot)iter.m_equipSlotID)) continue;

            GM.core.currentActor.equipSet.container[(ED.EquipSlot)iter.m_equipSlotID].netData = iter;
            // RefreshItemMainStat runs after netData is assigned, so the slot's stats follow the
            // latest server data.
            GM.core.currentActor.equipSet.container[(ED.EquipSlot)iter.m_equipSlotID].RefreshItemMainStat();
        }

        // A potion slot is emptied when no inventory item points at it or its stack count has
        // reached 0; the same rule repeats for MP and EX.
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_HP))
        {
            if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData != null)
            {
                if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_HP].netData.m_count == 0)
                {
                    GM.core.currentActor.UnequipItem(ED.EquipSlot.Potion_HP);
                }
            }
            else
            {
                GM.core.currentActor.UnequipItem(ED.EquipSlot.Potion_HP);
            }
        }
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_MP))
        {
            if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData != null)
            {
                if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_MP].netData.m_count == 0)
                {
                    GM.core.currentActor.UnequipItem(ED.EquipSlot.Potion_MP);
                }
            }
            else
            {
                GM.core.currentActor.UnequipItem(ED.EquipSlot.Potion_MP);
            }
        }
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_EX))
        {
            if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData != null)
            {
                if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Potion_EX].netData.m_count == 0)
                {
                    GM.core.currentActor.UnequipItem(ED.EquipSlot.Potion_EX);
                }
            }
            else
            {
                GM.core.currentActor.UnequipItem(ED.EquipSlot.Potion_EX);
            }
        }
        // The avatar slot has no count, so only a missing inventory item unequips it.
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Avatar))
        {
            if (GM.core.currentActor.equipSet.container[ED.EquipSlot.Avatar].netData == null)
            {
                GM.core.currentActor.UnequipItem(ED.EquipSlot.Avatar);
            }
        }
    }

    // - 캐릭터 스테이터스 갱신
    public void Refresh_CharacterStatus()
    {
        // Level is derived from total experience rather than stored, so it always matches
        // myCharacterInfo.Exp.
        GM.core.currentActor.status.level = ExpCalculator.GetLevelFromExp(NetworkMgr.stubGS2C.myCharacterInfo.Exp);

        // Stats are recalculated from the new level together with whatever buffs, skills and
        // equipment are on the actor.
        Calculator.Calc_Status(GM.core.currentActor.status, GM.core.currentActor);
    }

    // - 캐릭터의 착용하고 있는 버프 아이템들을 갱신
    public void Refresh_CharacterBufs()
    {
        // 초기화
        bool isBufA = false;
        // These flags record whether each slot received a buff in this pass; slots left false are
        // reset after the loop.
        bool isBufB = false;

        Debug.Log("-------------- 버프 : "+NetworkMgr.stubGS2C.myCharacterInfo.m_buffs.Count);

        // InitBufs resets the actor's buff set, so only buffs listed in m_buffs remain after this
        // refresh.
        GM.core.currentActor.bufSet.InitBufs(GM.core.currentActor);
        
        // Each m_buffs entry maps an item id (Key) to the buff's end time as a binary DateTime
        // (Value).
        foreach (KeyValuePair<int, long> iter in NetworkMgr.stubGS2C.myCharacterInfo.m_buffs)
        {
            // The item must be an Item_Misc with a known buff index; anything else is skipped and
            // leaves no trace in the slots.
            Item_Misc bufItem = ItemMgr.GetItem(iter.Key) as Item_Misc;
            if (bufItem == null) continue;
            // BufMgr.GetBuf resolves the item's bufIndex; an unknown index is skipped.
            Buf buf = BufMgr.GetBuf(bufItem.bufIndex);
            if (buf == null) continue;

            // 생명주기
            switch (buf.bufCategory)
            {
                #region BufA
                // Category 1 goes to slot A. A later entry of the same category overwrites an
                // earlier one, so each slot shows one buff at most.
                case 1:
                    isBufA = true;
                    // The Buf is cloned so the slot and actor own their own instance;
                    // LobbyBuf.UpdateTime later removes it by its bufType.
                    bufA.currentBuf = buf.Clone();
                    GM.core.currentActor.SetBuf(bufA.currentBuf);
                    bufA.sp_Icon.spriteName = IconMgr.GetResourceName(bufItem.iconIndex);
                    // DateTime.FromBinary turns the server's long back into the end time that
                    // UpdateTime counts down to.
                    bufA.endTime = DateTime.FromBinary(iter.Value);
                    // Calling UpdateTime at once draws the timer, and drops the buff again if
                    // fewer than 5 seconds remain.
                    bufA.UpdateTime();
                    break;
                #endregion
                #region BufB
                // Category 2 goes to slot B by the same steps; other categories are ignored.
                case 2:
                    isBufB = true;
                    bufB.currentBuf = buf.Clone();
                    GM.core.currentActor.SetBuf(bufB.currentBuf);
                    bufB.sp_Icon.spriteName = IconMgr.GetResourceName(bufItem.iconIndex);
                    bufB.endTime = DateTime.FromBinary(iter.Value);
                    bufB.UpdateTime();
                    break;
                #endregion
            }
        }

        #region 버프 없으면 초기화
        // A slot that got no buff is emptied and shows the fixed empty icon and a blank timer.
        if (!isBufA)
        {
            bufA.currentBuf = null;
            bufA.sp_Icon.spriteName = "904-4";
            bufA.lb_Time.text = string.Empty;
        }

        if (!isBufB)
        {
            bufB.currentBuf = null;
            bufB.sp_Icon.spriteName = "904-4";
            bufB.lb_Time.text = string.Empty;
        }
        #endregion
    }

    // - 캐릭터의 스킬들 갱신
    public void Refresh_CharacterSkill()
    {
        // Without a skill list nothing changes, and the actor keeps its current skills.
        if (NetworkMgr.stubGS2C.skillList == null) return;

        // All skills are removed first so the actor ends up holding exactly the server's list.
        GM.core.currentActor.skillSet.RemoveSkills(ED.SkillType.All);

        foreach (NetCommon.SkillSlotInfo iter in NetworkMgr.stubGS2C.skillList)
        {
            // Each skill is looked up by the character's JobID as class plus the slot's type, slot
            // and level; a combination SkillMgr does not know is skipped.
            Skill skill = SkillMgr.GetPlayerSkill((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID, (ED.SkillType)iter.m_skillType, (ED.SkillSlot)iter.m_skillSlot, (int)iter.m_skillLevel);
            if (skill != null)
            {
                // The table skill is cloned before netData is attached, so the shared table entry
                // is never tied to this character's slot data.
                skill = skill.Clone();
                skill.netData = iter;
                Debug.Log("Skill : " + TextMgr.GetText(skill.nameIndex) + ", Lv : " + iter.m_skillLevel);
                GM.core.currentActor.SetSkill(skill);
            }
        }
    }

    // - 기본 UI 갱신 (Lv, Name...)
    public void Refresh_BaseUI()
    {
        // 레벨, 이름
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // Builds the level text from the localized format with the white color code and the
        // current level, through the shared UIDefines.msg buffer.
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, GM.core.currentActor.status.level);

        lb_Top_Level.text = UIDefines.msg.ToString();
        lb_Top_Name.text = NetworkMgr.stubGS2C.myCharacterInfo.NickName;

        // 경험치
        pb_Top_Exp.value = (float)ExpCalculator.GetCurrentLevelGainExp(NetworkMgr.stubGS2C.myCharacterInfo.Exp) / (float)ExpCalculator.GetNextExpFromLevel(GM.core.currentActor.status.level);
        // The bar value set above is the experience gained inside the current level over the
        // amount needed for the next one, e.g. 300 of 1200 gives 0.25. It reads status.level, so
        // Refresh_CharacterStatus has to run first.
        Debug.Log("Exp Value : " + pb_Top_Exp.value);

        // K Point, SK Point
        lb_Top_KPoint.text = NetworkMgr.stubGS2C.myCharacterInfo.m_cash.ToString("n0");

        // GMoney
        lb_Top_Money.text = NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney.ToString("n0");

        // Each badge is switched on or off from the matching stubGS2C check; this is why handlers
        // call Refresh_BaseUI after changing inventory, mail or quests.
        sp_New_Shop.enabled = NetworkMgr.stubGS2C.HasNewShopItem();
        sp_New_Make.enabled = NetworkMgr.stubGS2C.HasNewMakeItem();
        sp_New_Stash.enabled = NetworkMgr.stubGS2C.HasNewStashItem();
        sp_New_Inventory.enabled = NetworkMgr.stubGS2C.HasNewInvenItem();
        sp_New_Post.enabled = NetworkMgr.stubGS2C.HasNewPost();
        sp_New_Quest.enabled = NetworkMgr.stubGS2C.HasNewCompleteQuest();
        sp_New_Skill.enabled = NetworkMgr.stubGS2C.HasNewSkillPoint();
        sp_New_Adventure.enabled = NetworkMgr.stubGS2C.HasNewAdventureEvent();
    }

    // - 대화 상자 모두 닫기
    public void Close_Dialog_All()
    {
        // Hides the inventory, stash, quest, make, post and shop panels, the item dialogs, the
        // epic and mode select dialogs and the auto question.
        UH_Inven.GetInstance().Hide();
        UH_Stash.GetInstance().Hide();
        UH_Quest.GetInstance().Hide();
        UH_Make.GetInstance().Hide();
        UH_Post.GetInstance().Hide();
        UH_Shop.GetInstance().Hide();
        DH_Item_Enchant.GetInstance().Hide();
        DH_Item_Socket.GetInstance().Hide();
        DH_Item_Trade_Multy.GetInstance().Hide();
        DH_Item_Trade_Single.GetInstance().Hide();
        DH_Mode_Epic.GetInstance().Hide();
        UH_ModeSelect.GetInstance().Hide();
        DH_AutoQuestion.GetInstance().Hide();
    }

    /// <summary>
    /// Keeps a two-line ticker: the previous newest line moves up unless it is empty, and the new
    /// message becomes the bottom line.
    /// </summary>
    public void Refresh_Recent_Chat_Msg(ED.ChatType _chatType, string _nick, string _msg)
    {
        if (!lb_Top_Chat2.text.Equals(string.Empty))
        {
            lb_Top_Chat1.text = lb_Top_Chat2.text;
        }

        // Whisper errors and system messages show only the text, colored by chat type.
        if (_chatType == ED.ChatType.Error_Whisper || _chatType == ED.ChatType.System)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(UIDefines.format_CN, UIDefines.GetChatColor_ByChaType(_chatType), _msg);

            lb_Top_Chat2.text = UIDefines.msg.ToString();
        }
        else
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // Other chat types get the sender's nickname and a colon, colored one way for the
            // player's own nickname and another way for anyone else.
            UIDefines.msg.AppendFormat(UIDefines.format_CN_Back,
                NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(_nick) ? UIDefines.chat_MyNickName_Color : UIDefines.chat_OtherNickName_Color, _nick + " : ");

            // The message body is built in the second shared buffer so both parts can be joined
            // into one label text.
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(_chatType), _msg);

            lb_Top_Chat2.text = UIDefines.msg.ToString() + UIDefines.msg2.ToString();
        }
    }

    //================================================ Handler
    public void Handler_OnFinish_Darken()
    {
        // Disabling the darken tween ends the wait loop in process_Darken, which then deactivates
        // the overlay.
        sc_Darken.enabled = false;
    }

    public void Handler_OnFinish_Brighten()
    {
        // Disabling the brighten tween releases process_Brighten's wait loop; the overlay's parent
        // object is also switched off here.
        sc_Brighten.enabled = false;
        sc_Brighten.gameObject.transform.parent.gameObject.SetActive(false);
    }

    /// <summary>
    /// The click handlers below mostly toggle a panel through its singleton, so a second click
    /// closes what the first opened.
    /// </summary>
    public void Handler_OnClick_MyInfo()
    {
        UH_Status.GetInstance().Toggle();
    }

    public void Handler_OnClick_BuyCash()
    {
        UH_KCharge.GetInstance().Toggle();
    }

    public void Handler_OnClick_Chatting()
    {
        UH_Chat.GetInstance().Toggle();
    }

    public void Handler_OnClick_Setting()
    {
        UH_Setting.GetInstance().Toggle();
    }

    public void Handler_OnClick_Web()
    {
        // The page address comes from localized text with the language code appended in lower
        // case, e.g. a code of EN gives ?lang=en.
        UnityToAndroid.CallWebNotice(TextMgr.GetText(UIDefines.TextID.URL_Melmevex_Lomonline_Page) + "?lang=" + TextMgr.languageCode.ToString().ToLower());
    }

    public void Handler_OnClick_Coupon()
    {
        DH_Coupon.GetInstance().Toggle();
    }

    public void Handler_OnClick_Shop()
    {
        // The shop opens on its Cube category with -1 passed as the second argument.
        UH_Shop.GetInstance().Show(UH_Shop.CatKind.Cube, -1);
    }

    public void Handler_OnClick_Make()
    {
        UH_Make.GetInstance().Toggle(UH_Make.MakeKind.Weapon, -1);
    }
    
    public void Handler_OnClick_Stash()
    {
        UH_Stash.GetInstance().Toggle();
    }    

    public void Handler_OnClick_Inventory()
    {
        UH_Inven.GetInstance().Toggle();
    }

    public void Handler_OnClick_Post()
    {
        UH_Post.GetInstance().Toggle();
    }

    public void Handler_OnClick_Quest()
    {
        UH_Quest.GetInstance().Toggle();
    }

    public void Handler_OnClick_Skill()
    {
        UH_Skill.GetInstance().Toggle();
    }

    public void Handler_OnClick_Adventure()
    {
        // The adventure button opens the same mode select panel that Start reopens after PVP.
        UH_ModeSelect.GetInstance().Toggle();
    }

    #region Buff, Pet
    public void Handler_OnClick_Buf1()
    {
        // Both buff buttons open the go-to-shop prompt with the type matching slot A or slot B.
        DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Will_You_Buy_Buf_Potion_Type_A);
    }

    public void Handler_OnClick_Buf2()
    {
        DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.Will_You_Buy_Buf_Potion_Type_B);
    }

    public void Handler_OnClick_Pet()
    {

    }
    #endregion

    #region Shortcut

    public void Buy_Bag()
    {
        if (NetworkMgr.stubGS2C.myCharacterInfo.m_invencount < 60)
        {
            Merchandise item = ShopMgr.merchandiseList[Merchandise.Type.Cash].Find(_elem => _elem.tableIndex == 3);
            if (item != null)
            {
            }
        }
    }

    public void Buy_Stash()
    {
    }

    public void Buy_EpicKey()
    {
    }

    public void Buy_SP()
    {
    }

    public void Buy_TP()
    {
    }

    public void Handler_OnClick_BuyMaBi()
    {
    }

    public void Handler_OnClick_BuyMaMul()
    {
    }

    public void Buy_HP()
    {   
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_HP))
        {
        }
    }

    public void Buy_MP()
    {
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_MP))
        {
        }
    }

    public void Buy_EX()
    {
        if (GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_EX))
        {
        }
    }

    public void Handler_OnClick_BuyEnchantStone()
    {
    }

    public void Handler_OnClick_GetMoreKpoint()
    {
        UnityToAndroid.MSG_CPI_SCREEN();
    }
    #endregion

    //================================================ 수신 처리. * 외부 오브젝트에서 호출. 이름 맞출 필요 없음....
    
    #region 수신 처리
    public void Task_LootBoxItem(byte _result, List_InvenItem _netItemList, Dictionary<int, int> _getItemList, InvenItem _useItem, long _gold, int _cash, int _tp, int _sp)
    {
        // Handles the result of opening a loot box: on success the used item is removed, rewards
        // added and currency totals replaced; on a full inventory the partial results are still
        // applied.
        switch ((LootBoxItemError)_result)
        {
            #region None
            case LootBoxItemError.None:
                // The used box leaves the inventory before the rewards are added.
                NetworkMgr.stubGS2C.RemoveInvenItem(_useItem);

                // In tutorial mode with exactly one reward kind, the new item's id is marked for
                // the inventory panel. It runs before AddInvenItem merges the rewards, and the
                // loop body runs once because the count is 1.
                if (GM.core.isTutorialMode && _getItemList.Count == 1)
                {
                    foreach (KeyValuePair<int,int>iter in _getItemList)
                    {
                        UH_Inven.GetInstance().Set_New_Item_Id(NetworkMgr.stubGS2C.Get_New_Inven_Item(_netItemList).m_id);
                    }
                }
                NetworkMgr.stubGS2C.AddInvenItem(_netItemList);
                // The result dialog receives the server's new totals for gold, cash, TP and SP.
                DH_Item_UB_RET.GetInstance().Show(_netItemList, _getItemList, _gold, _cash, _tp, _sp);
                // The server sends totals, not deltas, so the character's values are overwritten.
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gold;
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                NetworkMgr.stubGS2C.myCharacterInfo.m_tp = _tp;
                NetworkMgr.stubGS2C.myCharacterInfo.m_sp = _sp;

                // The inventory panel is refreshed only when it exists and is active in the
                // hierarchy.
                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Inven.GetInstance().Refresh_SelectedItem(_useItem);
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }

                // Refresh_BaseUI updates the gold and cash labels and the badges from the new
                // totals.
                Refresh_BaseUI();
            break;
            #endregion


            #region NotFoundItem
            case LootBoxItemError.NotFoundItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotFoundItem), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region InvenFull
            case LootBoxItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                // 실패 시 돈이랑 인밴은 들어올 수 있으송…
                NetworkMgr.stubGS2C.AddInvenItem(_netItemList);
                // Even with the inventory-full notice, whatever items and totals the server
                // returned are stored and shown.
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gold;
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                NetworkMgr.stubGS2C.myCharacterInfo.m_tp = _tp;
                NetworkMgr.stubGS2C.myCharacterInfo.m_sp = _sp;
                Refresh_BaseUI();
                break;
            #endregion

            #region NotExtraItemType
            case LootBoxItemError.NotExtraItemType:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotUseItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }

        // Every result path ends the network wait opened when the request was sent.
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles breaking an item: on success the broken item leaves the inventory, the returned
    /// items are added and gold is set from the server total.
    /// </summary>
    public void Task_BreakItem(byte _result, List_InvenItem _netItemList, Dictionary<int, int> _getItemList, int _breakItemID, long _gold)
    {
        switch ((BreakItemError)_result)
        {
            #region None
            case BreakItemError.None:
                NetworkMgr.stubGS2C.RemoveInvenItem(_breakItemID);
                NetworkMgr.stubGS2C.AddInvenItem(_netItemList);
                // The server returns only a gold total here, so the dialog gets the character's
                // existing cash, TP and SP.
                DH_Item_UB_RET.GetInstance().Show(_netItemList, _getItemList, _gold, NetworkMgr.stubGS2C.myCharacterInfo.m_cash, NetworkMgr.stubGS2C.myCharacterInfo.m_tp, NetworkMgr.stubGS2C.myCharacterInfo.m_sp);
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gold;

                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    // The no-argument Refresh_SelectedItem is used because the broken item is
                    // already gone from the inventory.
                    UH_Inven.GetInstance().Refresh_SelectedItem();
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }

                Refresh_BaseUI();
                break;
            #endregion

            #region NotFoundItem
            case BreakItemError.NotFoundItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotFoundItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region InvenFull
            case BreakItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region NotEquipItemType
            // A non-equipment item and an equipped item both give the same cannot-break notice.
            case BreakItemError.NotEquipItemType:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotBreakItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region EquipItem
            case BreakItemError.EquipItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotBreakItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }

        // Closes the network wait for every result.
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Show_EnchantEffect()
    {
    }

    /// <summary>
    /// Hands the enchant result to a coroutine so that the effect can play before the result is
    /// applied.
    /// </summary>
    public void Task_ItemBuildUp(byte _result, long _gold, int _cash, InvenItem _targetItem, InvenItem _useItem)
    {
        StartCoroutine(task_itembuildup(_result, _gold, _cash, _targetItem, _useItem));
    }

    private IEnumerator task_itembuildup(byte _result, long _gold, int _cash, InvenItem _targetItem, InvenItem _useItem)
    {
        // Success and failure follow the same steps and differ in text, sound and the tutorial
        // trigger; the other results show a notice and change nothing.
        switch ((BuildUpError)_result)
        {
            #region None
            case BuildUpError.Non:
                // The end time is set 3.5 seconds ahead and the effect prefab is spawned at the
                // origin.
                enchantEffEndTime = Time.time + 3.5f;
                Instantiate(go_EnchantEff, Vector3.zero, Quaternion.identity);
                if (enchantEffEndTime > Time.time)
                {
                    // Waits out the remaining effect time, so the new gold, cash and item state
                    // appear only after the effect. The network wait stays open during that pause.
                    yield return new WaitForSeconds(enchantEffEndTime - Time.time);
                }

                // The server sends totals, so gold and cash are overwritten; the consumed material
                // leaves the inventory.
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gold;
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                NetworkMgr.stubGS2C.RemoveInvenItem(_useItem);
                // The local inventory copy of the target is looked up by id and only its
                // m_buildupCount is taken from the server's copy.
                InvenItem targetItem = NetworkMgr.stubGS2C.GetInvenItem(_targetItem.m_id);
                if (targetItem != null)
                {
                    targetItem.m_buildupCount = _targetItem.m_buildupCount;
                    // Only when the item's slot id is a key of the actor's equip set are its
                    // stats, enchant effect, equipment and stats refreshed at once.
                    if (GM.core.currentActor.equipSet.container.ContainsKey((ED.EquipSlot)targetItem.m_equipSlotID))
                    {
                        GM.core.currentActor.equipSet.container[(ED.EquipSlot)targetItem.m_equipSlotID].RefreshItemMainStat();
                        GM.core.currentActor.RefreshEnchantEffect((ED.EquipSlot)targetItem.m_equipSlotID, targetItem.m_buildupCount);
                        Refresh_CharacterEquipItems();
                        Refresh_CharacterStatus();
                    }
                }

                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }
                Refresh_BaseUI();
                // The enchant dialog is refreshed in every success case so it shows the new level.
                DH_Item_Enchant.GetInstance().Refresh_UI();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_EnchantSuccess), ED.UI_Sound_Type.Enchant_Succuess);
                // Only success notifies the tutorial, with the enchant-result trigger.
                if (GM.core.isTutorialMode)
                {
                    SH_Tutorial.GetInstance().Event_Listner(ED.Tutorial_TriggerType.UI_Enchat_Ret_Receive);
                }
                break;
            #endregion

            #region BuildUpFailed
            // A failed enchant still consumes the material and changes currency, and applies the
            // server's m_buildupCount to the target the same way.
            case BuildUpError.BuildUpFailed:
                enchantEffEndTime = Time.time + 3.5f;
                Instantiate(go_EnchantEff, Vector3.zero, Quaternion.identity);
                if (enchantEffEndTime > Time.time)
                {
                    yield return new WaitForSeconds(enchantEffEndTime - Time.time);
                }
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gold;
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                NetworkMgr.stubGS2C.RemoveInvenItem(_useItem);

                InvenItem targetItem1 = NetworkMgr.stubGS2C.GetInvenItem(_targetItem.m_id);
                if (targetItem1 != null)
                {
                    targetItem1.m_buildupCount = _targetItem.m_buildupCount;
                    if (GM.core.currentActor.equipSet.container.ContainsKey((ED.EquipSlot)targetItem1.m_equipSlotID))
                    {
                        GM.core.currentActor.equipSet.container[(ED.EquipSlot)targetItem1.m_equipSlotID].RefreshItemMainStat();
                        GM.core.currentActor.RefreshEnchantEffect((ED.EquipSlot)targetItem1.m_equipSlotID, targetItem1.m_buildupCount);
                        Refresh_CharacterEquipItems();
                        Refresh_CharacterStatus();
                    }
                }

                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }
                Refresh_BaseUI();
                DH_Item_Enchant.GetInstance().Refresh_UI();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_EnchantFail), ED.UI_Sound_Type.Enchant_Fail);
                break;
            #endregion
            #region NotMoney
            case BuildUpError.NotMoney:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotCash
            case BuildUpError.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotMarterial
            case BuildUpError.NotMarterial:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughEnchantStone), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region AlreadyClearTutorialBuildup
            case BuildUpError.AlreadyClearTutorialBuildup:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        // Reached after the wait in the success and failure paths, so the network wait lasts at
        // least 3.5 seconds for those results.
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Applies an equip result: loads the item's model from its packed asset file, equips it on the
    /// actor and updates which inventory items are marked equipped.
    /// </summary>
    private IEnumerator task_itemequip(byte _result, int _equipItemID, int _unequipItemID, byte _equipSlotID)
    {
        switch ((InvenItemError)_result)
        {
            #region None
            case InvenItemError.Non:
                // 착용하는 부분...
                NetCommon.InvenItem invenItem = NetworkMgr.stubGS2C.GetInvenItem(_equipItemID);
                // If the item is missing locally, neither model loading nor slot marking happens
                // for it, but the previously equipped item is still cleared below.
                if (invenItem != null)
                {
                    // The item table entry is cloned and cast; a non-equipment item yields null
                    // and skips the equip steps, while m_equipSlotID is still set.
                    Item_Equip clientItem = ItemMgr.GetItem(invenItem.m_itemRefID).Clone() as Item_Equip;
                    if (clientItem != null)
                    {
                        clientItem.netData = invenItem;
                        
                        #region 리소스 붙이기
                        // Items without a resource name are equipped without a model and without
                        // the enchant effect refresh.
                        if (clientItem.resourceName != null)
                        {
                            // The whole packed file is read synchronously, then turned into a
                            // bundle asynchronously.
                            byte[] byteStream = File.ReadAllBytes(ResourceMgr.UnpackedDPPath + "/" + clientItem.resourceName + ".dp");
                            AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);
                            // Yields the request until the bundle is built, so the lobby keeps
                            // running meanwhile.
                            while (!abcr.isDone)
                            {
                                yield return abcr;
                            }
                            AssetBundle ab = abcr.assetBundle;
                            // The bundle's main asset is instantiated as the item's model, and its
                            // shaders are then refreshed through GM.RefreshShader.
                            clientItem.resource = Instantiate(ab.mainAsset) as GameObject;
                            GM.RefreshShader(clientItem.resource);

                            // A weapon for the DarkHunter class gets a second instance of the same
                            // model in resource2.
                            if (clientItem.itemType == ED.ItemType.Weapon && clientItem.equipClass == ED.PlayerClass.DarkHunter)
                            {
                                clientItem.resource2 = Instantiate(clientItem.resource) as GameObject;
                            }
                            GM.core.currentActor.EquipItem(clientItem);
                            // After equipping, the enchant effect is redrawn for the slot from the
                            // item's m_buildupCount.
                            GM.core.currentActor.RefreshEnchantEffect(clientItem.slot, invenItem.m_buildupCount);
                            // Unload(false) frees the bundle but keeps the instantiated models.
                            ab.Unload(false);
                        }
                        else
                        {
                            GM.core.currentActor.EquipItem(clientItem);
                        }
                        #endregion
                        
                        // The equip sound is chosen by the item's type.
                        UI_Sound_Mgr.GetInstance().Sound_Play(clientItem.itemType);
                    }
                    // The new item is marked with the slot id the server confirmed.
                    invenItem.m_equipSlotID = _equipSlotID;
                }

                // 착용한 아이템은 장착 정보를 지운다.
                invenItem = NetworkMgr.stubGS2C.GetInvenItem(_unequipItemID);
                if (invenItem != null)
                {
                    // The item the server says was taken off gets slot id 0, the value
                    // Refresh_CharacterEquipItems skips.
                    invenItem.m_equipSlotID = 0;
                }

                // Stats are recalculated with the new equipment before the open panels redraw.
                Refresh_CharacterStatus();

                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }

                if (UH_Dungeon.GetInstance() != null && UH_Dungeon.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Dungeon.GetInstance().Refresh_FixedInfos();
                }

                // The status panel's potion displays are refreshed since a potion may have been
                // equipped.
                if (UH_Status.GetInstance() != null && UH_Status.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Status.GetInstance().Refresh_Potion_HP();
                    UH_Status.GetInstance().Refresh_Potion_MP();
                    UH_Status.GetInstance().Refresh_Potion_EX();
                }
                break;
            #endregion

            #region NotMoveItem
            case InvenItemError.NotMoveItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region InvenFull
            case InvenItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region Level
            case InvenItemError.Level:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_LackEquipLevel), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region IsEquipItem
            case InvenItemError.IsEquipItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotEquipClass
            case InvenItemError.NotEquipClass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMathEquipClass), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        UnityEngine.Debug.Log((InvenItemError)_result);
        // Closes the wait that Task_ItemEquip opened before starting this coroutine.
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Opens a 20-second network wait before starting the coroutine, so the wait covers the
    /// asynchronous model loading.
    /// </summary>
    public void Task_ItemEquip(byte _result, int _equipItemID, int _unequipItemID, byte _equipSlotID)
    {
        GM.core.Start_NetTimeOutCheck(20);
        StartCoroutine(task_itemequip(_result, _equipItemID, _unequipItemID, _equipSlotID));
    }

    /// <summary>
    /// Applies an unequip result: the actor drops the slot and the item is marked unequipped, then
    /// stats and the inventory are refreshed.
    /// </summary>
    public void Task_ItemUnEquip(byte _result, int _unEquipItemID, int _unEquipSlotID)
    {
        GM.core.Start_NetTimeOutCheck(20);
        switch ((InvenItemError)_result)
        {
            #region None
            case InvenItemError.Non:
                // 해제된 아이템을 장착 정보를 지운다.
                NetCommon.InvenItem invenItem = NetworkMgr.stubGS2C.GetInvenItem(_unEquipItemID);
                // The actor's slot is cleared only when the item exists locally.
                if (invenItem != null)
                {
                    GM.core.currentActor.UnequipItem((ED.EquipSlot)_unEquipSlotID);
                    invenItem.m_equipSlotID = 0;
                }
                Refresh_CharacterStatus();
                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }
            break;
            #endregion

            #region NotMoveItem
            case InvenItemError.NotMoveItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region InvenFull
            case InvenItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            
            #region Level
            case InvenItemError.Level:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_LackEquipLevel), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region IsEquipItem
            case InvenItemError.IsEquipItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotEquipClass
            case InvenItemError.NotEquipClass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMathEquipClass), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        UnityEngine.Debug.Log((InvenItemError)_result);
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles selling one item: gold is set from the server total and the item leaves the
    /// inventory or the stash depending on _isInven.
    /// </summary>
    public void Task_SellShopItem(byte _result,bool _isInven, long _gameMoney, InvenItem _sellItem)
    {
        Debug.Log("Sell Process");
        UnityEngine.Debug.Log((InvenItemError)_result);

        switch ((InvenItemError)_result)
        {
            #region None
            case InvenItemError.Non:
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gameMoney;
                Refresh_BaseUI();

                // _isInven chooses which collection and which panel are updated; false means the
                // item came from the stash.
                if (_isInven)
                {
                    NetworkMgr.stubGS2C.RemoveInvenItem(_sellItem);
                    if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                    {
                        UH_Inven.GetInstance().Refresh_SelectedItem(_sellItem);
                        UH_Inven.GetInstance().Refresh_Inven_Item();
                    }
                }
                else
                {
                    NetworkMgr.stubGS2C.RemoveStashItem(_sellItem);
                    if (UH_Stash.GetInstance() != null && UH_Stash.GetInstance().gameObject.activeInHierarchy)
                    {
                        UH_Stash.GetInstance().Refresh_SelectedItem(_sellItem);
                        UH_Stash.GetInstance().Refresh_Stash_Item();
                    }
                }

           	   // The sell sound plays only on success.
           	   UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Item_Sell);   // 판매
            break;
            #endregion

            #region NotMoveItem
            case InvenItemError.NotMoveItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region InvenFull
            case InvenItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region Level
            case InvenItemError.Level:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_LackEquipLevel), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region IsEquipItem
            case InvenItemError.IsEquipItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotEquipClass
            case InvenItemError.NotEquipClass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMathEquipClass), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        UnityEngine.Debug.Log((InvenItemError)_result);

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles a bulk sale: gold is set from the server total and every sold id is removed from the
    /// inventory.
    /// </summary>
    public void Task_SellShopAllItem(byte _result, long totalsellprice, long havegamemoney, NetCommon.List_Int Itemids)
    {
        Debug.Log("Bundle Sell Process");

        switch ((SellItemError)_result)
        {
            #region SellSuccess
            case SellItemError.None:
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = havegamemoney;
                Refresh_BaseUI();

                // The selection is reset before the sold items are removed, then the item list is
                // redrawn.
                UH_Inven.GetInstance().Refresh_SelectedItem(null, true);
                NetworkMgr.stubGS2C.RemoveInvenItem(Itemids);
                UH_Inven.GetInstance().Refresh_Inven_Item();
                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Item_Sell);   // 판매
                break;
            #endregion
            #region invalidItemID
            case SellItemError.invalidItemID:
                // Every bulk-sell error gets the same unknown-error notice.
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region ItemNotFound
            case SellItemError.ItemNotFound:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region UserNotFound
            case SellItemError.UserNotFound:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region IsEquipItem
            case SellItemError.IsEquipItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region ManyCount
            case SellItemError.ManyCount:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region IsExtraItem
            case SellItemError.IsExtraItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Moves an item between stash and inventory: _isStash true removes it from the stash and adds
    /// the returned items to the inventory, false goes the other way.
    /// </summary>
    public void Task_InvenPosChange(byte _result, bool _isStash, int _removedItemID, List_InvenItem _addedItemList)
    {
        switch ((InvenItemError)_result)
        {
            #region None
            case InvenItemError.Non:
                if (_isStash)
                {
                    NetworkMgr.stubGS2C.RemoveStashItem(_removedItemID);
                    NetworkMgr.stubGS2C.AddInvenItem(_addedItemList);
                    // Only the panel of the side the item left is refreshed.
                    if (UH_Stash.GetInstance() != null && UH_Stash.GetInstance().gameObject.activeInHierarchy)
                    {
                        UH_Stash.GetInstance().Refresh_SelectedItem();
                        UH_Stash.GetInstance().Refresh_Stash_Item();
                    }
                }
                else
                {
                    NetworkMgr.stubGS2C.RemoveInvenItem(_removedItemID);
                    NetworkMgr.stubGS2C.AddStashItem(_addedItemList);
                    if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                    {
                        UH_Inven.GetInstance().Refresh_SelectedItem();
                        UH_Inven.GetInstance().Refresh_Inven_Item();
                    }
                }
                // The make badge is recomputed because the move changes which items count as
                // available for making.
                sp_New_Make.enabled = NetworkMgr.stubGS2C.HasNewMakeItem();
                break;
            #endregion

            #region NotMoveItem
            case InvenItemError.NotMoveItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotMoveToStash), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region InvenFull
            case InvenItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region StorageFull
            case InvenItemError.StorageFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Storage_Full), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region Level
            case InvenItemError.Level:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_LackEquipLevel), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region IsEquipItem
            case InvenItemError.IsEquipItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotEquipClass
            case InvenItemError.NotEquipClass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMathEquipClass), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        UnityEngine.Debug.Log((InvenItemError)_result);

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Attaches a jewel: the jewel item is consumed and the target's jewel list is replaced by the
    /// server's.
    /// </summary>
    public void Task_AttachSocketJewel(byte _result, InvenItem _useItem, InvenItem _targetItem)
    {
        switch ((AttachJewelError)_result)
        {
            #region None
            case AttachJewelError.Non:
                UnityEngine.Debug.Log("UseItem:" + _useItem.m_id);
                NetworkMgr.stubGS2C.RemoveInvenItem(_useItem);
                NetCommon.InvenItem targetItem = NetworkMgr.stubGS2C.GetInvenItem(_targetItem.m_id);
                if (targetItem != null)
                {
                    targetItem.m_jewels = _targetItem.m_jewels;

                    // 장착 중이라면 즉시 갱신.
                    if (GM.core.currentActor.equipSet.container.ContainsKey((ED.EquipSlot)targetItem.m_equipSlotID))
                    {
                        GM.core.currentActor.equipSet.container[(ED.EquipSlot)targetItem.m_equipSlotID].RefreshItemMainStat();
                        Refresh_CharacterEquipItems();
                        Refresh_CharacterStatus();
                    }
                }

                // The inventory list is refreshed whenever the panel exists, even when it is
                // hidden.
                if (UH_Inven.GetInstance() != null)
                {
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }
                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Socketing);

                // The socket dialog is redrawn with false and the consumed jewel.
                DH_Item_Socket.GetInstance().Refresh_UI(false,_useItem);
                break;
            #endregion

            #region FullSocket
            case AttachJewelError.FullSocket:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SocketIsFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Resets an item's jewels for cash: cash is set from the server total and the target's jewel
    /// list is replaced.
    /// </summary>
    public void Task_ResetJewel(byte _result, InvenItem _targetItem, int _cash)
    {
        switch ((ResetJewelError)_result)
        {
            #region None
            case ResetJewelError.None:
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                Refresh_BaseUI();
                
                NetCommon.InvenItem targetItem = NetworkMgr.stubGS2C.GetInvenItem(_targetItem.m_id);
                if (targetItem != null)
                {
                    targetItem.m_jewels = _targetItem.m_jewels;
                    // 장착 중이라면 즉시 갱신.
                    if (GM.core.currentActor.equipSet.container.ContainsKey((ED.EquipSlot)targetItem.m_equipSlotID))
                    {
                        GM.core.currentActor.equipSet.container[(ED.EquipSlot)targetItem.m_equipSlotID].RefreshItemMainStat();
                        Refresh_CharacterEquipItems();
                        Refresh_CharacterStatus();
                    }

                    if (UH_Inven.GetInstance() != null)
                    {
                        UH_Inven.GetInstance().Refresh_Inven_Item();
                    }

                    // The socket dialog is redrawn only when it is active, with true and no jewel
                    // item.
                    if (DH_Item_Socket.GetInstance().gameObject.activeInHierarchy)
                    {
                        DH_Item_Socket.GetInstance().Refresh_UI(true, null);
                    }

                    UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Unsocket);
                }
            break;
            #endregion

            #region NotFountCash
            case ResetJewelError.NotFoundCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region NotFountJewel
            case ResetJewelError.NotFoundJewel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_JewelIsEmpty), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
            break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles a shop purchase: the whole character info is replaced by the server's copy, the
    /// bought items are added and open panels are redrawn.
    /// </summary>
    public void Task_BuyShopItem(byte _result, byte _type, CharaterInfo _characterInfo, List_InvenItem _itemList)
    {
        switch ((ShopError)_result)
        {
            #region None
            case ShopError.Non:
                UnityEngine.Debug.Log("BuyItemCount : " + _itemList.Count);
                // 현금 구매
                if (NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney == _characterInfo.m_gamemoney &&
                    NetworkMgr.stubGS2C.myCharacterInfo.m_invencount == _characterInfo.m_invencount &&
                    NetworkMgr.stubGS2C.myCharacterInfo.m_sp == _characterInfo.m_sp &&
                    NetworkMgr.stubGS2C.myCharacterInfo.m_storagecount == _characterInfo.m_storagecount &&
                    NetworkMgr.stubGS2C.myCharacterInfo.m_tp != _characterInfo.m_tp)
                {
                }
                // Replacing myCharacterInfo updates gold, cash, points and slot counts together.
                NetworkMgr.stubGS2C.myCharacterInfo = _characterInfo;
                NetworkMgr.stubGS2C.AddInvenItem(_itemList);

                #region 포션 템용 자동 착용(저레벨 엑스트라 슬롯 갱신용 / 디데이 어센트는 퀘스트를 완료시켜서 넣음)
                // Only the first bought item is examined: when it is a potion and the actor's
                // equip set has no slot for that potion type, an equip request is sent for it.
                if (_itemList.Count > 0)
                {
                    if (ItemMgr.GetItem(_itemList[0].m_itemRefID).itemType == ED.ItemType.Potion_HP)
                    {
                        if (!GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_HP))
                        {
                            // The purchase's network wait is closed before a new one is opened for
                            // ItemEquip_Req; the request is sent only if that new wait starts.
                            GM.core.Stop_NetTimeOverCheck();
                            if (GM.core.Start_NetTimeOutCheck(20))
                            {
                                NetworkMgr.proxyC2GS.ItemEquip_Req(HostID.HostID_Server, RmiContext.ReliableSend, _itemList[0].m_id);
                            }
                        }
                    }
                    else if (ItemMgr.GetItem(_itemList[0].m_itemRefID).itemType == ED.ItemType.Potion_MP)
                    {
                        if (!GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_MP))
                        {
                            GM.core.Stop_NetTimeOverCheck();
                            if (GM.core.Start_NetTimeOutCheck(20))
                            {
                                NetworkMgr.proxyC2GS.ItemEquip_Req(HostID.HostID_Server, RmiContext.ReliableSend, _itemList[0].m_id);
                            }
                        }
                    }
                    else if (ItemMgr.GetItem(_itemList[0].m_itemRefID).itemType == ED.ItemType.Potion_EX)
                    {
                        if (!GM.core.currentActor.equipSet.container.ContainsKey(ED.EquipSlot.Potion_EX))
                        {
                            GM.core.Stop_NetTimeOverCheck();
                            if (GM.core.Start_NetTimeOutCheck(20))
                            {
                                NetworkMgr.proxyC2GS.ItemEquip_Req(HostID.HostID_Server, RmiContext.ReliableSend, _itemList[0].m_id);
                            }
                        }
                    }
                    else
                    {
                        // Logs the result when the first item is not a potion.
                        Debug.Log((ShopError)_result);
                    }
                }
                #endregion

                // The dungeon panel redraws its fixed info and epic dungeon section, since
                // purchases can change both.
                if (UH_Dungeon.GetInstance() != null && UH_Dungeon.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Dungeon.GetInstance().Refresh_FixedInfos();
                    UH_Dungeon.GetInstance().Refresh_EpicDungeonUI();
                }

                if (UH_Inven.GetInstance() != null && UH_Inven.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Inven.GetInstance().Refresh_Inven_Item();
                }

                if (UH_Shop.GetInstance() != null && UH_Shop.GetInstance().gameObject.activeInHierarchy)
                {
                }

                // The status panel redraws every count and potion display, since any of them may
                // have changed with the new character info.
                if (UH_Status.GetInstance() != null && UH_Status.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Status.GetInstance().Refresh_Condition_Inven();
                    UH_Status.GetInstance().Refresh_Condition_Stash();
                    UH_Status.GetInstance().Refresh_Condition_SkillPoint();
                    UH_Status.GetInstance().Refresh_Condition_TalentPoint();
                    UH_Status.GetInstance().Refresh_Condition_MaBi();
                    UH_Status.GetInstance().Refresh_Condition_MaMul();
                    UH_Status.GetInstance().Refresh_Potion_HP();
                    UH_Status.GetInstance().Refresh_Potion_MP();
                    UH_Status.GetInstance().Refresh_Potion_EX();
                }
                Debug.Log("CompleteBUy");
                GM.core.Stop_NetTimeOverCheck();
                
                Refresh_BaseUI();
                
                // A confirmation dialog with the buy sound closes the success path.
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.UI_Buy_Item_MSG), ED.UI_Sound_Type.Item_Buy);

                // The discount offer dialog, if open, is hidden on success and on every error
                // except NotCash.
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();
                break;
            #endregion

            #region NotCash
            case ShopError.NotCash:
                // Lacking cash opens the go-to-shop prompt instead of a plain notice.
                DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughCash);
                break;
            #endregion
            #region NotMoney
            case ShopError.NotMoney:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();
                
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region InvenFull
            case ShopError.InvenFull:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region BuyCountError
            case ShopError.ItemCountError:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BuyCountError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region SameAvatar
            case ShopError.SameAvatar:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SameAvatar), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region MaxInvenCount
            case ShopError.MaxInvenCount:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxInvenExpand), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region MaxInvenStorage
            case ShopError.MaxStorageCount:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxStashExpand), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                if (DH_DCChance.GetInstance() != null && DH_DCChance.GetInstance().gameObject.activeSelf) DH_DCChance.GetInstance().Hide();

                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        Debug.Log((ShopError)_result);
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Applies a skill level-up: SP is set from the server total, the stored slot info is updated
    /// and the actor gets the skill at its new level.
    /// </summary>
    public void Task_SkillUp(byte _result, byte _skillType, byte _skillSlotID, byte _skillLevel, int _sp)
    {
        switch ((SkillError)_result)
        {
            #region None
            case SkillError.None:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_SkillLearnSuccess), ED.UI_Sound_Type.Warnning);

                NetworkMgr.stubGS2C.myCharacterInfo.m_sp = _sp;
                // RefreshSkill returns the updated slot info, or null, in which case the actor is
                // not changed.
                NetCommon.SkillSlotInfo info = NetworkMgr.stubGS2C.RefreshSkill(_skillType, _skillSlotID, _skillLevel);
                if (info != null)
                {
                    GM.core.currentActor.SetSkill(SkillMgr.GetPlayerSkill((ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID, (ED.SkillType)info.m_skillType, (ED.SkillSlot)info.m_skillSlot, (int)info.m_skillLevel));
                }

                // The skill panel is refreshed whenever it exists, open or not.
                if (UH_Skill.GetInstance() != null)
                {
                    UH_Skill.GetInstance().Refresh_NetData(info);
                    UH_Skill.GetInstance().Refresh_SPTP();
                    UH_Skill.GetInstance().Refresh_Info();
                }

                // Stats are recalculated since skill levels can change them.
                Refresh_CharacterStatus();
                DH_Skill_Learn.GetInstance().Refresh_UI();
                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Skill_Learn);
                break;
            #endregion

            #region MaxLevel
            case SkillError.MaxLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_MaxSkillLevelReached), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region notEnoughSkillPoint
            case SkillError.NotEnoughSkillPoint:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughSkillPoint), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotLevel
            case SkillError.NotLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughLevel), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Puts a skill into a quick slot: the skill currently in that slot is cleared, then the new
    /// one is assigned.
    /// </summary>
    public void Task_SkillSlotChange(byte _result, byte _equipSlotID, byte _skillSlotID)
    {
        switch ((SkillError)_result)
        {
            #region None
            case SkillError.None:
                NetCommon.SkillSlotInfo info = NetworkMgr.stubGS2C.GetQuickSlotSkill(_equipSlotID);
                if (info != null)
                {
                    // The previous occupant's m_equipSlot is set to 255 so it no longer claims
                    // _equipSlotID.
                    info.m_equipSlot = 255;
                }

                // RefreshSkillQuickSlotInfo returns the updated slot info; the quick bar and skill
                // panel redraw only when it is not null.
                info = NetworkMgr.stubGS2C.RefreshSkillQuickSlotInfo(_skillSlotID, _equipSlotID);

                if (info != null)
                {
                    DH_Skill_Quick.GetInstance().Refresh_All();

                    if (UH_Skill.GetInstance() != null)
                    {
                        UH_Skill.GetInstance().Refresh_NetDataAll();
                    }
                }
            break;
            #endregion

            #region NotKnowSkilBase
            case SkillError.KnownSkillID:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidSkillID), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region SameSlot
            // Assigning a skill to the slot it already holds shows no notice, as the existing
            // comment says.
            case SkillError.SameSkillSlot:
            // 같은 슬롯은 에러가 나지 않도록 한다.
            break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Adds a talent to a skill: TP is set from the server total and the talent index is appended
    /// to the skill's options.
    /// </summary>
    public void Task_SkillOptionJoin(byte _result, byte _skillType, byte _skillSlotID, int _talentIndex, int _tp)
    {
        switch ((SkillOptionError)_result)
        {
            #region None
            case SkillOptionError.Non:
                NetworkMgr.stubGS2C.myCharacterInfo.m_tp = _tp;
                NetCommon.SkillSlotInfo skillInfo = NetworkMgr.stubGS2C.GetSkillByTypeAndSlot(_skillType, _skillSlotID);
                if (skillInfo != null)
                {
                    skillInfo.m_skillOptions.Add(_talentIndex);

                    if (UH_Skill.GetInstance() != null)
                    {
                        UH_Skill.GetInstance().Refresh_NetDataAll();
                        UH_Skill.GetInstance().Refresh_Info();
                        UH_Skill.GetInstance().Refresh_SPTP();
                    }
                }
                // Refresh_CharacterSkill rebuilds the actor's skills from the updated slot data,
                // so the new talent takes effect.
                Refresh_CharacterSkill();
                GM.core.dlg_UseKTP.Hide();

                // In tutorial mode the current tutorial step is reported as cleared and the next
                // trigger is enabled.
                if (GM.core.isTutorialMode)
                {
                    SH_Tutorial.GetInstance().Send_CurrentTutorialSceneClear();
                    SH_Tutorial.GetInstance().Set_Start_Trigger_Enable();
                }
                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Talent_Learn);
                break;
            #endregion

            #region Invalid_SkillID
            case SkillOptionError.Invalid_SkillID:
                GM.core.dlg_UseKTP.Hide();
                // Errors close the talent dialog and use the Tutorial_RollBack_2 dialog type,
                // unlike the refresh and reset handlers below.
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_RollBack_2,TextMgr.GetText(UIDefines.TextID.Notice_InvalidSkillID));
                break;
            #endregion

            #region Full_SkillOption_Count
            case SkillOptionError.Full_SkillOption_Count:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_RollBack_2,TextMgr.GetText(UIDefines.TextID.Notice_TalentCountFull));
                break;
            #endregion

            #region Not_Enough_TP
            case SkillOptionError.Not_Enough_TP:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_RollBack_2, TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughTalentPoint));
                break;
            #endregion

            #region Not_SkillOption
            case SkillOptionError.Not_SkillOption:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_RollBack_2,TextMgr.GetText(UIDefines.TextID.Notice_WrongTalentID));
                break;
            #endregion
            #region Not_ActiveSkill
            case SkillOptionError.Not_ActiveSkill:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_RollBack_2, TextMgr.GetText(UIDefines.TextID.Notice_InvalidTalentSkill));
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_UseKTP.Hide();
         		GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_RollBack_2, TextMgr.GetText(UIDefines.TextID.Notice_UnknownError));
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Rerolls a talent: TP is set from the server total and the skill's last option entry is
    /// replaced by the new index.
    /// </summary>
    public void Task_SkillOptionReflash(byte _result, byte _skillType, byte _skillSlotID, int _talentIndex, int _tp)
    {
        switch ((SkillOptionError)_result)
        {
            #region None
            case SkillOptionError.Non:
                NetworkMgr.stubGS2C.myCharacterInfo.m_tp = _tp;
                NetCommon.SkillSlotInfo skillInfo = NetworkMgr.stubGS2C.GetSkillByTypeAndSlot(_skillType, _skillSlotID);
                if (skillInfo != null)
                {
                    skillInfo.m_skillOptions[skillInfo.m_skillOptions.Count - 1] = _talentIndex;

                    if (UH_Skill.GetInstance() != null)
                    {
                        UH_Skill.GetInstance().Refresh_NetDataAll();
                        UH_Skill.GetInstance().Refresh_Info();
                        UH_Skill.GetInstance().Refresh_SPTP();
                    }
                }
                // The talent dialog closes on success as well as on every error.
                GM.core.dlg_UseKTP.Hide(); // 달탭 불 끄기	
                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Talent_Init);
                break;
            #endregion
            #region Invalid_SkillID
            case SkillOptionError.Invalid_SkillID:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidSkillID), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Full_SkillOption_Count
            case SkillOptionError.Full_SkillOption_Count:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_TalentCountFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Not_Enough_TP
            case SkillOptionError.Not_Enough_TP:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughTalentPoint), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Not_SkillOption
            case SkillOptionError.Not_SkillOption:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongTalentID), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Not_ActiveSkill
            case SkillOptionError.Not_ActiveSkill:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidTalentSkill), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Resets a skill's talents for cash: cash is set from the server total and all option entries
    /// are removed.
    /// </summary>
    public void Task_SkillOptionReset(byte _result, int _cash, byte _skillSlotID, byte _skillType)
    {
        switch ((SkillOptionError)_result)
        {
            #region None
            case SkillOptionError.Non:
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                NetCommon.SkillSlotInfo skillInfo = NetworkMgr.stubGS2C.GetSkillByTypeAndSlot(_skillType, _skillSlotID);
                if (skillInfo != null)
                {
                    skillInfo.m_skillOptions.Clear();

                    if (UH_Skill.GetInstance() != null)
                    {
                        UH_Skill.GetInstance().Refresh_NetDataAll();
                        UH_Skill.GetInstance().Refresh_Info();
                        UH_Skill.GetInstance().Refresh_SPTP();
                    }
                }
                GM.core.dlg_UseKTP.Hide(); // 달탭 불 끄기	
                break;
            #endregion
            #region Invalid_SkillID
            case SkillOptionError.Invalid_SkillID:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidSkillID), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Full_SkillOption_Count
            case SkillOptionError.Full_SkillOption_Count:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_TalentCountFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Not_Enough_TP
            case SkillOptionError.Not_Enough_TP:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughTalentPoint), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Not_SkillOption
            case SkillOptionError.Not_SkillOption:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongTalentID), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Not_ActiveSkill
            case SkillOptionError.Not_ActiveSkill:
                GM.core.dlg_UseKTP.Hide();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvalidTalentSkill), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles the answer to a battle start request: on success records the battle type and starts
    /// connecting to the battle server; otherwise shows a notice.
    /// </summary>
    public void Task_GameStart(byte _result, byte _battleType, ushort _mapIndex, uint _token, string _ip, ushort _port, List_Int _bufList, Dictionary<byte,short> _eventList)
    {
        switch ((BattleError)_result)
        {
            //================================================ 성공???...
            case BattleError.None:
                // Before_Connect2Dedi is the state OnApplicationPause checks to cancel the entry
                // if the app is paused now.
                GM.battleEnterState = ED.BattleEnterState.Before_Connect2Dedi;
                GM.currentDungeonType = (ED.DungeonType)_battleType;

                // Resetting state to None clears a Stop left by an earlier cancel, so the new
                // connection coroutine is not ended at once.
                state = ED.LoadingState.None;
                NetworkMgr.stubGS2C.eventList = _eventList;
                //================5 논블로킹 처리 (Coroutine 이용)
                StartCoroutine(task_Connect2DediServer(_ip, _port, _token));

                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Dungeon_Enter);
                // The early return skips the detail hide and the wait close below;
                // task_Connect2DediServer opens its own long wait.
                return;
            //================================================ 실패
            case BattleError.DediServerNot:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_DediServerDead), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.UserIsNotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_IsNotPartyMaster), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.PartyInviting:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotPlayMap:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotEpicKey:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughSpecialKey), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.UserNotReady:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_IsNotAllReady), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        // On every failure the detail info dialog is hidden and the network wait is closed.
        DH_DetailInfo.GetInstance().Hide();
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles the answer to handing over party ownership; success updates the party wait dialog
    /// with the new owner's nickname.
    /// </summary>
    public void Task_PartyOwnerChange(byte _result, string _nickName)
    {
        switch ((PartyResult)_result)
        {
            case PartyResult.None:
                DH_PartyWait.GetInstance().Change_PartyMaster(_nickName, true);
                break;

            case PartyResult.NotFoundParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyNotFound), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.RejectInvite:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_RejectPartyInvite), ED.UI_Sound_Type.Warnning);
                break;
                
            case PartyResult.NotPartyMember:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotPartyMember), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyParty), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.WrongPass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongPass), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.FullUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_FullUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotJoinLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotJoinLevel), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotOwner), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        DH_DetailInfo.GetInstance().Hide();
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Push notice of a new party owner; no wait is closed because the player sent no request.
    /// </summary>
    public void Task_PartyOwnerChange_Noti(string _nickName)
    {
        DH_PartyWait.GetInstance().Change_PartyMaster(_nickName, true);
        DH_DetailInfo.GetInstance().Hide();
    }

    /// <summary>
    /// The player left the party: the party wait dialog is cleared, a notice shown and the wait
    /// closed.
    /// </summary>
    public void Task_PartyQuit()
    {
        DH_PartyWait.GetInstance().PartyQuitSelf();
        GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyExit), ED.UI_Sound_Type.Warnning);
        DH_DetailInfo.GetInstance().Hide();
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// The player was kicked: same steps as leaving, with the kick notice.
    /// </summary>
    public void Task_PartyBanUser()
    {
        DH_PartyWait.GetInstance().PartyQuitSelf();
        GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyKick), ED.UI_Sound_Type.Warnning);
        DH_DetailInfo.GetInstance().Hide();
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Another member left: the party wait dialog is told first, then a notice built from the leave
    /// state is shown.
    /// </summary>
    public void Task_PartyUserLeave(string _nickName, string _ownerNickName, byte _leaveState)
    {
        DH_PartyWait.GetInstance().PartyMemberLeave(_nickName, _ownerNickName, _leaveState);

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // Normal and battle leaves share one text, while a ban uses the kick text and also closes
        // the network wait.
        switch ((PartyLeaveState)_leaveState)
        {
            case PartyLeaveState.Normal:
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PartyLeaveUser),_nickName);
                break;
            case PartyLeaveState.BattleLeave:
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PartyLeaveUser),_nickName);
                break;
            case PartyLeaveState.Ban:
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PartyKickUser),_nickName);
                GM.core.Stop_NetTimeOverCheck();
                break;
        }
        DH_DetailInfo.GetInstance().Hide();

        // The leaver is also removed from the battle user list, matched by nickname, when that
        // list exists.
        if (NetworkMgr.stubDS2C.battleUserList != null)
        {
            NetCommon.BattleUserSimpleInfo battleInfo = NetworkMgr.stubDS2C.battleUserList.Find(x => x.m_nickname.Equals(_nickName));
            if (battleInfo != null)
            {
                NetworkMgr.stubDS2C.battleUserList.Remove(battleInfo);
            }
        }
        GM.core.dlg_SimpleOK.Show(UIDefines.msg.ToString(), ED.UI_Sound_Type.Warnning);
    }

    /// <summary>
    /// Handles the answer to this player's ready toggle; success passes the new flag to the party
    /// wait dialog.
    /// </summary>
    public void Task_PartyReady(byte _result, bool _isReady)
    {
        switch ((PartyResult)_result)
        {
            case PartyResult.None:
                DH_PartyWait.GetInstance().SetMemberReady(_isReady);
                break;

            case PartyResult.NotFoundParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyNotFound), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.RejectInvite:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_RejectPartyInvite), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotPartyMember:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotPartyMember), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyUser), ED.UI_Sound_Type.Warnning);
                break;

            // These results fall through to the default and show the unknown-error notice.
            case PartyResult.BusyParty:
            case PartyResult.WrongPass:
            case PartyResult.FullUser:
            case PartyResult.NotJoinLevel:
            case PartyResult.NotOwner:
            case PartyResult.NotCash:
            case PartyResult.NotGold:
            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Another member's ready flag is shown only while the party wait dialog is open.
    /// </summary>
    public void Task_PartyReady_Noti(string _nickName, bool _isReady)
    {
        if (DH_PartyWait.GetInstance() != null && DH_PartyWait.GetInstance().gameObject.activeInHierarchy)
        {
            DH_PartyWait.GetInstance().SetMemberReady(_isReady, _nickName);
        }
    }

    /// <summary>
    /// Handles a party settings change; success hides the single mode dialog and passes the new
    /// data to the party wait dialog.
    /// </summary>
    public void Task_PartyDataChange(byte _result, PartyDataChangeInfo _info)
    {
        switch ((PartyResult)_result)
        {
            case PartyResult.None:
                DH_Mode_Single.GetInstance().Hide();
                DH_PartyWait.GetInstance().ChangePartyData(_info);
                break;

            case PartyResult.NotFoundParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyNotFound), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.RejectInvite:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_RejectPartyInvite), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotPartyMember:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotPartyMember), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyParty), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.WrongPass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongPass), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.FullUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_FullUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotJoinLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotJoinLevel), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotOwner), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotPlayMap:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Not_Release_Map_DoNot_Join_Party), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotChoiceMap:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyMember_Not_Release_Select_Map_Do_OtherMap_Select), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Push notice of changed party settings, passed straight to the party wait dialog without
    /// closing a wait.
    /// </summary>
    public void Task_PartyDataChange_Noti(PartyDataChangeInfo _info)
    {
        DH_PartyWait.GetInstance().ChangePartyData(_info);
    }

    /// <summary>
    /// Handles party creation; success hides the single mode and mode select dialogs and opens the
    /// party wait dialog.
    /// </summary>
    public void Task_PartyCreate(byte _result, PartySimpleInfo _info)
    {
        switch ((PartyResult)_result)
        {
            case PartyResult.None:
                DH_Mode_Single.GetInstance().Hide();
                UH_ModeSelect.GetInstance().Hide();
                
                DH_PartyWait.GetInstance().Show(_info);
                break;

            case PartyResult.NotFoundParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyNotFound), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.RejectInvite:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_RejectPartyInvite), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotPartyMember:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotPartyMember), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyParty), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.WrongPass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongPass), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.FullUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_FullUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotJoinLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotJoinLevel), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotOwner), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Step before a cash purchase: true starts the store purchase with the product id and payload,
    /// false shows the network notice and closes the wait.
    /// </summary>
    public void Task_AgreeReceiptForBuyCash(bool _result, string _payload, string _productID)
    {
        if (_result)
        {
            // 영수증 인증을 했다면...
            UnityToAndroid.BillingBuyItem(_productID, _payload);
        }
        else
        {
            GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork), ED.UI_Sound_Type.Warnning);
            GM.core.Stop_NetTimeOverCheck();
        }
    }

    /// <summary>
    /// Handles the server's receipt check: success stores the new totals and the granted item and
    /// refreshes the purchase on the device.
    /// </summary>
    public void Task_AgreeReceipt_Ack(byte _result, string _productID, int _totalCash, long _totalGold, int _totalTP, NetCommon.InvenItem _item)
    {
        switch ((VerifyResult)_result)
        {
            #region Success
            case VerifyResult.Success:
                // The single granted item is wrapped in a list and an id-to-count map because the
                // result dialog takes those shapes.
                NetCommon.List_InvenItem items = new NetCommon.List_InvenItem();
                items.Add(_item);

                Dictionary<int, int> notiItems = new Dictionary<int, int>();
                notiItems.Add(_item.m_itemRefID, _item.m_count);

                UIDefines.msg.Remove(0,UIDefines.msg.Length);
                // The billing success text is formatted with an empty argument.
                UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_BillingSuccess),string.Empty);
                DH_Item_UB_RET.GetInstance().Show(items, notiItems, _totalGold, _totalCash, _totalTP, NetworkMgr.stubGS2C.myCharacterInfo.m_sp,UIDefines.msg.ToString());

                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _totalCash;
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _totalGold;
                NetworkMgr.stubGS2C.myCharacterInfo.m_tp = _totalTP;
                NetworkMgr.stubGS2C.AddInvenItem(_item);
                Refresh_BaseUI();

                // BillingRefresh is called with the product id after the purchase has been stored.
                UnityToAndroid.BillingRefresh(_productID);
                break;
            #endregion

            #region Fail
            case VerifyResult.Fail:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_TemporaryErrorOccured_CantUseBilling), ED.UI_Sound_Type.Warnning);
                // Failures close both cash charge panels and the network wait.
                UH_KCharge.GetInstance().Hide();
                UH_KChargeDC.GetInstance().Hide();
                GM.core.Stop_NetTimeOverCheck();
                break;
            #endregion
            #region VerifyFail
            case VerifyResult.VerifyFail:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), ED.UI_Sound_Type.Warnning);
                UH_KCharge.GetInstance().Hide();
                UH_KChargeDC.GetInstance().Hide();
                GM.core.Stop_NetTimeOverCheck();
                break;
            #endregion
            #region DuplicateReceipt
            case VerifyResult.DuplicateReceipt:
                // A receipt the server has already used is consumed on the device, and a notice
                // explains that.
                UnityToAndroid.BillingConsumeItem(_productID);
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BillingError_AlreadyConsumed), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region FailGiveBonus
            case VerifyResult.FailGiveBonus:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), ED.UI_Sound_Type.Warnning);
                UH_KCharge.GetInstance().Hide();
                UH_KChargeDC.GetInstance().Hide();
                GM.core.Stop_NetTimeOverCheck();
                break;
            #endregion
            #region FailAuthToken
            case VerifyResult.FailAuthToken:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), ED.UI_Sound_Type.Warnning);
                UH_KCharge.GetInstance().Hide();
                UH_KChargeDC.GetInstance().Hide();
                GM.core.Stop_NetTimeOverCheck();
                break;
            #endregion
            #region DBFail
            case VerifyResult.DBFail:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BillingError_RetryAgain), ED.UI_Sound_Type.Warnning);
                UH_KCharge.GetInstance().Hide();
                UH_KChargeDC.GetInstance().Hide();
                GM.core.Stop_NetTimeOverCheck();
                break;
            #endregion

            default:
                break;
        }
    }

    /// <summary>
    /// Result 0 shows the searched user's details; any other value closes the wait and shows the
    /// network notice.
    /// </summary>
    public void Task_UserSearchDetailInfo(byte result, UserCharacterDetailInfo userinfo)
    {
        switch (result)
        {
            case 0:
                DH_DetailInfo.GetInstance().Show(userinfo);
                break;

            default:
                GM.core.Stop_NetTimeOverCheck();
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Normal, TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork));
                break;
        }
    }

    /// <summary>
    /// Answer to the party lookup sent in Start; a player in no party gets NotFoundParty, which
    /// shows nothing.
    /// </summary>
    public void Task_MyPartyInfo(byte _result, PartySimpleInfo _info)
    {
        switch ((PartyResult)_result)
        {
            case PartyResult.None:
                DH_PartyWait.GetInstance().Show(_info);
                break;

            case PartyResult.NotFoundParty:
                break;

            case PartyResult.RejectInvite:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_RejectPartyInvite), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotPartyMember:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotPartyMember), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyParty), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.WrongPass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongPass), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.FullUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_FullUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotJoinLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotJoinLevel), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotOwner), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Hands a page of the party list to the party list dialog.
    /// </summary>
    public void Task_PartyList(byte _page, byte _totalPage, List_PartySimpleInfo _partyInfoList)
    {
        DH_PartyList.GetInstance().SetPagePartyList(_page, _totalPage, _partyInfoList);
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles joining a party; success hides the single mode, party list and mode select dialogs
    /// and opens the party wait dialog.
    /// </summary>
    public void Task_PartyJoin(byte _result, PartySimpleInfo _info)
    {
        switch ((PartyResult)_result)
        {
            case PartyResult.None:
                DH_Mode_Single.GetInstance().Hide();
                
                DH_PartyList.GetInstance().Hide();
                UH_ModeSelect.GetInstance().Hide();
                DH_PartyWait.GetInstance().Show(_info);
                break;

            case PartyResult.NotFoundParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PartyNotFound), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.RejectInvite:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_RejectPartyInvite), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotPartyMember:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotPartyMember), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.BusyParty:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_BusyParty), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.WrongPass:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_WrongPass), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.FullUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_FullUser), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotJoinLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotJoinLevel), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotOwner), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case PartyResult.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;
            case PartyResult.NotPlayMap:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Not_Release_Map_DoNot_Join_Party), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Push notice that someone joined, passed to the party wait dialog.
    /// </summary>
    public void Task_PartyJoin_Noti(OtherUserInfo _info)
    {
        DH_PartyWait.GetInstance().PartyMemberJoin(_info);
    }

    /// <summary>
    /// Stores the received mail list and redraws the post panel when it exists.
    /// </summary>
    public void Task_MyPostList(byte _result, List_MailInfo _mailList)
    {
        switch ((PostError)_result)
        {
            #region None
            case PostError.None:
                NetworkMgr.stubGS2C.myMailList = _mailList;
                if (UH_Post.GetInstance() != null) UH_Post.GetInstance().Show_MailList();
                break;
            #endregion

            #region NotUser
            case PostError.NotUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotFindCharacter), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotMoney
            case PostError.NotMoney:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotItem
            case PostError.NotItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotFindItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region EquipSlotItem
            case PostError.EquipSlotItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region MyNickName
            case PostError.MyNickName:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotPostSendToMe), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region InvenFull
            case PostError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotTradeItem
            case PostError.NotTradeItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotTradeItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region SameAcccountUser
            case PostError.SameAccountUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotPostSendToSameAccount), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region PostFull
            case PostError.PostFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PostBoxFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Sets the new mail flag from the count; Refresh_BaseUI then redraws the post badge.
    /// </summary>
    public void Task_PostAlarm(byte _mailCount, string _senderName)
    {
        NetworkMgr.stubGS2C.hasNewMail = _mailCount > 0;
        UnityEngine.Debug.Log("[Has new Post] : " + NetworkMgr.stubGS2C.hasNewMail + ", " + (_mailCount > 0));
        Refresh_BaseUI();
    }



    /// <summary>
    /// Removes a deleted mail on success; failures show no notice and only close the wait.
    /// </summary>
    public void Task_PostDel(byte _result, int _id)
    {
        if ((PostError)_result == PostError.None)
        {
            NetworkMgr.stubGS2C.RemoveMail(_id);
            if (UH_Post.GetInstance() != null && UH_Post.GetInstance().gameObject.activeInHierarchy)
                UH_Post.GetInstance().Refresh_UI(_id);
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles taking a mail's contents: the items are added, the mail removed and gold and cash
    /// set from the server totals.
    /// </summary>
    public void Task_PostTake(byte _result, int _postID, long _gameMoney, int _cash, NetCommon.List_InvenItem _getItemList, Dictionary<int, int> _getItemNoti)
    {
        switch ((PostError)_result)
        {
            #region None
            case PostError.None:
                NetworkMgr.stubGS2C.AddInvenItem(_getItemList);
                NetworkMgr.stubGS2C.RemoveMail(_postID);
                if (UH_Post.GetInstance() != null && UH_Post.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Post.GetInstance().Refresh_UI(_postID);
                }

                // 받을 것이 없다.
                if (NetworkMgr.stubGS2C.myMailList == null || NetworkMgr.stubGS2C.myMailList.Count <= 0)
                {
                }
                    
                // The dialog gets the server's gold and cash plus the existing TP and SP, and
                // totals are stored after it is shown.
                DH_Item_UB_RET.GetInstance().Show(_getItemList, _getItemNoti, _gameMoney, _cash,NetworkMgr.stubGS2C.myCharacterInfo.m_tp,NetworkMgr.stubGS2C.myCharacterInfo.m_sp);
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gameMoney;
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _cash;
                Refresh_BaseUI();
                break;
            #endregion

            #region NotUser
            case PostError.NotUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotFindCharacter), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotMoney
            case PostError.NotMoney:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotItem
            case PostError.NotItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotFindItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region EquipSlotItem
            case PostError.EquipSlotItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_AlreadyEquippedItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion

            #region MyNickName
            case PostError.MyNickName:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotPostSendToMe), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region InvenFull
            case PostError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotTradeItem
            case PostError.NotTradeItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotTradeItem), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region SameAcccountUser
            case PostError.SameAccountUser:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotPostSendToSameAccount), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region PostFull
            case PostError.PostFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_PostBoxFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Replaces the main quest list with the server's and reports partial achievement progress
    /// before redrawing the quest panel.
    /// </summary>
    public void Task_MainQuestList(List_MainQuestInfo _mainQuestList)
    {
        Debug.Log("Receive Queset");
        if (NetworkMgr.stubGS2C.mainQuestList != null)
        {
            Debug.Log("Current Quest List CNt : " + NetworkMgr.stubGS2C.mainQuestList.Count);
        }
        Debug.Log("Recieve Quest List CNt : " + _mainQuestList.Count);
        NetworkMgr.stubGS2C.mainQuestList = _mainQuestList;

        // 업적 목표 체크(수치 기반)
        foreach (NetCommon.MainQuestInfo iter in _mainQuestList)
        {
            // Only quests with m_state 1 and an achievement id report progress.
            if (iter.m_state == 1)
            {
                StoryQuest qt = QuestMgr.GetStoryQuest(iter.m_id);
                if (qt != null && !string.IsNullOrEmpty(qt.achievementID))
                {
                    // Progress is sent as a percentage only when strictly between zero and the
                    // target count, e.g. 3 of 10 reports 30; a finished count is reported by
                    // Task_MainQuestComplete instead.
                    if (qt.achievementCount > 0 && iter.m_value > 0 && iter.m_value < qt.achievementCount)
                    {
                        UnityToAndroid.GooglePlay_UnlockAchievement(qt.achievementID, ((float)iter.m_value / (float)qt.achievementCount) * 100.0f);
                    }
                }
            }
        }
        
        UH_Quest.GetInstance().Show_QuestList();
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Marks a quest as m_state 2 locally, creating the list or the entry if needed, and lights the
    /// quest badge without asking the server.
    /// </summary>
    public void Task_CompleteQuestAlarm(int _questID)
	{
        if (NetworkMgr.stubGS2C.mainQuestList == null)
		{
			NetworkMgr.stubGS2C.mainQuestList = new NetCommon.List_MainQuestInfo();
		}
           
		NetCommon.MainQuestInfo info = NetworkMgr.stubGS2C.mainQuestList.Find(x => x.m_id == _questID);
		if (info != null)
		{
			info.m_state = 2;
		}
		else
		{
            NetCommon.MainQuestInfo newInfo = new NetCommon.MainQuestInfo();
			newInfo.m_id = _questID;
			newInfo.m_state = 2;
			NetworkMgr.stubGS2C.mainQuestList.Add(newInfo);
		}
		sp_New_Quest.enabled = true;
	}

    /// <summary>
    /// Handles claiming a quest reward: the result dialog is shown, then character info, inventory
    /// and quest list are replaced by the server's copies.
    /// </summary>
    public void Task_MainQuestComplete(byte _result, int _questID, CharaterInfo _myCharacterInfo, List_InvenItem _getItemList, List_MainQuestInfo _mainQuestList, Dictionary<int, int> _getItemNoti)
    {
        switch ((MainQuestError)_result)
        {
            #region None
            case MainQuestError.None:
                UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Quest_Complete);
                // The dialog reads the new totals from _myCharacterInfo before it is stored.
                DH_Item_UB_RET.GetInstance().Show(_getItemList, _getItemNoti, _myCharacterInfo.m_gamemoney, _myCharacterInfo.m_cash, _myCharacterInfo.m_tp, _myCharacterInfo.m_sp);
                UnityEngine.Debug.Log("Complete Queset");
                UnityEngine.Debug.Log("Current Quest List CNt : " + NetworkMgr.stubGS2C.mainQuestList.Count);
                UnityEngine.Debug.Log("Recieve Quest List CNt : " + _mainQuestList.Count);
                NetworkMgr.stubGS2C.myCharacterInfo = _myCharacterInfo;
                NetworkMgr.stubGS2C.AddInvenItem(_getItemList);
                NetworkMgr.stubGS2C.mainQuestList = _mainQuestList;
                // The completed quest cache is dropped.
                NetworkMgr.stubGS2C.completeQuestList = null;

                // 업적 처리
                StoryQuest qt = QuestMgr.GetStoryQuest(_questID);
                // The quest's achievement, if it has one, is reported at 100 percent.
                if (qt != null && !string.IsNullOrEmpty(qt.achievementID))
                {
                    UnityToAndroid.GooglePlay_UnlockAchievement(qt.achievementID, 100.0f);
                }
                    

                if (UH_Quest.GetInstance() != null && UH_Quest.GetInstance().gameObject.activeInHierarchy)
                {
                    UH_Quest.GetInstance().Refresh_Quest_List_Info(false);
                }
                Refresh_BaseUI();
                break;
            #endregion
            #region NotInven
            case MainQuestError.NotInven:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotClearQuest
            case MainQuestError.NotClearQuest:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_QuestCannotComplete), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotActiveQuest
            case MainQuestError.NotActiveQuest:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_QuestCannotComplete), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles crafting: gold is set from the server total, materials are removed and the made
    /// items added, with the gained amount shown in the make result dialog.
    /// </summary>
    public void Task_MakeItem(byte _result, List_InvenItem _resultItem, List_InvenItem _useItemList, long _gameMoney, int _cash)
    {
        switch ((MakeItemError)_result)
        {
            #region None
            case MakeItemError.None:
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _gameMoney;
                NetworkMgr.stubGS2C.RemoveInvenItem(_useItemList);

                // The first result item is written to and read back from a message buffer, giving
                // a separate InvenItem whose count can change without touching the server's
                // object.
                NetCommon.InvenItem gareneedMakeItem = new NetCommon.InvenItem();
                Nettention.Proud.Message mess = new Nettention.Proud.Message();
                NetCommon.LOMOnlineMarshaler.Write(mess, _resultItem[0]);
                NetCommon.LOMOnlineMarshaler.Read(mess, out gareneedMakeItem);

                gareneedMakeItem.m_count = 0;
                // Gained count is summed before AddInvenItem: a stack already held adds the
                // difference, e.g. 3 held and 5 returned adds 2, and a new stack adds its full
                // count.
                foreach (NetCommon.InvenItem iter in _resultItem)
                {
                    NetCommon.InvenItem sub = NetworkMgr.stubGS2C.GetInvenItem(iter.m_id);
                    if (sub != null)
                    {
                        gareneedMakeItem.m_count += (byte)(iter.m_count - sub.m_count);
                    }
                    else
                    {
                        gareneedMakeItem.m_count += iter.m_count;
                    }

                }
                NetworkMgr.stubGS2C.AddInvenItem(_resultItem);

                // The make list and the result dialog are refreshed only when the make panel
                // exists.
                if (UH_Make.GetInstance() != null)
                {
                    UH_Make.GetInstance().Refresh_MakeItemList();
                    DH_MAKE_RET.GetInstance().ShowMakeResult(gareneedMakeItem);
                }
                Refresh_BaseUI();
            break;
            #endregion

            #region NotCash
            case MakeItemError.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region NotMoney
            case MakeItemError.NotMoney:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region NotLevel
            case MakeItemError.NotLevel:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughLevel), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region InvenFull
            case MakeItemError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region NotItem
            case MakeItemError.NotItem:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughRecipeData), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region MakeFail
            case MakeItemError.MakeFail:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_ItemMakeResultFail), ED.UI_Sound_Type.Warnning);
            break;
            #endregion

            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
            break;
            #endregion
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles a gift reward: the shown amount is the new cash total minus the current cash, e.g.
    /// 150 against 100 shows 50, so it is built before m_cash is overwritten.
    /// </summary>
    public void Task_GamvilGift_Ack(bool _result, int _giftCash, long _giftGold)
    {
        if (_result)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_FreeKpointPresent), _giftCash - NetworkMgr.stubGS2C.myCharacterInfo.m_cash);

            DH_Item_UB_RET.GetInstance().Show(null, null, _giftGold, _giftCash, NetworkMgr.stubGS2C.myCharacterInfo.m_tp, NetworkMgr.stubGS2C.myCharacterInfo.m_sp, UIDefines.msg.ToString());
            NetworkMgr.stubGS2C.myCharacterInfo.m_cash = _giftCash;
            NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = _giftGold;
            Refresh_BaseUI();
        }
        else
        {
            GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CantReceiveCPIReward), ED.UI_Sound_Type.Warnning);
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    // 무료 에픽 체크(던젼에서 불리는 곳)
    public void Task_CanPlayEpicGame(bool _result)
    {
        // Stores whether the free epic dungeon can be played; Start resets it to false before
        // asking.
        freeEpicDungeon = _result;
    }

    /// <summary>
    /// False opens the review question dialog; in both cases the wait opened in Start is closed.
    /// </summary>
    public void Task_CanTakeStarGift(bool _result)
    {
        if (!_result)
        {
            GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Will_You_Review_Question);
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_GiveTakeStarGift(bool _result, int _cash)
    {
        if (_result)
        {
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Handles a coupon: totals for cash, TP and gold are stored and the item is added only when
    /// the item table knows its ref id.
    /// </summary>
    public void Task_CouponGift(byte result, int cash, int tp, long gamemoney, int itemrefid, NetCommon.InvenItem modiitem)
    {
        switch ((CouponError)result)
        {
            #region None
            case CouponError.None:

                DH_Item_UB_RET.GetInstance().Show(cash, tp, gamemoney, itemrefid, modiitem);
                NetworkMgr.stubGS2C.myCharacterInfo.m_cash = cash;
                NetworkMgr.stubGS2C.myCharacterInfo.m_tp = tp;
                NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney = gamemoney;
                Refresh_BaseUI();
                if (ItemMgr.GetItem(itemrefid) != null)
                {
                    NetworkMgr.stubGS2C.AddInvenItem(modiitem);
                }
                break;
            #endregion
            #region UseCoupon
            case CouponError.UseCoupon:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Coupon_Used), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region TakeCountOver
            case CouponError.TakeCountOver:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Coupon_Count_over), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region NotFoundCoupon
            case CouponError.NotFoundCoupon:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Not_Find_Coupon), ED.UI_Sound_Type.Warnning);
                break;
            #endregion
            #region Error
            case CouponError.Error:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Coupon_Check_Error), ED.UI_Sound_Type.Warnning);
                break;
            #endregion 
            #region Error
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
                #endregion
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Stores the discount list and refreshes the shop, showing its discount view when the flag is
    /// set.
    /// </summary>
    public void Task_ShopDCInfo(List_DCInfo _dcinofs, bool _showDCShop)
    {
        NetworkMgr.stubGS2C.DClist = _dcinofs;
        UnityEngine.Debug.Log("ShopINit");
        UH_Shop.GetInstance().Refresh(_showDCShop);
    }

    /// <summary>
    /// Passes this player's rank figures to the PVP dialog.
    /// </summary>
    public void Task_GetMyRankInfo_Ack(int _currentRank, int _prevWeekRank, int _score, int _winCount, byte _rankPercent)
    {
        DH_Mode_PVP.GetInstance().SetReady(_currentRank, _prevWeekRank, _score, _winCount, _rankPercent);
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_GetRankInfoByRanking_Ack(List_ClientCharRankInfo _rankList)
    {
        DH_Mode_PVP.GetInstance().RefreshRankList(_rankList);
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Finds the page of ten ranks holding _ranking and requests it. -1 means the user was not
    /// found.
    /// </summary>
    public void Task_GetOtherRankInfo(long _ranking)
    {
        if (_ranking == -1)
        {
            GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Normal, TextMgr.GetText(UIDefines.TextID.Notice_Cannot_Find_User));
            GM.core.Stop_NetTimeOverCheck();
        }
        else
        {
            int page = 0;

            GM.core.Stop_NetTimeOverCheck();

            // The remainder picks the offset back to the page's first rank: 2 to 9 subtract one
            // less, 1 subtracts nothing, 0 subtracts 9. For example 37 gives 31, 31 gives 31 and
            // 40 gives 31.
            page = (int)(_ranking % 10);
            page = page >= 2 && page <= 9 ? page - 1 : page == 1 ? 0 : 9;
            page = (int)(_ranking - page);

            Debug.Log(page);

            // The page request is sent only when the PVP dialog exists and a new 20-second wait
            // starts.
            if (DH_Mode_PVP.GetInstance() != null)
            {
                DH_Mode_PVP.GetInstance().SerCurrentPage(page);

                if (GM.core.Start_NetTimeOutCheck(20))
                {
                    NetworkMgr.proxyC2GS.GetRankInfoRange_Req(HostID.HostID_Server, RmiContext.ReliableSend, page);
                }
            }
            else
            {
                GM.core.Stop_NetTimeOverCheck();
            }
        }
    }

    /// <summary>
    /// Handles joining PVP matching: success marks matching on; both failures mark it off, show the
    /// matching error and stop the looping sound.
    /// </summary>
    public void Task_MatchingJoin_Ack(byte _result)
    {
        switch ((MatchingError)_result)
        {
            case MatchingError.None:
                DH_Mode_PVP.GetInstance().RefreshMatchingState(true);
                DH_DetailInfo.GetInstance().Hide();
                break;
            case MatchingError.MatchingUser:
                DH_DetailInfo.GetInstance().Hide();
                DH_Mode_PVP.GetInstance().RefreshMatchingState(false);
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Error_PVPMatchingFail), ED.UI_Sound_Type.Warnning);
                UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
                break;
            case MatchingError.NotFoundRankingServer:
                DH_DetailInfo.GetInstance().Hide();
                DH_Mode_PVP.GetInstance().RefreshMatchingState(false);
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Error_PVPMatchingFail), ED.UI_Sound_Type.Warnning);
                UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
                break;
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Leaving matching marks it off for every listed result and always stops the looping sound.
    /// </summary>
    public void Task_MatchingLeave_Ack(byte _result)
    {
        switch ((MatchingError)_result)
        {
            case MatchingError.None:
                DH_DetailInfo.GetInstance().Hide();
                DH_Mode_PVP.GetInstance().RefreshMatchingState(false);
                break;
            case MatchingError.MatchingUser:
                DH_DetailInfo.GetInstance().Hide();
                DH_Mode_PVP.GetInstance().RefreshMatchingState(false);
                break;
            case MatchingError.NotFoundRankingServer:
                DH_DetailInfo.GetInstance().Hide();
                DH_Mode_PVP.GetInstance().RefreshMatchingState(false);
                break;
        }

        UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// A match was found: battle entry enters Before_Connect2Dedi, so a pause now cancels the PVP
    /// entry, and the matched players are shown.
    /// </summary>
    public void Task_PVPGameStart_Noti(List_MatchingSimpleUserInfo _matchingResult)
    {
        GM.battleEnterState = ED.BattleEnterState.Before_Connect2Dedi;
        DH_Mode_PVP.GetInstance().SetMatchingResult(_matchingResult);
        DH_DetailInfo.GetInstance().Hide();
        UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
    }

    /// <summary>
    /// Handles the PVP battle start answer; success mirrors Task_GameStart, with the matching
    /// result passed to the PVP dialog.
    /// </summary>
    public void Task_PVPGameStart_Ack(byte _result, byte _battleType, ushort _mapIndex, uint _token, string _ip, ushort _port, List_Int _buffs, List_MatchingSimpleUserInfo _matchingResult)
    {
        // - 매칭 상태 해제
        UI_Sound_Mgr.GetInstance().Sound_Stop_Multy();
        DH_DetailInfo.GetInstance().Hide();

        switch ((BattleError)_result)
        {
            //================================================ 성공???...
            case BattleError.None:
                GM.battleEnterState = ED.BattleEnterState.Before_Connect2Dedi;
                state = ED.LoadingState.None;
                DH_Mode_PVP.GetInstance().SetMatchingResult(_matchingResult);
                // The dungeon type is set before the connection coroutine starts, so the
                // five-second PVP delay applies.
                GM.currentDungeonType = (ED.DungeonType)_battleType;
                //================5 논블로킹 처리 (Coroutine 이용)
                StartCoroutine(task_Connect2DediServer(_ip, _port, _token));
                return;
            //================================================ 실패
            case BattleError.DediServerNot:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_DediServerDead), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.UserIsNotOwner:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_IsNotPartyMaster), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.PartyInviting:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotPlayMap:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotSelectMap), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotEpicKey:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughSpecialKey), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.UserNotReady:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_IsNotAllReady), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotGold:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughGold), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.NotCash:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotEnoughCash), ED.UI_Sound_Type.Warnning);
                break;

            case BattleError.InvenFull:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_InvenFull), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Result 0 replaces the character info and removes the used item; Refresh_CharacterBufs
    /// rebuilds the buff slots from the new m_buffs before stats are recalculated. Other results do
    /// nothing.
    /// </summary>
    public void Task_UseLobbyItem_Ack(byte _result, CharaterInfo _myCharacterInfo,  InvenItem _usedItem)
    {
        switch (_result)
        {
            case 0:
                NetworkMgr.stubGS2C.myCharacterInfo = _myCharacterInfo;
                NetworkMgr.stubGS2C.RemoveInvenItem(_usedItem);
                UH_Inven.GetInstance().Refresh_Inven_Item();
                Refresh_CharacterBufs();
                Refresh_CharacterStatus();
                break;

            // - 기타 상황에서....
            default:
                break; 
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Result 0 stores the joined channel and redraws the channel and chat panels from the cached
    /// channel info.
    /// </summary>
    public void Task_ChannelJoin(byte _result, byte _joinChannel_id)
    {
        switch (_result)
        {
            case 0:
                NetworkMgr.stubGS2C.myChannelIndex = _joinChannel_id;
                UH_Channel.GetInstance().Refresh_ChannelInfo(ref NetworkMgr.stubGS2C.channelInfo_Req_Info);
                UH_Chat.GetInstance().Refresh_CurrentChannel();
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break; 
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Passes the channel list to the channel panel, or shows the channel-full or error notice.
    /// </summary>
    public void Task_ChannelInfo(byte _result, List_ChannelRefInfo _channelInfo)
    {
        switch ((ChannelList_Req_Enter)_result)
        {
            case ChannelList_Req_Enter.None:
                UH_Channel.GetInstance().Refresh_ChannelInfo(ref _channelInfo);
                break;

            case ChannelList_Req_Enter.ChannelIndex:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_ChannelFull), ED.UI_Sound_Type.Warnning);
                break;

            case ChannelList_Req_Enter.Error:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Opens or closes the daily panel with whether a reward is due and the reward day number.
    /// </summary>
    public void Task_DailyEventInfo(bool ishavebenefit, byte benefitdaynumber)
    {
        UH_Daily.GetInstance().Toggle(ishavebenefit, benefitdaynumber);
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Daily reward values are increments, so they are added to the current cash, gold or TP,
    /// unlike other handlers that overwrite totals; a box item is added to the inventory.
    /// </summary>
    public void Task_DailyEvent_Get_Reward(byte result, byte benefitdaynumber, byte benefittype, int benefitvalue, NetCommon.InvenItem item)
    {
        switch ((DailyEventBenefitError)result)
        {
            case DailyEventBenefitError.None:
                DH_Item_UB_RET.GetInstance().Show(benefittype, benefitvalue, item);
                switch ((DailyEventBenefitType)benefittype)
                {
                    case DailyEventBenefitType.Cash:
                        NetworkMgr.stubGS2C.myCharacterInfo.m_cash += benefitvalue;
                        break;
                    case DailyEventBenefitType.GameMoney:
                        NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney += benefitvalue;
                        break;
                    case DailyEventBenefitType.TP:
                        NetworkMgr.stubGS2C.myCharacterInfo.m_tp += benefitvalue;
                        break;
                    case DailyEventBenefitType.BoxItem:
                        NetworkMgr.stubGS2C.AddInvenItem(item);
                        break;
                }
                UH_Daily.GetInstance().Hide();
                Refresh_BaseUI();
                break;

            case DailyEventBenefitError.NotBenefitDay:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Not_Reward_Day), ED.UI_Sound_Type.Warnning);
                UH_Daily.GetInstance().Hide();
                break;

            case DailyEventBenefitError.Error:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;

            // - 기타 상황에서....
            default:
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_UnknownError), ED.UI_Sound_Type.Warnning);
                break;
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    // - Show DC Package
    public void Task_ShowDCPackage_Ack(int _shopItemID)
    {
        // A positive shop item id opens the discount offer, except in tutorial mode.
        if (_shopItemID > 0 && GM.core.isTutorialMode == false)
        {
            DH_DCChance.GetInstance().Show(_shopItemID);
        }
    }

    /// <summary>
    /// When the cleared tutorial list has 7 or more entries nothing happens; otherwise the tutorial
    /// is started through SH_Tutorial.
    /// </summary>
    public void Task_ClearTutorialList()
    {
        // 튜토리얼을 끝낸 상태인지 아닌지 알기위해.
        if (NetworkMgr.stubGS2C.clearTutorialList.Count >= 7)
        {
            return;
        }
        SH_Tutorial.GetInstance().init();
    }

    public void Task_TutorialGameStart_Error()
    {
        // The tutorial error handlers show a dialog whose type tells DH_Simple_OK which tutorial
        // step failed, then close the wait.
        GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_Error, TextMgr.GetText(UIDefines.TextID.Notice_Tutorial_GameStart_Erorr));
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_TutorialUseItem_Error()
    {
        GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_ItemBuy_Error, TextMgr.GetText(UIDefines.TextID.Notice_Tutorial_ItemBuy_Error));
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_TutorialSkillOption_Error()
    {
        GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.Tutorial_Talent_Add_Error, TextMgr.GetText(UIDefines.TextID.Notice_Tutorial_ItemBuy_Error));
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Guest account conversion: success shows a dialog of the ApplicationQuit type; each failure
    /// logs out of Google Play and Facebook before its notice.
    /// </summary>
    public void Task_ConvertAccountGuestToReal_Ack(byte _result)
    {
        switch ((ConvertAccountDemoToRealResult)_result)
        {
            case ConvertAccountDemoToRealResult.Success:
                GM.core.dlg_SimpleOK.Show(DH_Simple_OK.Type.ApplicationQuit, TextMgr.GetText(UIDefines.TextID.AccountConvert_Success));
                break;
            case ConvertAccountDemoToRealResult.Fail:
                UnityToAndroid.GooglePlay_Logout();
                LFacebookUtil.Logout();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.AccountConvert_Fail), ED.UI_Sound_Type.Warnning);
                break;
            case ConvertAccountDemoToRealResult.AlreadyExistEmail:
                UnityToAndroid.GooglePlay_Logout();
                LFacebookUtil.Logout();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.AccountConvert_Fail_AlreadyExist), ED.UI_Sound_Type.Warnning);
                break;
            case ConvertAccountDemoToRealResult.DBError:
                UnityToAndroid.GooglePlay_Logout();
                LFacebookUtil.Logout();
                GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.AccountConvert_Fail_DBError), ED.UI_Sound_Type.Warnning);
                break;
        }

        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// True returns to character selection; false shows a notice and keeps the player in the lobby.
    /// </summary>
    public void Task_ReleaseUser_Ack(bool _result)
    {
        if (_result)
        { 
            Back_To_CharacterSelect();
        }
        else
        {
            GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotBackToCharacterSelect), ED.UI_Sound_Type.Warnning);
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_AlreadyConnectingUser_Noti()
    {
        // The system OK dialog is used for the notice that the account connected elsewhere.
        GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Error_Disconnect_AnotherConnect));
    }

    public void Task_PartyGameStartInvenError_Noti(string _nickname)
    {
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The member's nickname is colored red and prefixed to the inventory-full notice.
        UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, UIDefines.color_Red, _nickname);

        GM.core.dlg_SimpleOK.Show(UIDefines.msg.ToString() + TextMgr.GetText(UIDefines.TextID.Notice_PartyMember_Inven_Full_DoNot_Play_Game), ED.UI_Sound_Type.Warnning);
        GM.core.Stop_NetTimeOverCheck();
    }

    /// <summary>
    /// Sets each event row's rate from the server's map, matching rows by event type cast to byte;
    /// keys without a row are ignored.
    /// </summary>
    public void Task_GetEventDataList_Ack(Dictionary<byte, short> _eventList)
    {
        // - 업데이트
        foreach (KeyValuePair<byte, short> iter in _eventList)
        {
            LI_GameEvent evt = eventList.Find(x => (byte)x.eventType == iter.Key);
            if (evt != null)
            {
                evt.SetRate(iter.Value);
            }
        }

        // The table is repositioned after the rates change.
        tb_Event.Reposition();
    }

    public void Task_SingleGameStartReady_Ack(bool _result)
    {
        // True blocks entry in the party wait dialog and opens the auto question for a Normal
        // dungeon on the party's map.
        if (_result)
        {
            DH_PartyWait.GetInstance().isEnterBlocked = true;
            DH_AutoQuestion.GetInstance().Show(ED.DungeonType.Normal, NetworkMgr.stubGS2C.partyInfo.m_mapIndex);
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_SingleGameStartReadyCancel_Ack(bool _result)
    {
        // True closes the auto question only when it is open, and unblocks party entry again.
        if (_result && DH_AutoQuestion.GetInstance() != null && DH_AutoQuestion.GetInstance().gameObject.activeSelf)
        {
            DH_PartyWait.GetInstance().isEnterBlocked = false;
            DH_AutoQuestion.GetInstance().Hide();
        }
        GM.core.Stop_NetTimeOverCheck();
    }

    public void Task_GetCashDiscountInfo_Ack(Dictionary<byte,short> _cashDiscountList)
    {
        // Passes the cash discount map to the cash charge panel; no wait is closed here.
        UH_KCharge.GetInstance().Init(_cashDiscountList);
    }
    #endregion

    #region Core Func
    public void Handler_OnClick_StartFreeEpicDungeon()
    {
        // Opens the auto question for an Epic dungeon with map index 0.
        DH_AutoQuestion.GetInstance().Show(ED.DungeonType.Epic, 0);
    }
    #endregion

    #region InPrivate Func
    // - 배경 어둡게
    IEnumerator process_Darken()
    {
        // - 만약 서치라이트가 동작 중이라면 취소.
        while (sc_Brighten.enabled) yield return null;
        
        // Once brightening has finished, the darken overlay is shown and its tween restarts from
        // the beginning.
        sc_Darken.gameObject.SetActive(true);
        sc_Darken.ResetToBeginning();
        sc_Darken.enabled = true;

        // One frame passes before the brighten overlay is switched off.
        yield return null;

        sc_Brighten.gameObject.SetActive(false);

        while (sc_Darken.enabled) yield return null;

        // After Handler_OnFinish_Darken disables the tween, the overlay object is switched off.
        sc_Darken.gameObject.SetActive(false);
    }

    // - 배경 밝게
    IEnumerator process_Brighten()
    {
        // - 만약 다크니스가 동작 중이라면 취소.
        while (sc_Darken.enabled) yield return null;

        // Same steps with the roles swapped, waiting for any darkening to finish first.
        sc_Brighten.gameObject.SetActive(true);
        sc_Brighten.ResetToBeginning();
        sc_Brighten.enabled = true;

        // One frame passes before the darken overlay is switched off.
        yield return null;

        sc_Darken.gameObject.SetActive(false);

        while (sc_Brighten.enabled) yield return null;

        // After Handler_OnFinish_Brighten disables the tween, the overlay object is switched off.
        sc_Brighten.gameObject.SetActive(false);
    }

    /// <summary>
    /// Connects to the battle server at _ip and _port, then sends _token and starts waiting for the
    /// other players. It quits whenever state becomes Stop.
    /// </summary>
    IEnumerator task_Connect2DediServer(string _ip, ushort _port, uint _token)
    {
        // 마지막 사람이면 5초 대기
        if (GM.currentDungeonType == ED.DungeonType.PVP)
        {
            // PVP entries wait five seconds first and then quit if the entry was cancelled during
            // that time.
            yield return new WaitForSeconds(5.0f);
            if (state == ED.LoadingState.Stop) yield break;
        }

        // - 게임 시작 시 타임아웃 방지 시스템...
        GM.core.Start_NetTimeOutCheck(9999);

        // - 게임 서버 연결 시작까지 최대 대기 시간
        ServerConnectionState serverState = new ServerConnectionState();

        // 300 polls at 0.1 seconds give the connection about 30 seconds; after that only a failure
        // log line is written.
        for (int loop = 0; loop < 300; loop++)
        {
            yield return new WaitForSeconds(0.1f);

            // - 로딩이 취소되었다면 Coroutine 끝.
            if (state == ED.LoadingState.Stop) yield break;

            // - 에러가 난다면 통과하지 마세여....
            // - 서버에 대한 거임....
            ConnectionState cs = NetworkMgr.session2Dedi.GetServerConnectionState(ref serverState);
            // Each poll reads the connection state and acts only on Disconnected and Connected;
            // Connecting and Disconnecting just wait for the next poll.
            switch (cs)
            {
                case ConnectionState.Disconnected:
                    // While disconnected, the address is stored and a connect attempt is started
                    // again on each poll.
                    NetworkMgr.paramDedi.serverIP = _ip;
                    NetworkMgr.paramDedi.serverPort = _port;

                    NetworkMgr.Connect2DediServer();
                    break;

                case ConnectionState.Connecting:
                    break;

                case ConnectionState.Connected:
                    Debug.Log("--------------------- : DediServer Connected");
                    // The connection counts only once NetworkMgr.isConnected is also true;
                    // otherwise polling goes on.
                    if (NetworkMgr.isConnected)
                    {
                        //================================================ 준비 세팅..
                        GM.battleEnterState = ED.BattleEnterState.Before_LoadingStart;
                        // The flag is reset so that a later connection is detected afresh, and the
                        // battle stub is prepared for play.
                        NetworkMgr.isConnected = false;
                        NetworkMgr.stubDS2C.PreparePlay();

                        //================================================ 다른 유저들의 상태 체크
                        StartCoroutine(wait_PlayReadyCheck());
                        //================================================ 서버에 시작 조건이 되었음을 알린다.
                        Debug.Log("--------------------- : Packet Send : To DediServer : Connection_Req()");
                        // The ready check coroutine starts before Connection_Req is sent; it first
                        // waits 0.1 seconds anyway.
                        NetworkMgr.proxyC2DS.Connection_Req(HostID.HostID_Server, RmiContext.ReliableSend, _token);
                        // This coroutine ends here and leaves the rest of the entry to
                        // wait_PlayReadyCheck.
                        yield break;
                    }
                    break;

                case ConnectionState.Disconnecting:
                    break;
            }
        }

        // - 기능 없음.
        Debug.Log("[net] : Fail - Connection to DediServer");
    }

    IEnumerator wait_PlayReadyCheck()
    {
        Debug.Log("--------------------- : Started Coroutine : wait_PlayReadyCheck()");

        // Waits up to about 30 seconds, in 0.1 second polls, for NetworkMgr.stubDS2C.IsReady; a
        // cancel ends it at any poll.
        for (int loop = 0; loop < 300; loop++)
        {
            yield return new WaitForSeconds(0.1f);

            // - 로딩이 취소되었다면 Coroutine 끝.
            if (state == ED.LoadingState.Stop) yield break;

            // 모든 사람이 준비되었다면....
            if (NetworkMgr.stubDS2C.IsReady())
            {
                // - 아바타를 라운지 스테이지에서 제거해준다.
                GM.core.currentActor.gameObject.transform.parent = null;
                // The lobby avatar is detached, moved far from the scene and deactivated so it
                // does not show during loading.
                GM.core.currentActor.gameObject.transform.localPosition = new Vector3(-10000.0f, -10000.0f, -10000.0f);
                GM.core.currentActor.gameObject.transform.localRotation = Quaternion.identity;
                GM.core.currentActor.gameObject.transform.localScale = Vector3.one;
                GM.core.currentActor.gameObject.SetActive(false);

                // - 딜레이 (UI 처리 후...)
                yield return null;

                // The cancel flag is checked again after the one-frame delay, before loading
                // starts.
                if (state == ED.LoadingState.Stop) yield break;

                //================================================ 맵 리스트를 기준으로 로딩을 진행한다.
                GM.battleEnterState = ED.BattleEnterState.Before_LoadingComplete;

                // Normal and Epic use the map loader, Public enters the free zone and PVP uses the
                // PVP loader; other types start no loader.
                switch (GM.currentDungeonType)
                {
                    case ED.DungeonType.Normal:
                        GM.mapLoader.Load();
                    break;

                    case ED.DungeonType.Epic:
                        GM.mapLoader.Load();
                    break;

                    case ED.DungeonType.Public:
                        FreeZoneMgr.GetInstance().Zone_Enter();
                    break;

                    case ED.DungeonType.PVP:
                        GM.core.pvpLoader.Load();
                    break;
                }

                // Loading has been handed off, so the wait ends.
                yield break;
            }
        }

        // - 기능 없음.
        Debug.Log("[net] : Fail - Other Player No Response");
    }
    #endregion
    
    /// <summary>
    /// Starts the return to the character selection scene as a coroutine.
    /// </summary>
    public void Back_To_CharacterSelect()
    {
        StartCoroutine(back_to_characterselect());
    }

    IEnumerator back_to_characterselect()
    {
        // The loading image is shown and given a second before the scene load begins.
        GM.Show_FullScreenLoadingImg(false);
        yield return new WaitForSeconds(1.0f);

        // Any open network wait is closed so it does not fire during the scene change.
        GM.core.Stop_NetTimeOverCheck();

        // - 로드 시작
        AsyncOperation async = Application.LoadLevelAsync("Select");

        // The gauge of GM.currentFullScreenLoadingObject follows the load's progress once it
        // passes 0.2; before that it is left as is.
        while (!async.isDone)
        {
            if (async.progress > 0.2f)
            {
                GM.currentFullScreenLoadingObject.pb_LoadingGage.value = async.progress;
            }

            yield return null;
        }
    }
}
