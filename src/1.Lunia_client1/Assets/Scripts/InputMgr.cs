/*
 * Turns keyboard input, touch input or an auto-play routine into movement, attacks, skill casts
 * and potion use for the single actor under player control. Init registers eleven circular touch
 * zones in keyList and four interpreter delegates, choosing the keyboard versions on any platform
 * other than Android and iPhone. SetControlActor picks one delegate by the actor's player class,
 * and each Update call clears the per-call flags and then runs that delegate. Interpreters report
 * back through the shared static _doSomeAction flag, which Update reads afterwards to drop an
 * actor still in Move01 back to Idle01. Touch zones must be placed with ResetInputKey from UI
 * colliders before touches can hit them, and NatureForce slot casts go through the press, charge
 * and fire tracking in InputKeyState.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Holds only static state and static methods, so the client has one shared input context; Fini
/// clears the actor, interpreters and zones so that Init can rebuild them.
/// </summary>
public class
InputMgr
{
	/// <summary>
	/// Signature of every class interpreter: it takes no arguments and works entirely through the
	/// static fields, chiefly currentActor, keyList and _doSomeAction.
	/// </summary>
	private delegate void InputInterpreter();
	
	/// <summary>
	/// A circular hit zone in screen pixels, used to test whether a touch lands on an on-screen
	/// button; center and radius are meaningful only after one of the Reset overloads has run with
	/// the current UI camera.
	/// </summary>
	public class CircleKey
	{
		/// <summary>
		/// Screen position of the button's GameObject; the depth from WorldToScreenPoint is dropped
		/// by the Vector3 to Vector2 conversion.
		/// </summary>
		public Vector2	center;
		/// <summary>
		/// Hit radius in screen pixels; it is zero until Reset runs, in which case IsIn accepts
		/// only a touch exactly on the center.
		/// </summary>
		public float	radius;

		//------------------------------------------------------------------------------------------------//
		public CircleKey()
		{
		}
		
		//------------------------------------------------------------------------------------------------//
		public void
		Reset(Camera _uiCamera, SphereCollider _collider)
		{
			// Sphere version: the center is the collider object's position projected by the UI
			// camera.
			center			= _uiCamera.WorldToScreenPoint(_collider.gameObject.transform.position);
			
			// Finds the world point shown at the bottom-left screen corner at depth 1, so the
			// radius can be measured from screen x zero.
			Vector3 test	= _uiCamera.ScreenToWorldPoint(new Vector3(0,0,1));
			// Shifts that point right by the collider's radius value in world units and projects
			// it back; because the start was at screen x zero, the resulting screen x is the
			// radius in pixels. Example: if the shifted point lands at screen x 48, the zone
			// reaches 48 pixels from its center.
			radius			= _uiCamera.WorldToScreenPoint(new Vector3(test.x + _collider.radius, test.y, test.z)).x;
		}

		//------------------------------------------------------------------------------------------------//
		public void
		Reset(Camera _uiCamera, BoxCollider _collider)
		{
			// Box version: the center is projected the same way, but the radius comes from the box
			// size instead of a projection.
			center			= _uiCamera.WorldToScreenPoint(_collider.gameObject.transform.position);
			// Half the box width, scaled by screen height over 800 so the zone grows with
			// resolution. Example: size.x 120 on a 1600-pixel-tall screen gives 120 × 0.5 × 2 =
			// 120 pixels.
			radius			= _collider.size.x * 0.5f * (Screen.height / 800.0f);
		}
		
		//------------------------------------------------------------------------------------------------//
		public bool
		IsIn(Vector2 _pos)
		{
			// Inclusive test: a touch exactly radius pixels from the center still counts as
			// inside.
			if((_pos - center).magnitude <= radius)
				return true;
			
			return false;
		}

		//------------------------------------------------------------------------------------------------//
		public bool
		IsIn(Vector2 _pos, out Vector2 _dir)
		{
			// The offset from the center is written to _dir before the test, so callers receive it
			// even when the touch is outside; the touch interpreters use it as the raw pixel move
			// vector.
			_dir = _pos - center;
			if(_dir.magnitude <= radius)
				return true;
			
			return false;
		}
	}

	/// <summary>
	/// When true, Update returns at once: no interpreter runs, no per-call flag is cleared and a
	/// walking actor is not switched to idle.
	/// </summary>
	public static bool			blockInput = false;

	/// <summary>
	/// Starts true and gates only the keyboard potion keys 0, minus and equals; the touch potion
	/// zones do not consult it.
	/// </summary>
	public static bool			blockPotionInput = true;

	/// <summary>
	/// Where the on-screen move knob is drawn; Update puts it back at _moveKeyPointOrigin on each
	/// call, and an interpreter offsets it only while move input is present.
	/// </summary>
	public static Vector3		moveKeyPointPosition	= Vector3.zero;
	/// <summary>
	/// Touch zones keyed by button type, filled with fresh CircleKeys by Init and emptied by Fini;
	/// interpreters index it directly, so looking up a type that has no entry throws
	/// KeyNotFoundException.
	/// </summary>
	private static Dictionary<ED.BattleInputKeyType,CircleKey>
								keyList					= new Dictionary<ED.BattleInputKeyType,CircleKey>();

	/// <summary>
	/// Interpreter for the controlled actor's class, set by SetControlActor and cleared by
	/// RemoveControlActor and Fini; Update calls it whenever currentActor is set, so it has to be
	/// assigned whenever currentActor is.
	/// </summary>
	private static InputInterpreter
								currentInterpreter		= null;
	/// <summary>
	/// Indexed by SetControlActor: 0 Templar, 1 NatureForce, 2 ForceHunter, 3 the Shadow
	/// interpreter, which is assigned to DarkHunter; the order of the Adds in Init fixes these
	/// indices.
	/// </summary>
	private static List<InputInterpreter>
								interpreters			= new List<InputInterpreter>();

	
	/// <summary>
	/// The actor that input drives; while it is null Update does nothing.
	/// </summary>
	private static Actor		currentActor			= null;
	
	/// <summary>
	/// Move input for the current call as a 2D vector, x to the right and y upward, cleared at the
	/// start of each Update. Keyboard interpreters store a vector of length 0.2, touch interpreters
	/// the raw pixel offset from the move zone's center.
	/// </summary>
	private static Vector2		_moveKeyDir				= Vector2.zero;
	/// <summary>
	/// Scratch vector with two uses: interpreters fill x and y with the move input to offset the
	/// knob, then GetCurrentDir overwrites it with the ground direction (x, 0, y). The knob offset
	/// therefore has to be computed before GetCurrentDir is called.
	/// </summary>
	private static Vector3		_moveDir				= Vector3.forward;
	
	/// <summary>
	/// Set by an interpreter whenever input caused movement, an attack, a skill or a wait on a busy
	/// state; after the interpreter returns, Update switches an actor still in Move01 to Idle01 if
	/// this stayed false.
	/// </summary>
	private static bool			_doSomeAction			= false;
	/// <summary>
	/// Holds the result of UseAutoSkill in auto-play; Update resets it on each call so that an
	/// earlier true cannot suppress the basic-attack fallback.
	/// </summary>
	private static bool			_useAutoSkill			= false;
	/// <summary>
	/// Rest position of the move knob; SetMoveKeyPointPositionOrigin forces its z to 0.
	/// </summary>
	private static Vector3		_moveKeyPointOrigin		= Vector3.zero;
	/// <summary>
	/// Out target for CircleKey.IsIn on the move zone; it receives the touch's pixel offset from
	/// the zone center.
	/// </summary>
	private static Vector2		_backupDir				= Vector2.zero;
	/// <summary>
	/// Lets only the first touch inside the move zone drive movement in a call, even with several
	/// fingers on it; reset by Update.
	/// </summary>
	private static bool			_moveProcessed			= false;
	/// <summary>
	/// Holds the skill looked up when a NatureForce charge begins.
	/// </summary>
	private static Skill		_tmpSkill				= null;
	/// <summary>
	/// Copy of the auto-play arrow target, used as the base point for the path fallbacks.
	/// </summary>
	private static Vector3		_tmpVec					= Vector3.zero;
	/// <summary>
	/// One NavMeshPath shared by every CalculatePath call; after a search loop its status still
	/// reflects the last attempt, and the fallback checks rely on this.
	/// </summary>
	private static NavMeshPath	path					= new NavMeshPath();

	/// <summary>
	/// Press, charge and fire tracking for NatureForce slot casts, shared by both NatureForce
	/// interpreters and Force_Skill_Excute; Init, SetControlActor for NatureForce and every fire
	/// reset it with Cleanup.
	/// </summary>
	private static InputKeyState
								_currentChargingKey		= new InputKeyState();
	/// <summary>
	/// Actions of the NatureForce actor's states numbered 750 to 759, gathered by SetControlActor;
	/// CastActionClear pops all of them from the actor's action player before a charge is fired.
	/// </summary>
	private static List<LAction>
								_NFCastActionList		= new List<LAction>();
	
	//------------------------------------------------------------------------------------------------//
	public static void
	Init()
	{
		// Init adds entries with Dictionary.Add, which throws on an existing key, so a second Init
		// needs a Fini in between; Init must also run before SetControlActor, which indexes
		// interpreters.
		_currentChargingKey.Cleanup();
		
		// The eleven zones cover every button type that the touch interpreters and CanNextCombo
		// look up.
		keyList.Add(ED.BattleInputKeyType.Move,			new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Attack,		new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Slot1,		new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Slot2,		new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Slot3,		new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Slot4,		new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Slot5,		new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Slot6,		new CircleKey() );

		keyList.Add(ED.BattleInputKeyType.Potion_Ex,	new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Potion_HP,	new CircleKey() );
		keyList.Add(ED.BattleInputKeyType.Potion_MP,	new CircleKey() );

		// No interpreter is active until SetControlActor picks one.
		currentInterpreter	= null;
		bool keyboard = Application.platform != RuntimePlatform.Android && Application.platform != RuntimePlatform.IPhonePlayer;	// 터치 없는 PC : 키보드 (Editor 해석기)
		// Each Add chooses between the keyboard method and the touch method; the cast to
		// InputInterpreter gives the conditional expression a common type so that the two method
		// groups can be selected between.
		interpreters.Add( new InputInterpreter(keyboard ? (InputInterpreter)interpreter_Editor_Templar : interpreter_Templar) );
		interpreters.Add( new InputInterpreter(keyboard ? (InputInterpreter)interpreter_Editor_NatureForce : interpreter_NatureForce) );
		interpreters.Add( new InputInterpreter(keyboard ? (InputInterpreter)interpreter_Editor_ForceHunter : interpreter_ForceHunter) );
		interpreters.Add( new InputInterpreter(keyboard ? (InputInterpreter)interpreter_Editor_Shadow : interpreter_Shadow) );
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	Fini()
	{
		// Clears the interpreter list and the zones as well as the actor, so SetControlActor and
		// any touch lookup must wait until Init has rebuilt them.
		currentActor		= null;
		currentInterpreter	= null;
		interpreters.Clear();
		keyList.Clear();
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	Update()
	{
		// Skipped entirely while input is blocked or no actor is under control.
		if(blockInput || currentActor == null)
			return;

		// The per-call flags are reset before the interpreter runs, so each call reflects only its
		// own input.
		_moveProcessed		= false;
		_doSomeAction		= false;
		_useAutoSkill		= false;
		_moveKeyDir			= Vector2.zero;
		// The knob returns to rest unless the interpreter offsets it again during this call.
		moveKeyPointPosition = _moveKeyPointOrigin;
		
		// Runs the class interpreter chosen by SetControlActor, which reads the flags above and
		// sets _doSomeAction.
		currentInterpreter();
		
		// Stops walking once input ends: an actor left in Move01 with no action recorded in this
		// call is switched to Idle01. Auto-play paths set the flag whenever they issue a move, so
		// their walking is kept.
		if(!_doSomeAction &&  currentActor != null && currentActor.ai.currentState.stateType == ED.StateType.Move01)
		{
			currentActor.ai.ChangeState(ED.StateType.Idle01, false);
		}
	}

	//------------------------------------------------------------------------------------------------//
	public static void
	RemoveControlActor()
	{
		// Leaves keyList and interpreters intact, so a later SetControlActor can resume control
		// without another Init.
		currentActor		= null;
		currentInterpreter	= null;
	}

	//------------------------------------------------------------------------------------------------//
	public static void
	SetControlActor(Actor _actor)
	{
		// A null actor is ignored and the previous actor stays in control.
		if(_actor == null)
			return;
		
		currentActor		= _actor;

		// Only actors whose status is Status_Player get an interpreter; for any other actor, or a
		// class not listed below, currentActor changes while currentInterpreter keeps its previous
		// value.
		if( currentActor.status is Status_Player ) {
			switch(((Status_Player)currentActor.status).playerClass)
			{
			case ED.PlayerClass.Templar:
				currentInterpreter	= interpreters[0];
				break;
			case ED.PlayerClass.NatureForce:
				currentInterpreter	= interpreters[1];
				// NatureForce also resets the charge tracking and rebuilds the list of cast
				// actions from the actor's states.
				_NFCastActionList.Clear();
				_currentChargingKey.Cleanup();
				// State types whose integer value lies in 750 to 759 inclusive are collected;
				// their actions are the ones CastActionClear removes. Example: states 700, 752 and
				// 760 yield only the action of 752.
				foreach(State s in currentActor.ai.stateList)
					if(750 <= (int)s.stateType && 759 >= (int)s.stateType)
						_NFCastActionList.Add( s.action );
				break;
			case ED.PlayerClass.ForceHunter:
				currentInterpreter	= interpreters[2];
				break;
			// DarkHunter receives the Shadow interpreter at index 3.
			case ED.PlayerClass.DarkHunter:
				currentInterpreter	= interpreters[3];
				break;
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	ResetInputKey(ED.BattleInputKeyType _type, Camera _uiCamera, SphereCollider _collider)
	{
		// Re-measures one zone from a sphere collider on the UI; an unknown type is ignored, and
		// before Init every type is unknown.
		if(keyList.ContainsKey(_type))
			keyList[_type].Reset(_uiCamera, _collider);
	}

	//------------------------------------------------------------------------------------------------//
	public static void
	ResetInputKey(ED.BattleInputKeyType _type, Camera _uiCamera, BoxCollider _collider)
	{
		// Box collider counterpart; the zone radius comes from the height-scaled half width
		// instead of a projection.
		if(keyList.ContainsKey(_type))
			keyList[_type].Reset(_uiCamera, _collider);
	}

	//------------------------------------------------------------------------------------------------//
	public static void
	SetMoveKeyPointPositionOrigin(Vector3 _pos)
	{
		// Stores the knob rest position with its depth set to 0 and moves the knob there
		// immediately.
		_moveKeyPointOrigin			= _pos;
		_moveKeyPointOrigin.z		= 0;
		moveKeyPointPosition		= _moveKeyPointOrigin;
	}

	//------------------------------------------------------------------------------------------------//
	public static bool
	CanNextCombo()
	{
		// In auto-play a combo always continues; otherwise it continues only while at least one
		// touch lies inside the Attack zone.
		if(UH_Battle.GetInstance() != null && UH_Battle.GetInstance().ct_Control.isAutoPlay)
		{
			return true;
		}
		else
		{
			// One touch is enough; with no touches the loop does not run and false is returned.
			foreach(Touch t in Input.touches)
			{
				if(keyList[ED.BattleInputKeyType.Attack].IsIn( t.position ))
					return true;
			}
		}
		return false;
	}
	//------------------------------------------------------------------------------------------------//
	public static void 
	Force_Skill_Excute(ED.PlayerClass _class)
	{
		// Immediately fires the skill that quick slot 1 maps to for the given class and marks the
		// call as acting; a class not listed does nothing, and currentActor must be set.
		switch(_class)
		{
		case ED.PlayerClass.Templar:
			{
				currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
				_doSomeAction = true;
			}
			break;
		case ED.PlayerClass.ForceHunter:
			{
				currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
				_doSomeAction = true;
			}
			break;
		case ED.PlayerClass.NatureForce:
			{
				// For NatureForce, a slot-1 press is recorded and then forced straight to Fire
				// without waiting for a release.
				_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot1, true);
				// This leaves _currentChargingKey pressed on Slot1 in Fire, so the next
				// NatureForce interpreter call finds a press that did not report Charging and runs
				// its Fire branch, which clears cast actions, uses the quick-slot skill and calls
				// Cleanup.
				_currentChargingKey.currentState = ED.ChargingState.Fire;

				// The skill behind quick slot 1 is looked up so the actor can enter its cast
				// state; after that, the normal slot-1 attack is used with true in the position
				// where the interpreters pass their full-charge flag.
				Skill skill = currentActor.GetSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1]);
				currentActor.ai.ChangeState(skill.castState, false);
				_doSomeAction = true;

				currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, true);
				_doSomeAction = true;
			}
			break;
		case ED.PlayerClass.DarkHunter:
			currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
			_doSomeAction = true;
			break;
		}
	}

	//------------------------------------------------------------------------------------------------//
	public static void
	ComboCancel()
	{
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	CastActionClear()
	{
		// Pops each cached NatureForce cast action from the actor's action player, passing true;
		// it needs currentActor set, and an empty list makes it a no-op.
		foreach(LAction la in _NFCastActionList)
			currentActor.actionPlayer.Pop(la, true);
	}
	
	//------------------------------------------------------------------------------------------------//
	public static Vector3
	GetCurrentDir()
	{
		// Maps the 2D input onto the ground plane: input x becomes world x, input y becomes world
		// z, and height is 0. Example: W held gives _moveKeyDir (0, 0.2) and a returned (0, 0,
		// 0.2). Vector3 is a struct, so the caller receives a copy of the shared buffer.
		_moveDir.Set(_moveKeyDir.x, 0, _moveKeyDir.y);
		return _moveDir;
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_Editor_Templar()
	{
		// Keyboard interpreter for Templar with two modes chosen by the battle UI's auto-play
		// switch: auto-play fights the nearest enemy within 3 units or walks to the arrow target,
		// while manual play reads the Horizontal and Vertical axes, Space for the basic attack and
		// the number keys for skills. Nothing happens while no battle UI instance exists.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				// With auto skill enabled, a potion is offered on every call before anything else
				// runs.
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();	
				}
				
				// Potion keys still work in auto-play unless blocked: 0 for the extra potion,
				// minus for HP and equals for MP; GetKeyDown makes each press count once.
				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				// Number keys cast by fixed skill slot, not through the quick-slot mapping: 1 to 7
				// map to Slot1 to Slot7, 8 to Slot11 and 9 to Slot12. The else-if chain lets only
				// the lowest pressed digit act in one call, and in auto-play these casts do not
				// set _doSomeAction.
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
				}
				
				// State types 700 to 1399 are treated as busy: the call counts as acting and no
				// target or move logic runs, so the current action is not interrupted.
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				// The nearest enemy, or null when none is found, in which case the actor heads
				// toward the arrow target instead.
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					Vector3 dir   = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					// Height is ignored so that reach is measured on the ground. Example: an enemy
					// at offset (2, 5, 2) is about 2.83 units away and inside Templar's 3-unit
					// reach.
					dir.y = 0;
					
					if(dir.magnitude <= 3.0f)
					{
						// Templar offers a potion again here before trying an automatic skill; the
						// result of UseAutoSkill decides whether the basic attack is still needed.
						if( GM.core.isAutoSkill == true)
						{
							currentActor.UseAutoPotion();
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);						
						}

						if(!_useAutoSkill)
						{
							// State types 700 to 702 count as an attack already underway, so the
							// call only records activity; in any other state the slot-1 normal
							// attack starts.
							if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
                        // Out of reach: the actor enters Move01 and walks toward the enemy's
                        // current position, and this is issued again on every call while the enemy
                        // stays out of range.
                        currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					// With no enemy, the battle UI's arrow target becomes the destination if the
					// nav mesh has a complete path to it.
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						// Otherwise four offset points are tried: Vector3.forward scaled to 3
						// units, rotated by Quaternion.EulerAngles about the Y axis with i × 90 as
						// the angle, and added to the target; the first point with a complete path
						// becomes the destination. For i = 0 and a target at (10, 0, 10), the
						// candidate is (10, 0, 13).
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);
							
							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}
						
						// path still holds the status of the last candidate, so this second pass
						// runs only when no candidate in the first pass had a complete path; it
						// rotates the same offset about the X axis instead, which for non-zero
						// angles tilts it out of the ground plane.
						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);
								
								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					// The call counts as acting even when no destination was found, so Update
					// never switches the actor to idle on this path.
					_doSomeAction = true;
				}
			}
			else
			{
				// Manual play: each axis contributes a unit step by its sign alone, so analog
				// magnitude is discarded. Example: right and up held together give (1, 1).
				if(Input.GetAxis("Horizontal") > 0.0f)
					_moveKeyDir += Vector2.right;
				if(Input.GetAxis("Horizontal") < 0.0f)
					_moveKeyDir -= Vector2.right;
				if(Input.GetAxis("Vertical") > 0.0f)
					_moveKeyDir += Vector2.up;
				if(Input.GetAxis("Vertical") < 0.0f)
					_moveKeyDir -= Vector2.up;

				// With no axis input the vector stays zero, fails this test and skips movement.
				if(_moveKeyDir.sqrMagnitude > float.Epsilon)
				{
					// Scaled to length 0.2 so the knob moves the same distance for straight and
					// diagonal input. Example: (1, 1) becomes about (0.141, 0.141).
					_moveKeyDir				= _moveKeyDir.normalized * 0.2f;
					_moveDir.x				= _moveKeyDir.x;
					_moveDir.y				= _moveKeyDir.y;
					_moveDir.z				= 0;
					// The knob is displaced 0.2 units from its rest position in the input
					// direction, in the same space as the origin.
					moveKeyPointPosition	= _moveKeyPointOrigin + _moveDir;
					currentActor.MoveToDirection(GetCurrentDir().normalized);
					_doSomeAction			= true;
				}
				
				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}

				// A busy state stops the remaining input without recording activity, but the
				// movement and potions above have already been applied in this call.
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					return;	
				
				// Space is read with GetKey, so holding it retries the basic attack on every call;
				// during states 700 to 702 it only records activity.
				if(Input.GetKey(KeyCode.Space))
				{
					if( 700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction	= true;
					}
					else
					{
						currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
						_doSomeAction	= true;
					}
				}
				
				// Templar's manual number keys mark the call as acting, unlike those of the
				// ForceHunter and Shadow keyboard interpreters.
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
					_doSomeAction	= true;
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
					_doSomeAction	= true;
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_Editor_NatureForce()
	{
		// Keyboard interpreter for NatureForce: its auto-play follows the Templar version with a
		// 5-unit reach and an Attack01 check, while manual play routes number keys 1 to 6 through
		// the charge tracking in _currentChargingKey, which decides when the quick-slot skill
		// fires and whether it counts as fully charged.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
				}
				
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					Vector3 dir   = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					dir.y = 0;
					
					// NatureForce reaches 5 units on the ground plane before it attacks instead of
					// approaching.
					if(dir.magnitude <= 5.0f)
					{
						if( GM.core.isAutoSkill == true)
						{
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);						
						}

						if(!_useAutoSkill)
						{
							// For NatureForce, only Attack01 counts as an attack already underway,
							// instead of the 700 to 702 range used by the other classes.
							if(currentActor.ai.currentState.stateType == ED.StateType.Attack01)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);

							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}

						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);
								
								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					_doSomeAction = true;
				}
			}
			else
			{
				if(Input.GetAxis("Horizontal") > 0.0f)
					_moveKeyDir += Vector2.right;
				if(Input.GetAxis("Horizontal") < 0.0f)
					_moveKeyDir -= Vector2.right;
				if(Input.GetAxis("Vertical") > 0.0f)
					_moveKeyDir += Vector2.up;
				if(Input.GetAxis("Vertical") < 0.0f)
					_moveKeyDir -= Vector2.up;
				
				if(_moveKeyDir.sqrMagnitude > float.Epsilon)
				{
					_moveKeyDir				= _moveKeyDir.normalized * 0.2f;
					_moveDir.x				= _moveKeyDir.x;
					_moveDir.y				= _moveKeyDir.y;
					_moveDir.z				= 0;
					moveKeyPointPosition	= _moveKeyPointOrigin + _moveDir;
					currentActor.MoveToDirection(GetCurrentDir().normalized);
					_doSomeAction			= true;
				}

				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					return;

				// True when at least one held slot reported Charging in this call; it keeps a
				// recorded press from being promoted to Fire.
				bool stillCharge = false;
				// Space takes priority: while it is held no slot key is read, so the charge
				// tracking gets no refresh in this call.
				if(Input.GetKey(KeyCode.Space))
				{
					if( currentActor.ai.currentState.stateType == ED.StateType.Attack01)
					{
						_doSomeAction	= true;
					}
					else
					{
						currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
						_doSomeAction	= true;
					}
				}
				else if(Input.GetKey(KeyCode.Alpha1)) {
					// Number keys are read with GetKey, so a held key refreshes the charge on
					// every call; only the lowest held digit from 1 to 6 is read.
					stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot1, true) == ED.ChargingState.Charging);
				}
				else if(Input.GetKey(KeyCode.Alpha2)) {
					stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot2, true) == ED.ChargingState.Charging);
				}
				else if(Input.GetKey(KeyCode.Alpha3)) {
					stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot3, true) == ED.ChargingState.Charging);
				}
				else if(Input.GetKey(KeyCode.Alpha4)) {
					stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot4, true) == ED.ChargingState.Charging);					
				}
				else if(Input.GetKey(KeyCode.Alpha5)) {
					stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot5, true) == ED.ChargingState.Charging);
				}
				else if(Input.GetKey(KeyCode.Alpha6)) {
					stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot6, true) == ED.ChargingState.Charging);
				}
				
				// A recorded press in any state other than Unknown that did not report Charging in
				// this call becomes Fire.
				if(_currentChargingKey.pressed && _currentChargingKey.currentState != ED.ChargingState.Unknown && !stillCharge)
				{
					_currentChargingKey.currentState = ED.ChargingState.Fire;
				}
				
				// Begin is advanced to Charging here; for a slot key, the quick-slot skill is
				// looked up and, if it is ready, the actor enters its cast state. A missing or
				// unready skill leaves the press charging without any cast state.
				if(_currentChargingKey.currentState == ED.ChargingState.Begin) {
					_currentChargingKey.currentState = ED.ChargingState.Charging;
					if(_currentChargingKey.pressedKey == ED.BattleInputKeyType.Attack) {
					}
					else {
						_tmpSkill	= currentActor.GetSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[_currentChargingKey.pressedKey]);
						if(_tmpSkill != null && _tmpSkill.isReady) {
							currentActor.ai.ChangeState(_tmpSkill.castState, false);
							_doSomeAction	= true;
						}
					}
				}
				else if(_currentChargingKey.currentState == ED.ChargingState.Fire) {
					// Cast actions queued for the charge are popped before the final skill is
					// used.
					CastActionClear();
					// A full charge needs a hold of at least 2 / cstSpd seconds since the press.
					// Example: cstSpd 4 gives 0.5 s, so a press at 10.0 that fires at 10.6 is
					// full. With cstSpd 0 the float division yields infinity, and no fire ever
					// counts as full.
					float prepareChargingTime	= (2.0f * (1.0f/(float)(currentActor.status.cstSpd)));
					bool fullCharge				= ((Time.time - _currentChargingKey.pressTime) >= prepareChargingTime);
					// An Attack press fires only outside states 700 to 704, using Normal Slot2
					// when fully charged and Normal Slot1 otherwise.
					if(_currentChargingKey.pressedKey == ED.BattleInputKeyType.Attack) {
						if(700 > (int)currentActor.ai.currentState.stateType || 704 < (int)currentActor.ai.currentState.stateType)
						{
							if(fullCharge)
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot2, fullCharge);
							else
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, fullCharge);
							_doSomeAction	= true;
						}
					}
					else {
						Debug.Log("------------ : Input Key : " + _currentChargingKey.pressedKey);
						// A slot press fires the skill that the quick-slot list maps to the
						// pressed button, with the computed full-charge flag.
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[_currentChargingKey.pressedKey], fullCharge);
						_doSomeAction	= true;
					}
					// Cleanup runs after every fire, whether or not a skill was used, and returns
					// the tracking to Unknown.
					_currentChargingKey.Cleanup();
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_Editor_ForceHunter()
	{
		// Keyboard interpreter for ForceHunter; auto-play reaches 7 units, and in manual mode a
		// busy state returns after recording activity, while the number keys cast by fixed slot
		// without marking the call as acting.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
				}
				
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					Vector3 dir   = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					dir.y = 0;
					
					// ForceHunter reaches 7 units on the ground plane; an enemy exactly 7 units
					// away is attacked instead of approached.
					if(dir.magnitude <= 7.0f)
					{
						if( GM.core.isAutoSkill == true)
						{
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);						
						}

						if(!_useAutoSkill)
						{
							if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);
							
							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}
						
						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);
								
								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					_doSomeAction = true;
				}
			}
			else
			{
				if(Input.GetAxis("Horizontal") > 0.0f)
					_moveKeyDir += Vector2.right;
				if(Input.GetAxis("Horizontal") < 0.0f)
					_moveKeyDir -= Vector2.right;
				if(Input.GetAxis("Vertical") > 0.0f)
					_moveKeyDir += Vector2.up;
				if(Input.GetAxis("Vertical") < 0.0f)
					_moveKeyDir -= Vector2.up;
				
				if(_moveKeyDir.sqrMagnitude > float.Epsilon)
				{
					_moveKeyDir				= _moveKeyDir.normalized * 0.2f;
					_moveDir.x				= _moveKeyDir.x;
					_moveDir.y				= _moveKeyDir.y;
					_moveDir.z				= 0;
					moveKeyPointPosition	= _moveKeyPointOrigin + _moveDir;
					currentActor.MoveToDirection(GetCurrentDir().normalized);
					_doSomeAction			= true;
				}

				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				
				// ForceHunter records activity before returning on a busy state, whereas the
				// Templar, NatureForce and Shadow keyboard versions return without it.
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				if(Input.GetKey(KeyCode.Space))
				{
					if( 700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction	= true;
					}
					else
					{
						currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
						_doSomeAction	= true;
					}
				}
				
				// These number-key casts do not set _doSomeAction, so Update's idle decision
				// depends on the other inputs of the call.
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_Editor_Shadow()
	{
		// Keyboard interpreter that SetControlActor assigns to DarkHunter actors; it follows the
		// ForceHunter version with a 2.5-unit reach, except that a busy state in manual play
		// returns without recording activity.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
				}
				
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					Vector3 dir   = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					dir.y = 0;
					
					// This is the shortest reach of the four interpreters, 2.5 units on the ground
					// plane. Example: an offset of (1.5, 0, 2) is exactly 2.5 and still attacks.
					if(dir.magnitude <= 2.5f)
					{
						if( GM.core.isAutoSkill == true)
						{
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);						
						}

						if(!_useAutoSkill)
						{
							if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);
							
							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}
						
						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);
								
								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					_doSomeAction = true;
				}
			}
			else
			{
				if(Input.GetAxis("Horizontal") > 0.0f)
					_moveKeyDir += Vector2.right;
				if(Input.GetAxis("Horizontal") < 0.0f)
					_moveKeyDir -= Vector2.right;
				if(Input.GetAxis("Vertical") > 0.0f)
					_moveKeyDir += Vector2.up;
				if(Input.GetAxis("Vertical") < 0.0f)
					_moveKeyDir -= Vector2.up;
				
				if(_moveKeyDir.sqrMagnitude > float.Epsilon)
				{
					_moveKeyDir				= _moveKeyDir.normalized * 0.2f;
					_moveDir.x				= _moveKeyDir.x;
					_moveDir.y				= _moveKeyDir.y;
					_moveDir.z				= 0;
					moveKeyPointPosition	= _moveKeyPointOrigin + _moveDir;
					currentActor.MoveToDirection(GetCurrentDir().normalized);
					_doSomeAction			= true;
				}

				if(!blockPotionInput) {
					if(Input.GetKeyDown(KeyCode.Alpha0))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(Input.GetKeyDown(KeyCode.Minus))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(Input.GetKeyDown(KeyCode.Equals))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
				}
				
				// As in the Templar version, busy states end manual input here without recording
				// activity.
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					return;
				
				if(Input.GetKey(KeyCode.Space))
				{
					if( 700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction	= true;
					}
					else
					{
						currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
						_doSomeAction	= true;
					}
				}
				
				if(Input.GetKeyDown(KeyCode.Alpha1)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot1, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha2)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot2, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha3)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot3, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha4)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot4, false);					
				}
				else if(Input.GetKeyDown(KeyCode.Alpha5)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot5, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha6)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot6, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha7)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot7, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha8)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot11, false);
				}
				else if(Input.GetKeyDown(KeyCode.Alpha9)) {
					currentActor.UseSkill(SkillSet.ActiveType.Active, ED.SkillSlot.Slot12, false);
				}				
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_Templar()
	{
		// Touch interpreter for Templar: every touch is tested against the circular zones in
		// keyList for potions, skills, movement and the basic attack, and skills are resolved
		// through GM.core.quickSlotList. Auto-play keeps the potion and skill touches and then
		// runs the same enemy and arrow-target logic as the keyboard version, with a 3-unit reach.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				// In auto-play every touch may use potions; skill touches are ignored while the
				// state is 800 to 1399, and a touch lying in several overlapping slot zones casts
				// only the first of Slot1 to Slot6.
				foreach(Touch t in Input.touches)
				{
					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);

					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						// Skill touches look up the skill slot assigned to the touched button in
						// the quick-slot list, instead of using the fixed slots of the keyboard
						// keys.
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot2], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot3], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot4], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot5], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot6], false);
						_doSomeAction		= true;
					}
				}

				// This busy check starts at 700, below the 800 applied to skill touches above, so
				// in states 700 to 799 skill touches still work but the automatic logic is
				// skipped.
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					Vector3 dir   = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					dir.y = 0;

					// Same 3-unit ground reach as the Templar keyboard interpreter.
					if(dir.magnitude <= 3.0f)
					{
						if( GM.core.isAutoSkill == true)
						{
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);						
						}
						
						if(!_useAutoSkill)
						{
							if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					// The arrow-target fallback is the same three-stage search as in the keyboard
					// interpreters: the target itself, then the Y-rotated offsets, then the
					// X-rotated ones.
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);

							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}
						
						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);

								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					_doSomeAction = true;
				}
			}
			else
			{
				// Manual touch play: within one call, each touch may drive movement, use potions
				// and press one action button.
				foreach(Touch t in Input.touches)
				{
					// Only the first touch inside the move zone moves the actor; _backupDir
					// receives that touch's pixel offset from the zone center.
					if(	keyList[ED.BattleInputKeyType.Move].IsIn( t.position, out _backupDir) && currentActor != null && !_moveProcessed)
					{
						// Unlike keyboard input, the offset keeps its pixel length; movement uses
						// only its direction. Example: a touch 30 px right of and 40 px above the
						// center gives (30, 40) and the ground direction (0.6, 0, 0.8).
						_moveKeyDir				= _backupDir;
						_moveDir.x				= _moveKeyDir.x;
						_moveDir.y				= _moveKeyDir.y;
						_moveDir.z				= 0;
						// The knob offset is the pixel offset passed through the UI camera's
						// ScreenToWorldPoint and added to the rest position.
						moveKeyPointPosition	= _moveKeyPointOrigin + GM.uiCamera.ScreenToWorldPoint(_moveDir);
						currentActor.MoveToDirection(GetCurrentDir().normalized);
						_doSomeAction			= true;
						_moveProcessed			= true;
					}

					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
					
					// For Templar, states 700 to 1399 block all button touches while still
					// recording activity; the other touch interpreters block them only from 800
					// upward.
					if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Attack].IsIn( t.position ))
					{
						// During states 700 to 702 an Attack touch only records activity instead
						// of restarting the attack.
						if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
						{
							_doSomeAction	= true;
						}
						else
						{
							currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
							_doSomeAction		= true;
						}
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot2], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot3], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot4], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot5], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot6], false);
						_doSomeAction		= true;
					}
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_NatureForce()
	{
		// Touch interpreter for NatureForce: slot zones feed the charge tracking in
		// _currentChargingKey in both auto-play and manual play, and the Begin and Fire handling
		// afterwards matches the keyboard NatureForce version. Its auto-play does no enemy search
		// or path-finding; it handles only potion touches, slot touches and the charge state.
		// doAction stays true throughout, so every assignment from it sets _doSomeAction.
		bool doAction	= true;
		// Accumulates over all touches: any slot touch whose refresh reports Charging keeps the
		// recorded press from firing.
		bool stillCharge = false;
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				foreach(Touch t in Input.touches)
				{
					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);

					// States 800 to 1399 ignore slot touches but still record activity.
					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction		= doAction;
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						_doSomeAction		= doAction;
						stillCharge			|= ((ED.ChargingState.Charging) == _currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot1, true));
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						_doSomeAction		= doAction;
						stillCharge			|= ((ED.ChargingState.Charging) == _currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot2, true));
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						_doSomeAction		= doAction;
						stillCharge			|= ((ED.ChargingState.Charging) == _currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot3, true));
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						_doSomeAction		= doAction;
						stillCharge			|= ((ED.ChargingState.Charging) == _currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot4, true));
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						_doSomeAction		= doAction;
						stillCharge			|= ((ED.ChargingState.Charging) == _currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot5, true));
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						_doSomeAction		= doAction;
						stillCharge			|= ((ED.ChargingState.Charging) == _currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot6, true));
					}
				}
				
				// Same promotion rule as in the keyboard version: a recorded press that no touch
				// reported as Charging in this call becomes Fire, including when the finger has
				// lifted and no touch reaches a slot zone.
				if(_currentChargingKey.pressed && _currentChargingKey.currentState != ED.ChargingState.Unknown && !stillCharge)
				{
					_currentChargingKey.currentState = ED.ChargingState.Fire;
				}
				
				if(_currentChargingKey.currentState == ED.ChargingState.Begin) {
					_currentChargingKey.currentState = ED.ChargingState.Charging;
					if(_currentChargingKey.pressedKey == ED.BattleInputKeyType.Attack) {
					}
					else {
						_tmpSkill	= currentActor.GetSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[_currentChargingKey.pressedKey]);
						if(_tmpSkill != null && _tmpSkill.isReady) {
							currentActor.ai.ChangeState(_tmpSkill.castState, false);
							_doSomeAction	= doAction;
						}
					}
				}
				else if(_currentChargingKey.currentState == ED.ChargingState.Fire) {
					CastActionClear();
					// The full-charge threshold is the same 2 / cstSpd seconds as in the keyboard
					// version.
					float prepareChargingTime	= (2.0f * (1.0f/(float)(currentActor.status.cstSpd)));
					bool fullCharge				= ((Time.time - _currentChargingKey.pressTime) >= prepareChargingTime);

					if(_currentChargingKey.pressedKey == ED.BattleInputKeyType.Attack) {
						if(700 > (int)currentActor.ai.currentState.stateType || 704 < (int)currentActor.ai.currentState.stateType)
						{
							if(fullCharge)
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot2, fullCharge);
							else
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, fullCharge);
							_doSomeAction	= doAction;
						}
					}
					else {
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[_currentChargingKey.pressedKey], fullCharge);
						_doSomeAction	= doAction;
					}
					_currentChargingKey.Cleanup();
				}
			}
			else
			{
				// Manual play: movement and potions work as in the Templar touch version, followed
				// by the Attack zone or one slot zone per touch.
				foreach(Touch t in Input.touches)
				{
					if(	keyList[ED.BattleInputKeyType.Move].IsIn( t.position, out _backupDir) && currentActor != null && !_moveProcessed)
					{
						_moveKeyDir				= _backupDir;
						_moveDir.x				= _moveKeyDir.x;
						_moveDir.y				= _moveKeyDir.y;
						_moveDir.z				= 0;
						moveKeyPointPosition	= _moveKeyPointOrigin + GM.uiCamera.ScreenToWorldPoint(_moveDir);
						currentActor.MoveToDirection(GetCurrentDir().normalized);
						_doSomeAction			= doAction;
						_moveProcessed			= true;
					}

					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);

					// States 800 to 1399 skip this touch's buttons, which also leaves stillCharge
					// unchanged for it.
					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
						continue;

					if(keyList[ED.BattleInputKeyType.Attack].IsIn( t.position ))
					{
						// An Attack touch during Attack01 only records activity.
						if( currentActor.ai.currentState.stateType == ED.StateType.Attack01)
						{
							_doSomeAction	= doAction;
						}
						else
						{
							currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
							_doSomeAction	= doAction;
						}
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						// Slot touches only refresh the charge, and casting happens in the Begin
						// and Fire handling after the loop; these touches do not record activity
						// themselves.
						stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot1, true) == ED.ChargingState.Charging);
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot2, true) == ED.ChargingState.Charging);
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot3, true) == ED.ChargingState.Charging);
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot4, true) == ED.ChargingState.Charging);
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot5, true) == ED.ChargingState.Charging);
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						stillCharge	|= (_currentChargingKey.RefreshChargeState(ED.BattleInputKeyType.Slot6, true) == ED.ChargingState.Charging);
					}
				}
				
				if(_currentChargingKey.pressed && _currentChargingKey.currentState != ED.ChargingState.Unknown && !stillCharge)
				{
					_currentChargingKey.currentState = ED.ChargingState.Fire;
				}
				
				if(_currentChargingKey.currentState == ED.ChargingState.Begin) {
					_currentChargingKey.currentState = ED.ChargingState.Charging;
					if(_currentChargingKey.pressedKey == ED.BattleInputKeyType.Attack) {
					}
					else {
						_tmpSkill	= currentActor.GetSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[_currentChargingKey.pressedKey]);
						if(_tmpSkill != null && _tmpSkill.isReady) {
							currentActor.ai.ChangeState(_tmpSkill.castState, false);
							_doSomeAction	= doAction;
						}
					}
				}
				else if(_currentChargingKey.currentState == ED.ChargingState.Fire) {
					CastActionClear();
					float prepareChargingTime	= (2.0f * (1.0f/(float)(currentActor.status.cstSpd)));
					bool fullCharge				= ((Time.time - _currentChargingKey.pressTime) >= prepareChargingTime);
					
					if(_currentChargingKey.pressedKey == ED.BattleInputKeyType.Attack) {
						if(700 > (int)currentActor.ai.currentState.stateType || 704 < (int)currentActor.ai.currentState.stateType)
						{
							if(fullCharge)
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot2, fullCharge);
							else
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, fullCharge);
							_doSomeAction	= doAction;
						}
					}
					else {
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[_currentChargingKey.pressedKey], fullCharge);
						_doSomeAction	= doAction;
					}
					// Cleanup after every fire returns the tracking to Unknown, so the next slot
					// touch starts a new press with a new press time.
					_currentChargingKey.Cleanup();
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_ForceHunter()
	{
		// Touch interpreter for ForceHunter: the Templar touch flow with a 7-unit auto-play reach,
		// and with manual button touches skipped only from state 800 upward instead of 700.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				foreach(Touch t in Input.touches)
				{
					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
					
					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot2], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot3], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot4], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot5], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot6], false);
						_doSomeAction		= true;
					}
				}
				
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					
					Vector3 dir     = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					dir.y = 0;
					
					// An enemy within 7 units on the ground plane is attacked; one farther away is
					// approached through Move01.
					if(dir.magnitude <= 7.0f)
					{
						if( GM.core.isAutoSkill == true)
						{
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);
						}

						if(!_useAutoSkill)
						{
							if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);

							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}
						
						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);

								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					_doSomeAction = true;
				}
			}
			else
			{
				foreach(Touch t in Input.touches)
				{
					if(	keyList[ED.BattleInputKeyType.Move].IsIn( t.position, out _backupDir) && currentActor != null && !_moveProcessed)
					{
						_moveKeyDir				= _backupDir;
						_moveDir.x				= _moveKeyDir.x;
						_moveDir.y				= _moveKeyDir.y;
						_moveDir.z				= 0;
						moveKeyPointPosition	= _moveKeyPointOrigin + GM.uiCamera.ScreenToWorldPoint(_moveDir);
						currentActor.MoveToDirection(GetCurrentDir().normalized);
						_doSomeAction			= true;
						_moveProcessed			= true;
					}
					
					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
					
					// continue skips the buttons for this touch only; later touches still get
					// movement and potions.
					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
						continue;
					
					// During states 700 to 702 an Attack touch only records activity.
					if(keyList[ED.BattleInputKeyType.Attack].IsIn( t.position ))
					{
						if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
						{
							_doSomeAction	= true;
						}
						else
						{
							currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
							_doSomeAction	= true;
						}
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot2], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot3], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot4], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot5], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot6], false);
						_doSomeAction		= true;
					}
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_Shadow()
	{
		// Touch interpreter that SetControlActor assigns to DarkHunter actors; it follows the
		// ForceHunter touch version but with a 2.5-unit reach, and during states 700 to 702 an
		// Attack touch does nothing at all.
		if(UH_Battle.GetInstance() != null)
		{
			if(UH_Battle.GetInstance().ct_Control.isAutoPlay)
			{
				if( GM.core.isAutoSkill == true)
				{
					currentActor.UseAutoPotion();
				}
				
				foreach(Touch t in Input.touches)
				{
					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
					
					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
					{
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot2], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot3], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot4], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot5], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot6], false);
						_doSomeAction		= true;
					}
				}
				
				if(700 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
				{
					_doSomeAction = true;
					return;
				}
				
				Actor findActor = ActorMgr.FindNearestEnemy(currentActor);
				if(findActor != null)
				{
					
					Vector3 dir     = findActor.gameObject.transform.position - currentActor.gameObject.transform.position;
					dir.y = 0;
					
					// Auto-play attacks only within 2.5 units on the ground plane; anything
					// farther is approached through Move01.
					if(dir.magnitude <= 2.5f)
					{
						if( GM.core.isAutoSkill == true)
						{
							_useAutoSkill = currentActor.UseAutoSkill(currentActor);
						}

						if(!_useAutoSkill)
						{
							if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
							{
								_doSomeAction	= true;
							}
							else
							{
								currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
								_doSomeAction	= true;
							}
						}
					}
					else
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.MoveToPosition( findActor.gameObject.transform.position );
						_doSomeAction = true;
					}
				}
				else
				{
					_tmpVec	= UH_Battle.GetInstance().ct_Control.arrowTargetPos;

					Vector3 finalPosition = _tmpVec;
					currentActor.navAgent.CalculatePath(finalPosition, path);
					if(path.status == NavMeshPathStatus.PathComplete)
					{
						currentActor.ai.ChangeState(ED.StateType.Move01, false);
						currentActor.navAgent.SetDestination(finalPosition);
					}
					else
					{
						for(int i=0; i<4;++i)
						{
							finalPosition = _tmpVec + Quaternion.EulerAngles(0, i * 90.0f, 0) * (Vector3.forward * 3.0f);

							currentActor.navAgent.CalculatePath(finalPosition, path);
							if(path.status == NavMeshPathStatus.PathComplete)
							{
								currentActor.ai.ChangeState(ED.StateType.Move01, false);
								currentActor.navAgent.SetDestination(finalPosition);
								break;
							}
						}
						
						if(path.status != NavMeshPathStatus.PathComplete)
						{
							for(int i=0; i<4;++i)
							{
								finalPosition = _tmpVec + Quaternion.EulerAngles(i * 90.0f, 0, 0) * (Vector3.forward * 3.0f);

								currentActor.navAgent.CalculatePath(finalPosition, path);
								if(path.status == NavMeshPathStatus.PathComplete)
								{
									currentActor.ai.ChangeState(ED.StateType.Move01, false);
									currentActor.navAgent.SetDestination(finalPosition);
									break;
								}
							}
						}
					}
					
					_doSomeAction = true;
				}
			}
			else
			{
				foreach(Touch t in Input.touches)
				{
					if(	keyList[ED.BattleInputKeyType.Move].IsIn( t.position, out _backupDir) && currentActor != null && !_moveProcessed)
					{
						_moveKeyDir				= _backupDir;
						_moveDir.x				= _moveKeyDir.x;
						_moveDir.y				= _moveKeyDir.y;
						_moveDir.z				= 0;
						moveKeyPointPosition	= _moveKeyPointOrigin + GM.uiCamera.ScreenToWorldPoint(_moveDir);
						currentActor.MoveToDirection(GetCurrentDir().normalized);
						_doSomeAction			= true;
						_moveProcessed			= true;
					}
					
					if(keyList[ED.BattleInputKeyType.Potion_Ex].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_EX);
					if(keyList[ED.BattleInputKeyType.Potion_HP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_HP);
					if(keyList[ED.BattleInputKeyType.Potion_MP].IsIn( t.position ))
						currentActor.UsePotion(ED.EquipSlot.Potion_MP);
					
					if(800 <= (int)currentActor.ai.currentState.stateType && 1400 > (int)currentActor.ai.currentState.stateType)
						continue;
					
					if(keyList[ED.BattleInputKeyType.Attack].IsIn( t.position ))
					{
						// The empty branch means that during 700 to 702 the touch neither attacks
						// nor records activity.
						if(700 <= (int)currentActor.ai.currentState.stateType && 703 > (int)currentActor.ai.currentState.stateType)
						{
						}
						else
						{
							currentActor.UseSkill(ED.SkillType.Normal, ED.SkillSlot.Slot1, false);
							_doSomeAction	= true;
						}
					}
					else if(keyList[ED.BattleInputKeyType.Slot1].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot1], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot2].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot2], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot3].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot3], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot4].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot4], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot5].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot5], false);
						_doSomeAction		= true;
					}
					else if(keyList[ED.BattleInputKeyType.Slot6].IsIn( t.position ))
					{
						currentActor.UseSkill(SkillSet.ActiveType.Active, GM.core.quickSlotList[ED.BattleInputKeyType.Slot6], false);
						_doSomeAction		= true;
					}
				}
			}
		}
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_DarkForce()
	{
	}
	
	//------------------------------------------------------------------------------------------------//
	public static void
	interpreter_DarkHunter()
	{
	}
	
	//------------------------------------------------------------------------------------------------//
	public class InputKeyState
	{
		/// <summary>
		/// Button whose press is being tracked; None when no press is recorded.
		/// </summary>
		public ED.BattleInputKeyType	pressedKey	= ED.BattleInputKeyType.None;
		/// <summary>
		/// True from the first refresh of a press until Cleanup.
		/// </summary>
		public bool						pressed		= false;
		/// <summary>
		/// Time.time at the start of the press; the Fire handling measures the hold against it.
		/// </summary>
		public float						pressTime	= 0;

		/// <summary>
		/// Unknown when idle, Begin after a new press; the interpreters advance it to Charging or
		/// force it to Fire, and Cleanup sets it back to Unknown.
		/// </summary>
		public ED.ChargingState			currentState= ED.ChargingState.Unknown;

		public InputKeyState() {}

		/// <summary>
		/// Returns the tracking to its idle values; every path that fires a charge calls it
		/// afterwards.
		/// </summary>
		public void
		Cleanup() {
			pressed			= false;
			pressedKey		= ED.BattleInputKeyType.None;
			pressTime		= 0;
			currentState	= ED.ChargingState.Unknown;
		}

		/// <summary>
		/// Reports the state of one button, given whether it is held, and starts a press when none
		/// is recorded; only the new-press case changes any field, and the returned state is
		/// otherwise not stored.
		/// </summary>
		public ED.ChargingState
		RefreshChargeState(ED.BattleInputKeyType _key, bool _isPressed) {
			// With no press recorded and the button not held, nothing is happening.
			if(!_isPressed && !pressed)		return ED.ChargingState.Unknown;
			// For the recorded key still held, Unknown reports Begin and Charging reports
			// Charging; Begin or Fire fall through to the final Unknown.
			if(_key == pressedKey && pressed && _isPressed) {
				if(currentState == ED.ChargingState.Unknown)			return ED.ChargingState.Begin;
				if(currentState == ED.ChargingState.Charging)			return ED.ChargingState.Charging;
			}
			// A held button with no press recorded starts one: the key, the current time and Begin
			// are stored.
			if(_isPressed && !pressed) {
				pressed			= true;
				pressedKey		= _key;
				pressTime		= Time.time;
				currentState	= ED.ChargingState.Begin;
				return ED.ChargingState.Begin;
			}
			// The recorded key no longer held reports Fire; any other case, such as a different
			// key while one is recorded, reports Unknown.
			if(_key == pressedKey && pressed && !_isPressed)	return ED.ChargingState.Fire;
			return ED.ChargingState.Unknown;
		}
	}
}
