// Stand-in for ProudNet (Nettention.Proud, not to be had): the frames NetClient and NetServer exchange
// over TCP. A frame: int length of what follows, byte kind, int a, int b, then the payload.
//   Join       server -> client   a = the client's new host id, payload = long server time (ms)
//   Rmi        client -> server   a = target (HostID_Server, a client or a P2P group), payload = the RMI message
//   Deliver    server -> client   a = original sender, b = 1 when relayed from another client, payload = the RMI message
//   P2PJoin    server -> client   a = member, b = group
//   P2PLeave   server -> client   a = member, b = group
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net.Sockets;

namespace Nettention.Proud
{
	internal enum FrameKind : byte
	{
		Join = 1,
		Rmi = 2,
		Deliver = 3,
		P2PJoin = 4,
		P2PLeave = 5,
	}

	internal struct Frame
	{
		public FrameKind kind;
		public int a;
		public int b;
		public byte[] payload;
	}

	// One TCP connection: whole frames out (any thread, one at a time) and in (the reader thread).
	internal class FrameConnection
	{
		const int HeaderSize = 9;
		const int MaxFrame = 64 * 1024 * 1024;

		readonly TcpClient m_tcp;
		readonly NetworkStream m_stream;
		readonly object m_sendLock = new object();

		public FrameConnection(TcpClient tcp)
		{
			m_tcp = tcp;
			m_tcp.NoDelay = true;
			m_stream = tcp.GetStream();
		}

		public bool Send(FrameKind kind, int a, int b, byte[] payload, int payloadLength)
		{
			byte[] buf = new byte[4 + HeaderSize + payloadLength];
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(buf, 0, 4), HeaderSize + payloadLength);
			buf[4] = (byte)kind;
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(buf, 5, 4), a);
			BinaryPrimitives.WriteInt32LittleEndian(new Span<byte>(buf, 9, 4), b);
			if (payloadLength > 0)
				Buffer.BlockCopy(payload, 0, buf, 4 + HeaderSize, payloadLength);
			try
			{
				lock (m_sendLock)
				{
					m_stream.Write(buf, 0, buf.Length);
				}
				return true;
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
			{
				return false;
			}
		}

		public bool Send(FrameKind kind, int a, int b)
		{
			return Send(kind, a, b, null, 0);
		}

		// Blocks until a whole frame has come; false when the connection is closed or broken.
		public bool Receive(out Frame frame)
		{
			frame = new Frame();
			byte[] len = new byte[4];
			if (!ReadExactly(len, 4))
				return false;
			int length = BinaryPrimitives.ReadInt32LittleEndian(len);
			if (length < HeaderSize || length > MaxFrame)
				return false;
			byte[] body = new byte[length];
			if (!ReadExactly(body, length))
				return false;
			frame.kind = (FrameKind)body[0];
			frame.a = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(body, 1, 4));
			frame.b = BinaryPrimitives.ReadInt32LittleEndian(new ReadOnlySpan<byte>(body, 5, 4));
			frame.payload = new byte[length - HeaderSize];
			Buffer.BlockCopy(body, HeaderSize, frame.payload, 0, frame.payload.Length);
			return true;
		}

		bool ReadExactly(byte[] buf, int count)
		{
			int got = 0;
			try
			{
				while (got < count)
				{
					int n = m_stream.Read(buf, got, count - got);
					if (n <= 0)
						return false;
					got += n;
				}
				return true;
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is SocketException || e is InvalidOperationException)
			{
				return false;
			}
		}

		public void Close()
		{
			try { m_tcp.Client.Shutdown(SocketShutdown.Both); } catch (Exception) { }
			m_tcp.Close();
		}
	}
}
