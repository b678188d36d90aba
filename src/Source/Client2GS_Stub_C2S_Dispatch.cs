using System;
using Nettention.Proud;

// Generated in the form of the other ProudNet stubs (Client2Dedi_S2C/Stub.cs), from the Proxy pieces
// of the same protocol: each RMI is read in the order and with the marshaler that its Proxy writes.
// Client2GS_C2S.Stub: RmiName constants in Client/ClientProtocols.cs, delegates in Samples/Online/C2GS/Client.cs,
// delegate fields in Client2GS_Stub_C2S.cs; this part dispatches a received message to them.
namespace Client2GS_C2S
{
    public partial class Stub : RmiStub
    {
        public override bool ProcessReceivedMessage(ReceivedMessage pa, Object hostTag)
        {
            HostID remote = pa.RemoteHostID;
            if (remote == HostID.HostID_None)
            {
                base.ShowUnknownHostIDWarning(remote);
            }
            Message __msg = pa.ReadOnlyMessage;
            int __originalReadOffset = __msg.ReadOffset;
            RmiID __rmiID;
            if (__msg.Read(out __rmiID) == false)
            {
                __msg.ReadOffset = __originalReadOffset;
                return false;
            }
            switch (__rmiID)
            {
                case Common.AddCharacter_Req:
#region Stub for AddCharacter_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __NickName;
                    Marshaler.Read(__msg, out __NickName);
                    byte __CharacterSlotID;
                    Marshaler.Read(__msg, out __CharacterSlotID);
                    byte __JobID;
                    Marshaler.Read(__msg, out __JobID);
                    string __nominator;
                    Marshaler.Read(__msg, out __nominator);
                    core.PostCheckReadMessage(__msg, RmiName_AddCharacter_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_NickName = String.Empty;
                        __s_NickName += __NickName.ToString() + ",";
                        string __s_CharacterSlotID = String.Empty;
                        __s_CharacterSlotID += __CharacterSlotID.ToString() + ",";
                        string __s_JobID = String.Empty;
                        __s_JobID += __JobID.ToString() + ",";
                        string __s_nominator = String.Empty;
                        __s_nominator += __nominator.ToString() + ",";
                        NotifyCallFromStub(Common.AddCharacter_Req, RmiName_AddCharacter_Req, __s_NickName + __s_CharacterSlotID + __s_JobID + __s_nominator );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.AddCharacter_Req;
                        before.rmiName = RmiName_AddCharacter_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = AddCharacter_Req( remote, __ctx, __NickName, __CharacterSlotID, __JobID, __nominator );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_AddCharacter_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.AddCharacter_Req;
                        after.rmiName = RmiName_AddCharacter_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetMyCharacterList_Req:
#region Stub for GetMyCharacterList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetMyCharacterList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetMyCharacterList_Req, RmiName_GetMyCharacterList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetMyCharacterList_Req;
                        before.rmiName = RmiName_GetMyCharacterList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetMyCharacterList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetMyCharacterList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetMyCharacterList_Req;
                        after.rmiName = RmiName_GetMyCharacterList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.DeleteCharacter_Req:
#region Stub for DeleteCharacter_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SlotIndex;
                    Marshaler.Read(__msg, out __SlotIndex);
                    core.PostCheckReadMessage(__msg, RmiName_DeleteCharacter_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SlotIndex = String.Empty;
                        __s_SlotIndex += __SlotIndex.ToString() + ",";
                        NotifyCallFromStub(Common.DeleteCharacter_Req, RmiName_DeleteCharacter_Req, __s_SlotIndex );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.DeleteCharacter_Req;
                        before.rmiName = RmiName_DeleteCharacter_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = DeleteCharacter_Req( remote, __ctx, __SlotIndex );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_DeleteCharacter_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.DeleteCharacter_Req;
                        after.rmiName = RmiName_DeleteCharacter_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SelectCharacter_Req:
#region Stub for SelectCharacter_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SlotIndex;
                    Marshaler.Read(__msg, out __SlotIndex);
                    byte __MarketIndex;
                    Marshaler.Read(__msg, out __MarketIndex);
                    core.PostCheckReadMessage(__msg, RmiName_SelectCharacter_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SlotIndex = String.Empty;
                        __s_SlotIndex += __SlotIndex.ToString() + ",";
                        string __s_MarketIndex = String.Empty;
                        __s_MarketIndex += __MarketIndex.ToString() + ",";
                        NotifyCallFromStub(Common.SelectCharacter_Req, RmiName_SelectCharacter_Req, __s_SlotIndex + __s_MarketIndex );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SelectCharacter_Req;
                        before.rmiName = RmiName_SelectCharacter_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SelectCharacter_Req( remote, __ctx, __SlotIndex, __MarketIndex );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SelectCharacter_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SelectCharacter_Req;
                        after.rmiName = RmiName_SelectCharacter_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ChannelUserList_Req:
#region Stub for ChannelUserList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __PageIndex;
                    Marshaler.Read(__msg, out __PageIndex);
                    core.PostCheckReadMessage(__msg, RmiName_ChannelUserList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_PageIndex = String.Empty;
                        __s_PageIndex += __PageIndex.ToString() + ",";
                        NotifyCallFromStub(Common.ChannelUserList_Req, RmiName_ChannelUserList_Req, __s_PageIndex );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ChannelUserList_Req;
                        before.rmiName = RmiName_ChannelUserList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ChannelUserList_Req( remote, __ctx, __PageIndex );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ChannelUserList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ChannelUserList_Req;
                        after.rmiName = RmiName_ChannelUserList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ChannelChat_Req:
#region Stub for ChannelChat_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __Message;
                    Marshaler.Read(__msg, out __Message);
                    core.PostCheckReadMessage(__msg, RmiName_ChannelChat_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_Message = String.Empty;
                        __s_Message += __Message.ToString() + ",";
                        NotifyCallFromStub(Common.ChannelChat_Req, RmiName_ChannelChat_Req, __s_Message );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ChannelChat_Req;
                        before.rmiName = RmiName_ChannelChat_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ChannelChat_Req( remote, __ctx, __Message );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ChannelChat_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ChannelChat_Req;
                        after.rmiName = RmiName_ChannelChat_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyInvite_Req:
#region Stub for PartyInvite_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    core.PostCheckReadMessage(__msg, RmiName_PartyInvite_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        NotifyCallFromStub(Common.PartyInvite_Req, RmiName_PartyInvite_Req, __s_nickname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyInvite_Req;
                        before.rmiName = RmiName_PartyInvite_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyInvite_Req( remote, __ctx, __nickname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyInvite_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyInvite_Req;
                        after.rmiName = RmiName_PartyInvite_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyInvite_Res:
#region Stub for PartyInvite_Res
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    bool __IsOK;
                    Marshaler.Read(__msg, out __IsOK);
                    core.PostCheckReadMessage(__msg, RmiName_PartyInvite_Res);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_IsOK = String.Empty;
                        __s_IsOK += __IsOK.ToString() + ",";
                        NotifyCallFromStub(Common.PartyInvite_Res, RmiName_PartyInvite_Res, __s_IsOK );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyInvite_Res;
                        before.rmiName = RmiName_PartyInvite_Res;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyInvite_Res( remote, __ctx, __IsOK );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyInvite_Res);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyInvite_Res;
                        after.rmiName = RmiName_PartyInvite_Res;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyQuit_Req:
#region Stub for PartyQuit_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_PartyQuit_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.PartyQuit_Req, RmiName_PartyQuit_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyQuit_Req;
                        before.rmiName = RmiName_PartyQuit_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyQuit_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyQuit_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyQuit_Req;
                        after.rmiName = RmiName_PartyQuit_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyBan_Req:
#region Stub for PartyBan_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    core.PostCheckReadMessage(__msg, RmiName_PartyBan_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        NotifyCallFromStub(Common.PartyBan_Req, RmiName_PartyBan_Req, __s_nickname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyBan_Req;
                        before.rmiName = RmiName_PartyBan_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyBan_Req( remote, __ctx, __nickname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyBan_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyBan_Req;
                        after.rmiName = RmiName_PartyBan_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GameStart_Req:
#region Stub for GameStart_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    ushort __MapIndex;
                    Marshaler.Read(__msg, out __MapIndex);
                    bool __isautoskill;
                    Marshaler.Read(__msg, out __isautoskill);
                    core.PostCheckReadMessage(__msg, RmiName_GameStart_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_MapIndex = String.Empty;
                        __s_MapIndex += __MapIndex.ToString() + ",";
                        string __s_isautoskill = String.Empty;
                        __s_isautoskill += __isautoskill.ToString() + ",";
                        NotifyCallFromStub(Common.GameStart_Req, RmiName_GameStart_Req, __s_MapIndex + __s_isautoskill );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GameStart_Req;
                        before.rmiName = RmiName_GameStart_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GameStart_Req( remote, __ctx, __MapIndex, __isautoskill );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GameStart_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GameStart_Req;
                        after.rmiName = RmiName_GameStart_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SkillUp_Req:
#region Stub for SkillUp_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SkillSlotID;
                    Marshaler.Read(__msg, out __SkillSlotID);
                    byte __SkillType;
                    Marshaler.Read(__msg, out __SkillType);
                    core.PostCheckReadMessage(__msg, RmiName_SkillUp_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SkillSlotID = String.Empty;
                        __s_SkillSlotID += __SkillSlotID.ToString() + ",";
                        string __s_SkillType = String.Empty;
                        __s_SkillType += __SkillType.ToString() + ",";
                        NotifyCallFromStub(Common.SkillUp_Req, RmiName_SkillUp_Req, __s_SkillSlotID + __s_SkillType );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SkillUp_Req;
                        before.rmiName = RmiName_SkillUp_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SkillUp_Req( remote, __ctx, __SkillSlotID, __SkillType );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SkillUp_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SkillUp_Req;
                        after.rmiName = RmiName_SkillUp_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SkillSlotChange_Req:
#region Stub for SkillSlotChange_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __EquipSlotID;
                    Marshaler.Read(__msg, out __EquipSlotID);
                    byte __SkillSlotID;
                    Marshaler.Read(__msg, out __SkillSlotID);
                    core.PostCheckReadMessage(__msg, RmiName_SkillSlotChange_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_EquipSlotID = String.Empty;
                        __s_EquipSlotID += __EquipSlotID.ToString() + ",";
                        string __s_SkillSlotID = String.Empty;
                        __s_SkillSlotID += __SkillSlotID.ToString() + ",";
                        NotifyCallFromStub(Common.SkillSlotChange_Req, RmiName_SkillSlotChange_Req, __s_EquipSlotID + __s_SkillSlotID );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SkillSlotChange_Req;
                        before.rmiName = RmiName_SkillSlotChange_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SkillSlotChange_Req( remote, __ctx, __EquipSlotID, __SkillSlotID );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SkillSlotChange_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SkillSlotChange_Req;
                        after.rmiName = RmiName_SkillSlotChange_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.Battle_SellItem_Req:
#region Stub for Battle_SellItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    short __ItemID;
                    Marshaler.Read(__msg, out __ItemID);
                    core.PostCheckReadMessage(__msg, RmiName_Battle_SellItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_ItemID = String.Empty;
                        __s_ItemID += __ItemID.ToString() + ",";
                        NotifyCallFromStub(Common.Battle_SellItem_Req, RmiName_Battle_SellItem_Req, __s_ItemID );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.Battle_SellItem_Req;
                        before.rmiName = RmiName_Battle_SellItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = Battle_SellItem_Req( remote, __ctx, __ItemID );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_Battle_SellItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.Battle_SellItem_Req;
                        after.rmiName = RmiName_Battle_SellItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.Battle_HoldItem_Req:
#region Stub for Battle_HoldItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    short __ItemID;
                    Marshaler.Read(__msg, out __ItemID);
                    core.PostCheckReadMessage(__msg, RmiName_Battle_HoldItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_ItemID = String.Empty;
                        __s_ItemID += __ItemID.ToString() + ",";
                        NotifyCallFromStub(Common.Battle_HoldItem_Req, RmiName_Battle_HoldItem_Req, __s_ItemID );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.Battle_HoldItem_Req;
                        before.rmiName = RmiName_Battle_HoldItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = Battle_HoldItem_Req( remote, __ctx, __ItemID );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_Battle_HoldItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.Battle_HoldItem_Req;
                        after.rmiName = RmiName_Battle_HoldItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.Battle_SellAllItem_Req:
#region Stub for Battle_SellAllItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    NetCommon.List_Int __ItemIDs;
                    NetCommon.MyMarshaler.Read(__msg, out __ItemIDs);
                    core.PostCheckReadMessage(__msg, RmiName_Battle_SellAllItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_ItemIDs = String.Empty;
                        __s_ItemIDs += __ItemIDs.ToString() + ",";
                        NotifyCallFromStub(Common.Battle_SellAllItem_Req, RmiName_Battle_SellAllItem_Req, __s_ItemIDs );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.Battle_SellAllItem_Req;
                        before.rmiName = RmiName_Battle_SellAllItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = Battle_SellAllItem_Req( remote, __ctx, __ItemIDs );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_Battle_SellAllItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.Battle_SellAllItem_Req;
                        after.rmiName = RmiName_Battle_SellAllItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.Battle_HoldAllItem_Req:
#region Stub for Battle_HoldAllItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    NetCommon.List_Int __ItemIDs;
                    NetCommon.MyMarshaler.Read(__msg, out __ItemIDs);
                    core.PostCheckReadMessage(__msg, RmiName_Battle_HoldAllItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_ItemIDs = String.Empty;
                        __s_ItemIDs += __ItemIDs.ToString() + ",";
                        NotifyCallFromStub(Common.Battle_HoldAllItem_Req, RmiName_Battle_HoldAllItem_Req, __s_ItemIDs );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.Battle_HoldAllItem_Req;
                        before.rmiName = RmiName_Battle_HoldAllItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = Battle_HoldAllItem_Req( remote, __ctx, __ItemIDs );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_Battle_HoldAllItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.Battle_HoldAllItem_Req;
                        after.rmiName = RmiName_Battle_HoldAllItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.Battle_End_Req:
#region Stub for Battle_End_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_Battle_End_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.Battle_End_Req, RmiName_Battle_End_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.Battle_End_Req;
                        before.rmiName = RmiName_Battle_End_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = Battle_End_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_Battle_End_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.Battle_End_Req;
                        after.rmiName = RmiName_Battle_End_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.QuestComplate_Req:
#region Stub for QuestComplate_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_QuestComplate_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.QuestComplate_Req, RmiName_QuestComplate_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.QuestComplate_Req;
                        before.rmiName = RmiName_QuestComplate_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = QuestComplate_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_QuestComplate_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.QuestComplate_Req;
                        after.rmiName = RmiName_QuestComplate_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.QuestList_Req:
#region Stub for QuestList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_QuestList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.QuestList_Req, RmiName_QuestList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.QuestList_Req;
                        before.rmiName = RmiName_QuestList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = QuestList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_QuestList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.QuestList_Req;
                        after.rmiName = RmiName_QuestList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SkillOptionJoin_Req:
#region Stub for SkillOptionJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SkillSlotID;
                    Marshaler.Read(__msg, out __SkillSlotID);
                    byte __SkillType;
                    Marshaler.Read(__msg, out __SkillType);
                    core.PostCheckReadMessage(__msg, RmiName_SkillOptionJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SkillSlotID = String.Empty;
                        __s_SkillSlotID += __SkillSlotID.ToString() + ",";
                        string __s_SkillType = String.Empty;
                        __s_SkillType += __SkillType.ToString() + ",";
                        NotifyCallFromStub(Common.SkillOptionJoin_Req, RmiName_SkillOptionJoin_Req, __s_SkillSlotID + __s_SkillType );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SkillOptionJoin_Req;
                        before.rmiName = RmiName_SkillOptionJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SkillOptionJoin_Req( remote, __ctx, __SkillSlotID, __SkillType );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SkillOptionJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SkillOptionJoin_Req;
                        after.rmiName = RmiName_SkillOptionJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SkillList_Req:
#region Stub for SkillList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_SkillList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.SkillList_Req, RmiName_SkillList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SkillList_Req;
                        before.rmiName = RmiName_SkillList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SkillList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SkillList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SkillList_Req;
                        after.rmiName = RmiName_SkillList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.InvenItem_Req:
#region Stub for InvenItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_InvenItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.InvenItem_Req, RmiName_InvenItem_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.InvenItem_Req;
                        before.rmiName = RmiName_InvenItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = InvenItem_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_InvenItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.InvenItem_Req;
                        after.rmiName = RmiName_InvenItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.StorageItem_Req:
#region Stub for StorageItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_StorageItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.StorageItem_Req, RmiName_StorageItem_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.StorageItem_Req;
                        before.rmiName = RmiName_StorageItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = StorageItem_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_StorageItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.StorageItem_Req;
                        after.rmiName = RmiName_StorageItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ItemEquip_Req:
#region Stub for ItemEquip_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_ItemEquip_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.ItemEquip_Req, RmiName_ItemEquip_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ItemEquip_Req;
                        before.rmiName = RmiName_ItemEquip_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ItemEquip_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ItemEquip_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ItemEquip_Req;
                        after.rmiName = RmiName_ItemEquip_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SellItem_Req:
#region Stub for SellItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    bool __isstorageItem;
                    Marshaler.Read(__msg, out __isstorageItem);
                    core.PostCheckReadMessage(__msg, RmiName_SellItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        string __s_isstorageItem = String.Empty;
                        __s_isstorageItem += __isstorageItem.ToString() + ",";
                        NotifyCallFromStub(Common.SellItem_Req, RmiName_SellItem_Req, __s_itemid + __s_isstorageItem );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SellItem_Req;
                        before.rmiName = RmiName_SellItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SellItem_Req( remote, __ctx, __itemid, __isstorageItem );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SellItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SellItem_Req;
                        after.rmiName = RmiName_SellItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.InvenPosChange_Req:
#region Stub for InvenPosChange_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    bool __isstorageItem;
                    Marshaler.Read(__msg, out __isstorageItem);
                    core.PostCheckReadMessage(__msg, RmiName_InvenPosChange_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        string __s_isstorageItem = String.Empty;
                        __s_isstorageItem += __isstorageItem.ToString() + ",";
                        NotifyCallFromStub(Common.InvenPosChange_Req, RmiName_InvenPosChange_Req, __s_itemid + __s_isstorageItem );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.InvenPosChange_Req;
                        before.rmiName = RmiName_InvenPosChange_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = InvenPosChange_Req( remote, __ctx, __itemid, __isstorageItem );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_InvenPosChange_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.InvenPosChange_Req;
                        after.rmiName = RmiName_InvenPosChange_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.AttachSocketJewel_Req:
#region Stub for AttachSocketJewel_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    int __jewelid;
                    Marshaler.Read(__msg, out __jewelid);
                    core.PostCheckReadMessage(__msg, RmiName_AttachSocketJewel_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        string __s_jewelid = String.Empty;
                        __s_jewelid += __jewelid.ToString() + ",";
                        NotifyCallFromStub(Common.AttachSocketJewel_Req, RmiName_AttachSocketJewel_Req, __s_itemid + __s_jewelid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.AttachSocketJewel_Req;
                        before.rmiName = RmiName_AttachSocketJewel_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = AttachSocketJewel_Req( remote, __ctx, __itemid, __jewelid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_AttachSocketJewel_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.AttachSocketJewel_Req;
                        after.rmiName = RmiName_AttachSocketJewel_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ItemBuildUp_Req:
#region Stub for ItemBuildUp_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    bool __usecash;
                    Marshaler.Read(__msg, out __usecash);
                    core.PostCheckReadMessage(__msg, RmiName_ItemBuildUp_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        string __s_usecash = String.Empty;
                        __s_usecash += __usecash.ToString() + ",";
                        NotifyCallFromStub(Common.ItemBuildUp_Req, RmiName_ItemBuildUp_Req, __s_itemid + __s_usecash );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ItemBuildUp_Req;
                        before.rmiName = RmiName_ItemBuildUp_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ItemBuildUp_Req( remote, __ctx, __itemid, __usecash );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ItemBuildUp_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ItemBuildUp_Req;
                        after.rmiName = RmiName_ItemBuildUp_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SkillOptionReflash_Req:
#region Stub for SkillOptionReflash_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SkillSlotID;
                    Marshaler.Read(__msg, out __SkillSlotID);
                    byte __SkillType;
                    Marshaler.Read(__msg, out __SkillType);
                    core.PostCheckReadMessage(__msg, RmiName_SkillOptionReflash_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SkillSlotID = String.Empty;
                        __s_SkillSlotID += __SkillSlotID.ToString() + ",";
                        string __s_SkillType = String.Empty;
                        __s_SkillType += __SkillType.ToString() + ",";
                        NotifyCallFromStub(Common.SkillOptionReflash_Req, RmiName_SkillOptionReflash_Req, __s_SkillSlotID + __s_SkillType );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SkillOptionReflash_Req;
                        before.rmiName = RmiName_SkillOptionReflash_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SkillOptionReflash_Req( remote, __ctx, __SkillSlotID, __SkillType );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SkillOptionReflash_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SkillOptionReflash_Req;
                        after.rmiName = RmiName_SkillOptionReflash_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.CharInfo_Req:
#region Stub for CharInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_CharInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.CharInfo_Req, RmiName_CharInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.CharInfo_Req;
                        before.rmiName = RmiName_CharInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = CharInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_CharInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.CharInfo_Req;
                        after.rmiName = RmiName_CharInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ItemLevelDown_Req:
#region Stub for ItemLevelDown_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __id;
                    Marshaler.Read(__msg, out __id);
                    core.PostCheckReadMessage(__msg, RmiName_ItemLevelDown_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_id = String.Empty;
                        __s_id += __id.ToString() + ",";
                        NotifyCallFromStub(Common.ItemLevelDown_Req, RmiName_ItemLevelDown_Req, __s_id );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ItemLevelDown_Req;
                        before.rmiName = RmiName_ItemLevelDown_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ItemLevelDown_Req( remote, __ctx, __id );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ItemLevelDown_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ItemLevelDown_Req;
                        after.rmiName = RmiName_ItemLevelDown_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.BuyShopItem_Req:
#region Stub for BuyShopItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemrefid;
                    Marshaler.Read(__msg, out __itemrefid);
                    bool __usecash;
                    Marshaler.Read(__msg, out __usecash);
                    byte __count;
                    Marshaler.Read(__msg, out __count);
                    core.PostCheckReadMessage(__msg, RmiName_BuyShopItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemrefid = String.Empty;
                        __s_itemrefid += __itemrefid.ToString() + ",";
                        string __s_usecash = String.Empty;
                        __s_usecash += __usecash.ToString() + ",";
                        string __s_count = String.Empty;
                        __s_count += __count.ToString() + ",";
                        NotifyCallFromStub(Common.BuyShopItem_Req, RmiName_BuyShopItem_Req, __s_itemrefid + __s_usecash + __s_count );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.BuyShopItem_Req;
                        before.rmiName = RmiName_BuyShopItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = BuyShopItem_Req( remote, __ctx, __itemrefid, __usecash, __count );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_BuyShopItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.BuyShopItem_Req;
                        after.rmiName = RmiName_BuyShopItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SellShopItem_Req:
#region Stub for SellShopItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    bool __isinven;
                    Marshaler.Read(__msg, out __isinven);
                    byte __count;
                    Marshaler.Read(__msg, out __count);
                    core.PostCheckReadMessage(__msg, RmiName_SellShopItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        string __s_isinven = String.Empty;
                        __s_isinven += __isinven.ToString() + ",";
                        string __s_count = String.Empty;
                        __s_count += __count.ToString() + ",";
                        NotifyCallFromStub(Common.SellShopItem_Req, RmiName_SellShopItem_Req, __s_itemid + __s_isinven + __s_count );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SellShopItem_Req;
                        before.rmiName = RmiName_SellShopItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SellShopItem_Req( remote, __ctx, __itemid, __isinven, __count );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SellShopItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SellShopItem_Req;
                        after.rmiName = RmiName_SellShopItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PickItem_Req:
#region Stub for PickItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __itemtype;
                    Marshaler.Read(__msg, out __itemtype);
                    bool __iscash;
                    Marshaler.Read(__msg, out __iscash);
                    core.PostCheckReadMessage(__msg, RmiName_PickItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemtype = String.Empty;
                        __s_itemtype += __itemtype.ToString() + ",";
                        string __s_iscash = String.Empty;
                        __s_iscash += __iscash.ToString() + ",";
                        NotifyCallFromStub(Common.PickItem_Req, RmiName_PickItem_Req, __s_itemtype + __s_iscash );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PickItem_Req;
                        before.rmiName = RmiName_PickItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PickItem_Req( remote, __ctx, __itemtype, __iscash );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PickItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PickItem_Req;
                        after.rmiName = RmiName_PickItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ChannelInfo_Req:
#region Stub for ChannelInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_ChannelInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.ChannelInfo_Req, RmiName_ChannelInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ChannelInfo_Req;
                        before.rmiName = RmiName_ChannelInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ChannelInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ChannelInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ChannelInfo_Req;
                        after.rmiName = RmiName_ChannelInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ChannelJoin_Req:
#region Stub for ChannelJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __joinchannelindex;
                    Marshaler.Read(__msg, out __joinchannelindex);
                    core.PostCheckReadMessage(__msg, RmiName_ChannelJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_joinchannelindex = String.Empty;
                        __s_joinchannelindex += __joinchannelindex.ToString() + ",";
                        NotifyCallFromStub(Common.ChannelJoin_Req, RmiName_ChannelJoin_Req, __s_joinchannelindex );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ChannelJoin_Req;
                        before.rmiName = RmiName_ChannelJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ChannelJoin_Req( remote, __ctx, __joinchannelindex );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ChannelJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ChannelJoin_Req;
                        after.rmiName = RmiName_ChannelJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.RunningQuestInfo_Req:
#region Stub for RunningQuestInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_RunningQuestInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.RunningQuestInfo_Req, RmiName_RunningQuestInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.RunningQuestInfo_Req;
                        before.rmiName = RmiName_RunningQuestInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = RunningQuestInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RunningQuestInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.RunningQuestInfo_Req;
                        after.rmiName = RmiName_RunningQuestInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MakeItem_Req:
#region Stub for MakeItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __makeitemid;
                    Marshaler.Read(__msg, out __makeitemid);
                    bool __usecash;
                    Marshaler.Read(__msg, out __usecash);
                    core.PostCheckReadMessage(__msg, RmiName_MakeItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_makeitemid = String.Empty;
                        __s_makeitemid += __makeitemid.ToString() + ",";
                        string __s_usecash = String.Empty;
                        __s_usecash += __usecash.ToString() + ",";
                        NotifyCallFromStub(Common.MakeItem_Req, RmiName_MakeItem_Req, __s_makeitemid + __s_usecash );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MakeItem_Req;
                        before.rmiName = RmiName_MakeItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MakeItem_Req( remote, __ctx, __makeitemid, __usecash );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MakeItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MakeItem_Req;
                        after.rmiName = RmiName_MakeItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyChat_Req:
#region Stub for PartyChat_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __message;
                    Marshaler.Read(__msg, out __message);
                    core.PostCheckReadMessage(__msg, RmiName_PartyChat_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_message = String.Empty;
                        __s_message += __message.ToString() + ",";
                        NotifyCallFromStub(Common.PartyChat_Req, RmiName_PartyChat_Req, __s_message );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyChat_Req;
                        before.rmiName = RmiName_PartyChat_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyChat_Req( remote, __ctx, __message );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyChat_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyChat_Req;
                        after.rmiName = RmiName_PartyChat_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.WisperChat_Req:
#region Stub for WisperChat_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    string __message;
                    Marshaler.Read(__msg, out __message);
                    core.PostCheckReadMessage(__msg, RmiName_WisperChat_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        string __s_message = String.Empty;
                        __s_message += __message.ToString() + ",";
                        NotifyCallFromStub(Common.WisperChat_Req, RmiName_WisperChat_Req, __s_nickname + __s_message );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.WisperChat_Req;
                        before.rmiName = RmiName_WisperChat_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = WisperChat_Req( remote, __ctx, __nickname, __message );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_WisperChat_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.WisperChat_Req;
                        after.rmiName = RmiName_WisperChat_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.AddFriend_Req:
#region Stub for AddFriend_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __friendname;
                    Marshaler.Read(__msg, out __friendname);
                    core.PostCheckReadMessage(__msg, RmiName_AddFriend_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_friendname = String.Empty;
                        __s_friendname += __friendname.ToString() + ",";
                        NotifyCallFromStub(Common.AddFriend_Req, RmiName_AddFriend_Req, __s_friendname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.AddFriend_Req;
                        before.rmiName = RmiName_AddFriend_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = AddFriend_Req( remote, __ctx, __friendname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_AddFriend_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.AddFriend_Req;
                        after.rmiName = RmiName_AddFriend_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.AcceptFriend_Req:
#region Stub for AcceptFriend_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __postid;
                    Marshaler.Read(__msg, out __postid);
                    bool __isaccept;
                    Marshaler.Read(__msg, out __isaccept);
                    core.PostCheckReadMessage(__msg, RmiName_AcceptFriend_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_postid = String.Empty;
                        __s_postid += __postid.ToString() + ",";
                        string __s_isaccept = String.Empty;
                        __s_isaccept += __isaccept.ToString() + ",";
                        NotifyCallFromStub(Common.AcceptFriend_Req, RmiName_AcceptFriend_Req, __s_postid + __s_isaccept );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.AcceptFriend_Req;
                        before.rmiName = RmiName_AcceptFriend_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = AcceptFriend_Req( remote, __ctx, __postid, __isaccept );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_AcceptFriend_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.AcceptFriend_Req;
                        after.rmiName = RmiName_AcceptFriend_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FriendInvite_Ack:
#region Stub for FriendInvite_Ack
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __token;
                    Marshaler.Read(__msg, out __token);
                    bool __acceptfriend;
                    Marshaler.Read(__msg, out __acceptfriend);
                    core.PostCheckReadMessage(__msg, RmiName_FriendInvite_Ack);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_token = String.Empty;
                        __s_token += __token.ToString() + ",";
                        string __s_acceptfriend = String.Empty;
                        __s_acceptfriend += __acceptfriend.ToString() + ",";
                        NotifyCallFromStub(Common.FriendInvite_Ack, RmiName_FriendInvite_Ack, __s_token + __s_acceptfriend );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FriendInvite_Ack;
                        before.rmiName = RmiName_FriendInvite_Ack;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FriendInvite_Ack( remote, __ctx, __token, __acceptfriend );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FriendInvite_Ack);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FriendInvite_Ack;
                        after.rmiName = RmiName_FriendInvite_Ack;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.RemoveFriend_Req:
#region Stub for RemoveFriend_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __friendname;
                    Marshaler.Read(__msg, out __friendname);
                    core.PostCheckReadMessage(__msg, RmiName_RemoveFriend_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_friendname = String.Empty;
                        __s_friendname += __friendname.ToString() + ",";
                        NotifyCallFromStub(Common.RemoveFriend_Req, RmiName_RemoveFriend_Req, __s_friendname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.RemoveFriend_Req;
                        before.rmiName = RmiName_RemoveFriend_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = RemoveFriend_Req( remote, __ctx, __friendname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RemoveFriend_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.RemoveFriend_Req;
                        after.rmiName = RmiName_RemoveFriend_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ItemUnEquip_Req:
#region Stub for ItemUnEquip_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_ItemUnEquip_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.ItemUnEquip_Req, RmiName_ItemUnEquip_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ItemUnEquip_Req;
                        before.rmiName = RmiName_ItemUnEquip_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ItemUnEquip_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ItemUnEquip_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ItemUnEquip_Req;
                        after.rmiName = RmiName_ItemUnEquip_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FriendList_Req:
#region Stub for FriendList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_FriendList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.FriendList_Req, RmiName_FriendList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FriendList_Req;
                        before.rmiName = RmiName_FriendList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FriendList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FriendList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FriendList_Req;
                        after.rmiName = RmiName_FriendList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.RollCube_Req:
#region Stub for RollCube_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_RollCube_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.RollCube_Req, RmiName_RollCube_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.RollCube_Req;
                        before.rmiName = RmiName_RollCube_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = RollCube_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RollCube_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.RollCube_Req;
                        after.rmiName = RmiName_RollCube_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TakeCubeItem_Req:
#region Stub for TakeCubeItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_TakeCubeItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.TakeCubeItem_Req, RmiName_TakeCubeItem_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TakeCubeItem_Req;
                        before.rmiName = RmiName_TakeCubeItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TakeCubeItem_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TakeCubeItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TakeCubeItem_Req;
                        after.rmiName = RmiName_TakeCubeItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.BattleInfoResult_Req:
#region Stub for BattleInfoResult_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_BattleInfoResult_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.BattleInfoResult_Req, RmiName_BattleInfoResult_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.BattleInfoResult_Req;
                        before.rmiName = RmiName_BattleInfoResult_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = BattleInfoResult_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_BattleInfoResult_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.BattleInfoResult_Req;
                        after.rmiName = RmiName_BattleInfoResult_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SkillOptionReset_Req:
#region Stub for SkillOptionReset_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SkillSlotID;
                    Marshaler.Read(__msg, out __SkillSlotID);
                    byte __SkillType;
                    Marshaler.Read(__msg, out __SkillType);
                    core.PostCheckReadMessage(__msg, RmiName_SkillOptionReset_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SkillSlotID = String.Empty;
                        __s_SkillSlotID += __SkillSlotID.ToString() + ",";
                        string __s_SkillType = String.Empty;
                        __s_SkillType += __SkillType.ToString() + ",";
                        NotifyCallFromStub(Common.SkillOptionReset_Req, RmiName_SkillOptionReset_Req, __s_SkillSlotID + __s_SkillType );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SkillOptionReset_Req;
                        before.rmiName = RmiName_SkillOptionReset_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SkillOptionReset_Req( remote, __ctx, __SkillSlotID, __SkillType );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SkillOptionReset_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SkillOptionReset_Req;
                        after.rmiName = RmiName_SkillOptionReset_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ItemTrade_Req:
#region Stub for ItemTrade_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __targetname;
                    Marshaler.Read(__msg, out __targetname);
                    core.PostCheckReadMessage(__msg, RmiName_ItemTrade_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_targetname = String.Empty;
                        __s_targetname += __targetname.ToString() + ",";
                        NotifyCallFromStub(Common.ItemTrade_Req, RmiName_ItemTrade_Req, __s_targetname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ItemTrade_Req;
                        before.rmiName = RmiName_ItemTrade_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ItemTrade_Req( remote, __ctx, __targetname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ItemTrade_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ItemTrade_Req;
                        after.rmiName = RmiName_ItemTrade_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ItemTradeInvite_Ack:
#region Stub for ItemTradeInvite_Ack
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    bool __istrade;
                    Marshaler.Read(__msg, out __istrade);
                    core.PostCheckReadMessage(__msg, RmiName_ItemTradeInvite_Ack);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_istrade = String.Empty;
                        __s_istrade += __istrade.ToString() + ",";
                        NotifyCallFromStub(Common.ItemTradeInvite_Ack, RmiName_ItemTradeInvite_Ack, __s_istrade );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ItemTradeInvite_Ack;
                        before.rmiName = RmiName_ItemTradeInvite_Ack;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ItemTradeInvite_Ack( remote, __ctx, __istrade );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ItemTradeInvite_Ack);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ItemTradeInvite_Ack;
                        after.rmiName = RmiName_ItemTradeInvite_Ack;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.RegTradeItem_Req:
#region Stub for RegTradeItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    System.Int32 __gamemoney;
                    Marshaler.Read(__msg, out __gamemoney);
                    System.Collections.Generic.Dictionary<System.Int32, System.Int32> __items;
                    NetCommon.LOMOnlineMarshaler.Read(__msg, out __items);
                    core.PostCheckReadMessage(__msg, RmiName_RegTradeItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_gamemoney = String.Empty;
                        __s_gamemoney += __gamemoney.ToString() + ",";
                        string __s_items = String.Empty;
                        __s_items += __items.ToString() + ",";
                        NotifyCallFromStub(Common.RegTradeItem_Req, RmiName_RegTradeItem_Req, __s_gamemoney + __s_items );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.RegTradeItem_Req;
                        before.rmiName = RmiName_RegTradeItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = RegTradeItem_Req( remote, __ctx, __gamemoney, __items );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RegTradeItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.RegTradeItem_Req;
                        after.rmiName = RmiName_RegTradeItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TradeOK_Req:
#region Stub for TradeOK_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_TradeOK_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.TradeOK_Req, RmiName_TradeOK_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TradeOK_Req;
                        before.rmiName = RmiName_TradeOK_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TradeOK_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TradeOK_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TradeOK_Req;
                        after.rmiName = RmiName_TradeOK_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TradeReset_Req:
#region Stub for TradeReset_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_TradeReset_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.TradeReset_Req, RmiName_TradeReset_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TradeReset_Req;
                        before.rmiName = RmiName_TradeReset_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TradeReset_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TradeReset_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TradeReset_Req;
                        after.rmiName = RmiName_TradeReset_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TradeCancel_Req:
#region Stub for TradeCancel_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_TradeCancel_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.TradeCancel_Req, RmiName_TradeCancel_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TradeCancel_Req;
                        before.rmiName = RmiName_TradeCancel_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TradeCancel_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TradeCancel_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TradeCancel_Req;
                        after.rmiName = RmiName_TradeCancel_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.UserSearch_Req:
#region Stub for UserSearch_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    core.PostCheckReadMessage(__msg, RmiName_UserSearch_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        NotifyCallFromStub(Common.UserSearch_Req, RmiName_UserSearch_Req, __s_nickname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.UserSearch_Req;
                        before.rmiName = RmiName_UserSearch_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = UserSearch_Req( remote, __ctx, __nickname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_UserSearch_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.UserSearch_Req;
                        after.rmiName = RmiName_UserSearch_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PostSend_Req:
#region Stub for PostSend_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __type;
                    Marshaler.Read(__msg, out __type);
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    string __message;
                    Marshaler.Read(__msg, out __message);
                    int __gamemoney;
                    Marshaler.Read(__msg, out __gamemoney);
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    int __itemcount;
                    Marshaler.Read(__msg, out __itemcount);
                    core.PostCheckReadMessage(__msg, RmiName_PostSend_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_type = String.Empty;
                        __s_type += __type.ToString() + ",";
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        string __s_message = String.Empty;
                        __s_message += __message.ToString() + ",";
                        string __s_gamemoney = String.Empty;
                        __s_gamemoney += __gamemoney.ToString() + ",";
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        string __s_itemcount = String.Empty;
                        __s_itemcount += __itemcount.ToString() + ",";
                        NotifyCallFromStub(Common.PostSend_Req, RmiName_PostSend_Req, __s_type + __s_nickname + __s_message + __s_gamemoney + __s_itemid + __s_itemcount );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PostSend_Req;
                        before.rmiName = RmiName_PostSend_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PostSend_Req( remote, __ctx, __type, __nickname, __message, __gamemoney, __itemid, __itemcount );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PostSend_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PostSend_Req;
                        after.rmiName = RmiName_PostSend_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MyPostList_Req:
#region Stub for MyPostList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_MyPostList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.MyPostList_Req, RmiName_MyPostList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MyPostList_Req;
                        before.rmiName = RmiName_MyPostList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MyPostList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MyPostList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MyPostList_Req;
                        after.rmiName = RmiName_MyPostList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PostDel_Req:
#region Stub for PostDel_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __id;
                    Marshaler.Read(__msg, out __id);
                    core.PostCheckReadMessage(__msg, RmiName_PostDel_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_id = String.Empty;
                        __s_id += __id.ToString() + ",";
                        NotifyCallFromStub(Common.PostDel_Req, RmiName_PostDel_Req, __s_id );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PostDel_Req;
                        before.rmiName = RmiName_PostDel_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PostDel_Req( remote, __ctx, __id );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PostDel_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PostDel_Req;
                        after.rmiName = RmiName_PostDel_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PostTake_Req:
#region Stub for PostTake_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __id;
                    Marshaler.Read(__msg, out __id);
                    core.PostCheckReadMessage(__msg, RmiName_PostTake_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_id = String.Empty;
                        __s_id += __id.ToString() + ",";
                        NotifyCallFromStub(Common.PostTake_Req, RmiName_PostTake_Req, __s_id );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PostTake_Req;
                        before.rmiName = RmiName_PostTake_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PostTake_Req( remote, __ctx, __id );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PostTake_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PostTake_Req;
                        after.rmiName = RmiName_PostTake_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TradeOK_Cancel:
#region Stub for TradeOK_Cancel
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_TradeOK_Cancel);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.TradeOK_Cancel, RmiName_TradeOK_Cancel, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TradeOK_Cancel;
                        before.rmiName = RmiName_TradeOK_Cancel;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TradeOK_Cancel( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TradeOK_Cancel);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TradeOK_Cancel;
                        after.rmiName = RmiName_TradeOK_Cancel;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.EpicGameStart_Req:
#region Stub for EpicGameStart_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    NetCommon.List_Int __buffs;
                    NetCommon.MyMarshaler.Read(__msg, out __buffs);
                    bool __isautoskill;
                    Marshaler.Read(__msg, out __isautoskill);
                    core.PostCheckReadMessage(__msg, RmiName_EpicGameStart_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_buffs = String.Empty;
                        __s_buffs += __buffs.ToString() + ",";
                        string __s_isautoskill = String.Empty;
                        __s_isautoskill += __isautoskill.ToString() + ",";
                        NotifyCallFromStub(Common.EpicGameStart_Req, RmiName_EpicGameStart_Req, __s_buffs + __s_isautoskill );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.EpicGameStart_Req;
                        before.rmiName = RmiName_EpicGameStart_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = EpicGameStart_Req( remote, __ctx, __buffs, __isautoskill );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_EpicGameStart_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.EpicGameStart_Req;
                        after.rmiName = RmiName_EpicGameStart_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MainQuestList_Req:
#region Stub for MainQuestList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_MainQuestList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.MainQuestList_Req, RmiName_MainQuestList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MainQuestList_Req;
                        before.rmiName = RmiName_MainQuestList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MainQuestList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MainQuestList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MainQuestList_Req;
                        after.rmiName = RmiName_MainQuestList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MainQuestComplate_Req:
#region Stub for MainQuestComplate_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __questgroupid;
                    Marshaler.Read(__msg, out __questgroupid);
                    int __questid;
                    Marshaler.Read(__msg, out __questid);
                    core.PostCheckReadMessage(__msg, RmiName_MainQuestComplate_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_questgroupid = String.Empty;
                        __s_questgroupid += __questgroupid.ToString() + ",";
                        string __s_questid = String.Empty;
                        __s_questid += __questid.ToString() + ",";
                        NotifyCallFromStub(Common.MainQuestComplate_Req, RmiName_MainQuestComplate_Req, __s_questgroupid + __s_questid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MainQuestComplate_Req;
                        before.rmiName = RmiName_MainQuestComplate_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MainQuestComplate_Req( remote, __ctx, __questgroupid, __questid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MainQuestComplate_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MainQuestComplate_Req;
                        after.rmiName = RmiName_MainQuestComplate_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetComplateQuest_Req:
#region Stub for GetComplateQuest_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetComplateQuest_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetComplateQuest_Req, RmiName_GetComplateQuest_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetComplateQuest_Req;
                        before.rmiName = RmiName_GetComplateQuest_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetComplateQuest_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetComplateQuest_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetComplateQuest_Req;
                        after.rmiName = RmiName_GetComplateQuest_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TutorialClear_Req:
#region Stub for TutorialClear_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __tutorialid;
                    Marshaler.Read(__msg, out __tutorialid);
                    core.PostCheckReadMessage(__msg, RmiName_TutorialClear_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_tutorialid = String.Empty;
                        __s_tutorialid += __tutorialid.ToString() + ",";
                        NotifyCallFromStub(Common.TutorialClear_Req, RmiName_TutorialClear_Req, __s_tutorialid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TutorialClear_Req;
                        before.rmiName = RmiName_TutorialClear_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TutorialClear_Req( remote, __ctx, __tutorialid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TutorialClear_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TutorialClear_Req;
                        after.rmiName = RmiName_TutorialClear_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ClearTutorialList_Req:
#region Stub for ClearTutorialList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_ClearTutorialList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.ClearTutorialList_Req, RmiName_ClearTutorialList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ClearTutorialList_Req;
                        before.rmiName = RmiName_ClearTutorialList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ClearTutorialList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ClearTutorialList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ClearTutorialList_Req;
                        after.rmiName = RmiName_ClearTutorialList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.BattleLoadingEnd_Req:
#region Stub for BattleLoadingEnd_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_BattleLoadingEnd_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.BattleLoadingEnd_Req, RmiName_BattleLoadingEnd_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.BattleLoadingEnd_Req;
                        before.rmiName = RmiName_BattleLoadingEnd_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = BattleLoadingEnd_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_BattleLoadingEnd_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.BattleLoadingEnd_Req;
                        after.rmiName = RmiName_BattleLoadingEnd_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyMemberList_Req:
#region Stub for PartyMemberList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_PartyMemberList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.PartyMemberList_Req, RmiName_PartyMemberList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyMemberList_Req;
                        before.rmiName = RmiName_PartyMemberList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyMemberList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyMemberList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyMemberList_Req;
                        after.rmiName = RmiName_PartyMemberList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ResetJewel_Req:
#region Stub for ResetJewel_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_ResetJewel_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.ResetJewel_Req, RmiName_ResetJewel_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ResetJewel_Req;
                        before.rmiName = RmiName_ResetJewel_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ResetJewel_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ResetJewel_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ResetJewel_Req;
                        after.rmiName = RmiName_ResetJewel_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.BuyBag_Req:
#region Stub for BuyBag_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_BuyBag_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.BuyBag_Req, RmiName_BuyBag_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.BuyBag_Req;
                        before.rmiName = RmiName_BuyBag_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = BuyBag_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_BuyBag_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.BuyBag_Req;
                        after.rmiName = RmiName_BuyBag_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyCreate_Req:
#region Stub for PartyCreate_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __name;
                    Marshaler.Read(__msg, out __name);
                    byte __usercount;
                    Marshaler.Read(__msg, out __usercount);
                    short __minlevel;
                    Marshaler.Read(__msg, out __minlevel);
                    short __maxlevel;
                    Marshaler.Read(__msg, out __maxlevel);
                    short __pass;
                    Marshaler.Read(__msg, out __pass);
                    int __mapindex;
                    Marshaler.Read(__msg, out __mapindex);
                    byte __maplevel;
                    Marshaler.Read(__msg, out __maplevel);
                    NetCommon.List_Int __buffs;
                    NetCommon.MyMarshaler.Read(__msg, out __buffs);
                    core.PostCheckReadMessage(__msg, RmiName_PartyCreate_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_name = String.Empty;
                        __s_name += __name.ToString() + ",";
                        string __s_usercount = String.Empty;
                        __s_usercount += __usercount.ToString() + ",";
                        string __s_minlevel = String.Empty;
                        __s_minlevel += __minlevel.ToString() + ",";
                        string __s_maxlevel = String.Empty;
                        __s_maxlevel += __maxlevel.ToString() + ",";
                        string __s_pass = String.Empty;
                        __s_pass += __pass.ToString() + ",";
                        string __s_mapindex = String.Empty;
                        __s_mapindex += __mapindex.ToString() + ",";
                        string __s_maplevel = String.Empty;
                        __s_maplevel += __maplevel.ToString() + ",";
                        string __s_buffs = String.Empty;
                        __s_buffs += __buffs.ToString() + ",";
                        NotifyCallFromStub(Common.PartyCreate_Req, RmiName_PartyCreate_Req, __s_name + __s_usercount + __s_minlevel + __s_maxlevel + __s_pass + __s_mapindex + __s_maplevel + __s_buffs );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyCreate_Req;
                        before.rmiName = RmiName_PartyCreate_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyCreate_Req( remote, __ctx, __name, __usercount, __minlevel, __maxlevel, __pass, __mapindex, __maplevel, __buffs );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyCreate_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyCreate_Req;
                        after.rmiName = RmiName_PartyCreate_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyList_Req:
#region Stub for PartyList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __page;
                    Marshaler.Read(__msg, out __page);
                    core.PostCheckReadMessage(__msg, RmiName_PartyList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_page = String.Empty;
                        __s_page += __page.ToString() + ",";
                        NotifyCallFromStub(Common.PartyList_Req, RmiName_PartyList_Req, __s_page );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyList_Req;
                        before.rmiName = RmiName_PartyList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyList_Req( remote, __ctx, __page );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyList_Req;
                        after.rmiName = RmiName_PartyList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyJoin_Req:
#region Stub for PartyJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __partyid;
                    Marshaler.Read(__msg, out __partyid);
                    short __pass;
                    Marshaler.Read(__msg, out __pass);
                    core.PostCheckReadMessage(__msg, RmiName_PartyJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_partyid = String.Empty;
                        __s_partyid += __partyid.ToString() + ",";
                        string __s_pass = String.Empty;
                        __s_pass += __pass.ToString() + ",";
                        NotifyCallFromStub(Common.PartyJoin_Req, RmiName_PartyJoin_Req, __s_partyid + __s_pass );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyJoin_Req;
                        before.rmiName = RmiName_PartyJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyJoin_Req( remote, __ctx, __partyid, __pass );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyJoin_Req;
                        after.rmiName = RmiName_PartyJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartySearch_Req:
#region Stub for PartySearch_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __searchoption;
                    Marshaler.Read(__msg, out __searchoption);
                    string __searchvalue;
                    Marshaler.Read(__msg, out __searchvalue);
                    core.PostCheckReadMessage(__msg, RmiName_PartySearch_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_searchoption = String.Empty;
                        __s_searchoption += __searchoption.ToString() + ",";
                        string __s_searchvalue = String.Empty;
                        __s_searchvalue += __searchvalue.ToString() + ",";
                        NotifyCallFromStub(Common.PartySearch_Req, RmiName_PartySearch_Req, __s_searchoption + __s_searchvalue );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartySearch_Req;
                        before.rmiName = RmiName_PartySearch_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartySearch_Req( remote, __ctx, __searchoption, __searchvalue );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartySearch_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartySearch_Req;
                        after.rmiName = RmiName_PartySearch_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyQuickJoin_Req:
#region Stub for PartyQuickJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_PartyQuickJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.PartyQuickJoin_Req, RmiName_PartyQuickJoin_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyQuickJoin_Req;
                        before.rmiName = RmiName_PartyQuickJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyQuickJoin_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyQuickJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyQuickJoin_Req;
                        after.rmiName = RmiName_PartyQuickJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyReady_Req:
#region Stub for PartyReady_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    bool __isready;
                    Marshaler.Read(__msg, out __isready);
                    core.PostCheckReadMessage(__msg, RmiName_PartyReady_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_isready = String.Empty;
                        __s_isready += __isready.ToString() + ",";
                        NotifyCallFromStub(Common.PartyReady_Req, RmiName_PartyReady_Req, __s_isready );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyReady_Req;
                        before.rmiName = RmiName_PartyReady_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyReady_Req( remote, __ctx, __isready );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyReady_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyReady_Req;
                        after.rmiName = RmiName_PartyReady_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MyPartyInfo_Req:
#region Stub for MyPartyInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_MyPartyInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.MyPartyInfo_Req, RmiName_MyPartyInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MyPartyInfo_Req;
                        before.rmiName = RmiName_MyPartyInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MyPartyInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MyPartyInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MyPartyInfo_Req;
                        after.rmiName = RmiName_MyPartyInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.UserSearchDetailInfo_Req:
#region Stub for UserSearchDetailInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    core.PostCheckReadMessage(__msg, RmiName_UserSearchDetailInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        NotifyCallFromStub(Common.UserSearchDetailInfo_Req, RmiName_UserSearchDetailInfo_Req, __s_nickname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.UserSearchDetailInfo_Req;
                        before.rmiName = RmiName_UserSearchDetailInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = UserSearchDetailInfo_Req( remote, __ctx, __nickname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_UserSearchDetailInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.UserSearchDetailInfo_Req;
                        after.rmiName = RmiName_UserSearchDetailInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyOwnerChange_Req:
#region Stub for PartyOwnerChange_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    core.PostCheckReadMessage(__msg, RmiName_PartyOwnerChange_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        NotifyCallFromStub(Common.PartyOwnerChange_Req, RmiName_PartyOwnerChange_Req, __s_nickname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyOwnerChange_Req;
                        before.rmiName = RmiName_PartyOwnerChange_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyOwnerChange_Req( remote, __ctx, __nickname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyOwnerChange_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyOwnerChange_Req;
                        after.rmiName = RmiName_PartyOwnerChange_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PartyDataChange_Req:
#region Stub for PartyDataChange_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    NetCommon.PartyDataChangeInfo __info;
                    NetCommon.LOMOnlineMarshaler.Read(__msg, out __info);
                    core.PostCheckReadMessage(__msg, RmiName_PartyDataChange_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_info = String.Empty;
                        __s_info += __info.ToString() + ",";
                        NotifyCallFromStub(Common.PartyDataChange_Req, RmiName_PartyDataChange_Req, __s_info );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PartyDataChange_Req;
                        before.rmiName = RmiName_PartyDataChange_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PartyDataChange_Req( remote, __ctx, __info );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PartyDataChange_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PartyDataChange_Req;
                        after.rmiName = RmiName_PartyDataChange_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FreeZoneCreate_Req:
#region Stub for FreeZoneCreate_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __freezonetype;
                    Marshaler.Read(__msg, out __freezonetype);
                    string __name;
                    Marshaler.Read(__msg, out __name);
                    byte __maxuser;
                    Marshaler.Read(__msg, out __maxuser);
                    ushort __mapindex;
                    Marshaler.Read(__msg, out __mapindex);
                    short __pass;
                    Marshaler.Read(__msg, out __pass);
                    core.PostCheckReadMessage(__msg, RmiName_FreeZoneCreate_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_freezonetype = String.Empty;
                        __s_freezonetype += __freezonetype.ToString() + ",";
                        string __s_name = String.Empty;
                        __s_name += __name.ToString() + ",";
                        string __s_maxuser = String.Empty;
                        __s_maxuser += __maxuser.ToString() + ",";
                        string __s_mapindex = String.Empty;
                        __s_mapindex += __mapindex.ToString() + ",";
                        string __s_pass = String.Empty;
                        __s_pass += __pass.ToString() + ",";
                        NotifyCallFromStub(Common.FreeZoneCreate_Req, RmiName_FreeZoneCreate_Req, __s_freezonetype + __s_name + __s_maxuser + __s_mapindex + __s_pass );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FreeZoneCreate_Req;
                        before.rmiName = RmiName_FreeZoneCreate_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FreeZoneCreate_Req( remote, __ctx, __freezonetype, __name, __maxuser, __mapindex, __pass );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FreeZoneCreate_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FreeZoneCreate_Req;
                        after.rmiName = RmiName_FreeZoneCreate_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FreeZoneJoin_Req:
#region Stub for FreeZoneJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __zoneid;
                    Marshaler.Read(__msg, out __zoneid);
                    short __pass;
                    Marshaler.Read(__msg, out __pass);
                    core.PostCheckReadMessage(__msg, RmiName_FreeZoneJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_zoneid = String.Empty;
                        __s_zoneid += __zoneid.ToString() + ",";
                        string __s_pass = String.Empty;
                        __s_pass += __pass.ToString() + ",";
                        NotifyCallFromStub(Common.FreeZoneJoin_Req, RmiName_FreeZoneJoin_Req, __s_zoneid + __s_pass );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FreeZoneJoin_Req;
                        before.rmiName = RmiName_FreeZoneJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FreeZoneJoin_Req( remote, __ctx, __zoneid, __pass );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FreeZoneJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FreeZoneJoin_Req;
                        after.rmiName = RmiName_FreeZoneJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FreeZoneList_Req:
#region Stub for FreeZoneList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __page;
                    Marshaler.Read(__msg, out __page);
                    core.PostCheckReadMessage(__msg, RmiName_FreeZoneList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_page = String.Empty;
                        __s_page += __page.ToString() + ",";
                        NotifyCallFromStub(Common.FreeZoneList_Req, RmiName_FreeZoneList_Req, __s_page );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FreeZoneList_Req;
                        before.rmiName = RmiName_FreeZoneList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FreeZoneList_Req( remote, __ctx, __page );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FreeZoneList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FreeZoneList_Req;
                        after.rmiName = RmiName_FreeZoneList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FreeZoneLeave_Req:
#region Stub for FreeZoneLeave_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_FreeZoneLeave_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.FreeZoneLeave_Req, RmiName_FreeZoneLeave_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FreeZoneLeave_Req;
                        before.rmiName = RmiName_FreeZoneLeave_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FreeZoneLeave_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FreeZoneLeave_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FreeZoneLeave_Req;
                        after.rmiName = RmiName_FreeZoneLeave_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.FreeZoneHostLoadComplate:
#region Stub for FreeZoneHostLoadComplate
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_FreeZoneHostLoadComplate);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.FreeZoneHostLoadComplate, RmiName_FreeZoneHostLoadComplate, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.FreeZoneHostLoadComplate;
                        before.rmiName = RmiName_FreeZoneHostLoadComplate;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = FreeZoneHostLoadComplate( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_FreeZoneHostLoadComplate);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.FreeZoneHostLoadComplate;
                        after.rmiName = RmiName_FreeZoneHostLoadComplate;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ClearEvent_Req:
#region Stub for ClearEvent_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __eventid;
                    Marshaler.Read(__msg, out __eventid);
                    int __eventvalue;
                    Marshaler.Read(__msg, out __eventvalue);
                    core.PostCheckReadMessage(__msg, RmiName_ClearEvent_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_eventid = String.Empty;
                        __s_eventid += __eventid.ToString() + ",";
                        string __s_eventvalue = String.Empty;
                        __s_eventvalue += __eventvalue.ToString() + ",";
                        NotifyCallFromStub(Common.ClearEvent_Req, RmiName_ClearEvent_Req, __s_eventid + __s_eventvalue );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ClearEvent_Req;
                        before.rmiName = RmiName_ClearEvent_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ClearEvent_Req( remote, __ctx, __eventid, __eventvalue );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ClearEvent_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ClearEvent_Req;
                        after.rmiName = RmiName_ClearEvent_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ClearList_Req:
#region Stub for ClearList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_ClearList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.ClearList_Req, RmiName_ClearList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ClearList_Req;
                        before.rmiName = RmiName_ClearList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ClearList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ClearList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ClearList_Req;
                        after.rmiName = RmiName_ClearList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.AgreeReceipt_Req:
#region Stub for AgreeReceipt_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __jsondata;
                    Marshaler.Read(__msg, out __jsondata);
                    string __receiptdata;
                    Marshaler.Read(__msg, out __receiptdata);
                    core.PostCheckReadMessage(__msg, RmiName_AgreeReceipt_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_jsondata = String.Empty;
                        __s_jsondata += __jsondata.ToString() + ",";
                        string __s_receiptdata = String.Empty;
                        __s_receiptdata += __receiptdata.ToString() + ",";
                        NotifyCallFromStub(Common.AgreeReceipt_Req, RmiName_AgreeReceipt_Req, __s_jsondata + __s_receiptdata );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.AgreeReceipt_Req;
                        before.rmiName = RmiName_AgreeReceipt_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = AgreeReceipt_Req( remote, __ctx, __jsondata, __receiptdata );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_AgreeReceipt_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.AgreeReceipt_Req;
                        after.rmiName = RmiName_AgreeReceipt_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.AgreeReceiptForBuyCash_Req:
#region Stub for AgreeReceiptForBuyCash_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __productid;
                    Marshaler.Read(__msg, out __productid);
                    core.PostCheckReadMessage(__msg, RmiName_AgreeReceiptForBuyCash_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_productid = String.Empty;
                        __s_productid += __productid.ToString() + ",";
                        NotifyCallFromStub(Common.AgreeReceiptForBuyCash_Req, RmiName_AgreeReceiptForBuyCash_Req, __s_productid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.AgreeReceiptForBuyCash_Req;
                        before.rmiName = RmiName_AgreeReceiptForBuyCash_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = AgreeReceiptForBuyCash_Req( remote, __ctx, __productid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_AgreeReceiptForBuyCash_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.AgreeReceiptForBuyCash_Req;
                        after.rmiName = RmiName_AgreeReceiptForBuyCash_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.RalratiaGift_Req:
#region Stub for RalratiaGift_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __JsonData;
                    Marshaler.Read(__msg, out __JsonData);
                    core.PostCheckReadMessage(__msg, RmiName_RalratiaGift_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_JsonData = String.Empty;
                        __s_JsonData += __JsonData.ToString() + ",";
                        NotifyCallFromStub(Common.RalratiaGift_Req, RmiName_RalratiaGift_Req, __s_JsonData );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.RalratiaGift_Req;
                        before.rmiName = RmiName_RalratiaGift_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = RalratiaGift_Req( remote, __ctx, __JsonData );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RalratiaGift_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.RalratiaGift_Req;
                        after.rmiName = RmiName_RalratiaGift_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.DailyQuestList_Req:
#region Stub for DailyQuestList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_DailyQuestList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.DailyQuestList_Req, RmiName_DailyQuestList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.DailyQuestList_Req;
                        before.rmiName = RmiName_DailyQuestList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = DailyQuestList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_DailyQuestList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.DailyQuestList_Req;
                        after.rmiName = RmiName_DailyQuestList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.DailyQuestComplate_Req:
#region Stub for DailyQuestComplate_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __questid;
                    Marshaler.Read(__msg, out __questid);
                    core.PostCheckReadMessage(__msg, RmiName_DailyQuestComplate_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_questid = String.Empty;
                        __s_questid += __questid.ToString() + ",";
                        NotifyCallFromStub(Common.DailyQuestComplate_Req, RmiName_DailyQuestComplate_Req, __s_questid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.DailyQuestComplate_Req;
                        before.rmiName = RmiName_DailyQuestComplate_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = DailyQuestComplate_Req( remote, __ctx, __questid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_DailyQuestComplate_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.DailyQuestComplate_Req;
                        after.rmiName = RmiName_DailyQuestComplate_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.BreakItem_Req:
#region Stub for BreakItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_BreakItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.BreakItem_Req, RmiName_BreakItem_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.BreakItem_Req;
                        before.rmiName = RmiName_BreakItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = BreakItem_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_BreakItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.BreakItem_Req;
                        after.rmiName = RmiName_BreakItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.LootBoxItem_Req:
#region Stub for LootBoxItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_LootBoxItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.LootBoxItem_Req, RmiName_LootBoxItem_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.LootBoxItem_Req;
                        before.rmiName = RmiName_LootBoxItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = LootBoxItem_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_LootBoxItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.LootBoxItem_Req;
                        after.rmiName = RmiName_LootBoxItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.CanPlayFreeEpicGame_Req:
#region Stub for CanPlayFreeEpicGame_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_CanPlayFreeEpicGame_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.CanPlayFreeEpicGame_Req, RmiName_CanPlayFreeEpicGame_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.CanPlayFreeEpicGame_Req;
                        before.rmiName = RmiName_CanPlayFreeEpicGame_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = CanPlayFreeEpicGame_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_CanPlayFreeEpicGame_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.CanPlayFreeEpicGame_Req;
                        after.rmiName = RmiName_CanPlayFreeEpicGame_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.CanTakeStarGift_Req:
#region Stub for CanTakeStarGift_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_CanTakeStarGift_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.CanTakeStarGift_Req, RmiName_CanTakeStarGift_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.CanTakeStarGift_Req;
                        before.rmiName = RmiName_CanTakeStarGift_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = CanTakeStarGift_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_CanTakeStarGift_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.CanTakeStarGift_Req;
                        after.rmiName = RmiName_CanTakeStarGift_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GiveTakeStarGift_Req:
#region Stub for GiveTakeStarGift_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    bool __istake;
                    Marshaler.Read(__msg, out __istake);
                    core.PostCheckReadMessage(__msg, RmiName_GiveTakeStarGift_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_istake = String.Empty;
                        __s_istake += __istake.ToString() + ",";
                        NotifyCallFromStub(Common.GiveTakeStarGift_Req, RmiName_GiveTakeStarGift_Req, __s_istake );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GiveTakeStarGift_Req;
                        before.rmiName = RmiName_GiveTakeStarGift_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GiveTakeStarGift_Req( remote, __ctx, __istake );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GiveTakeStarGift_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GiveTakeStarGift_Req;
                        after.rmiName = RmiName_GiveTakeStarGift_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.CouponGift_Req:
#region Stub for CouponGift_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __coupon;
                    Marshaler.Read(__msg, out __coupon);
                    core.PostCheckReadMessage(__msg, RmiName_CouponGift_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_coupon = String.Empty;
                        __s_coupon += __coupon.ToString() + ",";
                        NotifyCallFromStub(Common.CouponGift_Req, RmiName_CouponGift_Req, __s_coupon );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.CouponGift_Req;
                        before.rmiName = RmiName_CouponGift_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = CouponGift_Req( remote, __ctx, __coupon );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_CouponGift_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.CouponGift_Req;
                        after.rmiName = RmiName_CouponGift_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetDCShopInfo_Req:
#region Stub for GetDCShopInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetDCShopInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetDCShopInfo_Req, RmiName_GetDCShopInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetDCShopInfo_Req;
                        before.rmiName = RmiName_GetDCShopInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetDCShopInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetDCShopInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetDCShopInfo_Req;
                        after.rmiName = RmiName_GetDCShopInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetMyRankInfo_Req:
#region Stub for GetMyRankInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetMyRankInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetMyRankInfo_Req, RmiName_GetMyRankInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetMyRankInfo_Req;
                        before.rmiName = RmiName_GetMyRankInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetMyRankInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetMyRankInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetMyRankInfo_Req;
                        after.rmiName = RmiName_GetMyRankInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetRankInfoRange_Req:
#region Stub for GetRankInfoRange_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __minrank;
                    Marshaler.Read(__msg, out __minrank);
                    core.PostCheckReadMessage(__msg, RmiName_GetRankInfoRange_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_minrank = String.Empty;
                        __s_minrank += __minrank.ToString() + ",";
                        NotifyCallFromStub(Common.GetRankInfoRange_Req, RmiName_GetRankInfoRange_Req, __s_minrank );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetRankInfoRange_Req;
                        before.rmiName = RmiName_GetRankInfoRange_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetRankInfoRange_Req( remote, __ctx, __minrank );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetRankInfoRange_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetRankInfoRange_Req;
                        after.rmiName = RmiName_GetRankInfoRange_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetOtherRankInfo_Req:
#region Stub for GetOtherRankInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    string __nickname;
                    Marshaler.Read(__msg, out __nickname);
                    core.PostCheckReadMessage(__msg, RmiName_GetOtherRankInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_nickname = String.Empty;
                        __s_nickname += __nickname.ToString() + ",";
                        NotifyCallFromStub(Common.GetOtherRankInfo_Req, RmiName_GetOtherRankInfo_Req, __s_nickname );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetOtherRankInfo_Req;
                        before.rmiName = RmiName_GetOtherRankInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetOtherRankInfo_Req( remote, __ctx, __nickname );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetOtherRankInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetOtherRankInfo_Req;
                        after.rmiName = RmiName_GetOtherRankInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MatchingJoin_Req:
#region Stub for MatchingJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __pvptype;
                    Marshaler.Read(__msg, out __pvptype);
                    core.PostCheckReadMessage(__msg, RmiName_MatchingJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_pvptype = String.Empty;
                        __s_pvptype += __pvptype.ToString() + ",";
                        NotifyCallFromStub(Common.MatchingJoin_Req, RmiName_MatchingJoin_Req, __s_pvptype );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MatchingJoin_Req;
                        before.rmiName = RmiName_MatchingJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MatchingJoin_Req( remote, __ctx, __pvptype );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MatchingJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MatchingJoin_Req;
                        after.rmiName = RmiName_MatchingJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.MatchingLeave_Req:
#region Stub for MatchingLeave_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_MatchingLeave_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.MatchingLeave_Req, RmiName_MatchingLeave_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.MatchingLeave_Req;
                        before.rmiName = RmiName_MatchingLeave_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = MatchingLeave_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_MatchingLeave_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.MatchingLeave_Req;
                        after.rmiName = RmiName_MatchingLeave_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.UseLobbyItem_Req:
#region Stub for UseLobbyItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_UseLobbyItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.UseLobbyItem_Req, RmiName_UseLobbyItem_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.UseLobbyItem_Req;
                        before.rmiName = RmiName_UseLobbyItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = UseLobbyItem_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_UseLobbyItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.UseLobbyItem_Req;
                        after.rmiName = RmiName_UseLobbyItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetClearMapForPartyCountInfo_Req:
#region Stub for GetClearMapForPartyCountInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetClearMapForPartyCountInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetClearMapForPartyCountInfo_Req, RmiName_GetClearMapForPartyCountInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetClearMapForPartyCountInfo_Req;
                        before.rmiName = RmiName_GetClearMapForPartyCountInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetClearMapForPartyCountInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetClearMapForPartyCountInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetClearMapForPartyCountInfo_Req;
                        after.rmiName = RmiName_GetClearMapForPartyCountInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetDailyEventInfo_Req:
#region Stub for GetDailyEventInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetDailyEventInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetDailyEventInfo_Req, RmiName_GetDailyEventInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetDailyEventInfo_Req;
                        before.rmiName = RmiName_GetDailyEventInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetDailyEventInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetDailyEventInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetDailyEventInfo_Req;
                        after.rmiName = RmiName_GetDailyEventInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.DailyEventBenefit_Req:
#region Stub for DailyEventBenefit_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_DailyEventBenefit_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.DailyEventBenefit_Req, RmiName_DailyEventBenefit_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.DailyEventBenefit_Req;
                        before.rmiName = RmiName_DailyEventBenefit_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = DailyEventBenefit_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_DailyEventBenefit_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.DailyEventBenefit_Req;
                        after.rmiName = RmiName_DailyEventBenefit_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SellShopAllItem_Req:
#region Stub for SellShopAllItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    NetCommon.List_Int __itemids;
                    NetCommon.MyMarshaler.Read(__msg, out __itemids);
                    core.PostCheckReadMessage(__msg, RmiName_SellShopAllItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemids = String.Empty;
                        __s_itemids += __itemids.ToString() + ",";
                        NotifyCallFromStub(Common.SellShopAllItem_Req, RmiName_SellShopAllItem_Req, __s_itemids );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SellShopAllItem_Req;
                        before.rmiName = RmiName_SellShopAllItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SellShopAllItem_Req( remote, __ctx, __itemids );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SellShopAllItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SellShopAllItem_Req;
                        after.rmiName = RmiName_SellShopAllItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TutorialGameStart_Req:
#region Stub for TutorialGameStart_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_TutorialGameStart_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.TutorialGameStart_Req, RmiName_TutorialGameStart_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TutorialGameStart_Req;
                        before.rmiName = RmiName_TutorialGameStart_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TutorialGameStart_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TutorialGameStart_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TutorialGameStart_Req;
                        after.rmiName = RmiName_TutorialGameStart_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TutorialUseItem_Req:
#region Stub for TutorialUseItem_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_TutorialUseItem_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.TutorialUseItem_Req, RmiName_TutorialUseItem_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TutorialUseItem_Req;
                        before.rmiName = RmiName_TutorialUseItem_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TutorialUseItem_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TutorialUseItem_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TutorialUseItem_Req;
                        after.rmiName = RmiName_TutorialUseItem_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TutorialBuildUp_Req:
#region Stub for TutorialBuildUp_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    int __itemid;
                    Marshaler.Read(__msg, out __itemid);
                    core.PostCheckReadMessage(__msg, RmiName_TutorialBuildUp_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_itemid = String.Empty;
                        __s_itemid += __itemid.ToString() + ",";
                        NotifyCallFromStub(Common.TutorialBuildUp_Req, RmiName_TutorialBuildUp_Req, __s_itemid );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TutorialBuildUp_Req;
                        before.rmiName = RmiName_TutorialBuildUp_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TutorialBuildUp_Req( remote, __ctx, __itemid );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TutorialBuildUp_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TutorialBuildUp_Req;
                        after.rmiName = RmiName_TutorialBuildUp_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ShowDCPackage_Req:
#region Stub for ShowDCPackage_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_ShowDCPackage_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.ShowDCPackage_Req, RmiName_ShowDCPackage_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ShowDCPackage_Req;
                        before.rmiName = RmiName_ShowDCPackage_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ShowDCPackage_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ShowDCPackage_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ShowDCPackage_Req;
                        after.rmiName = RmiName_ShowDCPackage_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ConvertAccountGuestToReal_Req:
#region Stub for ConvertAccountGuestToReal_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __logintype;
                    Marshaler.Read(__msg, out __logintype);
                    string __PhoneNumber;
                    Marshaler.Read(__msg, out __PhoneNumber);
                    string __UUID;
                    Marshaler.Read(__msg, out __UUID);
                    string __Email;
                    Marshaler.Read(__msg, out __Email);
                    string __password;
                    Marshaler.Read(__msg, out __password);
                    core.PostCheckReadMessage(__msg, RmiName_ConvertAccountGuestToReal_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_logintype = String.Empty;
                        __s_logintype += __logintype.ToString() + ",";
                        string __s_PhoneNumber = String.Empty;
                        __s_PhoneNumber += __PhoneNumber.ToString() + ",";
                        string __s_UUID = String.Empty;
                        __s_UUID += __UUID.ToString() + ",";
                        string __s_Email = String.Empty;
                        __s_Email += __Email.ToString() + ",";
                        string __s_password = String.Empty;
                        __s_password += __password.ToString() + ",";
                        NotifyCallFromStub(Common.ConvertAccountGuestToReal_Req, RmiName_ConvertAccountGuestToReal_Req, __s_logintype + __s_PhoneNumber + __s_UUID + __s_Email + __s_password );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ConvertAccountGuestToReal_Req;
                        before.rmiName = RmiName_ConvertAccountGuestToReal_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ConvertAccountGuestToReal_Req( remote, __ctx, __logintype, __PhoneNumber, __UUID, __Email, __password );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ConvertAccountGuestToReal_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ConvertAccountGuestToReal_Req;
                        after.rmiName = RmiName_ConvertAccountGuestToReal_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.ReleaseUser_Req:
#region Stub for ReleaseUser_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_ReleaseUser_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.ReleaseUser_Req, RmiName_ReleaseUser_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.ReleaseUser_Req;
                        before.rmiName = RmiName_ReleaseUser_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = ReleaseUser_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_ReleaseUser_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.ReleaseUser_Req;
                        after.rmiName = RmiName_ReleaseUser_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.BattlePause_Req:
#region Stub for BattlePause_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_BattlePause_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.BattlePause_Req, RmiName_BattlePause_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.BattlePause_Req;
                        before.rmiName = RmiName_BattlePause_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = BattlePause_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_BattlePause_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.BattlePause_Req;
                        after.rmiName = RmiName_BattlePause_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.PostAlarm_Req:
#region Stub for PostAlarm_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_PostAlarm_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.PostAlarm_Req, RmiName_PostAlarm_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.PostAlarm_Req;
                        before.rmiName = RmiName_PostAlarm_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = PostAlarm_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_PostAlarm_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.PostAlarm_Req;
                        after.rmiName = RmiName_PostAlarm_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.TutorialSkillOptionJoin_Req:
#region Stub for TutorialSkillOptionJoin_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __SkillSlotID;
                    Marshaler.Read(__msg, out __SkillSlotID);
                    byte __SkillType;
                    Marshaler.Read(__msg, out __SkillType);
                    core.PostCheckReadMessage(__msg, RmiName_TutorialSkillOptionJoin_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_SkillSlotID = String.Empty;
                        __s_SkillSlotID += __SkillSlotID.ToString() + ",";
                        string __s_SkillType = String.Empty;
                        __s_SkillType += __SkillType.ToString() + ",";
                        NotifyCallFromStub(Common.TutorialSkillOptionJoin_Req, RmiName_TutorialSkillOptionJoin_Req, __s_SkillSlotID + __s_SkillType );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.TutorialSkillOptionJoin_Req;
                        before.rmiName = RmiName_TutorialSkillOptionJoin_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = TutorialSkillOptionJoin_Req( remote, __ctx, __SkillSlotID, __SkillType );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_TutorialSkillOptionJoin_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.TutorialSkillOptionJoin_Req;
                        after.rmiName = RmiName_TutorialSkillOptionJoin_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetEventDataList_Req:
#region Stub for GetEventDataList_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetEventDataList_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetEventDataList_Req, RmiName_GetEventDataList_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetEventDataList_Req;
                        before.rmiName = RmiName_GetEventDataList_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetEventDataList_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetEventDataList_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetEventDataList_Req;
                        after.rmiName = RmiName_GetEventDataList_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SingleGameStartReady_Req:
#region Stub for SingleGameStartReady_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_SingleGameStartReady_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.SingleGameStartReady_Req, RmiName_SingleGameStartReady_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SingleGameStartReady_Req;
                        before.rmiName = RmiName_SingleGameStartReady_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SingleGameStartReady_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SingleGameStartReady_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SingleGameStartReady_Req;
                        after.rmiName = RmiName_SingleGameStartReady_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.SingleGameStartReadyCancel_Req:
#region Stub for SingleGameStartReadyCancel_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_SingleGameStartReadyCancel_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.SingleGameStartReadyCancel_Req, RmiName_SingleGameStartReadyCancel_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.SingleGameStartReadyCancel_Req;
                        before.rmiName = RmiName_SingleGameStartReadyCancel_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = SingleGameStartReadyCancel_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_SingleGameStartReadyCancel_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.SingleGameStartReadyCancel_Req;
                        after.rmiName = RmiName_SingleGameStartReadyCancel_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.GetCashDiscountInfo_Req:
#region Stub for GetCashDiscountInfo_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    core.PostCheckReadMessage(__msg, RmiName_GetCashDiscountInfo_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        NotifyCallFromStub(Common.GetCashDiscountInfo_Req, RmiName_GetCashDiscountInfo_Req, "" );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.GetCashDiscountInfo_Req;
                        before.rmiName = RmiName_GetCashDiscountInfo_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = GetCashDiscountInfo_Req( remote, __ctx );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_GetCashDiscountInfo_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.GetCashDiscountInfo_Req;
                        after.rmiName = RmiName_GetCashDiscountInfo_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
                case Common.RestoreDelChar_Req:
#region Stub for RestoreDelChar_Req
                    {
                    RmiContext __ctx = new RmiContext();
                    __ctx.sentFrom = pa.RemoteHostID;
                    __ctx.relayed = pa.IsRelayed;
                    __ctx.hostTag = hostTag;
                    __ctx.encryptMode = pa.EncryptMode;
                    __ctx.compressMode = pa.CompressMode;
                    
                    byte __slotindex;
                    Marshaler.Read(__msg, out __slotindex);
                    core.PostCheckReadMessage(__msg, RmiName_RestoreDelChar_Req);
                    
                    if (enableNotifyCallFromStub)
                    {
                        string __s_slotindex = String.Empty;
                        __s_slotindex += __slotindex.ToString() + ",";
                        NotifyCallFromStub(Common.RestoreDelChar_Req, RmiName_RestoreDelChar_Req, __s_slotindex );
                    }
                    
                    if (enableStubProfiling)
                    {
                        BeforeRmiSummary before = new BeforeRmiSummary();
                        before.rmiID = Common.RestoreDelChar_Req;
                        before.rmiName = RmiName_RestoreDelChar_Req;
                        before.hostID = remote;
                        before.hostTag = hostTag;
                        this.BeforeRmiInvocation(before);
                    }
                    long __elapsedTime_Invocation = PreciseCurrentTime.GetTimeMs();
                    
                    bool __ret = RestoreDelChar_Req( remote, __ctx, __slotindex );
                    if(__ret == false)
                    {
                        core.ShowNotImplementedRmiWarning(RmiName_RestoreDelChar_Req);
                    }
                    
                    if (enableStubProfiling)
                    {
                        AfterRmiSummary after = new AfterRmiSummary();
                        after.rmiID = Common.RestoreDelChar_Req;
                        after.rmiName = RmiName_RestoreDelChar_Req;
                        after.hostID = remote;
                        after.hostTag = hostTag;
                        after.elapsedTime = PreciseCurrentTime.GetTimeMs() - __elapsedTime_Invocation;
                        this.AfterRmiInvocation(after);
                    }
                    }
                    return true;
#endregion
            }
            __msg.ReadOffset = __originalReadOffset;
            return false;
        }
    }
}
