// Stand-in for ProudNet (Nettention.Proud, not to be had): Message, a growable byte buffer.
// Writes append at the end; reads go from ReadOffset (0 for a new message), so a message written
// and then read gives back what was written. Little-endian; a string is its UTF-8 byte count
// (int, -1 for null) and the bytes. A Read that finds too few bytes left returns false and moves nothing.
using System;
using System.Buffers.Binary;
using System.Text;

namespace Nettention.Proud
{
	public class Message
	{
		byte[] m_data;
		int m_length;
		int m_readOffset;

		public Message()
		{
			m_data = new byte[64];
		}

		// A message holding a copy of the given bytes, read from 0.
		public Message(byte[] data) : this(data, 0, data.Length)
		{
		}

		public Message(byte[] data, int offset, int count)
		{
			m_data = new byte[Math.Max(count, 16)];
			Buffer.BlockCopy(data, offset, m_data, 0, count);
			m_length = count;
		}

		// Bytes written so far.
		public int Length
		{
			get { return m_length; }
		}

		public int ReadOffset
		{
			get { return m_readOffset; }
			set
			{
				if (value < 0 || value > m_length)
					throw new ArgumentOutOfRangeException("value");
				m_readOffset = value;
			}
		}

		// A copy of the bytes written.
		public byte[] ToArray()
		{
			byte[] copy = new byte[m_length];
			Buffer.BlockCopy(m_data, 0, copy, 0, m_length);
			return copy;
		}

		#region write
		Span<byte> Grow(int count)
		{
			if (m_length + count > m_data.Length)
			{
				byte[] bigger = new byte[Math.Max(m_data.Length * 2, m_length + count)];
				Buffer.BlockCopy(m_data, 0, bigger, 0, m_length);
				m_data = bigger;
			}
			Span<byte> span = new Span<byte>(m_data, m_length, count);
			m_length += count;
			return span;
		}

		public void Write(bool value) { Grow(1)[0] = (byte)(value ? 1 : 0); }
		public void Write(byte value) { Grow(1)[0] = value; }
		public void Write(sbyte value) { Grow(1)[0] = (byte)value; }
		public void Write(short value) { BinaryPrimitives.WriteInt16LittleEndian(Grow(2), value); }
		public void Write(ushort value) { BinaryPrimitives.WriteUInt16LittleEndian(Grow(2), value); }
		public void Write(int value) { BinaryPrimitives.WriteInt32LittleEndian(Grow(4), value); }
		public void Write(uint value) { BinaryPrimitives.WriteUInt32LittleEndian(Grow(4), value); }
		public void Write(long value) { BinaryPrimitives.WriteInt64LittleEndian(Grow(8), value); }
		public void Write(ulong value) { BinaryPrimitives.WriteUInt64LittleEndian(Grow(8), value); }
		public void Write(float value) { BinaryPrimitives.WriteSingleLittleEndian(Grow(4), value); }
		public void Write(double value) { BinaryPrimitives.WriteDoubleLittleEndian(Grow(8), value); }
		public void Write(HostID value) { Write((int)value); }
		public void Write(RmiID value) { Write((int)value); }
		public void Write(Guid value) { value.ToByteArray().CopyTo(Grow(16)); }

		public void Write(string value)
		{
			if (value == null)
			{
				Write(-1);
				return;
			}
			int count = Encoding.UTF8.GetByteCount(value);
			Write(count);
			Encoding.UTF8.GetBytes(value, Grow(count));
		}

		// Raw bytes, no count in front.
		public void Write(byte[] data, int offset, int count)
		{
			new ReadOnlySpan<byte>(data, offset, count).CopyTo(Grow(count));
		}
		#endregion

		#region read
		bool Take(int count, out ReadOnlySpan<byte> span)
		{
			if (count < 0 || m_length - m_readOffset < count)
			{
				span = ReadOnlySpan<byte>.Empty;
				return false;
			}
			span = new ReadOnlySpan<byte>(m_data, m_readOffset, count);
			m_readOffset += count;
			return true;
		}

		public bool Read(out bool value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(1, out s);
			value = ok && s[0] != 0;
			return ok;
		}

		public bool Read(out byte value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(1, out s);
			value = ok ? s[0] : (byte)0;
			return ok;
		}

		public bool Read(out sbyte value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(1, out s);
			value = ok ? (sbyte)s[0] : (sbyte)0;
			return ok;
		}

		public bool Read(out short value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(2, out s);
			value = ok ? BinaryPrimitives.ReadInt16LittleEndian(s) : (short)0;
			return ok;
		}

		public bool Read(out ushort value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(2, out s);
			value = ok ? BinaryPrimitives.ReadUInt16LittleEndian(s) : (ushort)0;
			return ok;
		}

		public bool Read(out int value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(4, out s);
			value = ok ? BinaryPrimitives.ReadInt32LittleEndian(s) : 0;
			return ok;
		}

		public bool Read(out uint value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(4, out s);
			value = ok ? BinaryPrimitives.ReadUInt32LittleEndian(s) : 0u;
			return ok;
		}

		public bool Read(out long value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(8, out s);
			value = ok ? BinaryPrimitives.ReadInt64LittleEndian(s) : 0L;
			return ok;
		}

		public bool Read(out ulong value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(8, out s);
			value = ok ? BinaryPrimitives.ReadUInt64LittleEndian(s) : 0UL;
			return ok;
		}

		public bool Read(out float value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(4, out s);
			value = ok ? BinaryPrimitives.ReadSingleLittleEndian(s) : 0f;
			return ok;
		}

		public bool Read(out double value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(8, out s);
			value = ok ? BinaryPrimitives.ReadDoubleLittleEndian(s) : 0.0;
			return ok;
		}

		public bool Read(out HostID value)
		{
			int raw;
			bool ok = Read(out raw);
			value = (HostID)raw;
			return ok;
		}

		public bool Read(out RmiID value)
		{
			int raw;
			bool ok = Read(out raw);
			value = (RmiID)raw;
			return ok;
		}

		public bool Read(out Guid value)
		{
			ReadOnlySpan<byte> s;
			bool ok = Take(16, out s);
			value = ok ? new Guid(s) : Guid.Empty;
			return ok;
		}

		public bool Read(out string value)
		{
			int start = m_readOffset;
			int count;
			value = null;
			if (!Read(out count))
				return false;
			if (count == -1)
				return true;
			ReadOnlySpan<byte> s;
			if (!Take(count, out s))
			{
				m_readOffset = start;
				return false;
			}
			value = Encoding.UTF8.GetString(s);
			return true;
		}
		#endregion
	}
}
