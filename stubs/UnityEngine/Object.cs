// Stand-in for the Unity engine (not rebuilt): the base of every engine object. A destroyed object
// compares equal to null, as Unity's own Object does; Instantiate clones a GameObject tree.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int s_nextId = 1;
		int m_id = s_nextId++;
		string m_name = "";
		internal bool m_destroyed;
		internal bool m_destroyPending;

		public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }

		public int GetInstanceID() { return m_id; }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object other)
		{
			if (other is Object o) return this == o;
			return other == null && m_destroyed;
		}
		public override int GetHashCode() { return m_id; }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		// ---- Instantiate ----
		public static Object Instantiate(Object original)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			return EngineLoop.Clone(original, null, null);
		}
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			return EngineLoop.Clone(original, position, rotation);
		}

		// ---- Destroy ----
		public static void Destroy(Object obj) { Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t)
		{
			if (obj == null) return;
			EngineLoop.ScheduleDestroy(obj, t);
		}
		public static void DestroyObject(Object obj) { Destroy(obj, 0f); }
		public static void DestroyObject(Object obj, float t) { Destroy(obj, t); }
		public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (obj == null) return;
			EngineLoop.DestroyNow(obj);
		}
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			// the object itself (Unity 4): a child so marked survives the load once it is a root (SH_Select unparents its actor)
			if (go != null) go.m_dontDestroy = true;
		}

		// ---- Find ----
		public static Object FindObjectOfType(Type type)
		{
			foreach (Object o in EngineLoop.FindAll(type)) return o;
			return null;
		}
		public static Object[] FindObjectsOfType(Type type) { return EngineLoop.FindAll(type).ToArray(); }
		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }
		public static T[] FindObjectsOfType<T>() where T : Object { return EngineLoop.FindAll(typeof(T)).ConvertAll(o => (T)o).ToArray(); }

		/// Instantiate of an asset that is not a GameObject (material, texture, ...): a field-for-field copy.
		internal virtual Object CloneAsset()
		{
			Object copy = (Object)MemberwiseClone();
			copy.m_id = s_nextId++;
			copy.m_destroyed = false; copy.m_destroyPending = false;
			return copy;
		}
	}

	[Flags]
	public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSave = 4, NotEditable = 8, HideAndDontSave = 13 }
}
