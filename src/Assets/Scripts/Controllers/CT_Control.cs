/*
 * Drives the in-battle heads-up display for the local player: HP, MP and experience bars, party or
 * PVP teammate panels, potion and skill slots with cooldown overlays, buffs, the minimap, a
 * direction arrow and the camera-distance slider. Init must run first; it binds input keys to the
 * on-screen colliders, fills every panel from the given actors, loads the saved settings and only
 * then sets isReady. Update does nothing until isReady is true. After that it refreshes the move
 * point, potions and skills every frame and throttles the player and party bars to one pass per
 * statusUpdateDelay. Network and game events reach the panels through the public MyInfo_,
 * PartyInfo_ and Handler_ methods, which look slots up by id.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using ED;


public class CT_Control : MonoBehaviour
{
	/// <summary>
	/// Set by StartDirectionArrow and cleared by StopDirectionArrow; Refresh_DirectionArrow does
	/// nothing while it is false.
	/// </summary>
	private bool isDirectionArrowEnable = false;
	public GameObject arrow_Direction = null;
	public GameObject go_Alert = null;
	/// <summary>
	/// Scratch holder for the nearest enemy found in Refresh_DirectionArrow, kept as a field so no
	/// local is needed each frame.
	/// </summary>
	private Actor _tmpActor = null;
	public UILabel lb_ShortChat = null;
	public CT_MiniMap ct_MiniMap = null;
	public GameObject go_CamDist = null;
	public UISlider sl_CamDist = null;
	/// <summary>
	/// Where the arrow points when there is no nearest enemy; StartDirectionArrow sets it.
	/// </summary>
	public Vector3 arrowTargetPos = Vector3.zero;
	public Transform tm_MovePoint = null;
	public UIWidget wd_CriEffect = null;
	public TweenAlpha tw_CriEffect = null;
	public UIToggle tg_MiniMap = null;
	public UIToggle tg_CamDist = null;
	public UIToggle tg_AutoTarget = null;
	public BoxCollider cldr_MoveBound = null;
	public BoxCollider cldr_NormalAttack = null;
	public BoxCollider cldr_PotionEX = null;
	public BoxCollider cldr_PotionHP = null;
	public BoxCollider cldr_PotionMP = null;
	public BoxCollider cldr_Skill1 = null;
	public BoxCollider cldr_Skill2 = null;
	public BoxCollider cldr_Skill3 = null;
	public BoxCollider cldr_Skill4 = null;
	public BoxCollider cldr_Skill5 = null;
	public BoxCollider cldr_Skill6 = null;
	public AudioClip ac_LevelUp = null;
	public UIToggle tg_AutoPlay = null;
	public UIToggle tg_AutoSkill = null;
	/// <summary>
	/// Each of these lists and MyInfo holds widget references set in the Inspector; Init then
	/// attaches the runtime actors, items and skills to the slots.
	/// </summary>
	public MyInfo myInfo = new MyInfo();
	public List<PartyInfo> partyInfoList = new List<PartyInfo>();
	public List<PVPPartyInfo> pvpPartyInfoList = new List<PVPPartyInfo>();
	public List<PotionInfo> potionInfoList = new List<PotionInfo>();
	public List<SkillInfo> skillInfoList = new List<SkillInfo>();
	public List<LI_GameEvent> eventList = new List<LI_GameEvent>();
	/// <summary>
	/// Reused buffer for per-frame position maths in Refresh_MoveKey and Refresh_DirectionArrow.
	/// </summary>
	private Vector3 _tmpVec3 = Vector3.zero;
	private Vector2 _tmpVec3_2 = Vector3.zero;
	private Vector2 _tmpVec3_3 = Vector3.zero;
	public UITable tb_Event = null;

	private AnimationCurve ac_alpha = new AnimationCurve();
	private AnimationCurve ac_scalce = new AnimationCurve();

	public GameObject lb_com = null;

	public bool isAutoPlay { get; set; }
	public FunctionActionResult lastResultMsg { get; set; }
	/// <summary>
	/// Seconds left during which Show_Commentry_Label ignores potion results. Skill_Passive sets it
	/// to 0.5, and Update counts it down to exactly 0.
	/// </summary>
	private float _show_delay = 0.0f;
	private bool _isDeadProcess = false;

	/// <summary>
	/// The last instance to run Awake. GetInstance returns it, and it is null before any Awake.
	/// </summary>
	public static CT_Control _instance = null;

	public bool isReady { get; set; }
	/// <summary>
	/// Minimum gap, in seconds, between Refresh_MyInfo and Refresh_PartyInfo passes in Update. With
	/// a delay of 0.2 and a previous pass at 1.0, the next pass runs on the first frame where
	/// Time.time is above 1.2.
	/// </summary>
	public float statusUpdateDelay { get; set; }
	public float prevStatusUpdateTime { get; set; }

	public UISprite Chat_Back_Spr;
	public UISprite Chat_Back_Collider;
	public UITextList ChatTextList;

	public UIInput ID_Input;
	public UIInput Chat_Input;

	public UILabel Simple_Chat_Lbl;

	private FuckCheck ProhibitedStringChecker;

	/// <summary>
	/// Sets the defaults before any Init call: not ready, 0.2-second status throttle, no previous
	/// pass. Registers this object as the shared instance and prepares the popup label.
	/// </summary>
	void Awake()
	{

		this.isReady = false;
		this.statusUpdateDelay = 0.2f;
		this.prevStatusUpdateTime = 0.0f;

		_instance = this;
		//Init Comment Setting.	
		com_Init();

	}

	/// <summary>
	/// Caches the alpha and scale curves from the popup label's tweens and hides the label until a
	/// message arrives. lb_com must carry both TweenAlpha and TweenScale, or GetComponent returns
	/// null and the access fails.
	/// </summary>
	public void com_Init()
	{
		ac_alpha = lb_com.GetComponent<TweenAlpha>().animationCurve;
		ac_scalce = lb_com.GetComponent<TweenScale>().animationCurve;
		lb_com.SetActive(false);
	}

	/// <summary>
	/// Shows a popup message by setting the text, activating the label and rewinding both tweens
	/// before enabling them. Because the tweens are rewound, a new message replays the fade and
	/// scale from the start even if the previous one is still running.
	/// </summary>
	public void add_Commentry_label(string _str)
	{
		lb_com.GetComponent<UILabel>().text = _str;
		lb_com.gameObject.SetActive(true);
		lb_com.GetComponent<TweenAlpha>().ResetToBeginning();
		lb_com.GetComponent<TweenAlpha>().enabled = true;
		lb_com.GetComponent<TweenScale>().ResetToBeginning();
		lb_com.GetComponent<TweenScale>().enabled = true;
	}

	/// <summary>
	/// Potion overload. It returns early when the result equals lastResultMsg or while _show_delay
	/// is still counting down. Otherwise it maps the result to a localized text, formats it with
	/// the potion's name where the text takes one, and shows it through add_Commentry_label.
	/// Results with no case are ignored.
	/// </summary>
	public void Show_Commentry_Label(FunctionActionResult _result, Item_Potion _potion)
	{
		if (lastResultMsg == _result)
		{
			return;
		}

		if (_show_delay != 0)
		{
			return;
		}

		switch (_result)
		{
			case FunctionActionResult.Skill_Passive:
				Debug.Log("성공");
				_show_delay = 0.5f;
				break;
			case FunctionActionResult.Skill_NotEnoughMana:
				Debug.Log("물약 쿨타임");
				// UIDefines.msg is a shared builder, so it is emptied before each AppendFormat;
				// otherwise the text from the previous message would be kept at the front.
				UIDefines.msg.Remove(0,UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NotReadyPotion), TextMgr.GetText(_potion.nameIndex));
				add_Commentry_label(UIDefines.msg.ToString());
				break;
			case FunctionActionResult.Skill_Success:
				Debug.Log("물약 모지람");
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NotEnoughPotion), TextMgr.GetText(_potion.nameIndex));
				add_Commentry_label(UIDefines.msg.ToString());
				break;
			case FunctionActionResult.Skill_NotReady:
				Debug.Log("피꽉참");
				add_Commentry_label(TextMgr.GetText(UIDefines.TextID.HPisFull));
				break;
			case FunctionActionResult.MP_Full:
				Debug.Log("엠꽉참");
				add_Commentry_label(TextMgr.GetText(UIDefines.TextID.MPisFull));
				break;
		}
	}

	/// <summary>
	/// Skill overload. There is no duplicate or delay check here. Each handled result formats the
	/// matching text with the skill name, shows it and plays the not-ready sound; other results do
	/// nothing.
	/// </summary>
	public void Show_Commentry_Label(FunctionActionResult _result, Skill _skill)
	{
		switch (_result)
		{
			case FunctionActionResult.Skill_NotReady:
				Debug.Log("스킬 쿨타임");
				Debug.Log(TextMgr.GetText(UIDefines.TextID.NotReadySkill));
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NotReadySkill), TextMgr.GetText(_skill.nameIndex));
				add_Commentry_label(UIDefines.msg.ToString());
				UI_Sound_Mgr.GetInstance().Sound_Play(UI_Sound_Type.Ingame_Not_Ready_Skill);
				break;
			case FunctionActionResult.Skill_NotEnoughMana:
				Debug.Log("마나 부족함");
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.NotEnoughMana), TextMgr.GetText(_skill.nameIndex));
				add_Commentry_label(UIDefines.msg.ToString());
				UI_Sound_Mgr.GetInstance().Sound_Play(UI_Sound_Type.Ingame_Not_Ready_Skill);
				break;
		}
	}

	public static CT_Control GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// Saves the UI settings that Init reads back: the slider value as text, and the auto-target
	/// and minimap toggles as "o" for on or "x" for off.
	/// </summary>
	void OnDestroy()
	{
		FileMgr.Create("camdist.dat", sl_CamDist.value.ToString());

		if (tg_AutoTarget.value)
		{
			FileMgr.Create("autotarget.dat", "o");
		}
		else
		{
			FileMgr.Create("autotarget.dat", "x");
		}

		if (tg_MiniMap.value)
		{
			FileMgr.Create("minimap.dat", "o");
		}
		else
		{
			FileMgr.Create("minimap.dat", "x");
		}
	}

	// Update is called once per frame
	void Update()
	{
		// Init has not finished, or has returned early because there was no local actor; the
		// panels have no targets yet, so nothing is refreshed.
		if (!this.isReady)
		{
			return;
		}

		Refresh_MoveKey();
		Refresh_PotionList();
		Refresh_SkillList();

		// The bars and labels are rebuilt with string formatting, so they run on the throttle.
		// Cooldown overlays above run every frame so they animate smoothly.
		if (this.prevStatusUpdateTime + this.statusUpdateDelay < Time.time)
		{
			this.prevStatusUpdateTime = Time.time;
			Refresh_MyInfo();
			Refresh_PartyInfo();
		}

		// Counts the popup lock down and snaps it to 0. The other checks in this file test for
		// exactly 0, so a small negative leftover would keep messages blocked.
		if (_show_delay != 0)
		{
			_show_delay -= Time.deltaTime;
			if (_show_delay < 0)
			{
				_show_delay = 0;
			}
		}

		Refresh_DirectionArrow();
	}

	/// <summary>
	/// Moves the virtual move-key marker to the pointer position from InputMgr. It keeps the
	/// marker's own z so the marker stays on its UI depth plane.
	/// </summary>
	public void Refresh_MoveKey()
	{
		_tmpVec3 = InputMgr.moveKeyPointPosition;
		_tmpVec3.z = tm_MovePoint.position.z;
		tm_MovePoint.position = _tmpVec3;
	}

	/// <summary>
	/// Refreshes the local player's bars. On death outside PVP it runs the death display once: the
	/// ly_Die layer being active is what stops the block from repeating on every throttled pass. It
	/// then returns, so the zeroed bars are not overwritten.
	/// </summary>
	public void Refresh_MyInfo()
	{
		if (myInfo.target.condiSet.CheckCondition(ConditionType.Dead))
		{
			// In PVP nothing is shown on death here; the early return below still leaves the bars
			// as they are.
			if (GM.currentDungeonType == DungeonType.PVP)
			{
				// 부활하라 뭐 보여줄거라도 있냐?
			}
			else if (!UH_Battle.GetInstance().ly_Die.gameObject.activeInHierarchy)
			{
				MyInfo_Die();
				UH_Battle.GetInstance().ly_BT_Chat.Hide();
				UH_Battle.GetInstance().ly_Exit.Hide();
				UH_Battle.GetInstance().ly_Die.Show();
			}
			return;
		}

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		// UIDefines.format_NSM receives the current and maximum values, for example 350 and 1000
		// for HP.
		UIDefines.msg.AppendFormat(UIDefines.format_NSM,myInfo.targetStatus.curHP,myInfo.targetStatus.maxHP);
		myInfo.lb_HP.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.curMP, myInfo.targetStatus.maxMP);
		myInfo.lb_MP.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.currentExp, myInfo.nextExp);
		myInfo.lb_Exp.text = UIDefines.msg.ToString();
		
		// Current HP is cast to int before the division, so fractional HP is dropped. For example,
		// 350.7 over 1000 gives a fill of 0.35, clamped to the 0..1 range.
		myInfo.sp_HP.fillAmount = Mathf.Clamp01((int)myInfo.targetStatus.curHP / (float)(int)myInfo.targetStatus.maxHP);
		myInfo.sp_MP.fillAmount = Mathf.Clamp01((int)myInfo.targetStatus.curMP / (float)(int)myInfo.targetStatus.maxMP);
		myInfo.sp_Exp.fillAmount = Mathf.Clamp01((float)myInfo.currentExp / (float)myInfo.nextExp);

		// The low-HP alert turns on at 30% or less and off above 30%. With maxHP 1000, a current
		// HP of 300 shows the alert and 301 hides it. The active checks keep SetActive from being
		// called on every pass.
		if (!go_Alert.activeInHierarchy && myInfo.sp_HP.fillAmount <= 0.3f)
		{
			go_Alert.SetActive(true);
		}
		else if (go_Alert.activeInHierarchy && myInfo.sp_HP.fillAmount > 0.3f)
		{
			go_Alert.SetActive(false);
		}
	}

	/// <summary>
	/// Updates teammate life bars from the list that matches the dungeon type. Slots with no target
	/// (never filled, or cleared by PartyInfo_Leave) are skipped. Dead members whose panel is
	/// showing are also skipped, so the death face and empty bar set by PartyInfo_Die stay in
	/// place.
	/// </summary>
	public void Refresh_PartyInfo()
	{
		if (GM.currentDungeonType == DungeonType.PVP)
		{
			for (int i = 0; i < this.pvpPartyInfoList.Count; i++)
			{
				if (this.pvpPartyInfoList[i].target == null) {
					continue;
				}
				if (this.pvpPartyInfoList[i].go_This.activeInHierarchy && this.pvpPartyInfoList[i].target.condiSet.CheckCondition(ConditionType.Dead)) {
					continue;
				}
				this.pvpPartyInfoList[i].sp_Life.fillAmount = Mathf.Clamp01( (int)this.pvpPartyInfoList[i].targetStatus.curHP / (float)((int)this.pvpPartyInfoList[i].targetStatus.maxHP) );
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				// PVP panels also rewrite the kill label each pass using
				// UIDefines.text_NumberKill.
				UIDefines.msg.AppendFormat(UIDefines.text_NumberKill, pvpPartyInfoList[i].killCount);
                this.pvpPartyInfoList[i].lb_KillCount.text = UIDefines.msg.ToString();
			}
		}
		else
		{
			for (int i = 0; i < this.partyInfoList.Count; i++)
			{
				if (this.partyInfoList[i].target == null) {
					continue;
				}
				if (this.partyInfoList[i].go_This.activeInHierarchy && this.partyInfoList[i].target.condiSet.CheckCondition(ConditionType.Dead)) {
					continue;
				}
				this.partyInfoList[i].sp_Life.fillAmount = Mathf.Clamp01( (int)this.partyInfoList[i].targetStatus.curHP / (float)((int)this.partyInfoList[i].targetStatus.maxHP) );
			}
		}
	}

	/// <summary>
	/// Per-frame potion slot refresh. The count label is rewritten whenever the item's count
	/// differs from prevCount. When the item's ready state flips, the cooldown overlay is reset and
	/// the ready sprite follows. While the potion is not ready, the overlay shrinks with elapsed
	/// time.
	/// </summary>
	public void Refresh_PotionList()
	{
		for (int i = 0; i < this.potionInfoList.Count; i++)
		{
			if (this.potionInfoList[i].target == null) {
				continue;
			}
			if (this.potionInfoList[i].prevCount != this.potionInfoList[i].target.netData.m_count)
			{
				this.potionInfoList[i].lb_Count.text = this.potionInfoList[i].target.netData.m_count.ToString();
			}

			if (this.potionInfoList[i].target.isReady != this.potionInfoList[i].sp_Ready.enabled)
			{
				this.potionInfoList[i].sp_Cooldown.fillAmount = 0.0f;
				this.potionInfoList[i].sp_Ready.enabled = this.potionInfoList[i].target.isReady;
			}

			if (this.potionInfoList[i].target.isReady == false) {
				// Remaining fraction of the cooldown. With prevUseTime 10, coolDown 4 and
				// Time.time 11, the fill is 1 − 1/4 = 0.75; it reaches 0 at Time.time 14 and stays
				// clamped there.
				this.potionInfoList[i].sp_Cooldown.fillAmount = Mathf.Clamp01(1.0f - ((Time.time - (float)this.potionInfoList[i].target.prevUseTime) / (float)this.potionInfoList[i].target.coolDown));
			}
		}
	}

	/// <summary>
	/// Same cooldown overlay logic as the potions, but it uses realCoolDown. There is no count
	/// label. Slots with no equipped skill are skipped.
	/// </summary>
	public void Refresh_SkillList()
	{
		for (int i = 0; i < this.skillInfoList.Count; i++)
		{
			if (this.skillInfoList[i].target == null)
			{
				continue;
			}

			if (this.skillInfoList[i].target.isReady != this.skillInfoList[i].sp_Ready.enabled)
			{
				this.skillInfoList[i].sp_Cooldown.fillAmount = 0.0f;
				this.skillInfoList[i].sp_Ready.enabled = this.skillInfoList[i].target.isReady;
			}

			if (this.skillInfoList[i].target.isReady == false) {
				this.skillInfoList[i].sp_Cooldown.fillAmount = Mathf.Clamp01(1.0f - ((Time.time - (float)this.skillInfoList[i].target.prevUseTime) / (float)this.skillInfoList[i].target.realCoolDown));
			}
		}
	}

	/// <summary>
	/// Points the arrow at the nearest enemy, or at arrowTargetPos when ActorMgr finds none. The
	/// arrow is first moved onto the player so LookAt measures from the player, then pushed 1.5
	/// units out along the horizontal direction. With the player at the origin and an enemy at
	/// (3,1,4), the flattened direction is (0.6,0,0.8) and the arrow ends at (0.9,0,1.2).
	/// </summary>
	public void Refresh_DirectionArrow()
	{
		if (arrow_Direction == null)
		{
			return;
		}

		if (!isDirectionArrowEnable)
		{
			return;
		}

		_tmpActor = ActorMgr.FindNearestEnemy(myInfo.target);

		if (_tmpActor != null)
		{
			_tmpVec3 = (_tmpActor.gameObject.transform.position - myInfo.target.gameObject.transform.position);
			// Zeroing y keeps the 1.5-unit offset on the ground plane even when the target is
			// higher or lower; LookAt still uses the full target position.
			_tmpVec3.y = 0.0f;
			arrow_Direction.transform.position = myInfo.target.gameObject.transform.position;
			arrow_Direction.transform.LookAt(_tmpActor.gameObject.transform.position);
			arrow_Direction.transform.position = myInfo.target.gameObject.transform.position + (_tmpVec3.normalized * 1.5f);
		}
		else
		{
			_tmpVec3 = (arrowTargetPos - myInfo.target.gameObject.transform.position);
			_tmpVec3.y = 0.0f;
			arrow_Direction.transform.position = myInfo.target.gameObject.transform.position;
			arrow_Direction.transform.LookAt(arrowTargetPos);
			arrow_Direction.transform.position = myInfo.target.gameObject.transform.position + (_tmpVec3.normalized * 1.5f);
		}
	}

	/// <summary>
	/// Does nothing when the arrow is null, which Init arranges for PVP.
	/// </summary>
	public void StartDirectionArrow(Vector3 _targetPos)
	{
		if (arrow_Direction == null)
		{
			return;
		}

		isDirectionArrowEnable = true;
		arrowTargetPos = _targetPos;
		arrow_Direction.SetActive(true);
	}

	public void StopDirectionArrow()
	{
		if (arrow_Direction == null)
		{
			return;
		}

		isDirectionArrowEnable = false;
		arrow_Direction.SetActive(false);
	}

	/// <summary>
	/// Sets up the HUD for a battle and must complete before Update does anything. It returns
	/// without setting isReady when ActorMgr has no local actor. The party and PVP lists must have
	/// a slot for each other included player, the potion list needs three entries, and the skill
	/// list needs an entry for every equip slot index in use.
	/// </summary>
	public void Init(Actor _myActor, Dictionary<uint, Actor> _players, Camera _uiCam, Transform _minimapAnchor, Texture2D _minimapTex, Vector3 _bossPos )
	{
		if (ActorMgr.GetMyActor() == null)
		{
			return;
		}

		if (GM.currentDungeonType != DungeonType.PVP)
		{
			// Outside PVP the field holds a prefab reference at first and is replaced by a scene
			// instance. In PVP it is set to null so every arrow method returns early.
			arrow_Direction = Instantiate(arrow_Direction) as GameObject;
		}

		if (GM.currentDungeonType == DungeonType.PVP)
		{
			InputMgr.blockPotionInput = true;
			arrow_Direction = null;
		}
		else
		{
			InputMgr.blockPotionInput = false;
		}

		// Binds each battle input key to its on-screen collider, using the UI camera for hit
		// tests.
		InputMgr.ResetInputKey(BattleInputKeyType.Move, _uiCam, cldr_MoveBound);
		InputMgr.ResetInputKey(BattleInputKeyType.Attack, _uiCam, cldr_NormalAttack);
		InputMgr.ResetInputKey(BattleInputKeyType.Potion_Ex, _uiCam, cldr_PotionEX);
		InputMgr.ResetInputKey(BattleInputKeyType.Potion_HP, _uiCam, cldr_PotionHP);
		InputMgr.ResetInputKey(BattleInputKeyType.Potion_MP, _uiCam, cldr_PotionMP);
		InputMgr.ResetInputKey(BattleInputKeyType.Slot1, _uiCam, cldr_Skill1);
		InputMgr.ResetInputKey(BattleInputKeyType.Slot2, _uiCam, cldr_Skill2);
		InputMgr.ResetInputKey(BattleInputKeyType.Slot3, _uiCam, cldr_Skill3);
		InputMgr.ResetInputKey(BattleInputKeyType.Slot4, _uiCam, cldr_Skill4);
		InputMgr.ResetInputKey(BattleInputKeyType.Slot5, _uiCam, cldr_Skill5);
		InputMgr.ResetInputKey(BattleInputKeyType.Slot6, _uiCam, cldr_Skill6);

		// Records the move marker's resting position as the origin for move input.
		InputMgr.SetMoveKeyPointPositionOrigin(tm_MovePoint.position);

		// Buffs applied to the local actor from now on are routed to AddMyBuf, so the buff slots
		// are cleared just below before any new ones arrive.
		_myActor.ibSet.onSetBuf = AddMyBuf;

		go_Alert.SetActive(false);
		lb_ShortChat.text = string.Empty;
		tm_MovePoint.transform.localPosition = Vector3.zero;

		CleanupBufList();

		myInfo.target = _myActor;
		myInfo.targetStatus = (Status_Player)_myActor.status;
		myInfo.sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleMy(myInfo.targetStatus.playerClass);
		// Level is derived from the server's total experience. nextExp is the requirement for that
		// level, and currentExp is the part gained inside the current level, so the exp bar fills
		// per level.
		myInfo.nextExp = ExpCalculator.GetNextExpFromLevel(ExpCalculator.GetLevelFromExp(NetworkMgr.stubGS2C.myCharacterInfo.Exp));
		myInfo.currentExp = ExpCalculator.GetCurrentLevelGainExp((int)NetworkMgr.stubGS2C.myCharacterInfo.Exp);

		myInfo.lb_Level.text = ExpCalculator.GetLevelFromExp((int)NetworkMgr.stubGS2C.myCharacterInfo.Exp).ToString();
		// A living player starts with full HP and MP shown. Refresh_MyInfo then replaces these
		// with the actual values, or shows the death display.
		if (!myInfo.target.condiSet.CheckCondition(ConditionType.Dead))
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.maxHP, myInfo.targetStatus.maxHP);
			myInfo.lb_HP.text = UIDefines.msg.ToString();

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.maxMP, myInfo.targetStatus.maxMP);
			myInfo.lb_MP.text = UIDefines.msg.ToString();
			myInfo.sp_HP.fillAmount = 1.0f;
			myInfo.sp_MP.fillAmount = 1.0f;
		}
		Refresh_MyInfo();

		if (GM.currentDungeonType == DungeonType.PVP)
		{
			int i = 0;
			foreach (KeyValuePair<uint, Actor> player in _players)
			{
				// PVP teammates are players of the same species type as the local actor, excluding
				// the local host id; index i advances only for included players, so slots fill
				// from 0 without gaps.
				if (player.Value.status.speciesType == _myActor.status.speciesType && player.Key != (uint)NetworkMgr.session2Dedi.LocalHostID )
				{
					this.pvpPartyInfoList[i].killCount = 0;
					this.pvpPartyInfoList[i].id = player.Key;
					this.pvpPartyInfoList[i].target = player.Value;
					this.pvpPartyInfoList[i].targetStatus = (Status_Player)player.Value.status;
					this.pvpPartyInfoList[i].lb_Level.text = this.pvpPartyInfoList[i].targetStatus.level.ToString();
					this.pvpPartyInfoList[i].lb_Name.text = this.pvpPartyInfoList[i].targetStatus.actorName;
					this.pvpPartyInfoList[i].lb_KillCount.text = "0K";
					this.pvpPartyInfoList[i].sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleParty(this.pvpPartyInfoList[i].targetStatus.playerClass);
					this.pvpPartyInfoList[i].go_This.SetActive(true);
					i++;
				}
			}
			Refresh_PartyInfo();

			// Potion slots are hidden in PVP, where potion input is also blocked above.
			potionInfoList[0].go_This.SetActive(false);
			potionInfoList[1].go_This.SetActive(false);
			potionInfoList[2].go_This.SetActive(false);
		}
		else
		{
			int i = 0;
			foreach (KeyValuePair<uint, Actor> player in _players)
			{
				// Outside PVP every player except the local actor, matched by net id, gets the
				// next party slot in dictionary order.
				if (player.Key == _myActor.netUnit.netID)
					continue;

				this.partyInfoList[i].id = player.Key;
				this.partyInfoList[i].target = player.Value;
				this.partyInfoList[i].targetStatus = (Status_Player)player.Value.status;

				this.partyInfoList[i].lb_Level.text = this.partyInfoList[i].targetStatus.level.ToString();
				this.partyInfoList[i].lb_Name.text = this.partyInfoList[i].targetStatus.actorName;

				this.partyInfoList[i].sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleParty(this.partyInfoList[i].targetStatus.playerClass);
				this.partyInfoList[i].go_This.SetActive(true);
				i++;
			}
			Refresh_PartyInfo();

			// Each potion slot is shown only if the matching equip slot holds an item: index 0 is
			// EX, 1 is HP and 2 is MP. prevCount starts equal to the current count.
			if (_myActor.equipSet.container.ContainsKey(EquipSlot.Potion_EX))
			{
				potionInfoList[0].target = (Item_Potion)_myActor.equipSet.container[EquipSlot.Potion_EX];
				potionInfoList[0].prevCount = potionInfoList[0].target.netData.m_count;
				potionInfoList[0].lb_Count.text = potionInfoList[0].target.netData.m_count.ToString();
				potionInfoList[0].sp_Cooldown.fillAmount = 0.0f;
				potionInfoList[0].sp_Icon.spriteName = IconMgr.GetResourceName(potionInfoList[0].target.iconIndex);
				potionInfoList[0].sp_Ready.enabled = true;
				potionInfoList[0].go_This.SetActive(true);
			}
			if (_myActor.equipSet.container.ContainsKey(EquipSlot.Potion_HP))
			{
				potionInfoList[1].target = (Item_Potion)_myActor.equipSet.container[EquipSlot.Potion_HP];
				potionInfoList[1].prevCount = potionInfoList[1].target.netData.m_count;
				potionInfoList[1].lb_Count.text = potionInfoList[1].target.netData.m_count.ToString();
				potionInfoList[1].sp_Cooldown.fillAmount = 0.0f;
				potionInfoList[1].sp_Icon.spriteName = IconMgr.GetResourceName(potionInfoList[1].target.iconIndex);
				potionInfoList[1].sp_Ready.enabled = true;
				potionInfoList[1].go_This.SetActive(true);
			}
			if (_myActor.equipSet.container.ContainsKey(EquipSlot.Potion_MP))
			{
				potionInfoList[2].target = (Item_Potion)_myActor.equipSet.container[EquipSlot.Potion_MP];
				potionInfoList[2].prevCount = potionInfoList[2].target.netData.m_count;
				potionInfoList[2].lb_Count.text = potionInfoList[2].target.netData.m_count.ToString();
				potionInfoList[2].sp_Cooldown.fillAmount = 0.0f;
				potionInfoList[2].sp_Icon.spriteName = IconMgr.GetResourceName(potionInfoList[2].target.iconIndex);
				potionInfoList[2].sp_Ready.enabled = true;
				potionInfoList[2].go_This.SetActive(true);
			}
		}

		foreach (KeyValuePair<SkillSlot, Skill> skill in _myActor.skillSet.container[SkillSet.ActiveType.Active])
		{
			// An equip slot value of 255 marks a skill that is not on the bar, so it is skipped;
			// other values index skillInfoList directly.
			if (skill.Value == null || skill.Value.netData == null || skill.Value.netData.m_equipSlot == 255)
				continue;

			skillInfoList[(int)skill.Value.netData.m_equipSlot].target = skill.Value;
			skillInfoList[(int)skill.Value.netData.m_equipSlot].sp_Cooldown.fillAmount = 0.0f;
			// The skill bar uses the icon resource name with a "_1" suffix.
			skillInfoList[(int)skill.Value.netData.m_equipSlot].sp_Icon.spriteName = IconMgr.GetResourceName(skill.Value.iconIndex) + "_1";
			skillInfoList[(int)skill.Value.netData.m_equipSlot].sp_Ready.enabled = true;
			skillInfoList[(int)skill.Value.netData.m_equipSlot].go_This.SetActive(true);
		}

		ct_MiniMap.Init(_minimapAnchor, _minimapTex, _bossPos);

		Handler_OnClick_ChatCloseButton();

		// Restores the saved camera distance, defaulting to 0.5 when the file is missing or reads
		// as null. NgConvert.ToFloat is also given 0.5 as its second argument.
		if (FileMgr.Exists("camdist.dat"))
		{
			if (FileMgr.Read("camdist.dat") != null)
			{
				sl_CamDist.value = NgConvert.ToFloat(FileMgr.Read("camdist.dat"), 0.5f);
			}
			else
			{
				sl_CamDist.value = 0.5f;
			}
		}
		else
		{
			sl_CamDist.value = 0.5f;
		}

		// Auto-target defaults to on when never saved; any saved value other than "o" means off.
		if (FileMgr.Exists("autotarget.dat"))
		{
			string str = FileMgr.Read("autotarget.dat");
			if (str == "o")
			{
				tg_AutoTarget.value = true;
			}
			else
			{
				tg_AutoTarget.value = false;
			}
		}
		else
		{
			tg_AutoTarget.value = true;
		}

		// With no saved minimap file the toggle keeps its scene value.
		if (FileMgr.Exists("minimap.dat"))
		{
			string str = FileMgr.Read("minimap.dat");
			if (str == "o")
			{
				tg_MiniMap.value = true;
			}
			else
			{
				tg_MiniMap.value = false;
			}
		}

		// The auto-play and auto-skill toggles appear only in Normal, EX, Epic and Legend
		// dungeons, and only for a single player outside the tutorial. Even then only one of them
		// is shown, chosen by GM.core.isAutoSkill. Every other case hides both.
		switch (GM.currentDungeonType)
		{
			case DungeonType.Normal :
			case DungeonType.EX :
			case DungeonType.Epic :
			case DungeonType.Legend :
				// 튜토리얼에서 자동플레이 / 자동스킬 쓸 수 없게 버림
				if (_players.Count > 1 || GM.core.isTutorialMode == true)
				{
					tg_AutoPlay.gameObject.SetActive(false);
					tg_AutoSkill.gameObject.SetActive(false);
				}
				else
				{
					if (GM.core.isAutoSkill == true)
					{
						// 스킬모드 활성화 되면 오토 플레이는 비활성화 시킨다.
						tg_AutoPlay.gameObject.SetActive(false);
						tg_AutoSkill.gameObject.SetActive(true);
					}
					else
					{
						tg_AutoPlay.gameObject.SetActive(true);
						tg_AutoSkill.gameObject.SetActive(false);
					}
				}
				break;
			default :
				tg_AutoPlay.gameObject.SetActive(false);
				tg_AutoSkill.gameObject.SetActive(false);
				break;
		}

		// All event items are cleared first. Then each server pair of event type byte and rate is
		// matched to the item with the same type; pairs with no matching item are ignored. The
		// table is repositioned after the rates are set.
		eventList.ForEach(_x => _x.Clear());

		if (NetworkMgr.stubGS2C.eventList != null)
		{
			foreach (KeyValuePair<byte, short> _pair in NetworkMgr.stubGS2C.eventList)
			{
				LI_GameEvent _event = eventList.Find(_x => (byte)_x.eventType == _pair.Key);
				if (_event != null)
				{
					_event.SetRate(_pair.Value);
				}
			}
			tb_Event.Reposition();
		}

		// Applies the restored slider value to the camera before the HUD is marked ready.
		Handler_OnValueChange_CamDist();
		GM.core.Stop_NetTimeOverCheck();
		this.isReady = true;
		this._isDeadProcess = false;
	}

	/// <summary>
	/// Recomputes the level from the server's total experience and recalculates stats with it.
	/// Resets the exp bar for the new level. A living player is refilled to full HP and MP, both in
	/// the status and on the bars. A dead player is shown at zero, with the status values set to 0.
	/// Always spawns the level-up effect and plays the sound.
	/// </summary>
	public void MyInfo_LvUp()
	{
		myInfo.targetStatus.level = ExpCalculator.GetLevelFromExp((int)NetworkMgr.stubGS2C.myCharacterInfo.Exp);
		Calculator.Calc_Status(myInfo.targetStatus, myInfo.target);
		myInfo.nextExp = ExpCalculator.GetNextExpFromLevel(ExpCalculator.GetLevelFromExp((int)NetworkMgr.stubGS2C.myCharacterInfo.Exp));
		myInfo.currentExp = ExpCalculator.GetCurrentLevelGainExp((int)NetworkMgr.stubGS2C.myCharacterInfo.Exp);
		myInfo.lb_Level.text = myInfo.targetStatus.level.ToString();

		if (!myInfo.target.condiSet.CheckCondition(ConditionType.Dead))
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.maxHP, myInfo.targetStatus.maxHP);
			myInfo.lb_HP.text = UIDefines.msg.ToString();

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.maxMP, myInfo.targetStatus.maxMP);
			myInfo.lb_MP.text = UIDefines.msg.ToString();
			myInfo.targetStatus.curHP = myInfo.targetStatus.maxHP;
			myInfo.targetStatus.curMP = myInfo.targetStatus.maxMP;
			myInfo.sp_HP.fillAmount = 1.0f;
			myInfo.sp_MP.fillAmount = 1.0f;
		}
		else
		{
			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NSM, 0, myInfo.targetStatus.maxHP);
			myInfo.lb_HP.text = UIDefines.msg.ToString();

			UIDefines.msg.Remove(0, UIDefines.msg.Length);
			UIDefines.msg.AppendFormat(UIDefines.format_NSM, 0, myInfo.targetStatus.maxMP);
			myInfo.lb_MP.text = UIDefines.msg.ToString();
			myInfo.targetStatus.curHP = 0;
			myInfo.targetStatus.curMP = 0;
			myInfo.sp_HP.fillAmount = 0.0f;
			myInfo.sp_MP.fillAmount = 0.0f;
		}

		((GameObject)Instantiate(UH_Battle.GetInstance().eff_LevelUp, myInfo.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
		NGUITools.PlaySound(this.ac_LevelUp);
	}

	/// <summary>
	/// Shows zero HP and MP and spawns the death effect at the player. It only touches the display;
	/// the status values are not changed.
	/// </summary>
	public void MyInfo_Die()
	{
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_NSM, 0, myInfo.targetStatus.maxHP);
		myInfo.lb_HP.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_NSM, 0, myInfo.targetStatus.maxMP);
		myInfo.lb_MP.text = UIDefines.msg.ToString();
		myInfo.sp_HP.fillAmount = 0.0f;
		myInfo.sp_MP.fillAmount = 0.0f;

		((GameObject)Instantiate(UH_Battle.GetInstance().eff_Die, myInfo.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
	}

	/// <summary>
	/// Shows full HP and MP and spawns the revive effect. The next throttled Refresh_MyInfo
	/// replaces these with the real status values.
	/// </summary>
	public void MyInfo_Revive()
	{
		this._isDeadProcess = false;
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.maxHP, myInfo.targetStatus.maxHP);
		myInfo.lb_HP.text = UIDefines.msg.ToString();

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_NSM, myInfo.targetStatus.maxMP, myInfo.targetStatus.maxMP);
		myInfo.lb_MP.text = UIDefines.msg.ToString();
		myInfo.sp_HP.fillAmount = 1.0f;
		myInfo.sp_MP.fillAmount = 1.0f;

		((GameObject)Instantiate(UH_Battle.GetInstance().eff_Revive, myInfo.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
	}

	/// <summary>
	/// Looks up a party slot by player id, outside the PVP list, and does nothing when no slot
	/// matches. A living member's HP is set to max and the bar filled. The level-up effect and
	/// sound play whether or not the member is alive.
	/// </summary>
	public void PartyInfo_LvUp(uint _id, int _level)
	{
		PartyInfo _findElem = partyInfoList.Find(_elem => (_elem.id == _id));

		if (_findElem != null)
		{
			_findElem.targetStatus.level = _level;
			_findElem.lb_Level.text = _level.ToString();

			if (!_findElem.target.condiSet.CheckCondition(ConditionType.Dead))
			{
				_findElem.targetStatus.curHP = _findElem.targetStatus.maxHP;
				_findElem.sp_Life.fillAmount = 1.0f;
			}

			((GameObject)Instantiate(UH_Battle.GetInstance().eff_LevelUp, _findElem.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
			NGUITools.PlaySound(this.ac_LevelUp);
		}
	}

	/// <summary>
	/// Marks a teammate slot as dead with the shared death face and an empty bar. The skip rule in
	/// Refresh_PartyInfo keeps this display while the member stays dead and the panel is active.
	/// </summary>
	public void PartyInfo_Die(uint _id)
	{
		if (GM.currentDungeonType == DungeonType.PVP)
		{
			PVPPartyInfo _findElem = pvpPartyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.sp_Face.spriteName = UIDefines.atlas_Face_BattleParty_Death;
				_findElem.sp_Life.fillAmount = 0.0f;
				((GameObject)Instantiate(UH_Battle.GetInstance().eff_Die, _findElem.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
			}
		}
		else
		{
			PartyInfo _findElem = partyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.sp_Face.spriteName = UIDefines.atlas_Face_BattleParty_Death;
				_findElem.sp_Life.fillAmount = 0.0f;
				((GameObject)Instantiate(UH_Battle.GetInstance().eff_Die, _findElem.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
			}
		}
	}

	/// <summary>
	/// Restores the class face and a full bar. In PVP the revive effect spawns at the given
	/// position; otherwise it spawns at the member's current position, and _pos is not used.
	/// </summary>
	public void PartyInfo_Revive(uint _id, Vector3 _pos)
	{
		if (GM.currentDungeonType == DungeonType.PVP)
		{
			PVPPartyInfo _findElem = pvpPartyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleParty(_findElem.targetStatus.playerClass);
				_findElem.sp_Life.fillAmount = 1.0f;
				((GameObject)Instantiate(UH_Battle.GetInstance().eff_Revive, _pos, Quaternion.identity)).SetActive(true);
			}
		}
		else
		{
			PartyInfo _findElem = partyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleParty(_findElem.targetStatus.playerClass);
				_findElem.sp_Life.fillAmount = 1.0f;
				((GameObject)Instantiate(UH_Battle.GetInstance().eff_Revive, _findElem.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
			}
		}
	}
	/// <summary>
	/// Same as the overload above, but the effect always spawns at the member's current position.
	/// </summary>
	public void PartyInfo_Revive( uint _id )
	{
		if( GM.currentDungeonType == DungeonType.PVP )
		{
			PVPPartyInfo _findElem = pvpPartyInfoList.Find( _elem => ( _elem.id == _id ) );
			if(_findElem != null)
			{
				_findElem.sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleParty( _findElem.targetStatus.playerClass );
				_findElem.sp_Life.fillAmount = 1.0f;
				((GameObject)Instantiate(UH_Battle.GetInstance().eff_Revive, _findElem.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
			}
		}
		else
		{
			PartyInfo _findElem = partyInfoList.Find( _elem => ( _elem.id == _id ) );
			if(_findElem != null)
			{
				_findElem.sp_Face.spriteName = UIDefines.GetFaceSpriteName_BattleParty( _findElem.targetStatus.playerClass );
				_findElem.sp_Life.fillAmount = 1.0f;
				((GameObject)Instantiate(UH_Battle.GetInstance().eff_Revive, _findElem.target.gameObject.transform.position, Quaternion.identity)).SetActive(true);
			}
		}
	}

	/// <summary>
	/// Frees a teammate slot. The refresh loops skip slots whose target is null, and the panel is
	/// hidden. The id is kept, so a later lookup with the same id still finds this slot.
	/// </summary>
	public void PartyInfo_Leave(uint _id)
	{
		if (GM.currentDungeonType == DungeonType.PVP)
		{
			PVPPartyInfo _findElem = pvpPartyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.target = null;
				_findElem.targetStatus = null;
				_findElem.go_This.SetActive(false);
			}
		}
		else
		{
			PartyInfo _findElem = partyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.target = null;
				_findElem.targetStatus = null;
				_findElem.go_This.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Adds one kill to a PVP teammate and shows it as, for example, "3K". Outside PVP, or for an
	/// unknown id, nothing happens.
	/// </summary>
	public void Refresh_PVP_KillCount(uint _id)
	{
		if (GM.currentDungeonType == DungeonType.PVP)
		{
			PVPPartyInfo _findElem = pvpPartyInfoList.Find(_elem => (_elem.id == _id));
			if (_findElem != null)
			{
				_findElem.killCount++;
				_findElem.lb_KillCount.text = _findElem.killCount.ToString() + "K";
			}
		}
	}

	/// <summary>
	/// Places a buff in the local player's buff grid. A slot already holding the same buff type is
	/// updated in place; otherwise the first empty slot is used. When every slot is taken by other
	/// types, the buff is not shown.
	/// </summary>
	public void AddMyBuf(InstantBuf _ib)
	{
		LI_Buf _findElem = myInfo.bufList.Find(_elem => ( _elem.ib != null && _elem.ib.bufType == _ib.bufType ) );
		if (_findElem != null)
		{
			_findElem.SetBuf(_ib);
		}
		else
		{
			_findElem = myInfo.bufList.Find(_elem => ( _elem.ib == null ) );
			if (_findElem != null)
			{
				_findElem.SetBuf(_ib);
			}
		}

		myInfo.gd_Buf.Reposition();
	}

	/// <summary>
	/// Empties every buff slot and re-lays out the grid so no stale buffs remain from earlier use.
	/// </summary>
	public void CleanupBufList()
	{
		foreach (LI_Buf _buff in myInfo.bufList)
		{
			_buff.Clear();
		}

		myInfo.gd_Buf.Reposition();
	}

	/// <summary>
	/// Restarts the critical-hit flash from alpha 0.7; the tween then plays from its start.
	/// </summary>
	public void Play_CriHitEffect()
	{
		wd_CriEffect.alpha = 0.7f;
		tw_CriEffect.ResetToBeginning();
		tw_CriEffect.PlayForward();
	}

	/// <summary>
	/// Animates the camera slider toward a target and returns the value it had before, so the
	/// caller can restore it later. The running animation is stopped by name first, so a new call
	/// replaces the previous one. Unity only stops coroutines by name when they were started with a
	/// string, as here.
	/// </summary>
	public float SetCamDistForce(float _value)
	{
		float curCamDist = this.sl_CamDist.value;
		this.StopCoroutine("_CamDisChange_Smooth");
		this.StartCoroutine("_CamDisChange_Smooth", _value);
		return curCamDist;
	}

	public void Handler_OnClick_ChatButton()
	{
		UH_Battle.GetInstance().ly_BT_Chat.Show();
	}

	public void Handler_OnClick_ChatCloseButton()
	{
		UH_Battle.GetInstance().ly_BT_Chat.Hide();
	}

	public void Handler_OnToggle_AutoTarget()
	{
		GM.core.autoTarget = tg_AutoTarget.value;
	}

	/// <summary>
	/// Shows or hides the camera slider panel to match the toggle. The toggle is ignored when there
	/// is no local actor or it is dead.
	/// </summary>
	public void Handler_OnToggle_CamDist()
	{
		if (ActorMgr.GetMyActor() == null)
		{
			return;
		}

		// 캐릭터가 죽어있으면 리턴합니다.
		if (ActorMgr.GetMyActor().condiSet.CheckCondition(ConditionType.Dead))
		{
			return;
		}

		go_CamDist.SetActive(tg_CamDist.value);
	}

	/// <summary>
	/// Maps the slider value s to a camera distance of −12·s − 3 and an angle of 80·s + 15, capped
	/// at 50. For example, 0 gives −3 and 15, 0.25 gives −6 and 35, and 0.5 gives −9 and 50.
	/// Changes are ignored while the local actor is dead.
	/// </summary>
	public void Handler_OnValueChange_CamDist()
	{
		if (ActorMgr.GetMyActor().condiSet.CheckCondition(ConditionType.Dead)) {
			return;
		}

		GM.core.offsetCamera.m_fDistance = sl_CamDist.value * -12.0f - 3.0f;
		GM.core.offsetCamera.m_fAngle = Mathf.Min((sl_CamDist.value * 80.0f) + 15.0f, 50.0f);
		GM.core.offsetCamera.Refresh_OffsetValue();
	}

	/// <summary>
	/// Moves the slider 0.04 toward the target on each fixed update and applies the same camera
	/// mapping at every step. It stops once within 0.08 of the target, then snaps to the clamped
	/// target. Going from 0.5 to 0.2, it passes 0.46, 0.42 and so on to 0.26, then snaps to 0.2. In
	/// tutorial mode it reports completion to the tutorial.
	/// </summary>
	private IEnumerator _CamDisChange_Smooth(float _Des)
	{
		float value = 0.04f;

		if (_Des < this.sl_CamDist.value)
		{
			value *= -1;
		}

		while (Mathf.Abs(this.sl_CamDist.value - _Des) > 0.08f)
		{
			this.sl_CamDist.value += value;
			GM.core.offsetCamera.m_fDistance = this.sl_CamDist.value * -12.0f - 3.0f;
			GM.core.offsetCamera.m_fAngle = Mathf.Min((this.sl_CamDist.value * 80.0f) + 15.0f, 50.0f);
			GM.core.offsetCamera.Refresh_OffsetValue();
			yield return new WaitForFixedUpdate();
		}

		this.sl_CamDist.value = Mathf.Clamp01(_Des);
		GM.core.offsetCamera.m_fDistance = this.sl_CamDist.value * -12.0f - 3.0f;
		GM.core.offsetCamera.m_fAngle = Mathf.Min((this.sl_CamDist.value * 80.0f) + 15.0f, 50.0f);
		GM.core.offsetCamera.Refresh_OffsetValue();
		Debug.Log("Set Cma Dis End");
		if (GM.core.isTutorialMode == true)
			SH_Tutorial.GetInstance().SetCamMoveDone();

		yield return null;
	}

	/// <summary>
	/// Closes the camera slider panel and turns its toggle off, but only when the toggle is on.
	/// </summary>
	public void Handler_OnTouch_CamDistClose()
	{
		Debug.Log("[CamDist] : " + tg_CamDist.value);
		if (tg_CamDist.value)
		{
			tg_CamDist.value = false;
			go_CamDist.SetActive(false);
		}
	}

	public void Handler_OnToggle_MiniMap()
	{
		ct_MiniMap.gameObject.SetActive(tg_MiniMap.value);
	}

	/// <summary>
	/// In tutorial mode it shows a notice instead of an exit dialog. Otherwise it opens the PVP
	/// exit layer or the normal exit layer, depending on the dungeon type.
	/// </summary>
	public void Handler_OnClick_EscMenu()
	{
		if (GM.core.isTutorialMode == true)
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_On_TutorialMode_Cannot_Exit_Battle), UI_Sound_Type.Warnning);
			return;
		}
		if (GM.currentDungeonType == DungeonType.PVP)
		{
			UH_Battle.GetInstance().ly_PVPExit.Show();
		}
		else
		{
			UH_Battle.GetInstance().ly_Exit.Show();
		}
	}

	/// <summary>
	/// The toggle is only applied to the game once map loading is done; changes made before that
	/// are not applied.
	/// </summary>
	public void Handler_OnToggle_AutoPlay()
	{
		if (GM.core.mapLoader.state == LoadingState.Done)
		{
			this.isAutoPlay = tg_AutoPlay.value;
			GM.core.isAutoPlay = this.isAutoPlay;
		}
	}

	/// <summary>
	/// Writes the auto-skill toggle to the same auto-play flags as the auto-play toggle, and also
	/// to backupAutoPlay.
	/// </summary>
	public void Handler_OnToggle_AutoSkill()
	{
		this.isAutoPlay = tg_AutoSkill.value;
		GM.core.isAutoPlay = this.isAutoPlay;
		GM.core.backupAutoPlay = this.isAutoPlay;
	}

	public void ReceiveChatString(ChatType _type, string NickName, string _Message)
	{
	}

	/// <summary>
	/// Widget references for the local player's panel, set in the Inspector. The runtime properties
	/// below are filled by Init and are not serialized by Unity.
	/// </summary>
	[System.Serializable]
	public class MyInfo
	{
		public UIGrid gd_Buf;
		public UISprite sp_Exp;
		public UISprite sp_HP;
		public UISprite sp_MP;
		public UISprite sp_Face;
		public UILabel lb_Level;
		public UILabel lb_Exp;
		public UILabel lb_HP;
		public UILabel lb_MP;
		public List<LI_Buf> bufList = new List<LI_Buf>();

		public Actor target { get; set; }
		public Status_Player targetStatus { get; set; }
		public long nextExp { get; set; }
		public long currentExp { get; set; }
	}

	/// <summary>
	/// One party member panel, with the player id used by the PartyInfo_ lookups and the actor and
	/// status read by Refresh_PartyInfo.
	/// </summary>
	[System.Serializable]
	public class PartyInfo
	{
		public GameObject go_This;
		public UISprite sp_Face;
		public UILabel lb_Name;
		public UILabel lb_Level;
		public UISprite sp_Life;

		public Actor target { get; set; }
		public Status_Player targetStatus { get; set; }
		public uint id { get; set; }
	}

	/// <summary>
	/// One PVP teammate panel. killCount is reset in Init and increased by Refresh_PVP_KillCount.
	/// </summary>
	[System.Serializable]
	public class PVPPartyInfo
	{
		public GameObject go_This;
		public UISprite sp_Face;
		public UILabel lb_Name;
		public UILabel lb_Level;
		public UILabel lb_KillCount;
		public UISprite sp_Life;

		public Actor target { get; set; }
		public Status_Player targetStatus { get; set; }
		public uint id { get; set; }
		public int killCount { get; set; }
	}

	/// <summary>
	/// One potion slot. Init fills target and prevCount; Refresh_PotionList compares prevCount with
	/// the item's count.
	/// </summary>
	[System.Serializable]
	public class PotionInfo
	{
		public GameObject go_This;
		public UILabel lb_Count;
		public UISprite sp_Cooldown;
		public UISprite sp_Icon;
		public UISprite sp_Ready;

		public Item_Potion target { get; set; }
		public int prevCount { get; set; }
	}

	/// <summary>
	/// One skill bar slot, indexed by the skill's equip slot number.
	/// </summary>
	[System.Serializable]
	public class SkillInfo
	{
		public GameObject go_This;
		public UISprite sp_Cooldown;
		public UISprite sp_Icon;
		public UISprite sp_Ready;

		public Skill target { get; set; }
	}
}
