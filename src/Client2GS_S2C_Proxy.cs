using System.Collections.Generic; 
using Nettention.Proud; 
namespace Client2GS_S2C
{
public partial class Proxy : RmiProxy
{
    /// <summary>
    /// TakeCubeItem_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TakeCubeItem_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        int refid)
    {
        // Every RMI here builds a fresh Message. The id goes first, then each argument in
        // declaration order, and the buffer goes to RmiSend. The reader takes values back out in
        // that same sequence. Adding, removing, reordering or retyping a field changes the wire
        // format for that id.
        Message __msg = new Message();
        #pragma warning disable 162
        // The id 41059 appears both here and in the RmiSend call below, and the two must stay
        // equal. The HostID[] overload of this RMI uses the same number, so both overloads produce
        // identical bytes for identical arguments.
        RmiID __rmiID = (RmiID)41059;
        // The id is written before any argument because the reader needs it to pick the handler.
        // Anything written ahead of it would shift every later field.
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // result is a byte, so result codes range from 0 to 255. Widening it to int would grow the
        // field from one byte to four, and a reader still expecting one byte would misread refid.
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, refid);

        // The single-target overload wraps remote in a one-element array. That way both overloads
        // share one RmiSend path and differ only in the recipient list.
        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        // RmiSend's bool is returned to the caller unchanged. Nothing here retries or reports when
        // it is false.
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_TakeCubeItem_Ack, (RmiID)41059);
    }
    /// <summary>
    /// TakeCubeItem_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TakeCubeItem_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        int refid)
    {
        // The layout matches the single-remote overload above. The remotes array is handed to
        // RmiSend as given, and every host in it is sent the same message.
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41059;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, refid);

        return RmiSend(remotes, rmiContext, __msg, RmiName_TakeCubeItem_Ack, (RmiID)41059);
    }
    /// <summary>
    /// SkillOptionReset_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool SkillOptionReset_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        int cash, 
        byte SkillSlotID, 
        byte SkillType)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        // Ids in this file run from 41059 to 41081, one per RMI. The id is the only tag in the
        // message, so two RMIs sharing a number could not be told apart by the reader.
        RmiID __rmiID = (RmiID)41060;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        // cash is a 32-bit int, while result, SkillSlotID and SkillType are single bytes. The
        // reader has to use the same width for each position.
        Marshaler.Write(__msg, cash);
        // SkillSlotID and SkillType are both bytes. Swapping these two writes would still decode
        // without error but would hand the slot and the type to the wrong fields.
        Marshaler.Write(__msg, SkillSlotID);
        Marshaler.Write(__msg, SkillType);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_SkillOptionReset_Ack, (RmiID)41060);
    }
    /// <summary>
    /// SkillOptionReset_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool SkillOptionReset_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        int cash, 
        byte SkillSlotID, 
        byte SkillType)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41060;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, cash);
        Marshaler.Write(__msg, SkillSlotID);
        Marshaler.Write(__msg, SkillType);

        return RmiSend(remotes, rmiContext, __msg, RmiName_SkillOptionReset_Ack, (RmiID)41060);
    }
    /// <summary>
    /// ItemTradeInvite_Req RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ItemTradeInvite_Req(
        HostID remote,
        RmiContext rmiContext,
        string reqname)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41061;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // The body is the id followed by this single string.
        Marshaler.Write(__msg, reqname);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_ItemTradeInvite_Req, (RmiID)41061);
    }
    /// <summary>
    /// ItemTradeInvite_Req RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ItemTradeInvite_Req(
        HostID[] remotes,
        RmiContext rmiContext,
        string reqname)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41061;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, reqname);

        return RmiSend(remotes, rmiContext, __msg, RmiName_ItemTradeInvite_Req, (RmiID)41061);
    }
    /// <summary>
    /// ItemTrade_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ItemTrade_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        string targetname)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41062;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // result comes before targetname, matching the result-first pattern of most acks in this
        // file.
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, targetname);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_ItemTrade_Ack, (RmiID)41062);
    }
    /// <summary>
    /// ItemTrade_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ItemTrade_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        string targetname)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41062;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, targetname);

        return RmiSend(remotes, rmiContext, __msg, RmiName_ItemTrade_Ack, (RmiID)41062);
    }
    /// <summary>
    /// RegTradeItem_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool RegTradeItem_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        bool ismyack, 
        long gamemoney, 
        long targetgamemoney, 
        NetCommon.List_InvenItem myitems, 
        NetCommon.List_InvenItem targetitems)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41063;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // Six values follow the id here: a byte, a bool, two longs and two item lists, in that
        // order.
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, ismyack);
        // gamemoney and targetgamemoney are both long. Exchanging these writes would decode
        // cleanly but swap the two amounts on the reader.
        Marshaler.Write(__msg, gamemoney);
        Marshaler.Write(__msg, targetgamemoney);
        // The item lists go through NetCommon.LOMOnlineMarshaler rather than Marshaler, so the
        // reader must use the matching reader for List_InvenItem. myitems and targetitems share a
        // type, so swapping them is not caught by decoding.
        NetCommon.LOMOnlineMarshaler.Write(__msg, myitems);
        NetCommon.LOMOnlineMarshaler.Write(__msg, targetitems);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_RegTradeItem_Ack, (RmiID)41063);
    }
    /// <summary>
    /// RegTradeItem_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool RegTradeItem_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        bool ismyack, 
        long gamemoney, 
        long targetgamemoney, 
        NetCommon.List_InvenItem myitems, 
        NetCommon.List_InvenItem targetitems)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41063;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, ismyack);
        Marshaler.Write(__msg, gamemoney);
        Marshaler.Write(__msg, targetgamemoney);
        NetCommon.LOMOnlineMarshaler.Write(__msg, myitems);
        NetCommon.LOMOnlineMarshaler.Write(__msg, targetitems);

        return RmiSend(remotes, rmiContext, __msg, RmiName_RegTradeItem_Ack, (RmiID)41063);
    }
    /// <summary>
    /// TradeOK_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeOK_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        long gamemoney, 
        NetCommon.List_InvenItem items)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41064;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        // gamemoney is a long here, as in RegTradeItem_Ack, and is written between result and the
        // item list.
        Marshaler.Write(__msg, gamemoney);
        NetCommon.LOMOnlineMarshaler.Write(__msg, items);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_TradeOK_Ack, (RmiID)41064);
    }
    /// <summary>
    /// TradeOK_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeOK_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        long gamemoney, 
        NetCommon.List_InvenItem items)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41064;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, gamemoney);
        NetCommon.LOMOnlineMarshaler.Write(__msg, items);

        return RmiSend(remotes, rmiContext, __msg, RmiName_TradeOK_Ack, (RmiID)41064);
    }
    /// <summary>
    /// TradeReset_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeReset_Ack(
        HostID remote,
        RmiContext rmiContext,
        bool ismyack)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41065;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // The body is the id plus one bool.
        Marshaler.Write(__msg, ismyack);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_TradeReset_Ack, (RmiID)41065);
    }
    /// <summary>
    /// TradeReset_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeReset_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        bool ismyack)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41065;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, ismyack);

        return RmiSend(remotes, rmiContext, __msg, RmiName_TradeReset_Ack, (RmiID)41065);
    }
    /// <summary>
    /// TradeCancel_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeCancel_Ack(
        HostID remote,
        RmiContext rmiContext)
    {
        // TradeCancel_Ack takes no arguments. The message is the id alone, so the id by itself is
        // the whole signal.
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41066;
        __msg.Write(__rmiID);

        #pragma warning restore 162

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_TradeCancel_Ack, (RmiID)41066);
    }
    /// <summary>
    /// TradeCancel_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeCancel_Ack(
        HostID[] remotes,
        RmiContext rmiContext)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41066;
        __msg.Write(__rmiID);

        #pragma warning restore 162

        return RmiSend(remotes, rmiContext, __msg, RmiName_TradeCancel_Ack, (RmiID)41066);
    }
    /// <summary>
    /// UserSearch_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool UserSearch_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        NetCommon.OtherUserInfo UserInfo)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41067;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // result is written before the OtherUserInfo, so the reader sees the result code before
        // the user data.
        Marshaler.Write(__msg, result);
        // OtherUserInfo is a NetCommon type and is serialized by LOMOnlineMarshaler, not by the
        // base Marshaler.
        NetCommon.LOMOnlineMarshaler.Write(__msg, UserInfo);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_UserSearch_Ack, (RmiID)41067);
    }
    /// <summary>
    /// UserSearch_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool UserSearch_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        NetCommon.OtherUserInfo UserInfo)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41067;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        NetCommon.LOMOnlineMarshaler.Write(__msg, UserInfo);

        return RmiSend(remotes, rmiContext, __msg, RmiName_UserSearch_Ack, (RmiID)41067);
    }
    /// <summary>
    /// PostSend_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostSend_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        byte type, 
        string typevalue, 
        long gamemoney, 
        NetCommon.InvenItem item)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41068;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        // type is a byte, followed by the string typevalue. The string sits between two
        // fixed-width values, so its encoding must be read in full before gamemoney.
        Marshaler.Write(__msg, type);
        Marshaler.Write(__msg, typevalue);
        Marshaler.Write(__msg, gamemoney);
        // A single InvenItem is written here, whereas the trade and mail acks send List_InvenItem.
        // The reader must expect one item, not a list.
        NetCommon.LOMOnlineMarshaler.Write(__msg, item);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_PostSend_Ack, (RmiID)41068);
    }
    /// <summary>
    /// PostSend_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostSend_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        byte type, 
        string typevalue, 
        long gamemoney, 
        NetCommon.InvenItem item)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41068;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, type);
        Marshaler.Write(__msg, typevalue);
        Marshaler.Write(__msg, gamemoney);
        NetCommon.LOMOnlineMarshaler.Write(__msg, item);

        return RmiSend(remotes, rmiContext, __msg, RmiName_PostSend_Ack, (RmiID)41068);
    }
    /// <summary>
    /// MyPostList_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool MyPostList_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        NetCommon.List_MailInfo posts)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41069;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        // posts is a List_MailInfo and comes after result.
        NetCommon.LOMOnlineMarshaler.Write(__msg, posts);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_MyPostList_Ack, (RmiID)41069);
    }
    /// <summary>
    /// MyPostList_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool MyPostList_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        NetCommon.List_MailInfo posts)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41069;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        NetCommon.LOMOnlineMarshaler.Write(__msg, posts);

        return RmiSend(remotes, rmiContext, __msg, RmiName_MyPostList_Ack, (RmiID)41069);
    }
    /// <summary>
    /// PostAlarm RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostAlarm(
        HostID remote,
        RmiContext rmiContext,
        byte mailcount, 
        string sendername)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41070;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // mailcount is a byte, so it cannot carry counts above 255. An unchecked cast from a
        // larger int at the call site wraps, for example (byte)300 becomes 44.
        Marshaler.Write(__msg, mailcount);
        Marshaler.Write(__msg, sendername);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_PostAlarm, (RmiID)41070);
    }
    /// <summary>
    /// PostAlarm RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostAlarm(
        HostID[] remotes,
        RmiContext rmiContext,
        byte mailcount, 
        string sendername)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41070;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, mailcount);
        Marshaler.Write(__msg, sendername);

        return RmiSend(remotes, rmiContext, __msg, RmiName_PostAlarm, (RmiID)41070);
    }
    /// <summary>
    /// PostDel_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostDel_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        int id)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41071;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, id);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_PostDel_Ack, (RmiID)41071);
    }
    /// <summary>
    /// PostDel_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostDel_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        int id)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41071;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, id);

        return RmiSend(remotes, rmiContext, __msg, RmiName_PostDel_Ack, (RmiID)41071);
    }
    /// <summary>
    /// PostTake_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostTake_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        int postid, 
        long gamemoney, 
        int cash, 
        NetCommon.List_InvenItem items, 
        Dictionary<int, int> genitemnoti)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41072;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        // postid is an int and precedes the money fields.
        Marshaler.Write(__msg, postid);
        // gamemoney is a long and cash is an int, written in that order. Swapping them would
        // change both widths and misalign everything after.
        Marshaler.Write(__msg, gamemoney);
        Marshaler.Write(__msg, cash);
        NetCommon.LOMOnlineMarshaler.Write(__msg, items);
        // genitemnoti, a Dictionary<int, int>, is written last, after the item list, by
        // LOMOnlineMarshaler.
        NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_PostTake_Ack, (RmiID)41072);
    }
    /// <summary>
    /// PostTake_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool PostTake_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        int postid, 
        long gamemoney, 
        int cash, 
        NetCommon.List_InvenItem items, 
        Dictionary<int, int> genitemnoti)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41072;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, postid);
        Marshaler.Write(__msg, gamemoney);
        Marshaler.Write(__msg, cash);
        NetCommon.LOMOnlineMarshaler.Write(__msg, items);
        NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);

        return RmiSend(remotes, rmiContext, __msg, RmiName_PostTake_Ack, (RmiID)41072);
    }
    /// <summary>
    /// TradeOK_Check RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeOK_Check(
        HostID remote,
        RmiContext rmiContext,
        bool ismypacket, 
        bool istradeok)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41073;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // ismypacket and istradeok are both bools. Swapping the writes would decode without error
        // but exchange their meanings on the reader.
        Marshaler.Write(__msg, ismypacket);
        Marshaler.Write(__msg, istradeok);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_TradeOK_Check, (RmiID)41073);
    }
    /// <summary>
    /// TradeOK_Check RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool TradeOK_Check(
        HostID[] remotes,
        RmiContext rmiContext,
        bool ismypacket, 
        bool istradeok)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41073;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, ismypacket);
        Marshaler.Write(__msg, istradeok);

        return RmiSend(remotes, rmiContext, __msg, RmiName_TradeOK_Check, (RmiID)41073);
    }
    /// <summary>
    /// Notice RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool Notice(
        HostID remote,
        RmiContext rmiContext,
        string message)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41074;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // The body is the id followed by one string.
        Marshaler.Write(__msg, message);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Notice, (RmiID)41074);
    }
    /// <summary>
    /// Notice RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool Notice(
        HostID[] remotes,
        RmiContext rmiContext,
        string message)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41074;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, message);

        return RmiSend(remotes, rmiContext, __msg, RmiName_Notice, (RmiID)41074);
    }
    /// <summary>
    /// Battle_SellAllItem_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool Battle_SellAllItem_Ack(
        HostID remote,
        RmiContext rmiContext,
        NetCommon.List_Int Itemids, 
        byte Result)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41075;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // Unlike the other acks, this one writes the list first and Result last. A reader built on
        // the result-first pattern would misread it. List_Int goes through NetCommon.MyMarshaler,
        // not LOMOnlineMarshaler.
        NetCommon.MyMarshaler.Write(__msg, Itemids);
        Marshaler.Write(__msg, Result);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_Battle_SellAllItem_Ack, (RmiID)41075);
    }
    /// <summary>
    /// Battle_SellAllItem_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool Battle_SellAllItem_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        NetCommon.List_Int Itemids, 
        byte Result)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41075;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        NetCommon.MyMarshaler.Write(__msg, Itemids);
        Marshaler.Write(__msg, Result);

        return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_SellAllItem_Ack, (RmiID)41075);
    }
    /// <summary>
    /// ServerIsBusy RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ServerIsBusy(
        HostID remote,
        RmiContext rmiContext)
    {
        // ServerIsBusy takes no arguments, so the message is only the id.
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41076;
        __msg.Write(__rmiID);

        #pragma warning restore 162

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_ServerIsBusy, (RmiID)41076);
    }
    /// <summary>
    /// ServerIsBusy RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ServerIsBusy(
        HostID[] remotes,
        RmiContext rmiContext)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41076;
        __msg.Write(__rmiID);

        #pragma warning restore 162

        return RmiSend(remotes, rmiContext, __msg, RmiName_ServerIsBusy, (RmiID)41076);
    }
    /// <summary>
    /// MainQuestList_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool MainQuestList_Ack(
        HostID remote,
        RmiContext rmiContext,
        NetCommon.List_MainQuestInfo runningquests)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41077;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // The body is a single List_MainQuestInfo written by LOMOnlineMarshaler.
        NetCommon.LOMOnlineMarshaler.Write(__msg, runningquests);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_MainQuestList_Ack, (RmiID)41077);
    }
    /// <summary>
    /// MainQuestList_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool MainQuestList_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        NetCommon.List_MainQuestInfo runningquests)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41077;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        NetCommon.LOMOnlineMarshaler.Write(__msg, runningquests);

        return RmiSend(remotes, rmiContext, __msg, RmiName_MainQuestList_Ack, (RmiID)41077);
    }
    /// <summary>
    /// MainQuestComplate_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool MainQuestComplate_Ack(
        HostID remote,
        RmiContext rmiContext,
        byte result, 
        int questid, 
        NetCommon.CharaterInfo charInfo, 
        NetCommon.List_InvenItem item, 
        NetCommon.List_MainQuestInfo runningquests, 
        Dictionary<int, int> genitemnoti)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41078;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // result and questid come first as a byte and an int. The four composite values follow.
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, questid);
        // The composite values go in the order charInfo, item, runningquests, genitemnoti, all
        // through LOMOnlineMarshaler. Reordering them changes the wire format for 41078.
        NetCommon.LOMOnlineMarshaler.Write(__msg, charInfo);
        NetCommon.LOMOnlineMarshaler.Write(__msg, item);
        NetCommon.LOMOnlineMarshaler.Write(__msg, runningquests);
        NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_MainQuestComplate_Ack, (RmiID)41078);
    }
    /// <summary>
    /// MainQuestComplate_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool MainQuestComplate_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        byte result, 
        int questid, 
        NetCommon.CharaterInfo charInfo, 
        NetCommon.List_InvenItem item, 
        NetCommon.List_MainQuestInfo runningquests, 
        Dictionary<int, int> genitemnoti)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41078;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, result);
        Marshaler.Write(__msg, questid);
        NetCommon.LOMOnlineMarshaler.Write(__msg, charInfo);
        NetCommon.LOMOnlineMarshaler.Write(__msg, item);
        NetCommon.LOMOnlineMarshaler.Write(__msg, runningquests);
        NetCommon.LOMOnlineMarshaler.Write(__msg, genitemnoti);

        return RmiSend(remotes, rmiContext, __msg, RmiName_MainQuestComplate_Ack, (RmiID)41078);
    }
    /// <summary>
    /// GetComplateQuest_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool GetComplateQuest_Ack(
        HostID remote,
        RmiContext rmiContext,
        NetCommon.List_Int questids)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41079;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // List_Int is written with NetCommon.MyMarshaler, as in Battle_SellAllItem_Ack and
        // ClearTutorialList_Ack. The list types for game records use LOMOnlineMarshaler instead.
        NetCommon.MyMarshaler.Write(__msg, questids);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_GetComplateQuest_Ack, (RmiID)41079);
    }
    /// <summary>
    /// GetComplateQuest_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool GetComplateQuest_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        NetCommon.List_Int questids)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41079;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        NetCommon.MyMarshaler.Write(__msg, questids);

        return RmiSend(remotes, rmiContext, __msg, RmiName_GetComplateQuest_Ack, (RmiID)41079);
    }
    /// <summary>
    /// ComplateQuestAlarm RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ComplateQuestAlarm(
        HostID remote,
        RmiContext rmiContext,
        int questid)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41080;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // The body is the id plus one int.
        Marshaler.Write(__msg, questid);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_ComplateQuestAlarm, (RmiID)41080);
    }
    /// <summary>
    /// ComplateQuestAlarm RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ComplateQuestAlarm(
        HostID[] remotes,
        RmiContext rmiContext,
        int questid)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41080;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        Marshaler.Write(__msg, questid);

        return RmiSend(remotes, rmiContext, __msg, RmiName_ComplateQuestAlarm, (RmiID)41080);
    }
    /// <summary>
    /// ClearTutorialList_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remote">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ClearTutorialList_Ack(
        HostID remote,
        RmiContext rmiContext,
        NetCommon.List_Int cleartutorials)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41081;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        // This is the same List_Int encoding through MyMarshaler as GetComplateQuest_Ack. Only the
        // id, 41081, distinguishes the two messages on the wire.
        NetCommon.MyMarshaler.Write(__msg, cleartutorials);

        HostID[] __remoteArr = new HostID[1];
        __remoteArr[0] = remote;
        return RmiSend(__remoteArr, rmiContext, __msg, RmiName_ClearTutorialList_Ack, (RmiID)41081);
    }
    /// <summary>
    /// ClearTutorialList_Ack RMI 를 호출합니다.
    /// </summary>
    /// <param name="remotes">send-to</param>
    /// <param name="rmiContext">전송시 필요한 각종 옵션 지정됨.</param>
    public bool ClearTutorialList_Ack(
        HostID[] remotes,
        RmiContext rmiContext,
        NetCommon.List_Int cleartutorials)
    {
        Message __msg = new Message();
        #pragma warning disable 162
        RmiID __rmiID = (RmiID)41081;
        __msg.Write(__rmiID);

        #pragma warning restore 162
        NetCommon.MyMarshaler.Write(__msg, cleartutorials);

        return RmiSend(remotes, rmiContext, __msg, RmiName_ClearTutorialList_Ack, (RmiID)41081);
    }
}
}
