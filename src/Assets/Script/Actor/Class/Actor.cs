/*
 * Runs a game character by keeping its status, AI, action player, and its sets of equipment,
 * buffs, instant buffs, skills and conditions in step with its NavMeshAgent and its networked
 * position. Init wires each set to this actor once and computes the starting stats. Update then
 * drives the sets, the visual effects, dash and AMove displacement, the action player and the AI,
 * in that order. Movement enters through four paths: MoveToPosition for pathing, MoveToDirection
 * for joystick input, Dash for a timed push and AMove for scripted step lists. Each path moves
 * through the NavMeshAgent, and the host reports movement through netUnit while other clients
 * follow the replicated position. Monsters also keep an aggro table used to pick a target.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using System.Linq;
using SecureTypeForUnity;
using ED;

public class Actor : MonoBehaviour
{
	/// <summary>
	/// Actor의 움직임에 대한 정보.
	/// </summary>
	public struct DashInfo
	{
		public SecureBool active;			// 움직임이 진행중인지.
		/// <summary>
		/// After Dash this is a velocity in units per second, not just a direction, because Dash
		/// scales it by distance / duration. getDashDir briefly stores the raw direction here
		/// first.
		/// </summary>
		public Vector3 moveVec;				// Dash로 이동할 방향
		public Vector3 startPos;			// 시작 위치.
		public SecureFloat duration;				// 지속시간.
		public SecureFloat elapsedTime;			// 이동 경과 시간.

		public void Init()
		{
			active = false;
			moveVec = Vector3.zero;
			startPos = Vector3.zero;
			duration = 0f;
			elapsedTime = 0f;
		}
	}

	/// <summary>
	/// Tracks progress through targetAMove.moveList. Each entry is a local offset, with x along the
	/// actor's right and z along its forward, covered linearly over that entry's duration.
	/// </summary>
	public struct AMoveInfo
	{
		public SecureBool active;
		public ActionClip_AMove targetAMove;
		public SecureInt currentIndex;			// 현재 진행 중인 moveList의 인덱스.

		public Vector3 currentStartPos;
		public Vector3 currentMoveVec;
		/// <summary>
		/// Uses Time.time, unlike dashInfo, which adds up Time.deltaTime.
		/// </summary>
		public float currentStartTime;
		public float currentDuration;

		public void Init()
		{
			targetAMove = null;
			active = false;
			currentIndex = 0;

			currentStartPos = Vector3.zero;
			currentMoveVec = Vector3.zero;
			currentStartTime = 0f;
			currentDuration = 0f;
		}
	}
	/// <summary>
	/// Holds a timed shader swap. backupMatList maps each renderer to the material it had before
	/// the swap, so restoreShaderMaterials can put it back.
	/// </summary>
	protected struct ShaderEffectInfo
	{
		public bool active;					// 피격 효과가 활성화 중인지
		public Shader shader;				// 적용할 셰이더
		public float duration;				// 지속 시간
		public float elapsedTime;			// 경과 시간
		public Dictionary<Renderer, Material> backupMatList;	// 원래 머터리얼 백업한것.

		public void Init()
		{
			active = false;
			shader = null;
			duration = 0f;
			elapsedTime = 0f;
			// A default struct has a null dictionary, so the first Init creates it and later calls
			// only empty it.
			if (backupMatList == null)
				backupMatList = new Dictionary<Renderer, Material>();
			backupMatList.Clear();
		}
	}
	/// <summary>
	/// Drives a short outline flash on hit, which blends each material's outline toward
	/// outlineColor and outlineThick and then back to the values saved by RefreshMaterial.
	/// </summary>
	protected struct HitEffectInfo
	{
		public bool active;					// 피격되어 효과가 활성화 중인지
		public float startTime;
		public float endTime;
		public Color emissionColor;
		public float emissionWrap;
		public Color outlineColor;
		public float outlineThick;

		/// <summary>
		/// These five lists are index-aligned: RefreshMaterial adds exactly one entry to each list
		/// per material, so index i refers to the same material in all of them.
		/// </summary>
		public List<Material> targetMatList;
		public List<Color> oriEmiColorList;
		public List<float> oriEmiWrapList;
		public List<Color> oriOutlineColorList;
		public List<float> oriOutlineThickList;

		public void Init()
		{
			active = false;
			startTime = 0f;
			endTime = 0f;
			emissionColor = new Color(1f, 1f, 1f);
			emissionWrap = -4f;
			outlineColor = new Color(0.5f, 0.1f, 0f);
			outlineThick = -8f;
			targetMatList = new List<Material>();
			oriEmiColorList = new List<Color>();
			oriEmiWrapList = new List<float>();
			oriOutlineColorList = new List<Color>();
			oriOutlineThickList = new List<float>();
		}
		/// <summary>
		/// Snapshots the current outline and emission values of every child renderer's material.
		/// When a shader lacks a property, black or 0 is stored so the lists stay aligned.
		/// </summary>
		public void RefreshMaterial(GameObject targetObject)
		{
			targetMatList.Clear();
			oriEmiColorList.Clear();
			oriEmiWrapList.Clear();
			oriOutlineColorList.Clear();
			oriOutlineThickList.Clear();
			Renderer[] renderers = targetObject.GetComponentsInChildren<Renderer>();
			foreach (var renderer in renderers)
			{
				if (renderer.material == null)
					continue;
				targetMatList.Add(renderer.material);
				if (renderer.material.HasProperty("_EmissionColor"))
					oriEmiColorList.Add(renderer.material.GetColor("_EmissionColor"));
				else
					oriEmiColorList.Add(Color.black);
				if (renderer.material.HasProperty("_EmissionWrap"))
					oriEmiWrapList.Add(renderer.material.GetFloat("_EmissionWrap"));
				else
					oriEmiWrapList.Add(0f);

				if (renderer.material.HasProperty("_OutlineColor"))
					oriOutlineColorList.Add(renderer.material.GetColor("_OutlineColor"));
				else
					oriOutlineColorList.Add(Color.black);
				if (renderer.material.HasProperty("_OutlineThick"))
					oriOutlineThickList.Add(renderer.material.GetFloat("_OutlineThick"));
				else
					oriOutlineThickList.Add(0f);
			}
		}
		public void Update()
		{
			if (!active)
				return;

			// Once endTime passes, Fini writes the original values back and the effect stops.
			if (endTime <= Time.time)
				Fini();
			else
			{
				for (int i = 0; i < targetMatList.Count; ++i)
				{
					// The blend weight is the time left, endTime - Time.time, which runs from 0.5
					// down to 0. With an original thickness of 0 and a target of -8, the result is
					// -4 at the start, -2 with 0.25 s left, and 0 at the end.
					targetMatList[i].SetColor("_OutlineColor", oriOutlineColorList[i] + (outlineColor - oriOutlineColorList[i]) * (endTime - Time.time));
					targetMatList[i].SetFloat("_OutlineThick", oriOutlineThickList[i] + (outlineThick - oriOutlineThickList[i]) * (endTime - Time.time));
				}
			}
		}
		/// <summary>
		/// Calling this again while the flash is active just pushes endTime to 0.5 s from now.
		/// </summary>
		public void Start()
		{
			active = true;
			startTime = Time.time;
			endTime = Time.time + 0.5f;
		}
		public void Fini()
		{
			active = false;
			startTime = 0f;
			endTime = 0f;
			for (int i = 0; i < targetMatList.Count; ++i)
			{
				targetMatList[i].SetColor("_OutlineColor", oriOutlineColorList[i]);
				targetMatList[i].SetFloat("_OutlineThick", oriOutlineThickList[i]);
			}
		}
	}


	#region public member

	public GameObject hud { get; set; }
	/// <summary>
	/// isHost decides the role: the host sends movement through Host_Actor_* calls, while other
	/// clients move player actors toward posFollower and angleFollower.
	/// </summary>
	public NetUnit_Actor netUnit = new NetUnit_Actor();
	public AI ai;								// AI.
	public Status status;						// 상태치.
	public NavMeshAgent navAgent { get; set; }
	public Collider patrolArea { get; set; }

	public ActionPlayer actionPlayer = new ActionPlayer();	// 현재 재생중인 액션.

	public Vector3 destination { get; set; }
	public Vector3 hitDirection { get; set; }
	public DashInfo dashInfo = new DashInfo();
	public AMoveInfo amoveInfo = new AMoveInfo();
	/// <summary>
	/// Multiplied with status.movSpd for move animations only; attack animations use atkSpd alone.
	/// </summary>
	public SecureFloat aniSpeedScaleFactor = 1;	// MD2 설정된 Animation 과 KDM 으로 변환 후 속도 차이 때문에 사용.
	public Skill currSkill { get; set; }		// 현재 스킬.
	public SecureBool isFullCharged = false;
	#endregion

	/// <summary>
	/// Filled by initAnimations from the name prefixes "_as_" and "_ms_". Animations with other
	/// names never have their speed refreshed.
	/// </summary>
	protected List<AnimationState> _as_animations = new List<AnimationState>();	// 공격 애니메이션 목록.
	protected List<AnimationState> _ms_animations = new List<AnimationState>();	// 이동 애니메이션 목록.
	/// <summary>
	/// Filled only for non-player actors, because SetActorAggro returns early for players.
	/// </summary>
	protected Dictionary<Actor, int> _aggroList = new Dictionary<Actor, int>();	// 어그로 관리 리스트. Key : 적 Actor, Value : 어그로 수치

	#region protected member
	protected NavMeshHit _navHit;
	protected Actor _tmpActor;
	protected bool _initialized;
	/// <summary>
	/// Scratch list, so that invalid aggro keys found while iterating are removed after the loop
	/// instead of during it.
	/// </summary>
	protected List<Actor> _removeCandidate = new List<Actor>();	// 지워질 대상 목록.
	protected EquipSet _equipSet = new EquipSet();
	protected BufSet _bufSet = new BufSet();
	protected InstantBufSet _ibSet = new InstantBufSet();
	protected SkillSet _skillSet = new SkillSet();
	protected ConditionSet _condiSet = new ConditionSet();
	protected Skill _tmpSkill;
	/// <summary>
	/// The agent speed captured in Init. RefreshMoveSpeed always scales this base, so repeated
	/// refreshes don't compound.
	/// </summary>
	protected SecureFloat _initAgentSpeed = 0f;
	protected ShaderEffectInfo _shaderEffectInfo = new ShaderEffectInfo();
	protected HitEffectInfo _hitEffectInfo = new HitEffectInfo();
	#endregion

	/// <summary>
	/// _tmpInt and _tmpVec are scratch values shared by many methods and carry no meaning between
	/// calls.
	/// </summary>
	protected SecureInt _tmpInt = 0;
	protected Vector3 _tmpVec = Vector3.zero;
	public Vector3 _velocity = Vector3.zero;
	protected float _nextCompareTime = 0;
	protected bool _isActiveDash = false;
	/// <summary>
	/// True after the host has announced joystick movement with a nonzero velocity, until the
	/// blocked branch of MoveToDirection or StopMove clears it.
	/// </summary>
	protected bool _isActiveMTD = false;
	public SecureBool isBattleStarted = false;
	protected float _prevDashTime = 0;
	protected float _prevMTPTime = 0;
	/// <summary>
	/// Despite the name, this holds the earliest Time.time at which the next MTD message may be
	/// sent. Each send sets it 0.1 s ahead, which limits MTD messages to about ten per second.
	/// </summary>
	protected float _prevMTDTime = 0;
	protected Vector3 _prevMTPPos = Vector3.zero;
	protected Vector3 _prevMTDPos = Vector3.zero;

	public EquipSet equipSet
	{
		get { return _equipSet; }
		set { _equipSet = value; }
	}
	public BufSet bufSet
	{
		get { return _bufSet; }
		set { _bufSet = value; }
	}
	public InstantBufSet ibSet
	{
		get { return _ibSet; }
		set { _ibSet = value; }
	}
	public SkillSet skillSet
	{
		get { return _skillSet; }
		set { _skillSet = value; }
	}
	public ConditionSet condiSet
	{
		get { return _condiSet; }
		set { _condiSet = value; }
	}

	/// <summary>
	/// Written by ForceDelay together with forceDelayState just before the AI is forced into
	/// Idle03.
	/// </summary>
	public float forceDelay { get; set; }
	public State forceDelayState { get; set; }

	public byte slipType {get; set;}

	public bool forceStop { get; set; }
	public virtual void PreInit()
	{

	}

	/// <summary>
	/// Runs only once per actor because of _initialized. The NavMeshAgent must be fetched before
	/// its speed is captured, and the sets are initialized before Calc_Status so the stat
	/// calculation can read them.
	/// </summary>
	public virtual void Init()
	{
		if (_initialized)
			return;

		forceStop = false;
		navAgent = GetComponent<NavMeshAgent>();
		_initAgentSpeed = navAgent.speed;

		initAnimations();

		actionPlayer.Init(this);

		isFullCharged = false;
		_aggroList.Clear();

		ai.Init(this);
		status.Init(this);
		bufSet.Init(this);
		ibSet.Init(this);
		skillSet.Init(this);
		condiSet.Init(this);
		equipSet.Init(this);
		
		dashInfo.Init();
		amoveInfo.Init();
		_shaderEffectInfo.Init();
		_hitEffectInfo.Init();
		// Needs the renderers present now. The hit flash later restores exactly these snapshotted
		// values.
		_hitEffectInfo.RefreshMaterial(gameObject);

		// Any status that isn't a Status_Player is cast to Status_Monster, so status must be one
		// of these two types or the cast throws.
		if (status as Status_Player != null)
			Calculator.Calc_Status((Status_Player)status, this);			// 기본 스텟 정보
		else
			Calculator.Calc_Status((Status_Monster)status, this);			// 기본 스텟 정보
		_initialized = true;

		// Requires a Rigidbody. Making it kinematic keeps physics forces from moving the actor, so
		// only the NavMeshAgent and direct transform writes do.
		gameObject.rigidbody.isKinematic = true;
	}

	/// <summary>
	/// Releases references and finishes each set. status and ai live on their own GameObjects,
	/// which are destroyed along with this actor.
	/// </summary>
	public void OnDestroy()
	{
		UIMgr.Cleanup(this);
		netUnit = null;

		if (hud != null)
		{
			Destroy(hud);
			hud = null;
		}
		actionPlayer = null;

		navAgent = null;
		patrolArea = null;
		currSkill = null;

		_as_animations.Clear();
		_ms_animations.Clear();
		_removeCandidate.Clear();
		_aggroList.Clear();

		if (equipSet != null)
			equipSet.Fini();
		if (bufSet != null)
			bufSet.Fini();
		if (ibSet != null)
			ibSet.Fini();
		if (skillSet != null)
			skillSet.Fini();
		if (condiSet != null)
			condiSet.Fini();
		equipSet = null;
		bufSet = null;
		ibSet = null;
		skillSet = null;
		condiSet = null;

		if (status != null)
		{
			Destroy(status.gameObject);
			status = null;
		}

		if (ai != null)
		{
			Destroy(ai.gameObject);
			ai = null;
		}
	}

	// 공격, 이동 애니메이션의 목록을 세팅.
	protected void initAnimations()
	{
		_as_animations.Clear();
		_ms_animations.Clear();

		// Enumerates the states of the Animation component, so the object must have one.
		foreach (AnimationState _as in gameObject.animation)
		{
			if (_as.name.StartsWith("_as_"))
				_as_animations.Add(_as);
			else if (_as.name.StartsWith("_ms_"))
				_ms_animations.Add(_as);
		}
	}

	public void RefreshAttackSpeed()
	{
		refreshAnimationPlaySpeed(ref _as_animations, status.atkSpd);
		if (netUnit.isHost == true)
		{
		}
	}

	public void RefreshMoveSpeed()
	{
		// For example, a base agent speed of 3.5 with movSpd 1.2 gives 4.2.
		navAgent.speed = _initAgentSpeed * status.movSpd;
		refreshAnimationPlaySpeed(ref _ms_animations, aniSpeedScaleFactor * status.movSpd);
		if (netUnit.isHost == true)
		{
		}
	}

	// AnimationClip
	protected void refreshAnimationPlaySpeed(ref List<AnimationState> _anims, float _speed)
	{
		foreach (AnimationState _as in _anims)
		{
			_as.speed = _speed;
		}
	}

	public void FixedUpdate()
	{

	}

	/// <summary>
	/// Does nothing until Init has run. The sets and status update before any movement, and the
	/// action player runs before the AI each frame.
	/// </summary>
	public void Update()
	{
		if (_initialized == false)
			return;
		// Equip
		equipSet.Update(this);
		skillSet.Update(this);
		bufSet.Update(this);
		ibSet.Update(this);
		status.UpdateStatus();
		condiSet.Update();
		_hitEffectInfo.Update();	// 피격 효과 처리.

		processShaderEffect();		// 쉐이더 효과 처리.
		processDash();				// 이동 처리
		processAMove();				// 어떤 특정 행동을 취하기 위한 이동처리.

		actionPlayer.UpdatePlayer();
		ai.UpdateAI();

		// Network following is skipped while the agent is disabled or the AI is in the Revive01
		// state.
		if (navAgent.enabled == false || ai.currentState.stateType == StateType.Revive01)
			return;

		///////////////////////////////////////
		#region 이동 처리
		if (dashInfo.active == false && amoveInfo.active == false)
		{
			// Only non-host copies of player actors follow the replicated position here; monster
			// copies on non-host clients aren't moved by this block.
			if (netUnit.isHost == false)
			{
				if (status as Status_Player != null)
				{
					netUnit.posFollower.FrameMove(Time.deltaTime);
					netUnit.angleFollower.FrameMove(Time.deltaTime);

					if (navAgent.enabled == true)
					{
						// Moving by the difference, instead of setting the position directly,
						// keeps the actor constrained to the NavMesh.
						_tmpVec = Calculator.Convert_PV3ToUV3(netUnit.posFollower.FollowerPosition);
						navAgent.Move(_tmpVec - gameObject.transform.position);
					}
					
					// FollowerAngle is in radians and is converted to degrees for the yaw.
					gameObject.transform.localRotation = Quaternion.Euler(0f, (float)(netUnit.angleFollower.FollowerAngle * Mathf.Rad2Deg), 0f);
				}
			}

		}
		#endregion
		///////////////////////////////////
	}

	public void LateUpdate()
	{

	}

	/// <summary>
	/// Disabling the agent also turns processDash, processAMove, MoveToPosition, WarpToPosition and
	/// MoveToDirection into no-ops until this is called with false.
	/// </summary>
	public void ForceStop( bool _value)
	{
		forceStop = _value;
		if (_value == true)
		{
			gameObject.animation.Play("idle_01");
			navAgent.enabled = false;
		}
		else
		{
			gameObject.animation.Play("_ms_move_01");
			navAgent.enabled = true;
		}
	}

	/// <summary>
	/// Actor의 대쉬 처리.
	/// </summary>
	protected void processDash()
	{
		if (navAgent.enabled == false)
			return;
		#region Dash
		if (dashInfo.active == true)
		{
			// For example, Dash(…, 1, 0.1) gives a speed of 10 units per second, so each 1/60 s
			// frame moves about 0.167 units until the elapsed time reaches 0.1 s.
			dashInfo.elapsedTime = (float)dashInfo.elapsedTime + Time.deltaTime;
			if ((float)dashInfo.elapsedTime >= dashInfo.duration)
			{
				dashInfo.elapsedTime = dashInfo.duration;
				dashInfo.active = false;
			}

			_tmpVec = dashInfo.moveVec * Time.deltaTime;
			navAgent.Move(_tmpVec);

			// Re-seeds the network follower with the current position, zero velocity and the
			// current yaw after each step, so replicated motion starts from where the dash put the
			// actor.
			netUnit.ResetFollower(gameObject.transform.position, Vector3.zero, gameObject.transform.localRotation.eulerAngles.y);
		}
		#endregion
		///////////////////////////////////////
	}

	/// <summary>
	/// Skill 사용 시 대쉬가 아닌 특정 움직일 필요가 있는 경우 애니메이션을 통해 이동을 시킨다.
	/// </summary>
	protected void processAMove()
	{
		if (navAgent.enabled == false)
			return;
		if (amoveInfo.active == true)
		{
			// A step with a duration of 0 ends here on the frame after it starts, without moving,
			// so the interpolation below never divides by 0.
			if (amoveInfo.currentStartTime + amoveInfo.currentDuration <= Time.time)
			{
				_tmpVec = amoveInfo.currentStartPos + amoveInfo.currentMoveVec;	// 목표지점 계산.
				amoveInfo.currentIndex = amoveInfo.currentIndex + 1;
				// When the last entry is done, AMove state is cleared and StopMove cancels any
				// remaining path.
				if (amoveInfo.currentIndex >= amoveInfo.targetAMove.moveList.Count)
				{
					amoveInfo.Init();
					StopMove();
				}
				else
				{
					amoveInfo.currentStartTime = Time.time;
					amoveInfo.currentDuration = amoveInfo.targetAMove.moveList[amoveInfo.currentIndex].duration;

					_tmpVec = amoveInfo.targetAMove.moveList[amoveInfo.currentIndex].pos;
					// Rotates the local offset into world space using the actor's current facing.
					// pos.z goes along forward, pos.x along right, and pos.y is ignored.
					_tmpVec = transform.forward * _tmpVec.z + transform.right * _tmpVec.x;
					amoveInfo.currentMoveVec = _tmpVec;
					// Each step starts from where the actor actually is, not from the planned end
					// of the previous step.
					amoveInfo.currentStartPos = transform.position;
					
					if (amoveInfo.targetAMove.moveList[amoveInfo.currentIndex].showTarget == true)	// 이동과 동시에
						transform.LookAt(transform.position + _tmpVec);
				}
			}
			else
			{
				// Linear interpolation over the step. With a duration of 0.5 s and an offset of 2
				// units forward, 0.25 s in the target is the start plus 1 unit. The agent then
				// moves by the difference from the current position.
				_tmpVec = ((Time.time - amoveInfo.currentStartTime) / amoveInfo.currentDuration) * amoveInfo.currentMoveVec + amoveInfo.currentStartPos;

				navAgent.Move(_tmpVec - transform.position);

				netUnit.ResetFollower(gameObject.transform.position, Vector3.zero, gameObject.transform.localRotation.eulerAngles.y);
			}
		}
	}

	// 원래 머터리얼로 되돌림.
	protected void restoreShaderMaterials()
	{
		// Renderers whose backup is null keep the swapped material.
		foreach (var pairMat in _shaderEffectInfo.backupMatList)
		{
			if (pairMat.Value != null)
				pairMat.Key.material = pairMat.Value;
		}
	}

	protected void processShaderEffect()
	{
		if (_shaderEffectInfo.active)
		{
			_shaderEffectInfo.elapsedTime += Time.deltaTime;
			// While the Dead condition is set the effect never ends, so a dead actor stays faded
			// with the swapped materials.
			if (_shaderEffectInfo.elapsedTime >= _shaderEffectInfo.duration && condiSet.CheckCondition(ConditionType.Dead) == false)	// 완전히 사라졌을 때 초기화.
			{
				_shaderEffectInfo.elapsedTime = _shaderEffectInfo.duration;
				_shaderEffectInfo.active = false;

				restoreShaderMaterials();
			}
			else
			{
				Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>(true);
				foreach (var renderer in renderers)
				{
					Color c = renderer.material.color;
					// Alpha is 1 minus the elapsed seconds, independent of duration, so it reaches
					// 0 after 1 s. For example, 0.3 s elapsed gives an alpha of 0.7. Inactive
					// child renderers are included.
					c.a = Mathf.Max(1f - _shaderEffectInfo.elapsedTime, 0f);
					renderer.material.color = c;
				}
			}
		}
	}

	/// <summary>
	/// 캐릭터 고유 이동. (매우 가까이 막히는 지점까지만 이동함.)
	/// </summary>
	/// <param name="_pos"></param>
	public void MoveToPosition(Vector3 _pos)
	{
		if (navAgent.enabled == false)
			return;

		if (_pos == gameObject.transform.position)
			return;

		// The agent's old path is cleared before the new destination is set. The host also
		// broadcasts the destination.
		destination = _pos;
		navAgent.ResetPath();
		navAgent.SetDestination(destination);
		if (netUnit.isHost == true)
			netUnit.Host_Actor_MTP(destination); // 이동할 위치
	}

	/// <summary>
	/// Teleports the actor and snaps both the follower's target and its current position to the new
	/// spot, so no interpolation runs from the old location.
	/// </summary>
	public void WarpToPosition(Vector3 _pos)
	{
		if (navAgent.enabled == false)
			return;

		if (_pos == gameObject.transform.position)
			return;
		transform.position = _pos;
		destination = _pos;
		navAgent.Warp(_pos);
		
		netUnit.posFollower.TargetPosition = Calculator.Convert_UV3ToPV3(_pos);
		netUnit.posFollower.FollowerPosition = netUnit.posFollower.TargetPosition;
	}

	/// <summary>
	/// 캐릭터 이동. (조이스틱 조작에 의한 이동)
	/// </summary>
	/// <param name="_dir"></param>
	public void MoveToDirection(Vector3 _dir)
	{
		if (navAgent.enabled == false)
			return;

		// Only host-controlled player actors respond to joystick input.
		if (netUnit.isHost == true && status as Status_Player != null)
		{
			// Each BlockingType bit on the current AI state vetoes one part of the input: state
			// change, facing, or movement.
			if ((ai.currentState.blockingType & BlockingType.StateChange) == 0)
				ai.ChangeState(StateType.Move01);
			if ((ai.currentState.blockingType & BlockingType.Direction) == 0)
				gameObject.transform.LookAt(gameObject.transform.position + _dir);
			if ((ai.currentState.blockingType & BlockingType.Move) == 0)
			{
				_tmpVec = gameObject.transform.position;
				// The intended step is speed × deltaTime along the normalized input. The real
				// displacement is measured afterward because the NavMesh can shorten or block it.
				navAgent.Move(_dir.normalized * (navAgent.speed * Time.deltaTime));
				_tmpVec = gameObject.transform.position - _tmpVec;

				if (_tmpVec.sqrMagnitude > float.Epsilon)	// 방향키 입력 시작.
				{
					// The first actual movement sends an MTD at once. After that, updates with
					// velocity forward × speed go out at most every 0.1 s.
					if (_isActiveMTD == false)
					{
						_tmpVec = gameObject.transform.forward.normalized * navAgent.speed;
						netUnit.Host_Actor_MTD((float)ServerTimer.currentDediTime, gameObject.transform.position, _tmpVec, gameObject.transform.localRotation.eulerAngles.y);

						_prevMTDTime = Time.time + 0.1f;
						_isActiveMTD = true;
					}
					else if (_prevMTDTime < Time.time)
					{
						_tmpVec = gameObject.transform.forward.normalized * navAgent.speed;
						netUnit.Host_Actor_MTD((float)ServerTimer.currentDediTime, gameObject.transform.position, _tmpVec, gameObject.transform.localRotation.eulerAngles.y);
						_prevMTDTime = Time.time + 0.1f;
					}
				}
				else		// 방향키 입력 멈춤
				{
					// Input that produces no displacement sends a zero-velocity update, throttled
					// the same way. _isActiveMTD stays set, so this repeats every 0.1 s while the
					// actor stays put.
					if (_isActiveMTD == true && _prevMTDTime < Time.time)
					{
						netUnit.Host_Actor_MTD((float)ServerTimer.currentDediTime, gameObject.transform.position, Vector3.zero, gameObject.transform.localRotation.eulerAngles.y);
						_prevMTDTime = Time.time + 0.1f;
					}
				}
			}
			else
			{
				// When the state blocks movement, one zero-velocity update is sent and the flag is
				// cleared. If the throttle hasn't expired yet, nothing happens and the check
				// repeats on the next call.
				if (_isActiveMTD == true && _prevMTDTime < Time.time)
				{
					netUnit.Host_Actor_MTD((float)ServerTimer.currentDediTime, gameObject.transform.position, Vector3.zero, gameObject.transform.localRotation.eulerAngles.y);
					_isActiveMTD = false;
				}
			}
		}
	}
	
	/// <summary>
	/// Dash 시작.
	/// </summary>
	/// <param name="_dir">Dash 방향</param>
	/// <param name="_distance">Dash 거리</param>
	/// <param name="_duration">Dash 지속 시간</param>
	public void Dash(ED.Direction _dir, float _distance, float _duration)
	{
		dashInfo.active = true;
		// Speed is distance / duration. For example, HitSlip type 2 gives 1.0 / 0.1 = 10 units per
		// second for 0.1 s.
		dashInfo.moveVec = getDashDir(_dir).normalized * (_distance * (1f / _duration));
		dashInfo.startPos = gameObject.transform.position;
		dashInfo.duration = _duration;
		dashInfo.elapsedTime = 0;
	}

	public void AMove(ActionClip_AMove _target)
	{
		// An empty list is ignored, so moveList[0] below always exists.
		if (_target.moveList.Count <= 0)
			return;
		amoveInfo.active = true;
		amoveInfo.currentIndex = 0;
		amoveInfo.targetAMove = _target;
		amoveInfo.currentStartTime = Time.time;
		amoveInfo.currentDuration = amoveInfo.targetAMove.moveList[0].duration;

		_tmpVec = amoveInfo.targetAMove.moveList[0].pos;
		_tmpVec = transform.forward * _tmpVec.z + transform.right * _tmpVec.x;
		amoveInfo.currentMoveVec = _tmpVec;

		amoveInfo.currentStartPos = transform.position;
		
		if (amoveInfo.targetAMove.moveList[amoveInfo.currentIndex].showTarget == true)	// 이동과 동시에
			transform.LookAt(transform.position + _tmpVec);
	}

	/// <summary>
	/// Target and Inverse_Target use the actor's facing. Destination gives a zero vector when
	/// destination equals the current position, and after normalization that produces no dash
	/// motion. An unlisted enum value returns whatever moveVec already held.
	/// </summary>
	protected Vector3 getDashDir(ED.Direction _dir)
	{
		switch (_dir)
		{
			case Direction.Forward:					dashInfo.moveVec = gameObject.transform.forward;		break;
			case Direction.Backward:				dashInfo.moveVec = -gameObject.transform.forward;		break;
			case Direction.Left:					dashInfo.moveVec = -gameObject.transform.right;		break;
			case Direction.Right:					dashInfo.moveVec = gameObject.transform.right;		break;
			case Direction.Destination:				dashInfo.moveVec = destination - gameObject.transform.position;	break;
			case Direction.Inverse_Destination:		dashInfo.moveVec = gameObject.transform.position - destination;	break;
			case Direction.Target:					dashInfo.moveVec = gameObject.transform.forward;		break;
			case Direction.Inverse_Target:			dashInfo.moveVec = -gameObject.transform.forward;		break;
			case Direction.HitDirection:			dashInfo.moveVec = hitDirection;						break;
			case Direction.Inverse_HitDirection:	dashInfo.moveVec = -hitDirection;						break;
		}
		_tmpActor = null;
		return dashInfo.moveVec;
	}

	/// <summary>
	/// 대쉬를 포함한 이동 처리를 모두 취소.
	/// </summary>
	public void StopMove()
	{
		if (gameObject.activeInHierarchy == true && navAgent.enabled == true)
			navAgent.Stop();
		destination = gameObject.transform.position;
		dashInfo.Init();
		amoveInfo.Init();

		// amove중에 멈춰도 UnityEngine.Time.VariableDeltaTime 이 0으로 체크되어 들어오므로, _velocity에 값이 있으면 값을 0으로 하는 부분이다.
		if (_isActiveDash == true || _isActiveMTD == true)
		{
			_velocity = Vector3.zero;
			_isActiveDash = false;
			_isActiveMTD = false;
		}
	}

	public void Revive()
	{
		// Instant buffs are cleared and Stun and Dead removed before HP and MP are refilled and
		// the AI is forced into Revive01. Update skips network following while the AI is in that
		// state.
		ibSet.ClearBufs(this);

		condiSet.RemoveCondition(ConditionType.Stun);
		condiSet.RemoveCondition(ConditionType.Dead);
		condiSet.SetCondition(ConditionType.DamageImmune, 3.0f);	// 부활 후 3초 무적

		status.curHP = status.maxHP;
		status.curMP = status.maxMP;
		ai.ChangeState(StateType.Revive01, true);

		navAgent.ResetPath();
		navAgent.Resume();

		if (netUnit.isHost == true)
		{
			// The host sends an ST message except in PVP dungeons, and for players it resets
			// isSendedDieMessage so a later death can be reported again.
			if (GM.currentDungeonType != DungeonType.PVP)
				netUnit.Host_Actor_ST(1, 0f, 0d, false);
			if (status as Status_Player != null)
				((Status_Player)status).isSendedDieMessage = false;
		}
	}

	public void HitEffect()
	{
		_hitEffectInfo.Start();
	}

	/// <summary>
	/// Actor의 강제 경직 처리.
	/// </summary>
	/// <param name="_delay">Delay 시간.</param>
	/// <param name="_nextState">Delay 다음에 변경될 State.</param>
	public void ForceDelay(float _delay, State _nextState)
	{
		forceDelay = _delay;
		forceDelayState = _nextState;
		ai.ChangeState(StateType.Idle03, true);
	}

	/// <summary>
	/// 피격에 의한 밀림.
	/// </summary>
	/// <param name="_slipType">밀림 타입 1 ~ 4</param>
	public void HitSlip(byte _slipType)
	{
		if (condiSet.CheckCondition(ConditionType.Stun))
			return;
		if (condiSet.CheckCondition(ConditionType.Dead))
			return;
		if (condiSet.CheckCondition(ConditionType.DamageProtect))
			return;
		if (condiSet.CheckCondition(ConditionType.HitMotionProtect))
			return;
		if ((status.immuneType & ImmuneType.KnockBack) != 0)
			return;
		
		switch (_slipType)
		{
			case 1:
				ai.ChangeState(StateType.Hit01, true);
				Dash(Direction.HitDirection, 0.5f, 0.1f);
				break;
			case 2:
				ai.ChangeState(StateType.Hit01, true);
				Dash(Direction.HitDirection, 1.0f, 0.1f);
				break;
			case 3:
				ai.ChangeState(StateType.Hit01, true);
				Dash(Direction.HitDirection, 2.0f, 0.1f);
				break;
			case 4:
				ai.ChangeState(StateType.KnockBack01, true);
				break;
		}
	}

	/// <summary>
	/// Adding aggro to one actor lowers every other entry by the same amount, floored at 0. For
	/// example, with A=50 and B=30, SetActorAggro(B, 20) gives A=30 and B=50. An existing entry is
	/// capped at 100 on increase, but a new entry is stored with the raw value.
	/// </summary>
	public void SetActorAggro(Actor _actor, int _aggro)
	{
		if (status as Status_Player != null || _actor == null)
			return;
		
		_removeCandidate.Clear();

		Actor[] _keys = _aggroList.Keys.ToArray();

		foreach (Actor _key in _keys)
		{
			// Comparing with == null uses Unity's overloaded equality, so destroyed actors count
			// as null here and are removed after the loop.
			if (_key == null || ActorMgr.IsValidActor(_key) == false)
			{
				_removeCandidate.Add(_key);
				continue;
			}
			if (_key != _actor)
			{
				_tmpInt = _aggroList[_key];
				_tmpInt = (SecureInt)_tmpInt - _aggro;
				_tmpInt = Mathf.Max(_tmpInt, 0);
				_aggroList[_key] = _tmpInt;
			}
		}

		if (_aggroList.ContainsKey(_actor) == false)
		{
			_aggroList.Add(_actor, _aggro);
		}
		else
		{
			_tmpInt = (int)_aggroList[_actor] + _aggro;
			_aggroList[_actor] = Mathf.Min(_tmpInt, 100);
		}

		foreach (Actor _a in _removeCandidate)
			RemoveAggroActor(_a);
		_removeCandidate.Clear();
	}

	/// <summary>
	/// Returns the entry with the highest value. The search starts at -1 so an entry with 0 can
	/// still win, and on a tie the first key enumerated is kept. If the winner fails
	/// ActorMgr.IsValidActor, it is removed and null is returned even when other entries remain;
	/// the next call picks from the remaining entries.
	/// </summary>
	public Actor GetTopAggroActor()
	{
		Actor _actor = null;
		_tmpInt = -1;
		List<Actor> _keys = new List<Actor>(_aggroList.Keys);

		foreach (Actor _key in _keys)
		{
			if (_aggroList[_key] > _tmpInt)
			{
				_actor = _key;
				_tmpInt = _aggroList[_key];
			}
		}
		if (ActorMgr.IsValidActor(_actor) == false)
		{
			RemoveAggroActor(_actor);
			return null;
		}
		else
		{
			return _actor;
		}
	}

	public void RemoveAggroActor(Actor _actor)
	{
		// ReferenceEquals skips Unity's overloaded equality, so a destroyed actor whose reference
		// isn't null can still be removed from the dictionary.
		if (ReferenceEquals(_actor, null))
			return;
		_aggroList.Remove(_actor);
	}
	
	/// <summary>
	/// 셰이더 교체에 의한 연출 처리.
	/// </summary>
	/// <param name="_shader"></param>
	/// <param name="_duration"></param>
	public void ShaderEffect(Shader _shader, float _duration)
	{
		// Only Medium, High and VeryHigh quality apply the effect; any other quality ignores the
		// call.
		if (_shader == null)
			return;
		switch (GM.core.renderQuality)
		{
			case RenderQuality.VeryHigh:	// 그림자가생기고 여러가지효과가 사용된다.
			case RenderQuality.High:		// 도트 그림자
			case RenderQuality.Medium:		// 도트 그림자
			// Restores the previous swap first, so the backups below capture the real originals
			// and not the copies made by the previous effect.
			if (_shaderEffectInfo.active)
				restoreShaderMaterials();
			_shaderEffectInfo.active = true;
			_shaderEffectInfo.duration = _duration;
			_shaderEffectInfo.shader = _shader;
			_shaderEffectInfo.elapsedTime = 0f;
			_shaderEffectInfo.backupMatList.Clear();
			Renderer[] renderers = gameObject.GetComponentsInChildren<Renderer>();
			foreach (var renderer in renderers)
			{
				Material mat = Instantiate(renderer.material) as Material;
				mat.shader = _shader;
				// The current material is backed up before each renderer receives an instantiated
				// copy that uses the new shader.
				_shaderEffectInfo.backupMatList.Add(renderer, renderer.material);	// 원래 머터리얼 백업.
				renderer.material = mat;											// 재질 교환.
			}
				break;
		}
	}

	#region Set Equip
	public void SetBuf(Buf _buf)
	{
		if (_buf == null)
			return;
		bufSet.SetBuf(this, _buf);
	}
	public Buf GetBuf(int _bufType)
	{
		return bufSet.GetBuf(_bufType);
	}
	public void RemoveBuf(int _bufType)
	{
		bufSet.RemoveBuf(this, _bufType);
	}

	public void SetInstantBuf(InstantBuf _buf)
	{
		if (_buf == null)
			return;
		ibSet.SetBuf(this, _buf);
	}
	public InstantBuf GetInstantBuf(int _bufType)
	{
		return ibSet.GetBuf(_bufType);
	}
	public void RemoveInstantBuf(int _bufType)
	{
		ibSet.RemoveBuf(this, _bufType);
	}

	public void SetSkill(Skill _skill)
	{
		if (_skill == null)
			return;
		skillSet.SetSkill(_skill);
	}
	public Skill GetSkill(ED.SkillType _type, ED.SkillSlot _slot)
	{
		return skillSet.GetSkill(_type, _slot);
	}
	public Skill GetSkill(SkillSet.ActiveType _type, ED.SkillSlot _slot)
	{
		return skillSet.GetSkill(_type, _slot);
	}
	public void RemoveSkill(ED.SkillType _type, ED.SkillSlot _slot)
	{
		skillSet.RemoveSkill(_type, _slot);
	}

	public bool UseAutoSkill(Actor _owner)
	{
		return skillSet.UseAutoSkill(_owner);
	}
	public void UseSkill(ED.SkillType _type, ED.SkillSlot _slot, bool _isFullCharged)
	{
		_tmpSkill = GetSkill(_type, _slot);
		if (_tmpSkill != null)
		{
			ED.FunctionActionResult r = _tmpSkill.Use(this, _isFullCharged);
			if (CT_Control.GetInstance() != null)
				CT_Control.GetInstance().Show_Commentry_Label(r, _tmpSkill);
		}
	}
	public void UseSkill(SkillSet.ActiveType _type, ED.SkillSlot _slot, bool _isFullCharged)
	{
		_tmpSkill = GetSkill(_type, _slot);
		if (_tmpSkill != null)
		{
			ED.FunctionActionResult r = _tmpSkill.Use(this, _isFullCharged);
			if (CT_Control.GetInstance() != null)
				CT_Control.GetInstance().Show_Commentry_Label(r, _tmpSkill);
		}
	}

	public void EquipItem(Item_Equip _item)
	{
		if (_item == null)
			return;
		equipSet.Equip(this, _item.slot, _item);
	}
	public void UnequipItem(ED.EquipSlot _slot)
	{
		equipSet.Unequip(this, _slot);
	}
	public void UseItem()
	{

	}
	// 0 : good / 1 : Passive / -1 : Error / -2 : CoolTime / -3 : MP Full
	public short UsePotion(ED.EquipSlot _slot)
	{
		if (condiSet.CheckCondition(ConditionType.Dead))
			return -1;
		if (equipSet.container.ContainsKey(_slot) == false)
			return -1;

		if (((Item_Potion)equipSet.container[_slot]).isReady == false)
		{
			if (CT_Control.GetInstance() != null)
				CT_Control.GetInstance().Show_Commentry_Label(FunctionActionResult.Skill_NotEnoughMana, (Item_Potion)equipSet.container[_slot] );
			return 0;
		}
		short r = equipSet.UsePotion(this, _slot);
		if (CT_Control.GetInstance() != null)
		{
			if (r == 1)
				CT_Control.GetInstance().Show_Commentry_Label(FunctionActionResult.Skill_Passive, (Item_Potion)equipSet.container[_slot] );
			else if (r == 0)
				CT_Control.GetInstance().Show_Commentry_Label(FunctionActionResult.Skill_Success, (Item_Potion)equipSet.container[_slot]);
			else if (r == -2)
				CT_Control.GetInstance().Show_Commentry_Label(FunctionActionResult.Skill_NotReady, (Item_Potion)equipSet.container[_slot]);
			else if (r == -3)	// MP 꽉찬 상태에서 MP물약 썼을 경우
				CT_Control.GetInstance().Show_Commentry_Label(FunctionActionResult.MP_Full, (Item_Potion)equipSet.container[_slot]);
		}
		return r;
	}
	public void UseAutoPotion()
	{
		if (condiSet.CheckCondition(ConditionType.Dead))
			return;
		equipSet.UseAutoPotion(this);
	}
	#endregion
	public void RefreshEnchantEffect(ED.EquipSlot _slot, byte _enchant)
	{
		// Only player actors are handled; other actors return at once.
		if (!(status as Status_Player != null))	// 몬스터 등은 셋팅할 정보가 없다.
			return;
		equipSet.RefreshEnchantEffect(this, _slot, _enchant);
	}
	public void RefreshTalents()	// 특성.
	{
	}
	public void RefreshPassiveSkills()	// 아이템, Buf, 특성 등으로 얻은 특수 옵션에 의한 계산치 갱신.
	{
		// This and the Refresh methods below cast status to Status_Player, so they apply only to
		// player actors.
		Calculator.Calc_Status((Status_Player)status, this);
	}
	public void RefreshActiveSkills()	// 스킬의 결과에 대한 새로고침.
	{
		// Reinitializes skills of the Normal type, then the Active type.
		skillSet.InitSkills(this, ED.SkillType.Normal);
		skillSet.InitSkills(this, ED.SkillType.Active);
	}
	// 재계산이 필요한 모든 요소 등의 갱신.
	public void RefreshBufs()
	{
		Calculator.Calc_Status((Status_Player)(status), this);
	}
	public void RefreshInstantBufs()
	{
		Calculator.Calc_Status((Status_Player)(status), this);
	}
	public void RefreshEquipItems()
	{
		Calculator.Calc_Status((Status_Player)(status), this);
	}
	
	/// <summary>
	/// 자식 개체 Bone 구하기.
	/// </summary>
	/// <param name="_boneName"></param>
	/// <returns></returns>
	public Transform GetBone(string _boneName)
	{
		return findBone(_boneName, gameObject.transform);
	}
	/// <summary>
	/// Searches depth-first: it checks this level's direct children by name before descending into
	/// each child in turn, and returns the first match or null.
	/// </summary>
	protected Transform findBone(string _boneName, Transform parent)
	{
		Transform t = null;
		
		t = parent.Find(_boneName);
		if (t != null)
			return t;
		else
		{
			foreach (Transform _c in parent)
			{
				t = findBone(_boneName, _c);
				if (t != null)
					return t;
			}
			return null;
		}
	}
}
