using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;

/// <summary>
/// Receives server-to-client messages. Each handler returns true whether or not anything acted on
/// it.
/// </summary>
public class Stub_VS2C : Client2VS_S2C.Stub
{
    public byte[] encryptKey;
    public byte[] encryptIV;
    public string gatewayIP;
    public ushort gatewayPort;

    public Stub_VS2C()
    {
        //@@ Begin user code(function : S2C stub constructor) @@//
        //@@ End user code(function : S2C stub constructor) @@//
        ServerState_Notify = Delegate_ServerState_Notify;
        GetServerState_Ack = Delegate_GetServerState_Ack;
        ServerOnOff_Ack = Delegate_ServerOnOff_Ack;

        //@@ Begin user code(function : S2C stub constructor) @@//
        //@@ End user code(function : S2C stub constructor) @@//
    }

    /// <summary>
    /// The key, initial vector and gateway are passed straight to SH_AppEntry. Without an instance
    /// they are dropped, and the message is still acknowledged with true. Only Result is written to
    /// the log.
    /// </summary>
    public bool Delegate_ServerState_Notify(HostID remote, RmiContext rmiContext, byte Result, List<byte> encryptkey, List<byte> firstvector, string gatewayip, ushort gatewayport)
    {
        //@@ Begin user code(function : Delegate_ServerState_Notify) @@//
        Debug.Log("[net] : Receive - Delegate_ServerState_Notify : " + Result);
        if (SH_AppEntry.GetInstance() != null)
            SH_AppEntry.GetInstance().Task_ServerState_Notify(Result, encryptkey, firstvector, gatewayip, gatewayport);
        //@@ End user code(function : Delegate_ServerState_Notify) @@//
        return true;
    }
    /// <summary>
    /// Logs the arrival only; the result value is not printed.
    /// </summary>
    public bool Delegate_GetServerState_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        //@@ Begin user code(function : Delegate_GetServerState_Ack) @@//
        Debug.Log("[net] : Receive - Delegate_GetServerState_Ack : ");
        //@@ End user code(function : Delegate_GetServerState_Ack) @@//
        return true;
    }
    /// <summary>
    /// Logs the arrival only; the result value is not printed.
    /// </summary>
    public bool Delegate_ServerOnOff_Ack(HostID remote, RmiContext rmiContext, byte result)
    {
        //@@ Begin user code(function : Delegate_ServerOnOff_Ack) @@//
        Debug.Log("[net] : Receive - Delegate_ServerOnOff_Ack : ");
        //@@ End user code(function : Delegate_ServerOnOff_Ack) @@//
        return true;
    }
}
