/*
 * Server-to-client side of the protocol. Common fixes six RMI IDs, 32001 to 32006, and their list,
 * and Proxy offers a single-target and a multi-target send method for each ID. Every method writes
 * its RMI ID into a new Message, appends its parameters in order, and passes the message, its name
 * constant and the ID to RmiSend. The receiving side must read each message's fields in the order
 * they are written here.
 */
using System;
using Nettention.Proud;
using NetCommon;
namespace Client2AS_S2C
{
    /// Client2AS::Client2AS_S2C 의 실제 구현부
    public class Common
    {
        // rmi id : 이 proxy가 사용하는 RMI ID의 목록
        public const RmiID EnterUser_Ack  = (RmiID)32001;
        /// <summary>
        /// IDs run consecutively from 32001. Each must stay unique and match the number hard-coded
        /// in the matching Proxy method.
        /// </summary>
        public const RmiID EnterBaseLayer_Notify  = (RmiID)32002;
        public const RmiID UserList_Notify  = (RmiID)32003;
        public const RmiID LeaveBaseLayer_Notify  = (RmiID)32004;
        public const RmiID ConnectMSN_Notify  = (RmiID)32005;
        public const RmiID WaitUserNotice  = (RmiID)32006;
        /// <summary>
        /// Proxy.GetRmiIDList returns this array, which lists the IDs in declaration order. An ID
        /// left out of it is not reported by GetRmiIDList.
        /// </summary>
        public static RmiID[] RmiIDList = new RmiID[] 
            {EnterUser_Ack, EnterBaseLayer_Notify, UserList_Notify, LeaveBaseLayer_Notify, ConnectMSN_Notify, WaitUserNotice};
    }

    public class Proxy : RmiProxy
    {
        /// <summary>
        /// Name strings passed to RmiSend alongside each ID; RmiName_First only aliases the first
        /// of them.
        /// </summary>
        private const string RmiName_EnterUser_Ack = "EnterUser_Ack";
        private const string RmiName_First = RmiName_EnterUser_Ack;
	private const string RmiName_EnterBaseLayer_Notify = "EnterBaseLayer_Notify";
	private const string RmiName_UserList_Notify = "UserList_Notify";
	private const string RmiName_LeaveBaseLayer_Notify = "LeaveBaseLayer_Notify";
	private const string RmiName_ConnectMSN_Notify = "ConnectMSN_Notify";
	private const string RmiName_WaitUserNotice = "WaitUserNotice";

	// ASCore의 요청대로, 사용자는 게임입장을 마쳤음을 알림. 사용자는 EnterBaseLayer_Notify을 받을 준비가 되었음.
	public bool EnterUser_Ack(HostID remote,RmiContext rmiContext , byte Result , int WaitUserCount , byte JoinChannelIndex , bool CanNominate )
	{
		// The message holds the ID, then Result as a byte, WaitUserCount as an int,
		// JoinChannelIndex as a byte and CanNominate as a bool.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32001 ;   // EnterUser_Ack
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,Result);
		Marshaler.Write(__msg,WaitUserCount);
		Marshaler.Write(__msg,JoinChannelIndex);
		Marshaler.Write(__msg,CanNominate);
		// The single target is wrapped in a one-element array so it goes through the same
		// multi-target RmiSend as the array overload.
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_EnterUser_Ack,(RmiID) 32001 );
		return __ret;
	}

	// ASCore의 요청대로, 사용자는 게임입장을 마쳤음을 알림. 사용자는 EnterBaseLayer_Notify을 받을 준비가 되었음.
	public bool EnterUser_Ack(HostID[] remotes,RmiContext rmiContext , byte Result , int WaitUserCount , byte JoinChannelIndex , bool CanNominate )
	{
		// Same message as the single-target overload, passed to RmiSend with the whole remotes
		// array.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32001 ;   // EnterUser_Ack
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,Result);
		Marshaler.Write(__msg,WaitUserCount);
		Marshaler.Write(__msg,JoinChannelIndex);
		Marshaler.Write(__msg,CanNominate);
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_EnterUser_Ack,(RmiID) 32001 );
		return __ret;
	}

	// ASCore는 추가 정보를 보낸다. 사용자는 프로토콜 준비가 뎌었으면 EnterBaseResopnse.을 보낸다. 
	public bool EnterBaseLayer_Notify(HostID remote,RmiContext rmiContext , String EnterUserNickName )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32002 ;   // EnterBaseLayer_Notify
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,EnterUserNickName);
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_EnterBaseLayer_Notify,(RmiID) 32002 );
		return __ret;
	}

	// ASCore는 추가 정보를 보낸다. 사용자는 프로토콜 준비가 뎌었으면 EnterBaseResopnse.을 보낸다. 
	public bool EnterBaseLayer_Notify(HostID[] remotes,RmiContext rmiContext , String EnterUserNickName )
	{
		// EnterUserNickName is the only field after the ID.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32002 ;   // EnterBaseLayer_Notify
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,EnterUserNickName);
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_EnterBaseLayer_Notify,(RmiID) 32002 );
		return __ret;
	}

	// 접속한 유저의 ID를 목록으로 만들어 보낸다.
	public bool UserList_Notify(HostID remote,RmiContext rmiContext , ListString UserNickNameList )
	{
		// ListString is written through MyMarshaler rather than Marshaler. It is the only
		// parameter in this proxy that goes that way, so the receiver must read it back with the
		// matching reader.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32003 ;   // UserList_Notify
		__msg.Write(__rmiID);
		MyMarshaler.Write(__msg,UserNickNameList);
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_UserList_Notify,(RmiID) 32003 );
		return __ret;
	}

	// 접속한 유저의 ID를 목록으로 만들어 보낸다.
	public bool UserList_Notify(HostID[] remotes,RmiContext rmiContext , ListString UserNickNameList )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32003 ;   // UserList_Notify
		__msg.Write(__rmiID);
		MyMarshaler.Write(__msg,UserNickNameList);
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_UserList_Notify,(RmiID) 32003 );
		return __ret;
	}

	// 사용자가 ASCore로부터 떠남.
	public bool LeaveBaseLayer_Notify(HostID remote,RmiContext rmiContext , String LeaveUserNickName )
	{
		// LeaveUserNickName is the only field after the ID.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32004 ;   // LeaveBaseLayer_Notify
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,LeaveUserNickName);
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_LeaveBaseLayer_Notify,(RmiID) 32004 );
		return __ret;
	}

	// 사용자가 ASCore로부터 떠남.
	public bool LeaveBaseLayer_Notify(HostID[] remotes,RmiContext rmiContext , String LeaveUserNickName )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32004 ;   // LeaveBaseLayer_Notify
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,LeaveUserNickName);
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_LeaveBaseLayer_Notify,(RmiID) 32004 );
		return __ret;
	}

	// ConnectMSN_Notify
	public bool ConnectMSN_Notify(HostID remote,RmiContext rmiContext , String ip , UInt16 port )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32005 ;   // ConnectMSN_Notify
		__msg.Write(__rmiID);
		// ip is written as a string and port as a UInt16, so the port is limited to 0 to 65535.
		Marshaler.Write(__msg,ip);
		Marshaler.Write(__msg,port);
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_ConnectMSN_Notify,(RmiID) 32005 );
		return __ret;
	}

	// ConnectMSN_Notify
	public bool ConnectMSN_Notify(HostID[] remotes,RmiContext rmiContext , String ip , UInt16 port )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32005 ;   // ConnectMSN_Notify
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,ip);
		Marshaler.Write(__msg,port);
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_ConnectMSN_Notify,(RmiID) 32005 );
		return __ret;
	}

	// WaitUserNotice
	public bool WaitUserNotice(HostID remote,RmiContext rmiContext , int Count )
	{
		// Carries a single int Count after the ID.
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32006 ;   // WaitUserNotice
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,Count);
		HostID[] __remotes = new HostID[1];
		__remotes[0] = remote;
		bool __ret = RmiSend(__remotes, rmiContext, __msg,RmiName_WaitUserNotice,(RmiID) 32006 );
		return __ret;
	}

	// WaitUserNotice
	public bool WaitUserNotice(HostID[] remotes,RmiContext rmiContext , int Count )
	{
		Message __msg = new Message();
		RmiID __rmiID = (RmiID)32006 ;   // WaitUserNotice
		__msg.Write(__rmiID);
		Marshaler.Write(__msg,Count);
		bool __ret = RmiSend(remotes, rmiContext, __msg,RmiName_WaitUserNotice,(RmiID) 32006 );
		return __ret;
	}

        /// <summary>
        /// Reports all six IDs from Common.RmiIDList.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }
}
