/*
 * Builds and sends server-to-client remote calls over ProudNet. Each public method packs a numeric
 * RMI ID followed by its arguments into a new Message, then hands it to the base RmiProxy.RmiSend
 * together with the call's name and the same ID. Every call comes in two overloads. One takes a
 * single HostID and wraps it in a one-element array; the other takes a HostID array. Both reach
 * RmiSend the same way. Built-in types are written with ProudNet's Marshaler, and NetCommon types
 * and dictionaries with NetCommon.LOMOnlineMarshaler. The receiving stub must read the same fields
 * in the same order with the same IDs. The class keeps no state besides constant names, so it puts
 * no order on calls.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace Client2Dedi_S2C
{
    /// <summary>
    /// Only serializes. Delivery, the send context and the meaning of the bool result all belong to
    /// the inherited RmiSend, and GetRmiIDList reports the IDs this proxy uses to that base
    /// machinery.
    /// </summary>
    public class Proxy : Nettention.Proud.RmiProxy
    {
        /// <summary>
        /// Each RmiName_ constant is passed to RmiSend as the call's name beside its numeric ID.
        /// Inside the message only the ID is written, so the receiver's dispatch depends on the
        /// number, not on this string.
        /// </summary>
        private const string RmiName_PVEGameStart_Req = "PVEGameStart_Req";
        private const string RmiName_First = "PVEGameStart_Req";
        /// <summary>
        /// The names line up one-to-one with the IDs in the methods below, from 37002 here upward.
        /// A new call needs its own constant, a fresh ID and a matching entry on the receiving
        /// side.
        /// </summary>
        private const string RmiName_PVPGameStart_Req = "PVPGameStart_Req";
        private const string RmiName_LeaveUser_Notify = "LeaveUser_Notify";
        private const string RmiName_WaveStart_Ack = "WaveStart_Ack";
        private const string RmiName_WaveEnd_Ack = "WaveEnd_Ack";
        private const string RmiName_UserRevive_Ack = "UserRevive_Ack";
        private const string RmiName_BattleLeave_Ack = "BattleLeave_Ack";
        private const string RmiName_GameJoin_Noti = "GameJoin_Noti";
        private const string RmiName_PVEResourceLoadComplate_Noti = "PVEResourceLoadComplate_Noti";
        private const string RmiName_LevelUpUser_Noti = "LevelUpUser_Noti";
        private const string RmiName_PVPGameStartUserPos_Noti = "PVPGameStartUserPos_Noti";
        private const string RmiName_PVPResourceLoadComplate_Noti = "PVPResourceLoadComplate_Noti";
        private const string RmiName_PVPLeaveUser_Notify = "PVPLeaveUser_Notify";
        private const string RmiName_UserRevibe_Noti = "UserRevibe_Noti";
        private const string RmiName_ItemSpon_Noti = "ItemSpon_Noti";
        private const string RmiName_GameEnd_Noti = "GameEnd_Noti";
        private const string RmiName_UserDie_Noti = "UserDie_Noti";
        private const string RmiName_TakePvPItem_Noti = "TakePvPItem_Noti";
        private const string RmiName_PVPBattleEnd_Noti = "PVPBattleEnd_Noti";
        private const string RmiName_PVPGameTimerStart_Noti = "PVPGameTimerStart_Noti";
        private const string RmiName_PVPLeftTimer_Noti = "PVPLeftTimer_Noti";

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public Proxy()
        {

        }


        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVEGameStart_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ushort MapIndex, uint OwnerID, NetCommon.List_BattleUserSimpleInfo Users, Dictionary<int, NetCommon.ClientStateData> status, bool isautoskill)
        {
            // A new Message is made on every call, so no bytes from one send can leak into the
            // next. Each overload builds its own copy, even when the same content goes to many
            // hosts.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            // 37001 must equal the ID the client's stub dispatches on. In this class the IDs run
            // from 37001 to 37021, one per call name, and both overloads of a call share the same
            // ID.
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37001);
            // The ID goes first so the receiver can choose a handler before it reads any argument.
            // Writing an argument before it would make the receiver take those bytes as the ID.
            msg__.Write(rmiID__);
            // Arguments are written in parameter order: MapIndex (ushort), OwnerID (uint), Users,
            // status, then isautoskill. The reader must use the same order and types, or every
            // later field comes from the wrong bytes.
            Marshaler.Write(msg__, MapIndex);
            Marshaler.Write(msg__, OwnerID);
            // Users and status go through NetCommon.LOMOnlineMarshaler instead of Marshaler. The
            // client has to decode them with the matching LOMOnlineMarshaler reader, not a plain
            // one.
            NetCommon.LOMOnlineMarshaler.Write(msg__, Users);
            NetCommon.LOMOnlineMarshaler.Write(msg__, status);
            // isautoskill is the last field, and only the PVE start carries it. The PVP start at
            // 37002 has the same layout up to status and then stops.
            Marshaler.Write(msg__, isautoskill);

            // The single-host overload wraps the one HostID in a one-element array so it can use
            // the same array-taking RmiSend call as the multi-host overload.
            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            // The ID is passed again here, beside the name constant. It should match the ID
            // written into the message at the start, or what RmiSend is told and what the receiver
            // reads would differ.
            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVEGameStart_Req, (Nettention.Proud.RmiID)(37001));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVEGameStart_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ushort MapIndex, uint OwnerID, NetCommon.List_BattleUserSimpleInfo Users, Dictionary<int, NetCommon.ClientStateData> status, bool isautoskill)
        {
            // The array overload builds the same bytes as the single-host version. remotes goes to
            // RmiSend as given, with no check here for null, empty or repeated entries.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37001);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, MapIndex);
            Marshaler.Write(msg__, OwnerID);
            NetCommon.LOMOnlineMarshaler.Write(msg__, Users);
            NetCommon.LOMOnlineMarshaler.Write(msg__, status);
            Marshaler.Write(msg__, isautoskill);

            // Returns RmiSend's result unchanged. No step in this method can fail on its own apart
            // from the marshaling calls above.
            return RmiSend(remotes, rmiContext, msg__, RmiName_PVEGameStart_Req, (Nettention.Proud.RmiID)(37001));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPGameStart_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ushort MapIndex, uint OwnerID, NetCommon.List_BattleUserSimpleInfo Users, Dictionary<int, NetCommon.ClientStateData> status)
        {
            // PVP start, ID 37002. It writes MapIndex, OwnerID, Users and status in the same order
            // and types as the PVE start, but with no trailing flag, so a client reading a PVE
            // layout here would run past the end.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37002);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, MapIndex);
            Marshaler.Write(msg__, OwnerID);
            // The same LOMOnlineMarshaler list and dictionary writers as the PVE start, so both
            // starts decode the shared fields the same way.
            NetCommon.LOMOnlineMarshaler.Write(msg__, Users);
            NetCommon.LOMOnlineMarshaler.Write(msg__, status);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            // Sent under RmiName_PVPGameStart_Req and 37002, which must match the ID written at
            // the start of this method.
            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPGameStart_Req, (Nettention.Proud.RmiID)(37002));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPGameStart_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ushort MapIndex, uint OwnerID, NetCommon.List_BattleUserSimpleInfo Users, Dictionary<int, NetCommon.ClientStateData> status)
        {
            // Multi-host PVP start. Its bytes are the same as the single-host overload, so every
            // host in remotes gets the same message.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37002);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, MapIndex);
            Marshaler.Write(msg__, OwnerID);
            NetCommon.LOMOnlineMarshaler.Write(msg__, Users);
            NetCommon.LOMOnlineMarshaler.Write(msg__, status);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPGameStart_Req, (Nettention.Proud.RmiID)(37002));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool LeaveUser_Notify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint LeaveUserID, uint ChangeOwnerID)
        {
            // ID 37003 carries two uint user IDs: first the one who left, then ChangeOwnerID.
            // Swapping them keeps the layout valid but gives the client the wrong users.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37003);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, LeaveUserID);
            Marshaler.Write(msg__, ChangeOwnerID);

            // The one-element wrapper again, so this overload sends to exactly one host.
            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_LeaveUser_Notify, (Nettention.Proud.RmiID)(37003));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool LeaveUser_Notify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint LeaveUserID, uint ChangeOwnerID)
        {
            // Multi-host leave notice. The fields and order are the same as the single-host
            // overload.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37003);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, LeaveUserID);
            Marshaler.Write(msg__, ChangeOwnerID);

            return RmiSend(remotes, rmiContext, msg__, RmiName_LeaveUser_Notify, (Nettention.Proud.RmiID)(37003));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool WaveStart_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
        {
            // ID 37004 has no arguments, so the message holds only the RMI ID. The receiver needs
            // nothing but the ID to dispatch it.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37004);
            msg__.Write(rmiID__);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_WaveStart_Ack, (Nettention.Proud.RmiID)(37004));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool WaveStart_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
            // Multi-host version of the empty 37004 message.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37004);
            msg__.Write(rmiID__);

            return RmiSend(remotes, rmiContext, msg__, RmiName_WaveStart_Ack, (Nettention.Proud.RmiID)(37004));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool WaveEnd_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int TakeExp, int TakeGold, int TakeTP, NetCommon.List_Noti_GenItemInfo Items, Dictionary<int, NetCommon.ClientStateData> status)
        {
            // ID 37005 writes three ints, TakeExp, TakeGold and TakeTP, then the Items list and
            // the status dictionary. The three ints share a type, so their order is the only thing
            // that tells them apart on the client.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37005);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, TakeExp);
            Marshaler.Write(msg__, TakeGold);
            Marshaler.Write(msg__, TakeTP);
            // Items is a NetCommon.List_Noti_GenItemInfo and status is the same dictionary type
            // the start calls send. Both go through LOMOnlineMarshaler.
            NetCommon.LOMOnlineMarshaler.Write(msg__, Items);
            NetCommon.LOMOnlineMarshaler.Write(msg__, status);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_WaveEnd_Ack, (Nettention.Proud.RmiID)(37005));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool WaveEnd_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int TakeExp, int TakeGold, int TakeTP, NetCommon.List_Noti_GenItemInfo Items, Dictionary<int, NetCommon.ClientStateData> status)
        {
            // Multi-host version of 37005. The five fields come in the same order.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37005);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, TakeExp);
            Marshaler.Write(msg__, TakeGold);
            Marshaler.Write(msg__, TakeTP);
            NetCommon.LOMOnlineMarshaler.Write(msg__, Items);
            NetCommon.LOMOnlineMarshaler.Write(msg__, status);

            return RmiSend(remotes, rmiContext, msg__, RmiName_WaveEnd_Ack, (Nettention.Proud.RmiID)(37005));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool UserRevive_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result, int cash)
        {
            // ID 37006 sends result as a byte, so its value must fit 0 to 255, followed by cash as
            // an int.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37006);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, result);
            Marshaler.Write(msg__, cash);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_UserRevive_Ack, (Nettention.Proud.RmiID)(37006));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool UserRevive_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte result, int cash)
        {
            // Multi-host version of 37006. result still comes before cash.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37006);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, result);
            Marshaler.Write(msg__, cash);

            return RmiSend(remotes, rmiContext, msg__, RmiName_UserRevive_Ack, (Nettention.Proud.RmiID)(37006));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool BattleLeave_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
        {
            // ID 37007 has no arguments, so the message is the ID alone.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37007);
            msg__.Write(rmiID__);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_BattleLeave_Ack, (Nettention.Proud.RmiID)(37007));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool BattleLeave_Ack(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
        {
            // Multi-host version of the empty 37007 message.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37007);
            msg__.Write(rmiID__);

            return RmiSend(remotes, rmiContext, msg__, RmiName_BattleLeave_Ack, (Nettention.Proud.RmiID)(37007));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool GameJoin_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.BattleUserSimpleInfo user)
        {
            // ID 37008 sends a single NetCommon.BattleUserSimpleInfo, not the
            // List_BattleUserSimpleInfo that the start calls send, so the client needs the
            // single-item reader here.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37008);
            msg__.Write(rmiID__);
            NetCommon.LOMOnlineMarshaler.Write(msg__, user);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_GameJoin_Noti, (Nettention.Proud.RmiID)(37008));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool GameJoin_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, NetCommon.BattleUserSimpleInfo user)
        {
            // Multi-host 37008. Each host gets the same user record.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37008);
            msg__.Write(rmiID__);
            NetCommon.LOMOnlineMarshaler.Write(msg__, user);

            return RmiSend(remotes, rmiContext, msg__, RmiName_GameJoin_Noti, (Nettention.Proud.RmiID)(37008));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVEResourceLoadComplate_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint ownerid)
        {
            // ID 37009 carries one uint, ownerid. The PVP counterpart at 37012 has the same
            // layout, so only the ID tells the client which mode's handler to run.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37009);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, ownerid);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVEResourceLoadComplate_Noti, (Nettention.Proud.RmiID)(37009));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVEResourceLoadComplate_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint ownerid)
        {
            // Multi-host version of 37009.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37009);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, ownerid);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVEResourceLoadComplate_Noti, (Nettention.Proud.RmiID)(37009));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool LevelUpUser_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Dictionary<int, int> users)
        {
            // ID 37010 sends a Dictionary<int, int> through LOMOnlineMarshaler. 37011 sends the
            // same type, so the two can only be told apart by their IDs.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37010);
            msg__.Write(rmiID__);
            NetCommon.LOMOnlineMarshaler.Write(msg__, users);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_LevelUpUser_Noti, (Nettention.Proud.RmiID)(37010));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool LevelUpUser_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Dictionary<int, int> users)
        {
            // Multi-host version of 37010.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37010);
            msg__.Write(rmiID__);
            NetCommon.LOMOnlineMarshaler.Write(msg__, users);

            return RmiSend(remotes, rmiContext, msg__, RmiName_LevelUpUser_Noti, (Nettention.Proud.RmiID)(37010));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPGameStartUserPos_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Dictionary<int, int> userpos)
        {
            // ID 37011 writes userpos, a Dictionary<int, int> with the same wire type as 37010's
            // users.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37011);
            msg__.Write(rmiID__);
            NetCommon.LOMOnlineMarshaler.Write(msg__, userpos);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPGameStartUserPos_Noti, (Nettention.Proud.RmiID)(37011));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPGameStartUserPos_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Dictionary<int, int> userpos)
        {
            // Multi-host version of 37011.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37011);
            msg__.Write(rmiID__);
            NetCommon.LOMOnlineMarshaler.Write(msg__, userpos);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPGameStartUserPos_Noti, (Nettention.Proud.RmiID)(37011));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPResourceLoadComplate_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint ownerid)
        {
            // ID 37012 has the same single uint layout as 37009.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37012);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, ownerid);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPResourceLoadComplate_Noti, (Nettention.Proud.RmiID)(37012));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPResourceLoadComplate_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint ownerid)
        {
            // Multi-host version of 37012.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37012);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, ownerid);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPResourceLoadComplate_Noti, (Nettention.Proud.RmiID)(37012));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPLeaveUser_Notify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint LeaveUserID, uint ChangeOwnerID)
        {
            // ID 37013 repeats 37003's layout: the leaving user's uint ID, then ChangeOwnerID.
            // Only the ID separates the PVP notice from the general one.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37013);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, LeaveUserID);
            Marshaler.Write(msg__, ChangeOwnerID);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPLeaveUser_Notify, (Nettention.Proud.RmiID)(37013));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPLeaveUser_Notify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint LeaveUserID, uint ChangeOwnerID)
        {
            // Multi-host version of 37013, with the fields in the same order.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37013);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, LeaveUserID);
            Marshaler.Write(msg__, ChangeOwnerID);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPLeaveUser_Notify, (Nettention.Proud.RmiID)(37013));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool UserRevibe_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int dieuserid, int spawnpos)
        {
            // ID 37014 writes two ints, dieuserid then spawnpos. The user IDs here are int, while
            // the leave notices use uint.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37014);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, dieuserid);
            Marshaler.Write(msg__, spawnpos);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_UserRevibe_Noti, (Nettention.Proud.RmiID)(37014));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool UserRevibe_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int dieuserid, int spawnpos)
        {
            // Multi-host version of 37014.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37014);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, dieuserid);
            Marshaler.Write(msg__, spawnpos);

            return RmiSend(remotes, rmiContext, msg__, RmiName_UserRevibe_Noti, (Nettention.Proud.RmiID)(37014));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool ItemSpon_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int sponpos, int itemid)
        {
            // ID 37015 writes sponpos then itemid, both as int. 37018 sends the same pair but puts
            // a userid in front, so a client reading 37018 with this layout would take userid as
            // the position.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37015);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, sponpos);
            Marshaler.Write(msg__, itemid);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_ItemSpon_Noti, (Nettention.Proud.RmiID)(37015));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool ItemSpon_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int sponpos, int itemid)
        {
            // Multi-host version of 37015.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37015);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, sponpos);
            Marshaler.Write(msg__, itemid);

            return RmiSend(remotes, rmiContext, msg__, RmiName_ItemSpon_Noti, (Nettention.Proud.RmiID)(37015));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool GameEnd_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemid, int gold)
        {
            // ID 37016 carries itemid and gold as two ints in that order.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37016);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, itemid);
            Marshaler.Write(msg__, gold);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_GameEnd_Noti, (Nettention.Proud.RmiID)(37016));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool GameEnd_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemid, int gold)
        {
            // Multi-host version of 37016.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37016);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, itemid);
            Marshaler.Write(msg__, gold);

            return RmiSend(remotes, rmiContext, msg__, RmiName_GameEnd_Noti, (Nettention.Proud.RmiID)(37016));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool UserDie_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int killuserid, int dieuserid, short team1score, short team2score)
        {
            // ID 37017 writes killuserid and dieuserid as int, then team1score and team2score as
            // short. The scores must fit -32768 to 32767, so a caller holding int totals has to
            // narrow them before calling.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37017);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, killuserid);
            Marshaler.Write(msg__, dieuserid);
            // Scores follow the two user IDs. Swapping team1score and team2score keeps the layout
            // valid but flips the teams on the client.
            Marshaler.Write(msg__, team1score);
            Marshaler.Write(msg__, team2score);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_UserDie_Noti, (Nettention.Proud.RmiID)(37017));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool UserDie_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int killuserid, int dieuserid, short team1score, short team2score)
        {
            // Multi-host version of 37017, with the same four fields in the same order.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37017);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, killuserid);
            Marshaler.Write(msg__, dieuserid);
            Marshaler.Write(msg__, team1score);
            Marshaler.Write(msg__, team2score);

            return RmiSend(remotes, rmiContext, msg__, RmiName_UserDie_Noti, (Nettention.Proud.RmiID)(37017));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool TakePvPItem_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int userid, int sponpos, int itemid)
        {
            // ID 37018 writes userid, sponpos and itemid as three ints.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37018);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, userid);
            Marshaler.Write(msg__, sponpos);
            Marshaler.Write(msg__, itemid);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_TakePvPItem_Noti, (Nettention.Proud.RmiID)(37018));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool TakePvPItem_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int userid, int sponpos, int itemid)
        {
            // Multi-host version of 37018.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37018);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, userid);
            Marshaler.Write(msg__, sponpos);
            Marshaler.Write(msg__, itemid);

            return RmiSend(remotes, rmiContext, msg__, RmiName_TakePvPItem_Noti, (Nettention.Proud.RmiID)(37018));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPBattleEnd_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool isdraw, Dictionary<int, short> winteamresult, Dictionary<int, short> loseteamresult, Dictionary<int, short> winteamdieresult, Dictionary<int, short> loseteamdieresult, short defaultscore, short rankscore, short gamemoney, short tp)
        {
            // ID 37019 writes nine fields: isdraw, four Dictionary<int, short> results, then
            // defaultscore, rankscore, gamemoney and tp, all as short.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37019);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, isdraw);
            // The four result dictionaries share one type, so swapping two of them at the call
            // site still compiles and still decodes. The client only sees the win and lose data
            // under the wrong names.
            NetCommon.LOMOnlineMarshaler.Write(msg__, winteamresult);
            NetCommon.LOMOnlineMarshaler.Write(msg__, loseteamresult);
            NetCommon.LOMOnlineMarshaler.Write(msg__, winteamdieresult);
            NetCommon.LOMOnlineMarshaler.Write(msg__, loseteamdieresult);
            // The four trailing shorts are also told apart only by position. Each must fit -32768
            // to 32767.
            Marshaler.Write(msg__, defaultscore);
            Marshaler.Write(msg__, rankscore);
            Marshaler.Write(msg__, gamemoney);
            Marshaler.Write(msg__, tp);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPBattleEnd_Noti, (Nettention.Proud.RmiID)(37019));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPBattleEnd_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, bool isdraw, Dictionary<int, short> winteamresult, Dictionary<int, short> loseteamresult, Dictionary<int, short> winteamdieresult, Dictionary<int, short> loseteamdieresult, short defaultscore, short rankscore, short gamemoney, short tp)
        {
            // Multi-host version of 37019. All nine fields keep the order of the single-host
            // overload.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37019);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, isdraw);
            NetCommon.LOMOnlineMarshaler.Write(msg__, winteamresult);
            NetCommon.LOMOnlineMarshaler.Write(msg__, loseteamresult);
            NetCommon.LOMOnlineMarshaler.Write(msg__, winteamdieresult);
            NetCommon.LOMOnlineMarshaler.Write(msg__, loseteamdieresult);
            Marshaler.Write(msg__, defaultscore);
            Marshaler.Write(msg__, rankscore);
            Marshaler.Write(msg__, gamemoney);
            Marshaler.Write(msg__, tp);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPBattleEnd_Noti, (Nettention.Proud.RmiID)(37019));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPGameTimerStart_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, short playsecond)
        {
            // ID 37020 sends playsecond as a short, so the largest duration it can carry is 32767.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37020);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, playsecond);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPGameTimerStart_Noti, (Nettention.Proud.RmiID)(37020));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPGameTimerStart_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, short playsecond)
        {
            // Multi-host version of 37020.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37020);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, playsecond);

            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPGameTimerStart_Noti, (Nettention.Proud.RmiID)(37020));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPLeftTimer_Noti(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte playleftsecond)
        {
            // ID 37021 sends playleftsecond as a byte, so it holds only 0 to 255. A caller with
            // 300 seconds left must cast, and an unchecked cast turns 300 into 44 (300 minus 256).
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37021);
            msg__.Write(rmiID__);
            // The byte is the whole payload after the ID, so the client must read exactly one byte
            // here.
            Marshaler.Write(msg__, playleftsecond);

            HostID[] __remoteArr = new HostID[1];
            __remoteArr[0] = remote;

            return RmiSend(__remoteArr, rmiContext, msg__, RmiName_PVPLeftTimer_Noti, (Nettention.Proud.RmiID)(37021));
        }

        /// <summary>S2C Stub 파일로부터 자동 생성되었습니다.</summary>
        public bool PVPLeftTimer_Noti(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte playleftsecond)
        {
            // Multi-host version of 37021. It builds the same one-byte payload after the ID.
            Nettention.Proud.Message msg__ = new Nettention.Proud.Message();
            Nettention.Proud.RmiID rmiID__ = (Nettention.Proud.RmiID)(37021);
            msg__.Write(rmiID__);
            Marshaler.Write(msg__, playleftsecond);

            // Returns RmiSend's result for all the hosts in remotes as a single bool. Per-host
            // outcomes are not reported by this method.
            return RmiSend(remotes, rmiContext, msg__, RmiName_PVPLeftTimer_Noti, (Nettention.Proud.RmiID)(37021));
        }



        // S2C RMI를 위해 내부적으로 사용되는 함수입니다.
        public override Nettention.Proud.RmiID[] GetRmiIDList() { return Common.RmiIDList; }
    }
}
