// Stand-in for the Unity engine (not rebuilt): how Instantiate copies a component's fields. For the game's
// scripts, as Unity serialises them: public or [SerializeField] fields, not [NonSerialized], no delegates;
// for the stand-ins' own components every field. Arrays and lists are copied, [Serializable] classes
// copied deeply, and references to objects inside the cloned tree point at their clones.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	internal static class ObjectCopier
	{
		const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static void CopyFields(object from, object to, Dictionary<Object, Object> map)
		{
			CopyFields(from, to, map, 0);
		}

		static void CopyFields(object from, object to, Dictionary<Object, Object> map, int depth)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(Fields))
				{
					if (!Copied(f)) continue;
					object v = f.GetValue(from);
					bool skip;
					object c = CopyValue(v, map, depth, out skip);
					if (!skip) f.SetValue(to, c);
				}
		}

		static bool Copied(FieldInfo f)
		{
			if (f.IsLiteral || f.IsNotSerialized || typeof(Delegate).IsAssignableFrom(f.FieldType)) return false;
			if (f.DeclaringType.Assembly.GetName().Name != "Assembly-CSharp") return true;
			if (f.IsInitOnly) return false;
			return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth, out bool skip)
		{
			skip = false;
			if (v == null) return null;
			if (v is Object uo) { Object m; return map.TryGetValue(uo, out m) ? m : uo; }
			Type t = v.GetType();
			if (t.IsPrimitive || t.IsEnum || t.IsValueType || v is string) return v;
			if (v is Array a)
			{
				Array na = Array.CreateInstance(t.GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) { bool s; na.SetValue(CopyValue(a.GetValue(i), map, depth + 1, out s), i); }
				return na;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList nl = (IList)Activator.CreateInstance(t);
				foreach (object e in (IList)v) { bool s; nl.Add(CopyValue(e, map, depth + 1, out s)); }
				return nl;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>))
				return Activator.CreateInstance(t, v);
			if (t.IsSerializable && depth < 7 && !typeof(Delegate).IsAssignableFrom(t))
			{
				object copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
					? Activator.CreateInstance(t, true) : RuntimeHelpers.GetUninitializedObject(t);
				CopyFields(v, copy, map, depth + 1);
				return copy;
			}
			// neither serialisable nor a collection: Unity would leave the new object's own value
			skip = t.Assembly.GetName().Name == "Assembly-CSharp";
			return v;
		}
	}
}
