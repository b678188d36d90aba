// The start: does Unity's part for this game and no more. This file makes the battle's prefabs that the
// Unity editor would have saved in the bundles (the data folder's .dp files name them: `prefab NAME`):
// a map's trigger bundle (its T_TRG_* objects listed after the prefab line, with their fields), a
// monster's model (mon_*) and AI (ai_*), a door (door_*), a projectile (prj_*, and the blank one a melee skill's index 0
// names), and the AI of each class base GameCore holds. An AI is a tree of State objects, each with its
// LAction (ActionClip children) and Transition children, as AI.PreInit reads it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using ED;
using Object = UnityEngine.Object;

static class BattlePrefabs
{
	/// Monster AI bundle -> the MonsterSkill its attacks fire (MonsterSkill table; 900003/900004 shoot projectiles).
	static readonly Dictionary<string, int[]> MonsterAttacks = new Dictionary<string, int[]>
	{
		{ "ai_goblin", new[] { 900001 } },
		{ "ai_bat", new[] { 900002 } },
		{ "ai_shaman", new[] { 900003 } },
		{ "ai_king", new[] { 900001, 900004 } },
	};

	/// A battle bundle's prefab by its name, or null when the name is not one of the battle's.
	public static GameObject Make(string name)
	{
		if (name.StartsWith("trg_")) return Triggers(name);
		if (name.StartsWith("ai_")) return MonsterAI(name);
		if (name.StartsWith("mon_")) return Model(name);
		if (name.StartsWith("prj_") || name.Length == 0) return ProjectilePrefab(name);
		if (name.StartsWith("door_")) { GameObject door = new GameObject(name); door.AddComponent<Animation>(); return door; }   // opens with its event animation
		return null;
	}

	/// GameCore's class bases (made blank by the scene): the models get their collider, the AIs their states;
	/// the main camera its hit shakes.
	public static void DressPlayerBases(GameCore core)
	{
		foreach (GameObject model in new[] { core.model_Templar, core.model_NatureForce, core.model_ForceHunter, core.model_Shadow })
			if (model != null && model.GetComponent<Collider>() == null)
				model.AddComponent<CapsuleCollider>();
		foreach (GameObject ai in new[] { core.ai_Templar, core.ai_NatureForce, core.ai_ForceHunter, core.ai_Shadow })
			if (ai != null && ai.GetComponentInChildren<State>() == null)
				PlayerStates(ai);
		// the camera's shakes on a hit (OffsetCamera finds them by name)
		if (core.mainCamera != null && core.mainCamera.GetComponent<iTweenEvent>() == null)
			foreach (string shake in new[] { "Normal Hit", "Critical Hit" })
			{
				iTweenEvent e = core.mainCamera.gameObject.AddComponent<iTweenEvent>();
				e.tweenName = shake;
				e.time = 0.2f;
			}
	}

	/// A scene prefab's parts the code reaches by index: the dice's model under its node (LH_BT_Dice plays
	/// the throw's animation on GetChild(0)).
	public static void Dress(GameObject prefab)
	{
		if ((prefab.name == "go_SilverDice" || prefab.name == "go_GoldDice") && prefab.transform.childCount == 0)
		{
			GameObject dice = new GameObject("dice");
			dice.AddComponent<Animation>();
			dice.transform.parent = prefab.transform;
		}
	}

	// ---------------- models and projectiles ----------------

	static GameObject Model(string name)
	{
		GameObject go = new GameObject(name);
		go.AddComponent<NavMeshAgent>();
		go.AddComponent<Animation>();
		go.AddComponent<Rigidbody>();
		go.AddComponent<CapsuleCollider>();
		return go;
	}

	/// A projectile: a trigger sphere that hits what it touches during its life (melee: a short one in front;
	/// a named one flies ahead, past the reach the ranged classes' auto-play attacks from).
	static GameObject ProjectilePrefab(string name)
	{
		GameObject go = new GameObject(name.Length == 0 ? "prj_melee" : name);
		SphereCollider sphere = go.AddComponent<SphereCollider>();
		sphere.isTrigger = true;
		sphere.radius = name.Length == 0 ? 1.5f : 1f;
		Projectile p = go.AddComponent<Projectile>();
		p.duration = name.Length == 0 ? 0.2f : 0.5f;
		p.hitType = HitType.Once;
		p.hitTargetCount = HitTargetCount.All;
		p.destroyWhen = ProjectileTriggerType.EndOfLifetime;
		if (name.Length > 0) go.AddComponent<Flight>();
		return go;
	}

	// ---------------- AIs ----------------

	static State AddState(GameObject ai, StateType type, string anim, bool loop, BlockingType blocking = BlockingType.None)
	{
		GameObject go = new GameObject(type.ToString());
		go.transform.parent = ai.transform;
		State s = go.AddComponent<State>();
		s.stateType = type;
		s.blockingType = blocking;
		GameObject actionGo = new GameObject("action");
		actionGo.transform.parent = go.transform;
		LAction action = actionGo.AddComponent<LAction>();
		action.actionDestroyType = ActionDestroyType.Immediate;
		ActionClip_Animation clip = Clip<ActionClip_Animation>(action, "anim", 0f);
		clip.animationName = anim;
		return s;
	}

	static T Clip<T>(LAction action, string name, float start) where T : ActionClip
	{
		GameObject go = new GameObject(name);
		go.transform.parent = action.transform;
		T clip = go.AddComponent<T>();
		clip.startTime = start;
		return clip;
	}

	static T Transition<T>(State from, State next) where T : Transition
	{
		GameObject go = new GameObject(typeof(T).Name);
		go.transform.parent = from.transform;
		T t = go.AddComponent<T>();
		t.nextState = next;
		return t;
	}

	static LAction ActionOf(State s) { return s.GetComponentInChildren<LAction>(true); }

	/// An attack state: its animation, a hit (ActionClip_Fire) 0.2 s in, back to idle when the animation ends.
	static State Attack(GameObject ai, StateType type, string anim, State idle, LinkedSkill linked, int skillIndex)
	{
		State s = AddState(ai, type, anim, false, BlockingType.StateChange | BlockingType.Move);
		ActionClip_Fire fire = Clip<ActionClip_Fire>(ActionOf(s), "fire", 0.2f);
		fire.linkedSkill = linked;
		fire.skillIndex = skillIndex;
		fire.attachTo = AttachTo.My_Position;
		fire.position = new Vector3(0f, 0f, 1f);
		Transition<Transition_AnimationEnd>(s, idle).relatedAnimationName = anim;
		return s;
	}

	/// A class's states: idle and move (the input drives them), the three combo attacks and the skills
	/// (each fires its skill's projectile), hit reactions, death and revive.
	static void PlayerStates(GameObject ai)
	{
		State idle = AddState(ai, StateType.Idle01, "idle_01", true);
		AddState(ai, StateType.Move01, "_ms_run_01", true);
		for (int i = 0; i < 3; i++)
			Attack(ai, StateType.Attack01 + i, "_as_attack_0" + (i + 1), idle, LinkedSkill.Actor, 0);
		for (int i = 0; i < 10; i++)
			Attack(ai, StateType.Skill01 + i, "_as_skill_" + (i + 1).ToString("00"), idle, LinkedSkill.Actor, 0);
		foreach (StateType hit in new[] { StateType.Hit01, StateType.CriHit01, StateType.KnockBack01, StateType.Stun01 })
		{
			State s = AddState(ai, hit, hit.ToString().ToLowerInvariant(), false, BlockingType.StateChange | BlockingType.Move);
			Transition<Transition_AnimationEnd>(s, idle).relatedAnimationName = hit.ToString().ToLowerInvariant();
		}
		AddState(ai, StateType.Die01, "die_01", false, BlockingType.StateChange | BlockingType.Move | BlockingType.Direction);
		State revive = AddState(ai, StateType.Revive01, "revive_01", false, BlockingType.StateChange | BlockingType.Move);
		Transition<Transition_AnimationEnd>(revive, idle).relatedAnimationName = "revive_01";
	}

	/// A monster: idle until it finds an enemy, chases it (ActionClip_Chase picks the attack), attacks, and
	/// waits a moment before looking again; hit reactions and death.
	static GameObject MonsterAI(string name)
	{
		GameObject ai = new GameObject(name);
		ai.AddComponent<AI>();
		int[] skills;
		if (!MonsterAttacks.TryGetValue(name, out skills)) skills = new[] { 900001 };

		State idle = AddState(ai, StateType.Idle01, "idle_01", true);
		State chase = AddState(ai, StateType.Chase01, "_ms_move_01", true);
		State rest = AddState(ai, StateType.Idle02, "idle_01", true);
		Transition<Transition_EnemyFind>(idle, chase);
		Transition_Delay delay = Transition<Transition_Delay>(rest, chase);
		delay.minDelay = 0.5f;
		delay.maxDelay = 1f;

		ActionClip_Chase chaseClip = Clip<ActionClip_Chase>(ActionOf(chase), "chase", 0f);
		chaseClip.isPreProcessClip = true;
		Transition_ChaseEnd chaseEnd = Transition<Transition_ChaseEnd>(chase, null);
		chaseEnd.targetClip = chaseClip;
		chaseEnd.affectOwnerScale = false;
		chaseEnd.toleranceMax = 0.5f;	// the chase ends within the blow's reach (its 1.5 sphere a unit ahead)
		chaseClip.targetTransition = chaseEnd;
		for (int i = 0; i < skills.Length; i++)
		{
			State attack = Attack(ai, StateType.Attack01 + i, "_as_attack_0" + (i + 1), rest, LinkedSkill.SettingInfo, skills[i]);
			Clip<ActionClip_ChangeViewDirection>(ActionOf(attack), "look", 0f).isPreProcessClip = true;	// faces its target as it strikes
			chaseClip.attackList.Add(new ActionClip_Chase.ChaseKind { attack = attack, rate = 100 / skills.Length, distance = 1f });
		}
		foreach (StateType hit in new[] { StateType.Hit01, StateType.CriHit01, StateType.KnockBack01, StateType.Stun01 })
		{
			State s = AddState(ai, hit, hit.ToString().ToLowerInvariant(), false, BlockingType.StateChange | BlockingType.Move);
			Transition<Transition_AnimationEnd>(s, chase).relatedAnimationName = hit.ToString().ToLowerInvariant();
		}
		AddState(ai, StateType.Die01, "die_01", false, BlockingType.StateChange | BlockingType.Move | BlockingType.Direction);
		return ai;
	}

	// ---------------- trigger bundles ----------------

	/// The trigger bundle's file: the lines after `prefab NAME` are "Component ObjectName field=value ...".
	static GameObject Triggers(string name)
	{
		string file = FindBundle(name);
		GameObject root = new GameObject(name);
		if (file == null) return root;
		Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
		List<KeyValuePair<Component, string[]>> pending = new List<KeyValuePair<Component, string[]>>();
		foreach (string raw in File.ReadAllLines(file))
		{
			string line = raw.Trim();
			if (line.Length == 0 || line.StartsWith("#") || line.StartsWith("prefab ")) continue;
			string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			Type type = Placeholders.FindType(words[0]);
			if (type == null || words.Length < 2) { Debug.LogWarning("Player: trigger line not understood: " + line); continue; }
			GameObject go;
			if (!objects.TryGetValue(words[1], out go))
			{
				go = new GameObject(words[1]);
				go.transform.parent = root.transform;
				objects[words[1]] = go;
			}
			Component c = go.AddComponent(type);
			pending.Add(new KeyValuePair<Component, string[]>(c, words));
		}
		// the fields, once every object exists (they name each other)
		foreach (KeyValuePair<Component, string[]> p in pending)
		{
			Component c = p.Key;
			bool placed = false;
			for (int i = 2; i < p.Value.Length; i++)
			{
				int eq = p.Value[i].IndexOf('=');
				if (eq < 0) continue;
				string key = p.Value[i].Substring(0, eq), value = p.Value[i].Substring(eq + 1);
				if (key == "pos") { c.transform.position = Vec(value); placed = true; continue; }
				if (key == "scale") { c.transform.localScale = Vec(value); continue; }
				SetField(c, key, value, objects);
			}
			// a trigger the players walk into, or an area monsters spawn in: a box the size of its scale
			if (placed && c.GetComponent<Collider>() == null)
			{
				if (c is T_TRG_Spawn && c.transform.localScale == Vector3.one) c.transform.localScale = new Vector3(6f, 1f, 6f);
				BoxCollider box = c.gameObject.AddComponent<BoxCollider>();
				box.isTrigger = true;
				if (!(c is T_TRG_Spawn)) box.size = new Vector3(8f, 4f, 3f);
			}
		}
		return root;
	}

	static string FindBundle(string name)
	{
		string dir = Path.Combine(Application.dataPath, "DP");
		if (!Directory.Exists(dir)) return null;
		string[] found = Directory.GetFiles(dir, name + ".dp", SearchOption.AllDirectories);
		return found.Length > 0 ? found[0] : null;
	}

	static Vector3 Vec(string s)
	{
		string[] p = s.Split(',');
		return new Vector3(float.Parse(p[0]), float.Parse(p[1]), float.Parse(p[2]));
	}

	/// One field of a T_TRG_* component from its text: numbers, bools, enums, strings, int lists
	/// (a;b;c), and other objects of the bundle by name (a GameObject, a component on it, or a list of them).
	static void SetField(Component c, string key, string value, Dictionary<string, GameObject> objects)
	{
		FieldInfo f = c.GetType().GetField(key, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (f == null) { Debug.LogWarning("Player: " + c.GetType().Name + " has no field " + key); return; }
		Type t = f.FieldType;
		string[] items = value.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		object v = null;
		if (t == typeof(string)) v = value;
		else if (t == typeof(int)) v = int.Parse(value);
		else if (t == typeof(float)) v = float.Parse(value);
		else if (t == typeof(bool)) v = bool.Parse(value);
		else if (t.IsEnum) v = Enum.Parse(t, value);
		else if (t == typeof(List<int>)) { List<int> list = new List<int>(); foreach (string s in items) list.Add(int.Parse(s)); v = list; }
		else if (t == typeof(GameObject)) v = objects.ContainsKey(value) ? objects[value] : null;
		else if (typeof(Component).IsAssignableFrom(t)) v = objects.ContainsKey(value) ? objects[value].GetComponent(t) : null;
		else if (t == typeof(List<GameObject>))
		{
			List<GameObject> list = new List<GameObject>();
			foreach (string s in items) if (objects.ContainsKey(s)) list.Add(objects[s]);
			v = list;
		}
		else { Debug.LogWarning("Player: field " + key + " of type " + t.Name + " not read"); return; }
		f.SetValue(c, v);
	}
}

/// A ranged projectile's flight (the motion its prefab had in the editor): straight ahead, 8 units in its half second.
public class Flight : MonoBehaviour
{
	void Update() { transform.position += transform.forward * (16f * Time.deltaTime); }
}
