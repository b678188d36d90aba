/*
 * Runs a battle's client-side lifecycle. Load looks up the current map and starts the LoadMap
 * coroutine. LoadMap reads the map's T2D description, loads the scene, minimap and trigger
 * bundles, and turns editor trigger components into runtime ones. It caches door, monster, effect,
 * sound and projectile templates in MapMgr.mapData, builds one networked actor per battle user,
 * then starts the battle. LoadMap writes progress, which Update copies onto the loading gauge.
 * Setting state to Stop, as OnApplicationPause does, makes LoadMap quit at its next check; a load
 * failure calls BattleExit, which stops LoadMap, tears down the battle and loads the Lobby scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using SecureTypeForUnity;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

/// <summary>
/// One component on an object that survives scene loads; its fields are the loading state shared by
/// the load coroutine, the exit coroutine and the pause handler.
/// </summary>
public class MapLoader : MonoBehaviour {
	/// <summary>
	/// Network identity of the controller. Start gives it net id 10 and the game-controller type,
	/// Load sets isHost from the game-master flag, and LoadMap uses it to send
	/// ResourceLoadingComplete_Req and to poll isAllResponsed.
	/// </summary>
	public NetUnit_GameController netUnit = new NetUnit_GameController();

	/// <summary>
	/// Time.time captured in Load; LoadMap subtracts it from the current time to shrink the wait
	/// for other peers after loading.
	/// </summary>
	private float loadingStartTime;

	/// <summary>
	/// Load fraction from 0 to 1. LoadMap writes it at fixed checkpoints and in small per-item
	/// steps between them, and Update displays it.
	/// </summary>
	public float progress;
	/// <summary>
	/// Filled by ParseMapT2D. Only the name without directory and extension is used, with .dp
	/// appended, to load the music bundle.
	/// </summary>
	private string bgmFileName;
	public string mapFileName;
	/// <summary>
	/// Loading while a load runs, Stop when a pause cancels it, Done once the battle has started,
	/// None after an exit. LoadMap checks for Stop after almost every yield.
	/// </summary>
	public ED.LoadingState state;

	/// <summary>
	/// Scene object named mini_map. When the map has none, the battle UI object anchors the minimap
	/// instead.
	/// </summary>
	private GameObject minimap_Anchor;

	/// <summary>
	/// Up to three player spawn points copied from the first start-position trigger, indexed by the
	/// number of players already built.
	/// </summary>
	private Vector3[] startPos = new Vector3[3];
	private Quaternion startRot = new Quaternion();
	/// <summary>
	/// Boss spawn position passed to the battle UI. LoadMap resets it to 9000 on each axis and
	/// overwrites it only when a spawn trigger is flagged as a boss.
	/// </summary>
	private Vector3 bossPos = Vector3.zero;

	public int stageRewardID { get; set; }
	/// <summary>
	/// Guards BattleExit against running twice; cleared again by Load and at the end of battleexit.
	/// </summary>
	public bool isExiting { get; set; }

	/// <summary>
	/// Acts only in a Normal dungeon, only while loading or while a battle runs, and only when
	/// party info exists. It sets state to Stop so LoadMap ends at its next check, marks the battle
	/// as cancelled and sends a reliable BattlePause_Req to the game server. The other enter states
	/// at most log a message.
	/// </summary>
	private void OnApplicationPause() {
		switch ( GM.battleEnterState ) {
		case ED.BattleEnterState.None:
			Debug.Log( "[MapLoader] : ED.BattleEnterState.None" );
			break;
		case ED.BattleEnterState.Before_Connect2Dedi:
			Debug.Log( "[MapLoader] : ED.BattleEnterState.Before_Connect2Dedi" );
			break;
		case ED.BattleEnterState.Before_LoadingStart:
			Debug.Log( "[MapLoader] : ED.BattleEnterState.Before_LoadingStart" );
			break;
		case ED.BattleEnterState.Before_LoadingComplete:
			// This return skips both the log and the pause handling for any dungeon type other
			// than Normal.
			if ( GM.currentDungeonType != ED.DungeonType.Normal ) return;

			Debug.Log( "[MapLoader] : ED.BattleEnterState.Before_LoadingComplete" );
			if ( NetworkMgr.stubGS2C.partyInfo != null ) {
				GM.core.Start_NetTimeOutCheck( 9999 );
				// Stop is the value LoadMap polls after its yields, so the running load ends at
				// its next check without BattleExit being called.
				state = ED.LoadingState.Stop;
				GM.isBattleCancel = true;
				NetworkMgr.proxyC2GS.BattlePause_Req( HostID.HostID_Server, RmiContext.ReliableSend );
			}
			break;
		case ED.BattleEnterState.Before_BattleEnd:
			if ( GM.currentDungeonType != ED.DungeonType.Normal ) return;

			Debug.Log( "[MapLoader] : ED.BattleEnterState.Before_BattleEnd" );
			if ( NetworkMgr.stubGS2C.partyInfo != null ) {
				GM.core.Start_NetTimeOutCheck( 9999 );
				state = ED.LoadingState.Stop;
				GM.isBattleCancel = true;
				NetworkMgr.proxyC2GS.BattlePause_Req( HostID.HostID_Server, RmiContext.ReliableSend );
			}
			break;
		case ED.BattleEnterState.Before_LobbyEnter:
			break;
		}
	}

	/// <summary>
	/// Entry point for leaving a battle; LoadMap calls it on every load failure. It blocks input,
	/// hides both simple dialogs and the battle UI, stops the LoadMap coroutine, and hands the rest
	/// to battleexit so the teardown can spread over several frames.
	/// </summary>
	public void BattleExit() {
		if ( isExiting ) return;
		isExiting = true;

		InputMgr.blockInput = true;

		GM.core.dlg_SimpleOK.Hide();
		GM.core.dlg_SimpleYN.Hide();

		if ( MapMgr.mapData.battleUI != null ) MapMgr.mapData.battleUI.gameObject.SetActive( false );

		// This works only because Load starts LoadMap with its string name; StopCoroutine with a
		// string does not stop a coroutine started from an IEnumerator reference.
		StopCoroutine( "LoadMap" );
		StartCoroutine( battleexit() );
	}

	/// <summary>
	/// Tears down the battle over several frames. After one frame, and one second under the loading
	/// image, it clears control, networked objects, effects, actors, UI, map data, free-zone data
	/// and the battle data in both network stubs. It then unloads unused assets and loads the Lobby
	/// scene asynchronously while driving the loading gauge.
	/// </summary>
	private IEnumerator battleexit() {
		yield return null;

		if ( UH_Battle.GetInstance() != null ) UH_Battle.GetInstance().uiCamera.enabled = false;

		GM.Show_FullScreenLoadingImg( false );
		yield return new WaitForSeconds( 1f );

		// Control is detached from the player actor before the actor managers are cleaned up.
		InputMgr.RemoveControlActor();

		NetGameObjectMgr.Cleanup();
		EffectMgr.Cleanup();
		ActorMgr.Cleanup();
		UIMgr.Cleanup();

		MapMgr.mapData.UnLoad();

		FreeZoneMgr.GetInstance().Cleanup();

		// The dedicated-server stub's battle info and the game-server stub's battle data are both
		// reset, and then PreparePlay readies the dedicated stub for the next battle.
		NetworkMgr.stubDS2C.ClearBattleInfo();
		NetworkMgr.stubGS2C.Reset_BattleData();
		NetworkMgr.stubDS2C.PreparePlay();

		GM.mainCamera.gameObject.SetActive( false );

		// The first unload is awaited frame by frame. The second call is only started, and garbage
		// collection then runs before the lobby load begins.
		AsyncOperation ao = Resources.UnloadUnusedAssets();
		while ( !ao.isDone ) {
			yield return null;
		}

		Resources.UnloadUnusedAssets();
		System.GC.Collect();

		// With state at None, Update stops drawing the gauge, and the Lobby load below drives the
		// gauge directly instead.
		state = ED.LoadingState.None;

		// LoadLevelAsync reports progress from 0. The gauge is updated only once progress passes
		// 0.2: a value of 0.15 is ignored, and 0.6 is shown as 0.6.
		AsyncOperation async = Application.LoadLevelAsync( "Lobby" );
		while ( !async.isDone ) {
			if ( GM.currentFullScreenLoadingObject != null ) {
				if ( GM.currentFullScreenLoadingObject.pb_LoadingGage != null ) {
					if ( async.progress > 0.2f ) GM.currentFullScreenLoadingObject.pb_LoadingGage.value = async.progress;
				}
			}
			yield return null;
		}

		// A new exit, and player input, are allowed again only after the Lobby scene has fully
		// loaded.
		isExiting = false;
		InputMgr.blockInput = false;
	}

	/// <summary>
	/// Copies progress onto the full-screen loading gauge every frame while state is Loading;
	/// nothing is drawn when no loading object is shown.
	/// </summary>
	public void Update() {
		if ( state == ED.LoadingState.Loading ) {
			if ( GM.currentFullScreenLoadingObject != null ) GM.currentFullScreenLoadingObject.pb_LoadingGage.value = progress;
		}
	}

	/// <summary>
	/// Monster configuration with preset defaults, for example level 1, maxHP 100, sight 10 and hit
	/// 800; the size and color values sit beside the useCustomSize and useCustomColor flags.
	/// </summary>
	public class MonsterData {
		public Vector3 customSize = Vector3.one;
		public Color emissionColor = Color.black;
		public Color outlineColor = Color.black;

		public ED.SpeciesType speciesType = ED.SpeciesType.Monster01;
		public ED.SpeciesType enemySpeciesType = ED.SpeciesType.PlayerAll;
		public ED.SpeciesType friendSpeciesType = ED.SpeciesType.MonsterAll;
		public float sight = 10f;
		public int level = 1;
		public int nameIndex;
		public int maxHP = 100;
		public int maxMP;
		public int fat = 10;
		public int fdf = 10;
		public int hit = 800;
		public int eva = 100;
		public int acc = 100;
		public int mvs = 100;
		public int flm;
		public int frz;
		public int lig;
		public int ven;
		public int div;
		public int dar;
		public int stu;
		public float dre;
		public ED.ImmuneType immuneType;
		public ED.MonsterClass monsterClass;

		public string modelDPFile { get; set; }
		public string aiDPFile { get; set; }
		public bool useCustomSize { get; set; }
		public bool useCustomColor { get; set; }
		public float emissionWrap { get; set; }
		public float outlineThickness { get; set; }
	}

	/// <summary>
	/// Registers this object with NetGameObjectMgr as the game controller under fixed net id 10.
	/// </summary>
	public void Start() {
		netUnit.netID = 10;
		netUnit.netType = ND.NetGameObjectType.Net_GameController;
		NetGameObjectMgr.AddObject( ND.NetGameObjectType.Net_GameController, netUnit.netID, this.gameObject );

		// Keeps the object alive through the map and Lobby scene loads that its own coroutines
		// start; if the object were destroyed, those coroutines would end.
		DontDestroyOnLoad( this );
	}

	public void Cleanup() {
		ActorMgr.Cleanup();
	}

	/// <summary>
	/// Starts a battle load for the map index held by the dedicated-server stub. It resets
	/// isExiting, progress and the start time and sets state to Loading. If the map is unknown it
	/// logs and returns, with state still Loading and nothing started.
	/// </summary>
	public void Load() {
		isExiting = false;

		loadingStartTime = Time.time;

		progress = 0f;
		state = ED.LoadingState.Loading;

		var ss = MapMgr.GetMapByMapIndex( NetworkMgr.stubDS2C.mapIndex );
		if ( ss == null ) {
			Debug.Log( "MapLoad : Map data is not found" );
			return;
		}
		mapFileName = ss.resource;

		netUnit.isHost = NetworkMgr.stubDS2C.isGameMaster;

		PrepareResourceLoadingComplete();

		// Started by name so that BattleExit can stop it with StopCoroutine("LoadMap").
		StartCoroutine( "LoadMap", mapFileName );
	}

	private void PrepareResourceLoadingComplete() {

	}

	/// <summary>
	/// Loads everything a battle needs in stages, yielding between steps so the gauge can redraw.
	/// Each stage ends at a progress checkpoint (0.35 after the scene, then 0.4, 0.45 and so on up
	/// to 1). After most yields it returns if state has become Stop, leaving already loaded objects
	/// in place. File errors call BattleExit. The final part activates the triggers, reports
	/// completion to the server, waits for the peers and starts the battle.
	/// </summary>
	public IEnumerator LoadMap( string _mapT2DFileName ) {
		Debug.Log( "-------- [" + _mapT2DFileName + "]" );

		// A null or empty name ends the coroutine at once, before rendering or input are blocked.
		if ( _mapT2DFileName == null || _mapT2DFileName.Equals( String.Empty ) ) yield break;

		progress = 0f;

		// Rendering and input stay blocked until the battle-start sequence near the end of this
		// coroutine.
		GM.core.BlockRendering( true );
		GM.core.BlockInput( true );

		// Screen Mask
		yield return null;

		if ( state == ED.LoadingState.Stop ) yield break;

		GM.Show_FullScreenLoadingImg( false );
		yield return new WaitForSeconds( 1f );

		if ( state == ED.LoadingState.Stop ) yield break;

		GM.core.Stop_NetTimeOverCheck();
		GM.core.dlg_SimpleOK.Hide();

		// Map data is cleared and the spawn and boss positions are reset, so no values from the
		// previous battle carry into this one.
		MapMgr.mapData.Clear();

		startPos[0] = Vector3.zero;
		startPos[1] = Vector3.zero;
		startPos[2] = Vector3.zero;

		startRot = Quaternion.identity;

		// The value 9000 on each axis stays in place until a boss spawn trigger overwrites it.
		bossPos.x = 9000f;
		bossPos.y = 9000f;
		bossPos.z = 9000f;

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// Load Data File (.t2d)
		StartCoroutine( T2DLoader.Load( PathTool.MakeFullPath_T2D( "/T2D/Map/", _mapT2DFileName ) ) );

		// T2DLoader runs as its own coroutine. This loop polls its state each frame until it
		// reports Done or Error.
		while ( T2DLoader.CheckState() != ED.LoadingState.Done && T2DLoader.CheckState() != ED.LoadingState.Error ) {
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		// Error ends the battle through BattleExit; the path is rebuilt here only for the log
		// message.
		if ( T2DLoader.CheckState() == ED.LoadingState.Error ) {
			Debug.Log( "Fail : MapLoader.LoadMap() : " + PathTool.MakeFullPath_T2D( "/T2D/Map/", _mapT2DFileName ) );
			BattleExit();
			yield break;
		}

		if ( T2DLoader.CheckState() == ED.LoadingState.Done ) {
			// ParseMapT2D writes the map, minimap and trigger bundle names into mapData, along
			// with the music file name. A false return clears the loader and exits the battle.
			if ( !XmlParser.ParseMapT2D( T2DLoader.GetXml(), out MapMgr.mapData.mapDPFileName, out MapMgr.mapData.minimapDPFileName, out MapMgr.mapData.triggerDPFileName, out bgmFileName ) ) {
				Debug.Log( "Fail : MapLoader.LoadMap() : XmlParser.ParseMap()" );
				T2DLoader.Clear();
				BattleExit();
				yield break;
			}
		}
		MapMgr.mapData.mapT2DFileName = _mapT2DFileName;
		yield return null;

		if ( state == ED.LoadingState.Stop ) yield break;

		// Load Map File (.dp)
		yield return null;

		if ( state == ED.LoadingState.Stop ) yield break;

		Debug.Log( MapMgr.mapData.mapDPFileName );

		// The map bundle is read into memory and created asynchronously. It has to stay loaded
		// until the scene inside it is loaded by name below.
		var byteStream = File.ReadAllBytes( ResourceMgr.UnpackedDPPath + "/" + MapMgr.mapData.mapDPFileName );
		var abcr = AssetBundle.CreateFromMemory( byteStream );

		while ( !abcr.isDone ) {
			yield return abcr;
		}

		{
			var ab = abcr.assetBundle;
			// The scene is loaded under the map file name after MakeNakedFileName strips it, so
			// the scene in the bundle must carry that name.
			MapMgr.mapData.sceneName = PathTool.MakeNakedFileName( MapMgr.mapData.mapDPFileName );

			AsyncOperation async = Application.LoadLevelAsync( MapMgr.mapData.sceneName );

			while ( !async.isDone ) {
				yield return async;
			}
			yield return null;

			// Unload(false) releases the bundle but keeps the objects already loaded from it,
			// including the scene.
			ab.Unload( false );
		}

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// RefreshShader is applied to the root object whose name matches the scene name.
		GM.RefreshMapObject();
		GM.RefreshShader( GameObject.Find( MapMgr.mapData.sceneName ) );

		minimap_Anchor = GameObject.Find( "mini_map" );

		progress = 0.35f;

		// Load Mini Map File (.dp)
		StartCoroutine( DPLoader.Load( PathTool.MakeFullPath_DP( "/DP/MiniMap/", MapMgr.mapData.minimapDPFileName ) ) );

		// DPLoader progress (0 to 1) is mapped into the band from 0.35 to 0.399. For example, 0.5
		// gives 0.35 + 0.5 × 0.049 = 0.3745.
		while ( DPLoader.CheckState() != ED.LoadingState.Done && DPLoader.CheckState() != ED.LoadingState.Error ) {
			progress = 0.35f + DPLoader.progress * 0.049f;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		if ( DPLoader.CheckState() == ED.LoadingState.Error ) {
			Debug.Log( "Fail : MapLoader.LoadMap() : " + PathTool.MakeFullPath_DP( "/DP/MiniMap/", MapMgr.mapData.minimapDPFileName ) );
			DPLoader.Clear();
			BattleExit();
			yield break;
		}

		// The minimap texture is the bundle's main asset. Clear then resets the static DPLoader so
		// it can load the trigger bundle next.
		MapMgr.mapData.minimapTex = DPLoader.GetAssetBundle().mainAsset as Texture2D;

		DPLoader.Clear();

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		Debug.Log( "[Debug] : Scene Loaded" );

		progress = 0.4f;

		// Load Trigger File (.dp)
		StartCoroutine( DPLoader.Load( PathTool.MakeFullPath_DP( "/DP/Trigger/", MapMgr.mapData.triggerDPFileName ) ) );

		while ( DPLoader.CheckState() != ED.LoadingState.Done && DPLoader.CheckState() != ED.LoadingState.Error ) {
			// Same mapping into the band from 0.4 to 0.449; a loader progress of 1 gives 0.449,
			// just under the 0.45 checkpoint.
			progress = 0.4f + DPLoader.progress * 0.049f;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}


		if ( DPLoader.CheckState() == ED.LoadingState.Error ) {
			Debug.Log( "Fail : MapLoader.LoadMap() : " + PathTool.MakeFullPath_DP( "/DP/Trigger/", MapMgr.mapData.triggerDPFileName ) );
			DPLoader.Clear();
			BattleExit();
			yield break;
		}

		// The trigger prefab is instantiated once as the root of all triggers, and the loader is
		// cleared right after.
		MapMgr.mapData.triggerGO = Instantiate( DPLoader.GetAssetBundle().mainAsset ) as GameObject;
		DPLoader.Clear();

		progress = 0.45f;


		yield return null;

		if ( state == ED.LoadingState.Stop ) yield break;
		Debug.Log( "[Debug] : Trigger File Loaded" );

		// The tree is switched off before runtime components are added. Components added to an
		// inactive object do not wake until it is activated, which happens only after every field
		// below has been copied.
		MapMgr.mapData.triggerGO.SetActive( false );

		// Add Trigger Class
		var toolTriggerClear = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Clear>( true );
		// Each editor trigger type gets its runtime counterpart, added by type name on the same
		// object. All counterparts are added before any field is copied, because the copy pass
		// looks up runtime components on linked trigger objects that may come later in the lists.
		foreach ( var trigger in toolTriggerClear ) {
			trigger.gameObject.AddComponent( "Trigger_MonsterClear" );
		}
		var toolTriggerDoor = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Door>( true );
		foreach ( var trigger in toolTriggerDoor ) {
			trigger.gameObject.AddComponent( "Trigger_DoorOpen" );
		}
		var toolTriggerClose = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Close>( true );
		foreach ( var trigger in toolTriggerClose ) {
			trigger.gameObject.AddComponent( "Trigger_DoorClose" );
		}
		var toolTriggerEnd = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_End>( true );
		foreach ( var trigger in toolTriggerEnd ) {
			trigger.gameObject.AddComponent( "Trigger_GameEnd" );
		}
		var toolTriggerEnter = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Enter>( true );
		foreach ( var trigger in toolTriggerEnter ) {
			trigger.gameObject.AddComponent( "Trigger_PlayerEnter" );
		}
		var toolTriggerSpawn = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Spawn>( true );
		foreach ( var trigger in toolTriggerSpawn ) {
			trigger.gameObject.AddComponent( "Trigger_MonsterSpawn" );
		}
		var toolTriggerStart = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Start>( true );
		foreach ( var trigger in toolTriggerStart ) {
			trigger.gameObject.AddComponent( "Trigger_StartPosition" );
		}

		progress = 0.455f;

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		Debug.Log( "[Debug] : InGameTrigger Added" );

		// Second pass: copies the editor settings into each runtime trigger. Links to other
		// triggers are resolved with GetComponent on the linked objects, which finds the
		// components added in the first pass.
		foreach ( var trigger in toolTriggerClear ) {
			Trigger_MonsterClear gameTrigger = trigger.gameObject.GetComponent<Trigger_MonsterClear>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.rewardID = trigger.RewardID;
			gameTrigger.initState = trigger.InitState;
			foreach ( GameObject nextTrigger in trigger.NextTriggerList )
				gameTrigger.nextTriggerList.Add( nextTrigger.GetComponent<GTrigger>() );
			// The clear trigger keeps the runtime spawn component of its linked spawn trigger.
			gameTrigger.spawnTrigger = trigger.SpawnTrigger.GetComponent<Trigger_MonsterSpawn>();
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach ( var trigger in toolTriggerDoor ) {
			Trigger_DoorOpen gameTrigger = trigger.gameObject.GetComponent<Trigger_DoorOpen>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			foreach ( GameObject nextTrigger in trigger.NextTriggerList )
				gameTrigger.nextTriggerList.Add( nextTrigger.GetComponent<GTrigger>() );
			gameTrigger.targetSpeciesType = trigger.TargetSpecies;
			gameTrigger.needTargetCount = trigger.NeedTargetCount;
			// The locked layer name set in the editor becomes the door's navMeshLayerName.
			gameTrigger.navMeshLayerName = trigger.LockedLayerName;
			gameTrigger.doorResourceName = trigger.DoorResourceName;
			gameTrigger.eventAnimName = trigger.DoorEventAniName;
			gameTrigger.animWaitTime = trigger.DoorAniWaitTime;
			gameTrigger.soundResourceName = trigger.SoundResourceName;
			gameTrigger.effectResourceName = trigger.EffectResourceName;
			gameTrigger.doorEffectActiveType = trigger.DoorEffectActiveType;
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach ( var trigger in toolTriggerClose ) {
			Trigger_DoorClose gameTrigger = trigger.gameObject.GetComponent<Trigger_DoorClose>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			foreach ( GameObject nextTrigger in trigger.NextTriggerList )
				gameTrigger.nextTriggerList.Add( nextTrigger.GetComponent<GTrigger>() );
			gameTrigger.eventAnimName = trigger.DoorEventAniName;
			// A door-close trigger points at the runtime door-open component of its target door.
			gameTrigger.targetDoor = trigger.TargetDoor.GetComponent<Trigger_DoorOpen>();
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach ( var trigger in toolTriggerEnd ) {
			Trigger_GameEnd gameTrigger = trigger.gameObject.GetComponent<Trigger_GameEnd>();
			// Game-end triggers ignore the editor ID and InitState: each gets net id 9999 and
			// starts with initState false, so none can be chosen as the first trigger.
			gameTrigger.fixedNetID = 9999;
			gameTrigger.initState = false;
			gameTrigger.cameraAction = trigger.CameraAction;
			gameTrigger.rewardID = trigger.RewardID;
		}
		foreach ( var trigger in toolTriggerEnter ) {
			Trigger_PlayerEnter gameTrigger = trigger.gameObject.GetComponent<Trigger_PlayerEnter>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			foreach ( GameObject nextTrigger in trigger.NextTriggerList )
				gameTrigger.nextTriggerList.Add( nextTrigger.GetComponent<GTrigger>() );
			gameTrigger.targetSpeciesType = trigger.TargetSpecies;
			gameTrigger.needTargetCount = trigger.NeedTargetCount;
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach ( var trigger in toolTriggerSpawn ) {
			Trigger_MonsterSpawn gameTrigger = trigger.gameObject.GetComponent<Trigger_MonsterSpawn>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			// isBoss is copied, and a boss spawn's world position becomes bossPos. If there are
			// several boss spawns, the last one in iteration order wins.
			gameTrigger.isBoss = trigger.isBoss;

			gameTrigger.spawnInitDirection = trigger.spawnInitDirection;
			gameTrigger.spawnInitState = trigger.spawnInitState;

			foreach ( GameObject nextTrigger in trigger.NextTriggerList )
				gameTrigger.nextTriggerList.Add( nextTrigger.GetComponent<GTrigger>() );
			gameTrigger.cameraAction = trigger.CameraAction;
			// Monster indices are appended to spawnMonsters; the monster preload stage below reads
			// them to load each monster once.
			foreach ( int monsterName in trigger.MonsterList )
				gameTrigger.spawnMonsters.Add( monsterName );
			gameTrigger.spawnPerSec = trigger.SpawnPerSec;

			gameTrigger.linkedPatrolArea = trigger.PatrolArea;

			if ( trigger.isBoss )
				bossPos = trigger.gameObject.transform.position;


		}
		foreach ( var trigger in toolTriggerStart ) {
			Trigger_StartPosition gameTrigger = trigger.gameObject.GetComponent<Trigger_StartPosition>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			gameTrigger.cameraAction = trigger.CameraAction;
		}

		progress = 0.46f;

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		Debug.Log( "[Debug] : InGameTrigger Setting Complete" );

		// Map Object Piece
		var doors = MapMgr.mapData.triggerGO.GetComponentsInChildren<Trigger_DoorOpen>( true );
		// Door models: each distinct doorResourceName is loaded once into a hidden template in
		// doorGOs, and every door then gets its own active clone. Doors with an empty resource
		// name get no model.
		foreach ( var door in doors ) {
			if ( door.doorResourceName.Length > 0 ) {
				if ( !MapMgr.mapData.doorGOs.ContainsKey( door.doorResourceName ) ) {
					Debug.Log( "[Door] : " + door.doorResourceName );

					// Read as bytes and created from memory asynchronously, so the coroutine can
					// yield while the bundle is built.
					var aDoorStream = File.ReadAllBytes( ResourceMgr.UnpackedDPPath + "/" + door.doorResourceName + ".dp" );
					var nDoorStream = AssetBundle.CreateFromMemory( aDoorStream );

					while ( !nDoorStream.isDone ) {
						yield return nDoorStream;
						if ( state == ED.LoadingState.Stop ) yield break;
					}

					var ab = nDoorStream.assetBundle;
					var doorGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( doorGO );
					doorGO.SetActive( false );

					// Not cumulative. With 4 doors, each new template sets progress to 0.46 + 0.02
					// / 4 = 0.465.
					progress = 0.46f + ( 0.02f / doors.Length );
					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;

					MapMgr.mapData.AddDoor( door.doorResourceName, doorGO );
				}

				// The clone is unparented, so its local position and rotation equal the door
				// trigger's world position and rotation; its scale copies the trigger's local
				// scale.
				GameObject doorClone = Instantiate( MapMgr.mapData.GetDoor( door.doorResourceName ) ) as GameObject;
				doorClone.SetActive( true );
				doorClone.transform.parent = null;
				doorClone.transform.localPosition = door.gameObject.transform.position;
				doorClone.transform.localRotation = door.gameObject.transform.rotation;
				doorClone.transform.localScale = door.gameObject.transform.localScale;

				// doorObject links the runtime trigger to its placed model.
				door.doorObject = doorClone;
			}
		}
		// Door sounds are loaded from Resources under [SE]/ and cached by name, so each name is
		// loaded at most once.
		foreach ( var door in doors ) {
			if ( door.soundResourceName != null && !door.soundResourceName.Equals( String.Empty ) ) {
				if ( !MapMgr.mapData.soundACs.ContainsKey( door.soundResourceName ) ) {
					var ac = Resources.Load( "[SE]/" + door.soundResourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( door.soundResourceName, ac );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}
		}
		// Door effects are loaded synchronously from file into hidden templates in effectGOs.
		// Later AI and skill effect passes fill the same dictionary, so a shared name is loaded
		// only once.
		foreach ( var door in doors ) {
			if ( door.effectResourceName != null && !door.effectResourceName.Equals( String.Empty ) ) {
				if ( !MapMgr.mapData.effectGOs.ContainsKey( door.effectResourceName ) ) {
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + door.effectResourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					// Same non-cumulative pattern from 0.5: with 4 doors it sets 0.505.
					progress = 0.5f + ( 0.02f / doors.Length );
					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;

					MapMgr.mapData.effectGOs.Add( door.effectResourceName, effectGO );
				}
			}
		}

		// Among triggers whose initState is true, the one with the largest fixedNetID is kept; for
		// IDs 3, 7 and 5 it ends up as 7. It is activated only after the trigger tree is switched
		// on.
		GTrigger firstTrigger = null;
		var triggers = MapMgr.mapData.triggerGO.GetComponentsInChildren<GTrigger>( true );
		foreach ( var trigger in triggers ) {
			if ( trigger == null ) continue;

			if ( trigger.initState ) {
				if ( firstTrigger == null ) firstTrigger = trigger;
				else {
					if ( firstTrigger.fixedNetID < trigger.fixedNetID ) firstTrigger = trigger;
				}
			}

			// Each trigger is registered as a networked object under its fixed id, and this client
			// hosts it only when it is the game master.
			NetGameObjectMgr.AddObject( ND.NetGameObjectType.Net_Trigger, (uint) trigger.fixedNetID, trigger.gameObject );
			trigger.netUnit.netType = ND.NetGameObjectType.Net_Trigger;
			trigger.netUnit.netID = (uint) trigger.fixedNetID;
			trigger.netUnit.isHost = NetworkMgr.stubDS2C.isGameMaster ? true : false;
		}

		progress = 0.53f;

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		var tsp = MapMgr.mapData.triggerGO.GetComponentsInChildren<Trigger_StartPosition>( true );
		// If there is no start-position trigger, the coroutine ends here: no players are built and
		// state stays Loading.
		if ( tsp.Length <= 0 ) yield break;
		// Only the first start-position trigger found is used; Init is called on it before
		// startPos1 to startPos3 and its rotation are read.
		tsp[0].gameObject.SetActive( true );

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		tsp[0].Init();

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		startPos[0] = tsp[0].startPos1;
		startPos[1] = tsp[0].startPos2;
		startPos[2] = tsp[0].startPos3;
		startRot = tsp[0].gameObject.transform.rotation;

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		progress = 0.54f;
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// Monster preload. perDelay splits a 0.05 progress band across spawn triggers, and each
		// newly built monster adds perDelay divided by its trigger's monster count. For 2 spawns
		// with 4 monsters each, perDelay is 0.025 and each monster adds 0.00625. Monsters already
		// in monsterGOs, or with no data or resource entry, add nothing.
		var spawns = MapMgr.mapData.triggerGO.GetComponentsInChildren<Trigger_MonsterSpawn>( true );
		float perDelay = ( 0.05f / spawns.Length );
		foreach ( var spawn in spawns ) {
			foreach ( var monsterIndex in spawn.spawnMonsters ) {
				if ( !MapMgr.mapData.monsterGOs.ContainsKey( monsterIndex ) ) {
					var monsterData = MonsterMgr.GetMonster( monsterIndex );
					if ( monsterData == null ) continue;

					GameObject aiGO = null;

					MonsterMgr.MonsterResource tmpMR = MonsterMgr.GetMonsterResource( monsterData.resource );
					if ( tmpMR == null ) continue;

					// Load AI File
					if ( !MapMgr.mapData.monsterAIs.ContainsKey( tmpMR.aiName ) ) {
						// AI templates are cached by aiName. The first use loads a hidden,
						// pre-initialised instance, and later monsters with the same AI reuse it.
						Debug.Log( "----------- : AI : " + tmpMR.aiName );
						var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedAIPath + "/" + tmpMR.aiName + ".dp" );
						aiGO = Instantiate( ab.mainAsset ) as GameObject;
						ab.Unload( false );

						aiGO.GetComponent<AI>().PreInit();
						aiGO.SetActive( false );
						MapMgr.mapData.monsterAIs.Add( tmpMR.aiName, aiGO );

						yield return null;
						if ( state == ED.LoadingState.Stop ) yield break;
					}
					else aiGO = MapMgr.mapData.monsterAIs[tmpMR.aiName];

					// Load Model Object
					GameObject monsterGO = null;
					// Models are cached by modelName. The first load gets an Actor component added
					// and is kept hidden.
					if ( !MapMgr.mapData.monsterModels.ContainsKey( tmpMR.modelName ) ) {
						var aMonsterStream = File.ReadAllBytes( ResourceMgr.UnpackedDPPath + "/" + tmpMR.modelName + ".dp" );
						var nMonsterStream = AssetBundle.CreateFromMemory( aMonsterStream );

						while ( !nMonsterStream.isDone ) {
							yield return nMonsterStream;
							if ( state == ED.LoadingState.Stop ) yield break;
						}

						var ab = nMonsterStream.assetBundle;
						monsterGO = Instantiate( ab.mainAsset ) as GameObject;
						ab.Unload( false );

						GM.RefreshShader( monsterGO );
						monsterGO.AddComponent( "Actor" );

						monsterGO.SetActive( false );
						MapMgr.mapData.monsterModels.Add( tmpMR.modelName, monsterGO );

						yield return null;
						if ( state == ED.LoadingState.Stop ) yield break;
					}
					else monsterGO = MapMgr.mapData.monsterModels[tmpMR.modelName];

					// A size other than 1, or a palette index of 0 or more, gives the monster its
					// own copy, so scaling and recoloring leave the cached model unchanged.
					// Otherwise the cached model object itself becomes this monster's object.
					if ( monsterData.size != 1f || monsterData.palette >= 0 ) {
						monsterGO = Instantiate( monsterGO ) as GameObject;
						monsterGO.SetActive( false );
						monsterGO.transform.localScale = Vector3.one * monsterData.size;

						var rndrs = monsterGO.GetComponentsInChildren<Renderer>( true );
						if ( monsterData.palette >= 0 )
						foreach ( var rndr in rndrs ) {
							// The palette entry at monsterData.palette supplies the emission color
							// and wrap and the outline color and thickness, set on a freshly
							// instantiated material for each renderer.
							rndr.material = Instantiate( rndr.material ) as Material;
							rndr.material.SetColor( "_EmissionColor", GM.core.colorPalette.colorList[monsterData.palette].baseColor );
							rndr.material.SetFloat( "_EmissionWrap", GM.core.colorPalette.colorList[monsterData.palette].baseColor_Strength );
							rndr.material.SetColor( "_OutlineColor", GM.core.colorPalette.colorList[monsterData.palette].edgeColor );
							rndr.material.SetFloat( "_OutlineThick", GM.core.colorPalette.colorList[monsterData.palette].edgeColor_Thick );
						}
					}

					var monster = monsterGO.GetComponent<Actor>();
					var ai = aiGO.GetComponent<AI>();

					// A fresh status object from GM.core.status_Monster is placed unparented at
					// the origin and filled from the monster data; the resistances come from a
					// separate lookup by monsterData.resistance.
					var status = Instantiate( GM.core.status_Monster ) as GameObject;
					monster.status = status.GetComponent<Status_Monster>();
					monster.status.gameObject.transform.parent = null;
					monster.status.gameObject.transform.localPosition = Vector3.zero;
					monster.status.gameObject.transform.localRotation = Quaternion.identity;
					monster.status.gameObject.transform.localScale = Vector3.one;

					var monsterRes = MonsterMgr.GetMonsterRes( monsterData.resistance );

					var mst = monster.status as Status_Monster;

					mst.monsterClass = monsterData.monsterClass;
					mst.speciesType = monsterData.monsterSpecies;
					mst.enemySpeciesType = monsterData.monsterEnemy;
					mst.friendSpeciesType = monsterData.monsterFriend;
					mst.elementType = monsterData.elementType;
					mst.immuneType = monsterData.immuneType;

					mst.nameIndex = monsterData.nameIndex;
					mst.sight = monsterData.sight;
					mst.level = monsterData.level;
					mst.maxHP = monsterData.maxHP;
					mst.maxMP = monsterData.maxMP;
					mst.fat = monsterData.fat;
					mst.fdf = monsterData.fdf;
					mst.eva = monsterData.eva;
					mst.acc = monsterData.acc;
					mst.mvs = monsterData.mvs;
					mst.flm = monsterRes.flm;
					mst.frz = monsterRes.frz;
					mst.lig = monsterRes.lig;
					mst.ven = monsterRes.ven;
					mst.div = monsterRes.div;
					mst.dar = monsterRes.dar;
					// Animation speed scales inversely with size: a monster of size 2 gets 0.5,
					// and one of size 0.5 gets 2.
					monster.aniSpeedScaleFactor = 1f / monsterData.size;

					monster.ai = ai;
					// Init runs after status and ai are assigned. The model, AI and status are
					// then hidden until a spawn uses them.
					monster.Init();

					monster.gameObject.SetActive( false );
					monster.ai.gameObject.SetActive( false );
					monster.status.gameObject.SetActive( false );

					// Keyed by monster index, so different indices that share a model each still
					// get their own entry.
					MapMgr.mapData.monsterGOs.Add( monsterIndex, monsterGO );

					progress += perDelay / spawn.spawnMonsters.Count;
					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}
		}

		progress = 0.6f;
		// Load Monster AI Attachment Effect
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// For each cached monster AI, effect templates are gathered from its effect clips and from
		// the hit effects of the skills its fire clips reference; a name of -1 means none. Each AI
		// adds 0.05 / monsterAIs.Count, which is 0.0125 with 4 AIs.
		foreach ( var pair in MapMgr.mapData.monsterAIs ) {
			var ai = pair.Value.GetComponent<AI>();
			var effects = ai.GetComponentsInChildren<ActionClip_Effect>( true );
			foreach ( var effect in effects ) {
				if ( !MapMgr.mapData.effectGOs.ContainsKey( effect.resourceName ) ) {
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + effect.resourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					MapMgr.mapData.effectGOs.Add( effect.resourceName, effectGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			var fires = ai.GetComponentsInChildren<ActionClip_Fire>();
			foreach ( var fire in fires ) {
				var _skill = SkillMgr.GetMonsterSkill( fire.skillIndex );
				if ( _skill.criticalHitEffectName.Equals( "-1" ) == false ) {
					if ( !MapMgr.mapData.effectGOs.ContainsKey( _skill.criticalHitEffectName ) ) {
						var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + _skill.criticalHitEffectName + ".dp" );
						var effectGO = Instantiate( ab.mainAsset ) as GameObject;
						ab.Unload( false );

						GM.RefreshShader( effectGO );
						effectGO.SetActive( false );

						MapMgr.mapData.effectGOs.Add( _skill.criticalHitEffectName, effectGO );

						yield return null;
						if ( state == ED.LoadingState.Stop ) yield break;
					}
				}
				if ( _skill.normalHitEffectName.Equals( "-1" ) == false ) {
					if ( !MapMgr.mapData.effectGOs.ContainsKey( _skill.normalHitEffectName ) ) {
						var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + _skill.normalHitEffectName + ".dp" );
						var effectGO = Instantiate( ab.mainAsset ) as GameObject;
						ab.Unload( false );

						GM.RefreshShader( effectGO );
						effectGO.SetActive( false );

						MapMgr.mapData.effectGOs.Add( _skill.normalHitEffectName, effectGO );

						yield return null;
						if ( state == ED.LoadingState.Stop ) yield break;
					}
				}
			}

			progress += 0.05f / MapMgr.mapData.monsterAIs.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		progress = 0.65f;
		// Load Monster AI Attachment Sound
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// Sounds for the same AIs: clip sounds and skill hit sounds are loaded from Resources
		// under [SE]/ and cached by name. This pass yields once per AI, not once per clip.
		foreach ( var pair in MapMgr.mapData.monsterAIs ) {
			var ai = pair.Value.GetComponent<AI>();
			var sounds = ai.GetComponentsInChildren<ActionClip_Sound>( true );
			foreach ( var sound in sounds ) {
				if ( !MapMgr.mapData.soundACs.ContainsKey( sound.resourceName ) ) {
					var ac = Resources.Load( "[SE]/" + sound.resourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( sound.resourceName, ac );

				}
			}

			var fires = ai.GetComponentsInChildren<ActionClip_Fire>( true );
			foreach ( var fire in fires ) {
				var _skill = SkillMgr.GetMonsterSkill( fire.skillIndex );
				if ( _skill.criticalHitSoundName.Equals( "-1" ) == false ) {
					if ( !MapMgr.mapData.soundACs.ContainsKey( _skill.criticalHitSoundName ) ) {
						var ac = Resources.Load( "[SE]/" + _skill.criticalHitSoundName ) as AudioClip;
						MapMgr.mapData.soundACs.Add( _skill.criticalHitSoundName, ac );
					}
				}
				if ( _skill.normalhitSoundName.Equals( "-1" ) == false ) {
					if ( !MapMgr.mapData.soundACs.ContainsKey( _skill.normalhitSoundName ) ) {
						var ac = Resources.Load( "[SE]/" + _skill.normalhitSoundName ) as AudioClip;
						MapMgr.mapData.soundACs.Add( _skill.normalhitSoundName, ac );
					}
				}
			}

			progress += 0.05f / MapMgr.mapData.monsterAIs.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		progress = 0.7f;
		// Load Monster AI Attachment Projectile
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// Projectiles are cached by skill.projectileIndex. Before loading, the cache is searched
		// for an object whose name equals the resource name; if one is found, it is stored again
		// under the new index, so two indices can share one template.
		foreach ( var pair in MapMgr.mapData.monsterAIs ) {
			var ai = pair.Value.GetComponent<AI>();

			var fires = ai.GetComponentsInChildren<ActionClip_Fire>( true );
			foreach ( var fire in fires ) {
				var skill = SkillMgr.GetMonsterSkill( fire.skillIndex );
				// Fire clips whose skill index has no monster skill are skipped.
				if ( skill == null ) continue;

				if ( !MapMgr.mapData.projectileGOs.ContainsKey( skill.projectileIndex ) ) {
					// Add projectile
					var resourceName = ProjectileMgr.GetResourceName( skill.projectileIndex );

					bool _isExist = false;
					GameObject _existGO = null;

					foreach ( KeyValuePair<int, GameObject> _pair in MapMgr.mapData.projectileGOs ) {
						if ( _pair.Value.name.Equals( resourceName ) ) {
							_isExist = true;
							_existGO = _pair.Value;
							break;
						}
					}

					if ( !_isExist ) {
						var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp" );
						var projectileGO = Instantiate( ab.mainAsset ) as GameObject;
						GM.RefreshShader( projectileGO );
						ab.Unload( false );

						projectileGO.SetActive( false );
						MapMgr.mapData.projectileGOs.Add( skill.projectileIndex, projectileGO );
					}
					else {
						MapMgr.mapData.projectileGOs.Add( skill.projectileIndex, _existGO );
					}
					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			progress += 0.05f / MapMgr.mapData.monsterAIs.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		progress = 0.75f;
		// Build Network Character

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// i counts only users who got a cloned actor, so a skipped user does not use up a start
		// slot.
		var i = 0;
		foreach ( var userInfo in NetworkMgr.stubDS2C.battleUserList ) {
			if ( userInfo == null ) continue;
			// m_jobid is cast to the player class to pick the base actor. An unknown class, or a
			// failed clone, skips the user.
			Actor playerBase = ActorMgr.GetActorBase( (ED.PlayerClass) userInfo.m_jobid );
			if ( playerBase == null ) continue;

			Actor clonedPlayer = ActorMgr.CloneActor( playerBase, startPos[i], startRot );
			if ( clonedPlayer == null ) continue;

			clonedPlayer.gameObject.SetActive( true );
			NetGameObjectMgr.AddObject( ND.NetGameObjectType.Net_Player, userInfo.m_id, clonedPlayer.gameObject );
			clonedPlayer.netUnit.netType = ND.NetGameObjectType.Net_Player;
			clonedPlayer.netUnit.netID = userInfo.m_id;
			// isHost is true only for the entry whose id equals this client's dedicated-server
			// host id.
			clonedPlayer.netUnit.isHost = ( userInfo.m_id == (uint) NetworkMgr.session2Dedi.LocalHostID ) ? true : false;

			// The follower's target and current values are set equal, so the networked position
			// and facing start at the spawn point instead of interpolating toward it.
			clonedPlayer.netUnit.posFollower.WarpThreshold = 2;
			clonedPlayer.netUnit.angleFollower.FollowerAngleVelocity = 20;
			clonedPlayer.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3( startPos[i] );
			clonedPlayer.netUnit.posFollower.FollowerPosition = clonedPlayer.netUnit.posFollower.TargetPosition;
			// Euler degrees times 0.017453292 (about π / 180) gives radians; for example, 90°
			// becomes about 1.5708.
			clonedPlayer.netUnit.angleFollower.TargetAngle = startRot.eulerAngles.y * 0.017453292f;
			clonedPlayer.netUnit.angleFollower.FollowerAngle = clonedPlayer.netUnit.angleFollower.TargetAngle;
			// The nav agent is warped, and the transform is set, to the same start point.
			clonedPlayer.navAgent.Warp( startPos[i] );

			clonedPlayer.gameObject.transform.position = startPos[i];

			( (Status_Player) clonedPlayer.status ).playerClass = (ED.PlayerClass) userInfo.m_jobid;

			/////////////////////
			// Add Equip Item
			foreach ( var itemInfo in userInfo.m_items ) {
				// Equipment templates are cached in mapData by item reference id. On a miss, the
				// ItemMgr item is cloned and its model is loaded from file, and a DarkHunter
				// weapon also gets a second model instance. Template models are hidden, and each
				// equipped item is a further clone carrying the server's item data.
				var item = MapMgr.mapData.GetItem( itemInfo.m_itemRefID );
				if ( item == null ) {
					var oriItem = ItemMgr.GetItem( itemInfo.m_itemRefID ) as Item_Equip;
					if ( oriItem != null ) {
						item = oriItem.Clone() as Item_Equip;
						if ( item.resourceName != null && item.resource == null ) {
							var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + item.resourceName + ".dp" );
							item.resource = Instantiate( ab.mainAsset ) as GameObject;
							ab.Unload( false );

							GM.RefreshShader( item.resource );
							if ( item.itemType == ED.ItemType.Weapon && item.equipClass == ED.PlayerClass.DarkHunter )
								item.resource2 = Instantiate( item.resource ) as GameObject;
						}
					}
					if ( item != null ) {
						if ( item.resource != null ) item.resource.SetActive( false );
						if ( item.resource2 != null ) item.resource2.SetActive( false );
						MapMgr.mapData.AddItem( itemInfo.m_itemRefID, item );
					}
				}
				if ( item != null ) {
					Item_Equip clone = item.Clone() as Item_Equip;
					clone.netData = itemInfo;
					clonedPlayer.EquipItem( clone );
				}
			}

			/////////////////////
			// Add Default Skill
			switch ( (ED.PlayerClass) userInfo.m_jobid ) {
			case ED.PlayerClass.Templar:
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.Templar, ED.SkillType.Normal, ED.SkillSlot.Slot1, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.Templar, ED.SkillType.Normal, ED.SkillSlot.Slot2, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.Templar, ED.SkillType.Normal, ED.SkillSlot.Slot3, 0 ).Clone() );
				break;
			case ED.PlayerClass.NatureForce:
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.NatureForce, ED.SkillType.Normal, ED.SkillSlot.Slot1, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.NatureForce, ED.SkillType.Normal, ED.SkillSlot.Slot2, 0 ).Clone() );
				break;
			case ED.PlayerClass.ForceHunter:
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.ForceHunter, ED.SkillType.Normal, ED.SkillSlot.Slot1, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.ForceHunter, ED.SkillType.Normal, ED.SkillSlot.Slot2, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.ForceHunter, ED.SkillType.Normal, ED.SkillSlot.Slot3, 0 ).Clone() );
				break;
			case ED.PlayerClass.DarkHunter:
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.DarkHunter, ED.SkillType.Normal, ED.SkillSlot.Slot1, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.DarkHunter, ED.SkillType.Normal, ED.SkillSlot.Slot2, 0 ).Clone() );
				clonedPlayer.SetSkill( SkillMgr.GetPlayerSkill( ED.PlayerClass.DarkHunter, ED.SkillType.Normal, ED.SkillSlot.Slot3, 0 ).Clone() );
				break;
			}
			/////////////////////
			// Add Net Skill
			foreach ( var netSkill in userInfo.m_skills ) {
				// Skills sent by the server are looked up by class, type, slot and level, then
				// cloned, initialised, bound to their net data and set on the actor before their
				// talents are added from m_skillOptions.
				Skill _clientSkill = SkillMgr.GetPlayerSkill( (ED.PlayerClass) (int) userInfo.m_jobid, (ED.SkillType) (int) netSkill.m_skillType, (ED.SkillSlot) (int) netSkill.m_skillSlot, (int) netSkill.m_skillLevel ).Clone();
				if ( _clientSkill != null ) {
					_clientSkill.Init();
					_clientSkill.netData = netSkill;
					clonedPlayer.SetSkill( _clientSkill );

					foreach ( var talentIndex in netSkill.m_skillOptions ) {
						_clientSkill.AddTalent( talentIndex );
					}
				}
			}

			// Equip Buff Item
			Debug.Log( "---------------------- : 버프 : " + userInfo.m_buffs.Count );
			// m_buffs maps an item id to a DateTime in binary form. The item's bufIndex selects
			// the buff, and a clone is applied only while DateTime.Now is earlier than that time.
			// Unknown items or buffs are skipped.
			foreach ( KeyValuePair<int, long> pair in userInfo.m_buffs ) {
				Debug.Log( "---------------------- : 버프 아이템 : " + pair.Key );
				Item_Misc _bufItem = ItemMgr.GetItem( pair.Key ) as Item_Misc;
				if ( _bufItem == null ) continue;
				else {
					Debug.Log( "---------------------- : 버프 인덱스 : " + _bufItem.bufIndex );
					Buf _buf = BufMgr.GetBuf( _bufItem.bufIndex );
					if ( _buf == null ) continue;
					if ( DateTime.Now < DateTime.FromBinary( pair.Value ) ) clonedPlayer.SetBuf( _buf.Clone() );
				}
			}


			( (Status_Player) clonedPlayer.status ).playerClass = (ED.PlayerClass) userInfo.m_jobid;
			( (Status_Player) clonedPlayer.status ).mainStat = Calculator.GetMainStatFromClass( (ED.PlayerClass) userInfo.m_jobid );

			// Set from server ( Data )
			( (Status_Player) clonedPlayer.status ).exp = (ulong) userInfo.m_exp;

			// Set from server ( Encrypt )
			clonedPlayer.status.speciesType = ED.SpeciesType.Player01;
			clonedPlayer.status.enemySpeciesType = ED.SpeciesType.MonsterAll;
			clonedPlayer.status.friendSpeciesType = ED.SpeciesType.PlayerAll;
			clonedPlayer.status.immuneType = ED.ImmuneType.None;

			clonedPlayer.status.actorName = userInfo.m_nickname;
			clonedPlayer.status.level = userInfo.m_level;

			// Calc_Status runs after items, skills, buffs, class, level and species are set. HP
			// and MP are filled to the resulting maxima only afterwards.
			Calculator.Calc_Status( (Status_Player) clonedPlayer.status, clonedPlayer );

			clonedPlayer.status.curHP = clonedPlayer.status.maxHP;
			clonedPlayer.status.curMP = clonedPlayer.status.maxMP;

			Debug.Log( "[Status] : Acc : " + clonedPlayer.status.acc );
			Debug.Log( "[Status] : Crd : " + clonedPlayer.status.crd );
			Debug.Log( "[Status] : Cri : " + clonedPlayer.status.cri );
			Debug.Log( "[Status] : Dar : " + clonedPlayer.status.dar );
			Debug.Log( "[Status] : Div : " + clonedPlayer.status.div );
			Debug.Log( "[Status] : Dre : " + clonedPlayer.status.dre );
			Debug.Log( "[Status] : Edf : " + ( (Status_Player) clonedPlayer.status ).edf );
			Debug.Log( "[Status] : Edm : " + ( (Status_Player) clonedPlayer.status ).edm );
			Debug.Log( "[Status] : Edm : " + ( (Status_Player) clonedPlayer.status ).att );
			Debug.Log( "[Status] : Eva : " + clonedPlayer.status.eva );
			Debug.Log( "[Status] : Fat : " + clonedPlayer.status.fat );
			Debug.Log( "[Status] : Fdf : " + clonedPlayer.status.fdf );
			Debug.Log( "[Status] : Flm : " + clonedPlayer.status.flm );
			Debug.Log( "[Status] : Frz : " + clonedPlayer.status.frz );
			Debug.Log( "[Status] : Hit : " + clonedPlayer.status.hit );
			Debug.Log( "[Status] : Level : " + clonedPlayer.status.level );
			Debug.Log( "[Status] : Lig : " + clonedPlayer.status.lig );
			Debug.Log( "[Status] : MaxHP : " + clonedPlayer.status.maxHP );
			Debug.Log( "[Status] : MaxMP : " + clonedPlayer.status.maxMP );
			Debug.Log( "[Status] : Mvs : " + clonedPlayer.status.mvs );
			Debug.Log( "[Status] : Ven : " + clonedPlayer.status.ven );

			// The local player becomes the controlled actor and the camera target, and the skill
			// quick slots are refreshed for it.
			if ( userInfo.m_id == (uint) NetworkMgr.session2Dedi.LocalHostID ) {
				ActorMgr.SetMyActor( clonedPlayer );
				InputMgr.SetControlActor( clonedPlayer );

				GM.core.mainCamera.gameObject.SetActive( true );
				var offcam = GM.core.mainCamera.GetComponent<OffsetCamera>();
				if ( offcam != null ) {
					offcam.m_Target = clonedPlayer.gameObject;
					offcam.Refresh_OffsetValue();
				}

				GM.core.Refresh_SkillQuickSlotInfo();
			}

			Debug.Log( "[NetGMM] : Entered User Dedi ID : " + userInfo.m_id );
			clonedPlayer.ai.ChangeState( ED.StateType.Idle01, false );

			ActorMgr.AddActor( clonedPlayer );
			// Keyed by user id. The later passes iterate this dictionary, and the local actor is
			// looked up in it by host id after loading.
			MapMgr.mapData.players.Add( userInfo.m_id, clonedPlayer );

			i++;
			// Each built player adds 0.05 / battleUserList.Count, which is 0.0125 with 4 users;
			// skipped users still count in the divisor.
			progress += 0.05f / NetworkMgr.stubDS2C.battleUserList.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		progress = 0.8f;
		// Load Player AI Attachment Effect
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// The player effect pass mirrors the monster one: AI effect clips plus the critical and
		// normal hit effects of Active and Normal skills, cached in effectGOs, with 0.05 /
		// players.Count progress per player.
		foreach ( var pair in MapMgr.mapData.players ) {
			var player = pair.Value;
			var ai = player.ai;

			var effects = ai.GetComponentsInChildren<ActionClip_Effect>( true );
			foreach ( var effect in effects ) {
				if ( !MapMgr.mapData.effectGOs.ContainsKey( effect.resourceName ) ) {
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + effect.resourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					MapMgr.mapData.effectGOs.Add( effect.resourceName, effectGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			var skills = player.skillSet.GetSkills( ED.SkillType.Active );
			foreach ( var skill in skills ) {
				if ( skill.Value.criticalHitEffectName.Equals( "-1" ) == false && !MapMgr.mapData.effectGOs.ContainsKey( skill.Value.criticalHitEffectName ) ) {
					var resourceName = skill.Value.criticalHitEffectName;
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					MapMgr.mapData.effectGOs.Add( resourceName, effectGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
				if ( skill.Value.normalHitEffectName.Equals( "-1" ) == false && !MapMgr.mapData.effectGOs.ContainsKey( skill.Value.normalHitEffectName ) ) {
					var resourceName = skill.Value.normalHitEffectName;
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					MapMgr.mapData.effectGOs.Add( resourceName, effectGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}
			skills = player.skillSet.GetSkills( ED.SkillType.Normal );
			foreach ( var skill in skills ) {
				if ( skill.Value.criticalHitEffectName.Equals( "-1" ) == false && !MapMgr.mapData.effectGOs.ContainsKey( skill.Value.criticalHitEffectName ) ) {
					var resourceName = skill.Value.criticalHitEffectName;
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					MapMgr.mapData.effectGOs.Add( resourceName, effectGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
				if ( skill.Value.normalHitEffectName.Equals( "-1" ) == false && !MapMgr.mapData.effectGOs.ContainsKey( skill.Value.normalHitEffectName ) ) {
					var resourceName = skill.Value.normalHitEffectName;
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp" );
					var effectGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( effectGO );
					effectGO.SetActive( false );

					MapMgr.mapData.effectGOs.Add( resourceName, effectGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			progress += 0.05f / MapMgr.mapData.players.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		progress = 0.85f;
		// Load Player AI Attachment Sound
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// Player sounds follow the same pattern, loaded from Resources under [SE]/ and cached in
		// soundACs by name.
		foreach ( var pair in MapMgr.mapData.players ) {
			var player = pair.Value;
			var ai = player.ai;
			var sounds = ai.GetComponentsInChildren<ActionClip_Sound>( true );
			foreach ( var sound in sounds ) {
				if ( !MapMgr.mapData.soundACs.ContainsKey( sound.resourceName ) ) {
					var ac = Resources.Load( "[SE]/" + sound.resourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( sound.resourceName, ac );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			var skills = player.skillSet.GetSkills( ED.SkillType.Active );
			foreach ( var skill in skills ) {
				if ( skill.Value.criticalHitSoundName.Equals( "-1" ) == false && !MapMgr.mapData.soundACs.ContainsKey( skill.Value.criticalHitSoundName ) ) {
					var resourceName = skill.Value.criticalHitSoundName;
					var ac = Resources.Load( "[SE]/" + resourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( resourceName, ac );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
				if ( skill.Value.normalhitSoundName.Equals( "-1" ) == false && !MapMgr.mapData.soundACs.ContainsKey( skill.Value.normalhitSoundName ) ) {
					var resourceName = skill.Value.normalhitSoundName;
					var ac = Resources.Load( "[SE]/" + resourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( resourceName, ac );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}
			skills = player.skillSet.GetSkills( ED.SkillType.Normal );
			foreach ( var skill in skills ) {
				if ( skill.Value.criticalHitSoundName.Equals( "-1" ) == false && !MapMgr.mapData.soundACs.ContainsKey( skill.Value.criticalHitSoundName ) ) {
					var resourceName = skill.Value.criticalHitSoundName;
					var ac = Resources.Load( "[SE]/" + resourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( resourceName, ac );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
				if ( skill.Value.normalhitSoundName.Equals( "-1" ) == false && !MapMgr.mapData.soundACs.ContainsKey( skill.Value.normalhitSoundName ) ) {
					var resourceName = skill.Value.normalhitSoundName;
					var ac = Resources.Load( "[SE]/" + resourceName ) as AudioClip;
					MapMgr.mapData.soundACs.Add( resourceName, ac );
				}
			}

			progress += 0.05f / MapMgr.mapData.players.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		progress = 0.9f;
		// Load Player AI Attachment Projectile
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// Player projectiles: fire clips whose linkedSkill is SettingInfo load by fire.skillIndex,
		// while Active and Normal skills load by projectileIndex; all go into the same
		// projectileGOs dictionary.
		foreach ( var pair in MapMgr.mapData.players ) {
			var player = pair.Value;

			var fires = player.ai.GetComponentsInChildren<ActionClip_Fire>( true );
			foreach ( var fire in fires ) {
				if ( fire.linkedSkill == ED.LinkedSkill.SettingInfo && !MapMgr.mapData.projectileGOs.ContainsKey( fire.skillIndex ) ) {
					var resourceName = ProjectileMgr.GetResourceName( fire.skillIndex );
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp" );
					var projectileGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( projectileGO );
					projectileGO.SetActive( false );

					MapMgr.mapData.projectileGOs.Add( fire.skillIndex, projectileGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			var skills = player.skillSet.GetSkills( ED.SkillType.Active );
			foreach ( var skill in skills ) {
				if ( !MapMgr.mapData.projectileGOs.ContainsKey( skill.Value.projectileIndex ) ) {
					var resourceName = ProjectileMgr.GetResourceName( skill.Value.projectileIndex );
					Debug.Log( "--------- : " + resourceName + ".dp" );
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp" );
					var projectileGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( projectileGO );
					projectileGO.SetActive( false );

					MapMgr.mapData.projectileGOs.Add( skill.Value.projectileIndex, projectileGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}
			skills = player.skillSet.GetSkills( ED.SkillType.Normal );
			foreach ( var skill in skills ) {
				if ( !MapMgr.mapData.projectileGOs.ContainsKey( skill.Value.projectileIndex ) ) {
					var resourceName = ProjectileMgr.GetResourceName( skill.Value.projectileIndex );
					var ab = AssetBundle.CreateFromFile( ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp" );
					var projectileGO = Instantiate( ab.mainAsset ) as GameObject;
					ab.Unload( false );

					GM.RefreshShader( projectileGO );
					projectileGO.SetActive( false );

					MapMgr.mapData.projectileGOs.Add( skill.Value.projectileIndex, projectileGO );

					yield return null;
					if ( state == ED.LoadingState.Stop ) yield break;
				}
			}

			progress += 0.05f / MapMgr.mapData.players.Count;
			yield return null;
			if ( state == ED.LoadingState.Stop ) yield break;
		}

		// Release Mask
		progress = 0.95f;
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// The battle UI is instantiated from GM.core.go_BattleUI at the origin and stored in
		// mapData, where BattleExit finds it to hide it.
		MapMgr.mapData.battleUI = ( Instantiate( GM.core.go_BattleUI, Vector3.zero, Quaternion.identity ) as GameObject ).GetComponent<UH_Battle>();

		progress = 0.98f;
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// If the scene has no mini_map object, the battle UI's own transform anchors the minimap.
		if ( minimap_Anchor == null ) minimap_Anchor = MapMgr.mapData.battleUI.gameObject;

		// Init receives the local actor, all players, the minimap anchor and texture, and bossPos,
		// which is still 9000 on each axis if no boss spawn exists.
		MapMgr.mapData.battleUI.Init( ActorMgr.GetMyActor(), MapMgr.mapData.players, minimap_Anchor.transform, MapMgr.mapData.minimapTex, bossPos, 0, 0f );

		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		progress = 1f;
		yield return null;
		if ( state == ED.LoadingState.Stop ) yield break;

		// The music bundle name is the parsed name without directory and extension, plus .dp, so
		// music/stage.ogg becomes stage.dp. The AudioSource on the instantiated object plays, and
		// the bundle is unloaded while keeping that object.
		var abBGM = AssetBundle.CreateFromFile( ResourceMgr.UnpackedDPPath + "/" + Path.GetFileNameWithoutExtension( bgmFileName ) + ".dp" );
		var asBGM = ( Instantiate( abBGM.mainAsset ) as GameObject ).GetComponent<AudioSource>();
		asBGM.Play();
		abBGM.Unload( false );

		GM.mainCamera.enabled = true;

		// Activating the trigger tree wakes every runtime trigger whose fields were filled above;
		// the chosen first trigger is activated only after that.
		MapMgr.mapData.triggerGO.SetActive( true );

		if ( firstTrigger != null ) firstTrigger.Activate();

		// From here on, OnApplicationPause treats a pause as happening during the battle.
		GM.battleEnterState = ED.BattleEnterState.Before_BattleEnd;
		// Tells the server this client has finished loading; the loop below polls isAllResponsed.
		netUnit.ResourceLoadingComplete_Req();

		// The wait budget is 300 seconds minus the whole seconds already spent, counted in 0.1 s
		// steps. After 42.7 s of loading it is 300 - 42 = 258, times 10 = 2580 steps. If loading
		// took 300 s or more, the count is zero or negative and there is no wait.
		int loadingTimeLimit = 300 - Mathf.FloorToInt( Time.time - loadingStartTime );
		loadingTimeLimit *= 10;
		for ( int ii = 0; ii < loadingTimeLimit; ii++ ) {
			yield return new WaitForSeconds( 0.1f );
			if ( state == ED.LoadingState.Stop ) yield break;

			if ( netUnit.isAllResponsed() ) break;
		}

		// The local actor's movement speed is sent through its netUnit once the waiting ends,
		// whether or not every peer responded.
		var myActor = MapMgr.mapData.players[(uint) NetworkMgr.session2Dedi.LocalHostID];
		if ( myActor != null ) myActor.netUnit.Host_Actor_MS( myActor.status.mvs );

		// Restores the auto-skill or auto-play toggle from settings, but keeps isAutoPlay off
		// until the battle-start sequence has finished.
		if ( GM.core.isAutoSkill ) UH_Battle.GetInstance().ct_Control.tg_AutoSkill.value = true;
		else UH_Battle.GetInstance().ct_Control.tg_AutoPlay.value = GM.core.isAutoPlay;

		UH_Battle.GetInstance().ct_Control.isAutoPlay = false;

		// The loading image is hidden; after 1.5 s in total the battle start message plays and
		// every player is flagged as started.
		GM.Hide_FullScreenLoadingImg();
		yield return new WaitForSeconds( 0.5f );

		yield return new WaitForSeconds( 1 );
		MapMgr.mapData.battleUI.Play_BattleMsg( CT_ShieldMsg.MsgType.BattleStart );

		foreach ( var pair in MapMgr.mapData.players ) {
			pair.Value.isBattleStarted = true;
		}

		// The rendering and input blocks set at the start of LoadMap are released only here.
		GM.core.BlockRendering( false );
		GM.core.BlockInput( false );

		if ( GM.core.isTutorialMode ) {
			TutorialMgr.Set_Ingame_Focus_Widget();
			SH_Tutorial.GetInstance().enemy_Detector.Set_Targert();
		}
		yield return null;

		// Done stops Update from drawing the gauge; no Stop check follows this point in the
		// coroutine.
		state = ED.LoadingState.Done;

		yield return new WaitForSeconds( 1.5f );
		// Only in a single-user battle, 1.5 s later, does isAutoPlay take the current toggle
		// value: the auto-skill toggle when that setting is on, the auto-play toggle otherwise.
		if ( NetworkMgr.stubDS2C.battleUserList.Count == 1 ) {
			if ( GM.core.isAutoSkill ) UH_Battle.GetInstance().ct_Control.isAutoPlay = UH_Battle.GetInstance().ct_Control.tg_AutoSkill.value;
			else UH_Battle.GetInstance().ct_Control.isAutoPlay = UH_Battle.GetInstance().ct_Control.tg_AutoPlay.value;
		}
	}
}
