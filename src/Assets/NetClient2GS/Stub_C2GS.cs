/*
 * Serializes server-to-client remote calls into Nettention.Proud messages and hands them to the
 * inherited RmiSend for delivery. Each call has two overloads, one for a single HostID and one for
 * an array of HostIDs, and the two write the same bytes. Each method builds a fresh Message,
 * writes a numeric RmiID first and then the arguments in declaration order. Primitive values and
 * strings go through Marshaler, and NetCommon types and the dictionary go through
 * LOMOnlineMarshaler. The IDs run consecutively from 41037 to 41058, one per call, so the
 * receiving side can tell the calls apart by ID alone.
 */
using Nettention.Proud;
using NetCommon;
using System.Collections.Generic;

namespace Client2GS_S2C
{
    public partial class Proxy : RmiProxy
    {
        /// <summary>
        /// Single-host form: the host is wrapped into a one-element array so that the same RmiSend
        /// array path serves both overloads, and the method returns whatever RmiSend reports.
        /// </summary>
        public bool ItemBuildUp_Ack(HostID remote, RmiContext rmiContext, byte result, long havegold, int havecash, NetCommon.InvenItem item, NetCommon.InvenItem useitem)
        {
            // A new Message is created on every call, so no buffer state carries over from one
            // send to the next.
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41037;
            // The ID goes in ahead of any argument so the receiver can choose a handler before it
            // decodes the payload, and both overloads of this call must write the same value,
            // 41037.
            PROUD_msg.Write(PROUD_rmiID);

            // The receiver reads fields in the same order and with the same widths as they are
            // written here. For this message that is a byte result, a long havegold, an int
            // havecash, then two InvenItem objects, and reordering or retyping any one of them
            // shifts every field after it.
            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, havegold);

            Marshaler.Write(PROUD_msg, havecash);

            // NetCommon objects are written with LOMOnlineMarshaler rather than Marshaler, so
            // their layout on the wire is set by that marshaler's Write overload for InvenItem.
            LOMOnlineMarshaler.Write(PROUD_msg, item);

            // The consumed item follows the result item with the same type, so swapping the two
            // arguments at a call site still compiles but sends the wrong item in each slot.
            LOMOnlineMarshaler.Write(PROUD_msg, useitem);


            // For example, a remote H becomes the array [H], and the message is then sent exactly
            // as the array overload would send it for [H].
            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            // The RmiName_ constant travels with the numeric ID, and both must refer to the same
            // call.
            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ItemBuildUp_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Multi-host form: one Message is built once and passed with the whole array to RmiSend.
        /// Its field writes must stay identical to the single-host overload above, or one receiver
        /// would decode the two forms differently.
        /// </summary>
        public bool ItemBuildUp_Ack(HostID[] remotes, RmiContext rmiContext, byte result, long havegold, int havecash, NetCommon.InvenItem item, NetCommon.InvenItem useitem)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41037;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, havegold);

            Marshaler.Write(PROUD_msg, havecash);

            LOMOnlineMarshaler.Write(PROUD_msg, item);

            LOMOnlineMarshaler.Write(PROUD_msg, useitem);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ItemBuildUp_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// Carries ID 41038 with three bytes followed by two ints. SkillType and SkillSlotID are
        /// both bytes, so a swapped pair of arguments compiles and arrives silently exchanged.
        /// </summary>
        public bool SkillOptionReflash_Ack(HostID remote, RmiContext rmiContext, byte result, byte SkillType, byte SkillSlotID, int optionindex, int remaintp)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41038;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, SkillType);

            Marshaler.Write(PROUD_msg, SkillSlotID);

            Marshaler.Write(PROUD_msg, optionindex);

            Marshaler.Write(PROUD_msg, remaintp);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_SkillOptionReflash_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Array overload of the skill-option reply; keep its five writes in step with the
        /// single-host version.
        /// </summary>
        public bool SkillOptionReflash_Ack(HostID[] remotes, RmiContext rmiContext, byte result, byte SkillType, byte SkillSlotID, int optionindex, int remaintp)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41038;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, SkillType);

            Marshaler.Write(PROUD_msg, SkillSlotID);

            Marshaler.Write(PROUD_msg, optionindex);

            Marshaler.Write(PROUD_msg, remaintp);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_SkillOptionReflash_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// Uses ID 41039 and sends a byte Result followed by the whole CharaterInfo object,
        /// serialized field by field through LOMOnlineMarshaler.
        /// </summary>
        public bool CharInfo_Ack(HostID remote, RmiContext rmiContext, byte Result, NetCommon.CharaterInfo CharInfo)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41039;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, Result);

            LOMOnlineMarshaler.Write(PROUD_msg, CharInfo);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_CharInfo_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Same two writes as the single-host CharInfo_Ack, sent to every host in the array in one
        /// RmiSend call.
        /// </summary>
        public bool CharInfo_Ack(HostID[] remotes, RmiContext rmiContext, byte Result, NetCommon.CharaterInfo CharInfo)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41039;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, Result);

            LOMOnlineMarshaler.Write(PROUD_msg, CharInfo);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_CharInfo_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41040. Cash here is an int, while the build-up reply carries gold as a long, so
        /// widths differ between messages and a reader must use the width of this specific call.
        /// </summary>
        public bool ItemLevelDown_Ack(HostID remote, RmiContext rmiContext, byte result, int cash, NetCommon.InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41040;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, cash);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ItemLevelDown_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Multi-host level-down reply with the same byte, int, InvenItem sequence.
        /// </summary>
        public bool ItemLevelDown_Ack(HostID[] remotes, RmiContext rmiContext, byte result, int cash, NetCommon.InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41040;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, cash);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ItemLevelDown_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41041. The item argument is a List_InvenItem rather than a single InvenItem, so a
        /// different LOMOnlineMarshaler overload writes it.
        /// </summary>
        public bool BuyShopItem_Ack(HostID remote, RmiContext rmiContext, byte result, byte type, NetCommon.CharaterInfo CharInfo, NetCommon.List_InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41041;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, type);

            LOMOnlineMarshaler.Write(PROUD_msg, CharInfo);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_BuyShopItem_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Array form of the shop-purchase reply; the byte type is written between result and
        /// CharInfo in both forms.
        /// </summary>
        public bool BuyShopItem_Ack(HostID[] remotes, RmiContext rmiContext, byte result, byte type, NetCommon.CharaterInfo CharInfo, NetCommon.List_InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41041;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, type);

            LOMOnlineMarshaler.Write(PROUD_msg, CharInfo);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_BuyShopItem_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41042. A bool isinven sits between the long gamemoney and the item, and its position
        /// must match the reader exactly like any other field.
        /// </summary>
        public bool SellShopItem_Ack(HostID remote, RmiContext rmiContext, byte result, long gamemoney, bool isinven, NetCommon.InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41042;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, gamemoney);

            Marshaler.Write(PROUD_msg, isinven);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_SellShopItem_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Multi-host sell reply with result, gamemoney, isinven and item in that order.
        /// </summary>
        public bool SellShopItem_Ack(HostID[] remotes, RmiContext rmiContext, byte result, long gamemoney, bool isinven, NetCommon.InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41042;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, gamemoney);

            Marshaler.Write(PROUD_msg, isinven);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_SellShopItem_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41043. The int cash is written before the long gamemoney here, whereas MakeItem_Ack
        /// writes gamemoney first and cash last, so each message's order has to be checked on its
        /// own.
        /// </summary>
        public bool PickItem_Ack(HostID remote, RmiContext rmiContext, byte result, int cash, long gamemoney, NetCommon.InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41043;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, cash);

            Marshaler.Write(PROUD_msg, gamemoney);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_PickItem_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Array form of the pick reply; same int-then-long order as above.
        /// </summary>
        public bool PickItem_Ack(HostID[] remotes, RmiContext rmiContext, byte result, int cash, long gamemoney, NetCommon.InvenItem item)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41043;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, cash);

            Marshaler.Write(PROUD_msg, gamemoney);

            LOMOnlineMarshaler.Write(PROUD_msg, item);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_PickItem_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41044 with a byte result and a List_ChannelRefInfo written by LOMOnlineMarshaler.
        /// </summary>
        public bool ChannelInfo_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_ChannelRefInfo channelinfo)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41044;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            LOMOnlineMarshaler.Write(PROUD_msg, channelinfo);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ChannelInfo_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Multi-host channel list reply with the same two writes.
        /// </summary>
        public bool ChannelInfo_Ack(HostID[] remotes, RmiContext rmiContext, byte result, NetCommon.List_ChannelRefInfo channelinfo)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41044;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            LOMOnlineMarshaler.Write(PROUD_msg, channelinfo);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ChannelInfo_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41045. Both fields are bytes, so the joined channel index is limited to 0 through 255
        /// by its type.
        /// </summary>
        public bool ChannelJoin_Ack(HostID remote, RmiContext rmiContext, byte result, byte joinchannelindex)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41045;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, joinchannelindex);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ChannelJoin_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Array form of the channel-join reply.
        /// </summary>
        public bool ChannelJoin_Ack(HostID[] remotes, RmiContext rmiContext, byte result, byte joinchannelindex)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41045;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, joinchannelindex);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ChannelJoin_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41046. The Dictionary&lt;int,int&gt; is serialized by LOMOnlineMarshaler, so how its
        /// entries are laid out depends on that marshaler's overload for this dictionary type.
        /// </summary>
        public bool RunningQuestInfo_Ack(HostID remote, RmiContext rmiContext, byte result, Dictionary<int,int> runningquests)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41046;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            LOMOnlineMarshaler.Write(PROUD_msg, runningquests);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_RunningQuestInfo_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Multi-host form of the running-quest reply; the dictionary is written once into the
        /// shared message.
        /// </summary>
        public bool RunningQuestInfo_Ack(HostID[] remotes, RmiContext rmiContext, byte result, Dictionary<int,int> runningquests)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41046;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            LOMOnlineMarshaler.Write(PROUD_msg, runningquests);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_RunningQuestInfo_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41047. Two lists come first, then the long gamemoney and the int cash, the reverse of
        /// the money order in PickItem_Ack.
        /// </summary>
        public bool MakeItem_Ack(HostID remote, RmiContext rmiContext, byte result, NetCommon.List_InvenItem makeitem, NetCommon.List_InvenItem useitems, long gamemoney, int cash)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41047;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            LOMOnlineMarshaler.Write(PROUD_msg, makeitem);

            LOMOnlineMarshaler.Write(PROUD_msg, useitems);

            Marshaler.Write(PROUD_msg, gamemoney);

            Marshaler.Write(PROUD_msg, cash);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_MakeItem_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Array form of the make-item reply with the same five writes.
        /// </summary>
        public bool MakeItem_Ack(HostID[] remotes, RmiContext rmiContext, byte result, NetCommon.List_InvenItem makeitem, NetCommon.List_InvenItem useitems, long gamemoney, int cash)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41047;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            LOMOnlineMarshaler.Write(PROUD_msg, makeitem);

            LOMOnlineMarshaler.Write(PROUD_msg, useitems);

            Marshaler.Write(PROUD_msg, gamemoney);

            Marshaler.Write(PROUD_msg, cash);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_MakeItem_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41048. Unlike most replies here, no result byte is written; the payload starts
        /// directly with the two strings.
        /// </summary>
        public bool PartyChat_Ack(HostID remote, RmiContext rmiContext, string senduser, string message)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41048;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, senduser);

            Marshaler.Write(PROUD_msg, message);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_PartyChat_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Multi-host party-chat form, which lets one message reach several party members through
        /// one RmiSend call.
        /// </summary>
        public bool PartyChat_Ack(HostID[] remotes, RmiContext rmiContext, string senduser, string message)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41048;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, senduser);

            Marshaler.Write(PROUD_msg, message);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_PartyChat_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41049 with two strings. Both parameters are strings, so argument order at the call
        /// site is not checked by the compiler.
        /// </summary>
        public bool WisperChat_Ack(HostID remote, RmiContext rmiContext, string nickname, string message)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41049;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, nickname);

            Marshaler.Write(PROUD_msg, message);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_WisperChat_Ack, PROUD_rmiID);
        }
        public bool WisperChat_Ack(HostID[] remotes, RmiContext rmiContext, string nickname, string message)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41049;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, nickname);

            Marshaler.Write(PROUD_msg, message);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_WisperChat_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41050 and a single string, with no result code, so the ID alone marks the failure
        /// case on the receiving side.
        /// </summary>
        public bool WisperChat_Error(HostID remote, RmiContext rmiContext, string nickname)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41050;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, nickname);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_WisperChat_Error, PROUD_rmiID);
        }
        public bool WisperChat_Error(HostID[] remotes, RmiContext rmiContext, string nickname)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41050;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, nickname);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_WisperChat_Error, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41051. The int token is written before the nickname string, and the reader must take
        /// them in that order.
        /// </summary>
        public bool FriendInvite_Req(HostID remote, RmiContext rmiContext, int token, string nickname)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41051;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, token);

            Marshaler.Write(PROUD_msg, nickname);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_FriendInvite_Req, PROUD_rmiID);
        }
        public bool FriendInvite_Req(HostID[] remotes, RmiContext rmiContext, int token, string nickname)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41051;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, token);

            Marshaler.Write(PROUD_msg, nickname);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_FriendInvite_Req, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41052 and the smallest payload in the class: the RmiID followed by one byte.
        /// </summary>
        public bool AddFriend_Ack(HostID remote, RmiContext rmiContext, byte result)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41052;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_AddFriend_Ack, PROUD_rmiID);
        }
        public bool AddFriend_Ack(HostID[] remotes, RmiContext rmiContext, byte result)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41052;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_AddFriend_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41053 with the result byte and then a bool isaccept.
        /// </summary>
        public bool AcceptFriend_Ack(HostID remote, RmiContext rmiContext, byte result, bool isaccept)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41053;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, isaccept);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_AcceptFriend_Ack, PROUD_rmiID);
        }
        public bool AcceptFriend_Ack(HostID[] remotes, RmiContext rmiContext, byte result, bool isaccept)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41053;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, isaccept);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_AcceptFriend_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41054. itemid and slotid are both ints, so a swapped pair compiles and is decoded in
        /// swapped roles.
        /// </summary>
        public bool ItemUnEquip_Ack(HostID remote, RmiContext rmiContext, byte result, int itemid, int slotid)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41054;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, itemid);

            Marshaler.Write(PROUD_msg, slotid);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ItemUnEquip_Ack, PROUD_rmiID);
        }
        public bool ItemUnEquip_Ack(HostID[] remotes, RmiContext rmiContext, byte result, int itemid, int slotid)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41054;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, itemid);

            Marshaler.Write(PROUD_msg, slotid);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_ItemUnEquip_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41055. Only the List_OtherUserInfo is written, with no result byte ahead of it.
        /// </summary>
        public bool FriendList_Ack(HostID remote, RmiContext rmiContext, NetCommon.List_OtherUserInfo friendinfos)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41055;
            PROUD_msg.Write(PROUD_rmiID);

            LOMOnlineMarshaler.Write(PROUD_msg, friendinfos);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_FriendList_Ack, PROUD_rmiID);
        }
        public bool FriendList_Ack(HostID[] remotes, RmiContext rmiContext, NetCommon.List_OtherUserInfo friendinfos)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41055;
            PROUD_msg.Write(PROUD_rmiID);

            LOMOnlineMarshaler.Write(PROUD_msg, friendinfos);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_FriendList_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41056 with a byte result and then a string, written through Marshaler and not
        /// LOMOnlineMarshaler.
        /// </summary>
        public bool RemoveFriend_Ack(HostID remote, RmiContext rmiContext, byte result, string friendinfo)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41056;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, friendinfo);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_RemoveFriend_Ack, PROUD_rmiID);
        }
        public bool RemoveFriend_Ack(HostID[] remotes, RmiContext rmiContext, byte result, string friendinfo)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41056;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, friendinfo);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_RemoveFriend_Ack, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41057 and one int cubevalue as the whole payload.
        /// </summary>
        public bool InitItemCube_Req(HostID remote, RmiContext rmiContext, int cubevalue)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41057;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, cubevalue);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_InitItemCube_Req, PROUD_rmiID);
        }
        public bool InitItemCube_Req(HostID[] remotes, RmiContext rmiContext, int cubevalue)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41057;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, cubevalue);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_InitItemCube_Req, PROUD_rmiID);
        }

        /// <summary>
        /// ID 41058, the highest ID in this class, with a byte result followed by two ints.
        /// </summary>
        public bool RollCube_Ack(HostID remote, RmiContext rmiContext, byte result, int cubevalue, int cash)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41058;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, cubevalue);

            Marshaler.Write(PROUD_msg, cash);


            HostID[] remotes = new HostID[1];
            remotes[0] = remote;

            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_RollCube_Ack, PROUD_rmiID);
        }
        /// <summary>
        /// Array form of the cube-roll reply; the writes match the single-host overload, ending
        /// with cash.
        /// </summary>
        public bool RollCube_Ack(HostID[] remotes, RmiContext rmiContext, byte result, int cubevalue, int cash)
        {
            Message PROUD_msg = new Message();
            RmiID PROUD_rmiID = (RmiID)41058;
            PROUD_msg.Write(PROUD_rmiID);

            Marshaler.Write(PROUD_msg, result);

            Marshaler.Write(PROUD_msg, cubevalue);

            Marshaler.Write(PROUD_msg, cash);


            return RmiSend(remotes, rmiContext, PROUD_msg, RmiName_RollCube_Ack, PROUD_rmiID);
        }
    }
}
