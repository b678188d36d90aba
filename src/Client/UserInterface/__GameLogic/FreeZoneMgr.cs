/*
 * Drives a client's entry into a networked free zone: it loads the map scene and its trigger,
 * effect and projectile assets, spawns one player actor per room user, builds the battle UI, and
 * then waits for every client to report that loading is done. Zone_Enter starts one load_user
 * coroutine per known user and then zone_enter. zone_enter runs load_map, load_ui,
 * wait_response_loadingcomplete and roomEnterInit in that order, and each stage waits on a bool
 * flag that the stage before it sets. Users who join or leave later go through enter_user and
 * exit_user. roomUserList, roomActorList and hostileActorList are kept in step by user ID and
 * actor, and NetAck_Hostile and IsHostileActor read them to track who treats whom as hostile.
 */
using System.Text;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ED;
using PlayerClass = ED.PlayerClass;
using SecureTypeForUnity;

using NetCommon;

public class FreeZoneMgr : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance returns null before Awake has run and
	/// after this object is destroyed.
	/// </summary>
	private static FreeZoneMgr _instance = null;

	public FreeZoneSimpleInfo netRoomInfo = null;

	public int mapIndex = 0;
	/// <summary>
	/// Written only through RoomMasterChange; roomEnterInit passes the stored value back through
	/// RoomMasterChange once loading ends.
	/// </summary>
	private uint roomMasterID = 0;

	private Map map = null;

	/// <summary>
	/// Load fraction that load_map raises from 0 to 0.55 in fixed steps. While an asset loader
	/// runs, its own progress is scaled into a 0.05 band between two steps.
	/// </summary>
	private float progress = 0.0f;
	/// <summary>
	/// Filled by XmlParser.ParseMapT2D from the map's T2D XML in load_map.
	/// </summary>
	private string bgmFileName = string.Empty;
	/// <summary>
	/// Box collider of the first start-position trigger found in load_map. While it is null, spawn
	/// points keep x and z at 0 instead of a random point inside its box.
	/// </summary>
	private BoxCollider startCollider = null;

	/// <summary>
	/// Stage flags polled by zone_enter, load_user and enter_user; Zone_Enter resets every one of
	/// them to false before loading starts.
	/// </summary>
	private bool isLoadingDone = false;
	private bool isMapLoadingDone = false;
	private bool isUserLoadingDone = false;
	private bool isUILoadingDone = false;
	private bool isUserOutDone = false;

	/// <summary>
	/// Room users keyed by network ID. Entries are added together with roomActorList and
	/// hostileActorList at the end of load_user or enter_user, and removed together in exit_user,
	/// so the three collections describe the same players.
	/// </summary>
	public Dictionary<uint, NetCommon.BattleUserSimpleInfo> roomUserList = new Dictionary<uint, NetCommon.BattleUserSimpleInfo>();
	public Dictionary<uint, Actor> roomActorList = new Dictionary<uint, Actor>();
	/// <summary>
	/// Per-actor flag telling whether that player and the local player treat each other as hostile;
	/// every newly spawned player starts at false.
	/// </summary>
	public Dictionary<Actor, bool> hostileActorList = new Dictionary<Actor, bool>();
	public Dictionary<uint, Vector3> roomActorPositions = new Dictionary<uint, Vector3>();

	/// <summary>
	/// Network endpoint of this controller. Awake gives it a fixed net ID and type, and Zone_Enter
	/// registers it with NetGameObjectMgr and sets isHost from the server's game-master flag.
	/// </summary>
	public NetUnit_GameController netUnit = new NetUnit_GameController();
	/// <summary>
	/// Replaced in Awake by a single-bit NavMesh area mask, which IsInSafeZone compares with the
	/// mask of sampled NavMesh points.
	/// </summary>
	public int safeZoneLayer = 27;

	private GameObject minimap_Anchor = null;

	/// <summary>
	/// Time.time when Zone_Enter ran. The response wait subtracts it, so map, UI and server
	/// confirmation share one time budget.
	/// </summary>
	private float loadingStartTime = 0f;

	/// <summary>
	/// startPos1 is scratch space that each spawn overwrites. startPos2 and startPos3 are the
	/// minimum and maximum corners of the start trigger's box, set in load_map.
	/// </summary>
	public Vector3 startPos1 = Vector3.zero;
	public Vector3 startPos2 = Vector3.zero;
	public Vector3 startPos3 = Vector3.zero;
	/// <summary>
	/// Every spawned player faces 180 degrees about the Y axis.
	/// </summary>
	private Quaternion startRot = Quaternion.Euler(0, 180, 0);

	/// <summary>
	/// Reused buffer for notice text; each writer empties it with Remove before it calls
	/// AppendFormat.
	/// </summary>
	private StringBuilder msg = new StringBuilder();

	/// <summary>
	/// Scratch values that IsInSafeZone overwrites on every call.
	/// </summary>
	private NavMeshHit _navHit;
	private Vector3 _navPos = Vector3.zero;
	private Vector3 _navPos2 = Vector3.zero;

	/// <summary>
	/// Sets the controller's network identity before Zone_Enter can register it. DontDestroyOnLoad
	/// keeps this object and its running coroutines alive across the Application.LoadLevelAsync
	/// call in load_map.
	/// </summary>
	void Awake()
	{
		netUnit.netID = 11u;
		netUnit.netType = ND.NetGameObjectType.Net_GameController;

		// GetNavMeshLayerFromName gives an area index and the shift turns it into a mask bit; an
		// index of 5, for example, gives 1 << 5 = 32.
		safeZoneLayer = 1 << NavMesh.GetNavMeshLayerFromName("door27");

		_instance = this;
		DontDestroyOnLoad(gameObject);
	}
	void OnDestroy()
	{
		_instance = null;
	}
	public static FreeZoneMgr GetInstance()
	{
		return _instance;
	}

	void Update()
	{
	}

	// @Chat

	public void NetReq_Chat(byte _chatType, string _msg)
	{
		// Nothing is added to the local chat window here; NetAck_Chat is the only place shown that
		// displays chat.
		netUnit.Host_RoomChat(_chatType, _msg);
	}
	public void NetAck_Chat(byte _chatType, string _sender, string _msg)
	{
		// The message is dropped when no battle chat UI instance exists.
		if (LH_Battle_Chat.GetInstance() != null)
			LH_Battle_Chat.GetInstance().ReceiveChatString((ChatType)_chatType, _sender, _msg);
	}

	//Hostile Actor//////////////////////////////////////////////////////////////////////////////
	public void NetReq_Hostile(uint _receiverID, bool _isHostile)
	{
		// A request aimed at the local player is ignored, so the local player can never mark
		// themself hostile.
		if (NetworkMgr.stubDS2C.myBattleInfo.m_id == _receiverID)
		{
			return;
		}

		// The sender ID is always the local player's own battle ID.
		netUnit.Host_Hostile(NetworkMgr.stubDS2C.myBattleInfo.m_id, _receiverID, _isHostile);
	}
	public void NetAck_Hostile(uint _senderID, uint _receiverID, bool _isHostile)
	{
		// Each ack updates the record of the other party: the sender when the local player is the
		// receiver, the receiver when the local player sent it. An ack between two other players
		// changes nothing here.
		if (NetworkMgr.stubDS2C.myBattleInfo.m_id == _receiverID)
		{//Receive
			// roomActorList is indexed with the same ID without a check, which relies on both
			// dictionaries being filled together in the spawn coroutines.
			if (roomUserList.ContainsKey(_senderID) == true)
			{
				if (_isHostile == true)
				{
					roomUserList[_senderID].m_isHostile = _isHostile;
					hostileActorList[roomActorList[_senderID]] = _isHostile;

					// The notice names the other player and carries a red color tag for hostile
					// and a green one for no longer hostile.
					msg.Remove(0, msg.Length);
					msg.AppendFormat("[#FF0000][{0}]님이 당신을 적대시 합니다.", roomUserList[_senderID].m_nickname);
				}
				else
				{
					roomUserList[_senderID].m_isHostile = _isHostile;
					hostileActorList[roomActorList[_senderID]] = _isHostile;

					msg.Remove(0, msg.Length);
					msg.AppendFormat("[#00FF00][{0}]님이 더 이상 당신을 적대시 하지 않습니다.", roomUserList[_senderID].m_nickname);
				}
			}
		}
		else if (NetworkMgr.stubDS2C.myBattleInfo.m_id == _senderID)
		{//Send
			if (roomUserList.ContainsKey(_receiverID) == true)
			{
				if (_isHostile == true)
				{
					roomUserList[_receiverID].m_isHostile = _isHostile;
					hostileActorList[roomActorList[_receiverID]] = _isHostile;

					msg.Remove(0, msg.Length);
					msg.AppendFormat("[#FF0000]당신은 [{0}]님을 적대시 합니다.", roomUserList[_receiverID].m_nickname);
				}
				else
				{
					roomUserList[_receiverID].m_isHostile = _isHostile;
					hostileActorList[roomActorList[_receiverID]] = _isHostile;

					msg.Remove(0, msg.Length);
					msg.AppendFormat("[#00FF00]당신은 더 이상 [{0}]님을 적대시 하지 않습니다.", roomUserList[_receiverID].m_nickname);
				}
			}
		}
	}
	public void NetReq_UserDetailInfo()
	{
	}

	//Room///////////////////////////////////////////////////////////////////////////////////////
	public void Cleanup()
	{
		hostileActorList.Clear();
		roomUserList.Clear();
		roomActorList.Clear();
		hostileActorList.Clear();

		GM.publicRoomCreate = false;

		netRoomInfo = null;

		ActorMgr.SetMyActor(null);
	}

	/// <summary>
	/// An actor that is not in the list counts as not hostile.
	/// </summary>
	public bool IsHostileActor(Actor _actor)
	{
		if (hostileActorList.ContainsKey(_actor) == true)
		{
			Debug.Log("------ Is Hostile Actor : " + hostileActorList[_actor]);
			return hostileActorList[_actor];
		}

		return false;
	}

	/// <summary>
	/// Returns true when either the given actor or the local player stands on the safe-zone area,
	/// so the result is the same whichever of the two is inside. SamplePosition looks within 1 unit
	/// for the nearest NavMesh point in any area (-1), and the hit's mask must equal the safe-zone
	/// bit exactly. ActorMgr.GetMyActor must be set before this is called.
	/// </summary>
	public bool IsInSafeZone(Actor _actor)
	{
		_navPos = _actor.gameObject.transform.position;
		NavMesh.SamplePosition(_navPos, out _navHit, 1f, -1);
		if (_navHit.mask == safeZoneLayer)
		{
			return true;
		}

		_navPos = ActorMgr.GetMyActor().gameObject.transform.position;
		NavMesh.SamplePosition(_navPos, out _navHit, 1f, -1);
		if (_navHit.mask == safeZoneLayer)
		{
			return true;
		}

		return false;
	}

	#region UI
	public void Show_RoomInfoDlg()
	{
	}
	#endregion
	//Enter//

	public void Zone_Enter()
	{
		// Registered under the fixed ID that Awake assigned.
		NetGameObjectMgr.AddObject(ND.NetGameObjectType.Net_GameController, netUnit.netID, gameObject);

		// The map comes from the map index the server sent, not from the public mapIndex field.
		map = MapMgr.GetMapByMapIndex(NetworkMgr.stubDS2C.mapIndex);
		progress = 0.0f;
		bgmFileName = string.Empty;
		startCollider = null;
		
		isLoadingDone = false;
		isMapLoadingDone = false;
		isUserLoadingDone = false;
		isUILoadingDone = false;
		isUserOutDone = false;

		netUnit.isHost = NetworkMgr.stubDS2C.isGameMaster;

		loadingStartTime = Time.time;

		// A load_user coroutine starts for each user now, but each one waits for isMapLoadingDone,
		// so all players appear only after the map scene exists.
		foreach (BattleUserSimpleInfo pair in NetworkMgr.stubDS2C.battleUserList)
		{
			User_Enter(pair);
		}

		StartCoroutine(zone_enter());
	}
	/// <summary>
	/// Each stage is polled one frame at a time until the previous stage sets its flag. If load_map
	/// fails it calls StopAllCoroutines, which also ends this sequence, so the later stages never
	/// start.
	/// </summary>
	IEnumerator zone_enter()
	{
		StartCoroutine(load_map(map));
		while(isMapLoadingDone == false)
		{
			yield return null;
		}

		StartCoroutine(load_ui());
		while (isUILoadingDone == false)
		{
			yield return null;
		}

		// isLoadingDone is set once every client has answered or the shared time budget has run
		// out.
		StartCoroutine(wait_response_loadingcomplete());

		while (isLoadingDone == false)
		{
			yield return null;
		}

		StartCoroutine(roomEnterInit());
	}

	public void User_Enter(NetCommon.BattleUserSimpleInfo _netUser)
	{
		StartCoroutine(load_user(_netUser));
	}
	/// <summary>
	/// Used for players who arrive after the zone has loaded; enter_user waits for the UI flag
	/// instead of the map flag.
	/// </summary>
	public void User_Join(NetCommon.BattleUserSimpleInfo _netUser)
	{
		StartCoroutine(enter_user(_netUser));
	}
	public void User_Exit(uint _leaveUserID)
	{
		StartCoroutine(exit_user(_leaveUserID));
	}

	public void RoomMasterChange(uint _roomMasterID)
	{
		roomMasterID = _roomMasterID;
	}
	
	//Load//

	IEnumerator load_user(NetCommon.BattleUserSimpleInfo _netUser)
	{
		while (isMapLoadingDone == false)
		{
			yield return null;
		}

		// Picks a random point inside the start box at the height of its top face. Example: a box
		// at (10,0,20) with size (4,2,6) gives x in 8..12, z in 17..23 and y = 1.
		startPos1 = Vector3.zero;
		if (startCollider != null)
		{
			startPos1.x = UnityEngine.Random.Range(startPos2.x, startPos3.x);
			startPos1.y = startPos3.y;
			startPos1.z = UnityEngine.Random.Range(startPos2.z, startPos3.z);
		}
		
		// Casts from y = 10000 down toward y = -10000 and keeps the height of the hit as the
		// ground height.
		Vector3 minPos = startPos1;
		minPos.y = -10000;
		startPos1.y = 10000;
		NavMeshHit navHit;
		NavMesh.Raycast(startPos1, minPos, out navHit, ~0);
		startPos1.y = navHit.position.y;

		// m_jobid is cast straight to PlayerClass and selects which base actor is cloned.
		Actor playerBase = ActorMgr.GetActorBase((PlayerClass)_netUser.m_jobid);
		Actor clonedPlayer = ActorMgr.CloneActor(playerBase, startPos1, startRot);
		clonedPlayer.gameObject.SetActive(true);

		NetGameObjectMgr.AddObject(ND.NetGameObjectType.Net_Player, _netUser.m_id, clonedPlayer.gameObject);
		clonedPlayer.netUnit.netType = ND.NetGameObjectType.Net_Player;
		clonedPlayer.netUnit.netID = _netUser.m_id;
		// isHost marks the one actor that this client drives.
		clonedPlayer.netUnit.isHost = (_netUser.m_id == NetworkMgr.stubDS2C.myBattleInfo.m_id) ? true : false;

		// The followers smooth incoming network poses. Target and follower both start at the spawn
		// pose, so the first update does not blend in from another place. Angles are in radians:
		// 180 degrees gives about 3.1416.
		clonedPlayer.netUnit.posFollower.EnableAutoFollowDuration = false;
		clonedPlayer.netUnit.posFollower.FollowDuration = 1.1;
		clonedPlayer.netUnit.angleFollower.FollowerAngleVelocity = 6;
		clonedPlayer.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(startPos1);
		clonedPlayer.netUnit.posFollower.FollowerPosition = clonedPlayer.netUnit.posFollower.TargetPosition;
		clonedPlayer.netUnit.angleFollower.TargetAngle = startRot.eulerAngles.y * Mathf.Deg2Rad;
		clonedPlayer.netUnit.angleFollower.FollowerAngle = clonedPlayer.netUnit.angleFollower.TargetAngle;

		clonedPlayer.navAgent.SetDestination(startPos1);
		clonedPlayer.gameObject.transform.position = startPos1;

		Status_Player clonedStatus = ((Status_Player)clonedPlayer.status);
		clonedStatus.playerClass = (PlayerClass)_netUser.m_jobid;

		// The yields spread the setup over several frames. startPos1 is not read after this point,
		// so later writes by other spawn coroutines do not move this actor.
		yield return null;

		//Load Item
		foreach (NetCommon.InvenItem itemInfo in _netUser.m_items)
		{
			// Item templates are cached in mapData by reference ID. The first request clones the
			// ItemMgr template, instantiates its model from Resources and hides it; later requests
			// reuse the cached copy. Each equipped item is a separate Clone carrying its own
			// netData.
			Item_Equip item = MapMgr.mapData.GetItem(itemInfo.m_itemRefID);
			if (item == null)
			{

				Item_Equip oriItem = ItemMgr.GetItem(itemInfo.m_itemRefID) as Item_Equip;
				if (oriItem != null)
				{
					item = oriItem.Clone() as Item_Equip;
					if (item.resourceName != null)
					{
						if (item.resource == null)
						{
							item.resource = Instantiate(Resources.Load("[Character]/[Item]/" + item.resourceName)) as GameObject;
						}
					}
				}

				if (item != null)
				{
					if (item.resource != null)
					{
						item.resource.SetActive(false);
					}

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
		
		yield return null;

		//skill init
		switch ((PlayerClass)_netUser.m_jobid)
		{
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
		}

		// Each skill the server lists is then cloned at its level, initialised, given its net data
		// and set on the actor. Its talents are added after SetSkill.
		foreach (NetCommon.SkillSlotInfo netSkill in _netUser.m_skills)
		{
			Debug.Log("------- Player Skill : " + (SkillType)netSkill.m_skillType + ", " + (SkillSlot)netSkill.m_skillSlot + ", " + netSkill.m_skillLevel + " : " + netSkill.m_equipSlot);
			Skill _clientSkill = SkillMgr.GetPlayerSkill((PlayerClass)(int)_netUser.m_jobid, (SkillType)netSkill.m_skillType, (SkillSlot)netSkill.m_skillSlot, (int)netSkill.m_skillLevel).Clone();
			if (_clientSkill != null)
			{
				_clientSkill.Init();
				_clientSkill.netData = netSkill;
				clonedPlayer.SetSkill(_clientSkill);

				//Talent
				foreach (int talentIndex in netSkill.m_skillOptions)
				{
					_clientSkill.AddTalent(talentIndex);
				}
			}
		}

		yield return null;

		// The class and the rest of the status are filled before Calc_Status derives the maximum
		// values from them.
		clonedStatus.playerClass = (PlayerClass)_netUser.m_jobid;
		clonedStatus.mainStat = Calculator.GetMainStatFromClass((PlayerClass)_netUser.m_jobid);
		clonedStatus.exp = (ulong)_netUser.m_exp;
		clonedStatus.speciesType = SpeciesType.Player01;
		clonedStatus.enemySpeciesType = SpeciesType.MonsterAll;
		clonedStatus.friendSpeciesType = SpeciesType.PlayerAll;
		clonedStatus.immuneType = ImmuneType.None;
		clonedStatus.actorName = _netUser.m_nickname;
		clonedStatus.level = (int)_netUser.m_level;

		//Calc HP/MP/SP
		Calculator.Calc_Status(clonedStatus, clonedPlayer);
		// Every spawned player starts full: current HP and MP are set to the newly computed
		// maxima.
		clonedStatus.curHP = clonedStatus.maxHP;
		clonedStatus.curMP = clonedStatus.maxMP;

		// The local player is recognised by the dedicated session's LocalHostID. Only that actor
		// gets input control and becomes the main camera's target.
		if (_netUser.m_id == (uint)NetworkMgr.session2Dedi.LocalHostID)
		{
			ActorMgr.SetMyActor(clonedPlayer);

			InputMgr.SetControlActor(clonedPlayer);
			
			GM.core.mainCamera.gameObject.SetActive(true);
		
			OffsetCamera offcam = GM.core.mainCamera.GetComponent<OffsetCamera>();
			if (offcam != null)
			{
				offcam.m_Target = clonedPlayer.gameObject;
				offcam.Refresh_OffsetValue();
			}
		}

		Debug.Log("[NetGMM] : Entered User Dedi ID : " + _netUser.m_id);
		clonedPlayer.ai.ChangeState(StateType.Idle01);

		// Registration comes last, so the lists only hold fully built actors. Dictionary.Add
		// throws if the same user ID is already present.
		ActorMgr.AddActor(clonedPlayer);
		MapMgr.mapData.players.Add(_netUser.m_id, clonedPlayer);

		roomUserList.Add(_netUser.m_id, _netUser);
		roomActorList.Add(_netUser.m_id, clonedPlayer);
		hostileActorList.Add(clonedPlayer, false);

		GameObject playerInfoBar = UIMgr.AttachPlayerInfo(clonedPlayer);
	}
	/// <summary>
	/// Builds the actor the same way as load_user, for a user who joins a running zone. It waits
	/// for the UI flag, probes only 5 units above and below the start height, and places the agent
	/// with Warp. When it is done it sends another loading-complete request and writes a join
	/// notice.
	/// </summary>
	IEnumerator enter_user(NetCommon.BattleUserSimpleInfo _netUser)
	{
		while(isUILoadingDone == false)
		{
			yield return null;
		}

		startPos1 = Vector3.zero;
		if (startCollider != null)
		{
			startPos1.x = UnityEngine.Random.Range(startPos2.x, startPos3.x);
			startPos1.y = startPos3.y;
			startPos1.z = UnityEngine.Random.Range(startPos2.z, startPos3.z);
		}

		Vector3 minPos = startPos1;
		Vector3 maxPos = startPos1;
		minPos.y += 5;
		maxPos.y -= 5;
		
		NavMeshHit navHit;
		// The ray runs from 5 units above the start height to 5 units below it, so the ground must
		// lie within that band.
		NavMesh.Raycast(minPos, maxPos, out navHit, ~0);
		startPos1.y = navHit.position.y;

		Actor playerBase = ActorMgr.GetActorBase((PlayerClass)_netUser.m_jobid);
		Actor clonedPlayer = ActorMgr.CloneActor(playerBase, startPos1, startRot);
		clonedPlayer.gameObject.SetActive(true);

		NetGameObjectMgr.AddObject(ND.NetGameObjectType.Net_Player, _netUser.m_id, clonedPlayer.gameObject);
		clonedPlayer.netUnit.netType = ND.NetGameObjectType.Net_Player;
		clonedPlayer.netUnit.netID = _netUser.m_id;
		clonedPlayer.netUnit.isHost = (_netUser.m_id == NetworkMgr.stubDS2C.myBattleInfo.m_id) ? true : false;

		clonedPlayer.netUnit.posFollower.EnableAutoFollowDuration = false;
		clonedPlayer.netUnit.posFollower.FollowDuration = 1.1;
		clonedPlayer.netUnit.angleFollower.FollowerAngleVelocity = 6;
		clonedPlayer.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(startPos1);
		clonedPlayer.netUnit.posFollower.FollowerPosition = clonedPlayer.netUnit.posFollower.TargetPosition;
		clonedPlayer.netUnit.angleFollower.TargetAngle = startRot.eulerAngles.y * Mathf.Deg2Rad;
		clonedPlayer.netUnit.angleFollower.FollowerAngle = clonedPlayer.netUnit.angleFollower.TargetAngle;
		
		// Warp moves the NavMeshAgent straight to the point instead of asking it to path there.
		clonedPlayer.navAgent.Warp(startPos1);
		clonedPlayer.gameObject.transform.position = startPos1;

		Status_Player clonedStatus = ((Status_Player)clonedPlayer.status);
		clonedStatus.playerClass = (PlayerClass)_netUser.m_jobid;

		yield return null;

		//Load Item
		foreach (NetCommon.InvenItem itemInfo in _netUser.m_items)
		{
			Item_Equip item = MapMgr.mapData.GetItem(itemInfo.m_itemRefID);
			if (item == null)
			{

				Item_Equip oriItem = ItemMgr.GetItem(itemInfo.m_itemRefID) as Item_Equip;
				if (oriItem != null)
				{
					item = oriItem.Clone() as Item_Equip;
					if (item.resourceName != null)
					{
						if (item.resource == null)
						{
							item.resource = Instantiate(Resources.Load("[Character]/[Item]/" + item.resourceName)) as GameObject;
						}
					}
				}

				if (item != null)
				{
					if (item.resource != null)
					{
						item.resource.SetActive(false);
					}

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
		
		yield return null;

		//skill init
		switch ((PlayerClass)_netUser.m_jobid)
		{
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
		}

		foreach (NetCommon.SkillSlotInfo netSkill in _netUser.m_skills)
		{
			Debug.Log("------- Player Skill : " + (SkillType)netSkill.m_skillType + ", " + (SkillSlot)netSkill.m_skillSlot + ", " + netSkill.m_skillLevel + " : " + netSkill.m_equipSlot);
			Skill _clientSkill = SkillMgr.GetPlayerSkill((PlayerClass)(int)_netUser.m_jobid, (SkillType)netSkill.m_skillType, (SkillSlot)netSkill.m_skillSlot, (int)netSkill.m_skillLevel).Clone();
			if (_clientSkill != null)
			{
				_clientSkill.Init();
				_clientSkill.netData = netSkill;
				clonedPlayer.SetSkill(_clientSkill);

				//Talent
				foreach (int talentIndex in netSkill.m_skillOptions)
				{
					_clientSkill.AddTalent(talentIndex);
				}
			}
		}

		yield return null;

		clonedStatus.playerClass = (PlayerClass)_netUser.m_jobid;
		clonedStatus.mainStat = Calculator.GetMainStatFromClass((PlayerClass)_netUser.m_jobid);
		clonedStatus.exp = (ulong)_netUser.m_exp;
		clonedStatus.speciesType = SpeciesType.Player01;
		clonedStatus.enemySpeciesType = SpeciesType.MonsterAll;
		clonedStatus.friendSpeciesType = SpeciesType.PlayerAll;
		clonedStatus.immuneType = ImmuneType.None;
		clonedStatus.actorName = _netUser.m_nickname;
		clonedStatus.level = (int)_netUser.m_level;

		//Calc HP/MP/SP
		Calculator.Calc_Status(clonedStatus, clonedPlayer);
		clonedStatus.curHP = clonedStatus.maxHP;
		clonedStatus.curMP = clonedStatus.maxMP;

		if (_netUser.m_id == (uint)NetworkMgr.session2Dedi.LocalHostID)
		{
			ActorMgr.SetMyActor(clonedPlayer);
			
			InputMgr.SetControlActor(clonedPlayer);
			
			GM.core.mainCamera.gameObject.SetActive(true);
			
			OffsetCamera offcam = GM.core.mainCamera.GetComponent<OffsetCamera>();
			if (offcam != null)
			{
				offcam.m_Target = clonedPlayer.gameObject;
				offcam.Refresh_OffsetValue();
			}
		}

		Debug.Log("[NetGMM] : Entered User Dedi ID : " + _netUser.m_id);
		clonedPlayer.ai.ChangeState(StateType.Idle01);

		ActorMgr.AddActor(clonedPlayer);
		MapMgr.mapData.players.Add(_netUser.m_id, clonedPlayer);

		roomUserList.Add(_netUser.m_id, _netUser);
		roomActorList.Add(_netUser.m_id, clonedPlayer);
		hostileActorList.Add(clonedPlayer, false);

		GameObject playerInfoBar = UIMgr.AttachPlayerInfo(clonedPlayer);

		// Reports completion to the server again once the joining actor is fully registered.
		netUnit.ResourceLoadingComplete_Req();

		msg.Remove(0, msg.Length);
		msg.AppendFormat("[#00FFFF][{0}]님이 입장 했습니다.", _netUser.m_nickname);
	}
	/// <summary>
	/// An exit can arrive before the user's spawn coroutine has finished, so this waits frame by
	/// frame until the actor is registered before removing anything.
	/// </summary>
	IEnumerator exit_user(uint _leaveUserID)
	{
		//Wait Until exited User Joined;
		while(roomActorList.ContainsKey(_leaveUserID) == false)
		{
			yield return null;
		}

		if (roomUserList.ContainsKey(_leaveUserID) == true)
		{
			msg.Remove(0, msg.Length);
			msg.AppendFormat("[#00FFFF][{0}]님이 나갔습니다.", roomUserList[_leaveUserID].m_nickname);
			roomUserList.Remove(_leaveUserID);
			// The actor is taken out of every list before its objects are destroyed; the status,
			// ai and root objects are each destroyed on their own.
			Actor removeActor = roomActorList[_leaveUserID];
			hostileActorList.Remove(removeActor);
			roomActorList.Remove(_leaveUserID);
			ActorMgr.RemoveActor(removeActor);
			MapMgr.mapData.players.Remove(_leaveUserID);
			Destroy(removeActor.status.gameObject);
			Destroy(removeActor.ai.gameObject);
			Destroy(removeActor.gameObject);
		}
	}

	/// <summary>
	/// Loads, in order, the T2D map description, the map DP bundle, the Unity scene, the minimap
	/// DP, the trigger DP, then wires the triggers and preloads assets. isMapLoadingDone is set
	/// only after the last step.
	/// </summary>
	IEnumerator load_map(Map _map)
	{		
		isMapLoadingDone = false;

		yield return null;

		progress = 0.0f;

		// Clears the map data before anything new is loaded into it.
		MapMgr.mapData.Clear();		

		// Rendering and input stay blocked until roomEnterInit releases them.
		GM.core.BlockRendering(true);
		GM.core.BlockInput(true);

		yield return null;

		progress = 0.05f;
	
		// The room lists are emptied before any spawn coroutine can pass its isMapLoadingDone
		// wait, so they only ever hold users spawned for this map.
		roomUserList.Clear();
		roomActorList.Clear();
		hostileActorList.Clear();

		GM.core.mainCamera.gameObject.SetActive(true);
		GM.core.mainCamera.enabled = false;

		yield return null;

		progress = 0.07f;
	
		yield return null;
	
		progress = 0.1f;
		
		GM.core.ScreenBright(true);

		yield return new WaitForSeconds(0.5f);
		progress = 0.15f;

		// Progress inside a step: with T2DLoader at 0.5, progress is 0.15 + 0.5 × 0.05 = 0.175.
		StartCoroutine(T2DLoader.Load(PathTool.MakeFullPath_T2D("/T2D/Map/", _map.resource)));
		while (T2DLoader.CheckState() != LoadingState.Done && T2DLoader.CheckState() != LoadingState.Error)
		{
			progress = 0.15f + (T2DLoader.progress * 0.05f);
			yield return null;	
		}

		// Any load or parse failure clears the loader and stops every coroutine on this component,
		// including zone_enter and any pending spawns. It then leaves the battle through
		// mapLoader.BattleExit.
		if (T2DLoader.CheckState() == LoadingState.Error)
		{
			T2DLoader.Clear();
			StopAllCoroutines();
			GM.core.mapLoader.BattleExit();

			yield break;
		}

		if (T2DLoader.CheckState() == LoadingState.Done)
		{
			var xml = T2DLoader.GetXml();
			// ParseMapT2D writes the map, minimap and trigger DP file names into mapData and the
			// BGM name into bgmFileName.
			if (XmlParser.ParseMapT2D(xml, out MapMgr.mapData.mapDPFileName, out MapMgr.mapData.minimapDPFileName, out MapMgr.mapData.triggerDPFileName, out bgmFileName) == false)
			{
				T2DLoader.Clear();
				StopAllCoroutines();
				GM.core.mapLoader.BattleExit();
				
				yield break;
			}
		}

		MapMgr.mapData.mapT2DFileName = _map.resource;

		yield return null;

		progress = 0.2f;

		StartCoroutine(DPLoader.Load(PathTool.MakeFullPath_DP("/DP/Map/", MapMgr.mapData.mapDPFileName)));
		while (DPLoader.CheckState() != LoadingState.Done && DPLoader.CheckState() != LoadingState.Error)
		{
			progress = 0.2f + (DPLoader.progress * 0.05f);
			yield return null;	
		}

		if (DPLoader.CheckState() == LoadingState.Error)
		{
			DPLoader.Clear();
			StopAllCoroutines();
			GM.core.mapLoader.BattleExit();

			yield break;
		}

		yield return null;

		progress = 0.25f;

		// The scene name is derived from the map DP file name. It is used both to load the level
		// and to find the scene's root object for RefreshShader.
		MapMgr.mapData.sceneName = PathTool.MakeNakedFileName(MapMgr.mapData.mapDPFileName);
		AsyncOperation async = Application.LoadLevelAsync(MapMgr.mapData.sceneName);
		while (!async.isDone)					
		{
			progress = 0.25f + (async.progress * 0.05f);
			yield return async;
		}

		yield return null;
	
		progress = 0.3f;

		GM.RefreshShader(GameObject.Find(MapMgr.mapData.sceneName));

		// May be null; load_ui then falls back to the battle UI's own transform.
		minimap_Anchor = GameObject.Find("mini_map");

		yield return null;
		
		progress = 0.35f;
		
		StartCoroutine(DPLoader.Load(PathTool.MakeFullPath_DP("/DP/MiniMap/", MapMgr.mapData.minimapDPFileName)));
		while (DPLoader.CheckState() != LoadingState.Done && DPLoader.CheckState() != LoadingState.Error)
		{
			progress = 0.35f + (DPLoader.progress * 0.05f);
			yield return null;	
		}
		
		if (DPLoader.CheckState() == LoadingState.Error)
		{
			DPLoader.Clear();
			StopAllCoroutines();
			GM.core.mapLoader.BattleExit();

			yield break;
		}

		MapMgr.mapData.minimapTex = DPLoader.GetAssetBundle().mainAsset as Texture2D;
		DPLoader.Clear();
		
		yield return null;
		
		progress = 0.4f;

		StartCoroutine(DPLoader.Load(PathTool.MakeFullPath_DP("/DP/Trigger/", MapMgr.mapData.triggerDPFileName)));
		while (DPLoader.CheckState() != LoadingState.Done && DPLoader.CheckState() != LoadingState.Error)
		{
			progress = 0.4f + (DPLoader.progress * 0.05f);
			yield return null;	
		}

		if (DPLoader.CheckState() == LoadingState.Error)
		{
			DPLoader.Clear();
			StopAllCoroutines();
			GM.core.mapLoader.BattleExit();

			yield break;
		}

		// The trigger root stays inactive until roomEnterInit, so no trigger runs while loading is
		// still going on.
		MapMgr.mapData.triggerGO = (Instantiate(DPLoader.GetAssetBundle().mainAsset) as GameObject);
		DPLoader.Clear();
		
		yield return null;

		progress = 0.45f;

		MapMgr.mapData.triggerGO.SetActive(false);

		// The first pass adds a runtime trigger component, by type name, to every tool trigger of
		// each kind. All kinds are added before any settings are copied, because next-trigger
		// links and targets can point at a trigger of another kind.
		T_TRG_Clear[] toolTriggerClear = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Clear>(true);
		foreach(T_TRG_Clear trigger in toolTriggerClear)
		{
			trigger.gameObject.AddComponent("Trigger_MonsterClear");
		}
		T_TRG_Door[] toolTriggerDoor = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Door>(true);
		foreach(T_TRG_Door trigger in toolTriggerDoor)
		{
			trigger.gameObject.AddComponent("Trigger_DoorOpen");
		}
		T_TRG_Close[] toolTriggerClose = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Close>(true);
		foreach(T_TRG_Close trigger in toolTriggerClose)
		{
			trigger.gameObject.AddComponent("Trigger_DoorClose");
		}
		T_TRG_End[] toolTriggerEnd = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_End>(true);
		foreach(T_TRG_End trigger in toolTriggerEnd)
		{
			trigger.gameObject.AddComponent("Trigger_GameEnd");
		}
		T_TRG_Enter[] toolTriggerEnter = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Enter>(true);
		foreach(T_TRG_Enter trigger in toolTriggerEnter)
		{
			trigger.gameObject.AddComponent("Trigger_PlayerEnter");
		}
		T_TRG_Spawn[] toolTriggerSpawn = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Spawn>(true);
		foreach(T_TRG_Spawn trigger in toolTriggerSpawn)
		{
			trigger.gameObject.AddComponent("Trigger_MonsterSpawn");
		}
		T_TRG_Start[] toolTriggerStart = MapMgr.mapData.triggerGO.GetComponentsInChildren<T_TRG_Start>(true);
		foreach(T_TRG_Start trigger in toolTriggerStart)
		{
			trigger.gameObject.AddComponent("Trigger_StartPosition");
		}

		yield return null;

		progress = 0.5f;

		// The second pass copies each tool trigger's settings into its runtime component and
		// resolves the linked GameObjects into runtime trigger components.
		foreach(T_TRG_Clear trigger in toolTriggerClear)
		{
			Trigger_MonsterClear gameTrigger = trigger.gameObject.GetComponent<Trigger_MonsterClear>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.rewardID = trigger.RewardID;
			gameTrigger.initState = trigger.InitState;
			foreach(GameObject nextTrigger in trigger.NextTriggerList)
			{
				gameTrigger.nextTriggerList.Add(nextTrigger.GetComponent<GTrigger>());
			}
			gameTrigger.spawnTrigger = trigger.SpawnTrigger.GetComponent<Trigger_MonsterSpawn>();
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach(T_TRG_Door trigger in toolTriggerDoor)
		{
			Trigger_DoorOpen gameTrigger = trigger.gameObject.GetComponent<Trigger_DoorOpen>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			foreach(GameObject nextTrigger in trigger.NextTriggerList)
			{
				gameTrigger.nextTriggerList.Add(nextTrigger.GetComponent<GTrigger>());
			}
			gameTrigger.targetSpeciesType = trigger.TargetSpecies;
			gameTrigger.needTargetCount = trigger.NeedTargetCount;
			gameTrigger.navMeshLayerName = trigger.LockedLayerName;
			gameTrigger.doorResourceName = trigger.DoorResourceName;
			gameTrigger.eventAnimName = trigger.DoorEventAniName;
			gameTrigger.animWaitTime = trigger.DoorAniWaitTime;
			gameTrigger.soundResourceName = trigger.SoundResourceName;
			gameTrigger.effectResourceName = trigger.EffectResourceName;
			gameTrigger.doorEffectActiveType = trigger.DoorEffectActiveType;
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach(T_TRG_Close trigger in toolTriggerClose)
		{
			Trigger_DoorClose gameTrigger = trigger.gameObject.GetComponent<Trigger_DoorClose>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			foreach(GameObject nextTrigger in trigger.NextTriggerList)
			{
				gameTrigger.nextTriggerList.Add(nextTrigger.GetComponent<GTrigger>());
			}
			gameTrigger.eventAnimName = trigger.DoorEventAniName;
			gameTrigger.targetDoor = trigger.TargetDoor.GetComponent<Trigger_DoorOpen>();
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach(T_TRG_End trigger in toolTriggerEnd)
		{
			Trigger_GameEnd gameTrigger = trigger.gameObject.GetComponent<Trigger_GameEnd>();
			// End triggers always get net ID 9999 and start inactive, whatever the tool data
			// holds.
			gameTrigger.fixedNetID = 9999;
			gameTrigger.initState = false;
			gameTrigger.cameraAction = trigger.CameraAction;
			gameTrigger.rewardID = trigger.RewardID;
		}
		foreach(T_TRG_Enter trigger in toolTriggerEnter)
		{
			Trigger_PlayerEnter gameTrigger = trigger.gameObject.GetComponent<Trigger_PlayerEnter>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			foreach(GameObject nextTrigger in trigger.NextTriggerList)
			{
				gameTrigger.nextTriggerList.Add(nextTrigger.GetComponent<GTrigger>());
			}
			gameTrigger.targetSpeciesType = trigger.TargetSpecies;
			gameTrigger.needTargetCount = trigger.NeedTargetCount;
			gameTrigger.cameraAction = trigger.CameraAction;
		}
		foreach(T_TRG_Spawn trigger in toolTriggerSpawn)
		{
			Trigger_MonsterSpawn gameTrigger = trigger.gameObject.GetComponent<Trigger_MonsterSpawn>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			gameTrigger.isBoss = trigger.isBoss;
			gameTrigger.spawnInitDirection = trigger.spawnInitDirection;
			gameTrigger.spawnInitState = trigger.spawnInitState;

			foreach(GameObject nextTrigger in trigger.NextTriggerList)
			{
				gameTrigger.nextTriggerList.Add(nextTrigger.GetComponent<GTrigger>());
			}
			gameTrigger.cameraAction = trigger.CameraAction;

			foreach (int monsterName in trigger.MonsterList)
			{
				gameTrigger.spawnMonsters.Add(monsterName);
			}
			gameTrigger.spawnPerSec = trigger.SpawnPerSec;
			gameTrigger.linkedPatrolArea = trigger.PatrolArea;
		}
		foreach(T_TRG_Start trigger in toolTriggerStart)
		{
			Trigger_StartPosition gameTrigger = trigger.gameObject.GetComponent<Trigger_StartPosition>();
			gameTrigger.fixedNetID = trigger.ID;
			gameTrigger.initState = trigger.InitState;
			gameTrigger.cameraAction = trigger.CameraAction;
		}

		yield return null;
		
		progress = 0.55f;

		// Only the first start-position trigger defines the spawn box; half its world bounds size
		// is subtracted and added to give the two corners.
		Trigger_StartPosition[] tsp = MapMgr.mapData.triggerGO.GetComponentsInChildren<Trigger_StartPosition>(true);
		if (tsp.Length > 0)
		{
			startCollider = tsp[0].gameObject.GetComponent<BoxCollider>();
			startPos2 = tsp[0].gameObject.transform.position - (startCollider.bounds.size * 0.5f);
			startPos3 = tsp[0].gameObject.transform.position + (startCollider.bounds.size * 0.5f);
		}

		// Gathers resource names from the action clips on the three class base actors and from
		// their base skills, where "-1" means no resource. It also gathers the skills' projectile
		// indices.
		Actor tmpTE = ActorMgr.GetActorBase(PlayerClass.Templar);
		Actor tmpNF = ActorMgr.GetActorBase(PlayerClass.NatureForce);
		Actor tmpFH = ActorMgr.GetActorBase(PlayerClass.ForceHunter);
		
		ActionClip_Effect[] effList_TE = tmpTE.ai.gameObject.GetComponentsInChildren<ActionClip_Effect>();
		ActionClip_Effect[] effList_NF = tmpNF.ai.gameObject.GetComponentsInChildren<ActionClip_Effect>();
		ActionClip_Effect[] effList_FH = tmpFH.ai.gameObject.GetComponentsInChildren<ActionClip_Effect>();

		ActionClip_Sound[] sndList_TE = tmpTE.ai.gameObject.GetComponentsInChildren<ActionClip_Sound>();
		ActionClip_Sound[] sndList_NF = tmpNF.ai.gameObject.GetComponentsInChildren<ActionClip_Sound>();
		ActionClip_Sound[] sndList_FH = tmpFH.ai.gameObject.GetComponentsInChildren<ActionClip_Sound>();

		List<Skill> sklList_TE = SkillMgr.GetPlayerBaseSkills(PlayerClass.Templar);
		List<Skill> sklList_NF = SkillMgr.GetPlayerBaseSkills(PlayerClass.NatureForce);
		List<Skill> sklList_FH = SkillMgr.GetPlayerBaseSkills(PlayerClass.ForceHunter);

		List<string> rsc_Eff = new List<string>();
		List<string> rsc_Snd = new List<string>();
		List<int> rsc_Prj = new List<int>();

		foreach (ActionClip_Effect eff in effList_TE)
		{
			rsc_Eff.Add(eff.resourceName);
		}
		foreach (ActionClip_Effect eff in effList_NF)
		{
			rsc_Eff.Add(eff.resourceName);
		}
		foreach (ActionClip_Effect eff in effList_FH)
		{
			rsc_Eff.Add(eff.resourceName);
		}

		foreach (ActionClip_Sound eff in sndList_TE)
		{
			rsc_Snd.Add(eff.resourceName);
		}
		foreach (ActionClip_Sound eff in sndList_NF)
		{
			rsc_Snd.Add(eff.resourceName);
		}
		foreach (ActionClip_Sound eff in sndList_FH)
		{
			rsc_Snd.Add(eff.resourceName);
		}

		foreach (Skill skill in sklList_TE)
		{
			if (skill.normalHitEffectName.Equals("-1") == false)
			{
				rsc_Eff.Add(skill.normalHitEffectName);
			}
			if (skill.criticalHitEffectName.Equals("-1") == false)
			{
				rsc_Eff.Add(skill.criticalHitEffectName);
			}
			if (skill.normalhitSoundName.Equals("-1") == false)
			{
				rsc_Snd.Add(skill.normalhitSoundName);
			}
			if (skill.criticalHitSoundName.Equals("-1") == false)
			{
				rsc_Snd.Add(skill.criticalHitSoundName);
			}
			rsc_Prj.Add((int)skill.projectileIndex);
		}
		foreach (Skill skill in sklList_NF)
		{
			if (skill.normalHitEffectName.Equals("-1") == false)
			{
				rsc_Eff.Add(skill.normalHitEffectName);
			}
			if (skill.criticalHitEffectName.Equals("-1") == false)
			{
				rsc_Eff.Add(skill.criticalHitEffectName);
			}
			if (skill.normalhitSoundName.Equals("-1") == false)
			{
				rsc_Snd.Add(skill.normalhitSoundName);
			}
			if (skill.criticalHitSoundName.Equals("-1") == false)
			{
				rsc_Snd.Add(skill.criticalHitSoundName);
			}
			rsc_Prj.Add((int)skill.projectileIndex);
		}
		foreach (Skill skill in sklList_FH)
		{
			if (skill.normalHitEffectName.Equals("-1") == false)
			{
				rsc_Eff.Add(skill.normalHitEffectName);
			}
			if (skill.criticalHitEffectName.Equals("-1") == false)
			{
				rsc_Eff.Add(skill.criticalHitEffectName);
			}
			if (skill.normalhitSoundName.Equals("-1") == false)
			{
				rsc_Snd.Add(skill.normalhitSoundName);
			}
			if (skill.criticalHitSoundName.Equals("-1") == false)
			{
				rsc_Snd.Add(skill.criticalHitSoundName);
			}
			rsc_Prj.Add((int)skill.projectileIndex);
		}

		// Names already cached are skipped, so a name shared by several classes is instantiated
		// once. Each new instance is hidden, and one frame is yielded per instance to spread the
		// cost.
		foreach(string rscName in rsc_Eff)
		{
			if (MapMgr.mapData.effectGOs.ContainsKey(rscName) == true)
			{
				continue;
			}

			GameObject effectGO = Instantiate(Resources.Load("[Effect]/" + rscName)) as GameObject;
			effectGO.SetActive(false);
			MapMgr.mapData.effectGOs.Add(rscName, effectGO);

			yield return null;
		}

		foreach (string rscName in rsc_Snd)
		{
			if (MapMgr.mapData.soundACs.ContainsKey(rscName) == true)
			{
				continue;
			}

			yield return null;
		}

		foreach (int prjIndex in rsc_Prj)
		{
			if (MapMgr.mapData.projectileGOs.ContainsKey(prjIndex) == true)
			{
				continue;
			}

			// Indices with no projectile resource name are skipped.
			string rscName = ProjectileMgr.GetResourceName(prjIndex);
			if (rscName == null)
			{
				continue;
			}

			GameObject projGO = Instantiate(Resources.Load("[Projectile]/" + rscName)) as GameObject;
			projGO.SetActive(false);
			MapMgr.mapData.projectileGOs.Add(prjIndex, projGO);

			yield return null;
		}

		rsc_Eff.Clear();
		rsc_Snd.Clear();
		rsc_Prj.Clear();

		Debug.Log("-------- : Public Room : Dlg_RoomInfo Created");

		isMapLoadingDone = true;
	}
	/// <summary>
	/// Instantiates the battle UI and points the UI camera and player HUD at it. It then waits
	/// until the local actor exists and initialises the UI with the player list and the minimap
	/// texture from load_map.
	/// </summary>
	IEnumerator load_ui()
	{
		isUILoadingDone = false;

		// 전투 UI (채팅, 조작, 미니맵) : 유저 정보 바는 그 플레이어 HUD
		MapMgr.mapData.battleUI = (Instantiate(GM.core.go_BattleUI, Vector3.zero, Quaternion.identity) as GameObject).GetComponent<UH_Battle>();
		GM.uiCamera = MapMgr.mapData.battleUI.uiCamera;
		UIMgr.playerInfoBar = MapMgr.mapData.battleUI.ct_PlayerHUD.gameObject;

		yield return null;

		while (ActorMgr.GetMyActor() == null)
		{
			yield return null;
		}
		MapMgr.mapData.battleUI.Init(ActorMgr.GetMyActor(), MapMgr.mapData.players, (minimap_Anchor != null) ? minimap_Anchor.transform : MapMgr.mapData.battleUI.transform, MapMgr.mapData.minimapTex, Vector3.zero, 0, 0f);

		yield return null;

		isUILoadingDone = true;
	}

	/// <summary>
	/// Tells the server this client has finished loading, then polls every 0.1 s until
	/// isAllResponsed returns true or the budget runs out.
	/// </summary>
	IEnumerator wait_response_loadingcomplete()
	{		
		isLoadingDone = false;

		yield return null;

		netUnit.ResourceLoadingComplete_Req();

		// The budget is 300 s from loadingStartTime, counted in 0.1 s ticks. With 42.7 s already
		// spent it is (300 − 42) × 10 = 2580 ticks; past 300 s the limit is negative and the loop
		// is skipped.
		int loadingTimeLimit = 300 - Mathf.FloorToInt(Time.time - loadingStartTime);

		loadingTimeLimit *= 10;

		int ii = 0;
		while (ii < loadingTimeLimit)
		{
			yield return new WaitForSeconds(0.1f);

			if (netUnit.isAllResponsed() == true)
			{
				break;
			}
			ii++;
		}

		// Sends the local actor's current position and Y rotation whether or not every client
		// answered; the local actor must exist by now.
		ActorMgr.GetMyActor().netUnit.Host_Actor_SM(ActorMgr.GetMyActor().gameObject.transform.position, ActorMgr.GetMyActor().gameObject.transform.localRotation.eulerAngles.y);

		isLoadingDone = true;
	}
	/// <summary>
	/// Runs the same response wait but does not send the local actor's pose at the end.
	/// </summary>
	IEnumerator wait_response_createcomplete()
	{		
		isLoadingDone = false;

		yield return null;

		netUnit.ResourceLoadingComplete_Req();

		int loadingTimeLimit = 300 - Mathf.FloorToInt(Time.time - loadingStartTime);

		loadingTimeLimit *= 10;

		int ii = 0;
		while (ii < loadingTimeLimit)
		{
			yield return new WaitForSeconds(0.1f);

			if (netUnit.isAllResponsed() == true)
			{
				break;
			}
			ii++;
		}

		isLoadingDone = true;
	}


	/// <summary>
	/// Waits for the local actor, asks for the other players' positions, stops the camera audio,
	/// activates the triggers and finally releases rendering and input.
	/// </summary>
	IEnumerator roomEnterInit()
	{
		while (ActorMgr.GetMyActor() == null)
		{
			yield return null;
		}

		ActorMgr.GetMyActor().netUnit.Host_Actor_Req_OtherPosition();

		yield return null;

		GM.mainCamera.audio.Stop();

		MapMgr.mapData.triggerGO.SetActive(true);

		GM.core.ScreenBright(true);

		yield return null;

		// Applies the stored room master ID again now that loading has finished.
		RoomMasterChange(roomMasterID);

		GM.core.BlockRendering(false);
		GM.core.BlockInput(false);

		isLoadingDone = true;

		foreach (KeyValuePair<Actor, bool> pair in hostileActorList)
		{
			Debug.Log("---- [Hostile] : " + pair.Key + ", " + pair.Value);
		}
	}
}
