/*
 * Builds and sends twelve kinds of remote call, each as a ProudNet Message handed to the inherited
 * RmiSend. Every call has two overloads. One takes a single HostID and wraps it in a one-element
 * array. The other passes a caller's HostID array through unchanged, so both paths end in the same
 * RmiSend call. Each message starts with the call's RmiID (36001 to 36012), followed by the
 * arguments in parameter order, and the receiving side must read them back in that order and with
 * those types. The class holds no per-call state; each send builds a fresh Message.
 */
namespace Client2Dedi_C2S
{
    /// <summary>
    /// Deriving from RmiProxy supplies RmiSend and the GetRmiIDList hook. The numeric RmiID written
    /// into each message marks the call, while the name string is only handed to RmiSend beside it.
    /// </summary>
    public class Proxy : Nettention.Proud.RmiProxy
    {
        /// <summary>
        /// Each name pairs with exactly one RmiID in the methods below; for example, UseItem_Req
        /// goes with 36005 and TakePvPItem_Req with 36012.
        /// </summary>
        private const string RmiName_Connection_Req = "Connection_Req";
        /// <summary>
        /// Holds the same text as RmiName_Connection_Req, the call with the lowest ID in this
        /// proxy, 36001.
        /// </summary>
        private const string RmiName_First = "Connection_Req";
        private const string RmiName_WaveStart_Req = "WaveStart_Req";
        private const string RmiName_WaveEnd_Req = "WaveEnd_Req";
        private const string RmiName_GameEnd_Req = "GameEnd_Req";
        private const string RmiName_UseItem_Req = "UseItem_Req";
        private const string RmiName_UserRevive_Req = "UserRevive_Req";
        private const string RmiName_BattleLeave_Req = "BattleLeave_Req";
        private const string RmiName_ResourceLoadComplate_Req = "ResourceLoadComplate_Req";
        private const string RmiName_MemoryVerify = "MemoryVerify";
        private const string RmiName_KillUser_Req = "KillUser_Req";
        private const string RmiName_DieUser_Req = "DieUser_Req";
        private const string RmiName_TakePvPItem_Req = "TakePvPItem_Req";

        /// <summary>
        /// Nothing to set up: the only fields are the constant names above, and every send creates
        /// its own Message.
        /// </summary>
        public Proxy()
        {

        }
        /// <summary>
        /// Sends a single uint token under ID 36001. The ID literal appears twice, once as the
        /// message header and once as the RmiSend argument, and both must be changed together or
        /// they disagree.
        /// </summary>
        public bool Connection_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, uint token )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	// The RmiID is written first so the receiving side can tell which call the following
        	// arguments belong to before reading any of them.
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36001;
        	__msg.Write(__msgID);

        	// Marshaler.Write is picked by the argument's static type, so changing token from uint
        	// to another type changes what goes into the message.
        	Nettention.Proud.Marshaler.Write(__msg, token );

        	// RmiSend takes an array of HostIDs, so the single target is wrapped in a one-element
        	// array; this is the only difference from the array overload.
        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	// Returns whatever RmiSend reports; the stub adds no checks of its own on remote or
        	// rmiContext.
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_Connection_Req, (Nettention.Proud.RmiID)36001 );
        }
        /// <summary>
        /// Array form: the caller's remotes array goes to RmiSend as is, so one message is
        /// addressed to every host listed, and the array is not copied here.
        /// </summary>
        public bool Connection_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, uint token )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36001;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, token );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_Connection_Req, (Nettention.Proud.RmiID)36001 );
        }
        /// <summary>
        /// WaveID is a byte here, so it only holds 0 to 255 and a wider value must be narrowed by
        /// the caller. WaveEnd_Req and GameEnd_Req take an int instead, so the same-named field is
        /// written with a different type for those calls.
        /// </summary>
        public bool WaveStart_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte WaveID )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36002;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, WaveID );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_WaveStart_Req, (Nettention.Proud.RmiID)36002 );
        }
        /// <summary>
        /// Same payload as the single-host form, ID 36002, sent to every host in remotes.
        /// </summary>
        public bool WaveStart_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte WaveID )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36002;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, WaveID );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_WaveStart_Req, (Nettention.Proud.RmiID)36002 );
        }
        /// <summary>
        /// Same shape as WaveStart_Req but under ID 36003 and with an int WaveID; a receiver
        /// reading a byte here would misread the message.
        /// </summary>
        public bool WaveEnd_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int WaveID )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36003;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, WaveID );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_WaveEnd_Req, (Nettention.Proud.RmiID)36003 );
        }
        /// <summary>
        /// Array form of WaveEnd_Req; the int WaveID and ID 36003 are written exactly as in the
        /// single-host overload.
        /// </summary>
        public bool WaveEnd_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int WaveID )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36003;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, WaveID );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_WaveEnd_Req, (Nettention.Proud.RmiID)36003 );
        }
        /// <summary>
        /// Uses ID 36004 and writes one int WaveID, the same payload shape as WaveEnd_Req; only the
        /// RmiID tells the two calls apart.
        /// </summary>
        public bool GameEnd_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int WaveID )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36004;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, WaveID );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_GameEnd_Req, (Nettention.Proud.RmiID)36004 );
        }
        public bool GameEnd_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int WaveID )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36004;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, WaveID );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_GameEnd_Req, (Nettention.Proud.RmiID)36004 );
        }
        /// <summary>
        /// Writes itemID (int) and then count (byte). The order matters because the receiver
        /// unmarshals in sequence. Because count is a byte, a value such as 300 cannot be passed
        /// without the caller narrowing it.
        /// </summary>
        public bool UseItem_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itemID, byte count )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36005;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, itemID );
        	Nettention.Proud.Marshaler.Write(__msg, count );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_UseItem_Req, (Nettention.Proud.RmiID)36005 );
        }
        /// <summary>
        /// Array form of UseItem_Req with the same itemID-then-count layout under ID 36005.
        /// </summary>
        public bool UseItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itemID, byte count )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36005;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, itemID );
        	Nettention.Proud.Marshaler.Write(__msg, count );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_UseItem_Req, (Nettention.Proud.RmiID)36005 );
        }
        /// <summary>
        /// Carries no arguments: the message holds only RmiID 36006, so the arrival of the call is
        /// the whole request.
        /// </summary>
        public bool UserRevive_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36006;
        	__msg.Write(__msgID);


        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_UserRevive_Req, (Nettention.Proud.RmiID)36006 );
        }
        public bool UserRevive_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36006;
        	__msg.Write(__msgID);


        	return RmiSend( remotes, rmiContext, __msg, RmiName_UserRevive_Req, (Nettention.Proud.RmiID)36006 );
        }
        /// <summary>
        /// Like UserRevive_Req, it sends just its RmiID (36007) with no payload.
        /// </summary>
        public bool BattleLeave_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36007;
        	__msg.Write(__msgID);


        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_BattleLeave_Req, (Nettention.Proud.RmiID)36007 );
        }
        public bool BattleLeave_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36007;
        	__msg.Write(__msgID);


        	return RmiSend( remotes, rmiContext, __msg, RmiName_BattleLeave_Req, (Nettention.Proud.RmiID)36007 );
        }
        /// <summary>
        /// Payload-free as well; the message is only RmiID 36008.
        /// </summary>
        public bool ResourceLoadComplate_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36008;
        	__msg.Write(__msgID);


        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_ResourceLoadComplate_Req, (Nettention.Proud.RmiID)36008 );
        }
        public bool ResourceLoadComplate_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36008;
        	__msg.Write(__msgID);


        	return RmiSend( remotes, rmiContext, __msg, RmiName_ResourceLoadComplate_Req, (Nettention.Proud.RmiID)36008 );
        }
        /// <summary>
        /// Writes three values of three widths in a fixed order: effecttype as a byte, level as a
        /// short, then value as an int. Swapping any two changes how the receiver splits the
        /// message.
        /// </summary>
        public bool MemoryVerify(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte effecttype, short level, int value )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36009;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, effecttype );
        	Nettention.Proud.Marshaler.Write(__msg, level );
        	Nettention.Proud.Marshaler.Write(__msg, value );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_MemoryVerify, (Nettention.Proud.RmiID)36009 );
        }
        /// <summary>
        /// Array form of MemoryVerify; the byte, short and int are written in the same order under
        /// ID 36009.
        /// </summary>
        public bool MemoryVerify(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, byte effecttype, short level, int value )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36009;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, effecttype );
        	Nettention.Proud.Marshaler.Write(__msg, level );
        	Nettention.Proud.Marshaler.Write(__msg, value );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_MemoryVerify, (Nettention.Proud.RmiID)36009 );
        }
        /// <summary>
        /// The payload dieuserid is itself a HostID and is separate from remote, which only names
        /// the destination, so the two can differ.
        /// </summary>
        public bool KillUser_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID dieuserid )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36010;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, dieuserid );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_KillUser_Req, (Nettention.Proud.RmiID)36010 );
        }
        /// <summary>
        /// Array form: the one dieuserid payload goes unchanged to every host in remotes.
        /// </summary>
        public bool KillUser_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID dieuserid )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36010;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, dieuserid );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_KillUser_Req, (Nettention.Proud.RmiID)36010 );
        }
        /// <summary>
        /// Counterpart of KillUser_Req under ID 36011: the payload HostID is killuserid, again
        /// independent of the destination remote.
        /// </summary>
        public bool DieUser_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID killuserid )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36011;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, killuserid );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_DieUser_Req, (Nettention.Proud.RmiID)36011 );
        }
        public bool DieUser_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, Nettention.Proud.HostID killuserid )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36011;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, killuserid );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_DieUser_Req, (Nettention.Proud.RmiID)36011 );
        }
        /// <summary>
        /// Sends one int itempos under ID 36012, the highest ID in this proxy.
        /// </summary>
        public bool TakePvPItem_Req(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int itempos )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36012;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, itempos );

        	Nettention.Proud.HostID[] __sendTo = new Nettention.Proud.HostID[1];
        	__sendTo[0] = remote;
        	return RmiSend( __sendTo, rmiContext, __msg, RmiName_TakePvPItem_Req, (Nettention.Proud.RmiID)36012 );
        }
        /// <summary>
        /// Array form of TakePvPItem_Req with the same single int payload.
        /// </summary>
        public bool TakePvPItem_Req(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int itempos )
        {
        	Nettention.Proud.Message __msg = new Nettention.Proud.Message();
        	Nettention.Proud.RmiID __msgID = (Nettention.Proud.RmiID)36012;
        	__msg.Write(__msgID);

        	Nettention.Proud.Marshaler.Write(__msg, itempos );

        	return RmiSend( remotes, rmiContext, __msg, RmiName_TakePvPItem_Req, (Nettention.Proud.RmiID)36012 );
        }

        /// <summary>
        /// The ID list comes from Common.RmiIDList instead of being built here, so nothing in this
        /// class derives that list from the IDs used above.
        /// </summary>
        public override Nettention.Proud.RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }

}
