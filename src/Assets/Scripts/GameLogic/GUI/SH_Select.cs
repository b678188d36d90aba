/*
 * Runs the character select screen. On start it plays background music and clears the slots. On
 * first arrival it sends EnterUser_Req; when coming back to this screen it asks for the character
 * list directly. Server replies arrive through the public Task_ methods, which fill the
 * LI_Character slots, pick one and hand it to task_selectcharacter to build a preview actor under
 * slt_Character. Entering a character chains SelectCharacter_Req, the load-complete result,
 * SkillList_Req and a polling coroutine, and then loads the "Lobby" scene with the actor kept
 * alive. Most network waits pair GM.core.Start_NetTimeOutCheck with Stop_NetTimeOverCheck, and
 * panel swaps use two fade tweens that wait on each other.
 */
using UnityEngine;
using System.Collections;
using NetCommon;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using System.Collections.Generic;
using ED;
using System.Text;
using CodeStage.AntiCheat.ObscuredTypes;
using System.IO;

public class SH_Select : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance returns null before this screen wakes
	/// and after it is destroyed.
	/// </summary>
	static SH_Select _instance = null;
	
	/// <summary>
	/// The coroutines treat each tween's enabled flag as "still running" and wait on it, so the
	/// tweens must clear that flag themselves when they finish.
	/// </summary>
	public TweenAlpha	sc_Darken;
	public TweenAlpha	sc_Brighten;
	
	/// <summary>
	/// Preview clone owned by this screen. It is destroyed whenever another slot is shown or the
	/// slots are cleaned up, and it is handed to GM.core.currentActor when the player enters the
	/// game.
	/// </summary>
	public Actor		selectedActor { get; set; }

	public GameObject	go_Nominate = null;
	private StringBuilder msg = new StringBuilder();
	/// <summary>
	/// Makes sure the last played slot is preselected only on the first character list reply, not
	/// on later refreshes.
	/// </summary>
	private bool _isFirstEnter = true;
	
	public GameObject	go_SelectPanel;
	public GameObject	go_CreatePanel = null;
	
	public DH_Simple_OK			dlg_SimpleOK;
	public DH_Simple_YN			dlg_SimpleYN;
	public GameObject			dlg_Character_Del = null;
	
	public Transform	slt_Character = null;
	public GameObject	go_EnterBtn;
	public GameObject	go_CreateBtn;
	public GameObject	go_DeleteBtn;
	public GameObject	go_ReviveBtn;
	public GameObject	go_CurrentInfo; 
	public UILabel		lb_Level;
	public UILabel		lb_Name;
	public UISprite		sp_Symbol = null;
	public UIScrollView	scv_SlotList = null;
	public UIGrid 		gd_SlotList = null;


	public UILabel		lb_JobName;
	public UILabel		lb_JobExplain;
	public UISprite		sp_TransSymbol = null;
	public UIInput		tf_NickName = null;
	public UIInput		tf_Nominate = null;  
	public UIToggle		tg_DefaultJob = null;

	public UIScrollView	scv_JobList = null;
	
	/// <summary>
	/// Indexed directly by server SlotIndex and by loop counters (up to 6 in creation, up to the
	/// slot count in the list reply), so it must hold at least that many entries.
	/// </summary>
	public List<LI_Character> characterList = new List<LI_Character>();
	public UILabel lb_notice;
	
	/// <summary>
	/// Slot last chosen by the player or by the list reply. Creation uses its position in
	/// characterList as the slot byte sent to the server.
	/// </summary>
	public LI_Character	currentUIItem { get; set; }
	public ED.PlayerClass	currentJob { get; set; }
	
	/// <summary>
	/// Task_SelectJob writes indices 0 to 4, so at least five toggles are needed.
	/// </summary>
	public List<UIToggle>	jobDifficultyList = new List<UIToggle>();

	public static SH_Select GetInstance()
	{
		return _instance;
	}
	
	// Awake
	void Awake()
	{
		_instance = this;
	}
	
	// OnDestroy
	void OnDestroy()
	{
		_instance = null;
	}
	
	/// <summary>
	/// Copied from the login reply. When false, AddCharacter_Req is sent with an empty nomination
	/// string.
	/// </summary>
	private bool _nominate = false;
	// 초기화;
	void Start()
	{
		currentUIItem = null;

		// Unload(false) frees the bundle but leaves the instantiated music object playing.
		AssetBundle ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + "Leoma-battle03.dp");
		AudioSource BGM = ((GameObject)Instantiate(ab.mainAsset)).GetComponent<AudioSource>();
		BGM.Play();
		ab.Unload(false);
		lb_notice.text	= TextMgr.GetText( UIDefines.TextID.Notice_CannotChangedID );

		// Drops any list cached from an earlier visit, so only the reply to the request below
		// fills the slots.
		if ( NetworkMgr.stubGS2C.myCharacterList != null)
			NetworkMgr.stubGS2C.myCharacterList = null;

		GM.currentFullScreenLoadingObject.pb_LoadingGage.value = 1f;
		GM.core.mainCamera.gameObject.SetActive( false );		

		CleanupCharacterSlotInfo();
		go_EnterBtn.SetActive( false );
		go_CreateBtn.SetActive( false );
		go_DeleteBtn.SetActive( false );

		// A first visit logs in through EnterUser_Req, and Task_EnterUser asks for the list on
		// success. A return visit skips login and asks for the list at once.
		if ( GM.isBackToCharacterSelect == false )
		{
			Debug.Log( "[net] : Send - EnterUser_Req" );
			// Preset to 0xff, the value this file also uses as "no reply yet" for the skill and
			// delete results, before the request goes out.
			NetworkMgr.stubAS2C.enterUserAck = 0xff;
			NetworkMgr.proxyC2AS.EnterUser_Req( 	HostID.HostID_Server,				RmiContext.ReliableSend,
													NetworkMgr.stubGTS2C.tokenFromGTS,	3, GM.selectedShardName,
												    UnityToAndroid.getUUID(), UnityToAndroid.getPhoneNumber(), UnityToAndroid.getPhoneModel(), UnityToAndroid.getDeviceID(), UnityToAndroid.GetPackageVersion() );
			
		}
		else
		{
			NetworkMgr.proxyC2GS.GetMyCharacterList_Req( HostID.HostID_Server, RmiContext.ReliableSend );
		}
	}
	
	// Update
	void Update()
	{
		// The ad binding gets the back key first. When BackKeyClose returns 0, a quit confirmation
		// is shown instead.
		if ( Input.GetKeyDown( KeyCode.Escape )  )
		{
			if (Chartboost.CBBinding.onBackPressed ()) {
								return;
			}
			if ( Dlg_Base.BackKeyClose() == 0 )
				GM.core.dlg_SimpleYN.Show( DH_Simple_YN.Type.ApplicationQuit );
		}
	}
	
	// 캐릭터 연출 데이터 제거 ㅡ
	public void CleanupCharacterSlotInfo()
	{	
		// Hides the action buttons, destroys the preview, resets every slot with an empty
		// SetNetData, then re-lays out the grid. Task_GetMyCharacterList calls it before applying
		// new data.
		go_EnterBtn.SetActive( false  );
		go_CreateBtn.SetActive( false  );
		go_DeleteBtn.SetActive( false  );
		if ( selectedActor != null )
		{
			// Unparenting takes the actor out of slt_Character at once, because Destroy only takes
			// effect at the end of the frame.
			selectedActor.gameObject.transform.parent = null;
			Destroy( selectedActor.gameObject );
			selectedActor = null;
		}

		foreach ( LI_Character uiData in characterList )
			uiData.SetNetData();

		gd_SlotList.Reposition();
		scv_SlotList.ResetPosition();
	}

	// OnClick : 캐릭터 선택;
	public void Handler_OnClick_Enter()
	{
		// Needs a filled slot and a started timeout check, so a second tap while a request is
		// pending does nothing.
		if ( currentUIItem != null && currentUIItem.netData != null && GM.core.Start_NetTimeOutCheck(20) == true )
		{
			// Cleared so Task_UserDataLoadComplete can tell whether SelectCharacter_Ack stored the
			// character info.
			NetworkMgr.stubGS2C.myCharacterInfo = null;
									
			GM.core.currentCharacterSlot = currentUIItem.netData.SlotIndex;
			// The preview actor becomes the in-game actor and is carried into the next scene by
			// loading_NextScene.
			GM.core.currentActor = selectedActor;
			
			NetworkMgr.proxyC2GS.SelectCharacter_Req( HostID.HostID_Server, RmiContext.ReliableSend, (byte)GM.core.currentCharacterSlot, UnityToAndroid.getStoreType() );
		}		
	}

	// OnClick : 캐릭터 생성;
	public void Handler_OnClick_Create()
	{
		StartCoroutine( process_Show_CreateLayer() );
	}

	// OnClick : 캐릭터 삭제;
	public void Handler_OnClick_Delete()
	{
		DH_Character_Del.GetInstance().Show( currentUIItem );
	}

	// OnClick : 캐릭터 복구;
	public void Handler_OnClick_Restore()
	{
		// Only acts while the deletion time, read with DateTime.FromBinary, is still later than
		// now. A DeleteTime of 0 means no deletion is pending, so nothing happens.
		if ( currentUIItem.netData.DeleteTime != 0 && System.DateTime.FromBinary( currentUIItem.netData.DeleteTime ) > System.DateTime.Now )
			GM.core.dlg_SimpleYN.Show( DH_Simple_YN.Type.Character_DeleteCancel, currentUIItem );
	}

	// OnEnter : 닉네임 입력 종료 이벤트;
	public void Handler_OnEnter_NickName()
	{
		Debug.Log( string.Empty + tf_NickName.value );
	}

	// OnClick : 캐릭터 생성;
	public void Handler_OnClick_CharacterCreate()
	{		
		// A slot that already holds a character cannot be created into, so the create panel is
		// closed instead.
		if ( currentUIItem.netData != null )
		{
			Handler_OnClick_CreateCancel ();
			return;
		}
				
		// Rejects names shorter than two characters or with any space. For example, "A" and "Ab c"
		// fail and "Abc" passes.
		if ( tf_NickName.value.Length < 2 || tf_NickName.value.Contains(" ") )
		{
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_EnterCharacterName ), UI_Sound_Type.Warnning );
			return;
		}
		
		string sendName = tf_NickName.value.ToString ();
		// Both prohibited-name and prohibited-word checks must return true, and either failure
		// shows the same notice.
		if ( !ProhibitWordChecker.GetInstance ().Prohibit_Name_Check( sendName ))
		{
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_EnterCharacterName ), UI_Sound_Type.Warnning );
			return;
		}
		else if(!ProhibitWordChecker.GetInstance ().Prohibit_Word_Check( sendName ) ) {
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_EnterCharacterName ), UI_Sound_Type.Warnning );
			return;
		}
		
		// Finds the index of currentUIItem among the first six slots and sends that index as the
		// slot byte. A slot outside those six sends nothing.
		for ( int i = 0; i < 6; i ++ )
		{
			if ( characterList[i] == currentUIItem )
			{
				// DarkForce and DarkWarrior are refused locally with the unprepared notice.
				if ( currentJob != ED.PlayerClass.DarkForce && currentJob != ED.PlayerClass.DarkWarrior )
				{
					// Sent only when the timeout check starts. Task_AddCharacter stops it when the
					// reply arrives.
					if ( GM.core.Start_NetTimeOutCheck( 20 ) == true )
					{
						string nomination = string.Empty;
						if ( _nominate )
							nomination = tf_Nominate.value;
						
						NetworkMgr.proxyC2GS.AddCharacter_Req( 	HostID.HostID_Server, RmiContext.ReliableSend, 
																tf_NickName.value, (byte)i, (byte)currentJob, nomination );
					}
				}
				else
				{
					GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnpreparedCharacter ), UI_Sound_Type.Warnning );
				}
				break;
			}
		}
	}


	// OnClick : 캐릭터 생성 취소;
	public void Handler_OnClick_CreateCancel()
	{
		StartCoroutine( process_Hide_CreateLayer() );
	}

	public void Handler_Test_Achieve_1()
	{
		UnityToAndroid.GooglePlay_UnlockAchievement( "ACHIEVEMENT_ID_PLACEHOLDER", 10 );
	}

	public void Handler_Test_Achieve_2()
	{
		UnityToAndroid.GooglePlay_UnlockAchievement( "ACHIEVEMENT_ID_PLACEHOLDER", 30 );
	}

	public void Handler_Test_Achieve_3()
	{
		UnityToAndroid.GooglePlay_UnlockAchievement( "ACHIEVEMENT_ID_PLACEHOLDER", 50 );
	}

	public void Handler_Test_Achieve_4()
	{
		UnityToAndroid.GooglePlay_UnlockAchievement( "ACHIEVEMENT_ID_PLACEHOLDER", 100 );
	}
	
	public void Handler_Test_Achieve_5()
	{

	}

	public void Handler_Test_ShowAchievement()
	{
		UnityToAndroid.GooglePlay_ShowAchievement();
	}
	// 씬전환 
	public void ScreenDarken()
	{
		// Starts the fade and returns at once. process_Darken waits for any running brighten tween
		// first.
		StartCoroutine( process_Darken() );
	}
	
	// 씬전환 
	public void ScreenBrighten()
	{
		StartCoroutine( process_Brighten() );
	}
	
	////////////////////////////////////////////////////////////////// Event

	public void Task_SelectCharacter( LI_Character _uiData )
	{
		// Starts the timeout check before the coroutine runs. The coroutine stops it on the
		// empty-slot path and at its end.
		GM.core.Start_NetTimeOutCheck( 20 );
		StartCoroutine( task_selectcharacter( _uiData ) );
	}

	IEnumerator task_selectcharacter( LI_Character _uiData )
	{
		Debug.Log( "---------------------- : Character Selected : " + _uiData.lb_Name.text );
		// Set before the three-frame wait, so other handlers see the new slot right away.
		currentUIItem = _uiData;

		yield return null;
		yield return null;
		yield return null;

		// 선택된 캐릭터가 정보가 있는 경우;
		if ( _uiData.netData != null &&  currentUIItem.tg_This.value == false )
		{	
			currentUIItem.tg_This.value = true;
			yield break;
		}
		
		// 기존에 선택된 캐릭터가 있는 경우;
		if ( selectedActor != null )
		{
			// Deactivated first so the old preview disappears this frame, even though Destroy is
			// deferred.
			selectedActor.gameObject.SetActive( false );
			selectedActor.gameObject.transform.parent = null;
			Destroy( selectedActor.gameObject );
			selectedActor = null;
		}
		
		// 제거된 캐릭터의 경우 Empty;
		if ( _uiData.netData == null )
		{
			go_EnterBtn.SetActive( false  );
			// An empty slot offers Create only when its lock marker is inactive.
			go_CreateBtn.SetActive( _uiData.go_Locked.activeSelf == false  );
			go_DeleteBtn.SetActive( false  );
			go_ReviveBtn.SetActive( false  );

			go_CurrentInfo.SetActive( false );
			lb_Level.text = string.Empty;
			lb_Name.text = string.Empty;
			sp_Symbol.spriteName = string.Empty;
			
			GM.core.Stop_NetTimeOverCheck();

			yield break;
		}

		// A nonzero DeleteTime means deletion is pending, so only the revive button is offered.
		if ( _uiData.netData.DeleteTime != 0 )
		{
			go_EnterBtn.SetActive( false  );
			go_CreateBtn.SetActive( false  );
			go_DeleteBtn.SetActive( false  );
			go_ReviveBtn.SetActive( true  );
		}
		else
		{
			go_EnterBtn.SetActive( true  );
			go_CreateBtn.SetActive( false  );
			
			go_DeleteBtn.SetActive( true  );
			go_ReviveBtn.SetActive( false  );
		}
		
		go_CurrentInfo.SetActive( true );
		lb_Level.text = _uiData.lb_Level.text;
		lb_Name.text = _uiData.lb_Name.text;
		// Picks the crest by job. The three Dark classes and any unknown job share one sprite.
		switch ( (NetCommon.PlayerClass)_uiData.netData.Job )
		{
			case NetCommon.PlayerClass.Templar:			sp_Symbol.spriteName = "b1-65";		break;
			case NetCommon.PlayerClass.NatureForce:		sp_Symbol.spriteName = "b1-64";		break;
			case NetCommon.PlayerClass.ForceHunter:		sp_Symbol.spriteName = "b1-66";		break;
				
			case NetCommon.PlayerClass.DarkWarrior:		sp_Symbol.spriteName = "b1-67";		break;
			case NetCommon.PlayerClass.DarkForce:		sp_Symbol.spriteName = "b1-67";		break;
			case NetCommon.PlayerClass.DarkHunter:		sp_Symbol.spriteName = "b1-67";		break;
			default:									sp_Symbol.spriteName = "b1-67";		break; 
		}
		
		Actor clonedPlayer = ActorMgr.CloneActor( ActorMgr.GetActorBase( (ED.PlayerClass)_uiData.netData.Job ), Vector3.zero, Quaternion.identity );
		if ( clonedPlayer != null)
		{
			// Kept inactive while it is parented and equipped, and shown again after the item
			// loop.
			clonedPlayer.gameObject.SetActive( false );
			if ( clonedPlayer.gameObject.activeInHierarchy )
			{
				clonedPlayer.navAgent.Stop( true );
			}
			// Disabling the nav agent and removing the collider keep the preview out of navigation
			// and physics.
			clonedPlayer.navAgent.enabled	= false;
			clonedPlayer.gameObject.collider.enabled = false;
			Destroy( clonedPlayer.gameObject.collider );
			
			// Zeroed local transform under slt_Character, so the slot's own rotation, set after
			// creation to 170 degrees on Y, decides which way the preview faces.
			clonedPlayer.gameObject.transform.parent = slt_Character;
			clonedPlayer.gameObject.transform.localPosition = Vector3.zero;
			clonedPlayer.gameObject.transform.localRotation = Quaternion.identity;
			clonedPlayer.gameObject.transform.localScale = Vector3.one;

			clonedPlayer.gameObject.animation.clip = clonedPlayer.gameObject.animation.GetClip( "idle_02" );
			clonedPlayer.ai.ChangeState( StateType.Idle02, false );
			
			// Assigned before the item loop, which can yield for several frames while bundles
			// load.
			selectedActor = clonedPlayer;
			foreach ( EquipItemInfo_View itemInfo in _uiData.netData.Items )
			{
				// Item ref ids unknown to ItemMgr are skipped, and the item equipped is the result
				// of Clone rather than the ItemMgr entry.
				Item_Equip oriItem = ItemMgr.GetItem( itemInfo.m_itemRefID ) as Item_Equip;
				if ( oriItem == null )
					continue;

				Item_Equip item = oriItem.Clone() as Item_Equip;
				
				//  Item 생성 후 리소스 로드;
				if ( item.resourceName != null )
				{
					// Load Resource;
					byte[] byteStream = File.ReadAllBytes( ResourceMgr.UnpackedDPPath + "/" + item.resourceName + ".dp" );
					// Bundle bytes are read from the unpacked path and decoded asynchronously. The
					// coroutine yields until the decode is done.
					AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);
					while( !abcr.isDone )
					{ yield return abcr; }
					AssetBundle ab = abcr.assetBundle;
					{
						item.resource = Instantiate( ab.mainAsset ) as GameObject;
						GM.RefreshShader( item.resource );
						
						// 크로스 보우 장착 분기;
						if ( item.itemType == ED.ItemType.Weapon && item.equipClass == ED.PlayerClass.DarkHunter )
						{
							// A DarkHunter weapon gets a second instance in resource2 before
							// equipping.
							item.resource2 	= Instantiate( item.resource ) as GameObject;
						}
						
						clonedPlayer.EquipItem( item );
	
						// Applies the enchant visual from the item's buildup count.
						clonedPlayer.RefreshEnchantEffect( item.slot, itemInfo.m_buildupCount  );
						// Unloading with false keeps the instances already equipped on the
						// preview.
						ab.Unload( false );
					}
				}
				else
				{
					clonedPlayer.EquipItem( item );

					clonedPlayer.RefreshEnchantEffect( item.slot, itemInfo.m_buildupCount  );
				}
			}	 
			
			selectedActor.gameObject.SetActive( true );
		}

		GM.core.Stop_NetTimeOverCheck();
	}
	
	public void Task_SelectJob( ED.PlayerClass _class, int _difficulty  )
	{
		// Sets the job, text ids and crest. A class outside these six leaves currentJob and the
		// labels unchanged.
		switch ( _class )
		{
		case ED.PlayerClass.Templar:
			currentJob = _class;
			lb_JobName.text	= TextMgr.GetText( 1 );
			lb_JobExplain.text	= TextMgr.GetText( 8 );
			sp_TransSymbol.spriteName = "b1-65";
			break;
			
		case ED.PlayerClass.NatureForce:
			currentJob = _class;
			lb_JobName.text	= TextMgr.GetText( 2 );
			lb_JobExplain.text	= TextMgr.GetText( 9 );
			sp_TransSymbol.spriteName = "b1-64";
			break;
			
		case ED.PlayerClass.ForceHunter:
			currentJob = _class;
			lb_JobName.text	= TextMgr.GetText( 3 );
			lb_JobExplain.text	= TextMgr.GetText( 10 );
			sp_TransSymbol.spriteName = "b1-66";
			break;
			
		case ED.PlayerClass.DarkWarrior:
			currentJob = _class;
			lb_JobName.text	= TextMgr.GetText( 4 );
			lb_JobExplain.text	= TextMgr.GetText( 11 );
			sp_TransSymbol.spriteName = "b1-67";
			break;
			
		case ED.PlayerClass.DarkForce:
			currentJob = _class;
			lb_JobName.text	= TextMgr.GetText( 5 );
			lb_JobExplain.text	= TextMgr.GetText( 12 );
			sp_TransSymbol.spriteName = "b1-67";
			break;
			
		case ED.PlayerClass.DarkHunter:
			currentJob = _class;
			lb_JobName.text	= TextMgr.GetText( 6 );
			lb_JobExplain.text	= TextMgr.GetText( 13 );
			sp_TransSymbol.spriteName = "b1-67";
			break;
		}

		// Difficulty acts as a count of lit toggles. For example, a difficulty of 3 turns toggles
		// 0 to 2 on and 3 to 4 off, so values from 0 to 5 fit the five toggles.
		for ( int i = 0; i < _difficulty; i ++ )
		{
			jobDifficultyList[i].value = true;
		}

		for ( int i = _difficulty; i < 5; i ++ )
		{
			jobDifficultyList[i].value = false;
		}
		
	}
	
	public void Task_DeleteCharacter( UnityEngine.Object _data )
	{
		// The dialog passes a plain Object, which is cast back to the slot before polling for the
		// delete result.
		StartCoroutine( wait_DeleteCharacter_Ack( (LI_Character)_data ) );
	}

	public void Task_RestoreDelChar_Ack( bool _result, byte _slotIndex )
	{
		if ( _result == true )
		{
			// Matches on SlotIndex among filled slots. On a match the local DeleteTime is cleared
			// and the slot is reselected so its buttons switch from revive back to enter and
			// delete.
			LI_Character delTarget = characterList.Find( x => x.netData != null && x.netData.SlotIndex == _slotIndex );
			if ( delTarget != null )
			{
				delTarget.netData.DeleteTime = 0;
				delTarget.RefreshUI();
				Task_SelectCharacter( delTarget );
				
				GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.Success_Character_Delete_Cancel, TextMgr.GetText( UIDefines.TextID.Dlg_Result_Character_DeleteCancel_Success ) );
			}
			else
			{
				// The server reported success but no slot matched, so the failure text is shown.
				GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.Success_Character_Delete_Cancel, TextMgr.GetText( UIDefines.TextID.Dlg_Result_Character_DeleteCancel_Fail ) );
			}
		}
		else
		{
			GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.Success_Character_Delete_Cancel, TextMgr.GetText( UIDefines.TextID.Dlg_Result_Character_DeleteCancel_Fail ) );
		}
		// Every restore reply ends the timeout check, whatever the outcome.
		GM.core.Stop_NetTimeOverCheck();
	}
	
	public void Task_AddCharacter( byte _result )
	{
		switch ( (NetCommon.CharError)_result )
		{
		case NetCommon.CharError.None:
			{
				// On success the create panel closes, the cached list is dropped and a fresh list
				// is requested. The new character is shown through Task_GetMyCharacterList.
				slt_Character.localRotation = Quaternion.Euler( 0f, 170.0f, 0f );
				Handler_OnClick_CreateCancel();
				
				NetworkMgr.stubGS2C.myCharacterList = null;
				NetworkMgr.proxyC2GS.GetMyCharacterList_Req( HostID.HostID_Server, RmiContext.ReliableSend );
			}
			break;
			
		case NetCommon.CharError.NotRegesterUser:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_CannotFindCharacter ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.SameNickName:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_AlreadyUseName ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.UsingSlotID:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_AlreadyUseSlot ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.WrongSlotID:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_WrongCharacterSlot ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.HaveNominator:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_AlreadyNominated ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.NotNominator:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_NoNominateTarget ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.ManyNominate:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_NominateTargetMaxReached ), UI_Sound_Type.Warnning );
			break;
			
			
		default:
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), UI_Sound_Type.Warnning );
			break;
		}
		
		// Every add reply ends the timeout check, including unknown error codes.
		GM.core.Stop_NetTimeOverCheck();
	}

	IEnumerator process_Show_CreateLayer()
	{
		ScreenDarken ();
		
		// Two frames give process_Darken time to enable sc_Darken, which it delays while a
		// brighten tween runs. The wait below depends on that flag.
		yield return null;
		yield return null;
		
		ScreenBrighten ();
		
		// The panels swap when darkening ends, which is also when process_Brighten starts the
		// brighten tween.
		while ( sc_Darken.enabled == true )
			yield return null;
		
		// The nickname and job list are reset each time the create panel opens.
		tf_NickName.value = string.Empty;
		scv_JobList.ResetPosition();
		go_SelectPanel.SetActive( false );
		go_CreatePanel.SetActive( true );
	}
	
	IEnumerator process_Hide_CreateLayer()
	{
		ScreenDarken ();
		
		yield return null;
		yield return null;
		
		ScreenBrighten ();
		
		while ( sc_Darken.enabled == true )
			yield return null;
		
		go_SelectPanel.SetActive( true );
		go_CreatePanel.SetActive( false );
	}
	
	IEnumerator process_Darken() 
	{
		// Waits for any brighten tween, restarts the darken tween, hides the brighten overlay one
		// frame later, and hides the darken overlay once its tween disables itself.
		while ( sc_Brighten.enabled == true )
			yield return null;
		
		sc_Darken.gameObject.SetActive( true );
		sc_Darken.ResetToBeginning();
		sc_Darken.enabled = true;
		
		yield return null;
		
		sc_Brighten.gameObject.SetActive( false );
		
		while ( sc_Darken.enabled == true )
			yield return null;
		
		sc_Darken.gameObject.SetActive( false );
	}
	
	IEnumerator process_Brighten() 
	{
		// Mirror of process_Darken: waits for darkening to finish before brightening.
		while ( sc_Darken.enabled == true )
			yield return null;
		
		sc_Brighten.gameObject.SetActive( true );
		sc_Brighten.ResetToBeginning();
		sc_Brighten.enabled = true;
		yield return null;
		
		sc_Darken.gameObject.SetActive( false );
		
		while ( sc_Brighten.enabled == true )
			yield return null;
		
		sc_Brighten.gameObject.SetActive( false );
	}
	
	public void Task_EnterUser( byte _result, int _waitUserCount, byte _joinChannelIndex, bool _canNominate  )
	{
		switch ( (NetCommon.LoginResult)_result )
		{
		// On success the channel and page state is stored and the list is requested. The timeout
		// check keeps running for the list reply.
		case NetCommon.LoginResult.Login_Success:
			NetworkMgr.stubGS2C.myChannelIndex = _joinChannelIndex;
			NetworkMgr.stubGS2C.joinChannelIndex = _joinChannelIndex;
			NetworkMgr.stubGS2C.currentPageIndex = 0;
			_nominate = _canNominate;
			
			NetworkMgr.proxyC2GS.GetMyCharacterList_Req( HostID.HostID_Server, RmiContext.ReliableSend );
			
			break;
			
		case NetCommon.LoginResult.Login_Already_ConnectingUser:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_AlreadyConnectedUser ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
			
		case NetCommon.LoginResult.Login_Failed:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_LoginFail ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
			
		case NetCommon.LoginResult.Login_Failed_UserBlock:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_BlockUser ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
			
		case NetCommon.LoginResult.Login_WaitingUser:
			GM.core.Stop_NetTimeOverCheck();
			// A waiting user's timeout check is restarted with 0xFFFF in place of the 20 used
			// elsewhere.
			GM.core.Start_NetTimeOutCheck( 0xFFFF );

			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_EnterWait ), UI_Sound_Type.Warnning );

			GM.Hide_FullScreenLoadingImg();
			break;
			
		case NetCommon.LoginResult.Login_ServerFullUser:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_ServerFull ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
			
		case NetCommon.LoginResult.Login_NotServiceTime:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_ServerClosed ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
			
		case NetCommon.LoginResult.Login_FullChannel:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_ChannelFull ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
			
		default:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SystemOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), true );
			GM.Hide_FullScreenLoadingImg();
			break;
		}
	}

	public void Task_GetMyCharacterList( byte _slotCount, byte _lastPlaySlot, List_UserCharacterSlotInfo _characterList )
	{
		// The opened slot count is never below 2. For example, 0 or 1 becomes 2 and 4 stays 4,
		// while the loop below uses the raw count.
		NetworkMgr.stubGS2C.myCharacterList = _characterList;
		NetworkMgr.stubGS2C.openedSlotCount = _slotCount < 2 ? (byte)2 : _slotCount;

		currentUIItem = null;
		CleanupCharacterSlotInfo();
		
		foreach ( UserCharacterSlotInfo charInfo in _characterList )
		{
			Debug.Log( "[NetChar] : " + charInfo.NickName + " = (Delete Wait) : " + charInfo.DeleteTime );
		}

		for ( int i = 0; i < _slotCount; i ++ )
		{
			characterList[i].gameObject.SetActive(true);
			characterList[i].SetNetData();
		}
	    
		// With no characters, slot 0 is chosen, fades and loading are cleared, and the create
		// panel opens at once. The return skips the grid re-layout at the end.
		if ( _characterList.Count <= 0 )
		{
			currentUIItem = characterList[0];
			sc_Brighten.gameObject.SetActive( false );
			sc_Darken.gameObject.SetActive( false );
			sc_Brighten.enabled = false;
			sc_Darken.enabled = false;
			GM.core.Stop_NetTimeOverCheck();
			GM.Hide_FullScreenLoadingImg();
			Handler_OnClick_Create();
			return;
		}
		else
		{
			if ( _isFirstEnter )
			{
				// Only on the first reply, and only if a character actually sits in the last
				// played slot.
				if ( _lastPlaySlot >= 0 )
				{
					UserCharacterSlotInfo lastPlayCharInfo = _characterList.Find( x => x.SlotIndex == _lastPlaySlot);
					if ( lastPlayCharInfo != null )
					{
						currentUIItem = characterList[_lastPlaySlot];
					}
				}
				_isFirstEnter = false;
			}

			
			// Each character fills the slot at its own SlotIndex.
			_characterList.ForEach( delegate( UserCharacterSlotInfo x )
			{				
				characterList[ x.SlotIndex ].SetNetData( x );
			} );

			// Fallback order: the slot whose toggle is on, then the first filled slot, then slot
			// 0.
			if ( currentUIItem == null )
			{
				currentUIItem = characterList.Find( x => x.tg_This.value == true );
			}
			
			if ( currentUIItem == null )
			{
				LI_Character info = characterList.Find( x => x.netData != null );
				if ( info != null )
				{
				 	currentUIItem = info;
				}
				else
				{
					currentUIItem = characterList[0];
				}
			}
			
			if ( currentUIItem != null )
			{
				// A slot with its toggle off is switched on. A slot already on has
				// Task_SelectCharacter called directly.
				if ( currentUIItem.tg_This.value == false )
				{
					currentUIItem.tg_This.value = true;
				}
				else
				{
					Task_SelectCharacter( currentUIItem );
				}
			}
		}

	    
		gd_SlotList.Reposition();
		scv_SlotList.ResetPosition();

		// Both fade overlays are forced off, so the list is shown with no fade in progress.
		sc_Brighten.gameObject.SetActive( false );
		sc_Darken.gameObject.SetActive( false );
		sc_Brighten.enabled = false;
		sc_Darken.enabled = false;
		GM.Hide_FullScreenLoadingImg();
	}
	
	// LobbyServer_Receive - SelectCharacter_Ack : 캐릭터 로그인 ack 패킷 수신
	public void Task_SelectCharacter_Ack( byte _result, NetCommon.CharaterInfo _characterInfo )
	{		
		switch ( (NetCommon.CharError)_result )
		{
		case NetCommon.CharError.None:
			// On success only the info is stored, and the timeout check keeps running until
			// Task_UserDataLoadComplete.
			NetworkMgr.stubGS2C.myCharacterInfo = _characterInfo;
			break;
			
		case NetCommon.CharError.NotRegesterUser:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_CannotFindCharacter ), UI_Sound_Type.Warnning );
			break;
		
		case NetCommon.CharError.SameNickName:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_AlreadyUseName ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.UsingSlotID:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_AlreadyUseSlot ), UI_Sound_Type.Warnning );
			break;
			
		case NetCommon.CharError.WrongSlotID:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_WrongCharacterSlot ), UI_Sound_Type.Warnning );
			break;
			
		default:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), UI_Sound_Type.Warnning );
			break;
		}
	}
	
	// LobbyServer_Receive - UserDataLoadComplete_Res : 캐릭터 데이터 로드 결과
	public void Task_UserDataLoadComplete( byte _result )
	{
		CharLoadError loadError = (CharLoadError)_result;

		switch ( loadError )
		{
		case CharLoadError.Load_Result_OK:
			
			// Continues only if SelectCharacter_Ack stored the character info. The skill result is
			// preset to 0xff and polled by the coroutine below.
			if ( NetworkMgr.stubGS2C.myCharacterInfo != null )
			{
				NetworkMgr.stubGS2C.result_skillDataReqResult = 0xff;				
				NetworkMgr.proxyC2GS.SkillList_Req( HostID.HostID_Server, RmiContext.ReliableSend );
				StartCoroutine( wait_SelectedCharacterInitData_Req() );				
			}
			else
			{
				GM.core.Stop_NetTimeOverCheck();
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), UI_Sound_Type.Warnning );	
			}
			
			break;
		
		default:
			GM.core.Stop_NetTimeOverCheck();
			GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), UI_Sound_Type.Warnning );
			break;
		}
	}

	IEnumerator wait_SelectedCharacterInitData_Req()
	{
		// Polls every 0.1 s up to 300 times, about 30 s. 0xff means no reply yet, 0 loads the next
		// scene, and any other value shows an error. After 300 polls the coroutine ends with
		// nothing further done here.
		for ( int i = 0; i < 300; i ++ )
		{
			yield return new WaitForSeconds( 0.1f );
			
			if ( NetworkMgr.stubGS2C.result_skillDataReqResult == 0xff )
				continue;
			
			// ok;
			if ( NetworkMgr.stubGS2C.result_skillDataReqResult == 0 )
			{
				StartCoroutine( loading_NextScene() );
				break;
			}
			else
			{
				GM.core.Stop_NetTimeOverCheck();
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), UI_Sound_Type.Warnning );
				break;
			}
		}
	}
	
	IEnumerator loading_NextScene()
	{
		GM.Show_FullScreenLoadingImg( false );
		yield return new WaitForSeconds( 0.5f );

		GM.core.Stop_NetTimeOverCheck();

		// The actor and its ai and status objects are kept across the scene load, then detached
		// from the slot with their local transform reset.
		GM.core.currentActor.gameObject.SetActive( false );
		
		DontDestroyOnLoad( GM.core.currentActor.gameObject );
		DontDestroyOnLoad( GM.core.currentActor.ai.gameObject );
		DontDestroyOnLoad( GM.core.currentActor.status.gameObject );
		
		GM.core.currentActor.gameObject.transform.parent = null;
		GM.core.currentActor.gameObject.transform.localPosition = Vector3.zero;
		GM.core.currentActor.gameObject.transform.localRotation = Quaternion.identity;
		GM.core.currentActor.gameObject.transform.localScale = Vector3.one;
		
		yield return new WaitForSeconds( 0.5f );
		AsyncOperation @async = Application.LoadLevelAsync( "Lobby" );

		while ( !@async.isDone )
		{
			// The loading bar only moves once progress passes 0.2, and earlier values leave it
			// unchanged.
			if ( @async.progress > 0.2f )
				GM.currentFullScreenLoadingObject.pb_LoadingGage.value = @async.progress;

			yield return null;
		}
	}
	
	IEnumerator wait_DeleteCharacter_Ack( LI_Character _deleteTarget )
	{
		// Same 0.1 s, 300-poll wait as the skill result. Code 0 refreshes the target slot and
		// reselects it, any other code shows an error, and the first reply ends the coroutine.
		for ( int i = 0; i < 300; i ++ )
		{
			yield return new WaitForSeconds( 0.1f );
			
			if ( NetworkMgr.stubGS2C.deleteCharacterResult == 0xff )
				continue;
						
			switch ( NetworkMgr.stubGS2C.deleteCharacterResult )
			{
			case 0:
				foreach ( LI_Character uiCharacter in characterList )
				{
					if ( _deleteTarget == uiCharacter )
					{
						_deleteTarget.RefreshUI();
						Task_SelectCharacter( uiCharacter );
						break;
					}
				}
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_CharacterDeleted ), UI_Sound_Type.Warnning );
				GM.core.Stop_NetTimeOverCheck();
				break;

			default:
				GM.core.dlg_SimpleOK.Show( TextMgr.GetText( UIDefines.TextID.Notice_UnknownError ), UI_Sound_Type.Warnning );
				GM.core.Stop_NetTimeOverCheck();
				break;
			}
			yield break;
		}
	}
}
