// The start: does Unity's part for this game and no more. This file fills what the Unity editor's
// scene and prefab files would hold in a script's serialized fields (public or [SerializeField]) with
// blank placeholders: a child GameObject named after the field carrying the field's component, a child
// GameObject for a GameObject field (hidden where the script shows it itself, see SceneList.Hidden), a
// prefab asset for a field the scripts Instantiate (carrying the script SceneList.Prefabs names), a new
// object for a [Serializable] class field. It recurses into the new game scripts' own fields, a few
// levels deep; fields already set and the engine's and NGUI's own fields are left as they are.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

static class Placeholders
{
	const int MaxDepth = 4;
	static readonly Assembly Game = typeof(GameCore).Assembly;
	const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

	/// Fills the component's blank serialized fields (and, through them, the new placeholders' fields).
	public static void Fill(Component c) { Fill(c, 0); }

	static void Fill(Component c, int depth)
	{
		if (c == null || c.GetType().Assembly != Game || depth > MaxDepth) return;
		FillObject(c, c.GetType(), c.gameObject, depth);
	}

	static void FillObject(object target, Type type, GameObject owner, int depth)
	{
		for (Type t = type; t != null && t.Assembly == Game; t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(Fields))
			{
				if (!Serialized(f)) continue;
				string key = t.Name + "." + f.Name;
				if (SceneList.LeftBlank.Contains(key)) continue;
				Type ft = f.FieldType;
				int count;
				if (SceneList.Counts.TryGetValue(key, out count)) { FillSlots(target, f, owner, count, SceneList.Rows.Contains(key), depth); continue; }
				object value = f.GetValue(target);
				if (IsPlainSerializable(ft))
				{
					// Unity always makes a [Serializable] class field's object, and fills it from the scene
					if (value == null && ft.GetConstructor(Type.EmptyTypes) == null) continue;
					if (value == null) f.SetValue(target, value = Activator.CreateInstance(ft));
					if (depth < MaxDepth) FillObject(value, ft, NewChild(owner, f.Name, true), depth + 1);
					continue;
				}
				if (!IsBlank(value)) continue;
				object made = null;
				if (ft == typeof(GameObject)) made = MakeGameObject(owner, key, f.Name, depth);
				else if (typeof(Component).IsAssignableFrom(ft)) made = MakeComponent(owner, key, f.Name, ft, depth);
				if (made != null) f.SetValue(target, made);
			}
	}

	static bool Serialized(FieldInfo f)
	{
		if (f.IsStatic || f.IsInitOnly || f.IsLiteral || f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
		if (typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
		if (f.IsDefined(typeof(HideInInspector), false)) return false;
		return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
	}

	static bool IsPlainSerializable(Type t)
	{
		return t.IsClass && t.Assembly == Game && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Object).IsAssignableFrom(t);
	}

	static bool IsBlank(object v) { return v == null || (v is Object o && o == null); }

	static GameObject NewChild(GameObject owner, string name, bool active)
	{
		GameObject go = new GameObject(name);
		if (!active) go.SetActive(false);
		go.transform.parent = owner.transform;
		return go;
	}

	/// A component field: a child named after the field with that component (a dialog starts hidden).
	static Component MakeComponent(GameObject owner, string key, string name, Type type, int depth)
	{
		if (type.IsAbstract || type == typeof(Component) || type == typeof(Behaviour) || type == typeof(MonoBehaviour)) return null;
		string prefabScript;
		if (SceneList.Prefabs.TryGetValue(key, out prefabScript))
			return MakePrefab(name, type.Name + " " + prefabScript, depth).GetComponent(type);
		bool hidden = typeof(Dlg_Base).IsAssignableFrom(type) || SceneList.Hidden.Contains(key);
		GameObject go = NewChild(owner, name, !hidden);
		if (type == typeof(Transform)) return go.transform;
		Component c = go.AddComponent(type);
		Dress(go, c, key, depth);
		return c;
	}

	/// A GameObject field: a prefab asset when the scripts instantiate it, else a child (hidden when the script shows it).
	static GameObject MakeGameObject(GameObject owner, string key, string name, int depth)
	{
		string scripts;
		if (SceneList.Prefabs.TryGetValue(key, out scripts))
		{
			GameObject prefab = MakePrefab(name, scripts, depth);
			if (SceneList.Hidden.Contains(key)) prefab.SetActive(false);   // saved inactive: the script shows each clone
			return prefab;
		}
		GameObject go = NewChild(owner, name, !SceneList.Hidden.Contains(key));
		Dress(go, null, key, depth);
		return go;
	}

	/// Extra components the scripts look up on the object (SceneList.With), and the new scripts' own fields.
	static void Dress(GameObject go, Component main, string key, int depth)
	{
		string with;
		if (SceneList.With.TryGetValue(key, out with)) AddScripts(go, with, depth);
		if (main is UITweener tw) tw.enabled = false;     // a tween waits until it is played
		Fill(main, depth + 1);
	}

	static void AddScripts(GameObject go, string names, int depth)
	{
		foreach (string n in names.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries))
		{
			Type t = FindType(n);
			if (t == null) { Debug.LogWarning("Player: no component class " + n); continue; }
			Component c = go.GetComponent(t) ?? go.AddComponent(t);
			if (c is UITweener tw) tw.enabled = false;
			Fill(c, depth + 1);
		}
	}

	/// A prefab asset (outside the scene, active as saved) carrying the named scripts, its fields filled.
	public static GameObject MakePrefab(string name, string scripts, int depth)
	{
		return Prefabs.Make(name, go => AddScripts(go, scripts, depth));
	}

	/// A list or array the scripts index by fixed slots: that many children (or strings) named after the field;
	/// with rows, each child in a row object of its own (the element's parent, by which the scripts show and hide it).
	static void FillSlots(object target, FieldInfo f, GameObject owner, int count, bool rows, int depth)
	{
		Type ft = f.FieldType;
		Type et = ft.IsArray ? ft.GetElementType() : ft.IsGenericType ? ft.GetGenericArguments()[0] : null;
		if (et == null) return;
		IList items = ft.IsArray ? Array.CreateInstance(et, count) : (IList)Activator.CreateInstance(ft);
		GameObject group = NewChild(owner, f.Name, true);
		for (int i = 0; i < count; i++)
		{
			object item = null;
			GameObject parent = rows ? NewChild(group, "row" + i, true) : group;
			if (et == typeof(string)) item = f.Name + i;
			else if (et == typeof(GameObject)) item = NewChild(parent, f.Name + i, true);
			else if (typeof(Component).IsAssignableFrom(et))
			{
				GameObject go = NewChild(parent, f.Name + i, true);
				Component c = go.AddComponent(et);
				Fill(c, depth + 1);
				HoldUnderRow(c, et);
				item = c;
			}
			else if (IsPlainSerializable(et) && et.GetConstructor(Type.EmptyTypes) != null)
			{
				// a [Serializable] class per slot, its own fields filled under a child named after the slot
				item = Activator.CreateInstance(et);
				if (depth < MaxDepth) FillObject(item, et, NewChild(group, f.Name + i, true), depth + 1);
				HoldUnderRow(item, et);
			}
			if (ft.IsArray) items[i] = item; else items.Add(item);
		}
		f.SetValue(target, items);
	}

	/// A slot class or script whose first field is its row (go_Root, btn_Root, wd_root, go_This: what the scripts show and
	/// hide the slot by) has its other objects under that row, as the prefab's row held them.
	static void HoldUnderRow(object item, Type et)
	{
		FieldInfo[] fields = et.GetFields(Fields);
		if (fields.Length == 0 || !(fields[0].Name.EndsWith("root", StringComparison.OrdinalIgnoreCase) || fields[0].Name == "go_This")) return;
		Transform row = TransformOf(fields[0].GetValue(item));
		for (int k = 1; k < fields.Length && row != null; k++)
		{
			Transform t = TransformOf(fields[k].GetValue(item));
			if (t != null) t.parent = row;
		}
	}

	static Transform TransformOf(object v) { return v is GameObject go ? go.transform : v is Component c && c != null ? c.transform : null; }

	static readonly Dictionary<string, Type> s_types = new Dictionary<string, Type>();
	/// A component class by name: the game's scripts, NGUI or the engine.
	public static Type FindType(string name)
	{
		Type t;
		if (s_types.TryGetValue(name, out t)) return t;
		foreach (Assembly a in new[] { Game, typeof(UILabel).Assembly, typeof(GameObject).Assembly })
		{
			t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
			if (t != null && typeof(Component).IsAssignableFrom(t)) break;
			t = null;
		}
		s_types[name] = t;
		return t;
	}
}

/// Prefab assets: made through the engine's PrefabFactory, so what they hold stays out of the scene
/// (no messages until instantiated), as a prefab in a Unity project does.
static class Prefabs
{
	const string Key = "\u0001player-prefab/";
	static Func<GameObject> s_next;

	public static GameObject Make(string name, Action<GameObject> build)
	{
		s_next = () => { GameObject go = new GameObject(name); build(go); BattlePrefabs.Dress(go); return go; };
		return (GameObject)Resources.Load(Key + name, typeof(GameObject));
	}

	/// The engine asks for a prefab by Resources path or bundle name: the one being made here, else one
	/// from the scene list's bundle prefabs (e.g. a BGM bundle carries an AudioSource), else blank.
	public static GameObject Factory(string path)
	{
		if (path.StartsWith(Key) && s_next != null)
		{
			Func<GameObject> make = s_next;
			s_next = null;
			return make();
		}
		string name = System.IO.Path.GetFileNameWithoutExtension(path);
		GameObject battle = BattlePrefabs.Make(name);   // trigger, monster, AI and projectile bundles
		if (battle != null) return battle;
		foreach (KeyValuePair<string, string> kv in SceneList.BundlePrefabs)
			if (System.Text.RegularExpressions.Regex.IsMatch(name, kv.Key))
			{
				GameObject go = new GameObject(name);
				foreach (string n in kv.Value.Split(' '))
				{
					Type t = Placeholders.FindType(n);
					if (t != null) go.AddComponent(t);
				}
				return go;
			}
		return null;
	}
}
