/*
 * Serializes server-to-client remote calls for ProudNet and sends them to one or more hosts. Each
 * call method builds a new Message, writes a fixed numeric RmiID first, and then marshals its
 * arguments in parameter order. It passes the message, the target hosts, the caller's RmiContext
 * and the call's RmiName constant to RmiSend, and returns RmiSend's bool result. Every call has
 * two overloads with the same payload: one takes a single HostID, which it wraps in a one-element
 * array, and one takes a HostID array. The receiving stub must read the same types in the same
 * order for each ID.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace Client2GS_S2C
{
	public partial class Proxy : RmiProxy
	{
		/// <summary>
		/// Sends ID 41126 with a bool and then a byte. The receiver reads them in that order, so
		/// swapping the two writes would change the wire format.
		/// </summary>
		public bool GetDailyEventInfo_Ack(HostID remote, RmiContext rmiContext , bool ishavebenefit , byte benefitdaynumber)
		{
			Message __msg = new Message();
			// The ID is written before any argument and must equal the value used by the array
			// overload and by the receiving stub. If this number changes, it must change in both
			// overloads and in the ID list returned by GetRmiIDList.
			RmiID __rmiID = (RmiID)41126;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,ishavebenefit);
			Marshaler.Write(__msg,benefitdaynumber);
			// RmiSend takes an array of targets, so the single host is wrapped in an array of
			// length one.
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetDailyEventInfo_Ack, __rmiID);
		}

		/// <summary>
		/// Array overload. It writes exactly the same bytes as the single-host version and sends
		/// them to every host in remotes with one RmiSend call. Any change to the payload must be
		/// made in both overloads.
		/// </summary>
		public bool GetDailyEventInfo_Ack(HostID[] remotes, RmiContext rmiContext , bool ishavebenefit , byte benefitdaynumber)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41126;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,ishavebenefit);
			Marshaler.Write(__msg,benefitdaynumber);
			return RmiSend(remotes, rmiContext , __msg, RmiName_GetDailyEventInfo_Ack, __rmiID);
		}
		/// <summary>
		/// Writes three bytes and an int with the standard Marshaler, then the item with
		/// NetCommon.LOMOnlineMarshaler. The fields go out in this order: result, benefitdaynumber,
		/// benefittype, benefitvalue, item.
		/// </summary>
		public bool DailyEventBenefit_Ack(HostID remote, RmiContext rmiContext , byte result , byte benefitdaynumber , byte benefittype , int benefitvalue , NetCommon.InvenItem item)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41127;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			Marshaler.Write(__msg,benefitdaynumber);
			Marshaler.Write(__msg,benefittype);
			Marshaler.Write(__msg,benefitvalue);
			// InvenItem is a NetCommon type, so LOMOnlineMarshaler defines its byte layout. A
			// change to that writer changes this message for both overloads.
			NetCommon.LOMOnlineMarshaler.Write(__msg,item);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_DailyEventBenefit_Ack, __rmiID);
		}

		/// <summary>
		/// The payload matches the single-host overload field for field, including the item written
		/// through LOMOnlineMarshaler as the last field.
		/// </summary>
		public bool DailyEventBenefit_Ack(HostID[] remotes, RmiContext rmiContext , byte result , byte benefitdaynumber , byte benefittype , int benefitvalue , NetCommon.InvenItem item)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41127;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			Marshaler.Write(__msg,benefitdaynumber);
			Marshaler.Write(__msg,benefittype);
			Marshaler.Write(__msg,benefitvalue);
			NetCommon.LOMOnlineMarshaler.Write(__msg,item);
			return RmiSend(remotes, rmiContext , __msg, RmiName_DailyEventBenefit_Ack, __rmiID);
		}
		/// <summary>
		/// Writes a byte result, two longs and then the buffs list. The list goes through
		/// NetCommon.MyMarshaler, which is a different marshaler from the one used for InvenItem
		/// and the dictionaries.
		/// </summary>
		public bool SellShopAllItem_Ack(HostID remote, RmiContext rmiContext , byte result , long totalsellprice , long havegamemoney , NetCommon.List_Int buffs)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41128;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			Marshaler.Write(__msg,totalsellprice);
			Marshaler.Write(__msg,havegamemoney);
			// Whatever MyMarshaler writes for List_Int is appended after the two longs. The
			// receiver must use the matching reader at the same position.
			NetCommon.MyMarshaler.Write(__msg,buffs);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_SellShopAllItem_Ack, __rmiID);
		}

		/// <summary>
		/// Same four fields in the same order as the single-host overload: result, totalsellprice,
		/// havegamemoney, buffs.
		/// </summary>
		public bool SellShopAllItem_Ack(HostID[] remotes, RmiContext rmiContext , byte result , long totalsellprice , long havegamemoney , NetCommon.List_Int buffs)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41128;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			Marshaler.Write(__msg,totalsellprice);
			Marshaler.Write(__msg,havegamemoney);
			NetCommon.MyMarshaler.Write(__msg,buffs);
			return RmiSend(remotes, rmiContext , __msg, RmiName_SellShopAllItem_Ack, __rmiID);
		}
		/// <summary>
		/// Takes no arguments, so the message holds only ID 41129. The receiver learns which call
		/// was made from the ID alone.
		/// </summary>
		public bool TutorialGameStart_Error(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41129;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_TutorialGameStart_Error, __rmiID);
		}

		/// <summary>
		/// Array form of the ID-only message 41129.
		/// </summary>
		public bool TutorialGameStart_Error(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41129;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext , __msg, RmiName_TutorialGameStart_Error, __rmiID);
		}
		/// <summary>
		/// ID-only message 41130. Its form is the same as TutorialGameStart_Error and differs only
		/// in the ID and the RmiName it passes.
		/// </summary>
		public bool TutorialUseItem_Error(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41130;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_TutorialUseItem_Error, __rmiID);
		}

		public bool TutorialUseItem_Error(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41130;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext , __msg, RmiName_TutorialUseItem_Error, __rmiID);
		}
		/// <summary>
		/// Carries one int, PackageShopID, after ID 41131.
		/// </summary>
		public bool ShowDCPackage_Ack(HostID remote, RmiContext rmiContext , int PackageShopID)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41131;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,PackageShopID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_ShowDCPackage_Ack, __rmiID);
		}

		public bool ShowDCPackage_Ack(HostID[] remotes, RmiContext rmiContext , int PackageShopID)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41131;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,PackageShopID);
			return RmiSend(remotes, rmiContext , __msg, RmiName_ShowDCPackage_Ack, __rmiID);
		}
		/// <summary>
		/// result is a byte here. ReleaseUser_Ack and the SingleGameStartReady calls use a bool
		/// result instead, so the receiver's types must match per call.
		/// </summary>
		public bool ConvertAccountGuestToReal_Ack(HostID remote, RmiContext rmiContext , byte result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41132;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_ConvertAccountGuestToReal_Ack, __rmiID);
		}

		public bool ConvertAccountGuestToReal_Ack(HostID[] remotes, RmiContext rmiContext , byte result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41132;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			return RmiSend(remotes, rmiContext , __msg, RmiName_ConvertAccountGuestToReal_Ack, __rmiID);
		}
		/// <summary>
		/// result is written as a bool after ID 41133.
		/// </summary>
		public bool ReleaseUser_Ack(HostID remote, RmiContext rmiContext , bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41133;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_ReleaseUser_Ack, __rmiID);
		}

		public bool ReleaseUser_Ack(HostID[] remotes, RmiContext rmiContext , bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41133;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			return RmiSend(remotes, rmiContext , __msg, RmiName_ReleaseUser_Ack, __rmiID);
		}
		/// <summary>
		/// ID-only message 41134. No data goes with it.
		/// </summary>
		public bool AlreadyConnectingUser_Noti(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41134;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_AlreadyConnectingUser_Noti, __rmiID);
		}

		public bool AlreadyConnectingUser_Noti(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41134;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext , __msg, RmiName_AlreadyConnectingUser_Noti, __rmiID);
		}
		/// <summary>
		/// ID-only message 41135.
		/// </summary>
		public bool BattlePause_Ack(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41135;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_BattlePause_Ack, __rmiID);
		}

		public bool BattlePause_Ack(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41135;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext , __msg, RmiName_BattlePause_Ack, __rmiID);
		}
		/// <summary>
		/// Writes one string with the standard Marshaler after ID 41136. The string's length prefix
		/// and encoding come from ProudNet's Marshaler.
		/// </summary>
		public bool PvPMemberLeave_Noti(HostID remote, RmiContext rmiContext , string nickname)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41136;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,nickname);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_PvPMemberLeave_Noti, __rmiID);
		}

		public bool PvPMemberLeave_Noti(HostID[] remotes, RmiContext rmiContext , string nickname)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41136;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,nickname);
			return RmiSend(remotes, rmiContext , __msg, RmiName_PvPMemberLeave_Noti, __rmiID);
		}
		/// <summary>
		/// Same shape as PvPMemberLeave_Noti, a single nickname string, but it uses ID 41137.
		/// </summary>
		public bool PartyGameStartInvenError_Noti(HostID remote, RmiContext rmiContext , string nickname)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41137;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,nickname);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_PartyGameStartInvenError_Noti, __rmiID);
		}

		public bool PartyGameStartInvenError_Noti(HostID[] remotes, RmiContext rmiContext , string nickname)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41137;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,nickname);
			return RmiSend(remotes, rmiContext , __msg, RmiName_PartyGameStartInvenError_Noti, __rmiID);
		}
		/// <summary>
		/// ID-only message 41138.
		/// </summary>
		public bool TutorialSkillOption_Error(HostID remote, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41138;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_TutorialSkillOption_Error, __rmiID);
		}

		public bool TutorialSkillOption_Error(HostID[] remotes, RmiContext rmiContext)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41138;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext , __msg, RmiName_TutorialSkillOption_Error, __rmiID);
		}
		/// <summary>
		/// Writes a Dictionary&lt;byte,short&gt; through LOMOnlineMarshaler.
		/// GetCashDiscountInfo_Ack sends the same type under ID 41142, so the two calls are told
		/// apart only by their ID.
		/// </summary>
		public bool GetEventDataList_Ack(HostID remote, RmiContext rmiContext , Dictionary<byte,short> eventvalue)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41139;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg,eventvalue);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetEventDataList_Ack, __rmiID);
		}

		/// <summary>
		/// Array overload. The dictionary is written the same way as in the single-host version.
		/// </summary>
		public bool GetEventDataList_Ack(HostID[] remotes, RmiContext rmiContext , Dictionary<byte,short> eventvalue)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41139;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg,eventvalue);
			return RmiSend(remotes, rmiContext , __msg, RmiName_GetEventDataList_Ack, __rmiID);
		}
		/// <summary>
		/// One bool after ID 41140. The cancel call below uses the next ID, 41141, with the same
		/// payload shape.
		/// </summary>
		public bool SingleGameStartReady_Ack(HostID remote, RmiContext rmiContext , bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41140;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_SingleGameStartReady_Ack, __rmiID);
		}

		public bool SingleGameStartReady_Ack(HostID[] remotes, RmiContext rmiContext , bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41140;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			return RmiSend(remotes, rmiContext , __msg, RmiName_SingleGameStartReady_Ack, __rmiID);
		}
		/// <summary>
		/// Payload is the same as SingleGameStartReady_Ack, a single bool, but it uses ID 41141 and
		/// its own RmiName.
		/// </summary>
		public bool SingleGameStartReadyCancel_Ack(HostID remote, RmiContext rmiContext , bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41141;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_SingleGameStartReadyCancel_Ack, __rmiID);
		}

		public bool SingleGameStartReadyCancel_Ack(HostID[] remotes, RmiContext rmiContext , bool result)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41141;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			return RmiSend(remotes, rmiContext , __msg, RmiName_SingleGameStartReadyCancel_Ack, __rmiID);
		}
		/// <summary>
		/// One Dictionary&lt;byte,short&gt; after ID 41142, marshaled by LOMOnlineMarshaler.
		/// </summary>
		public bool GetCashDiscountInfo_Ack(HostID remote, RmiContext rmiContext , Dictionary<byte,short> additionalvalue)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41142;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg,additionalvalue);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_GetCashDiscountInfo_Ack, __rmiID);
		}

		public bool GetCashDiscountInfo_Ack(HostID[] remotes, RmiContext rmiContext , Dictionary<byte,short> additionalvalue)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41142;
			__msg.Write(__rmiID);
			NetCommon.LOMOnlineMarshaler.Write(__msg,additionalvalue);
			return RmiSend(remotes, rmiContext , __msg, RmiName_GetCashDiscountInfo_Ack, __rmiID);
		}
		/// <summary>
		/// Writes a bool result, then a byte slotindex. The receiver reads the bool first.
		/// </summary>
		public bool RestoreDelChar_Ack(HostID remote, RmiContext rmiContext , bool result , byte slotindex)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41143;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			Marshaler.Write(__msg,slotindex);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext , __msg, RmiName_RestoreDelChar_Ack, __rmiID);
		}

		/// <summary>
		/// Array overload with the same two fields in the same order.
		/// </summary>
		public bool RestoreDelChar_Ack(HostID[] remotes, RmiContext rmiContext , bool result , byte slotindex)
		{
			Message __msg = new Message();
			RmiID __rmiID = (RmiID)41143;
			__msg.Write(__rmiID);
			Marshaler.Write(__msg,result);
			Marshaler.Write(__msg,slotindex);
			return RmiSend(remotes, rmiContext , __msg, RmiName_RestoreDelChar_Ack, __rmiID);
		}
		/// <summary>
		/// Returns the ID list held in Client2GS_S2C.Common instead of building a new array. The
		/// IDs written by the methods above, 41126 through 41143, are expected to appear in that
		/// list.
		/// </summary>
		public override RmiID[] GetRmiIDList()
		{
			return Client2GS_S2C.Common.RmiIDList;
		}
	}
}
