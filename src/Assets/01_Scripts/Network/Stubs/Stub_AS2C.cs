/*
 * The constructor binds every delegate of the generated Client2AS stub to a handler method. Only
 * EnterUser_Ack acts on its data: it stores the result code in enterUserAck and passes all four
 * values to the selection scene when one exists. The other five handlers only write what they
 * received to the log. Every handler returns true.
 */
using Nettention.Proud;

// Agent Server -> Client 응답 처리 (Stub_GS2C 와 같은 세션, NetworkMgr.session2AS 에 붙는다)
public class Stub_AS2C : Client2AS_S2C.Stub
{
    // EnterUser_Req 를 보낼 때 0xff 로 초기화, 응답이 오면 LoginResult 값
    public byte enterUserAck = 0xff;

    public Stub_AS2C()
    {
        // Each generated delegate is pointed at its handler here, so these handlers run only on
        // instances built through this constructor.
        EnterUser_Ack = new EnterUser_AckDelegate(Delegate_EnterUser_Ack);
        EnterBaseLayer_Notify = new EnterBaseLayer_NotifyDelegate(Delegate_EnterBaseLayer_Notify);
        UserList_Notify = new UserList_NotifyDelegate(Delegate_UserList_Notify);
        LeaveBaseLayer_Notify = new LeaveBaseLayer_NotifyDelegate(Delegate_LeaveBaseLayer_Notify);
        ConnectMSN_Notify = new ConnectMSN_NotifyDelegate(Delegate_ConnectMSN_Notify);
        WaitUserNotice = new WaitUserNoticeDelegate(Delegate_WaitUserNotice);
    }

    public bool Delegate_EnterUser_Ack(HostID remote, RmiContext rmiContext, byte Result, int WaitUserCount, byte JoinChannelIndex, bool CanNominate)
    {
        UnityEngine.Debug.Log("[net] : Received - EnterUser_Ack : " + Result + ", Wait : " + WaitUserCount + ", Channel : " + JoinChannelIndex);

        // Stored before the scene check, so the result stays in the public field even when no
        // SH_Select scene is present.
        enterUserAck = Result;

        // Without an SH_Select instance, the result is only logged and stored.
        if (SH_Select.GetInstance() != null)
        {
            SH_Select.GetInstance().Task_EnterUser(Result, WaitUserCount, JoinChannelIndex, CanNominate);
        }

        // Returning true tells the ProudNet stub that the message was handled.
        return true;
    }

    public bool Delegate_EnterBaseLayer_Notify(HostID remote, RmiContext rmiContext, string EnterUserNickName)
    {
        UnityEngine.Debug.Log("[net] : Received - EnterBaseLayer_Notify : " + EnterUserNickName);

        return true;
    }

    public bool Delegate_UserList_Notify(HostID remote, RmiContext rmiContext, NetCommon.ListString UserNickNameList)
    {
        // A null list is logged as a count of 0.
        UnityEngine.Debug.Log("[net] : Received - UserList_Notify : " + (UserNickNameList != null ? UserNickNameList.Count : 0));

        return true;
    }

    public bool Delegate_LeaveBaseLayer_Notify(HostID remote, RmiContext rmiContext, string LeaveUserNickName)
    {
        UnityEngine.Debug.Log("[net] : Received - LeaveBaseLayer_Notify : " + LeaveUserNickName);

        return true;
    }

    public bool Delegate_ConnectMSN_Notify(HostID remote, RmiContext rmiContext, string ip, ushort port)
    {
        UnityEngine.Debug.Log("[net] : Received - ConnectMSN_Notify : " + ip + ":" + port);

        return true;
    }

    public bool Delegate_WaitUserNotice(HostID remote, RmiContext rmiContext, int Count)
    {
        UnityEngine.Debug.Log("[net] : Received - WaitUserNotice : " + Count);

        return true;
    }
}
