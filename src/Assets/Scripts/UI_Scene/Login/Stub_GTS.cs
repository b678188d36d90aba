/*
 * Receives server-to-client remote calls from the login server through the Proud networking stub
 * and turns them into client actions. The constructor binds each of the base stub's handler
 * delegates to a method here. Login, server-join and guest-account replies are passed to the
 * SH_AppEntry singleton when it exists. The account-registration result is kept in a field for
 * other code to read, and the other replies are only logged. Reset clears the stored results
 * between attempts.
 */
using UnityEngine;
using Nettention.Proud;

public class Stub_GTS2C : Client2GTS_S2C.Stub
{
    /// <summary>
    /// Holds the last RegistAccountID result; it is 0 before any reply and after Reset, so a reply
    /// of 0 looks the same as no reply.
    /// </summary>
    public byte accountCreateAck = 0;
    public byte loginAck = 0;
    public NetCommon.ListString shardList = null;
    public byte shardSelectAck = 0;
    public ulong tokenFromGTS = 0;
    public bool isGetGuestAccountCheckAck = false;
	public Stub_GTS2C()
	{
        // Each assignment routes one incoming message type to the matching method below, which the
        // base stub invokes when that message arrives.
        Login_Ack = new Login_AckDelegate(Delegate_Login_Ack);
        JoinServer_Ack = new JoinServer_AckDelegate(Delegate_JoinServer_Ack);
        RegistAccountID_Ack = new RegistAccountID_AckDelegate(Delegate_RegistAccountID_Ack);
        SendMailforPassword_Ack = new SendMailforPassword_AckDelegate(Delegate_SendMailforPassword_Ack);
        ChangePassword_Ack = new ChangePassword_AckDelegate(Delegate_ChangePassword_Ack);
        SendMailforAuthenticode_Ack = new SendMailforAuthenticode_AckDelegate(Delegate_SendMailforAuthenticode_Ack);
        CheckGameVersion_Ack = new CheckGameVersion_AckDelegate(Delegate_CheckGameVersion_Ack);
        AdditionalInfo_Req = new AdditionalInfo_ReqDelegate(Delegate_AdditionalInfo_Req);
        ToolCommand_Ack = new ToolCommand_AckDelegate(Delegate_ToolCommand_Ack);
        ConvertDemoToRealAccount_Ack = new ConvertDemoToRealAccount_AckDelegate(Delegate_ConvertDemoToRealAccount_Ack);
        CheckGusetAccount_Ack = new CheckGusetAccount_AckDelegate(Delegate_CheckGusetAccount_Ack);

        // Starts a new instance from the same zeroed results that Reset gives a reused one.
        Reset();
    }

    /// <summary>
    /// Zeroes accountCreateAck, loginAck and tokenFromGTS; shardList, shardSelectAck and
    /// isGetGuestAccountCheckAck keep their values.
    /// </summary>
    public void Reset() 
    {
        accountCreateAck = 0;
        loginAck = 0;
        tokenFromGTS = 0;


    }
    public bool Delegate_Login_Ack(HostID remote, RmiContext rmiContext, byte Result, NetCommon.ListString Shards)
    {
        Debug.Log("Login_Ack : " + Result);
        // When GetInstance returns null the reply is dropped instead of throwing, and the handler
        // still returns true.
        if(SH_AppEntry.GetInstance() != null) {
            SH_AppEntry.GetInstance().Task_Login(Result, Shards);
        }

        return true;
    }

    public bool Delegate_JoinServer_Ack(HostID remote, RmiContext rmiContext, byte Result, ulong token, string IP, ushort Port)
    {
        Debug.Log("JoinServer_Ack : " + Result + ", IP : " + IP + ", Port : " + Port);
        if(SH_AppEntry.GetInstance() != null) {
            // Result, token, IP and Port are passed through unchanged.
            SH_AppEntry.GetInstance().Task_JoinServer(Result, token, IP, Port);
        }
        return true;
    }

    public bool Delegate_RegistAccountID_Ack(HostID remote, RmiContext rmiContext, byte Result)
    {
        Debug.Log("RegistAccountID_Ack : " + Result);

        // Stored rather than forwarded, so only code that reads accountCreateAck sees it; a later
        // reply overwrites an earlier one.
        accountCreateAck = Result;
        return true;
    }
    public bool Delegate_SendMailforPassword_Ack(HostID remote, RmiContext rmiContext, int Result)
    {
        // This and the password, authenticode, version and demo-conversion replies are only
        // logged; their results are not stored.
        Debug.Log("SendMailforPassword_Ack : " + Result);
        return true;
    }
    public bool Delegate_ChangePassword_Ack(HostID remote, RmiContext rmiContext, int Result)
    {
        Debug.Log("ChangePassword_Ack : " + Result);
        return true;
    }
    public bool Delegate_SendMailforAuthenticode_Ack(HostID remote, RmiContext rmiContext, int Result)
    {
        Debug.Log("SendMailforAuthenticode_Ack : " + Result);
        return true;
    }
    public bool Delegate_CheckGameVersion_Ack(HostID remote, RmiContext rmiContext, byte Result)
    {
        Debug.Log("Delegate_CheckGameVersion_Ack : " + Result);
        return true;
    }

    public bool Delegate_AdditionalInfo_Req(HostID remote, RmiContext rmiContext)
    {
        // The request carries no data and is only logged; no reply is sent from here.
        Debug.Log("Delegate_AdditionalInfo_Req : " );
        return true;
    }

    public bool Delegate_ToolCommand_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Command, byte Result, string Message)
    {
        // Only Result is logged; Command and Message are ignored.
        Debug.Log("Delegate_ToolCommand_Ack : " + Result);

        return true;
    }

    public bool Delegate_ConvertDemoToRealAccount_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result)
    {
        Debug.Log("Delegate_ConvertDemoToRealAccount_Ack : " + Result);

        return true;
    }
    public bool Delegate_CheckGusetAccount_Ack(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool IsExist)
    {
        Debug.Log("Delegate_CheckGusetAccount_Ack : " + IsExist);
        // Same null guard as Login_Ack; IsExist is forwarded, but isGetGuestAccountCheckAck is not
        // set here.
        if(SH_AppEntry.GetInstance() != null) {
            SH_AppEntry.GetInstance().Task_CheckGusetAccount_Ack(IsExist);
        }
        return true;
    }
}
