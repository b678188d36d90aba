/*
 * Builds and sends server-to-client remote calls through the Nettention.Proud RMI layer, one
 * method pair per call. Each method creates a fresh Message, writes a fixed RmiID first, then
 * writes its arguments in parameter order with a writer picked by type, and passes the message to
 * RmiSend with the matching RmiName_ constant and the same ID. The overload taking one HostID
 * wraps it in a one-element array; the overload taking HostID[] passes the array through. Both
 * overloads of a pair therefore hand RmiSend the same bytes. The IDs run consecutively from 0xa091
 * to 0xa0a5, one per call across 21 calls.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;


namespace Client2GS_S2C
{
	public partial class Proxy : RmiProxy
	{
		/// <summary>
		/// The body is the ID 0xa091, then Result as a bool, GiftCash as an Int32 and GiftGold as
		/// an Int64, in that order. Marshaler.Write picks its overload from the static type, so
		/// swapping two writes still compiles but changes the byte layout of the call.
		/// </summary>
		public bool RalratiaGift_Ack(HostID remote, RmiContext rmiContext, bool Result, System.Int32 GiftCash, System.Int64 GiftGold)
		{
			// A new Message is built on every call, so no bytes from an earlier send are carried
			// into this one.
			Message __msg = new Message();
			// The ID is written before any argument and must match the one in the array overload
			// below. If the two differ, the overloads would send different calls under the same
			// method name.
			RmiID __rmiID = (RmiID)0xa091;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, Result);
			Marshaler.Write(__msg, GiftCash);
			Marshaler.Write(__msg, GiftGold);

			// Example: for remote = h, __remotes becomes [h] with length 1, so RmiSend receives
			// the same array shape that the HostID[] overload would pass.
			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			// RmiSend also receives the RmiName_ constant and the ID. Its bool result is returned
			// unchanged, with no check or retry here.
			return RmiSend(__remotes, rmiContext , __msg, RmiName_RalratiaGift_Ack, __rmiID);
		}

		/// <summary>
		/// The remotes array goes to RmiSend as given, with no copy, null check or length check. An
		/// empty or null array is left for RmiSend to handle.
		/// </summary>
		public bool RalratiaGift_Ack(HostID[] remotes, RmiContext rmiContext, bool Result, System.Int32 GiftCash, System.Int64 GiftGold)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa091;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, Result);
			Marshaler.Write(__msg, GiftCash);
			Marshaler.Write(__msg, GiftGold);

			return RmiSend(remotes, rmiContext , __msg, RmiName_RalratiaGift_Ack, __rmiID);
		}
				
		/// <summary>
		/// The result code is written as a single Byte. The quest list goes through
		/// NetCommon.LOMOnlineMarshaler instead of Marshaler, which is how this file writes
		/// NetCommon types.
		/// </summary>
		public bool DailyQuestList_Ack(HostID remote, RmiContext rmiContext, System.Byte result, NetCommon.List_DailyQuestNetInfo questinfo)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa092;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			// The list comes after the result byte, so the body is the ID, one byte, then the
			// serialized list.
			NetCommon.LOMOnlineMarshaler.Write(__msg, questinfo);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_DailyQuestList_Ack, __rmiID);
		}

		public bool DailyQuestList_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, NetCommon.List_DailyQuestNetInfo questinfo)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa092;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, questinfo);

			return RmiSend(remotes, rmiContext , __msg, RmiName_DailyQuestList_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body after the ID 0xa093 is result (Byte), questid, cash and tp (Int32 each),
		/// gamemoney (Int64), then the item list. The scalar widths differ, so changing any
		/// parameter type also changes the size of the body.
		/// </summary>
		public bool DailyQuestComplate_Ack(HostID remote, RmiContext rmiContext, System.Byte result, System.Int32 questid, System.Int32 cash, System.Int32 tp, System.Int64 gamemoney, NetCommon.List_InvenItem items)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa093;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, questid);
			Marshaler.Write(__msg, cash);
			Marshaler.Write(__msg, tp);
			Marshaler.Write(__msg, gamemoney);
			// The item list is written last, after all fixed-width values, so every scalar sits
			// before the variable-length part.
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_DailyQuestComplate_Ack, __rmiID);
		}

		public bool DailyQuestComplate_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, System.Int32 questid, System.Int32 cash, System.Int32 tp, System.Int64 gamemoney, NetCommon.List_InvenItem items)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa093;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, questid);
			Marshaler.Write(__msg, cash);
			Marshaler.Write(__msg, tp);
			Marshaler.Write(__msg, gamemoney);
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);

			return RmiSend(remotes, rmiContext , __msg, RmiName_DailyQuestComplate_Ack, __rmiID);
		}
				
		/// <summary>
		/// The Dictionary&lt;Int32, Int32&gt; genitemnoti is written with
		/// NetCommon.LOMOnlineMarshaler, like the item list before it. The two variable-length
		/// values therefore sit between the result byte and the trailing breakitemid and gamemoney.
		/// </summary>
		public bool BreakItem_Ack(HostID remote, RmiContext rmiContext, System.Byte result, NetCommon.List_InvenItem genitems, System.Collections.Generic.Dictionary<System.Int32, System.Int32> genitemnoti, System.Int32 breakitemid, System.Int64 gamemoney)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa094;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitems);
			// The dictionary goes through the same writer as the NetCommon lists, not Marshaler,
			// in both overloads of this call and of LootBoxItem_Ack.
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);
			Marshaler.Write(__msg, breakitemid);
			Marshaler.Write(__msg, gamemoney);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_BreakItem_Ack, __rmiID);
		}

		public bool BreakItem_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, NetCommon.List_InvenItem genitems, System.Collections.Generic.Dictionary<System.Int32, System.Int32> genitemnoti, System.Int32 breakitemid, System.Int64 gamemoney)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa094;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitems);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);
			Marshaler.Write(__msg, breakitemid);
			Marshaler.Write(__msg, gamemoney);

			return RmiSend(remotes, rmiContext , __msg, RmiName_BreakItem_Ack, __rmiID);
		}
				
		/// <summary>
		/// This call has the largest fixed set of fields in the file. The order is result, the
		/// genitems list, the genitemnoti dictionary and a single InvenItem, then gamemoney (Int64)
		/// and three Int32 values: cash, tp and sp.
		/// </summary>
		public bool LootBoxItem_Ack(HostID remote, RmiContext rmiContext, System.Byte result, NetCommon.List_InvenItem genitems, System.Collections.Generic.Dictionary<System.Int32, System.Int32> genitemnoti, NetCommon.InvenItem useitems, System.Int64 gamemoney, System.Int32 cash, System.Int32 tp, System.Int32 sp)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa095;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitems);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);
			// useitems is a single NetCommon.InvenItem, not a list, and is written with the same
			// LOMOnlineMarshaler writer.
			NetCommon.LOMOnlineMarshaler.Write(__msg, useitems);
			Marshaler.Write(__msg, gamemoney);
			Marshaler.Write(__msg, cash);
			Marshaler.Write(__msg, tp);
			Marshaler.Write(__msg, sp);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_LootBoxItem_Ack, __rmiID);
		}

		public bool LootBoxItem_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, NetCommon.List_InvenItem genitems, System.Collections.Generic.Dictionary<System.Int32, System.Int32> genitemnoti, NetCommon.InvenItem useitems, System.Int64 gamemoney, System.Int32 cash, System.Int32 tp, System.Int32 sp)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa095;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitems);
			NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);
			NetCommon.LOMOnlineMarshaler.Write(__msg, useitems);
			Marshaler.Write(__msg, gamemoney);
			Marshaler.Write(__msg, cash);
			Marshaler.Write(__msg, tp);
			Marshaler.Write(__msg, sp);

			return RmiSend(remotes, rmiContext , __msg, RmiName_LootBoxItem_Ack, __rmiID);
		}
				
		/// <summary>
		/// The result here is a bool, while calls such as MatchingJoin_Ack carry a Byte result. The
		/// sent width therefore differs between these kinds of calls.
		/// </summary>
		public bool CanPlayFreeEpicGame_Ack(HostID remote, RmiContext rmiContext, bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa096;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_CanPlayFreeEpicGame_Ack, __rmiID);
		}

		public bool CanPlayFreeEpicGame_Ack(HostID[] remotes, RmiContext rmiContext, bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa096;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			return RmiSend(remotes, rmiContext , __msg, RmiName_CanPlayFreeEpicGame_Ack, __rmiID);
		}
				
		/// <summary>
		/// This layout matches CanPlayFreeEpicGame_Ack exactly: the ID followed by one bool. Only
		/// the ID, 0xa097 versus 0xa096, tells the two calls apart.
		/// </summary>
		public bool CanTakeStarGift_Ack(HostID remote, RmiContext rmiContext, bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa097;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_CanTakeStarGift_Ack, __rmiID);
		}

		public bool CanTakeStarGift_Ack(HostID[] remotes, RmiContext rmiContext, bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa097;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			return RmiSend(remotes, rmiContext , __msg, RmiName_CanTakeStarGift_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body is the ID 0xa098, a bool result, then cash as an Int32.
		/// </summary>
		public bool GiveTakeStarGift_Ack(HostID remote, RmiContext rmiContext, bool result, System.Int32 cash)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa098;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, cash);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_GiveTakeStarGift_Ack, __rmiID);
		}

		public bool GiveTakeStarGift_Ack(HostID[] remotes, RmiContext rmiContext, bool result, System.Int32 cash)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa098;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, cash);

			return RmiSend(remotes, rmiContext , __msg, RmiName_GiveTakeStarGift_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body is result (Byte), cash and tp (Int32), gamemoney (Int64), itemrefid (Int32),
		/// then one InvenItem through LOMOnlineMarshaler. The NetCommon value is again placed after
		/// the scalars.
		/// </summary>
		public bool CouponGift_Ack(HostID remote, RmiContext rmiContext, System.Byte result, System.Int32 cash, System.Int32 tp, System.Int64 gamemoney, System.Int32 itemrefid, NetCommon.InvenItem modiitem)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa099;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, cash);
			Marshaler.Write(__msg, tp);
			Marshaler.Write(__msg, gamemoney);
			Marshaler.Write(__msg, itemrefid);
			NetCommon.LOMOnlineMarshaler.Write(__msg, modiitem);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_CouponGift_Ack, __rmiID);
		}

		public bool CouponGift_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, System.Int32 cash, System.Int32 tp, System.Int64 gamemoney, System.Int32 itemrefid, NetCommon.InvenItem modiitem)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa099;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, cash);
			Marshaler.Write(__msg, tp);
			Marshaler.Write(__msg, gamemoney);
			Marshaler.Write(__msg, itemrefid);
			NetCommon.LOMOnlineMarshaler.Write(__msg, modiitem);

			return RmiSend(remotes, rmiContext , __msg, RmiName_CouponGift_Ack, __rmiID);
		}
				
		/// <summary>
		/// This call carries no result code. The DC info list is written first and the
		/// IsPopupCashTP bool after it, the reverse of the scalar-first order used elsewhere in
		/// this file.
		/// </summary>
		public bool GetDCShopInfo_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_DCInfo dcshopinfos, System.Boolean IsPopupCashTP)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09a;
			__msg.Write(__rmiID);
			// The list precedes the bool here, so the bool's position in the body depends on the
			// list's serialized length.
			NetCommon.LOMOnlineMarshaler.Write(__msg, dcshopinfos);
			Marshaler.Write(__msg, IsPopupCashTP);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetDCShopInfo_Ack, __rmiID);
		}

		public bool GetDCShopInfo_Ack(HostID[] remotes, RmiContext rmiContext, NetCommon.List_DCInfo dcshopinfos, System.Boolean IsPopupCashTP)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09a;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, dcshopinfos);
			Marshaler.Write(__msg, IsPopupCashTP);

			return RmiSend(remotes, rmiContext , __msg, RmiName_GetDCShopInfo_Ack, __rmiID);
		}
				
		/// <summary>
		/// Four Int32 values come first (nowrank, beforerank, score, wincount), followed by the
		/// single Byte rankbyper. Example: the body is 2 bytes of ID plus whatever Marshaler writes
		/// for four Int32 values and one Byte.
		/// </summary>
		public bool GetMyRankInfo_Ack(HostID remote, RmiContext rmiContext, System.Int32 nowrank, System.Int32 beforerank, System.Int32 score, System.Int32 wincount, System.Byte rankbyper)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09b;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, nowrank);
			Marshaler.Write(__msg, beforerank);
			Marshaler.Write(__msg, score);
			Marshaler.Write(__msg, wincount);
			Marshaler.Write(__msg, rankbyper);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetMyRankInfo_Ack, __rmiID);
		}

		public bool GetMyRankInfo_Ack(HostID[] remotes, RmiContext rmiContext, System.Int32 nowrank, System.Int32 beforerank, System.Int32 score, System.Int32 wincount, System.Byte rankbyper)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09b;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, nowrank);
			Marshaler.Write(__msg, beforerank);
			Marshaler.Write(__msg, score);
			Marshaler.Write(__msg, wincount);
			Marshaler.Write(__msg, rankbyper);

			return RmiSend(remotes, rmiContext , __msg, RmiName_GetMyRankInfo_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body is only the ID 0xa09c followed by the character rank list.
		/// </summary>
		public bool GetRankInfoByRanking_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_ClientCharRankInfo users)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09c;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, users);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetRankInfoByRanking_Ack, __rmiID);
		}

		public bool GetRankInfoByRanking_Ack(HostID[] remotes, RmiContext rmiContext, NetCommon.List_ClientCharRankInfo users)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09c;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, users);

			return RmiSend(remotes, rmiContext , __msg, RmiName_GetRankInfoByRanking_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body carries one Int64 ranking and nothing else after the ID.
		/// </summary>
		public bool GetOtherRankInfo_Ack(HostID remote, RmiContext rmiContext, System.Int64 ranking)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09d;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, ranking);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetOtherRankInfo_Ack, __rmiID);
		}

		public bool GetOtherRankInfo_Ack(HostID[] remotes, RmiContext rmiContext, System.Int64 ranking)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09d;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, ranking);

			return RmiSend(remotes, rmiContext , __msg, RmiName_GetOtherRankInfo_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body is the ID and one Byte result. MatchingLeave_Ack below has the same shape and
		/// differs only by ID (0xa09e versus 0xa09f).
		/// </summary>
		public bool MatchingJoin_Ack(HostID remote, RmiContext rmiContext, System.Byte result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09e;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_MatchingJoin_Ack, __rmiID);
		}

		public bool MatchingJoin_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09e;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			return RmiSend(remotes, rmiContext , __msg, RmiName_MatchingJoin_Ack, __rmiID);
		}
				
		/// <summary>
		/// The ID 0xa09f is the only difference from MatchingJoin_Ack in the bytes sent.
		/// </summary>
		public bool MatchingLeave_Ack(HostID remote, RmiContext rmiContext, System.Byte result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09f;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_MatchingLeave_Ack, __rmiID);
		}

		public bool MatchingLeave_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa09f;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);

			return RmiSend(remotes, rmiContext , __msg, RmiName_MatchingLeave_Ack, __rmiID);
		}
				
		/// <summary>
		/// No arguments are written, so the message is just the ID 0xa0a0. Receiving the call is
		/// the whole notice.
		/// </summary>
		public bool PVPGameRematch_Noti(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a0;
			// Even with no payload, the ID is still written, because RmiSend is handed the message
			// together with the ID on the same path as every other call.
			__msg.Write(__rmiID);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_PVPGameRematch_Noti, __rmiID);
		}

		public bool PVPGameRematch_Noti(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a0;
			__msg.Write(__rmiID);

			return RmiSend(remotes, rmiContext , __msg, RmiName_PVPGameRematch_Noti, __rmiID);
		}
				
		/// <summary>
		/// This notice sends only the matching user list. PVPGameStart_Ack below repeats the same
		/// list after its connection fields.
		/// </summary>
		public bool PVPGameStart_Noti(HostID remote, RmiContext rmiContext, NetCommon.List_MatchingSimpleUserInfo users)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a1;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, users);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_PVPGameStart_Noti, __rmiID);
		}

		public bool PVPGameStart_Noti(HostID[] remotes, RmiContext rmiContext, NetCommon.List_MatchingSimpleUserInfo users)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a1;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, users);

			return RmiSend(remotes, rmiContext , __msg, RmiName_PVPGameStart_Noti, __rmiID);
		}
				
		/// <summary>
		/// This body is the most mixed in the file: result and BattleType (Byte), MapIndex
		/// (UInt16), Token (UInt32), IP (String), Port (UInt16), then buffs and users.
		/// </summary>
		public bool PVPGameStart_Ack(HostID remote, RmiContext rmiContext, System.Byte result, System.Byte BattleType, System.UInt16 MapIndex, System.UInt32 Token, System.String IP, System.UInt16 Port, NetCommon.List_Int buffs, NetCommon.List_MatchingSimpleUserInfo users)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a2;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, BattleType);
			Marshaler.Write(__msg, MapIndex);
			Marshaler.Write(__msg, Token);
			// IP is the only String written in the file. It goes through Marshaler.Write, between
			// the UInt32 Token and the UInt16 Port.
			Marshaler.Write(__msg, IP);
			Marshaler.Write(__msg, Port);
			// buffs is the only value in the file written with NetCommon.MyMarshaler, not
			// LOMOnlineMarshaler. Both overloads use the same writer, so the pair stays identical.
			NetCommon.MyMarshaler.Write(__msg, buffs);
			NetCommon.LOMOnlineMarshaler.Write(__msg, users);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_PVPGameStart_Ack, __rmiID);
		}

		public bool PVPGameStart_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, System.Byte BattleType, System.UInt16 MapIndex, System.UInt32 Token, System.String IP, System.UInt16 Port, NetCommon.List_Int buffs, NetCommon.List_MatchingSimpleUserInfo users)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a2;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			Marshaler.Write(__msg, BattleType);
			Marshaler.Write(__msg, MapIndex);
			Marshaler.Write(__msg, Token);
			Marshaler.Write(__msg, IP);
			Marshaler.Write(__msg, Port);
			// The write order here matches the single-remote overload field for field; changing
			// one without the other would make the two overloads send different layouts.
			NetCommon.MyMarshaler.Write(__msg, buffs);
			NetCommon.LOMOnlineMarshaler.Write(__msg, users);

			return RmiSend(remotes, rmiContext , __msg, RmiName_PVPGameStart_Ack, __rmiID);
		}
				
		/// <summary>
		/// The body is result (Byte), then a NetCommon.CharaterInfo and a single InvenItem, both
		/// written with LOMOnlineMarshaler.
		/// </summary>
		public bool UseLobbyItem_Ack(HostID remote, RmiContext rmiContext, System.Byte result, NetCommon.CharaterInfo CharInfo, NetCommon.InvenItem useitems)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a3;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, CharInfo);
			NetCommon.LOMOnlineMarshaler.Write(__msg, useitems);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_UseLobbyItem_Ack, __rmiID);
		}

		public bool UseLobbyItem_Ack(HostID[] remotes, RmiContext rmiContext, System.Byte result, NetCommon.CharaterInfo CharInfo, NetCommon.InvenItem useitems)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a3;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg, result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, CharInfo);
			NetCommon.LOMOnlineMarshaler.Write(__msg, useitems);

			return RmiSend(remotes, rmiContext , __msg, RmiName_UseLobbyItem_Ack, __rmiID);
		}
				
		/// <summary>
		/// Like PVPGameRematch_Noti, the message is only the ID, here 0xa0a4, with no payload.
		/// </summary>
		public bool PVPGameEnd_Noti(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a4;
			__msg.Write(__rmiID);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_PVPGameEnd_Noti, __rmiID);
		}

		public bool PVPGameEnd_Noti(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a4;
			__msg.Write(__rmiID);

			return RmiSend(remotes, rmiContext , __msg, RmiName_PVPGameEnd_Noti, __rmiID);
		}
				
		/// <summary>
		/// This call uses the last ID in the sequence, 0xa0a5, and carries one list of clear-map
		/// party count entries.
		/// </summary>
		public bool GetClearMapForPartyCountInfo_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_ClearMapForPartyCountInfo infos)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a5;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, infos);

			HostID[] __remotes = new HostID[1];
				__remotes[0] = remote;

			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetClearMapForPartyCountInfo_Ack, __rmiID);
		}

		/// <summary>
		/// The array form wraps nothing and sends remotes unchanged, the same as every other
		/// HostID[] overload in this file.
		/// </summary>
		public bool GetClearMapForPartyCountInfo_Ack(HostID[] remotes, RmiContext rmiContext, NetCommon.List_ClearMapForPartyCountInfo infos)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)0xa0a5;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg, infos);

			return RmiSend(remotes, rmiContext , __msg, RmiName_GetClearMapForPartyCountInfo_Ack, __rmiID);
		}
	}
}
