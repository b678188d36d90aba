/*
 * Converts game and server data objects to and from Nettention.Proud Message streams, with one
 * static Write and one static Read for each type. A collection goes out as a ushort count followed
 * by each element's fields in a fixed order, and the matching Read takes the same count and fields
 * in the same order, so a field order change on one side must be made on the other too. Nested
 * collections reuse the list overloads, as List_SendGiftBox does for its items. The methods keep
 * no state of their own; the read and write position lives in the Message passed in.
 */
using Nettention.Proud;

using System;
using System.Linq;

namespace NetCommon
{
	/// <summary>
	/// Overloads are chosen by the compile-time type of the value, so each type here has exactly
	/// one Read and one Write that must stay mirror images of each other.
	/// </summary>
	public class MyMarshaler : Nettention.Proud.Marshaler
	{
		public MyMarshaler()
		{

		}


		#region ListString <=> Message
		public static void Write(Message msg, ListString val)
		{
			// Convert.ToUInt16 throws OverflowException when Count exceeds 65535, for example
			// 70000 strings, and it throws before the count or any element of this list is
			// written.
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (string it in val)
			{
				msg.Write(it);
			}
		}
		
		public static void Read(Message msg, out ListString val)
		{
			// The list is created before the count is read, so a count of 0 yields an empty list
			// rather than null.
			val = new ListString();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				string tmp;
				msg.Read(out tmp);
				val.Add(tmp);
			}
		}
		#endregion

		#region ServerLinkInfo <=> Message
		public static void Write(Message msg, ServerLinkInfo val)
		{
			// Wire layout: connect count, then four fields per ConnectInfo, then open-port count,
			// then two fields per OpenPortInfo, then game type and shard name; with 2 connect
			// entries and 1 port that is a ushort, 8 values, a ushort, 2 values and 2 trailing
			// values.
			msg.Write(System.Convert.ToUInt16(val.m_ConnectInfoList.Count));
			foreach (ConnectInfo it in val.m_ConnectInfoList)
			{
				msg.Write(it.m_ServerName);
				msg.Write(it.m_Port);
				msg.Write(it.m_ServerIP);
				msg.Write(it.m_ServerLinkID);
			}
			msg.Write(System.Convert.ToUInt16(val.m_OpentPortInfoList.Count));
			foreach (OpenPortInfo it in val.m_OpentPortInfoList)
			{
				msg.Write(it.m_ServerName);
				msg.Write(it.m_Port);
			}
			msg.Write(val.m_GameType);
			msg.Write(val.m_ShardName);

		}

		public static void Read(Message msg, out ServerLinkInfo val)
		{
			val = new ServerLinkInfo();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				ConnectInfo info = new ConnectInfo();
				msg.Read(out info.m_ServerName);
				msg.Read(out info.m_Port);
				msg.Read(out info.m_ServerIP);
				msg.Read(out info.m_ServerLinkID);
				val.m_ConnectInfoList.Add(info);

			}
			// nSize is reused here for the second list's count, which the writer sends only after
			// every ConnectInfo entry.
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				OpenPortInfo info = new OpenPortInfo();
				msg.Read(out info.m_ServerName);
				msg.Read(out info.m_Port);
				val.m_OpentPortInfoList.Add(info);

			}
			msg.Read(out val.m_GameType);
			msg.Read(out val.m_ShardName);

		}
		#endregion

		#region Nettention.Proud.Message , Message
		/// <summary>
		/// Read hands back a fresh empty Message and consumes nothing, and Write emits nothing, so
		/// the contents of a Message argument do not travel through this pair.
		/// </summary>
		public static void Read(Message msg, out Nettention.Proud.Message val)
		{
			val = new Message();
		}
		public static void Write(Message msg, Nettention.Proud.Message val)
		{ }
		#endregion

		#region List_InviteObj <=> Message
		public static void Write(Message msg, List_InviteObj val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (InviteObj it in val)
			{
				// Only m_Email is sent; Read leaves every other member of each new InviteObj at
				// the value its constructor gives.
				msg.Write(it.m_Email);

			}
		}
		public static void Read(Message msg, out List_InviteObj val)
		{
			val = new List_InviteObj();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				InviteObj tmp = new InviteObj();
				msg.Read(out tmp.m_Email);
				val.Add(tmp);
			}
		}

		#endregion

		#region List_InviteObj2 <=> Message
		public static void Write(Message msg, List_InviteObj2 val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (InviteObj2 it in val)
			{
				// Only _index is sent for each InviteObj2.
				msg.Write(it._index);

			}
		}
		public static void Read(Message msg, out List_InviteObj2 val)
		{
			val = new List_InviteObj2();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				InviteObj2 tmp = new InviteObj2();
				msg.Read(out tmp._index);
				val.Add(tmp);
			}
		}

		#endregion

		#region FriendObj <=> Message
		public static void Write(Message msg, FriendObj currentdata)
		{
			// List_FriendObj writes these same eight fields inline instead of calling this
			// overload, so a field change here must also be made in both list methods and in Read.
			msg.Write(currentdata.m_Index);
			msg.Write(currentdata.m_Email);
			msg.Write(currentdata.m_GID);
			msg.Write(currentdata.m_Block);
			msg.Write(currentdata.m_LogIn);
			msg.Write(currentdata.m_Nick);
			msg.Write(currentdata.m_GameType);
			msg.Write(currentdata.m_GameInfo);
		}

		public static void Read(Message msg, out FriendObj currentdata)
		{
			currentdata = new FriendObj();
			msg.Read(out currentdata.m_Index);
			msg.Read(out currentdata.m_Email);
			msg.Read(out currentdata.m_GID);
			msg.Read(out currentdata.m_Block);
			msg.Read(out currentdata.m_LogIn);
			msg.Read(out currentdata.m_Nick);
			msg.Read(out currentdata.m_GameType);
			msg.Read(out currentdata.m_GameInfo);
		}
		#endregion

		#region List_FriendObj <=> Message
		public static void Write(Message msg, List_FriendObj val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (FriendObj it in val)
			{
				msg.Write(it.m_Index);
				msg.Write(it.m_Email);
				msg.Write(it.m_GID);
				msg.Write(it.m_Block);
				msg.Write(it.m_LogIn);
				msg.Write(it.m_Nick);
				msg.Write(it.m_GameType);
				msg.Write(it.m_GameInfo);
			}
		}
		public static void Read(Message msg, out List_FriendObj val)
		{
			val = new List_FriendObj();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				FriendObj tmp = new FriendObj();
				msg.Read(out tmp.m_Index);
				msg.Read(out tmp.m_Email);
				msg.Read(out tmp.m_GID);
				msg.Read(out tmp.m_Block);
				msg.Read(out tmp.m_LogIn);
				msg.Read(out tmp.m_Nick);
				msg.Read(out tmp.m_GameType);
				msg.Read(out tmp.m_GameInfo);
				val.Add(tmp);
			}
		}

		#endregion

		#region List_GiftBoxItem <=> Message
		public static void Read(Message msg, out List_GiftBoxItem val)
		{
			val = new List_GiftBoxItem();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				GiftBoxItem tmp = new GiftBoxItem();
				// Each GiftBoxItem is two values, ObjectID then Amount, matching the order in
				// Write.
				msg.Read(out tmp.ObjectID);
				msg.Read(out tmp.Amount);
				val.Add(tmp);
			}
		}
		public static void Write(Message msg, List_GiftBoxItem val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (GiftBoxItem it in val)
			{
				msg.Write(it.ObjectID);
				msg.Write(it.Amount);
			}
		}
		#endregion

		#region List_SVGiftBoxItem <=> Message
		public static void Read(Message msg, out server.List_SVGiftBoxItem val)
		{
			val = new server.List_SVGiftBoxItem();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				server.SVGiftBoxItem tmp = new server.SVGiftBoxItem();
				msg.Read(out tmp.ID);
				msg.Read(out tmp.ObjectID);
				msg.Read(out tmp.Amount);

				// No length is sent for param; the loop relies on the new SVGiftBoxItem already
				// having param allocated with the same length the writer used, and out on param[j]
				// only compiles because param is an array, which is filled in place.
				for (int j = 0; j < tmp.param.Count(); j++)
				{
					msg.Read(out tmp.param[j]);
				}

				// Reinforce, the three socket values and the two options follow param in the same
				// order that Write sends them.
				msg.Read(out tmp.Reinforce);
				msg.Read(out tmp.SocketCount);
				msg.Read(out tmp.SocketValue1);
				msg.Read(out tmp.SocketValue2);
				msg.Read(out tmp.SocketValue3);

				msg.Read(out tmp.Option1);
				msg.Read(out tmp.Option2);
				val.Add(tmp);
			}
		}
		public static void Write(Message msg, server.List_SVGiftBoxItem val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (server.SVGiftBoxItem it in val)
			{
				msg.Write(it.ID);
				msg.Write(it.ObjectID);
				msg.Write(it.Amount);

				// Count() here comes from System.Linq; the reader receives exactly as many param
				// values as this loop writes, so both sides must agree on the array length.
				for (int j = 0; j < it.param.Count(); j++)
				{
					msg.Write(it.param[j]);
				}

				msg.Write(it.Reinforce);
				msg.Write(it.SocketCount);
				msg.Write(it.SocketValue1);
				msg.Write(it.SocketValue2);
				msg.Write(it.SocketValue3);

				msg.Write(it.Option1);
				msg.Write(it.Option2);

			}
		}
		#endregion

		#region List_GroupObj <=> Message
		public static void Write(Message msg, List_GroupObj val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (GroupObj it in val)
			{
				// Each GroupObj is sent as name then ID.
				msg.Write(it.m_Name);
				msg.Write(it.m_ID);

			}
		}
		public static void Read(Message msg, out List_GroupObj val)
		{
			val = new List_GroupObj();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				GroupObj tmp = new GroupObj();
				msg.Read(out tmp.m_Name);
				msg.Read(out tmp.m_ID);
				val.Add(tmp);
			}
		}
		#endregion

		#region List_NoteObj <=> Message

		public static void Write(Message msg, List_NoteObj val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (NoteObj it in val)
			{
				// Six fields per note, in the order Read consumes them: index, email, title,
				// state, date, nickname.
				msg.Write(it.m_index);
				msg.Write(it.m_Email);
				msg.Write(it.m_Title);
				msg.Write(it.m_state);
				msg.Write(it.m_date);
				msg.Write(it.m_NickName);
			}
		}
		public static void Read(Message msg, out List_NoteObj val)
		{
			val = new List_NoteObj();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				NoteObj tmp = new NoteObj();
				msg.Read(out tmp.m_index);
				msg.Read(out tmp.m_Email);
				msg.Read(out tmp.m_Title);
				msg.Read(out tmp.m_state);
				msg.Read(out tmp.m_date);
				msg.Read(out tmp.m_NickName);
				val.Add(tmp);
			}
		}
		#endregion

		#region AskFriendObj <=> Message
		public static void Read(Message msg, out AskFriendObj val)
		{
			val = new AskFriendObj();
			// List_AskFriendObj repeats these four fields inline in the same order, so both places
			// must change together.
			msg.Read(out val.m_Email);
			msg.Read(out val.m_Message);
			msg.Read(out val.m_NIck);
			msg.Read(out val.m_GameType);
		}
		public static void Write(Message msg, AskFriendObj val)
		{
			msg.Write(val.m_Email);
			msg.Write(val.m_Message);
			msg.Write(val.m_NIck);
			msg.Write(val.m_GameType);

		}
		#endregion

		#region List_AskFriendObj <=> Message
		public static void Read(Message msg, out List_AskFriendObj val)
		{
			val = new List_AskFriendObj();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				AskFriendObj tmp = new AskFriendObj();
				msg.Read(out tmp.m_Email);
				msg.Read(out tmp.m_Message);
				msg.Read(out tmp.m_NIck);
				msg.Read(out tmp.m_GameType);
				val.Add(tmp);
			}
		}
		public static void Write(Message msg, List_AskFriendObj val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (AskFriendObj it in val)
			{
				msg.Write(it.m_Email);
				msg.Write(it.m_Message);
				msg.Write(it.m_NIck);
				msg.Write(it.m_GameType);

			}
		}
		#endregion

		#region List_SendGiftBox <=> Message
		public static void Read(Message msg, out List_SendGiftBox val)
		{
			val = new List_SendGiftBox();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				SendGiftBox tmp = new SendGiftBox();
				msg.Read(out tmp.SendID);
				msg.Read(out tmp.ReciveID);
				msg.Read(out tmp.ReciceUser);
				msg.Read(out tmp.Money);
				// The nested items list is read by the overload matching its declared type and
				// carries its own ushort count, so each SendGiftBox can hold a different number of
				// items.
				Read(msg, out tmp.items);
				val.Add(tmp);
			}
		}
		public static void Write(Message msg, List_SendGiftBox val)
		{
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (SendGiftBox it in val)
			{
				msg.Write(it.SendID);
				msg.Write(it.ReciveID);
				msg.Write(it.ReciceUser);
				msg.Write(it.Money);
				// Items are written straight after Money, matching where Read expects their count.
				Write(msg, it.items);
			}
		}
		#endregion

		#region List_Int <=> Message
		public static void Read(Message msg, out List_Int val)
		{
			val = new List_Int();

			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				int tmp;
				msg.Read(out tmp);
				val.Add(tmp);
			}
		}
		public static void Write(Message msg, List_Int val)
		{
			// As with the other lists, a count above 65535 throws before anything for this list is
			// written.
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (int it in val)
			{
				msg.Write(it);
			}
		}
		#endregion
	}


}
