/*
 * Runs a scripted tutorial as a persistent singleton. TutorialMgr supplies queue cards keyed by
 * SceneNum, and Tutorial_Process polls every frame until the current card's start trigger is
 * armed, then runs Process on it. Process plays the card in a fixed order: hide old focus widgets,
 * resolve the focus target, animate the blinds, write the text or speech bubble, show a focus
 * frame or indicator, and set input and touch blocking. It then waits for the card's end trigger
 * and calls SceneNum_GotoNext. The animation coroutines report completion through shared flags
 * that callers clear before and after each wait, and Tutorial_End clears the screen and destroys
 * the object.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class SH_Tutorial : MonoBehaviour {

    public UILabel lbl_MainText;
    public UIPanel pn_visible_UI;
    /// <summary>
    /// Touch blocker whose mode is chosen per card from the blindtype flags: whole screen, a hole
    /// over the focus target, a screen-touch detector, or hidden.
    /// </summary>
    public DH_Point_Block Touch_Block;
    /// <summary>
    /// Top and bottom bars. Blind_Active grows their height to the given length, and Blind_DeActive
    /// shrinks it back to 0.
    /// </summary>
    public UISprite sp_Blind_Top;
    public UISprite sp_Blind_Bot;
    public UISprite sp_Indicator;
    public UIWidget wd_Indicator;
    public UISprite sp_Focus_Frame;
    public UIWidget wd_Focus_Frame;
    public UISprite sp_Bubble_Frame;
    public UILabel lb_Bubble_Text;
    /// <summary>
    /// Placeholder widget that Process moves over the in-game direction arrow, so it can serve as a
    /// focus target when no real widget exists.
    /// </summary>
    public UIWidget wd_Template;
    /// <summary>
    /// Stops and restarts actors, registers encounter trigger delegates, forces a skill and
    /// supplies the bubble position.
    /// </summary>
    public TU_Enemy_Detector enemy_Detector;

    private const float _60Frame_deltatime = 0.016f;

    /// <summary>
    /// Key of the current card in TutorialMgr.dic_Tutorial_Q_Card. init picks the start value from
    /// the server's clear list, and each finished card advances it by one.
    /// </summary>
    public int SceneNum = 1;
    /// <summary>
    /// True while no card's Process is running. Tutorial_Process starts a card only when this is
    /// set, and SceneNum_GotoNext, Force_Scene_Change and Force_Scene_RollBack set it again.
    /// </summary>
    private bool isCurrentSceneEnd = true;

    // Current Scene Coroutine Stat
    private bool isBlindDone = false;
    /// <summary>
    /// These completion flags are shared by all animation coroutines. A waiter clears a flag,
    /// starts the coroutine and loops until the flag is true, so only one animation of each kind
    /// should be awaited at a time.
    /// </summary>
    private bool isBubbleFrameDone = false;
    private bool isTextWriteDone = false;
    private bool isSpriteDone = false;
    private bool isTutorialEnd = false;
    /// <summary>
    /// Makes Tutorial_Start reject a second call until Tutorial_Process clears the flag after its
    /// own call.
    /// </summary>
    private bool isTutorialStarter = false;
    /// <summary>
    /// Offset added to every card's text index so each job class reads its own text entries: 0,
    /// 100, 200 or 300.
    /// </summary>
    private int _job_Add_TextIndex = 0;

    /// <summary>
    /// Step interval used by TextHide. Hide_VisibleUI overwrites it with the current frame time.
    /// </summary>
    public float _coroutine_Loop_Time = 0.01f;
    /// <summary>
    /// Keeps Tutorial_Process from calling All_Clear more than once while it waits for a card's
    /// start trigger.
    /// </summary>
    private bool _isClear = false;
    /// <summary>
    /// Keeps Tutorial_Process from registering a start-trigger delegate more than once per waiting
    /// card, in the cases that set it.
    /// </summary>
    private bool _isSetTriggerEvent = false;
    public bool isSpawn_Restrict = false;
    /// <summary>
    /// Set by SetCamMoveDone. Process waits for it after forcing a camera distance, then clears it.
    /// </summary>
    private bool _isCamMoveDone = false;
    /// <summary>
    /// Lets the next Tutorial_Process skip the wait for TutorialMgr.Get_Tutorial_Possible. It is
    /// cleared after one use.
    /// </summary>
    private bool _isRollBack = false;
    /// <summary>
    /// Camera distance returned when a card zooms the camera in. The Actor_Start end actions
    /// restore it.
    /// </summary>
    private float _recentCam_Dis = 0f;

    public static SH_Tutorial _instance = null;

    /// <summary>
    /// Instantiates the prefab from GM.core.Tutorial on first use and zeroes its local transform.
    /// Unity's null check is true for a destroyed object, so a call after Tutorial_End destroys the
    /// object creates a new one.
    /// </summary>
    public static SH_Tutorial GetInstance()
    {
        if( _instance == null ) {
            _instance = ((GameObject)Instantiate( GM.core.Tutorial )).GetComponent<SH_Tutorial>();
            _instance.gameObject.transform.localPosition = Vector3.zero;
            _instance.gameObject.transform.localEulerAngles = Vector3.zero;
        }
        return _instance;
    }

    public void Awake()
    {
        // Keeps the tutorial object alive across scene loads, so SceneNum and the running
        // coroutines carry over.
        DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Chooses the job text offset and the starting card, then starts Tutorial_Process. It reads
    /// myCharacterInfo and clearTutorialList, so those must be filled first.
    /// </summary>
    public void init()
    {

        // A job with no case keeps the offset it already had, which starts at 0.
        switch( (ED.PlayerClass)NetworkMgr.stubGS2C.myCharacterInfo.JobID ) {
            case ED.PlayerClass.Templar:
                _job_Add_TextIndex = 0;
                break;

            case ED.PlayerClass.NatureForce:
                _job_Add_TextIndex = 100;
                break;

            case ED.PlayerClass.ForceHunter:
                _job_Add_TextIndex = 200;
                break;


            case ED.PlayerClass.DarkHunter:
                _job_Add_TextIndex = 300; 
                break;
        }

        // Stops a loop started by name, so calling init again does not run two Tutorial_Process
        // loops. Coroutines started by reference keep running.
        StopCoroutine("Tutorial_Process");

        
        // With nothing cleared, the tutorial starts from card 1. Otherwise the start card follows
        // the last cleared type.
        if( NetworkMgr.stubGS2C.clearTutorialList.Count == 0 ) {
            SceneNum = 1;
        } else if( GM.core.isTutorialMode ) {
            SceneNum = 40;
        } else {

            // The last cleared value plus one is read as the next tutorial type. For example, if
            // that type is Shop, SceneNum becomes 54. A type with no case ends the tutorial right
            // away and never turns tutorial mode on.
            switch( (ED.TutorialType_New)( NetworkMgr.stubGS2C.clearTutorialList[ NetworkMgr.stubGS2C.clearTutorialList.Count - 1 ] + 1 ) ) {
                case ED.TutorialType_New.MainLobby:
                    SceneNum = 1;
                    break;
                case ED.TutorialType_New.Adventure:
                case ED.TutorialType_New.InGame:
                    SceneNum = 6;
                    break;
                case ED.TutorialType_New.Skill:
                    SceneNum = 40;
                    break;
                case ED.TutorialType_New.Shop:
                    SceneNum = 54;
                    break;
                case ED.TutorialType_New.Inventory:
                    SceneNum = 63;
                    break;
                case ED.TutorialType_New.BaseFrame:
                    SceneNum = 75;
                    break;
                default:
                    StartCoroutine( Tutorial_End() );
                    return;
            }
        }
        GM.core.isTutorialMode = true;

        TutorialMgr.Set_Lobby_Focus_Widget();

        StartCoroutine( "Tutorial_Process" );
    }

    public void SetCamMoveDone()
    {
        // Releases the camera waits in Process.
        _isCamMoveDone = true;
    }
    /// <summary>
    /// Call Point : AdventureMain.cs -> OnEnable
    /// : NetworkMgr.cs -> result_TutorialReward_Req
    /// </summary>
    public void All_Clear()
    {
        UnityEngine.Debug.Log( "AllClear" );
        // Starts the fade-outs of blinds, main text, bubble, focus frame and indicator in
        // parallel. Each fade sets its own done flag, and Tutorial_End polls them. Both sprite
        // fades set the same isSpriteDone, so that flag turns true when the first of them
        // finishes.
        StartCoroutine( Blind_DeActive( 0.1f, 300f, ED.BlindType.Top_Blind_DeActive | ED.BlindType.Bot_Blind_DeActive ) );
        StartCoroutine( TextHide( lbl_MainText, 0.1f ) );
        StartCoroutine( Bubble_DeActive( lb_Bubble_Text, 0.1f ) );
        Touch_Block.Clear_Block();
        StartCoroutine( Sprite_Dis_Apperance( wd_Focus_Frame, 0.1f ) );
        StartCoroutine( Sprite_Dis_Apperance( wd_Indicator, 0.1f ) );
        // Releases the global input block that Process sets at the start of every card.
        GM.core.BlockInput( false );
    }


    /// <summary>
    /// Call Point : NetworkMgr.cs -> stubGS2C_EnableRetry
    /// </summary>
    public void SceneNum_GotoNext()
    {

        Debug.Log( "SceneChange " );
        // Marking the scene ended lets Tutorial_Process start the next card once its start trigger
        // is armed.
        SceneNum += 1;
        isCurrentSceneEnd = true;
        // This test treats card keys as 1 to Count, so SceneNum - 1 is the card just finished. For
        // example, with 80 cards, finishing card 80 gives 81 and ends the tutorial. If that card's
        // type is already in the clear list, no request is sent.
        if( SceneNum > TutorialMgr.dic_Tutorial_Q_Card.Count ) {
            foreach( int _tutorial_Num in NetworkMgr.stubGS2C.clearTutorialList ) {
                if( _tutorial_Num == (int)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type ) {
                    // This also stops the Process that called here and the Tutorial_Process loop,
                    // so nothing else runs before Tutorial_End.
                    StopAllCoroutines();
                    StartCoroutine( Tutorial_End() );
                    return;
                }
            }

            Debug.Log( "Scene Claer Send :" + (ED.TutorialType_New)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type );
            
            // InGame, Shop, Inventory and Skill types send no clear request from this method.
            if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.InGame &&
                    TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.Shop &&
                    TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.Inventory &&
                    TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.Skill ) {
                NetworkMgr.proxyC2GS.TutorialClear_Req( HostID.HostID_Server, RmiContext.ReliableSend, (int)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type );
            }

            StopAllCoroutines();
            StartCoroutine( Tutorial_End() );
        } else {
            // A clear request is sent only where the next card's type differs from the finished
            // card's type, which is the end of a tutorial section. A type already in the clear
            // list returns without sending, and Tutorial_Process goes on to the next card either
            // way.
            if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].tutorial_type != TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type ) {
                foreach( int _tutorial_Num in NetworkMgr.stubGS2C.clearTutorialList ) {
                    if( _tutorial_Num == (int)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type ) {
                        return;
                    }
                }

                Debug.Log( "Scene Claer Send :" + (ED.TutorialType_New)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type );

                if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.InGame &&
                      TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.Shop &&
                      TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.Inventory &&
                      TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type != ED.TutorialType_New.Skill ) {
                    NetworkMgr.proxyC2GS.TutorialClear_Req( HostID.HostID_Server, RmiContext.ReliableSend, (int)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum - 1 ].tutorial_type );
                }
            }
        }
    }

    public void Set_Start_Trigger_Enable()
    {
        // Arms the current card's start. The call is ignored while the tutorial object is
        // inactive. It is also passed as a delegate to the detector, the inventory and the UB
        // return UI.
        if( this.gameObject.activeInHierarchy ) {
            TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._start_Trigger = true;
        }
    }

    public void Send_CurrentTutorialSceneClear()
    {
        // Reports the current card's type as cleared without checking the clear list.
        NetworkMgr.proxyC2GS.TutorialClear_Req( HostID.HostID_Server, RmiContext.ReliableSend, (int)TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].tutorial_type );
    }

    public void Set_End_Trigger_Enable()
    {
        // Lets the running Process leave its end-trigger wait. It is ignored while the object is
        // inactive.
        if( this.gameObject.activeInHierarchy ) {
            TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._end_Trigger = true;
        }
    }


    public void Event_Listner( ED.Tutorial_TriggerType _trigger )
    {
        // A trigger that matches the current card's start type arms the start. Only otherwise is
        // it compared with the end type, so a trigger equal to both only arms the start.
        if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].start_triggertype == _trigger ) {
            Set_Start_Trigger_Enable();
        } else if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].end_triggertype == _trigger ) {
            Set_End_Trigger_Enable();
        }
    }

    /// <summary>
    /// Call Point : SkillMain.cs -> OnEnable
    /// 			   ShopMain.cs -> OnEnable
    /// 			 Inventory Main .cs -> OnEnable
    /// </summary>
    /// <param name="_scenenum"></param>
    public void Force_Scene_Change( int _scenenum )
    {
        // Drops any running card and its animations, then restarts the loop at the given card. The
        // loop first waits for TutorialMgr.Get_Tutorial_Possible.
        StopAllCoroutines();
        SceneNum = _scenenum;
        isCurrentSceneEnd = true;
        StartCoroutine( "Tutorial_Process" );
    }

    public void Force_Scene_RollBack( int _rollbackvalue = 1 )
    {

        // Shop and Skill cards always roll back by 2, whatever argument is passed. For example,
        // from card 56 the result is 54.
        if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].tutorial_type == ED.TutorialType_New.Shop ||
            TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].tutorial_type == ED.TutorialType_New.Skill ) {
            _rollbackvalue = 2;
        }

        Debug.Log( "Force Scene RollBack" );

        TutorialMgr.Init_Tutorial_Queue_Card();
        StopAllCoroutines();
        SceneNum -= _rollbackvalue;
        isCurrentSceneEnd = true;   // the stopped card's Process never ended it: let Tutorial_Process start the card again
       
        // The target card starts without waiting for its trigger. _isRollBack also skips the
        // Get_Tutorial_Possible wait in Tutorial_Process.
        TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._start_Trigger = true;
        // Makes the Tutorial_Start call inside Tutorial_Process return early, so _isClear stays
        // false. Tutorial_Process then clears this flag.
        this.isTutorialStarter = true;
        _isRollBack = true;
        StartCoroutine( "Tutorial_Process" );
    }
    /// <summary>
    /// Call Point : LobbyPopupMsgMgr.cs -> Get_Queued_Popup.
    /// </summary>
    public void Tutorial_Start()
    {
        UnityEngine.Debug.Log( "Tutorial Starter" );
        if( isTutorialStarter ) {
            return; // Already started in the current queue, so reject
        } else {
            isTutorialStarter = true;
        }

        // With this set, Tutorial_Process skips its All_Clear while it waits for the first card.
        _isClear = true;

        // Only a card whose start trigger is the lobby scene load is armed here. Other cards keep
        // waiting for their own trigger.
        if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].start_triggertype == ED.Tutorial_TriggerType.Lobby_Scene_Load ) {
            TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._start_Trigger = true;
        }
    }

    /// <summary>
    /// Converts a frame time into frames per second, rounded and clamped to 1..60. For example,
    /// 0.02 s gives 50, and 0.008 s gives 125, clamped to 60. The fades step by 1/(sec * fps), so a
    /// fade of sec seconds takes about sec * fps frames.
    /// </summary>
    private int GetFrame( float _deltatime )
    {
        int _roundedFrame = 0;
        _roundedFrame = Mathf.RoundToInt( 1f / _deltatime );
        _roundedFrame = Mathf.Clamp( _roundedFrame, 1, 60 );

        return _roundedFrame;
    }

    /// <summary>
    /// Call PointLobbyPopupMsgMgr.cs -> CallTutorialEnd(); 
    /// </summary>
    private IEnumerator Tutorial_End()
    {
        Debug.Log( "Tutorial ENd" );
        bool isDone = false;
        // All_Clear starts the fades whose done flags the loop below polls.
        All_Clear();
        TutorialMgr.Fini();

        while( !isDone ) {
            if( isBlindDone && isTextWriteDone && isBubbleFrameDone && isSpriteDone ) {
                isDone = true;
            }
            yield return new WaitForEndOfFrame();
        }

        // Destroying the object also ends every coroutine still running on it.
        GM.core.isTutorialMode = false;
        Destroy( this.gameObject );

        yield return null;
    }

    private IEnumerator Blind_DeActive( float sec, float length, ED.BlindType _type )
    {
        UnityEngine.Debug.Log( "Blind Deactive Start" );
        bool isDone = false;
        int topvalue = 0;
        int botvalue = 0;



        if( ( _type & ED.BlindType.Top_Blind_DeActive ) == 0 && ( _type & ED.BlindType.Bot_Blind_DeActive ) == 0 ) {
            isBlindDone = true;
            UnityEngine.Debug.Log( "Blind Deactive DOne" );
            yield return null;
        }

        // Each selected bar shrinks at the step rate, and a bar that is not selected is multiplied
        // by 0 and stays put.
        if( ( _type & ED.BlindType.Top_Blind_DeActive ) != 0 ) {
            topvalue = -1;
        }
        if( ( _type & ED.BlindType.Bot_Blind_DeActive ) != 0 ) {
            botvalue = -1;
        }

        while( !isDone ) {
            // The step is length / (sec * fps), truncated to an int. For example, 300 over 0.3 s
            // at 60 fps gives 300/18 = 16.67, truncated to 16 pixels per frame.
            sp_Blind_Bot.height += (int)( length / ( sec * GetFrame( Time.deltaTime ) ) ) * botvalue;
            sp_Blind_Top.height += (int)( length / ( sec * GetFrame( Time.deltaTime ) ) ) * topvalue;

            // A selected bar with a height from 0 to 5 ends the loop for both bars. Each selected
            // bar is then snapped to 0.
            if( ( _type & ED.BlindType.Top_Blind_DeActive ) != 0 && sp_Blind_Top.height <= 5 && sp_Blind_Top.height >= 0 ) {
                isDone = true;
            }
            if( ( _type & ED.BlindType.Bot_Blind_DeActive ) != 0 && sp_Blind_Bot.height <= 5 && sp_Blind_Bot.height >= 0 ) {
                isDone = true;
            }
            // Waits about one frame between steps.
            yield return new WaitForSeconds( Time.deltaTime );
        }
        if( ( _type & ED.BlindType.Top_Blind_DeActive ) != 0 ) {
            sp_Blind_Top.height = 0;
        }
        if( ( _type & ED.BlindType.Bot_Blind_DeActive ) != 0 ) {
            sp_Blind_Bot.height = 0;
        }
        isBlindDone = true;
        UnityEngine.Debug.Log( "Blind Deactive DOne" );
        yield return null;
    }

    private IEnumerator Blind_Active( float sec, float length, ED.BlindType _type )
    {
        UnityEngine.Debug.Log( "BLind Active Start" );
        bool isDone = false;
        int topvalue = 0;
        int botvalue = 0;
        // Active flags grow the selected bars by the same step as Blind_DeActive.
        if( ( _type & ED.BlindType.Top_Blind_Active ) != 0 ) {
            topvalue = 1;
        }
        if( ( _type & ED.BlindType.Bot_Blind_Active ) != 0 ) {
            botvalue = 1;
        }
        while( !isDone ) {
            // At 0.3 s, 300 and 60 fps, the step is 16, so 19 steps reach 304 and the bar is
            // snapped to 300.
            sp_Blind_Bot.height += (int)( length / ( sec * GetFrame( Time.deltaTime ) ) ) * botvalue;
            sp_Blind_Top.height += (int)( length / ( sec * GetFrame( Time.deltaTime ) ) ) * topvalue;

            // Either selected bar reaching the length ends the loop. The wait runs only while the
            // loop is unfinished, so the snap follows the last step directly.
            if( ( _type & ED.BlindType.Top_Blind_Active ) != 0 && sp_Blind_Top.height >= (int)length ) {
                isDone = true;
            }
            else if( ( _type & ED.BlindType.Bot_Blind_Active ) != 0 && sp_Blind_Bot.height >= (int)length ) {
                isDone = true;
            }
            else {
                yield return new WaitForSeconds( Time.deltaTime );
            }
        }

        if( ( _type & ED.BlindType.Top_Blind_Active ) != 0 ) {
            sp_Blind_Top.height = (int)length;
        }
        if( ( _type & ED.BlindType.Bot_Blind_Active ) != 0 ) {
            sp_Blind_Bot.height = (int)length;
        }
        isBlindDone = true;
        UnityEngine.Debug.Log( " BLind Active Done" );
        yield return null;
    }

    private IEnumerator Bubble_Active( UILabel _label, float sec, string _msg )
    {

        bool isDone = false;
        // The label is emptied so that TextWriter, which Process starts after the frame is
        // visible, types into an empty bubble.
        _label.text = string.Empty;
        // Started by name so Bubble_DeActive can stop it with StopCoroutine(string).
        StartCoroutine( "Bubble_Position_Update" );

        while( !isDone ) {
            // With sec 0.5 at 60 fps, alpha rises by 1/30 each frame and is full after 30 frames.
            sp_Bubble_Frame.alpha += 1f / ( sec * GetFrame( Time.deltaTime ) );
            if( sp_Bubble_Frame.alpha >= 1.0f ) {
                isDone = true;
            }
            yield return new WaitForSeconds( Time.deltaTime );
        }

        sp_Bubble_Frame.alpha = 1f;
        isBubbleFrameDone = true;
        yield return null;
    }

    private IEnumerator Bubble_DeActive( UILabel _label, float sec )
    {
        bool isDone = false;

        while( !isDone ) {
            sp_Bubble_Frame.alpha -= 1f / ( sec * GetFrame( Time.deltaTime ) );
            if( sp_Bubble_Frame.alpha <= 0.0f ) {
                isDone = true;
            }
            yield return new WaitForSeconds( Time.deltaTime );
        }

        sp_Bubble_Frame.alpha = 0f;
        _label.text = string.Empty;
        // Sets both text and bubble flags, so a waiter on either flag is released when the bubble
        // hides.
        isTextWriteDone = true;
        isBubbleFrameDone = true;
        StopCoroutine( "Bubble_Position_Update" );
        Debug.Log( "BubblePostion Update Stop" );
        yield return null;
    }
    private IEnumerator Bubble_Position_Update()
    {
        Debug.Log( "BubblePostion Update Start" );
        // Runs every frame until stopped by name. It yields first, so the first position update
        // comes one frame after the start.
        while( true ) {
            yield return null;
            sp_Bubble_Frame.transform.localPosition = enemy_Detector.Get_Actor_Top_Pos();
        }
    }


    private IEnumerator Sprite_Apperance( UIWidget _wd, float sec )
    {
        bool isDone = false;
        while( !isDone ) {
            // For example, sec 0.2 at 60 fps adds 1/12 alpha per frame, so the widget is full
            // after 12 frames.
            _wd.alpha += 1f / ( sec * GetFrame( Time.deltaTime ) );
            if( _wd.alpha >= 1.0f ) {
                isDone = true;
            }
            yield return new WaitForSeconds( Time.deltaTime );
        }

        _wd.alpha = 1f;
        isSpriteDone = true;
        yield return null;
    }

    private IEnumerator Sprite_Dis_Apperance( UIWidget _wd, float sec )
    {
        bool isDone = false;
        while( !isDone ) {
            // The fade-out sets the same isSpriteDone as the fade-in, so Process waits on both the
            // same way.
            _wd.alpha -= 1f / ( sec * GetFrame( Time.deltaTime ) );
            if( _wd.alpha <= 0f ) {
                isDone = true;
            }
            yield return new WaitForSeconds( Time.deltaTime );
        }

        _wd.alpha = 0f;
        isSpriteDone = true;
        yield return null;
    }

    private IEnumerator TextWriter( UILabel _label, string _msg )
    {
        UnityEngine.Debug.Log( "TextWriter Start" );
        _label.alpha = 1f;
        _label.text = string.Empty;
        int addTextNum = 0;
        int _frame = 0;
        // The label's own text length is the cursor into _msg. One chunk is appended per frame
        // until the label is as long as the message.
        while( _label.text.Length < _msg.Length ) {
            _frame = GetFrame( Time.deltaTime );
            // The chunk size is 60 minus fps, clamped to 1..10, so slower frame rates type more
            // per frame. For example, 60 fps gives 1, 55 fps gives 5, and 45 fps gives 15, clamped
            // to 10.
            addTextNum = 60 - _frame;
            addTextNum = Mathf.Clamp( addTextNum, 1, 10 );
            // When the next chunk contains '[', it is stretched through the next ']' plus one more
            // character, so a bracketed tag is never shown half-typed. For example, with the
            // cursor at 4 and ']' at 10, at least 10 - 4 + 2 = 8 characters are added.
            if( _msg.Substring( _label.text.Length, Mathf.Min( _msg.Length - _label.text.Length, addTextNum ) ).Contains( "[" ) || _msg[ _label.text.Length ] == '[' ) {
                int _tmp = _msg.IndexOf( ']', _label.text.Length );

                // With no ']' left in the message, the chunk is added at its normal size.
                if( _tmp == -1 ) {
                    _label.text += _msg.Substring( _label.text.Length, Mathf.Min( _msg.Length - _label.text.Length, addTextNum ) );
                } else {

                    addTextNum = Mathf.Max( addTextNum, _tmp - _label.text.Length + 2 );
                    _label.text += _msg.Substring( _label.text.Length, Mathf.Min( _msg.Length - _label.text.Length, addTextNum ) );
                }
            } else {
                _label.text += _msg.Substring( _label.text.Length, Mathf.Min( _msg.Length - _label.text.Length, addTextNum ) );
            }
            yield return new WaitForSeconds( UnityEngine.Time.deltaTime );
        }
        // Shared with TextHide and Bubble_DeActive, which also set this flag.
        isTextWriteDone = true;
        UnityEngine.Debug.Log( "TextWriter Done" );
        yield return null;
    }

    private IEnumerator TextHide( UILabel _label, float sec )
    {
        bool isDone = false;
        float value = 0f;

        // The step is 1/(sec / loop time). For example, 0.3 s with a 0.01 s loop time removes 1/30
        // alpha per step.
        value = 1f / ( sec / _coroutine_Loop_Time );
        while( !isDone ) {
            _label.alpha -= value;
            if( _label.alpha <= 0.0f ) {
                isDone = true;
            }

            yield return new WaitForSeconds( _coroutine_Loop_Time );
        }
        // Alpha is left where it crossed zero. TextWriter resets it to 1 before it writes again.
        isTextWriteDone = true;
        yield return null;
    }

    private IEnumerator Hide_VisibleUI( float sec )
    {
        bool isDone = false;
        float value = 0f;
        // Overwrites the shared _coroutine_Loop_Time, which later TextHide runs also use.
        _coroutine_Loop_Time = UnityEngine.Time.deltaTime;
        value = 1f / ( sec / _coroutine_Loop_Time );
        while( !isDone ) {
            pn_visible_UI.alpha -= value;
            if( pn_visible_UI.alpha <= 0.0f ) {
                isDone = true;
            }

            yield return new WaitForSeconds( _coroutine_Loop_Time );
        }

        // After the fade, the panel's contents are reset and its alpha is restored to 1, so the
        // panel is visible again for the next card.
        lbl_MainText.text = string.Empty;
        sp_Blind_Top.height = 0;
        sp_Blind_Bot.height = 0;
        sp_Focus_Frame.gameObject.SetActive( false );
        pn_visible_UI.alpha = 1;
        yield return null;
    }

    private IEnumerator Tutorial_Process()
    {
        _isClear = false;
        _isSetTriggerEvent = false;
        // A rollback restart starts without waiting for TutorialMgr.Get_Tutorial_Possible.
        if( !_isRollBack ) { // For Specific Case in InvenMain OR SkillMain!
            while( !TutorialMgr.Get_Tutorial_Possible() ) {
                yield return new WaitForEndOfFrame();
            }
        }
        _isRollBack = false;

        // May arm a card whose start is the lobby load. Clearing isTutorialStarter afterwards lets
        // a later Tutorial_Start call through again.
        Tutorial_Start();
        TutorialMgr.Set_Lobby_Prepare_Init();
        isTutorialStarter = false;

        // Checks once per frame. When no card is running, it starts the current card if the card's
        // start is armed or it has no start trigger. Otherwise it clears the screen once and
        // registers whatever will arm the card.
        while( !isTutorialEnd ) {
            if( isCurrentSceneEnd ) {
                if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._start_Trigger ||
                        ( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].start_triggertype == ED.Tutorial_TriggerType.Null ) ) {
                    StartCoroutine( Process( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ] ) );
                    // Only SceneNum_GotoNext or a forced change or rollback sets this back to
                    // true.
                    isCurrentSceneEnd = false;
                    _isClear = false;
                    _isSetTriggerEvent = false;
                } else {
                    if( !_isClear ) {
                        All_Clear();
                        _isClear = true;
                    }
                    if( !_isSetTriggerEvent ) {
                        switch( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].start_triggertype ) {
                            // Monster_Kill and types with no case register nothing, so the card
                            // starts only when something else arms its start trigger.
                            case ED.Tutorial_TriggerType.Monster_Kill:
                                break;
                            case ED.Tutorial_TriggerType.Monster_Encounter:
                                enemy_Detector.Set_Trigger_Delegate( ED.Tutorial_TriggerType.Monster_Encounter, Set_Start_Trigger_Enable );
                                _isSetTriggerEvent = true;
                                break;

                            case ED.Tutorial_TriggerType.Monster_Team_Encounter:
                                enemy_Detector.Set_Trigger_Delegate( ED.Tutorial_TriggerType.Monster_Team_Encounter, Set_Start_Trigger_Enable );
                                _isSetTriggerEvent = true;
                                break;
                            case ED.Tutorial_TriggerType.Active_Monster_Clear:
                                enemy_Detector.Set_Trigger_Delegate( ED.Tutorial_TriggerType.Active_Monster_Clear, Set_Start_Trigger_Enable );
                                _isSetTriggerEvent = true;
                                break;
                            // The two UI cases leave _isSetTriggerEvent false, so their delegate
                            // is registered again on every frame of the wait.
                            case ED.Tutorial_TriggerType.UI_Inven_Active:
                                UH_Inven.GetInstance().Set_Trigger_Delegate( ED.Tutorial_TriggerType.UI_Inven_Active, Set_Start_Trigger_Enable );
                                break;
                            case ED.Tutorial_TriggerType.UI_UB_Ret_Active:
                                DH_Item_UB_RET.GetInstance().Set_Trigger_Delegate( ED.Tutorial_TriggerType.UI_UB_Ret_Active, Set_Start_Trigger_Enable );
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            yield return new WaitForEndOfFrame();
        }
        Debug.Log( "Tutorial End " );
        yield return null;
    }

    private IEnumerator Process( TutorialMgr.QueueCard _Card )
    {
        Debug.Log( "Tutorial Scene:" + _Card.scene_Index );

        // InGame cards hide the simple OK dialog first.
        if( _Card.tutorial_type == ED.TutorialType_New.InGame ) {
            GM.core.dlg_SimpleOK.Hide();
        }

        // Every card starts with the whole screen blocked and global input off. The blindtype
        // flags choose the final blocking after presentation.
        Touch_Block.Set_Whole_Block();
        GM.core.BlockInput( true );

        switch( _Card.start_excute_type ) {
            case ED.Excute_Type.Actor_Stop:
                enemy_Detector.All_Actor_Stop( true );
                // A bubble card that stops actors also zooms the camera. Camera actions stop, two
                // frames pass, the distance is forced to 1 and the old distance is saved, then the
                // code waits for SetCamMoveDone.
                if( _Card.texttype == 2 ) {
                    Debug.Log( "Cam Dis Force SEt" );
                    GM.core.offsetCamera.CamAction_StopAll();
                    yield return null;

                    yield return null;

                    _recentCam_Dis = UH_Battle.GetInstance().ct_Control.SetCamDistForce( 1f );
                    while( !_isCamMoveDone ) {
                        yield return new WaitForFixedUpdate();
                    }
                    _isCamMoveDone = false;

                }

                break;
            case ED.Excute_Type.Onload:
                break;
        }

        // Card 28 always stops the actors, whatever its execute type is.
        if( SceneNum == 28 ) {
            enemy_Detector.All_Actor_Stop( true );
        }


        // The old focus frame and then the indicator are faded out one after the other, because
        // both report through isSpriteDone.
        StartCoroutine( Sprite_Dis_Apperance( wd_Focus_Frame, 0.1f ) );
        while( !isSpriteDone ) {
            yield return new WaitForFixedUpdate();
        }
        isSpriteDone = false;
        StartCoroutine( Sprite_Dis_Apperance( wd_Indicator, 0.1f ) );
        while( !isSpriteDone ) {
            yield return new WaitForFixedUpdate();
        }
        isSpriteDone = false;

        // Three target types are computed at run time. All others are looked up in
        // TutorialMgr.dic_FocusWidgetList by target type.
        if( _Card.targettype != ED.Tutorial_TargetType.Null ) {

            switch( _Card.targettype ) {
                case ED.Tutorial_TargetType.Inventory_Get_NewItem:
                    _Card.focusTarget = UH_Inven.GetInstance().Get_NewItem();
                    break;

                case ED.Tutorial_TargetType.Ingame_Dir_Arrow:
                    // Waits until the control UI is active, then moves wd_Template to the arrow's
                    // screen position measured from the screen center.
                    while( !CT_Control.GetInstance().gameObject.activeInHierarchy ) {
                        yield return new WaitForFixedUpdate();
                    }
                    wd_Template.transform.localPosition = GM.core.mainCamera.WorldToScreenPoint( CT_Control.GetInstance().arrow_Direction.transform.position ) - new Vector3( Screen.width * 0.5f, Screen.height * 0.5f, 0f );
                    _Card.focusTarget = wd_Template;
                    break;

                case ED.Tutorial_TargetType.Shop_Third_Product:
                    // Waits for the shop to finish initialising and then three more frames before
                    // fetching the product.
                    while( !UH_Shop.GetInstance().GetIsInit() ) {
                        yield return new WaitForFixedUpdate();
                    }
                    yield return null;
                    yield return null;
                    yield return null;

                    _Card.focusTarget = UH_Shop.GetInstance().Get_Shop_Item( 245316 );
                    break;
                default:
                    Debug.Log( TutorialMgr.dic_FocusWidgetList[ _Card.targettype ].name );
                    Debug.Log( TutorialMgr.dic_FocusWidgetList[ _Card.targettype ].transform.localPosition );
                    Debug.Log( TutorialMgr.dic_FocusWidgetList[ _Card.targettype ].transform.position );
                    _Card.focusTarget = TutorialMgr.dic_FocusWidgetList[ _Card.targettype ];
                    break;
            }
        }

        // No text Case
        if( _Card.textindex == 0 ) {
            Debug.Log( "NOne Text Prcoess" );
            isTextWriteDone = false;
            isBubbleFrameDone = false;
            StartCoroutine( TextHide( lbl_MainText, 0.3f ) );
            while( !isTextWriteDone ) {
                yield return new WaitForFixedUpdate();
            }
            StartCoroutine( Bubble_DeActive( lb_Bubble_Text, 0.3f ) );
            while( !isBubbleFrameDone ) {
                yield return new WaitForFixedUpdate();
            }
            isTextWriteDone = false;
            isBubbleFrameDone = false;

            Debug.Log( "NOne Text Done" );
        }

        // Activation runs before deactivation, so a card that carries both kinds of flags grows
        // the bars and then shrinks them.
        if( ( _Card.blindtype & ED.BlindType.Top_Blind_Active ) != 0 || ( _Card.blindtype & ED.BlindType.Bot_Blind_Active ) != 0 ) {
            isBlindDone = false;
            StartCoroutine( Blind_Active( 0.3f, 300f, _Card.blindtype ) );
            while( !isBlindDone ) {
                yield return new WaitForFixedUpdate();
            }
            isBlindDone = false;
        }
        if( ( _Card.blindtype & ED.BlindType.Top_Blind_DeActive ) != 0 || ( _Card.blindtype & ED.BlindType.Bot_Blind_DeActive ) != 0 ) {
            isBlindDone = false;
            StartCoroutine( Blind_DeActive( 0.3f, 300f, _Card.blindtype ) );
            while( !isBlindDone ) {
                yield return new WaitForFixedUpdate();
            }
            isBlindDone = false;
        }
        // Type 1 types into the main label. Type 2 fades the bubble in and then types into it. The
        // text id is textindex plus the job offset, so index 15 with offset 200 reads text 215.
        if( _Card.texttype == 1 ) {
            isTextWriteDone = false;
            StartCoroutine( TextWriter( lbl_MainText, TextMgr.GetText( _Card.textindex + _job_Add_TextIndex ) ) );
            while( !isTextWriteDone ) {
                yield return new WaitForFixedUpdate();
            }
            isTextWriteDone = false;

        } else if( _Card.texttype == 2 ) {
            isBubbleFrameDone = false;
            isTextWriteDone = false;
            StartCoroutine( Bubble_Active( lb_Bubble_Text, 0.5f, TextMgr.GetText( _Card.textindex + _job_Add_TextIndex ) ) );

            while( !isBubbleFrameDone ) {
                yield return new WaitForFixedUpdate();
            }
            StartCoroutine( TextWriter( lb_Bubble_Text, TextMgr.GetText( _Card.textindex + _job_Add_TextIndex ) ) );
            while( !isTextWriteDone ) {
                yield return new WaitForFixedUpdate();
            }

            isBubbleFrameDone = false;
            isTextWriteDone = false;
        }

        if( _Card.focusType == ED.FocusType.Frame ) {
            // A Frame focus with no target ends the whole tutorial.
            if( _Card.focusTarget == null ) {

                Debug.Log( "focus Target Null" );
                StartCoroutine( Tutorial_End() );
                yield break;
            }
            // The frame copies the target's position, width and height.
            sp_Focus_Frame.transform.position = _Card.focusTarget.transform.position;
            sp_Focus_Frame.width = _Card.focusTarget.width;
            sp_Focus_Frame.height = _Card.focusTarget.height;

            StartCoroutine( Sprite_Apperance( wd_Focus_Frame, 0.2f ) );
            while( !isSpriteDone ) {
                yield return new WaitForFixedUpdate();
            }
            isSpriteDone = false;

        } else if( _Card.focusType == ED.FocusType.Indicator ) {

            // An Indicator focus with no target also ends the whole tutorial.
            if( _Card.focusTarget == null ) {
                Debug.Log( "focus Target Null" );
                StartCoroutine( Tutorial_End() );
                yield break;
            }
            float _distance_X = 0f;
            float _distance_Y = 0f;

            float _indicatorSize_X = 0f;
            float _indicatorSize_Y = 0f;

            // The indicator is rotated by 45 degrees times the direction value and placed on the
            // target.
            wd_Indicator.transform.localEulerAngles = new Vector3( 0f, 0f, 45f * (int)_Card.indicator_dir_type );
            Vector3 _pos = new Vector3();
            wd_Indicator.transform.position = _Card.focusTarget.transform.position;
            _distance_Y = _Card.focusTarget.height * 0.4f;
            _distance_X = _Card.focusTarget.width * 0.4f;

            _indicatorSize_Y = wd_Indicator.height * 0.4f;
            _indicatorSize_X = wd_Indicator.width * 0.4f;

            // The offset is 40% of the target's size plus 40% of the indicator's size on each axis
            // used. For example, Left with a target 100 wide and an indicator 50 wide gives x = 40
            // + 20 = 60.
            switch( _Card.indicator_dir_type ) {
                case ED.Indicator_Dir_Type.Left:
                    _pos = new Vector3( _distance_X + _indicatorSize_X, 0f, 0f );
                    break;
                case ED.Indicator_Dir_Type.Right:
                    _pos = new Vector3( -1f * ( _distance_X + _indicatorSize_X ), 0f, 0f );
                    break;
                case ED.Indicator_Dir_Type.Top:
                    _pos = new Vector3( 0f, -1f * ( _distance_Y + _indicatorSize_Y ), 0f );
                    break;
                case ED.Indicator_Dir_Type.Bottom:
                    _pos = new Vector3( 0f, _distance_Y + _indicatorSize_Y, 0f );
                    break;
                case ED.Indicator_Dir_Type.Top_Right:
                    _pos = new Vector3( -1f * ( _distance_X + _indicatorSize_X ), -1f * ( _distance_Y + _indicatorSize_Y ), 0f );
                    break;
                case ED.Indicator_Dir_Type.Top_Left:
                    _pos = new Vector3( _distance_X + _indicatorSize_X, -1f * ( _distance_Y + _indicatorSize_Y ), 0f );
                    break;
                case ED.Indicator_Dir_Type.Bot_Right:
                    _pos = new Vector3( -1f * ( _distance_X + _indicatorSize_X ), _distance_Y + _indicatorSize_Y, 0f );
                    break;
                case ED.Indicator_Dir_Type.Bot_Left:
                    _pos = new Vector3( _distance_X + _indicatorSize_X, _distance_Y + _indicatorSize_Y, 0f );
                    break;
            }
            wd_Indicator.transform.localPosition += _pos;
            StartCoroutine( Sprite_Apperance( wd_Indicator, 0.2f ) );
            while( !isSpriteDone ) {
                yield return new WaitForFixedUpdate();
            }
            isSpriteDone = false;
        }

        // Input_Block keeps global input blocked during the end-trigger wait. Without it, input is
        // released.
        if( ( _Card.blindtype & ED.BlindType.Input_Block ) != 0 ) {
            GM.core.BlockInput( true );
        } else {
            GM.core.BlockInput( false );
        }
        // The touch flags are checked in this order and only the first one set applies. With none
        // set, the whole block from the start of Process stays.
        if( ( _Card.blindtype & ED.BlindType.Touch_Block_None ) != 0 ) {
            Touch_Block.Hide();
        } else if( ( _Card.blindtype & ED.BlindType.Touch_Block_Whole ) != 0 ) {
            Touch_Block.Set_Whole_Block();

        } else if( ( _Card.blindtype & ED.BlindType.Touch_Block_Focus ) != 0 ) {
            Touch_Block.Set_Focus_Block( _Card.focusTarget );
        } else if( ( _Card.blindtype & ED.BlindType.Touch_Block_Whole_Touch_Detect ) != 0 ) {
            // The screen-touch detector arms this card's end trigger directly.
            Touch_Block.Set_ScreenTouch_Detector( Set_End_Trigger_Enable );
        }
        // A card with no end trigger ends right after presentation, and Wait_Time ends after one
        // fixed-update wait.
        if( _Card.end_triggertype == ED.Tutorial_TriggerType.Null ) {
            _Card._end_Trigger = true;
        }

        if( _Card.end_triggertype == ED.Tutorial_TriggerType.Wait_Time ) {
            yield return new WaitForFixedUpdate();
            _Card._end_Trigger = true;
        }

        // Otherwise the card waits here until a handler, Event_Listner or a delegate sets
        // _end_Trigger.
        while( !_Card._end_Trigger ) {
            yield return new WaitForFixedUpdate();
        }
        // Both Actor_Start variants restart the actors and restore the camera distance saved at
        // the card's start, waiting for SetCamMoveDone. The skill variant also forces the player's
        // skill one frame after the restart.
        switch( _Card.end_excute_type ) {
            case ED.Excute_Type.Actor_Stop:  //protective Logic 
                enemy_Detector.All_Actor_Stop( true );
                break;
            case ED.Excute_Type.Actor_Start:
                enemy_Detector.All_Actor_Stop( false );
                Debug.Log( "Cam Dis Force Back" );
                GM.core.offsetCamera.CamAction_StopAll();

                yield return null;

                yield return null;
                UH_Battle.GetInstance().ct_Control.SetCamDistForce( _recentCam_Dis );
                while( !_isCamMoveDone ) {
                    yield return new WaitForFixedUpdate();
                }
                _isCamMoveDone = false;
                break;

            case ED.Excute_Type.Skill_Excuete_Actor_Start:
                enemy_Detector.All_Actor_Stop( false );
                yield return new WaitForEndOfFrame();
                enemy_Detector.MyActor_Force_Skill_Excute();
                Debug.Log( "Cam Dis Force Back" );
                GM.core.offsetCamera.CamAction_StopAll();

                yield return null;

                yield return null;
                UH_Battle.GetInstance().ct_Control.SetCamDistForce( _recentCam_Dis );
                while( !_isCamMoveDone ) {
                    yield return new WaitForFixedUpdate();
                }
                _isCamMoveDone = false;
                break;
            case ED.Excute_Type.Onload:
                break;
        }

        // Advancing here lets Tutorial_Process start the next card on a later frame.
        SceneNum_GotoNext();
        yield return null;
    }

    public void Handler_OnClick_Fucus_Button()
    {
        UnityEngine.Debug.Log( "FocusTouch" );
        UIButton _tmpButton = null;
        UIToggle _tmpToggle = null;
        // Passes a tap on the focus hole to the real target. A button has its onClick delegates
        // run and the card ended, and a toggle is switched on and the card ended. A target with
        // neither component is ignored.
        if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].focusTarget != null ) {
            _tmpButton = TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].focusTarget.GetComponent<UIButton>();
            if( _tmpButton != null ) {
                UnityEngine.Debug.Log( "Focus_Button_Handler_Call" );
                // A disabled button does nothing, except that an Inventory_Equip card is still
                // ended.
                if( !_tmpButton.isEnabled ) {

                    UnityEngine.Debug.Log( "Button Disabled " );
                    if( TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].targettype == ED.Tutorial_TargetType.Inventory_Equip ) {
                        TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._end_Trigger = true;
                    }

                    return;
                }
                // Each onClick delegate is executed directly.
                for( int i = 0 ; i < _tmpButton.onClick.Count ; i++ ) {
                    _tmpButton.onClick[ i ].Execute();
                }
                TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._end_Trigger = true;

                return;
            }

            _tmpToggle = TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ].focusTarget.GetComponent<UIToggle>();
            if( _tmpToggle != null ) {
                _tmpToggle.value = true;
                Debug.Log( "Focus_Toggle_Handler_Call" );
                TutorialMgr.dic_Tutorial_Q_Card[ SceneNum ]._end_Trigger = true;

                return;
            }
        }
    }

    public void Handler_Touch_Screen()
    {
        // Restores the whole-screen block, then reports Screen_Touch, which arms the current
        // card's start or end trigger if the card uses that type.
        Touch_Block.Set_Whole_Block();
        Event_Listner( ED.Tutorial_TriggerType.Screen_Touch );
        UnityEngine.Debug.Log( "ScreenTouch" );
    }
}
