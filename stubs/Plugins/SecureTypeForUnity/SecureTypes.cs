// Stand-in for the SecureTypeForUnity plug-in (not rebuilt): numbers and flags kept masked in memory.
// Each value is stored XOR-ed with a key picked when the value is set, so the plain number never sits in
// memory; implicit conversions both ways let the scripts use them as their plain types, and ++/-- are given
// because the scripts step counters with them. Comparisons and arithmetic go through the plain type.
using System;

namespace SecureTypeForUnity
{
	internal static class SecureKey
	{
		[ThreadStatic] static Random _random;

		public static int NextInt()
		{
			if (_random == null) _random = new Random();
			return _random.Next(int.MinValue, int.MaxValue) | 1;
		}

		public static long NextLong()
		{
			return ((long)NextInt() << 32) ^ (uint)NextInt();
		}
	}

	[Serializable]
	public struct SecureInt : IEquatable<SecureInt>
	{
		private int _key;
		private int _masked;

		public SecureInt(int value)
		{
			_key = SecureKey.NextInt();
			_masked = value ^ _key;
		}

		int Value { get { return _masked ^ _key; } }

		public static implicit operator int(SecureInt s) { return s.Value; }
		public static implicit operator SecureInt(int v) { return new SecureInt(v); }

		public static SecureInt operator ++(SecureInt s) { return new SecureInt(s.Value + 1); }
		public static SecureInt operator --(SecureInt s) { return new SecureInt(s.Value - 1); }

		public bool Equals(SecureInt other) { return Value == other.Value; }
		public override bool Equals(object obj) { return obj is SecureInt && Equals((SecureInt)obj); }
		public override int GetHashCode() { return Value.GetHashCode(); }
		public override string ToString() { return Value.ToString(); }
	}

	[Serializable]
	public struct SecureShort : IEquatable<SecureShort>
	{
		private int _key;
		private int _masked;

		public SecureShort(short value)
		{
			_key = SecureKey.NextInt();
			_masked = value ^ _key;
		}

		short Value { get { return (short)(_masked ^ _key); } }

		public static implicit operator short(SecureShort s) { return s.Value; }
		public static implicit operator SecureShort(short v) { return new SecureShort(v); }

		public static SecureShort operator ++(SecureShort s) { return new SecureShort((short)(s.Value + 1)); }
		public static SecureShort operator --(SecureShort s) { return new SecureShort((short)(s.Value - 1)); }

		public bool Equals(SecureShort other) { return Value == other.Value; }
		public override bool Equals(object obj) { return obj is SecureShort && Equals((SecureShort)obj); }
		public override int GetHashCode() { return Value.GetHashCode(); }
		public override string ToString() { return Value.ToString(); }
	}

	[Serializable]
	public struct SecureByte : IEquatable<SecureByte>
	{
		private int _key;
		private int _masked;

		public SecureByte(byte value)
		{
			_key = SecureKey.NextInt();
			_masked = value ^ _key;
		}

		byte Value { get { return (byte)(_masked ^ _key); } }

		public static implicit operator byte(SecureByte s) { return s.Value; }
		public static implicit operator SecureByte(byte v) { return new SecureByte(v); }

		public static SecureByte operator ++(SecureByte s) { return new SecureByte((byte)(s.Value + 1)); }
		public static SecureByte operator --(SecureByte s) { return new SecureByte((byte)(s.Value - 1)); }

		public bool Equals(SecureByte other) { return Value == other.Value; }
		public override bool Equals(object obj) { return obj is SecureByte && Equals((SecureByte)obj); }
		public override int GetHashCode() { return Value.GetHashCode(); }
		public override string ToString() { return Value.ToString(); }
	}

	[Serializable]
	public struct SecureULong : IEquatable<SecureULong>
	{
		private ulong _key;
		private ulong _masked;

		public SecureULong(ulong value)
		{
			_key = (ulong)SecureKey.NextLong();
			_masked = value ^ _key;
		}

		ulong Value { get { return _masked ^ _key; } }

		public static implicit operator ulong(SecureULong s) { return s.Value; }
		public static implicit operator SecureULong(ulong v) { return new SecureULong(v); }

		public static SecureULong operator ++(SecureULong s) { return new SecureULong(s.Value + 1); }
		public static SecureULong operator --(SecureULong s) { return new SecureULong(s.Value - 1); }

		public bool Equals(SecureULong other) { return Value == other.Value; }
		public override bool Equals(object obj) { return obj is SecureULong && Equals((SecureULong)obj); }
		public override int GetHashCode() { return Value.GetHashCode(); }
		public override string ToString() { return Value.ToString(); }
	}

	[Serializable]
	public struct SecureFloat : IEquatable<SecureFloat>
	{
		private int _key;
		private int _masked;

		public SecureFloat(float value)
		{
			_key = SecureKey.NextInt();
			_masked = BitConverter.SingleToInt32Bits(value) ^ _key;
		}

		// default(SecureFloat) has key 0 and masked 0: the bits of 0f.
		float Value { get { return BitConverter.Int32BitsToSingle(_masked ^ _key); } }

		public static implicit operator float(SecureFloat s) { return s.Value; }
		public static implicit operator SecureFloat(float v) { return new SecureFloat(v); }

		public static SecureFloat operator ++(SecureFloat s) { return new SecureFloat(s.Value + 1f); }
		public static SecureFloat operator --(SecureFloat s) { return new SecureFloat(s.Value - 1f); }

		public bool Equals(SecureFloat other) { return Value == other.Value; }
		public override bool Equals(object obj) { return obj is SecureFloat && Equals((SecureFloat)obj); }
		public override int GetHashCode() { return Value.GetHashCode(); }
		public override string ToString() { return Value.ToString(); }
		public string ToString(string format) { return Value.ToString(format); }
	}

	[Serializable]
	public struct SecureBool : IEquatable<SecureBool>
	{
		private int _key;
		private int _masked;

		public SecureBool(bool value)
		{
			_key = SecureKey.NextInt();
			_masked = (value ? 1 : 0) ^ _key;
		}

		bool Value { get { return (_masked ^ _key) != 0; } }

		public static implicit operator bool(SecureBool s) { return s.Value; }
		public static implicit operator SecureBool(bool v) { return new SecureBool(v); }

		public bool Equals(SecureBool other) { return Value == other.Value; }
		public override bool Equals(object obj) { return obj is SecureBool && Equals((SecureBool)obj); }
		public override int GetHashCode() { return Value.GetHashCode(); }
		public override string ToString() { return Value.ToString(); }
	}
}
