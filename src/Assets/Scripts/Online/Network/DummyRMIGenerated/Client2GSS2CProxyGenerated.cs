/*
 * Builds and sends outgoing remote-call messages through the Nettention.Proud RMI layer, with one
 * method pair for each reply or notice about parties, free zones, bags, jewels, clear lists and
 * receipts. Every method creates a new Message and writes a fixed RmiID first. It then writes each
 * argument in parameter order and passes the message to the inherited RmiSend, along with that ID
 * and the matching RmiName_ value. The two methods in a pair differ only in the target: one wraps
 * a single HostID in a one-element array, and the other passes the caller's array through
 * unchanged. The methods keep no state of their own, so no call here depends on an earlier one,
 * but the receiver must read the fields in exactly the order they are written.
 */
namespace Client2GS_S2C
{
    public partial class Proxy : Nettention.Proud.RmiProxy
    {
        /// <summary>
        /// Sends to one host a reply holding a byte result, the owner's nickname string and a
        /// List_OtherUserInfo. It builds the same message as the array overload below; the only
        /// difference is that remote is wrapped in a one-element array before RmiSend.
        /// </summary>
        public  bool PartyMemberList_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, string ownernickname, NetCommon.List_OtherUserInfo CharacterList )
        {
            // A new Message is created on each call, so no bytes written by an earlier send carry
            // over into this one.
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            // The receiver dispatches on the ID 41082. The same literal also appears in the array
            // overload, so the two must change together or the overloads would send under
            // different IDs.
            Nettention.Proud.RmiID RmiID_PartyMemberList_Ack = (Nettention.Proud.RmiID)41082;
            // The ID is written before any argument so that it leads the message. If it moved
            // behind a field, every field the receiver reads would be shifted.
            __msgSend.Write(RmiID_PartyMemberList_Ack);
            // Primitive and string fields go through Nettention.Proud.Marshaler. The Write
            // overload is chosen by the static C# type, so result goes out as a byte, and changing
            // the parameter type here changes the encoding.
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, ownernickname);
            // List_OtherUserInfo is a NetCommon type, so LOMOnlineMarshaler writes it instead of
            // the library marshaler. It comes last, after result and ownernickname, and the reader
            // must take the fields in that same order.
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, CharacterList);
            // RmiSend receives the host array, the caller's context, the filled message, the name
            // and the ID. Its bool is returned unchanged, so the caller sees exactly what the send
            // layer reported.
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyMemberList_Ack, RmiID_PartyMemberList_Ack);
        }
        /// <summary>
        /// Multicast form. The remotes array goes straight to RmiSend without a copy or any check
        /// here, so whatever array the caller supplies, including an empty one, is what RmiSend
        /// receives.
        /// </summary>
        public  bool PartyMemberList_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, string ownernickname, NetCommon.List_OtherUserInfo CharacterList )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyMemberList_Ack = (Nettention.Proud.RmiID)41082;
            __msgSend.Write(RmiID_PartyMemberList_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, ownernickname);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, CharacterList);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyMemberList_Ack, RmiID_PartyMemberList_Ack);
        }

        /// <summary>
        /// Jewel-reset reply with a byte result, an InvenItem and cash as an int. For example,
        /// result 0, an item and cash 500 produce a message holding ID 41083, byte 0, the item's
        /// encoding and then int 500.
        /// </summary>
        public  bool ResetJewel_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.InvenItem item, int cash )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_ResetJewel_Ack = (Nettention.Proud.RmiID)41083;
            __msgSend.Write(RmiID_ResetJewel_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            // The item sits between two primitive fields, so the reader must decode it with the
            // matching NetCommon reader before it can reach cash.
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, item);
            Nettention.Proud.Marshaler.Write(__msgSend, cash);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_ResetJewel_Ack, RmiID_ResetJewel_Ack);
        }
        /// <summary>
        /// Same layout as the single-host ResetJewel_Ack, including ID 41083. Keep both bodies
        /// identical when adding or reordering fields.
        /// </summary>
        public  bool ResetJewel_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.InvenItem item, int cash )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_ResetJewel_Ack = (Nettention.Proud.RmiID)41083;
            __msgSend.Write(RmiID_ResetJewel_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, item);
            Nettention.Proud.Marshaler.Write(__msgSend, cash);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_ResetJewel_Ack, RmiID_ResetJewel_Ack);
        }

        /// <summary>
        /// Bag-purchase reply with a byte result followed by bagcount as a short. BuyBag_Ack(host,
        /// ctx, 0, 3) builds a message of ID 41084, byte 0 and short 3, and sends it to the array
        /// {host}.
        /// </summary>
        public  bool BuyBag_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, short bagcount )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_BuyBag_Ack = (Nettention.Proud.RmiID)41084;
            __msgSend.Write(RmiID_BuyBag_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            // Because bagcount is a short, the short overload of Write is picked. A caller holding
            // an int must cast it, and values above 32767 cannot be carried in this field.
            Nettention.Proud.Marshaler.Write(__msgSend, bagcount);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_BuyBag_Ack, RmiID_BuyBag_Ack);
        }
        /// <summary>
        /// Array overload of BuyBag_Ack. It writes the same ID 41084, result and bagcount in the
        /// same order.
        /// </summary>
        public  bool BuyBag_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, short bagcount )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_BuyBag_Ack = (Nettention.Proud.RmiID)41084;
            __msgSend.Write(RmiID_BuyBag_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, bagcount);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_BuyBag_Ack, RmiID_BuyBag_Ack);
        }

        /// <summary>
        /// Party-creation reply with a byte result, then a PartySimpleInfo. PartyJoin_Ack and
        /// MyPartyInfo_Ack use this same layout under IDs 41087 and 41092, so only the leading ID
        /// tells the receiver which of the three has arrived.
        /// </summary>
        public  bool PartyCreate_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyCreate_Ack = (Nettention.Proud.RmiID)41085;
            __msgSend.Write(RmiID_PartyCreate_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            // LOMOnlineMarshaler writes the PartySimpleInfo after the result byte. Adding a field
            // to that type changes this message and both sibling messages that share the layout.
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyCreate_Ack, RmiID_PartyCreate_Ack);
        }
        /// <summary>
        /// Array overload of PartyCreate_Ack. It has the same ID and field order, so one built
        /// message can reach every listed host in a single RmiSend call.
        /// </summary>
        public  bool PartyCreate_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyCreate_Ack = (Nettention.Proud.RmiID)41085;
            __msgSend.Write(RmiID_PartyCreate_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyCreate_Ack, RmiID_PartyCreate_Ack);
        }

        /// <summary>
        /// Party-list reply with no result byte. page and totalpage come first as bytes, then the
        /// List_PartySimpleInfo. Both page fields are bytes, so each can only hold 0 to 255.
        /// </summary>
        public  bool PartyList_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte page, byte totalpage, NetCommon.List_PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyList_Ack = (Nettention.Proud.RmiID)41086;
            __msgSend.Write(RmiID_PartyList_Ack);
            // page is written before totalpage. Both are bytes, so swapping them would not change
            // the message length, and a reader with the order reversed would not be caught by size
            // alone.
            Nettention.Proud.Marshaler.Write(__msgSend, page);
            Nettention.Proud.Marshaler.Write(__msgSend, totalpage);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyList_Ack, RmiID_PartyList_Ack);
        }
        /// <summary>
        /// Array overload of PartyList_Ack with the same page, totalpage and list order under ID
        /// 41086.
        /// </summary>
        public  bool PartyList_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte page, byte totalpage, NetCommon.List_PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyList_Ack = (Nettention.Proud.RmiID)41086;
            __msgSend.Write(RmiID_PartyList_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, page);
            Nettention.Proud.Marshaler.Write(__msgSend, totalpage);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyList_Ack, RmiID_PartyList_Ack);
        }

        /// <summary>
        /// Party-join reply under ID 41087, with a byte result and then the joined party's
        /// PartySimpleInfo.
        /// </summary>
        public  bool PartyJoin_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyJoin_Ack = (Nettention.Proud.RmiID)41087;
            __msgSend.Write(RmiID_PartyJoin_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyJoin_Ack, RmiID_PartyJoin_Ack);
        }
        /// <summary>
        /// Array overload of PartyJoin_Ack. Its body must stay in step with the single-host form
        /// above.
        /// </summary>
        public  bool PartyJoin_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyJoin_Ack = (Nettention.Proud.RmiID)41087;
            __msgSend.Write(RmiID_PartyJoin_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyJoin_Ack, RmiID_PartyJoin_Ack);
        }
        
        /// <summary>
        /// Party-join notice that carries only an OtherUserInfo, with no result byte ahead of it,
        /// under ID 41088.
        /// </summary>
        public  bool PartyJoin_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyJoin_Noti = (Nettention.Proud.RmiID)41088;
            __msgSend.Write(RmiID_PartyJoin_Noti);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyJoin_Noti, RmiID_PartyJoin_Noti);
        }
        /// <summary>
        /// Array overload of PartyJoin_Noti. It builds one message and gives RmiSend the whole host
        /// list, so a notice to several hosts needs no loop at the call site.
        /// </summary>
        public  bool PartyJoin_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyJoin_Noti = (Nettention.Proud.RmiID)41088;
            __msgSend.Write(RmiID_PartyJoin_Noti);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyJoin_Noti, RmiID_PartyJoin_Noti);
        }
        
        /// <summary>
        /// Writes a List_PartySimpleInfo on its own under ID 41089, with no result or paging fields
        /// in front of it.
        /// </summary>
        public  bool PartySearch_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartySearch_Req = (Nettention.Proud.RmiID)41089;
            __msgSend.Write(RmiID_PartySearch_Req);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartySearch_Req, RmiID_PartySearch_Req);
        }
        /// <summary>
        /// Array overload of PartySearch_Req. It has the same single-field payload and ID.
        /// </summary>
        public  bool PartySearch_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.List_PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartySearch_Req = (Nettention.Proud.RmiID)41089;
            __msgSend.Write(RmiID_PartySearch_Req);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartySearch_Req, RmiID_PartySearch_Req);
        }

        /// <summary>
        /// Ready-state reply with a byte result, then isready written through the bool overload of
        /// Write.
        /// </summary>
        public  bool PartyReady_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, bool isready )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyReady_Ack = (Nettention.Proud.RmiID)41090;
            __msgSend.Write(RmiID_PartyReady_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            // isready follows result. The reader must take the byte first and the bool second.
            Nettention.Proud.Marshaler.Write(__msgSend, isready);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyReady_Ack, RmiID_PartyReady_Ack);
        }
        /// <summary>
        /// Array overload of PartyReady_Ack under ID 41090.
        /// </summary>
        public  bool PartyReady_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, bool isready )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyReady_Ack = (Nettention.Proud.RmiID)41090;
            __msgSend.Write(RmiID_PartyReady_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, isready);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyReady_Ack, RmiID_PartyReady_Ack);
        }

        /// <summary>
        /// Ready-state notice with the NickName string first, then isready. It has no result byte,
        /// so its first field is a string where the reply's first field is a byte.
        /// </summary>
        public  bool PartyReady_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  string NickName,  bool isready )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyReady_Noti = (Nettention.Proud.RmiID)41091;
            __msgSend.Write(RmiID_PartyReady_Noti);
            Nettention.Proud.Marshaler.Write(__msgSend, NickName);
            Nettention.Proud.Marshaler.Write(__msgSend, isready);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyReady_Noti, RmiID_PartyReady_Noti);
        }
        /// <summary>
        /// Array overload of PartyReady_Noti under ID 41091, one above the matching reply.
        /// </summary>
        public  bool PartyReady_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  string NickName,  bool isready )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyReady_Noti = (Nettention.Proud.RmiID)41091;
            __msgSend.Write(RmiID_PartyReady_Noti);
            Nettention.Proud.Marshaler.Write(__msgSend, NickName);
            Nettention.Proud.Marshaler.Write(__msgSend, isready);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyReady_Noti, RmiID_PartyReady_Noti);
        }
        
        /// <summary>
        /// Reply under ID 41092 with a byte result and a PartySimpleInfo. It has the same layout as
        /// PartyCreate_Ack and PartyJoin_Ack.
        /// </summary>
        public  bool MyPartyInfo_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_MyPartyInfo_Ack = (Nettention.Proud.RmiID)41092;
            __msgSend.Write(RmiID_MyPartyInfo_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_MyPartyInfo_Ack, RmiID_MyPartyInfo_Ack);
        }
        /// <summary>
        /// Array overload of MyPartyInfo_Ack with the same result and info order.
        /// </summary>
        public  bool MyPartyInfo_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartySimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_MyPartyInfo_Ack = (Nettention.Proud.RmiID)41092;
            __msgSend.Write(RmiID_MyPartyInfo_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_MyPartyInfo_Ack, RmiID_MyPartyInfo_Ack);
        }
        
        /// <summary>
        /// User-detail reply with a byte result followed by a UserCharacterDetailInfo written by
        /// LOMOnlineMarshaler.
        /// </summary>
        public  bool UserSearchDetailInfo_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.UserCharacterDetailInfo userinfo )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_UserSearchDetailInfo_Ack = (Nettention.Proud.RmiID)41093;
            __msgSend.Write(RmiID_UserSearchDetailInfo_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            // The detail info is written last. Any change to how LOMOnlineMarshaler encodes
            // UserCharacterDetailInfo changes this message's body.
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, userinfo);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_UserSearchDetailInfo_Ack, RmiID_UserSearchDetailInfo_Ack);
        }
        /// <summary>
        /// Array overload of UserSearchDetailInfo_Ack under ID 41093.
        /// </summary>
        public  bool UserSearchDetailInfo_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.UserCharacterDetailInfo userinfo )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_UserSearchDetailInfo_Ack = (Nettention.Proud.RmiID)41093;
            __msgSend.Write(RmiID_UserSearchDetailInfo_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, userinfo);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_UserSearchDetailInfo_Ack, RmiID_UserSearchDetailInfo_Ack);
        }

        /// <summary>
        /// Owner-change reply with a byte result, then the nickname string.
        /// </summary>
        public  bool PartyOwnerChange_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, string nickname )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyOwnerChange_Ack = (Nettention.Proud.RmiID)41094;
            __msgSend.Write(RmiID_PartyOwnerChange_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, nickname);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyOwnerChange_Ack, RmiID_PartyOwnerChange_Ack);
        }
        /// <summary>
        /// Array overload of PartyOwnerChange_Ack under ID 41094.
        /// </summary>
        public  bool PartyOwnerChange_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, string nickname )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyOwnerChange_Ack = (Nettention.Proud.RmiID)41094;
            __msgSend.Write(RmiID_PartyOwnerChange_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, nickname);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyOwnerChange_Ack, RmiID_PartyOwnerChange_Ack);
        }

        /// <summary>
        /// Owner-change notice that sends only the nickname, under ID 41095. It differs from the
        /// reply by having no result byte in front.
        /// </summary>
        public  bool PartyOwnerChange_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  string nickname )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyOwnerChange_Noti = (Nettention.Proud.RmiID)41095;
            __msgSend.Write(RmiID_PartyOwnerChange_Noti);
            Nettention.Proud.Marshaler.Write(__msgSend, nickname);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyOwnerChange_Noti, RmiID_PartyOwnerChange_Noti);
        }
        /// <summary>
        /// Array overload of PartyOwnerChange_Noti. It hands the single nickname field to every
        /// host in remotes.
        /// </summary>
        public  bool PartyOwnerChange_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  string nickname )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyOwnerChange_Noti = (Nettention.Proud.RmiID)41095;
            __msgSend.Write(RmiID_PartyOwnerChange_Noti);
            Nettention.Proud.Marshaler.Write(__msgSend, nickname);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyOwnerChange_Noti, RmiID_PartyOwnerChange_Noti);
        }

        /// <summary>
        /// Party-data reply with a byte result, then a PartyDataChangeInfo. The notice below sends
        /// the same info type without the result byte.
        /// </summary>
        public  bool PartyDataChange_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartyDataChangeInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyDataChange_Ack = (Nettention.Proud.RmiID)41096;
            __msgSend.Write(RmiID_PartyDataChange_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyDataChange_Ack, RmiID_PartyDataChange_Ack);
        }
        /// <summary>
        /// Array overload of PartyDataChange_Ack under ID 41096.
        /// </summary>
        public  bool PartyDataChange_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.PartyDataChangeInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyDataChange_Ack = (Nettention.Proud.RmiID)41096;
            __msgSend.Write(RmiID_PartyDataChange_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyDataChange_Ack, RmiID_PartyDataChange_Ack);
        }
        
        /// <summary>
        /// Party-data notice under ID 41097 that writes only the PartyDataChangeInfo.
        /// </summary>
        public  bool PartyDataChange_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.PartyDataChangeInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyDataChange_Noti = (Nettention.Proud.RmiID)41097;
            __msgSend.Write(RmiID_PartyDataChange_Noti);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_PartyDataChange_Noti, RmiID_PartyDataChange_Noti);
        }
        /// <summary>
        /// Array overload of PartyDataChange_Noti with the same single-field payload.
        /// </summary>
        public  bool PartyDataChange_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.PartyDataChangeInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_PartyDataChange_Noti = (Nettention.Proud.RmiID)41097;
            __msgSend.Write(RmiID_PartyDataChange_Noti);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_PartyDataChange_Noti, RmiID_PartyDataChange_Noti);
        }


        /// <summary>
        /// Free-zone creation reply with a byte result, then a FreeZoneSimpleInfo, under ID 41098.
        /// FreeZoneJoin_Ack at 41099 has the same layout.
        /// </summary>
        public  bool FreeZoneCreate_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.FreeZoneSimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneCreate_Ack = (Nettention.Proud.RmiID)41098;
            __msgSend.Write(RmiID_FreeZoneCreate_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_FreeZoneCreate_Ack, RmiID_FreeZoneCreate_Ack);
        }
        /// <summary>
        /// Array overload of FreeZoneCreate_Ack. Its ID and field order match the single-host form.
        /// </summary>
        public  bool FreeZoneCreate_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.FreeZoneSimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneCreate_Ack = (Nettention.Proud.RmiID)41098;
            __msgSend.Write(RmiID_FreeZoneCreate_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_FreeZoneCreate_Ack, RmiID_FreeZoneCreate_Ack);
        }

        /// <summary>
        /// Free-zone join reply under ID 41099, with a byte result followed by a
        /// FreeZoneSimpleInfo.
        /// </summary>
        public  bool FreeZoneJoin_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.FreeZoneSimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneJoin_Ack = (Nettention.Proud.RmiID)41099;
            __msgSend.Write(RmiID_FreeZoneJoin_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_FreeZoneJoin_Ack, RmiID_FreeZoneJoin_Ack);
        }
        /// <summary>
        /// Array overload of FreeZoneJoin_Ack with the same layout.
        /// </summary>
        public  bool FreeZoneJoin_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte result, NetCommon.FreeZoneSimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneJoin_Ack = (Nettention.Proud.RmiID)41099;
            __msgSend.Write(RmiID_FreeZoneJoin_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_FreeZoneJoin_Ack, RmiID_FreeZoneJoin_Ack);
        }
        
        /// <summary>
        /// Free-zone join notice that sends an OtherUserInfo alone. It has the same payload shape
        /// as PartyJoin_Noti, but uses ID 41100, so only the ID separates the two.
        /// </summary>
        public  bool FreeZoneJoin_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneJoin_Noti = (Nettention.Proud.RmiID)41100;
            __msgSend.Write(RmiID_FreeZoneJoin_Noti);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_FreeZoneJoin_Noti, RmiID_FreeZoneJoin_Noti);
        }
        /// <summary>
        /// Array overload of FreeZoneJoin_Noti under ID 41100.
        /// </summary>
        public  bool FreeZoneJoin_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneJoin_Noti = (Nettention.Proud.RmiID)41100;
            __msgSend.Write(RmiID_FreeZoneJoin_Noti);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_FreeZoneJoin_Noti, RmiID_FreeZoneJoin_Noti);
        }

        /// <summary>
        /// Free-zone list reply that mirrors PartyList_Ack: page and totalpage as bytes, then a
        /// List_FreeZoneSimpleInfo, with no result byte.
        /// </summary>
        public  bool FreeZoneList_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte page, byte totalpage, NetCommon.List_FreeZoneSimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneList_Ack = (Nettention.Proud.RmiID)41101;
            __msgSend.Write(RmiID_FreeZoneList_Ack);
            // As in PartyList_Ack, page comes before totalpage. Both are bytes, so a reversed
            // reader would still consume the right number of fields.
            Nettention.Proud.Marshaler.Write(__msgSend, page);
            Nettention.Proud.Marshaler.Write(__msgSend, totalpage);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_FreeZoneList_Ack, RmiID_FreeZoneList_Ack);
        }
        /// <summary>
        /// Array overload of FreeZoneList_Ack under ID 41101.
        /// </summary>
        public  bool FreeZoneList_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte page, byte totalpage, NetCommon.List_FreeZoneSimpleInfo info )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_FreeZoneList_Ack = (Nettention.Proud.RmiID)41101;
            __msgSend.Write(RmiID_FreeZoneList_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, page);
            Nettention.Proud.Marshaler.Write(__msgSend, totalpage);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, info);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_FreeZoneList_Ack, RmiID_FreeZoneList_Ack);
        }

        /// <summary>
        /// Clear-list reply whose whole payload is one List_Int under ID 41102.
        /// </summary>
        public  bool ClearList_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int cleareventlist )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_ClearList_Ack = (Nettention.Proud.RmiID)41102;
            __msgSend.Write(RmiID_ClearList_Ack);
            // List_Int is the only type in these methods written by MyMarshaler instead of
            // Nettention.Proud.Marshaler or LOMOnlineMarshaler. The reader must decode it with the
            // matching MyMarshaler reader.
            NetCommon.MyMarshaler.Write(__msgSend, cleareventlist);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_ClearList_Ack, RmiID_ClearList_Ack);
        }
        /// <summary>
        /// Array overload of ClearList_Ack. It uses the same MyMarshaler write, so both forms put
        /// the same list encoding on the wire.
        /// </summary>
        public  bool ClearList_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int cleareventlist )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_ClearList_Ack = (Nettention.Proud.RmiID)41102;
            __msgSend.Write(RmiID_ClearList_Ack);
            NetCommon.MyMarshaler.Write(__msgSend, cleareventlist);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_ClearList_Ack, RmiID_ClearList_Ack);
        }

        /// <summary>
        /// Receipt reply with six fields in this order: byte Result, string pid, int totalcash,
        /// long totalgold, int totalTP, then an InvenItem. The widths differ, so no field can be
        /// reordered or retyped without the reader changing too.
        /// </summary>
        public  bool AgreeReceipt_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  byte Result,  string pid,  int totalcash,  long totalgold, int totalTP, NetCommon.InvenItem item )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_AgreeReceipt_Ack = (Nettention.Proud.RmiID)41103;
            __msgSend.Write(RmiID_AgreeReceipt_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, Result);
            Nettention.Proud.Marshaler.Write(__msgSend, pid);
            Nettention.Proud.Marshaler.Write(__msgSend, totalcash);
            // totalgold is a long, so the long overload is picked. The reader must read a long at
            // this position, not an int like the fields on either side.
            Nettention.Proud.Marshaler.Write(__msgSend, totalgold);
            Nettention.Proud.Marshaler.Write(__msgSend, totalTP);
            // The InvenItem is the last field, so everything before it has to decode correctly
            // before the item can be read.
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, item);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_AgreeReceipt_Ack, RmiID_AgreeReceipt_Ack);
        }
        /// <summary>
        /// Array overload of AgreeReceipt_Ack under ID 41103. Keep its six writes in the same order
        /// as the single-host form.
        /// </summary>
        public  bool AgreeReceipt_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  byte Result,  string pid,  int totalcash,  long totalgold, int totalTP, NetCommon.InvenItem item )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_AgreeReceipt_Ack = (Nettention.Proud.RmiID)41103;
            __msgSend.Write(RmiID_AgreeReceipt_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, Result);
            Nettention.Proud.Marshaler.Write(__msgSend, pid);
            Nettention.Proud.Marshaler.Write(__msgSend, totalcash);
            Nettention.Proud.Marshaler.Write(__msgSend, totalgold);
            Nettention.Proud.Marshaler.Write(__msgSend, totalTP);
            NetCommon.LOMOnlineMarshaler.Write(__msgSend, item);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_AgreeReceipt_Ack, RmiID_AgreeReceipt_Ack);
        }

        /// <summary>
        /// Cash-purchase receipt reply in which result is a bool, not the byte used by the other
        /// replies, followed by the AuthToken and ProductID strings.
        /// </summary>
        public  bool AgreeReceiptForBuyCash_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext,  bool result,  string AuthToken,  string ProductID )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_AgreeReceiptForBuyCash_Ack = (Nettention.Proud.RmiID)41104;
            __msgSend.Write(RmiID_AgreeReceiptForBuyCash_Ack);
            // The bool overload of Write is selected here, so the reader must read a bool in the
            // first position rather than the byte result found elsewhere.
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, AuthToken);
            // AuthToken is written before ProductID. Both are strings, so swapping them would
            // still decode but would hand the reader the two values exchanged.
            Nettention.Proud.Marshaler.Write(__msgSend, ProductID);
            return this.RmiSend(new Nettention.Proud.HostID[1]{remote}, rmiContext, __msgSend, RmiName_AgreeReceiptForBuyCash_Ack, RmiID_AgreeReceiptForBuyCash_Ack);
        }
        /// <summary>
        /// Array overload of AgreeReceiptForBuyCash_Ack under ID 41104, with the same bool,
        /// AuthToken and ProductID order.
        /// </summary>
        public  bool AgreeReceiptForBuyCash_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext,  bool result,  string AuthToken,  string ProductID )
        {
            Nettention.Proud.Message __msgSend=new Nettention.Proud.Message();
            Nettention.Proud.RmiID RmiID_AgreeReceiptForBuyCash_Ack = (Nettention.Proud.RmiID)41104;
            __msgSend.Write(RmiID_AgreeReceiptForBuyCash_Ack);
            Nettention.Proud.Marshaler.Write(__msgSend, result);
            Nettention.Proud.Marshaler.Write(__msgSend, AuthToken);
            Nettention.Proud.Marshaler.Write(__msgSend, ProductID);
            return this.RmiSend(remotes, rmiContext, __msgSend, RmiName_AgreeReceiptForBuyCash_Ack, RmiID_AgreeReceiptForBuyCash_Ack);
        }

    }
}
