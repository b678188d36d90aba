/*
 * Carries the EnterUser_Req call, RMI ID 31001, between two hosts. Proxy writes the ID, then the
 * token, game type and six strings, into a Message and passes it to RmiSend. Stub reads the ID
 * back, reads the fields in the same order, and calls the EnterUser_Req delegate that a host
 * assigns. The two sides share only this field order and the ID list from Common, so a field that
 * is added, removed or reordered must change in both classes together. Stub can also report each
 * call and run before and after profiling hooks around the dispatch.
 */
using System;
using Nettention.Proud;

namespace Client2AS_C2S
{
    /// <summary>
    /// Sending side: each call builds its own fresh Message, so the overloads can be called in any
    /// order.
    /// </summary>
    public class Proxy : RmiProxy
    {
        private const string RmiName_EnterUser_Req = "EnterUser_Req";
        private const string RmiName_First = RmiName_EnterUser_Req;

	// 사용자가 ASCore에 입장을 요청함을 알림, ASCore는 EnterUser_Ack  또는 EnterBaseNotify으로 응답한다.
	public bool EnterUser_Req(HostID remote,RmiContext rmiContext , UInt64 Token , byte GameType , String ShardName , String uuid , String phonenum , String phonemodel , String deviceid , String appver )
	{
		// The message holds the RmiID first, then Token, GameType and the six strings in parameter
		// order. Stub.ProcessReceivedMessage reads them back in exactly this order, so the two
		// must change together.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)31001 ;   // EnterUser_Req
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,Token);
		Marshaler.Write(__msg,GameType);
		Marshaler.Write(__msg,ShardName);
		Marshaler.Write(__msg,uuid);
		Marshaler.Write(__msg,phonenum);
		Marshaler.Write(__msg,phonemodel);
		Marshaler.Write(__msg,deviceid);
		Marshaler.Write(__msg,appver);
		// Wraps the single target in a one-element array so that both overloads reach the same
		// multi-target RmiSend. The result is whatever RmiSend returns.
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_EnterUser_Req,(RmiID) 31001 );
		return __ret;
	}

	// 사용자가 ASCore에 입장을 요청함을 알림, ASCore는 EnterUser_Ack  또는 EnterBaseNotify으로 응답한다.
	public bool EnterUser_Req(HostID[] remotes,RmiContext rmiContext , UInt64 Token , byte GameType , String ShardName , String uuid , String phonenum , String phonemodel , String deviceid , String appver )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)31001 ;   // EnterUser_Req
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,Token);
		Marshaler.Write(__msg,GameType);
		Marshaler.Write(__msg,ShardName);
		Marshaler.Write(__msg,uuid);
		Marshaler.Write(__msg,phonenum);
		Marshaler.Write(__msg,phonemodel);
		Marshaler.Write(__msg,deviceid);
		Marshaler.Write(__msg,appver);
		// Same message as the single-target overload, passed to RmiSend with the caller's whole
		// remotes array.
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_EnterUser_Req,(RmiID) 31001 );
		return __ret;
	}

        /// <summary>
        /// Reports the RMI IDs this proxy covers, taken from Common.RmiIDList.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }

    /// Client2AS::Client2AS_C2S 의 실제 구현부
    public class Stub : RmiStub
    {
        private const string RmiName_EnterUser_Req = "EnterUser_Req";
        public delegate bool EnterUser_ReqDelegate( HostID remote,RmiContext rmiContext , UInt64  Token , byte  GameType , String  ShardName , String  uuid , String  phonenum , String  phonemodel , String  deviceid , String  appver );
        private const string RmiName_First = RmiName_EnterUser_Req;
        // 사용자가 ASCore에 입장을 요청함을 알림, ASCore는 EnterUser_Ack  또는 EnterBaseNotify으로 응답한다.
        public EnterUser_ReqDelegate EnterUser_Req = 
		new EnterUser_ReqDelegate( 
		(    HostID remote , RmiContext rmiContext , UInt64  Token , byte  GameType , String  ShardName , String  uuid , String  phonenum , String  phonemodel , String  deviceid , String  appver) =>
		{
			// The default handler returns false. Until a host assigns its own delegate, every
			// received EnterUser_Req ends in the not-implemented warning in
			// ProcessReceivedMessage.
			return false;
		} 
		);

        /// <summary>
        /// No-op defaults for the profiling hooks, which run only when enableStubProfiling is set.
        /// </summary>
        public RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation = 
            new RmiStub.AfterRmiInvocationDelegate( 
            (AfterRmiSummary summary) =>
            {
            } 
            );

        public RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation = 
            new RmiStub.BeforeRmiInvocationDelegate( 
            (BeforeRmiSummary summary) =>
            {
            } 
            );
        /// <summary>
        /// Returns true only when the message carried RMI ID 31001 and was dispatched. Any other
        /// ID, or a message from which no ID can be read, gets its read offset restored and returns
        /// false.
        /// </summary>
        public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
        {
            HostID remote = pa.RemoteHostID;
            // A missing sender only triggers a warning; processing continues with HostID_None as
            // the remote.
            if( remote == HostID.HostID_None ) ShowUnknownHostIDWarning( remote );
            Message message = pa.ReadOnlyMessage;

            // Saved so that a rejected message is handed back with its read position unchanged.
            int __readoffset = message.ReadOffset;
            RmiID __rmiID = 0;
            if (!message.Read(out __rmiID))
            {
                message.ReadOffset = __readoffset;
                return false;
            }
            switch( __rmiID )
            {
                case (RmiID)31001: // EnterUser_Req
                    {
                        // Copies the received message's transport details into a context the
                        // handler can inspect, such as whether it was relayed and which encryption
                        // and compression modes it used.
                        RmiContext rmiContext = new RmiContext();
                        rmiContext.sentFrom = pa.RemoteHostID;
                        rmiContext.relayed = pa.IsRelayed;
                        rmiContext.hostTag = hostTag;
                        rmiContext.encryptMode = pa.EncryptMode;
                        rmiContext.compressMode = pa.CompressMode;

                        UInt64  Token;
                        byte  GameType;
                        String  ShardName;
                        String  uuid;
                        String  phonenum;
                        String  phonemodel;
                        String  deviceid;
                        String  appver;
						// These reads mirror Proxy's write order field by field.
						Marshaler.Read( message , out Token );
						Marshaler.Read( message , out GameType );
						Marshaler.Read( message , out ShardName );
						Marshaler.Read( message , out uuid );
						Marshaler.Read( message , out phonenum );
						Marshaler.Read( message , out phonemodel );
						Marshaler.Read( message , out deviceid );
						Marshaler.Read( message , out appver );

                        core.PostCheckReadMessage(message,RmiName_EnterUser_Req);

                        if(enableNotifyCallFromStub)
                        {
                            // Builds one comma-terminated text of all fields for
                            // NotifyCallFromStub. For Token 7, GameType 2 and strings a to f it
                            // gives 7,2,a,b,c,d,e,f, including the final comma.
                            String strToken = String.Empty;
							strToken += Token.ToString() + @",";
							strToken += GameType.ToString() + @",";
							strToken += ShardName.ToString() + @",";
							strToken += uuid.ToString() + @",";
							strToken += phonenum.ToString() + @",";
							strToken += phonemodel.ToString() + @",";
							strToken += deviceid.ToString() + @",";
							strToken += appver.ToString() + @",";
                            NotifyCallFromStub((RmiID)31001,@"EnterUser_Req" , strToken);
                        }
                        if(enableStubProfiling)
                        {
                            BeforeRmiSummary beforeRmiSummary = new BeforeRmiSummary();
                            beforeRmiSummary.rmiID = (RmiID)31001;
                            beforeRmiSummary.rmiName = @"EnterUser_Req";
                            beforeRmiSummary.hostID = remote;
                            beforeRmiSummary.hostTag = hostTag;
                            BeforeRmiInvocation(beforeRmiSummary);
                        }
                        // The start time is taken whether or not profiling is on, but only the
                        // after-summary uses it. For example, 1000 ms at the start and 1012 ms
                        // after the call gives an elapsedTime of 12.
                        long __stopWatchBegin = PreciseCurrentTime.GetTimeMs();
						
                        /// 실질적인 rmi 호출
                        bool ret = EnterUser_Req( remote,rmiContext , Token , GameType , ShardName , uuid , phonenum , phonemodel , deviceid , appver );
                        
                        // A false return from the handler only produces a warning. The message
                        // still counts as handled, and the method returns true.
                        if (!ret)
                        {
                            core.ShowNotImplementedRmiWarning(@"EnterUser_Req");
                        }

                        if(enableStubProfiling)
                        {
                            AfterRmiSummary afterRmiSummary = new AfterRmiSummary();
                            afterRmiSummary.rmiID = (RmiID)31001;
                            afterRmiSummary.rmiName = @"EnterUser_Req";
                            afterRmiSummary.hostID = remote;
                            afterRmiSummary.hostTag = hostTag;
                            afterRmiSummary.elapsedTime = PreciseCurrentTime.GetTimeMs() - __stopWatchBegin;
                            AfterRmiInvocation(afterRmiSummary);
                        }
                    }
                    break;
                // An ID that no call in this stub matches rewinds the offset and returns false.
                default:
                    message.ReadOffset = __readoffset;
                    return false;
            }
            return true;
        }

        public override RmiID[] GetRmiIDList
        {
            get
            {
                // The same ID list the Proxy reports, exposed here as a property.
                return Common.RmiIDList;
            }
        }
    }
}
