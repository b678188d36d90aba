/*
 * Spawns a fixed set of monster templates inside this trigger's box volume in a networked party
 * battle. The host picks navmesh positions and facings, builds hidden clones scaled for party
 * size, and registers them under fresh network IDs. It then sends the position, facing and ID
 * lists to other clients, which build matching clones through Net_PrepareSpawn. Once prepared, and
 * once the first next trigger is active, Update activates the trigger and the host calls
 * SpawnMonsters. Its coroutine reveals the clones one by one at a pace fitted to the server clock,
 * can wrap this in a camera cutscene, and then deactivates the trigger.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ED;
using static ND;
using SecureTypeForUnity;

public class Trigger_MonsterSpawn : GTrigger
{
	public bool isBoss;
	/// <summary>
	/// Template IDs passed to both MapMgr.mapData.GetMonster and MonsterMgr.GetMonster. Index i
	/// here also indexes the three parallel lists below and is appended to each clone's name.
	/// </summary>
	public List<int> spawnMonsters = new List<int>();	// stage json monster list order
	/// <summary>
	/// Seconds between reveals; SpawnMonsters overwrites it with an interval recomputed from the
	/// server clock.
	/// </summary>
	public float spawnPerSec = 0.2f;
	public SpawnInitDirection spawnInitDirection;
	public SpawnMonsterInitState spawnInitState;
	public Collider linkedPatrolArea;

	/// <summary>
	/// Index of the next clone in _spawnedList for the reveal coroutine to show; Deactivate resets
	/// it to zero.
	/// </summary>
	private SecureInt _spawnedMonsterCount = 0;
	private Collider _collider;
	/// <summary>
	/// Clones built during preparation, in spawnMonsters order with missing templates skipped.
	/// </summary>
	private List<Actor> _spawnedList = new List<Actor>();
	private Actor _origin;
	private Actor _clone;
	private float _dir;
	/// <summary>
	/// Parallel to spawnMonsters, holding position, yaw in degrees and network ID for each entry;
	/// the host fills them and clients receive them. A uint.MaxValue in _idList marks an entry that
	/// has no template.
	/// </summary>
	protected List<Vector3> _posList = new List<Vector3>();
	protected List<float> _dirList = new List<float>();
	protected List<uint> _idList = new List<uint>();
	/// <summary>
	/// Set once preparation has run, by prepareSpawn on the host or by Net_PrepareSpawn on clients;
	/// it both stops a second preparation and gates activation.
	/// </summary>
	protected SecureBool _prepareSpawn = false;
	private CT_MonsterHUD _tmpHUD;

    /// <summary>
    /// Scratch vectors that prepareSpawn reuses for the sampled point and the box half-extents.
    /// </summary>
    private Vector3 _pos = Vector3.zero;
    private Vector3 _pos2 = Vector3.zero;
    private Vector3 _minPos = Vector3.zero;
    private Vector3 _maxPos = Vector3.zero;

    #region Properties

	public List<Actor> spawnedList
	{
		get { return _spawnedList; }
	}

    #endregion

    #region Loops
	
	/// <summary>
	/// Runs the same two-step check every frame; in tutorial mode it runs only while the tutorial
	/// does not restrict spawning. The host prepares once all units are ready. Any peer that has
	/// prepared then activates when the first next trigger is active, and only the host starts the
	/// spawn.
	/// </summary>
	public void Update()
	{
		if(GM.core.isTutorialMode)
		{
			if(!SH_Tutorial.GetInstance().isSpawn_Restrict)
			{
				if((bool)netUnit.isHost && (SecureBool)_prepareSpawn == false && netUnit.allReady) prepareSpawn();
				if(netUnit.allReady && (SecureBool)_prepareSpawn == true && nextTriggerList[0].isActive == true && (SecureBool)isActive == false)
				{
					ActivateHost();
					if((bool)netUnit.isHost) SpawnMonsters(ServerTimer.currentDediTime);
				}
				else if((bool)isActive && (int)_spawnedMonsterCount >= spawnedList.Count)
				{
				}
			}
		}else
		{
			if((bool)netUnit.isHost && (SecureBool)_prepareSpawn == false && netUnit.allReady) prepareSpawn();
			if(netUnit.allReady && (SecureBool)_prepareSpawn == true && nextTriggerList[0].isActive == true && (SecureBool)isActive == false)
			{
				ActivateHost();
				if((bool)netUnit.isHost) SpawnMonsters(ServerTimer.currentDediTime);
			}
			else if((bool)isActive && (int)_spawnedMonsterCount >= spawnedList.Count)
			{
			}
		}

	}

    #endregion

    #region

    /// <summary>
    /// Caches the collider, runs the base activation, reports it through netUnit and points the
    /// direction arrow at this trigger.
    /// </summary>
    public override void Activate()
	{		
		_collider = GetComponent<Collider>();
		base.Activate();
		netUnit.Host_Trigger_Activate(this);

        MapMgr.mapData.battleUI.ct_Control.StartDirectionArrow(this.gameObject.transform.position);
	}

    /// <summary>
    /// Resets reveal progress and empties _spawnedList, so spawnedList holds clones only between
    /// preparation and the end of the reveal.
    /// </summary>
    public override void Deactivate()
	{
		_spawnedMonsterCount = 0;
		_collider = null;
		_spawnedList.Clear();
		_origin = null;
		_clone = null;
		base.Deactivate();
	}
	
	#endregion

	#region Nav Mesh Pattern

    /// <summary>
    /// 目覚めさせるモンスターの生成位置などを計算して、そのデータを他のクライアントに転送します
    /// </summary>
	private void prepareSpawn()
	{               
		// Host-side preparation. Every loop pass appends one element to each parallel list, so
		// indexes stay aligned with spawnMonsters even when a template is missing.
		NavMeshHit hit;
		// Party size decides the stat scaling below: 2 uses p2Effects, 3 uses p3Effects, and any
		// other count leaves template stats unscaled.
		byte partyCount = (byte)NetworkMgr.stubDS2C.battleUserList.Count;

		// Half of the world scale gives the box half-extents; a trigger scaled (10,1,6) yields x
		// in [-5,5] and z in [-3,3] before rotation.
		_maxPos = transform.lossyScale * 0.5f;
		_minPos = -_maxPos;
		for(int i = 0; i < spawnMonsters.Count; i++)
		{
			_pos.x = UnityEngine.Random.Range(_minPos.x, _maxPos.x);
			_pos.z = UnityEngine.Random.Range(_minPos.z, _maxPos.z);
			_pos.y = 0f;
			_pos = transform.rotation * _pos;
			_pos = transform.position + _pos;
			// After the offset is rotated by the trigger's rotation and moved to its position, the
			// point is lifted 5 units above the trigger. It is then snapped to the nearest navmesh
			// point within 100 units over all areas (mask -1).
			_pos.y = gameObject.transform.position.y + 5.0f;
			NavMesh.SamplePosition(_pos, out hit, 100f, -1);
			_pos = hit.position;
			// Yaw in degrees: Random picks 0 to 360, SpawnAreaDirection copies the trigger's yaw,
			// and any other setting keeps 0.
			_dir = 0;
			switch(spawnInitDirection)
			{
				case SpawnInitDirection.Random:
					_dir = UnityEngine.Random.Range(0f, 360f);
					break;
				case SpawnInitDirection.SpawnAreaDirection:
					_dir = gameObject.transform.rotation.eulerAngles.y;
					break;
			}
			_origin = MapMgr.mapData.GetMonster(spawnMonsters[i]);
			if(_origin != null)
			{
				// The clone is enabled here while its status and HUD are set up, then hidden again
				// once registered; the reveal coroutine turns it back on.
				_clone = ActorMgr.CloneActor(_origin, _pos, Quaternion.Euler(0f, _dir, 0f));
				_clone.gameObject.SetActive(true);
				_clone.gameObject.name = _clone.gameObject.name+i;
				Debug.Log("Monster Spanw");
				_clone.gameObject.layer = LayerMask.NameToLayer("Monster");

				if(linkedPatrolArea)
				{
					_clone.patrolArea = linkedPatrolArea;
				}

				// Each listed effect multiplies one stat and floors the result, so a MaxHP factor
				// of 1.5 turns a maxHP of 333 into 499. Effect types not listed in the switch are
				// ignored.
				switch(partyCount)
				{
					case 2:
						Monster monster = MonsterMgr.GetMonster(spawnMonsters[i]);
				    foreach(KeyValuePair<EffectType, float> item in monster.p2Effects)
						{
							switch(item.Key)
							{
								case EffectType.MaxHP:
									_clone.status.maxHP = Mathf.FloorToInt(_clone.status.maxHP * item.Value);
									break;
								case EffectType.MaxMP:
									_clone.status.maxMP = Mathf.FloorToInt(_clone.status.maxMP * item.Value);
									break;
								case EffectType.Att:
									_clone.status.fat = Mathf.FloorToInt(_clone.status.fat * item.Value);
									break;
								case EffectType.Def:
									_clone.status.fdf = Mathf.FloorToInt(_clone.status.fdf * item.Value);
									break;
								case EffectType.Eva:
									_clone.status.eva = Mathf.FloorToInt(_clone.status.eva * item.Value);
									break;
								case EffectType.Acc:
									_clone.status.acc = Mathf.FloorToInt(_clone.status.acc * item.Value);
									break;
								case EffectType.Mvs:
									_clone.status.mvs = Mathf.FloorToInt(_clone.status.mvs * item.Value);
									break;
								case EffectType.Flm:
									_clone.status.flm = Mathf.FloorToInt(_clone.status.flm * item.Value);
									break;
								case EffectType.Frz:
									_clone.status.frz = Mathf.FloorToInt(_clone.status.frz * item.Value);
									break;
								case EffectType.Lig:
									_clone.status.lig = Mathf.FloorToInt(_clone.status.lig * item.Value);
									break;
								case EffectType.Ven:
									_clone.status.ven = Mathf.FloorToInt(_clone.status.ven * item.Value);
									break;
								case EffectType.Div:
									_clone.status.div = Mathf.FloorToInt(_clone.status.div * item.Value);
									break;
								case EffectType.Dar:
									_clone.status.dar = Mathf.FloorToInt(_clone.status.dar * item.Value);
									break;
							}
						}
						break;
					case 3:
						Monster monster2 = MonsterMgr.GetMonster(spawnMonsters[i]);
				    foreach(KeyValuePair<EffectType, float> item in monster2.p3Effects)
						{
							switch(item.Key)
							{
								case EffectType.MaxHP:
									_clone.status.maxHP = Mathf.FloorToInt(_clone.status.maxHP * item.Value);
									break;
								case EffectType.MaxMP:
									_clone.status.maxMP = Mathf.FloorToInt(_clone.status.maxMP * item.Value);
									break;
								case EffectType.Att:
									_clone.status.fat = Mathf.FloorToInt(_clone.status.fat * item.Value);
									break;
								case EffectType.Def:
									_clone.status.fdf = Mathf.FloorToInt(_clone.status.fdf * item.Value);
									break;
								case EffectType.Eva:
									_clone.status.eva = Mathf.FloorToInt(_clone.status.eva * item.Value);
									break;
								case EffectType.Acc:
									_clone.status.acc = Mathf.FloorToInt(_clone.status.acc * item.Value);
									break;
								case EffectType.Mvs:
									_clone.status.mvs = Mathf.FloorToInt(_clone.status.mvs * item.Value);
									break;
								case EffectType.Flm:
									_clone.status.flm = Mathf.FloorToInt(_clone.status.flm * item.Value);
									break;
								case EffectType.Frz:
									_clone.status.frz = Mathf.FloorToInt(_clone.status.frz * item.Value);
									break;
								case EffectType.Lig:
									_clone.status.lig = Mathf.FloorToInt(_clone.status.lig * item.Value);
									break;
								case EffectType.Ven:
									_clone.status.ven = Mathf.FloorToInt(_clone.status.ven * item.Value);
									break;
								case EffectType.Div:
									_clone.status.div = Mathf.FloorToInt(_clone.status.div * item.Value);
									break;
								case EffectType.Dar:
									_clone.status.dar = Mathf.FloorToInt(_clone.status.dar * item.Value);
									break;
							}
						}
						break;
				}

				// Status is recalculated after scaling, then current HP is filled to the final
				// maximum.
				Calculator.Calc_Status(_clone.status as Status_Monster, _clone);
				_clone.status.maxHP = (SecureInt)(float)(int)_clone.status.maxHP;
				_clone.status.curHP = _clone.status.maxHP;
				
				// The clone is added to ActorMgr and _spawnedList and given a HUD, then hidden
				// until the reveal coroutine shows it.
				ActorMgr.AddActor(_clone);
				_spawnedList.Add(_clone);
				_clone.hud = UIMgr.AttachMonsterHUD(_clone);
				_clone.gameObject.SetActive(false);
				// The host owns these clones and takes fresh IDs from NetGameObjectMgr. The IDs go
				// into _idList so that clients register the same objects under the same keys.
				_clone.netUnit.isHost = true;
				_clone.netUnit.netType = NetGameObjectType.Net_Monster;
				_clone.netUnit.netID = NetGameObjectMgr.GetNextID(NetGameObjectType.Net_Monster);
				NetGameObjectMgr.AddObject(_clone.netUnit.netType, _clone.netUnit.netID, _clone.gameObject);
				// Follower target and current values are set equal so the clone starts at rest on
				// its spawn point. Yaw is converted to radians for the angle follower, whose
				// angular velocity is 360/60 = 6.
				_clone.netUnit.posFollower.EnableAutoFollowDuration = false;
				_clone.netUnit.posFollower.FollowDuration = 1.1;
				_clone.netUnit.angleFollower.FollowerAngleVelocity = 360f/60;
				_clone.netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(_pos);
				_clone.netUnit.posFollower.FollowerPosition = _clone.netUnit.posFollower.TargetPosition;
				_clone.netUnit.angleFollower.TargetAngle = _dir * Mathf.Deg2Rad;
				_clone.netUnit.angleFollower.FollowerAngle = _clone.netUnit.angleFollower.TargetAngle;
				_posList.Add(_pos);
				_dirList.Add(_dir);
				_idList.Add(_clone.netUnit.netID);
			}
			else
			{
				// A missing template still adds placeholder entries, with uint.MaxValue as the ID,
				// so that clients skip the same index.
				_posList.Add(Vector3.zero);
				_dirList.Add(0);
				_idList.Add(uint.MaxValue);
			}
		}

        ///MH-3......他のクライアントにモンスター生成位置などのデータを転送
		netUnit.Host_PrepareSpawn(_posList, _dirList, _idList, partyCount);
		ActivateNextTrigger();
		_prepareSpawn = true;
	}

	/// <summary>
	/// Client-side counterpart of prepareSpawn: it adopts the host's lists and rebuilds each clone
	/// at the received position and yaw. It applies the same party scaling and status recalculation
	/// so that stats match the host's, marks clones non-host and registers them under the host's
	/// ID. Each list must hold at least spawnMonsters.Count entries. Entries with no template or
	/// with the uint.MaxValue ID are skipped. It sets _prepareSpawn before calling
	/// ActivateNextTrigger.
	/// </summary>
	public void Net_PrepareSpawn(List<Vector3> posList, List<float> dirList, List<uint> idList, byte partyMemberCount)
	{
		_posList = posList;
		_dirList = dirList;
		_idList = idList;
		for(int i = 0; i < spawnMonsters.Count; i++)
		{
			_origin = MapMgr.mapData.GetMonster(spawnMonsters[i]);
			if(_origin != null && _idList[i] != uint.MaxValue)
			{
				_clone = ActorMgr.CloneActor(_origin, _posList[i], Quaternion.Euler(0f, _dirList[i], 0f));
				_clone.gameObject.SetActive(true);
				_clone.gameObject.name = _clone.gameObject.name+i;

				if(linkedPatrolArea)
				{
					_clone.patrolArea = linkedPatrolArea;
				}

				switch(partyMemberCount)
				{
					case 2:
						Monster monster = MonsterMgr.GetMonster(spawnMonsters[i]);
				    foreach(KeyValuePair<EffectType, float> item in monster.p2Effects)
						{
							switch(item.Key)
							{
								case EffectType.MaxHP:
									_clone.status.maxHP = Mathf.FloorToInt(_clone.status.maxHP * item.Value);
									break;
								case EffectType.MaxMP:
									_clone.status.maxMP = Mathf.FloorToInt(_clone.status.maxMP * item.Value);
									break;
								case EffectType.Att:
									_clone.status.fat = Mathf.FloorToInt(_clone.status.fat * item.Value);
									break;
								case EffectType.Def:
									_clone.status.fdf = Mathf.FloorToInt(_clone.status.fdf * item.Value);
									break;
								case EffectType.Eva:
									_clone.status.eva = Mathf.FloorToInt(_clone.status.eva * item.Value);
									break;
								case EffectType.Acc:
									_clone.status.acc = Mathf.FloorToInt(_clone.status.acc * item.Value);
									break;
								case EffectType.Mvs:
									_clone.status.mvs = Mathf.FloorToInt(_clone.status.mvs * item.Value);
									break;
								case EffectType.Flm:
									_clone.status.flm = Mathf.FloorToInt(_clone.status.flm * item.Value);
									break;
								case EffectType.Frz:
									_clone.status.frz = Mathf.FloorToInt(_clone.status.frz * item.Value);
									break;
								case EffectType.Lig:
									_clone.status.lig = Mathf.FloorToInt(_clone.status.lig * item.Value);
									break;
								case EffectType.Ven:
									_clone.status.ven = Mathf.FloorToInt(_clone.status.ven * item.Value);
									break;
								case EffectType.Div:
									_clone.status.div = Mathf.FloorToInt(_clone.status.div * item.Value);
									break;
								case EffectType.Dar:
									_clone.status.dar = Mathf.FloorToInt(_clone.status.dar * item.Value);
									break;
							}
						}
						break;
					case 3:
						Monster monster2 = MonsterMgr.GetMonster(spawnMonsters[i]);
				    foreach(KeyValuePair<EffectType, float> item in monster2.p3Effects)
						{
							switch(item.Key)
							{
								case EffectType.MaxHP:
									_clone.status.maxHP = Mathf.FloorToInt(_clone.status.maxHP * item.Value);
									break;
								case EffectType.MaxMP:
									_clone.status.maxMP = Mathf.FloorToInt(_clone.status.maxMP * item.Value);
									break;
								case EffectType.Att:
									_clone.status.fat = Mathf.FloorToInt(_clone.status.fat * item.Value);
									break;
								case EffectType.Def:
									_clone.status.fdf = Mathf.FloorToInt(_clone.status.fdf * item.Value);
									break;
								case EffectType.Eva:
									_clone.status.eva = Mathf.FloorToInt(_clone.status.eva * item.Value);
									break;
								case EffectType.Acc:
									_clone.status.acc = Mathf.FloorToInt(_clone.status.acc * item.Value);
									break;
								case EffectType.Mvs:
									_clone.status.mvs = Mathf.FloorToInt(_clone.status.mvs * item.Value);
									break;
								case EffectType.Flm:
									_clone.status.flm = Mathf.FloorToInt(_clone.status.flm * item.Value);
									break;
								case EffectType.Frz:
									_clone.status.frz = Mathf.FloorToInt(_clone.status.frz * item.Value);
									break;
								case EffectType.Lig:
									_clone.status.lig = Mathf.FloorToInt(_clone.status.lig * item.Value);
									break;
								case EffectType.Ven:
									_clone.status.ven = Mathf.FloorToInt(_clone.status.ven * item.Value);
									break;
								case EffectType.Div:
									_clone.status.div = Mathf.FloorToInt(_clone.status.div * item.Value);
									break;
								case EffectType.Dar:
									_clone.status.dar = Mathf.FloorToInt(_clone.status.dar * item.Value);
									break;
							}
						}
						break;
				}

				Calculator.Calc_Status(_clone.status as Status_Monster, _clone);
				_clone.status.maxHP = (SecureInt)(float)(int)_clone.status.maxHP;
				_clone.status.curHP = _clone.status.maxHP;

				ActorMgr.AddActor(_clone);
				_spawnedList.Add(_clone);
				_clone.hud = UIMgr.AttachMonsterHUD(_clone);
				_clone.gameObject.SetActive(false);
				_clone.netUnit.isHost = false;
				_clone.netUnit.netType = NetGameObjectType.Net_Monster;
				_clone.netUnit.netID = _idList[i];
				NetGameObjectMgr.AddObject(_clone.netUnit.netType, _clone.netUnit.netID, _clone.gameObject);
			}
			else
			{
			}
		}
		_prepareSpawn = true;
		ActivateNextTrigger();
	}

    #endregion

    #region Animation & effect after targeting the final position

    /// <summary>
    /// Fits the reveal to a fixed end time; on the host it first broadcasts the current server
    /// time. The end is _time plus one spawnPerSec per monster, and the time left is split evenly
    /// across the monsters. If the end has already passed, the interval drops to 0.0001 seconds.
    /// Example: _time 100 with five monsters at 0.2 gives an end of 101; called at 100.4, the
    /// interval becomes 0.6 / 5 = 0.12.
    /// </summary>
    public void SpawnMonsters(double _time)
	{
		Debug.Log("--------------------------- Monster Spawn -----------------------------");
		if((bool)netUnit.isHost) netUnit.Host_MonsterSpawn(ServerTimer.currentDediTime);
        float duration = (float)_time + ((float)spawnMonsters.Count * spawnPerSec);
        if(duration <= ServerTimer.currentDediTime) spawnPerSec = 0.0001f;
        else spawnPerSec = (duration - (float)ServerTimer.currentDediTime) / (float)spawnMonsters.Count;
		StartCoroutine(spawnMonster());
	}

	/// <summary>
	/// Reveal coroutine. When cameraAction is set, it first freezes input and players, darkens the
	/// screen and plays the camera action. Afterwards it waits for that action to end before
	/// restoring the screen and input.
	/// </summary>
	IEnumerator spawnMonster()
	{
		CameraAction _camAct = null;

		// while 문을 돌리면서 소환되야 하는 몬스터가 있는지 계속 체크한다
		if(cameraAction != null)
		{
			GM.core.BlockInput(true);
			
			// Each battle user's player is snapped to its current position and facing and set to
			// idle for the cutscene.
			foreach(NetCommon.BattleUserSimpleInfo userInfo in NetworkMgr.stubDS2C.battleUserList)
			{
				Actor player = MapMgr.mapData.players[userInfo.m_id];
				if(player != null)
				{
					player.netUnit.ResetFollower(player.gameObject.transform.position, Vector3.zero, player.gameObject.transform.rotation.eulerAngles.y);
					player.ai.ChangeState(ED.StateType.Idle01, true);
				}
			}
			
			MapMgr.mapData.battleUI.ScreenDarken();
			// One frame after ScreenDarken the UI camera is hidden, then the loop waits until the
			// darken component is disabled, plus another half second.
			yield return null;
			UH_Battle.GetInstance().uiCamera.gameObject.SetActive(false);
			while(MapMgr.mapData.battleUI.sc_Darken.enabled)
			{
				yield return null;
			}
			yield return new WaitForSeconds(0.5f);
			_camAct = cameraAction.gameObject.GetComponent<CameraAction>();
			_camAct.Play();
			yield return null;
		}

		// Shows one clone per interval in _spawnedList order. For each, it sets the navmesh
		// walkable mask, enables the clone and its HUD, and enters Spawn02 for Dramatic or Spawn01
		// otherwise.
		while((SecureInt)_spawnedMonsterCount < _spawnedList.Count)
		{
			yield return new WaitForSeconds(spawnPerSec);
			_clone = _spawnedList[_spawnedMonsterCount];
			_clone.navAgent.walkableMask = ActorMgr.navMeshLayerNum;
			_clone.gameObject.SetActive(true);
			_clone.hud.SetActive(true);
			_clone.hud.GetComponent<CT_MonsterHUD>().Init(_clone);
			switch(spawnInitState)
			{
				case SpawnMonsterInitState.Default:
					_clone.ai.ChangeState(ED.StateType.Spawn01, true);
					break;
				case SpawnMonsterInitState.Dramatic:
					_clone.ai.ChangeState(ED.StateType.Spawn02, true);
					break;
				default:
					_clone.ai.ChangeState(ED.StateType.Spawn01, true);
					break;
			}
			_spawnedMonsterCount++;
		}
		
		if(cameraAction != null)
		{
			while(_camAct.isRunning)
			{
				yield return null;
			}
			// Input stays blocked through the brighten and is released only after sc_Brighten is
			// disabled.
			GM.core.BlockInput(true);
			MapMgr.mapData.battleUI.ScreenBrighten();
			yield return null;
			UH_Battle.GetInstance().uiCamera.gameObject.SetActive(true);
			while(MapMgr.mapData.battleUI.sc_Brighten.enabled)
			{
				yield return null;
			}
			GM.core.BlockInput(false);
		}

		_clone = null;
		// Deactivating at the end resets the count and empties _spawnedList, so the revealed
		// clones are no longer tracked here.
		Deactivate();
	}

	#endregion
}
