// Stand-in for ProudNet (Nettention.Proud, not to be had): Marshaler, the static Write/Read pairs the
// generated proxies and stubs call for each parameter. Projects derive from it to add their own types
// (NetCommon.MyMarshaler). Lists and dictionaries: an int count, then each element (key, value).
using System;
using System.Collections.Generic;

namespace Nettention.Proud
{
	public class Marshaler
	{
		public Marshaler()
		{
		}

		#region scalars
		public static void Write(Message msg, bool value) { msg.Write(value); }
		public static void Write(Message msg, byte value) { msg.Write(value); }
		public static void Write(Message msg, sbyte value) { msg.Write(value); }
		public static void Write(Message msg, short value) { msg.Write(value); }
		public static void Write(Message msg, ushort value) { msg.Write(value); }
		public static void Write(Message msg, int value) { msg.Write(value); }
		public static void Write(Message msg, uint value) { msg.Write(value); }
		public static void Write(Message msg, long value) { msg.Write(value); }
		public static void Write(Message msg, ulong value) { msg.Write(value); }
		public static void Write(Message msg, float value) { msg.Write(value); }
		public static void Write(Message msg, double value) { msg.Write(value); }
		public static void Write(Message msg, string value) { msg.Write(value); }
		public static void Write(Message msg, HostID value) { msg.Write(value); }
		public static void Write(Message msg, RmiID value) { msg.Write(value); }
		public static void Write(Message msg, Guid value) { msg.Write(value); }

		public static void Write(Message msg, Vector3 value)
		{
			msg.Write(value.x);
			msg.Write(value.y);
			msg.Write(value.z);
		}

		public static bool Read(Message msg, out bool value) { return msg.Read(out value); }
		public static bool Read(Message msg, out byte value) { return msg.Read(out value); }
		public static bool Read(Message msg, out sbyte value) { return msg.Read(out value); }
		public static bool Read(Message msg, out short value) { return msg.Read(out value); }
		public static bool Read(Message msg, out ushort value) { return msg.Read(out value); }
		public static bool Read(Message msg, out int value) { return msg.Read(out value); }
		public static bool Read(Message msg, out uint value) { return msg.Read(out value); }
		public static bool Read(Message msg, out long value) { return msg.Read(out value); }
		public static bool Read(Message msg, out ulong value) { return msg.Read(out value); }
		public static bool Read(Message msg, out float value) { return msg.Read(out value); }
		public static bool Read(Message msg, out double value) { return msg.Read(out value); }
		public static bool Read(Message msg, out string value) { return msg.Read(out value); }
		public static bool Read(Message msg, out HostID value) { return msg.Read(out value); }
		public static bool Read(Message msg, out RmiID value) { return msg.Read(out value); }
		public static bool Read(Message msg, out Guid value) { return msg.Read(out value); }

		public static bool Read(Message msg, out Vector3 value)
		{
			value = new Vector3();
			return msg.Read(out value.x) && msg.Read(out value.y) && msg.Read(out value.z);
		}
		#endregion

		#region lists and dictionaries of the scalars above
		public static void Write<T>(Message msg, List<T> value)
		{
			msg.Write(value.Count);
			foreach (T item in value)
				WriteScalar(msg, item);
		}

		public static bool Read<T>(Message msg, out List<T> value)
		{
			value = new List<T>();
			int count;
			if (!msg.Read(out count) || count < 0)
				return false;
			for (int i = 0; i < count; i++)
			{
				T item;
				if (!ReadScalar(msg, out item))
					return false;
				value.Add(item);
			}
			return true;
		}

		public static void Write<TKey, TValue>(Message msg, Dictionary<TKey, TValue> value)
		{
			msg.Write(value.Count);
			foreach (KeyValuePair<TKey, TValue> pair in value)
			{
				WriteScalar(msg, pair.Key);
				WriteScalar(msg, pair.Value);
			}
		}

		public static bool Read<TKey, TValue>(Message msg, out Dictionary<TKey, TValue> value)
		{
			value = new Dictionary<TKey, TValue>();
			int count;
			if (!msg.Read(out count) || count < 0)
				return false;
			for (int i = 0; i < count; i++)
			{
				TKey key;
				TValue item;
				if (!ReadScalar(msg, out key) || !ReadScalar(msg, out item))
					return false;
				value[key] = item;
			}
			return true;
		}

		static void WriteScalar<T>(Message msg, T item)
		{
			object o = item;
			switch (o)
			{
				case bool v: msg.Write(v); break;
				case byte v: msg.Write(v); break;
				case sbyte v: msg.Write(v); break;
				case short v: msg.Write(v); break;
				case ushort v: msg.Write(v); break;
				case int v: msg.Write(v); break;
				case uint v: msg.Write(v); break;
				case long v: msg.Write(v); break;
				case ulong v: msg.Write(v); break;
				case float v: msg.Write(v); break;
				case double v: msg.Write(v); break;
				case HostID v: msg.Write(v); break;
				case RmiID v: msg.Write(v); break;
				case Guid v: msg.Write(v); break;
				case Vector3 v: Write(msg, v); break;
				default:
					if (typeof(T) == typeof(string)) { msg.Write((string)o); break; }
					throw new NotSupportedException("Marshaler: no scalar form for " + typeof(T).FullName);
			}
		}

		static bool ReadScalar<T>(Message msg, out T item)
		{
			object o;
			bool ok;
			Type t = typeof(T);
			if (t == typeof(bool)) { bool v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(byte)) { byte v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(sbyte)) { sbyte v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(short)) { short v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(ushort)) { ushort v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(int)) { int v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(uint)) { uint v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(long)) { long v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(ulong)) { ulong v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(float)) { float v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(double)) { double v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(string)) { string v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(HostID)) { HostID v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(RmiID)) { RmiID v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(Guid)) { Guid v; ok = msg.Read(out v); o = v; }
			else if (t == typeof(Vector3)) { Vector3 v; ok = Read(msg, out v); o = v; }
			else throw new NotSupportedException("Marshaler: no scalar form for " + t.FullName);
			item = (T)o;
			return ok;
		}
		#endregion
	}
}
