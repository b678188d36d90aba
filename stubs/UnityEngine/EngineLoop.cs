// Stand-in for the Unity engine (not rebuilt): the player loop. The Player (the start) calls Frame()
// once a frame; this calls the scripts' messages by name as Unity does (Awake, OnEnable, Start, Update,
// LateUpdate, OnDisable, OnDestroy), steps coroutines and Invoke timers, runs pending destroys and
// loads scenes through the Player's SceneLoader hook. Time moves by a fixed step per frame. The app's pause
// (SetPaused) sends OnApplicationPause and holds the frames until it comes back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		static EngineLoop() { HostsSetting.InstallProxy(); }

		// ---------------- hooks and settings for the Player ----------------
		/// Builds the named scene's objects; false if there is no such scene. Called at the end of the
		/// frame in which Application.LoadLevel(Async) was called, after the old scene's objects are gone.
		public static Func<string, bool> SceneLoader;
		/// Supplies a prefab (asset) by its Resources/bundle name before a blank placeholder is made; may be null.
		/// Objects it creates are assets: out of the scene, no messages until instantiated.
		public static Func<string, GameObject> PrefabFactory;
		/// Set by Application.Quit.
		public static bool QuitRequested;
		/// Exceptions thrown by scripts' messages and coroutines (Unity logs them and goes on). Default: Debug.LogException.
		public static Action<Exception> ExceptionHandler = e => Debug.LogException(e);
		/// Seconds per frame (Time.deltaTime before timeScale).
		public static float DeltaTime { get { return Time.s_unscaledDelta; } set { Time.s_unscaledDelta = value; } }

		// ---------------- state ----------------
		static readonly List<GameObject> s_objects = new List<GameObject>();
		static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
		static readonly List<KeyValuePair<Object, float>> s_destroys = new List<KeyValuePair<Object, float>>();
		internal static int s_buildingAsset;
		internal static float s_levelLoadTime;
		static string s_pendingLevel;
		static AsyncOperation s_pendingLevelOp;

		class InvokeEntry { public MonoBehaviour owner; public string method; public float time; public float repeat; }

		// ---------------- input fed by the Player ----------------
		static readonly HashSet<KeyCode> s_keysQueued = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> s_keysDown = new HashSet<KeyCode>();
		internal static readonly HashSet<KeyCode> s_keysHeld = new HashSet<KeyCode>();
		internal static readonly Dictionary<string, float> s_axes = new Dictionary<string, float>();
		/// Input.mousePosition (screen pixels).
		public static Vector3 MousePosition;

		/// The key reads as GetKeyDown and GetKey during the next frame.
		public static void PressKey(KeyCode key) { s_keysQueued.Add(key); }
		/// Input.GetAxis(name) answers this value until set again.
		public static void SetAxis(string name, float value) { s_axes[name] = value; }

		/// True while the app is in the background: no frames run.
		public static bool Paused { get; private set; }
		/// The app goes to the background (true) or comes back (false), as the device tells Unity:
		/// OnApplicationPause(paused) to every running MonoBehaviour (with no argument to those declaring none).
		public static void SetPaused(bool paused)
		{
			Paused = paused;
			foreach (MonoBehaviour mb in LiveBehaviours())
				if (IsRunning(mb)) CallByName(mb, "OnApplicationPause", paused);
		}

		// ---------------- the frame ----------------
		/// Runs one frame: Start (first frame of a component), trigger messages, Update, agents' walking, Invoke timers, coroutines,
		/// LateUpdate, end-of-frame coroutines, due destroys, then a requested scene load.
		public static void Frame()
		{
			if (Paused) return;
			s_keysDown.Clear(); s_keysHeld.Clear();
			foreach (KeyCode k in s_keysQueued) { s_keysDown.Add(k); s_keysHeld.Add(k); }
			s_keysQueued.Clear();

			foreach (MonoBehaviour mb in LiveBehaviours())
				if (!mb.m_started && IsRunning(mb)) { mb.m_started = true; CallStart(mb); }
			Physics.StepTriggers();
			foreach (MonoBehaviour mb in LiveBehaviours())
				if (mb.m_started && IsRunning(mb)) Call(mb, "Update");
			NavMeshAgent.StepAll(Time.deltaTime);
			RunInvokes();
			StepCoroutines(false);
			foreach (MonoBehaviour mb in LiveBehaviours())
				if (mb.m_started && IsRunning(mb)) Call(mb, "LateUpdate");
			StepCoroutines(true);
			RunDestroys();
			if (s_pendingLevel != null) LoadPendingLevel();

			Time.s_frameCount++;
			Time.s_time += Time.deltaTime;
			Time.s_realtime += Time.s_unscaledDelta;
		}

		/// Back to a fresh start (for tests): every object destroyed, no coroutines, timers, input or
		/// pending load; time and frame count 0. Hooks stay as set.
		public static void Reset()
		{
			foreach (GameObject go in SceneObjects()) if (go.transform.m_parent == null) DestroyNow(go);
			s_objects.Clear(); s_coroutines.Clear(); s_invokes.Clear(); s_destroys.Clear();
			s_pendingLevel = null; s_pendingLevelOp = null; QuitRequested = false; Paused = false;
			s_keysQueued.Clear(); s_keysDown.Clear(); s_keysHeld.Clear(); s_axes.Clear();
			Time.s_time = 0f; Time.s_realtime = 0f; Time.s_frameCount = 0; Time.timeScale = 1f; s_levelLoadTime = 0f;
			Application.s_loadedLevelName = "";
			Physics.s_touching.Clear();
		}

		/// Every live object in the scene (roots and children), in creation order.
		public static IList<GameObject> SceneObjects()
		{
			s_objects.RemoveAll(o => o.m_destroyed);
			return s_objects.ToArray();
		}

		static List<MonoBehaviour> LiveBehaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in SceneObjects())
				if (go.activeInHierarchy)
					foreach (Component c in go.m_components)
						if (c is MonoBehaviour mb && !mb.m_destroyed) list.Add(mb);
			return list;
		}
		static bool IsRunning(MonoBehaviour mb) { return !mb.m_destroyed && mb.enabled && mb.m_awoken && mb.gameObject.activeInHierarchy; }

		// ---------------- registry ----------------
		internal static void Register(GameObject go) { if (!go.m_isAsset) s_objects.Add(go); }

		internal static List<Object> FindAll(Type type)
		{
			List<Object> list = new List<Object>();
			foreach (GameObject go in SceneObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) list.Add(go);
				foreach (Component c in go.m_components) if (!c.m_destroyed && type.IsInstanceOfType(c)) list.Add(c);
			}
			return list;
		}

		static readonly Dictionary<string, Type> s_typeByName = new Dictionary<string, Type>();
		internal static Type FindType(string className)
		{
			Type found;
			if (s_typeByName.TryGetValue(className, out found)) return found;
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
					if (t != null && (t.Name == className || t.FullName == className) && typeof(Component).IsAssignableFrom(t)) { found = t; break; }
				if (found != null) break;
			}
			s_typeByName[className] = found;
			return found;
		}

		// ---------------- messages ----------------
		static readonly Dictionary<(Type, string), MethodInfo> s_methods = new Dictionary<(Type, string), MethodInfo>();
		static MethodInfo FindMethod(Type type, string name)
		{
			MethodInfo found;
			if (s_methods.TryGetValue((type, name), out found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && !m.IsGenericMethodDefinition)
					{
						if (found == null || m.GetParameters().Length == 0) found = m;
					}
				if (found != null) break;
			}
			s_methods[(type, name)] = found;
			return found;
		}

		/// Calls the named method (private or public, in base classes too) with no argument or the one given.
		internal static object CallByName(Component target, string name, object arg)
		{
			MethodInfo m = FindMethod(target.GetType(), name);
			if (m == null) return null;
			ParameterInfo[] ps = m.GetParameters();
			object[] args = ps.Length == 0 ? null : new[] { arg };
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { ExceptionHandler?.Invoke(e.InnerException ?? e); return null; }
		}
		static void Call(Component target, string name) { if (FindMethod(target.GetType(), name) != null) CallByName(target, name, null); }
		static void CallStart(MonoBehaviour mb)
		{
			object r = CallByName(mb, "Start", null);
			if (r is IEnumerator e) StartCoroutine(mb, e, null);
		}

		/// SendMessage to every MonoBehaviour on the object; true if one had the method.
		internal static bool SendMessageTo(GameObject go, string name, object arg)
		{
			bool any = false;
			foreach (Component c in go.m_components.ToArray())
			{
				if (!(c is MonoBehaviour) || c.m_destroyed || FindMethod(c.GetType(), name) == null) continue;
				any = true;
				object r = CallByName(c, name, arg);
				if (r is IEnumerator e) StartCoroutine((MonoBehaviour)c, e, name);
			}
			return any;
		}

		static void Awake(Component c)
		{
			if (c.m_awoken) return;
			c.m_awoken = true;
			if (c is MonoBehaviour) Call(c, "Awake");
		}
		static void Enable(Component c)
		{
			if (c.m_destroyed || c.m_enabledSent || !(c is MonoBehaviour mb) || !mb.enabled) return;
			c.m_enabledSent = true;
			Call(c, "OnEnable");
		}
		static void Disable(Component c)
		{
			if (!c.m_enabledSent) return;
			c.m_enabledSent = false;
			Call(c, "OnDisable");
		}

		internal static void ComponentAdded(Component c)
		{
			if (c.gameObject.m_isAsset || !c.gameObject.activeInHierarchy) return;
			Awake(c);
			Enable(c);
		}

		/// The object (and its children) became active: Awake what never woke, OnEnable the enabled.
		internal static void SendEnable(GameObject go)
		{
			if (go.m_isAsset) return;
			List<Component> all = new List<Component>(go.GetComponentsInChildren<Component>(false));
			foreach (Component c in all) { if (go.activeInHierarchy && !c.m_destroyed) { Awake(c); Enable(c); } }
		}
		/// The object (and its children) is about to go inactive: OnDisable, and its coroutines stop.
		internal static void SendDisable(GameObject go)
		{
			if (go.m_isAsset) return;
			foreach (Component c in go.GetComponentsInChildren<Component>(false))
			{
				Disable(c);
				if (c is MonoBehaviour mb) StopCoroutines(mb, co => true);
			}
		}
		internal static void EnabledChanged(Behaviour b)
		{
			if (b.gameObject == null || b.gameObject.m_isAsset || !b.gameObject.activeInHierarchy) return;
			if (b.enabled) { Awake(b); Enable(b); } else Disable(b);
		}

		// ---------------- coroutines ----------------
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			Coroutine co = new Coroutine { m_owner = owner, m_routine = routine, m_methodName = methodName };
			if (owner.m_destroyed || owner.gameObject == null || !owner.gameObject.activeInHierarchy)
			{
				Debug.LogWarning("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				co.m_done = true;
				return co;
			}
			s_coroutines.Add(co);
			Advance(co);
			return co;
		}
		internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
		{
			foreach (Coroutine co in s_coroutines.ToArray())
				if (co.m_owner == (object)owner && !co.m_done && which(co)) Finish(co);
		}
		static void Finish(Coroutine co) { co.m_done = true; s_coroutines.Remove(co); }

		/// Runs the routine to its next yield and records what it waits for.
		static void Advance(Coroutine co)
		{
			bool more;
			try { more = co.m_routine.MoveNext(); }
			catch (Exception e) { ExceptionHandler?.Invoke(e); more = false; }
			if (!more || co.m_done)
			{
				Finish(co);
				// a routine waiting on this one goes on at once, as in Unity
				foreach (Coroutine parent in s_coroutines.ToArray())
					if (parent.m_wait == co && !parent.m_done && parent.m_yieldFrame < Time.s_frameCount) Advance(parent);
				return;
			}
			object wait = co.m_routine.Current;
			co.m_yieldFrame = Time.s_frameCount;
			if (wait is IEnumerator nested) wait = StartCoroutine(co.m_owner, nested, null);
			if (wait is WaitForSeconds ws) co.m_waitUntil = Time.s_time + ws.m_Seconds;
			co.m_wait = wait;
		}
		static bool Ready(Coroutine co, bool endOfFrame)
		{
			object w = co.m_wait;
			if (w is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame) return false;
			if (w is WaitForSeconds) return Time.s_time >= co.m_waitUntil;
			if (w is Coroutine inner) return inner.m_done;
			if (w is AsyncOperation op) return op.isDone;
			if (w is WWW www) return www.isDone;
			return Time.s_frameCount > co.m_yieldFrame; // null, WaitForFixedUpdate, anything else: next frame
		}
		static void StepCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in s_coroutines.ToArray())
			{
				if (co.m_done) continue;
				if (co.m_owner.m_destroyed) { Finish(co); continue; }
				if (Ready(co, endOfFrame)) Advance(co);
			}
		}

		// ---------------- Invoke ----------------
		internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
		{
			s_invokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.s_time + time, repeat = repeat });
		}
		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			s_invokes.RemoveAll(e => e.owner == (object)owner && (method == null || e.method == method));
		}
		internal static bool IsInvoking(MonoBehaviour owner, string method)
		{
			return s_invokes.Exists(e => e.owner == (object)owner && (method == null || e.method == method));
		}
		static void RunInvokes()
		{
			foreach (InvokeEntry e in s_invokes.ToArray())
			{
				if (e.owner.m_destroyed) { s_invokes.Remove(e); continue; }
				if (Time.s_time < e.time || !s_invokes.Contains(e)) continue;
				if (e.repeat > 0f) e.time += e.repeat; else s_invokes.Remove(e);
				CallByName(e.owner, e.method, null);
			}
		}

		// ---------------- destroy ----------------
		internal static void ScheduleDestroy(Object obj, float delay)
		{
			if (obj.m_destroyPending && delay <= 0f) return;
			if (delay <= 0f) obj.m_destroyPending = true;
			s_destroys.Add(new KeyValuePair<Object, float>(obj, Time.s_time + delay));
		}
		static void RunDestroys()
		{
			foreach (KeyValuePair<Object, float> d in s_destroys.ToArray())
				if (d.Value <= Time.s_time) { s_destroys.Remove(d); if (d.Key != null) DestroyNow(d.Key); }
		}
		internal static void DestroyNow(Object obj)
		{
			if (obj.m_destroyed) return;
			if (obj is GameObject go)
			{
				bool active = go.activeInHierarchy;
				foreach (Component c in go.m_components.ToArray())
				{
					if (active) Disable(c);
					if (c.m_awoken && c is MonoBehaviour) Call(c, "OnDestroy");
				}
				foreach (Transform child in go.transform.m_children.ToArray()) DestroyNow(child.gameObject);
				Transform p = go.transform.m_parent;
				if (p != null) p.m_children.Remove(go.transform);
				go.transform.m_parent = null;
				foreach (Component c in go.m_components) Gone(c);
				go.m_destroyed = true;
				s_objects.Remove(go);
			}
			else if (obj is Component c)
			{
				if (c is Transform) { Debug.LogError("Can't destroy Transform component of '" + c.name + "'."); return; }
				Disable(c);
				if (c.m_awoken && c is MonoBehaviour) Call(c, "OnDestroy");
				c.gameObject?.m_components.Remove(c);
				Gone(c);
			}
			else obj.m_destroyed = true;
		}
		static void Gone(Component c)
		{
			c.m_destroyed = true;
			if (c is MonoBehaviour mb) { StopCoroutines(mb, co => true); CancelInvoke(mb, null); }
		}

		// ---------------- scenes ----------------
		internal static AsyncOperation RequestLevel(string name)
		{
			s_pendingLevel = name;
			s_pendingLevelOp = new AsyncOperation();
			return s_pendingLevelOp;
		}
		static void LoadPendingLevel()
		{
			string name = s_pendingLevel;
			AsyncOperation op = s_pendingLevelOp;
			s_pendingLevel = null; s_pendingLevelOp = null;
			foreach (GameObject go in SceneObjects())
				if (go.transform.m_parent == null && !go.m_dontDestroy) DestroyNow(go);
			bool ok = SceneLoader != null && SceneLoader(name);
			if (!ok) Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			Application.s_loadedLevelName = name;
			s_levelLoadTime = Time.s_time;
			foreach (GameObject go in SceneObjects())
				if (go.transform.m_parent == null) go.BroadcastMessage("OnLevelWasLoaded", 0, SendMessageOptions.DontRequireReceiver);
			op.m_isDone = true;
		}

		// ---------------- Instantiate ----------------
		/// Calls make() with object creation marked as asset-building: what it creates stays out of the scene.
		internal static T BuildAsset<T>(Func<T> make)
		{
			s_buildingAsset++;
			try { return make(); }
			finally { s_buildingAsset--; }
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject srcGo = original as GameObject ?? (original as Component)?.gameObject;
			if (srcGo == null)
			{
				Object copy = original.CloneAsset();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			s_buildingAsset++;
			GameObject clone;
			try { clone = CloneTree(srcGo, null, map); }
			finally { s_buildingAsset--; }
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Key is Component sc && !(sc is Transform)) ObjectCopier.CopyFields(sc, (Component)kv.Value, map);
			clone.name = srcGo.name + "(Clone)";
			if (position.HasValue) clone.transform.position = position.Value;
			if (rotation.HasValue) clone.transform.rotation = rotation.Value;
			// into the scene
			foreach (KeyValuePair<Object, Object> kv in map)
				if (kv.Value is GameObject g) { g.m_isAsset = false; s_objects.Add(g); }
			if (clone.activeInHierarchy) SendEnable(clone);
			return map[original];
		}
		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(src.name);
			go.m_activeSelf = src.m_activeSelf;
			go.layer = src.layer; go.tag = src.tag;
			map[src] = go;
			Transform st = src.transform, t = go.transform;
			map[st] = t;
			t.m_parent = parent;
			if (parent != null) parent.m_children.Add(t);
			t.localPosition = st.localPosition; t.localRotation = st.localRotation; t.localScale = st.localScale;
			foreach (Component c in src.m_components)
			{
				if (c is Transform || c.m_destroyed) continue;
				Component nc = (Component)Activator.CreateInstance(c.GetType(), true);
				nc.m_gameObject = go;
				go.m_components.Add(nc);
				map[c] = nc;
			}
			foreach (Transform child in st.m_children) CloneTree(child.gameObject, t, map);
			return go;
		}
	}
}
