/*
 * Runs the client side of a PVP match, from map load to battle start and back to the lobby. Load
 * reads the map's table row and starts the LoadMap coroutine by name. LoadMap works through
 * stages: map XML, scene bundle, minimap, trigger prefab, item models, one cloned actor per battle
 * user with gear, skills and buffs, cached effects, sounds and projectiles, then the battle UI and
 * music. Along the way it writes a 0 to 1 progress value that Update copies to the loading gauge.
 * After reporting completion it waits for server replies and start positions, places the players
 * and unblocks input. Setting state to Stop, as OnApplicationPause does, makes LoadMap quit at its
 * next check. BattleExit tears the match down and loads the Lobby scene, and isExiting keeps it to
 * one run at a time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using static ND;
using ED;
using NetData;

public class PVPLoader : MonoBehaviour
{
	/// <summary>
	/// Network identity for this loader, registered in Start under the PVP controller type. Load
	/// copies isHost from the game-master flag, and LoadMap uses it to send the load-complete
	/// request and to poll for replies.
	/// </summary>
	public NetUnit_GameController netUnit = new NetUnit_GameController();

	/// <summary>
	/// Maps a player's network ID to the key of the PVP trigger where that player starts. This
	/// class only clears it, and LoadMap waits until entries appear, so the battle cannot start
	/// before it is filled.
	/// </summary>
	public Dictionary<uint, int> startPosList = new Dictionary<uint, int>();
	
	/// <summary>
	/// Scratch vector reused while placing each player on its start trigger.
	/// </summary>
	private Vector3 _tmpPos = Vector3.zero;

	/// <summary>
	/// Time.time when Load ran; near the end of LoadMap it shortens the reply wait so that loading
	/// plus waiting stays within 300 seconds.
	/// </summary>
	private float loadingStartTime;
	
	/// <summary>
	/// Loading fraction from 0 to 1, raised stage by stage in LoadMap and mirrored to the loading
	/// gauge by Update.
	/// </summary>
	public float progress;

	/// <summary>
	/// Music file name read from the map XML; only its name without extension is used, with .dp
	/// appended, when the music starts.
	/// </summary>
	private string bgmFileName;
	public string mapFileName;
	/// <summary>
	/// Loading while LoadMap runs; Stop makes LoadMap quit at its next check; None is set once the
	/// battle has begun.
	/// </summary>
	public LoadingState state;
	
	/// <summary>
	/// Scene object named mini_map, found right after the map scene loads and passed to the battle
	/// UI's Init.
	/// </summary>
	private GameObject minimap_Anchor;

	/// <summary>
	/// Win score and play time copied from the PVP map table row in Load and passed to the battle
	/// UI.
	/// </summary>
	private int _winScore;
	private float _pvpTime;
	
	/// <summary>
	/// True from BattleExit until the Lobby scene has finished loading, so a second exit request is
	/// ignored; Load clears it.
	/// </summary>
	public bool isExiting
	{
		set;
		get;
	}
	
	/// <summary>
	/// Reacts to an application pause according to how far battle entry has progressed. The first
	/// three states only log. The later three act only in PVP dungeons: they start a network
	/// timeout check, mark the battle as cancelled and send a reliable pause request to the server.
	/// </summary>
	void OnApplicationPause()
	{
		switch (GM.battleEnterState)
		{
		case BattleEnterState.None:
			Debug.Log("[PVPLoader] : ED.BattleEnterState.None");
			break;
		case BattleEnterState.Before_Connect2Dedi:
			Debug.Log("[PVPLoader] : ED.BattleEnterState.Before_Connect2Dedi");
			break;
		case BattleEnterState.Before_LoadingStart:
			Debug.Log("[PVPLoader] : ED.BattleEnterState.Before_LoadingStart");
			break;
		case BattleEnterState.Before_LoadingComplete:
			// Before loading completes, setting Stop makes LoadMap bail out at its next state
			// check.
			if (GM.currentDungeonType != DungeonType.PVP) return;
			
			Debug.Log("[PVPLoader] : ED.BattleEnterState.Before_LoadingComplete");
			GM.core.Start_NetTimeOutCheck(9999);
			state = LoadingState.Stop;
			GM.isBattleCancel = true;
			NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
			break;
		case BattleEnterState.Before_BattleEnd:
			if (GM.currentDungeonType != DungeonType.PVP) return;
			
			Debug.Log("[PVPLoader] : ED.BattleEnterState.Before_BattleEnd");
			GM.core.Start_NetTimeOutCheck(9999);
			state = LoadingState.Stop;
			GM.isBattleCancel = true;
			NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
			break;
		case BattleEnterState.Before_LobbyEnter:
			if (GM.currentDungeonType != DungeonType.PVP) return;
			
			Debug.Log("[PVPLoader] : ED.BattleEnterState.Before_LobbyEnter");
			// By the lobby-enter state loading is over, so state is left alone and only the cancel
			// flag and pause request are sent.
			GM.core.Start_NetTimeOutCheck(9999);
			GM.isBattleCancel = true;
			NetworkMgr.proxyC2GS.BattlePause_Req(HostID.HostID_Server, RmiContext.ReliableSend);
			break;
		}
	}
	
	/// <summary>
	/// Starts the teardown back to the lobby. It blocks input, hides dialogs and the battle UI, and
	/// stops LoadMap by name. Stopping by name works because Load started LoadMap with the string
	/// overload. LoadMap itself calls this when a file stage fails.
	/// </summary>
	public void BattleExit()
	{
		// A repeat call while an exit is already running does nothing.
		if (isExiting) return;
		
		isExiting = true;

		InputMgr.blockInput = true;
		GM.core.dlg_SimpleOK.Hide();
		GM.core.dlg_SimpleYN.Hide();
		
		if (MapMgr.mapData.battleUI != null) MapMgr.mapData.battleUI.gameObject.SetActive(false);
		StopCoroutine("LoadMap");
		StartCoroutine(battleexit());
	}
	
	/// <summary>
	/// Teardown spread over frames: wait one frame, show the full-screen loading image, wait a
	/// second, clear the managers and map data, reset the battle network stubs, free unused assets,
	/// then load the Lobby scene while updating the gauge.
	/// </summary>
	IEnumerator battleexit()
	{
		yield return null;
		// The battle UI may already be gone, so its instance is checked before its UI camera is
		// turned off.
		if (UH_Battle.GetInstance() != null) UH_Battle.GetInstance().uiCamera.enabled = false;
		GM.Show_FullScreenLoadingImg(false);

		yield return new WaitForSeconds(1.0f);

		// The control actor is dropped before the managers holding network objects, effects,
		// actors and UI are cleared.
		InputMgr.RemoveControlActor();
		NetGameObjectMgr.Cleanup();
		EffectMgr.Cleanup();
		ActorMgr.Cleanup();
		UIMgr.Cleanup();
	
		MapMgr.mapData.UnLoad();
	
		// Battle info in the dedicated-server stub and battle data in the game-server stub are
		// reset, then PreparePlay is called on the dedicated-server stub.
		NetworkMgr.stubDS2C.ClearBattleInfo();
		NetworkMgr.stubGS2C.Reset_BattleData();
		NetworkMgr.stubDS2C.PreparePlay();

		GM.mainCamera.gameObject.SetActive(false);

		// Waits for the unused-asset unload to finish, then requests another unload and a garbage
		// collection before the Lobby scene loads.
		AsyncOperation ao = Resources.UnloadUnusedAssets();
		while (!ao.isDone)
			yield return null;

		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		
		// The gauge shows scene load progress; the loading object and its gauge are each checked
		// for null, since either may be absent.
		AsyncOperation async = Application.LoadLevelAsync("Lobby");
		while (!async.isDone)
		{
			if (GM.currentFullScreenLoadingObject != null && GM.currentFullScreenLoadingObject.pb_LoadingGage != null)
				GM.currentFullScreenLoadingObject.pb_LoadingGage.value = async.progress;
			yield return null;
		}
		
		// Only once the Lobby scene is fully loaded may BattleExit run again and input resume.
		isExiting = false;
		InputMgr.blockInput = false;	
	}

	/// <summary>
	/// While loading, copies progress onto the full-screen loading gauge every frame.
	/// </summary>
	public void Update()
	{
		if (state == LoadingState.Loading)
		{
			if (GM.currentFullScreenLoadingObject != null)
				GM.currentFullScreenLoadingObject.pb_LoadingGage.value = progress;
		}
	}

	/// <summary>
	/// Registers this loader with NetGameObjectMgr as the PVP controller under a fixed net ID, then
	/// keeps it alive across scene loads.
	/// </summary>
	public void Start()
	{
		netUnit.netID = 12;
		netUnit.netType = NetGameObjectType.Net_PVPController;
		NetGameObjectMgr.AddObject(NetGameObjectType.Net_PVPController, netUnit.netID, gameObject);

		// Without this the loader would be destroyed by the scene loads in LoadMap and battleexit,
		// and its running coroutine would end with it.
		DontDestroyOnLoad(this);
	}

	public void Cleanup()
	{
		ActorMgr.Cleanup();
	}
	
	/// <summary>
	/// Entry point for a match. Resets the exit flag, start time and progress and sets state to
	/// Loading. Then it looks up the map row for the index sent by the dedicated server and starts
	/// LoadMap with that row's resource file.
	/// </summary>
	public void Load()
	{
		isExiting = false;
		loadingStartTime = Time.time;
		progress = 0;
		state = LoadingState.Loading;
		Debug.Log("MapIndex : " + NetworkMgr.stubDS2C.mapIndex);
		PVPMap pvpMap = MapMgr.GetPVPMap(NetworkMgr.stubDS2C.mapIndex);
		// An unknown map index is logged and LoadMap is never started.
		if (pvpMap == null)
		{
			Debug.Log("MapLoad : Map data is not found");
			return;
		}
		_winScore = pvpMap.winScore;
		_pvpTime = pvpMap.playTime;
		mapFileName = pvpMap.resourceNamme;
		
		// Host role follows the dedicated server's game-master flag.
		netUnit.isHost = NetworkMgr.stubDS2C.isGameMaster;
		
		PrepareResourceLoadingComplete();

		// Started with the string overload so that BattleExit can stop it with StopCoroutine and
		// the same name.
		StartCoroutine("LoadMap", mapFileName);
	}
	
	private void PrepareResourceLoadingComplete()
	{
	}
	
	/// <summary>
	/// Loads everything for a match in order. It yields between steps and checks state after most
	/// yields, so a Stop set elsewhere ends it early. A failed T2D or DP load calls BattleExit.
	/// Progress marks are 0.35 after the scene, 0.4 after the minimap, 0.45 after triggers, 0.75
	/// after items, 0.8 after users, 0.85 after effects, 0.9 after sounds, 0.95 after projectiles
	/// and 1 after the UI.
	/// </summary>
	public IEnumerator LoadMap(string _mapT2DFileName)
	{
		Debug.Log("-------- [" + _mapT2DFileName + "]");
		
		// A null or empty name ends the coroutine before rendering or input are blocked or any
		// data is cleared.
		if (_mapT2DFileName == null || _mapT2DFileName.Equals(string.Empty))
			yield break;

		progress = 0F;
		
		// Rendering and input stay blocked until the players receive their HUDs near the end.
		GM.core.BlockRendering(true);
		GM.core.BlockInput(true);

		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		GM.Show_FullScreenLoadingImg(false);
		
		yield return new WaitForSeconds(1.0F);
	
		if (state == LoadingState.Stop)
			yield break;
	
		GM.core.Stop_NetTimeOverCheck();
		GM.core.dlg_SimpleOK.Hide();
		
		// Map data and start positions left from a previous match are cleared before new data is
		// written.
		MapMgr.mapData.Clear();
		startPosList.Clear();
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		// 1. Get Map Information.
		StartCoroutine(T2DLoader.Load(PathTool.MakeFullPath_T2D("/T2D/Map/", _mapT2DFileName)));

		// Polls the T2D loader each frame until it reports Done or Error.
		while (T2DLoader.CheckState() != LoadingState.Done && T2DLoader.CheckState() != LoadingState.Error)
		{
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}

		// A T2D load error ends loading and exits to the lobby.
		if (T2DLoader.CheckState() == LoadingState.Error)
		{
			Debug.Log("Fail : MapLoader.LoadMap() : " + PathTool.MakeFullPath_T2D("/T2D/Map/", _mapT2DFileName));
			BattleExit();
			yield break;
		}

		if (T2DLoader.CheckState() == LoadingState.Done)
		{
			// The map XML supplies the map, minimap and trigger DP file names, written straight
			// into MapMgr.mapData, plus the music file name; a parse failure clears the loader and
			// exits.
			if (!XmlParser.ParseMapT2D(T2DLoader.GetXml(),
				out MapMgr.mapData.mapDPFileName,
				out MapMgr.mapData.minimapDPFileName,
				out MapMgr.mapData.triggerDPFileName,
				out bgmFileName))
			{
				Debug.Log("Fail : MapLoader.LoadMap() : XmlParser.ParseMap()");
				T2DLoader.Clear();
				BattleExit();
				yield break;
			}
		}
		
		MapMgr.mapData.mapT2DFileName = _mapT2DFileName;

		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		// 2. Load Map.
		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		Debug.Log(MapMgr.mapData.mapDPFileName);
		
		// The map scene lives in a DP asset bundle read fully into memory. A bundled scene can
		// only be loaded by name while its bundle is loaded, so the bundle is unloaded after
		// LoadLevelAsync is done, with false so that loaded scene assets remain.
		byte[] byteStream = File.ReadAllBytes(ResourceMgr.UnpackedDPPath + "/" + MapMgr.mapData.mapDPFileName);
		AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);

		while (!abcr.isDone)
		{
			yield return abcr;
		}
		
		AssetBundle ab = abcr.assetBundle;
		
		// The scene name is the map DP file name passed through MakeNakedFileName. The same name
		// later finds the scene's root object for the shader refresh.
		MapMgr.mapData.sceneName = PathTool.MakeNakedFileName(MapMgr.mapData.mapDPFileName);
		AsyncOperation async = Application.LoadLevelAsync(MapMgr.mapData.sceneName);
		while (!async.isDone)
		{
			yield return async;
		}
		yield return null;
		ab.Unload(false);
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		GM.RefreshMapObject();
		GM.RefreshShader(GameObject.Find(MapMgr.mapData.sceneName));
		// Looked up now because the scene has just loaded; the battle UI's Init reads its
		// transform near the end.
		minimap_Anchor = GameObject.Find("mini_map");
		
		progress = 0.35F;
		// 3. Load MiniMap.
		StartCoroutine(DPLoader.Load(PathTool.MakeFullPath_DP("/DP/MiniMap/", MapMgr.mapData.minimapDPFileName)));
		while (DPLoader.CheckState() != LoadingState.Done && DPLoader.CheckState() != LoadingState.Error)
		{
			// The minimap stage spans 0.35 to just under 0.4; with DPLoader.progress at 0.5 the
			// gauge shows 0.35 + 0.0245 = 0.3745.
			progress = 0.35F + DPLoader.progress * 0.049F;
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}
		
		// A minimap load error clears DPLoader before exiting, like the trigger stage below.
		if (DPLoader.CheckState() == LoadingState.Error)
		{
			Debug.Log("Fail : MapLoader.LoadMap() : " + PathTool.MakeFullPath_DP("/DP/MiniMap/", MapMgr.mapData.minimapDPFileName));
			DPLoader.Clear();
			BattleExit();
			yield break;
		}
		
		// The minimap texture is the bundle's main asset; DPLoader is cleared before it is reused
		// for the trigger file.
		MapMgr.mapData.minimapTex = DPLoader.GetAssetBundle().mainAsset as Texture2D;
		DPLoader.Clear();
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		Debug.Log("[Debug] : Scene Loaded");
		
		progress = 0.4F;
		// 5. Load trigger file.
		StartCoroutine(DPLoader.Load(PathTool.MakeFullPath_DP("/DP/Trigger/", MapMgr.mapData.triggerDPFileName)));
		
		while (DPLoader.CheckState() != LoadingState.Done && DPLoader.CheckState() != LoadingState.Error)
		{
			progress = 0.4F + DPLoader.progress * 0.049F;
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}
		
		if (DPLoader.CheckState() == LoadingState.Error)
		{
			Debug.Log("Fail : MapLoader.LoadMap() : " + PathTool.MakeFullPath_DP("/DP/Trigger/", MapMgr.mapData.triggerDPFileName));
			DPLoader.Clear();
			BattleExit();
			yield break;
		}
		
		// The trigger prefab's main asset is instantiated and kept in mapData as the trigger root.
		MapMgr.mapData.triggerGO = Instantiate(DPLoader.GetAssetBundle().mainAsset) as GameObject;
		DPLoader.Clear();
		progress = 0.45F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		Debug.Log("[Debug] : Trigger File Loaded");

		// 6. Attach in-game triggers.
		MapMgr.mapData.triggerGO.SetActive(false);

		// The trigger root is now inactive, so the runtime components added by name below do not
		// Awake until the root is activated near the end, after their IDs and initial states have
		// been copied in.
		T_TRG_PVPTeamSpawn[] toolTriggerTeamSpawn = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_PVPTeamSpawn>(true);
		foreach (T_TRG_PVPTeamSpawn trigger in toolTriggerTeamSpawn)
			trigger.gameObject.AddComponent("Trigger_TeamSpawn");
		
		T_TRG_PVPItemSpawn[] toolTriggerItemSpawn = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_PVPItemSpawn>(true);
		foreach (T_TRG_PVPItemSpawn trigger in toolTriggerItemSpawn)
			trigger.gameObject.AddComponent("Trigger_ItemSpawn");
		
		T_TRG_PVPMissileBlock[] toolTriggerMissileBlock = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_PVPMissileBlock>(true);
		foreach (T_TRG_PVPMissileBlock trigger in toolTriggerMissileBlock)
			trigger.gameObject.AddComponent("Trigger_MissileBlock");
		
		progress = 0.455F;
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		Debug.Log("[Debug] : InGameTrigger Added");
		
		// Copies the authored ID and initial state from each tool trigger to the runtime component
		// on the same object; item spawns also take the list of item IDs.
		foreach (T_TRG_PVPTeamSpawn trigger in toolTriggerTeamSpawn)
		{
			Trigger_TeamSpawn gameTrigger = trigger.gameObject.GetComponent<Trigger_TeamSpawn>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
		}

		foreach (T_TRG_PVPItemSpawn trigger in toolTriggerItemSpawn)
		{
			Trigger_ItemSpawn gameTrigger = trigger.gameObject.GetComponent<Trigger_ItemSpawn>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			gameTrigger.spawnItemIDs = trigger.spawnItemIDs;
		}
		
		foreach (T_TRG_PVPMissileBlock trigger in toolTriggerMissileBlock)
		{
			Trigger_MissileBlock gameTrigger = trigger.gameObject.GetComponent<Trigger_MissileBlock>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
		}

		progress = 0.46F;
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		Debug.Log("[Debug] : InGameTrigger Setting Complete");
		
		// Registers every GTrigger under the trigger root with the network manager, by its fixed
		// ID, and in mapData. Among triggers whose initState is true it keeps the one with the
		// highest fixedNetID: with IDs 3, 7 and 5 all initially on, 7 is kept. Only that trigger
		// is activated at the end of loading.
		GTrigger firstTrigger = null;
		GTrigger[] triggers = MapMgr.mapData.triggerGO.GetComponentsInChildren<GTrigger>(true);
		foreach (GTrigger trigger in triggers)
		{
			if (trigger == null)
				continue;
			
			if (trigger.initState)
			{
				if (firstTrigger == null)
				{
					firstTrigger = trigger;
				}
				else
				{
					if (firstTrigger.fixedNetID < trigger.fixedNetID) firstTrigger = trigger;
				}
			}
	
			NetGameObjectMgr.AddObject(NetGameObjectType.Net_Trigger, (uint)trigger.fixedNetID, trigger.gameObject);
			trigger.netUnit.netType = NetGameObjectType.Net_Trigger;
			trigger.netUnit.netID = (uint)trigger.fixedNetID;
			// Triggers are host-owned only on the game-master client.
			trigger.netUnit.isHost = NetworkMgr.stubDS2C.isGameMaster ? true : false;
			MapMgr.mapData.AddPVPTrigger(trigger);
		}

		progress = 0.53F;
		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		progress = 0.54F;
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		// Preloads one hidden instance per item ID found across all item spawn triggers. An ID
		// that mapData already reports, or that ItemMgr does not know, is skipped.
		Trigger_ItemSpawn[] spawns = MapMgr.mapData.triggerGO.GetComponentsInChildren<Trigger_ItemSpawn>(true);
		foreach (Trigger_ItemSpawn spawn in spawns)
		{
			foreach (int spawnItemID in spawn.spawnItemIDs)
			{
				if (!MapMgr.mapData.GetPVPItem(spawnItemID))
				{
					PVP_Item pvpItem = ItemMgr.GetPVPItem(spawnItemID);
				
					if (pvpItem == null)
						continue;

					GameObject goItem = null;
					// Models are cached by resource name in monsterModels as inactive templates,
					// so items sharing a model read its bundle once. Each item ID then gets its
					// own inactive copy with a PVPItem component holding a clone of the item
					// record.
					if (!MapMgr.mapData.monsterModels.ContainsKey(pvpItem.resourceName))
					{
						byte[] itemByteStream = File.ReadAllBytes(ResourceMgr.UnpackedDPPath + "/" + pvpItem.resourceName + ".dp");
						AssetBundleCreateRequest itemRequest = AssetBundle.CreateFromMemory(itemByteStream);
	
						while (!itemRequest.isDone)
						{
							yield return itemRequest;
							if (state == LoadingState.Stop)
								yield break;
						}

						AssetBundle itemBundle = itemRequest.assetBundle;
						goItem = Instantiate(itemBundle.mainAsset) as GameObject;
						itemBundle.Unload(false);
						GM.RefreshShader(goItem);
						goItem.SetActive(false);
						MapMgr.mapData.monsterModels.Add(pvpItem.resourceName, goItem);
					}
						
					goItem = Instantiate(MapMgr.mapData.monsterModels[pvpItem.resourceName]) as GameObject;
					PVPItem _runtimeItem = goItem.AddComponent<PVPItem>();
					_runtimeItem.clientData = pvpItem.Clone();
					goItem.SetActive(false);
					MapMgr.mapData.AddMonster(spawnItemID, goItem);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
		}

		progress = 0.75F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		// 7. Load all users.
		int i = 0;
		// Builds one actor per battle user by cloning the base actor for the user's class. A null
		// entry, an unknown class or a failed clone is skipped without raising progress.
		foreach (NetCommon.BattleUserSimpleInfo userInfo in NetworkMgr.stubDS2C.battleUserList)
		{
			if (userInfo == null)
				continue;
			
			Actor playerBase = ActorMgr.GetActorBase((PlayerClass)userInfo.m_jobid);
			if (playerBase == null)
				continue;
			
			Actor clonedPlayer = ActorMgr.CloneActor(playerBase, Vector3.zero, Quaternion.identity);
			if (clonedPlayer == null)
				continue;
				
			clonedPlayer.gameObject.SetActive(true);
			
			NetGameObjectMgr.AddObject(NetGameObjectType.Net_Player, userInfo.m_id, clonedPlayer.gameObject);
			clonedPlayer.netUnit.netType = NetGameObjectType.Net_Player;		
			clonedPlayer.netUnit.netID = userInfo.m_id;
			// Only the user whose ID equals this client's host ID on the dedicated session is
			// marked host, and further down becomes the controlled actor.
			clonedPlayer.netUnit.isHost = (userInfo.m_id == (uint)NetworkMgr.session2Dedi.LocalHostID) ? true : false;
			
			Debug.Log("User : " + userInfo.m_nickname + ", isHost : " + clonedPlayer.netUnit.isHost);
			
			// Target and follower values are set equal so the actor sits at the origin with no
			// interpolation; real start positions are applied after the server replies.
			clonedPlayer.netUnit.posFollower.WarpThreshold = 2;
			clonedPlayer.netUnit.angleFollower.FollowerAngleVelocity = 20;
		
			clonedPlayer.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(Vector3.zero);
			clonedPlayer.netUnit.posFollower.FollowerPosition = clonedPlayer.netUnit.posFollower.TargetPosition;
			clonedPlayer.netUnit.angleFollower.TargetAngle = 0;
			clonedPlayer.netUnit.angleFollower.FollowerAngle = clonedPlayer.netUnit.angleFollower.TargetAngle;
			
			clonedPlayer.navAgent.Warp(Vector3.zero);
			clonedPlayer.gameObject.transform.position = Vector3.zero;
			
			((Status_Player)clonedPlayer.status).playerClass = (PlayerClass)userInfo.m_jobid;
			((Status_Player)clonedPlayer.status).teamIndex = userInfo.m_teamindex;
			
			// Teams 0 and 1 get mirrored species so each treats the other as enemy; any other team
			// index leaves the cloned species unchanged.
			switch (userInfo.m_teamindex)
			{
			case 0: // RED
				clonedPlayer.status.speciesType = SpeciesType.Player01;
				clonedPlayer.status.friendSpeciesType = SpeciesType.Player01;
				clonedPlayer.status.enemySpeciesType = SpeciesType.Player02;
				break;
			case 1: // BLUE
				clonedPlayer.status.speciesType = SpeciesType.Player02;
				clonedPlayer.status.friendSpeciesType = SpeciesType.Player02;
				clonedPlayer.status.enemySpeciesType = SpeciesType.Player01;
				break;
			}
			
			// 1. Equip item.
			foreach (NetCommon.InvenItem itemInfo in userInfo.m_items)
			{
				// Equipment templates are cached in mapData per item ref ID. On a miss, the
				// ItemMgr item is cloned and its model loaded from its DP bundle, and a DarkHunter
				// weapon also gets a second copy in resource2. Template models are hidden, and
				// each equip call receives its own clone carrying the server's item data.
				Item_Equip item = MapMgr.mapData.GetItem(itemInfo.m_itemRefID);
				
				if (item == null)
				{
					Item_Equip oriItem = ItemMgr.GetItem(itemInfo.m_itemRefID) as Item_Equip;
					if (oriItem != null)
					{
						item = oriItem.Clone() as Item_Equip;
	
						if (item.resourceName != null && item.resource == null)
						{
							AssetBundle equipBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + item.resourceName + ".dp");
							item.resource = Instantiate(equipBundle.mainAsset) as GameObject;
							equipBundle.Unload(false);
							GM.RefreshShader(item.resource);

							if (item.itemType == ItemType.Weapon && item.equipClass == PlayerClass.DarkHunter)
							{
								item.resource2 = Instantiate(item.resource) as GameObject;
							}
						}
					}
					
					if (item != null)
					{
						if (item.resource != null) item.resource.SetActive(false);
						if (item.resource2 != null) item.resource2.SetActive(false);
						MapMgr.mapData.AddItem(itemInfo.m_itemRefID, item);
					}
				}
				
				if (item != null)
				{
					Item_Equip clone = item.Clone() as Item_Equip;
					clone.netData = itemInfo;
					clonedPlayer.EquipItem(clone);
				}
			}
	
			// 2. Set skill.
			switch ((PlayerClass)userInfo.m_jobid)
			{
			// Each class first gets level 0 normal skills in fixed slots, two for NatureForce and
			// three for the others; the server's skill list is applied after these.
			case PlayerClass.Templar:
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.Templar, SkillType.Normal, SkillSlot.Slot1, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.Templar, SkillType.Normal, SkillSlot.Slot2, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.Templar, SkillType.Normal, SkillSlot.Slot3, 0).Clone());
				break;
			case PlayerClass.NatureForce:
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.NatureForce, SkillType.Normal, SkillSlot.Slot1, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.NatureForce, SkillType.Normal, SkillSlot.Slot2, 0).Clone());
				break;
			case PlayerClass.ForceHunter:
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.ForceHunter, SkillType.Normal, SkillSlot.Slot1, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.ForceHunter, SkillType.Normal, SkillSlot.Slot2, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.ForceHunter, SkillType.Normal, SkillSlot.Slot3, 0).Clone());
				break;
			case PlayerClass.DarkHunter:
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.DarkHunter, SkillType.Normal, SkillSlot.Slot1, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.DarkHunter, SkillType.Normal, SkillSlot.Slot2, 0).Clone());
				clonedPlayer.SetSkill(SkillMgr.GetPlayerSkill(PlayerClass.DarkHunter, SkillType.Normal, SkillSlot.Slot3, 0).Clone());
				break;
			}
			
			// Each server skill is cloned from the table entry for its class, type, slot and
			// level. It is initialised, given the server data and set on the actor, and then its
			// talent options are added in list order.
			foreach (NetCommon.SkillSlotInfo netSkill in userInfo.m_skills)
			{
				Skill _clientSkill = SkillMgr.GetPlayerSkill(
					(PlayerClass)(int)userInfo.m_jobid,
					(SkillType)(int)netSkill.m_skillType,
					(SkillSlot)(int)netSkill.m_skillSlot,
					(int)netSkill.m_skillLevel).Clone();
				
				if (_clientSkill != null)
				{
					_clientSkill.Init();
					_clientSkill.netData = netSkill;
					clonedPlayer.SetSkill(_clientSkill);
					foreach (int talentIndex in netSkill.m_skillOptions)
					{
						_clientSkill.AddTalent(talentIndex);
					}
				}
			}
	
			Debug.Log("---------------------- : 버프 : " + userInfo.m_buffs.Count);
	
			// Buffs arrive as item ID mapped to an expiry time stored as a DateTime binary value.
			// A buff is applied only while local now is before that expiry; items or buffs missing
			// from the tables are skipped.
			foreach(KeyValuePair<int, long> pair in userInfo.m_buffs)
			{
				Item_Misc _bufItem = ItemMgr.GetItem(pair.Key) as Item_Misc;
				if (_bufItem == null) continue;
				
				Buf _buf = BufMgr.GetBuf(_bufItem.bufIndex);
			
				if (_buf == null)
					continue;
						
				if (System.DateTime.Now < System.DateTime.FromBinary(pair.Value))
				{
					clonedPlayer.SetBuf(_buf.Clone());
				}
			}

			((Status_Player)clonedPlayer.status).playerClass = (PlayerClass)userInfo.m_jobid;
			((Status_Player)clonedPlayer.status).mainStat = Calculator.GetMainStatFromClass((PlayerClass)userInfo.m_jobid);
			((Status_Player)clonedPlayer.status).exp = (ulong)userInfo.m_exp;
			clonedPlayer.status.immuneType = ImmuneType.None;
			clonedPlayer.status.actorName = userInfo.m_nickname;
			clonedPlayer.status.level = userInfo.m_level;

			// Status is computed after class, main stat, exp, level, equipment, skills and buffs
			// are all set; HP and MP then start full at the computed maxima.
			Calculator.Calc_Status(clonedPlayer.status, clonedPlayer);

			clonedPlayer.status.curHP = clonedPlayer.status.maxHP;
			clonedPlayer.status.curMP = clonedPlayer.status.maxMP;

			Debug.Log("[Status] : Acc : " + clonedPlayer.status.acc);
			Debug.Log("[Status] : Crd : " + clonedPlayer.status.crd);
			Debug.Log("[Status] : Cri : " + clonedPlayer.status.cri);
			Debug.Log("[Status] : Dar : " + clonedPlayer.status.dar);
			Debug.Log("[Status] : Div : " + clonedPlayer.status.div);
			Debug.Log("[Status] : Dre : " + clonedPlayer.status.dre);
			Debug.Log("[Status] : Edf : " + ((Status_Player)clonedPlayer.status).edf);
			Debug.Log("[Status] : Edm : " + ((Status_Player)clonedPlayer.status).edm);
			Debug.Log("[Status] : Edm : " + ((Status_Player)clonedPlayer.status).att);
			Debug.Log("[Status] : Eva : " + clonedPlayer.status.eva);
			Debug.Log("[Status] : Fat : " + clonedPlayer.status.fat);
			Debug.Log("[Status] : Fdf : " + clonedPlayer.status.fdf);
			Debug.Log("[Status] : Flm : " + clonedPlayer.status.flm);
			Debug.Log("[Status] : Frz : " + clonedPlayer.status.frz);
			Debug.Log("[Status] : Hit : " + clonedPlayer.status.hit);
			Debug.Log("[Status] : Level : " + clonedPlayer.status.level);
			Debug.Log("[Status] : Lig : " + clonedPlayer.status.lig);
			Debug.Log("[Status] : MaxHP : " + clonedPlayer.status.maxHP);
			Debug.Log("[Status] : MaxMP : " + clonedPlayer.status.maxMP);
			Debug.Log("[Status] : Mvs : " + clonedPlayer.status.mvs);
			Debug.Log("[Status] : Ven : " + clonedPlayer.status.ven);
			
			// The local player's actor becomes the controlled actor and the camera target, and the
			// skill quick slots are refreshed for it.
			if (userInfo.m_id == (uint)NetworkMgr.session2Dedi.LocalHostID)
			{
				// This actor is mine.
				ActorMgr.SetMyActor(clonedPlayer);
				InputMgr.SetControlActor(clonedPlayer);
				GM.core.mainCamera.gameObject.SetActive(true);

				OffsetCamera offcam = GM.core.mainCamera.GetComponent<OffsetCamera>();
				if (offcam != null)
				{
					offcam.m_Target = clonedPlayer.gameObject;
					offcam.Refresh_OffsetValue();
				}
				GM.core.Refresh_SkillQuickSlotInfo();
			}

			Debug.Log("[NetGMM] : Entered User Dedi ID : " + userInfo.m_id);
			clonedPlayer.ai.ChangeState(StateType.Idle01, false);
			ActorMgr.AddActor(clonedPlayer);
			MapMgr.mapData.players.Add(userInfo.m_id, clonedPlayer);
			
			i++;
			// Each user adds an equal share of 0.05; with 4 users that is 0.0125 each, reaching
			// 0.8, and the value is set to 0.8 afterwards in any case.
			progress += 0.05F / NetworkMgr.stubDS2C.battleUserList.Count;
			
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}
		
		progress = 0.8F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		// Preloads action and hit effects for every player, each cached once by resource name as
		// an inactive instance in effectGOs; a hit effect name of -1 means none.
		foreach (KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
		{
			Actor player = pair.Value;
			
			AI ai = player.ai;

			ActionClip_Effect[] effects = ai.GetComponentsInChildren<ActionClip_Effect>(true);
			foreach (ActionClip_Effect effect in effects)
			{
				if (!MapMgr.mapData.effectGOs.ContainsKey(effect.resourceName))
				{
					AssetBundle effectBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + effect.resourceName + ".dp");
					GameObject effectGO = Instantiate(effectBundle.mainAsset) as GameObject;
					effectBundle.Unload(false);
					GM.RefreshShader(effectGO);
					effectGO.SetActive(false);
					MapMgr.mapData.effectGOs.Add(effect.resourceName, effectGO);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			Dictionary<SkillSlot, Skill> skills = player.skillSet.GetSkills(SkillType.Active);
			foreach (KeyValuePair<SkillSlot, Skill> pair2 in skills)
			{
				if (!pair2.Value.criticalHitEffectName.Equals("-1") && !MapMgr.mapData.effectGOs.ContainsKey(pair2.Value.criticalHitEffectName))
				{
					string resourceName = pair2.Value.criticalHitEffectName;

					AssetBundle effectBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp");
					GameObject effectGO = Instantiate(effectBundle.mainAsset) as GameObject;
					effectBundle.Unload(false);
					GM.RefreshShader(effectGO);
					effectGO.SetActive(false);
					MapMgr.mapData.effectGOs.Add(resourceName, effectGO);
				
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
				
				if (!pair2.Value.normalHitEffectName.Equals("-1") && !MapMgr.mapData.effectGOs.ContainsKey(pair2.Value.normalHitEffectName))
				{
					string resourceName = pair2.Value.normalHitEffectName;

					AssetBundle effectBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp");
					GameObject effectGO = Instantiate(effectBundle.mainAsset) as GameObject;
					effectBundle.Unload(false);
					GM.RefreshShader(effectGO);
					effectGO.SetActive(false);
					MapMgr.mapData.effectGOs.Add(resourceName, effectGO);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			skills = player.skillSet.GetSkills(SkillType.Normal);
			foreach (KeyValuePair<SkillSlot, Skill> pair2 in skills)
			{
				if (!pair2.Value.criticalHitEffectName.Equals("-1") && !MapMgr.mapData.effectGOs.ContainsKey(pair2.Value.criticalHitEffectName))
				{
					string resourceName = pair2.Value.criticalHitEffectName;

					AssetBundle effectBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp");
					GameObject effectGO = Instantiate(effectBundle.mainAsset) as GameObject;
					effectBundle.Unload(false);
					GM.RefreshShader(effectGO);
					effectGO.SetActive(false);
					MapMgr.mapData.effectGOs.Add(resourceName, effectGO);
				
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
				
				if (!pair2.Value.normalHitEffectName.Equals("-1") && !MapMgr.mapData.effectGOs.ContainsKey(pair2.Value.normalHitEffectName))
				{
					string resourceName = pair2.Value.normalHitEffectName;

					AssetBundle effectBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + resourceName + ".dp");
					GameObject effectGO = Instantiate(effectBundle.mainAsset) as GameObject;
					effectBundle.Unload(false);
					GM.RefreshShader(effectGO);
					effectGO.SetActive(false);
					MapMgr.mapData.effectGOs.Add(resourceName, effectGO);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
				
			// Per-player share of 0.05 between the 0.8 and 0.85 marks.
			progress += 0.05F / MapMgr.mapData.players.Count;
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}
		
		progress = 0.85F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		// 7-1. Load all sound effects.
		foreach (KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
		{
			// Sounds are loaded from Resources under the [SE] folder and cached once by name in
			// soundACs, with the same -1 rule as effects.
			Actor player = pair.Value;
			
			AI ai = player.ai;
			
			ActionClip_Sound[] sounds = ai.GetComponentsInChildren<ActionClip_Sound>(true);
			foreach (ActionClip_Sound sound in sounds)
			{
				if (!MapMgr.mapData.soundACs.ContainsKey(sound.resourceName))
				{
					AudioClip ac = Resources.Load("[SE]/" + sound.resourceName) as AudioClip;
					MapMgr.mapData.soundACs.Add(sound.resourceName, ac);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			Dictionary<SkillSlot, Skill> skills = player.skillSet.GetSkills(SkillType.Active);
			foreach (KeyValuePair<SkillSlot, Skill> pair2 in skills)
			{
				if (!pair2.Value.criticalHitSoundName.Equals("-1") && !MapMgr.mapData.soundACs.ContainsKey(pair2.Value.criticalHitSoundName))
				{
					string resourceName = pair2.Value.criticalHitSoundName;

					AudioClip ac = Resources.Load("[SE]/" + resourceName) as AudioClip;
					MapMgr.mapData.soundACs.Add(resourceName, ac);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
				
				if (!pair2.Value.normalhitSoundName.Equals("-1") && !MapMgr.mapData.soundACs.ContainsKey(pair2.Value.normalhitSoundName))
				{
					string resourceName = pair2.Value.normalhitSoundName;

					AudioClip ac = Resources.Load("[SE]/" + resourceName) as AudioClip;
					MapMgr.mapData.soundACs.Add(resourceName, ac);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			skills = player.skillSet.GetSkills(SkillType.Normal);
			foreach (KeyValuePair<SkillSlot, Skill> pair2 in skills)
			{
				if (!pair2.Value.criticalHitSoundName.Equals("-1") && !MapMgr.mapData.soundACs.ContainsKey(pair2.Value.criticalHitSoundName))
				{
					string resourceName = pair2.Value.criticalHitSoundName;

					AudioClip ac = Resources.Load("[SE]/" + resourceName) as AudioClip;
					MapMgr.mapData.soundACs.Add(resourceName, ac);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
				
				if (!pair2.Value.normalhitSoundName.Equals("-1") && !MapMgr.mapData.soundACs.ContainsKey(pair2.Value.normalhitSoundName))
				{
					string resourceName = pair2.Value.normalhitSoundName;

					AudioClip ac = Resources.Load("[SE]/" + resourceName) as AudioClip;
					MapMgr.mapData.soundACs.Add(resourceName, ac);
				}
			}
				
			progress += 0.05F / MapMgr.mapData.players.Count;
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}
		
		progress = 0.9F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		// 8. Load all projectiles.
		foreach (KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
		{
			Actor player = pair.Value;
			
			// Projectiles are cached by integer index. Fire clips linked to setting info use their
			// skillIndex, and skills use their projectileIndex. Both share projectileGOs, so an
			// index is loaded only once, from the projectile path.
			ActionClip_Fire[] fires= player.ai.GetComponentsInChildren<ActionClip_Fire>(true);
			foreach (ActionClip_Fire fire in fires)
			{
				if (fire.linkedSkill == LinkedSkill.SettingInfo && !MapMgr.mapData.projectileGOs.ContainsKey(fire.skillIndex))
				{
					string resourceName = ProjectileMgr.GetResourceName(fire.skillIndex);

					AssetBundle projectileBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp");
					GameObject projectileGO = Instantiate(projectileBundle.mainAsset) as GameObject;
					projectileBundle.Unload(false);
					GM.RefreshShader(projectileGO);
					projectileGO.SetActive(false);
					MapMgr.mapData.projectileGOs.Add(fire.skillIndex, projectileGO);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			Dictionary<SkillSlot, Skill> skills = player.skillSet.GetSkills(SkillType.Active);
			foreach (KeyValuePair<SkillSlot, Skill> pair2 in skills)
			{
				if (!MapMgr.mapData.projectileGOs.ContainsKey((int)pair2.Value.projectileIndex))
				{
					string resourceName = ProjectileMgr.GetResourceName((int)pair2.Value.projectileIndex);
					Debug.Log("--------- : " + resourceName + ".dp");
					AssetBundle projectileBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp");
					GameObject projectileGO = Instantiate(projectileBundle.mainAsset) as GameObject;
					projectileBundle.Unload(false);
					GM.RefreshShader(projectileGO);
					projectileGO.SetActive(false);
					MapMgr.mapData.projectileGOs.Add((int)pair2.Value.projectileIndex, projectileGO);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			skills = player.skillSet.GetSkills(SkillType.Normal);
			foreach (KeyValuePair<SkillSlot, Skill> pair2 in skills)
			{
				if (!MapMgr.mapData.projectileGOs.ContainsKey((int)pair2.Value.projectileIndex))
				{
					string resourceName = ProjectileMgr.GetResourceName((int)pair2.Value.projectileIndex);

					AssetBundle projectileBundle = AssetBundle.CreateFromFile(ResourceMgr.UnpackedProjectilePath + "/" + resourceName + ".dp");
					GameObject projectileGO = Instantiate(projectileBundle.mainAsset) as GameObject;
					projectileBundle.Unload(false);
					GM.RefreshShader(projectileGO);
					projectileGO.SetActive(false);
					MapMgr.mapData.projectileGOs.Add((int)pair2.Value.projectileIndex, projectileGO);
					
					yield return null;
					if (state == LoadingState.Stop)
						yield break;
				}
			}
			
			progress += 0.05F / MapMgr.mapData.players.Count;
			yield return null;
			if (state == LoadingState.Stop)
				yield break;
		}
			
		progress = 0.95F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		// 9. Add battle UI.
		MapMgr.mapData.battleUI = ((GameObject)Instantiate(GM.core.go_BattleUI, Vector3.zero, Quaternion.identity)).GetComponent<UH_Battle>();

		progress = 0.98F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		// Init receives the local actor set during user loading, all players, the mini_map anchor,
		// the minimap texture and the map's win score and play time.
		MapMgr.mapData.battleUI.Init(ActorMgr.GetMyActor(),
			MapMgr.mapData.players,
			minimap_Anchor.transform,
			MapMgr.mapData.minimapTex,
			Vector3.zero,
			_winScore, _pvpTime);
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;
		
		progress = 1F;
		
		yield return null;
		if (state == LoadingState.Stop)
			yield break;

		// 14. Finalize in-game trigger.
		if (firstTrigger != null)
			firstTrigger.Activate();

		// 15. Play background music
		AssetBundle abBGM = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/" + Path.GetFileNameWithoutExtension(bgmFileName) + ".dp");
		// The music bundle name is the XML music name without extension plus .dp; the bundle is
		// unloaded after playback starts, keeping the instantiated source.
		AudioSource asBGM = ((GameObject)Instantiate(abBGM.mainAsset)).GetComponent<AudioSource>();
		asBGM.Play();
		abBGM.Unload(false);
		
		// 16. Enable game camera and activate triggers.
		GM.mainCamera.enabled = true;

		// Activating the trigger root now wakes the runtime trigger components configured earlier.
		MapMgr.mapData.triggerGO.SetActive(true);
		
		// If performence.dat holds anything other than o, the map's __mapeff, __mapfog and
		// __maplight objects are destroyed; if the file is missing it is created holding o, which
		// keeps them.
		if (FileMgr.Exists("performence.dat"))
		{
			string data = FileMgr.Read("performence.dat");
			if (data != "o")
			{
				if (GameObject.Find("__mapeff") != null)
					Destroy(GameObject.Find("__mapeff").gameObject);
				if (GameObject.Find("__mapfog") != null)
					Destroy(GameObject.Find("__mapfog").gameObject);
				if (GameObject.Find("__maplight") != null)
					Destroy(GameObject.Find("__maplight").gameObject);
			}
		}
		else
		{
			FileMgr.Create("performence.dat", "o");
		}
		
		// 17. NetGameMode load complete.
		GM.battleEnterState = BattleEnterState.Before_BattleEnd;
		// Tells the server this client has loaded; battleEnterState is advanced first, so a pause
		// from here on takes the battle-end branch.
		netUnit.ResourceLoadingComplete_Req();
		
		// The reply wait is whatever remains of 300 seconds since Load, counted in 0.1 second
		// steps. After 42.7 seconds of loading, 300 - 42 = 258, times 10 gives 2580 steps, about
		// 258 seconds. If loading took over 300 seconds the count is negative and the loop is
		// skipped.
		int loadingTimeLimit = 300 - Mathf.FloorToInt(Time.time - loadingStartTime);
		loadingTimeLimit *= 10;
		
		for (int ii = 0; ii < loadingTimeLimit; ++ii)
		{
			yield return new WaitForSeconds(0.1f);
			if (state == LoadingState.Stop)
				yield break;
			
			// Leaves early once isAllResponsed reports true.
			if (netUnit.isAllResponsed())
				break;
		}
		
		// No time limit here: the coroutine waits until at least one start position exists, or
		// until Stop.
		while (startPosList.Count <= 0)
		{
			yield return new WaitForSeconds(0.1f);
			if (state == LoadingState.Stop)
				yield break;
		}
		
		foreach (KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
		{
			Debug.Log("[Actor Info] : " + pair.Key + ", " + pair.Value);
			
			// A player is moved only if it has a start entry that names a known PVP trigger, and
			// otherwise stays at the origin. Followers and nav agent are set together so the actor
			// jumps with no interpolation.
			if (startPosList.ContainsKey(pair.Key) && MapMgr.mapData.pvpTriggers.ContainsKey(startPosList[pair.Key]))
			{
				_tmpPos = MapMgr.mapData.pvpTriggers[startPosList[pair.Key]].gameObject.transform.position;
				
				Debug.Log("[Actor Pos] : " + pair.Key + ", " + _tmpPos);
				
				pair.Value.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(_tmpPos);
				pair.Value.netUnit.posFollower.FollowerPosition = pair.Value.netUnit.posFollower.TargetPosition;
				pair.Value.netUnit.angleFollower.TargetAngle = 0;
				pair.Value.netUnit.angleFollower.FollowerAngle = pair.Value.netUnit.angleFollower.TargetAngle;
				pair.Value.navAgent.Warp(_tmpPos);
				pair.Value.gameObject.transform.position = _tmpPos;
			}
		}
		
		// Looked up by the local host ID; nothing is sent if the local player was not loaded.
		if (MapMgr.mapData.players.ContainsKey((uint)NetworkMgr.session2Dedi.LocalHostID))
		{
			Actor myActor = MapMgr.mapData.players[(uint)NetworkMgr.session2Dedi.LocalHostID];
			if (myActor != null)
			{
				// Passes the local actor's movement speed stat, cast to int, to its net unit.
				myActor.netUnit.Host_Actor_MS((int)myActor.status.mvs);
			}
		}
		
		GM.Hide_FullScreenLoadingImg();

		// HUDs are attached 1.5 seconds after the loading image is hidden, and each player is then
		// marked as battle started.
		yield return new WaitForSeconds(0.5f);
		
		yield return new WaitForSeconds(1.0f);

		foreach (KeyValuePair<uint, Actor> pair in MapMgr.mapData.players)
		{
			pair.Value.hud = UIMgr.AttachPlayerHUD(pair.Value);
			pair.Value.hud.SetActive(true);
			pair.Value.hud.GetComponent<CT_PlayerHUD>().Init(pair.Value);
			pair.Value.isBattleStarted = true;
		}
		
		// Rendering and input, blocked since the start of LoadMap, resume here.
		GM.core.BlockRendering(false);
		GM.core.BlockInput(false);

		yield return new WaitForSeconds(2.0f);

		// State stays Loading until this line, so Update keeps writing progress to any gauge still
		// shown.
		state = LoadingState.None;
	}
}
