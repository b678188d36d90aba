/* Filename: Stub.cs
   	
   This is middle/light-level RMI stub code.
   Proxy/Stub Generator version 3.5.1.0
   
   Warning: do not modify this file manually. Use Proxy-Stub Generator. 
   And don't edit name of functions
*/
using System;

using Nettention.Proud; // for base class etc
using Vector3 = UnityEngine.Vector3;
using NetCommon;
using UnityEngine;

namespace ClientP2P
{
	/// <summary>
	/// Routes each incoming message to one public delegate field, chosen by its RMI ID.
	/// ProcessReceivedMessage reads the ID, then that message's arguments in a fixed order, then
	/// calls the matching field. The owner replaces these fields with real handlers; a field left
	/// at its default returns false, which only raises a not-implemented warning through core.
	/// </summary>
	public class Stub : RmiStub
	{
		/// <summary>
		/// Each RmiName_ constant is the text this stub passes to core checks, not-implemented
		/// warnings, call notifications and profiling summaries for one message. A case must use
		/// the constant that belongs to its own ID, or logs and warnings will label the wrong
		/// message.
		/// </summary>
		const string	RmiName_ResourceLoadingComplete	="ResourceLoadingComplete";
		/// <summary>
		/// Holds the same text as RmiName_ResourceLoadingComplete, which is the name of the lowest
		/// ID this switch handles, 10001.
		/// </summary>
		const string	RmiName_First	="ResourceLoadingComplete";
		const string	RmiName_StartGame	="StartGame";
		const string	RmiName_RoomChat	="RoomChat";
		const string	RmiName_Hostile	="Hostile";
		const string	RmiName_UserEntered	="UserEntered";
		const string	RmiName_Actor_MTP	="Actor_MTP";
		const string	RmiName_Actor_MTD	="Actor_MTD";
		const string	RmiName_Actor_SM	="Actor_SM";
		const string	RmiName_Actor_AS	="Actor_AS";
		const string	RmiName_Actor_MS	="Actor_MS";
		const string	RmiName_Actor_IB	="Actor_IB";
		const string	RmiName_Actor_DM	="Actor_DM";
		const string	RmiName_Actor_ST	="Actor_ST";
		const string	RmiName_Actor_LF	="Actor_LF";
		const string	RmiName_Actor_LvUp	="Actor_LvUp";
		const string	RmiName_Actor_Aggro	="Actor_Aggro";
		const string	RmiName_Actor_Req_OtherPosition	="Actor_Req_OtherPosition";
		const string	RmiName_Actor_Ack_MyPosition	="Actor_Ack_MyPosition";
		const string	RmiName_FSM_Skill	="FSM_Skill";
		const string	RmiName_FSM_SimpleState	="FSM_SimpleState";
		const string	RmiName_FSM_Hit	="FSM_Hit";
		const string	RmiName_FSM_KnockBack	="FSM_KnockBack";
		const string	RmiName_FSM_Revive	="FSM_Revive";
		const string	RmiName_FSM_Dash	="FSM_Dash";
		const string	RmiName_FSM_Prepared	="FSM_Prepared";
		const string	RmiName_TRG_Activate	="TRG_Activate";
		const string	RmiName_TRG_DoorOpen	="TRG_DoorOpen";
		const string	RmiName_TRG_MonsterClear	="TRG_MonsterClear";
		const string	RmiName_TRG_PrepareSpawn	="TRG_PrepareSpawn";
		const string	RmiName_TRG_MonsterSpawn	="TRG_MonsterSpawn";
		const string	RmiName_TRG_PlayerEnter	="TRG_PlayerEnter";
		const string	RmiName_TRG_SpawnReady	="TRG_SpawnReady";
		/// <summary>
		/// Invoked after a handler returns, and only when enableStubProfiling is set. The empty
		/// default lets the stub call it without a null test. If a caller assigns null, the call
		/// throws NullReferenceException while profiling is on.
		/// </summary>
		public AfterRmiInvocationDelegate AfterRmiInvocation = delegate(AfterRmiSummary summary) {};
		/// <summary>
		/// Invoked just before a handler runs, again only under enableStubProfiling. It runs before
		/// profilingStartTime is sampled, so its own cost is not counted in the elapsedTime
		/// reported afterwards.
		/// </summary>
		public BeforeRmiInvocationDelegate BeforeRmiInvocation = delegate(BeforeRmiSummary summary) {};
		/// <summary>
		/// Every handler field starts as an anonymous method that returns false. A message that
		/// arrives before its handler is assigned is therefore still read in full and only produces
		/// a not-implemented warning. A replacement should return true once it has dealt with the
		/// call.
		/// </summary>
		public ResourceLoadingCompleteDelegate ResourceLoadingComplete = delegate (HostID remote,RmiContext rmiContext,HostID netID ){return false;};
		/// <summary>
		/// Every handler delegate takes the sending host and the RmiContext first, then the message
		/// arguments in exactly the order the matching case reads them off the wire.
		/// </summary>
		public delegate bool ResourceLoadingCompleteDelegate( HostID remote,RmiContext rmiContext,HostID netID );
		/// <summary>
		/// StartGame's handler gets only remote and rmiContext, because its message carries no
		/// arguments after the ID.
		/// </summary>
		public StartGameDelegate StartGame = delegate (HostID remote,RmiContext rmiContext){return false;};
		public delegate bool StartGameDelegate( HostID remote,RmiContext rmiContext );
		/// <summary>
		/// The last RoomChat argument is read into a local named message1, because message already
		/// names the Message being parsed. The handler still receives it in its parameter called
		/// message.
		/// </summary>
		public RoomChatDelegate RoomChat = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,byte chatType,string sender,string message ){return false;};
		public delegate bool RoomChatDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,byte chatType,string sender,string message );
		/// <summary>
		/// Hostile carries two uint IDs, senderID and receiverID, in addition to the leading
		/// netType and netID, and ends with a single bool.
		/// </summary>
		public HostileDelegate Hostile = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,uint senderID,uint receiverID,bool isHostile ){return false;};
		public delegate bool HostileDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,uint senderID,uint receiverID,bool isHostile );
		/// <summary>
		/// From UserEntered down to the last delegate, every signature begins with byte netType
		/// followed by uint netID, and every matching case reads those two first.
		/// </summary>
		public UserEnteredDelegate UserEntered = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID ){return false;};
		public delegate bool UserEnteredDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID );
		public Actor_MTPDelegate Actor_MTP = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 dest ){return false;};
		public delegate bool Actor_MTPDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 dest );
		/// <summary>
		/// Actor_MTD carries the largest movement payload: a double time, two Vector3 values and a
		/// float. The handler receives them in read order: time, pos, velo, dir.
		/// </summary>
		public Actor_MTDDelegate Actor_MTD = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,double time,Vector3 pos,Vector3 velo,float dir ){return false;};
		public delegate bool Actor_MTDDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,double time,Vector3 pos,Vector3 velo,float dir );
		public Actor_SMDelegate Actor_SM = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir ){return false;};
		public delegate bool Actor_SMDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir );
		public Actor_ASDelegate Actor_AS = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,short acc ){return false;};
		public delegate bool Actor_ASDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,short acc );
		public Actor_MSDelegate Actor_MS = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,short mvs ){return false;};
		public delegate bool Actor_MSDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,short mvs );
		/// <summary>
		/// NetInstantBuf is a type from NetCommon. It is read through LOMOnlineMarshaler rather
		/// than Marshaler, so its wire form is whatever that marshaler defines for it.
		/// </summary>
		public Actor_IBDelegate Actor_IB = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,NetInstantBuf ib ){return false;};
		public delegate bool Actor_IBDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,NetInstantBuf ib );
		/// <summary>
		/// Most dir parameters in this stub are float, but Actor_DM's dir is a Vector2 taken from
		/// UnityEngine. Its arguments after netID are three ints, the Vector2, and two type/ID
		/// pairs for the defender and the skill owner.
		/// </summary>
		public Actor_DMDelegate Actor_DM = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,int result,int damage,int skillIndex,Vector2 dir,byte defenderType,uint defenderID,byte skillOwnerType,uint skillOwnerNetID ){return false;};
		public delegate bool Actor_DMDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,int result,int damage,int skillIndex,Vector2 dir,byte defenderType,uint defenderID,byte skillOwnerType,uint skillOwnerNetID );
		/// <summary>
		/// Actor_ST mixes a float duration with a double setTime. Swapping them on either side
		/// would change how many bytes each read consumes and shift every field after them.
		/// </summary>
		public Actor_STDelegate Actor_ST = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,byte condition,float duration,double setTime,bool isSet ){return false;};
		public delegate bool Actor_STDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,byte condition,float duration,double setTime,bool isSet );
		public Actor_LFDelegate Actor_LF = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,int life ){return false;};
		public delegate bool Actor_LFDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,int life );
		public Actor_LvUpDelegate Actor_LvUp = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,short level ){return false;};
		public delegate bool Actor_LvUpDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,short level );
		/// <summary>
		/// The aggro argument is a byte, so any value the sender writes arrives in the range 0 to
		/// 255.
		/// </summary>
		public Actor_AggroDelegate Actor_Aggro = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,byte attackerType,uint attackerID,byte aggro ){return false;};
		public delegate bool Actor_AggroDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,byte attackerType,uint attackerID,byte aggro );
		public Actor_Req_OtherPositionDelegate Actor_Req_OtherPosition = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID ){return false;};
		public delegate bool Actor_Req_OtherPositionDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID );
		public Actor_Ack_MyPositionDelegate Actor_Ack_MyPosition = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir ){return false;};
		public delegate bool Actor_Ack_MyPositionDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir );
		/// <summary>
		/// FSM_Skill and FSM_Prepared both end in a Vector3 lookAtPos. Their index differs in
		/// width: it is an int here and a byte in FSM_Prepared.
		/// </summary>
		public FSM_SkillDelegate FSM_Skill = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,byte skillType,byte skillSlot,int index,Vector3 lookAtPos ){return false;};
		public delegate bool FSM_SkillDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,byte skillType,byte skillSlot,int index,Vector3 lookAtPos );
		/// <summary>
		/// FSM_SimpleState's pos, dir and state form the prefix that FSM_Skill, FSM_Hit,
		/// FSM_KnockBack, FSM_Revive and FSM_Prepared also start with after netType and netID.
		/// </summary>
		public FSM_SimpleStateDelegate FSM_SimpleState = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state ){return false;};
		public delegate bool FSM_SimpleStateDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state );
		public FSM_HitDelegate FSM_Hit = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,byte slipType ){return false;};
		public delegate bool FSM_HitDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,byte slipType );
		public FSM_KnockBackDelegate FSM_KnockBack = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,Vector3 hitDir ){return false;};
		public delegate bool FSM_KnockBackDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,Vector3 hitDir );
		/// <summary>
		/// FSM_Revive has the same argument list as FSM_SimpleState. Only the RMI ID decides which
		/// of the two handlers runs.
		/// </summary>
		public FSM_ReviveDelegate FSM_Revive = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state ){return false;};
		public delegate bool FSM_ReviveDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state );
		public FSM_DashDelegate FSM_Dash = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir ){return false;};
		public delegate bool FSM_DashDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir );
		/// <summary>
		/// FSM_Prepared is the only FSM message carrying a string, animName, which sits between
		/// state and the byte index.
		/// </summary>
		public FSM_PreparedDelegate FSM_Prepared = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,string animName,byte index,Vector3 lookAtPos ){return false;};
		public delegate bool FSM_PreparedDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,Vector3 pos,float dir,short state,string animName,byte index,Vector3 lookAtPos );
		/// <summary>
		/// TRG_Activate and TRG_SpawnReady share the same layout, ending in a uint clientID.
		/// </summary>
		public TRG_ActivateDelegate TRG_Activate = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,uint clientID ){return false;};
		public delegate bool TRG_ActivateDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,uint clientID );
		/// <summary>
		/// TRG_DoorOpen and TRG_PlayerEnter share the same layout, ending in a byte
		/// enteredActorType and a uint enteredActorID.
		/// </summary>
		public TRG_DoorOpenDelegate TRG_DoorOpen = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,byte enteredActorType,uint enteredActorID ){return false;};
		public delegate bool TRG_DoorOpenDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,byte enteredActorType,uint enteredActorID );
		/// <summary>
		/// NetDeadMonsterList comes from NetCommon and is read whole by LOMOnlineMarshaler. The
		/// handler gets the object as that marshaler builds it.
		/// </summary>
		public TRG_MonsterClearDelegate TRG_MonsterClear = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,NetDeadMonsterList deadList ){return false;};
		public delegate bool TRG_MonsterClearDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,NetDeadMonsterList deadList );
		/// <summary>
		/// NetPrepareSpawnInfo is likewise a NetCommon type read by LOMOnlineMarshaler in a single
		/// call.
		/// </summary>
		public TRG_PrepareSpawnDelegate TRG_PrepareSpawn = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,NetPrepareSpawnInfo spawnInfo ){return false;};
		public delegate bool TRG_PrepareSpawnDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,NetPrepareSpawnInfo spawnInfo );
		public TRG_MonsterSpawnDelegate TRG_MonsterSpawn = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,double time ){return false;};
		public delegate bool TRG_MonsterSpawnDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,double time );
		public TRG_PlayerEnterDelegate TRG_PlayerEnter = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,byte enteredActorType,uint enteredActorID ){return false;};
		public delegate bool TRG_PlayerEnterDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,byte enteredActorType,uint enteredActorID );
		public TRG_SpawnReadyDelegate TRG_SpawnReady = delegate (HostID remote,RmiContext rmiContext,byte netType,uint netID,uint clientID ){return false;};
		public delegate bool TRG_SpawnReadyDelegate( HostID remote,RmiContext rmiContext,byte netType,uint netID,uint clientID );
		
		/// <summary>
		/// Returns true whenever the RMI ID is one of 10001 to 10032, whether or not the handler
		/// reported success. It returns false, with the read position restored, when the ID cannot
		/// be read or is unknown. hostTag is passed through untouched into each RmiContext and each
		/// profiling summary.
		/// </summary>
		public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
		{
			HostID remote = pa.RemoteHostID;
			// A message without a sender only produces a warning. Processing continues and
			// handlers receive HostID_None as remote.
			if(remote == HostID.HostID_None)
			{
			ShowUnknownHostIDWarning(remote);
			}
			
			Message message = pa.ReadOnlyMessage;
			// The offset is saved before the ID is read. When the ID is missing or unknown, the
			// message is put back where it was on entry, so another reader can start again at the
			// ID.
			int readOffset=message.ReadOffset;
			// Initialised to RmiID_None so the variable has a value even when Read fails; on that
			// path it is never used.
			RmiID rmiID = RmiID.RmiID_None;
			// The ID is the first field in the message. Every case below continues reading from
			// the offset just after it.
			if(!message.Read(out rmiID))
			{
				message.ReadOffset=readOffset;
				return false;
			}
			// The ID is cast to uint so the case labels can be plain numbers. Each case body sits
			// in its own braces, which lets rmiContext, netType, handled and the rest be declared
			// again in every case.
			switch((uint)rmiID)
			{
			// ResourceLoadingComplete carries one HostID argument, read with Marshaler. It is the
			// only message whose payload is a host ID rather than a netType and netID pair.
			case 10001: // ResourceLoadingComplete
				{
				// A fresh context is built per message. It copies the packet's sender, relay flag,
				// encryption mode and compression mode, plus the caller's hostTag, so a handler
				// can see how this particular message arrived.
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				HostID netID;
				// The result of Marshaler.Read is not checked. Reads must follow the sender's
				// write order exactly, because each read advances the offset and any mismatch
				// shifts every later field.
				Marshaler.Read(message, out netID);
				// Runs only after the last argument is read, and is given the RMI name so any
				// report from core names this message.
				core.PostCheckReadMessage(message,RmiName_ResourceLoadingComplete);
				if( enableNotifyCallFromStub )
				{
				// The notification text is each argument's ToString followed by a comma. For
				// example, a netID that prints as 7 gives "7,". With several arguments the string
				// keeps a trailing comma after the last one.
				String strText=String.Empty;
				strText += netID.ToString() + ",";
				NotifyCallFromStub((RmiID)10001,RmiName_ResourceLoadingComplete ,strText);
				}
				
				if( enableStubProfiling )
				{
					// A summary carries the ID, the name, the remote host and hostTag. The After
					// summary adds elapsedTime.
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10001;
					beforeRmiSummary.rmiName=RmiName_ResourceLoadingComplete;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				// The start time is sampled even when profiling is off, immediately before the
				// handler call. The delegate calls that follow are what it measures.
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// remote and rmiContext.sentFrom both come from pa.RemoteHostID, so a handler
				// receives the sender twice.
				bool handled=ResourceLoadingComplete(remote,rmiContext, netID );
				// A false result only triggers the warning. The method still returns true for this
				// message, because the ID was recognised and its arguments consumed.
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_ResourceLoadingComplete);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10001;
					afterRmiSummary.rmiName=RmiName_ResourceLoadingComplete;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					// The elapsed milliseconds cover the handler and, when it returned false, the
					// warning call as well. For example, a start of 1000 and an end of 1004 gives
					// 4.
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				// break leads to the single return true at the end of the method.
				break;
			// StartGame has no arguments. The core check therefore runs directly after the ID, and
			// its notification text stays an empty string.
			case 10002: // StartGame
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				// With no arguments read, the check sees the offset immediately after the RMI ID.
				core.PostCheckReadMessage(message,RmiName_StartGame);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				NotifyCallFromStub((RmiID)10002,RmiName_StartGame ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10002;
					beforeRmiSummary.rmiName=RmiName_StartGame;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// Only remote and rmiContext are passed; any extra data a sender appended is left
				// for core to notice in the check above.
				bool handled=StartGame(remote,rmiContext );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_StartGame);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10002;
					afterRmiSummary.rmiName=RmiName_StartGame;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// RoomChat reads byte netType, uint netID, byte chatType, then two strings: sender and
			// the chat text.
			case 10003: // RoomChat
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				byte chatType;
				Marshaler.Read(message, out chatType);
				string sender;
				Marshaler.Read(message, out sender);
				// This local is named message1 because message already holds the Message being
				// parsed; it is passed as the handler's message parameter.
				string message1;
				Marshaler.Read(message, out message1);
				core.PostCheckReadMessage(message,RmiName_RoomChat);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				// For netType 1, netID 42, chatType 0, sender "a" and text "hi", the notification
				// text becomes "1,42,0,a,hi,". A comma inside the chat text makes the fields
				// ambiguous when the string is split.
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += chatType.ToString() + ",";
				strText += sender.ToString() + ",";
				strText += message1.ToString() + ",";
				NotifyCallFromStub((RmiID)10003,RmiName_RoomChat ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10003;
					beforeRmiSummary.rmiName=RmiName_RoomChat;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The handler's arguments follow the wire order: netType, netID, chatType, sender,
				// message1.
				bool handled=RoomChat(remote,rmiContext, netType, netID, chatType, sender, message1 );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_RoomChat);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10003;
					afterRmiSummary.rmiName=RmiName_RoomChat;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Hostile reads netType, netID, senderID and receiverID, then the bool isHostile. The
			// bool comes last, so any size mismatch earlier corrupts it first.
			case 10004: // Hostile
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				uint senderID;
				Marshaler.Read(message, out senderID);
				uint receiverID;
				Marshaler.Read(message, out receiverID);
				bool isHostile;
				Marshaler.Read(message, out isHostile);
				core.PostCheckReadMessage(message,RmiName_Hostile);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += senderID.ToString() + ",";
				strText += receiverID.ToString() + ",";
				// bool.ToString yields "True" or "False", so isHostile appears in the notification
				// with a capital letter.
				strText += isHostile.ToString() + ",";
				NotifyCallFromStub((RmiID)10004,RmiName_Hostile ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10004;
					beforeRmiSummary.rmiName=RmiName_Hostile;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// senderID and receiverID are distinct parameters from netID; the handler receives
				// all three uints.
				bool handled=Hostile(remote,rmiContext, netType, netID, senderID, receiverID, isHostile );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Hostile);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10004;
					afterRmiSummary.rmiName=RmiName_Hostile;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// UserEntered carries only netType and netID, the pair that begins every message from
			// here to the end of the switch.
			case 10005: // UserEntered
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				core.PostCheckReadMessage(message,RmiName_UserEntered);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				NotifyCallFromStub((RmiID)10005,RmiName_UserEntered ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10005;
					beforeRmiSummary.rmiName=RmiName_UserEntered;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// With no payload beyond the identifying pair, the handler gets just those two
				// values after the context.
				bool handled=UserEntered(remote,rmiContext, netType, netID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_UserEntered);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10005;
					afterRmiSummary.rmiName=RmiName_UserEntered;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_MTP reads netType and netID, then a Vector3 dest through LOMOnlineMarshaler
			// rather than Marshaler. The Vector3 alias at the top ties dest to UnityEngine's type.
			case 10006: // Actor_MTP
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 dest;
				// Vector3 and the other non-primitive types all go through LOMOnlineMarshaler,
				// while bytes, integers, floats, doubles, bools and strings go through Marshaler.
				LOMOnlineMarshaler.Read(message, out dest);
				core.PostCheckReadMessage(message,RmiName_Actor_MTP);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				// Vector3.ToString uses Unity's format, with the components in parentheses
				// separated by commas. The comma-joined notification text therefore contains more
				// commas than it has arguments.
				strText += dest.ToString() + ",";
				NotifyCallFromStub((RmiID)10006,RmiName_Actor_MTP ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10006;
					beforeRmiSummary.rmiName=RmiName_Actor_MTP;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				bool handled=Actor_MTP(remote,rmiContext, netType, netID, dest );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_MTP);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10006;
					afterRmiSummary.rmiName=RmiName_Actor_MTP;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_MTD reads netType, netID, double time, Vector3 pos, Vector3 velo and float
			// dir, in that order.
			case 10007: // Actor_MTD
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				double time;
				// time is read as a double, the same type Actor_ST's setTime and
				// TRG_MonsterSpawn's time use.
				Marshaler.Read(message, out time);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				Vector3 velo;
				LOMOnlineMarshaler.Read(message, out velo);
				float dir;
				Marshaler.Read(message, out dir);
				core.PostCheckReadMessage(message,RmiName_Actor_MTD);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += time.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += velo.ToString() + ",";
				strText += dir.ToString() + ",";
				NotifyCallFromStub((RmiID)10007,RmiName_Actor_MTD ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10007;
					beforeRmiSummary.rmiName=RmiName_Actor_MTD;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The handler receives time, pos, velo and dir in the order they were read.
				bool handled=Actor_MTD(remote,rmiContext, netType, netID, time, pos, velo, dir );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_MTD);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10007;
					afterRmiSummary.rmiName=RmiName_Actor_MTD;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_SM reads netType, netID, Vector3 pos and float dir. Actor_Ack_MyPosition and
			// FSM_Dash use this same layout under other IDs.
			case 10008: // Actor_SM
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				core.PostCheckReadMessage(message,RmiName_Actor_SM);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				NotifyCallFromStub((RmiID)10008,RmiName_Actor_SM ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10008;
					beforeRmiSummary.rmiName=RmiName_Actor_SM;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// pos and dir reach the handler exactly as decoded; this stub does no range or
				// sanity check on them.
				bool handled=Actor_SM(remote,rmiContext, netType, netID, pos, dir );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_SM);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10008;
					afterRmiSummary.rmiName=RmiName_Actor_SM;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_AS reads one short, acc, after the identifying pair. A short holds -32768 to
			// 32767.
			case 10009: // Actor_AS
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				short acc;
				Marshaler.Read(message, out acc);
				core.PostCheckReadMessage(message,RmiName_Actor_AS);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += acc.ToString() + ",";
				NotifyCallFromStub((RmiID)10009,RmiName_Actor_AS ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10009;
					beforeRmiSummary.rmiName=RmiName_Actor_AS;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// acc goes to the handler as read, with no scaling here.
				bool handled=Actor_AS(remote,rmiContext, netType, netID, acc );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_AS);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10009;
					afterRmiSummary.rmiName=RmiName_Actor_AS;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_MS has the same shape as Actor_AS and Actor_LvUp: the identifying pair and one
			// short, here mvs.
			case 10010: // Actor_MS
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				short mvs;
				Marshaler.Read(message, out mvs);
				core.PostCheckReadMessage(message,RmiName_Actor_MS);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += mvs.ToString() + ",";
				NotifyCallFromStub((RmiID)10010,RmiName_Actor_MS ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10010;
					beforeRmiSummary.rmiName=RmiName_Actor_MS;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// mvs is handed over as a short; widening or narrowing it would require changing
				// the sender in step.
				bool handled=Actor_MS(remote,rmiContext, netType, netID, mvs );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_MS);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10010;
					afterRmiSummary.rmiName=RmiName_Actor_MS;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_IB reads the identifying pair and one NetInstantBuf through
			// LOMOnlineMarshaler.
			case 10011: // Actor_IB
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				NetInstantBuf ib;
				LOMOnlineMarshaler.Read(message, out ib);
				core.PostCheckReadMessage(message,RmiName_Actor_IB);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				// The notification text for ib depends entirely on NetInstantBuf.ToString.
				strText += ib.ToString() + ",";
				NotifyCallFromStub((RmiID)10011,RmiName_Actor_IB ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10011;
					beforeRmiSummary.rmiName=RmiName_Actor_IB;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// ib is passed to the handler as the instance produced by LOMOnlineMarshaler.
				bool handled=Actor_IB(remote,rmiContext, netType, netID, ib );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_IB);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10011;
					afterRmiSummary.rmiName=RmiName_Actor_IB;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_DM reads ten arguments after the ID: netType, netID, the ints result, damage
			// and skillIndex, a Vector2 dir, then defenderType/defenderID and
			// skillOwnerType/skillOwnerNetID as byte/uint pairs.
			case 10012: // Actor_DM
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				int result;
				Marshaler.Read(message, out result);
				int damage;
				Marshaler.Read(message, out damage);
				int skillIndex;
				Marshaler.Read(message, out skillIndex);
				Vector2 dir;
				// This is the only Vector2 read in the stub. Writing a Vector3 here on the sending
				// side would consume extra bytes and misalign the four fields after it.
				LOMOnlineMarshaler.Read(message, out dir);
				byte defenderType;
				Marshaler.Read(message, out defenderType);
				uint defenderID;
				Marshaler.Read(message, out defenderID);
				byte skillOwnerType;
				Marshaler.Read(message, out skillOwnerType);
				uint skillOwnerNetID;
				Marshaler.Read(message, out skillOwnerNetID);
				core.PostCheckReadMessage(message,RmiName_Actor_DM);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += result.ToString() + ",";
				strText += damage.ToString() + ",";
				strText += skillIndex.ToString() + ",";
				// Vector2.ToString also contains a comma between its components, so it adds a
				// comma to the notification text beyond the argument separators.
				strText += dir.ToString() + ",";
				strText += defenderType.ToString() + ",";
				strText += defenderID.ToString() + ",";
				strText += skillOwnerType.ToString() + ",";
				strText += skillOwnerNetID.ToString() + ",";
				NotifyCallFromStub((RmiID)10012,RmiName_Actor_DM ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10012;
					beforeRmiSummary.rmiName=RmiName_Actor_DM;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// Twelve values reach the handler, in wire order after remote and rmiContext.
				bool handled=Actor_DM(remote,rmiContext, netType, netID, result, damage, skillIndex, dir, defenderType, defenderID, skillOwnerType, skillOwnerNetID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_DM);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10012;
					afterRmiSummary.rmiName=RmiName_Actor_DM;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_ST reads netType, netID, byte condition, float duration, double setTime and
			// bool isSet.
			case 10013: // Actor_ST
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				byte condition;
				Marshaler.Read(message, out condition);
				float duration;
				Marshaler.Read(message, out duration);
				double setTime;
				Marshaler.Read(message, out setTime);
				bool isSet;
				Marshaler.Read(message, out isSet);
				core.PostCheckReadMessage(message,RmiName_Actor_ST);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += condition.ToString() + ",";
				// float and double ToString use the current culture, so the decimal separator in
				// the notification text may itself be a comma.
				strText += duration.ToString() + ",";
				strText += setTime.ToString() + ",";
				strText += isSet.ToString() + ",";
				NotifyCallFromStub((RmiID)10013,RmiName_Actor_ST ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10013;
					beforeRmiSummary.rmiName=RmiName_Actor_ST;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// condition, duration, setTime and isSet are passed in the order read.
				bool handled=Actor_ST(remote,rmiContext, netType, netID, condition, duration, setTime, isSet );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_ST);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10013;
					afterRmiSummary.rmiName=RmiName_Actor_ST;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_LF reads the identifying pair and one int, life.
			case 10014: // Actor_LF
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				int life;
				Marshaler.Read(message, out life);
				core.PostCheckReadMessage(message,RmiName_Actor_LF);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += life.ToString() + ",";
				NotifyCallFromStub((RmiID)10014,RmiName_Actor_LF ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10014;
					beforeRmiSummary.rmiName=RmiName_Actor_LF;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// life is a signed int, so a negative value arriving from the sender reaches the
				// handler unchanged.
				bool handled=Actor_LF(remote,rmiContext, netType, netID, life );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_LF);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10014;
					afterRmiSummary.rmiName=RmiName_Actor_LF;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_LvUp reads the identifying pair and a short, level.
			case 10015: // Actor_LvUp
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				short level;
				Marshaler.Read(message, out level);
				core.PostCheckReadMessage(message,RmiName_Actor_LvUp);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += level.ToString() + ",";
				NotifyCallFromStub((RmiID)10015,RmiName_Actor_LvUp ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10015;
					beforeRmiSummary.rmiName=RmiName_Actor_LvUp;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// level is passed as the short that was read.
				bool handled=Actor_LvUp(remote,rmiContext, netType, netID, level );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_LvUp);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10015;
					afterRmiSummary.rmiName=RmiName_Actor_LvUp;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_Aggro reads netType, netID, byte attackerType, uint attackerID and byte aggro.
			// The attacker is identified by the same type-then-ID pattern used for the actor
			// itself.
			case 10016: // Actor_Aggro
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				byte attackerType;
				Marshaler.Read(message, out attackerType);
				uint attackerID;
				Marshaler.Read(message, out attackerID);
				byte aggro;
				Marshaler.Read(message, out aggro);
				core.PostCheckReadMessage(message,RmiName_Actor_Aggro);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += attackerType.ToString() + ",";
				strText += attackerID.ToString() + ",";
				strText += aggro.ToString() + ",";
				NotifyCallFromStub((RmiID)10016,RmiName_Actor_Aggro ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10016;
					beforeRmiSummary.rmiName=RmiName_Actor_Aggro;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// attackerType and attackerID are passed as a pair, followed by aggro.
				bool handled=Actor_Aggro(remote,rmiContext, netType, netID, attackerType, attackerID, aggro );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_Aggro);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10016;
					afterRmiSummary.rmiName=RmiName_Actor_Aggro;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_Req_OtherPosition carries only the identifying pair, like UserEntered.
			case 10017: // Actor_Req_OtherPosition
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				core.PostCheckReadMessage(message,RmiName_Actor_Req_OtherPosition);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				NotifyCallFromStub((RmiID)10017,RmiName_Actor_Req_OtherPosition ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10017;
					beforeRmiSummary.rmiName=RmiName_Actor_Req_OtherPosition;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The handler receives the requesting pair; any reply is up to the handler itself.
				bool handled=Actor_Req_OtherPosition(remote,rmiContext, netType, netID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_Req_OtherPosition);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10017;
					afterRmiSummary.rmiName=RmiName_Actor_Req_OtherPosition;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// Actor_Ack_MyPosition reads pos and dir after the identifying pair, the same layout
			// as Actor_SM.
			case 10018: // Actor_Ack_MyPosition
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				core.PostCheckReadMessage(message,RmiName_Actor_Ack_MyPosition);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				NotifyCallFromStub((RmiID)10018,RmiName_Actor_Ack_MyPosition ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10018;
					beforeRmiSummary.rmiName=RmiName_Actor_Ack_MyPosition;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// pos and dir are passed on exactly as they were decoded.
				bool handled=Actor_Ack_MyPosition(remote,rmiContext, netType, netID, pos, dir );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_Actor_Ack_MyPosition);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10018;
					afterRmiSummary.rmiName=RmiName_Actor_Ack_MyPosition;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_Skill reads pos, dir and short state, then byte skillType, byte skillSlot, int
			// index and Vector3 lookAtPos. At nine arguments it is the longest FSM message.
			case 10019: // FSM_Skill
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				short state;
				Marshaler.Read(message, out state);
				byte skillType;
				Marshaler.Read(message, out skillType);
				byte skillSlot;
				Marshaler.Read(message, out skillSlot);
				int index;
				Marshaler.Read(message, out index);
				Vector3 lookAtPos;
				// lookAtPos is the second Vector3 in this message; both go through
				// LOMOnlineMarshaler.
				LOMOnlineMarshaler.Read(message, out lookAtPos);
				core.PostCheckReadMessage(message,RmiName_FSM_Skill);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				strText += state.ToString() + ",";
				strText += skillType.ToString() + ",";
				strText += skillSlot.ToString() + ",";
				strText += index.ToString() + ",";
				strText += lookAtPos.ToString() + ",";
				NotifyCallFromStub((RmiID)10019,RmiName_FSM_Skill ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10019;
					beforeRmiSummary.rmiName=RmiName_FSM_Skill;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The handler receives nine values after the context, in wire order.
				bool handled=FSM_Skill(remote,rmiContext, netType, netID, pos, dir, state, skillType, skillSlot, index, lookAtPos );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_Skill);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10019;
					afterRmiSummary.rmiName=RmiName_FSM_Skill;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_SimpleState reads pos, dir and state and stops there. The other FSM messages
			// that include state append their extra fields after these three.
			case 10020: // FSM_SimpleState
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				short state;
				Marshaler.Read(message, out state);
				core.PostCheckReadMessage(message,RmiName_FSM_SimpleState);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				strText += state.ToString() + ",";
				NotifyCallFromStub((RmiID)10020,RmiName_FSM_SimpleState ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10020;
					beforeRmiSummary.rmiName=RmiName_FSM_SimpleState;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// pos, dir and state are passed in that order; FSM_Revive below passes the same
				// three.
				bool handled=FSM_SimpleState(remote,rmiContext, netType, netID, pos, dir, state );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_SimpleState);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10020;
					afterRmiSummary.rmiName=RmiName_FSM_SimpleState;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_Hit appends a byte slipType after the shared pos, dir and state.
			case 10021: // FSM_Hit
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				short state;
				Marshaler.Read(message, out state);
				byte slipType;
				Marshaler.Read(message, out slipType);
				core.PostCheckReadMessage(message,RmiName_FSM_Hit);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				strText += state.ToString() + ",";
				strText += slipType.ToString() + ",";
				NotifyCallFromStub((RmiID)10021,RmiName_FSM_Hit ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10021;
					beforeRmiSummary.rmiName=RmiName_FSM_Hit;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// slipType is passed last.
				bool handled=FSM_Hit(remote,rmiContext, netType, netID, pos, dir, state, slipType );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_Hit);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10021;
					afterRmiSummary.rmiName=RmiName_FSM_Hit;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_KnockBack appends a Vector3 hitDir after pos, dir and state, so it carries two
			// Vector3 values read by LOMOnlineMarshaler.
			case 10022: // FSM_KnockBack
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				short state;
				Marshaler.Read(message, out state);
				Vector3 hitDir;
				LOMOnlineMarshaler.Read(message, out hitDir);
				core.PostCheckReadMessage(message,RmiName_FSM_KnockBack);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				strText += state.ToString() + ",";
				strText += hitDir.ToString() + ",";
				NotifyCallFromStub((RmiID)10022,RmiName_FSM_KnockBack ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10022;
					beforeRmiSummary.rmiName=RmiName_FSM_KnockBack;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// hitDir is passed last, after state.
				bool handled=FSM_KnockBack(remote,rmiContext, netType, netID, pos, dir, state, hitDir );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_KnockBack);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10022;
					afterRmiSummary.rmiName=RmiName_FSM_KnockBack;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_Revive has the same wire layout as FSM_SimpleState; only its ID, 10023 instead
			// of 10020, selects this handler.
			case 10023: // FSM_Revive
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				short state;
				Marshaler.Read(message, out state);
				core.PostCheckReadMessage(message,RmiName_FSM_Revive);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				strText += state.ToString() + ",";
				NotifyCallFromStub((RmiID)10023,RmiName_FSM_Revive ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10023;
					beforeRmiSummary.rmiName=RmiName_FSM_Revive;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The same three values as in FSM_SimpleState are handed to a different delegate.
				bool handled=FSM_Revive(remote,rmiContext, netType, netID, pos, dir, state );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_Revive);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10023;
					afterRmiSummary.rmiName=RmiName_FSM_Revive;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_Dash reads pos and dir with no state, which matches Actor_SM rather than the
			// other FSM messages.
			case 10024: // FSM_Dash
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				core.PostCheckReadMessage(message,RmiName_FSM_Dash);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				NotifyCallFromStub((RmiID)10024,RmiName_FSM_Dash ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10024;
					beforeRmiSummary.rmiName=RmiName_FSM_Dash;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// pos and dir are handed to the FSM_Dash delegate.
				bool handled=FSM_Dash(remote,rmiContext, netType, netID, pos, dir );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_Dash);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10024;
					afterRmiSummary.rmiName=RmiName_FSM_Dash;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// FSM_Prepared reads pos, dir and state, then string animName, byte index and Vector3
			// lookAtPos. Its index is a byte, while FSM_Skill's is an int.
			case 10025: // FSM_Prepared
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				Vector3 pos;
				LOMOnlineMarshaler.Read(message, out pos);
				float dir;
				Marshaler.Read(message, out dir);
				short state;
				Marshaler.Read(message, out state);
				string animName;
				Marshaler.Read(message, out animName);
				byte index;
				Marshaler.Read(message, out index);
				Vector3 lookAtPos;
				LOMOnlineMarshaler.Read(message, out lookAtPos);
				core.PostCheckReadMessage(message,RmiName_FSM_Prepared);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += pos.ToString() + ",";
				strText += dir.ToString() + ",";
				strText += state.ToString() + ",";
				// animName.ToString is called directly, so this notification line assumes
				// Marshaler produced a string object for it.
				strText += animName.ToString() + ",";
				strText += index.ToString() + ",";
				strText += lookAtPos.ToString() + ",";
				NotifyCallFromStub((RmiID)10025,RmiName_FSM_Prepared ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10025;
					beforeRmiSummary.rmiName=RmiName_FSM_Prepared;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The handler receives the eight values after the context in read order.
				bool handled=FSM_Prepared(remote,rmiContext, netType, netID, pos, dir, state, animName, index, lookAtPos );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_FSM_Prepared);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10025;
					afterRmiSummary.rmiName=RmiName_FSM_Prepared;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_Activate reads the identifying pair and a uint clientID. TRG_SpawnReady has the
			// identical layout under ID 10032.
			case 10026: // TRG_Activate
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				uint clientID;
				Marshaler.Read(message, out clientID);
				core.PostCheckReadMessage(message,RmiName_TRG_Activate);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += clientID.ToString() + ",";
				NotifyCallFromStub((RmiID)10026,RmiName_TRG_Activate ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10026;
					beforeRmiSummary.rmiName=RmiName_TRG_Activate;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// clientID is passed as a third uint beside netID.
				bool handled=TRG_Activate(remote,rmiContext, netType, netID, clientID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_Activate);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10026;
					afterRmiSummary.rmiName=RmiName_TRG_Activate;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_DoorOpen reads the identifying pair, then byte enteredActorType and uint
			// enteredActorID. TRG_PlayerEnter has the same layout under ID 10031.
			case 10027: // TRG_DoorOpen
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				byte enteredActorType;
				Marshaler.Read(message, out enteredActorType);
				uint enteredActorID;
				Marshaler.Read(message, out enteredActorID);
				core.PostCheckReadMessage(message,RmiName_TRG_DoorOpen);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += enteredActorType.ToString() + ",";
				strText += enteredActorID.ToString() + ",";
				NotifyCallFromStub((RmiID)10027,RmiName_TRG_DoorOpen ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10027;
					beforeRmiSummary.rmiName=RmiName_TRG_DoorOpen;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The entering actor is passed as a type-and-ID pair, after the trigger's own
				// netType and netID.
				bool handled=TRG_DoorOpen(remote,rmiContext, netType, netID, enteredActorType, enteredActorID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_DoorOpen);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10027;
					afterRmiSummary.rmiName=RmiName_TRG_DoorOpen;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_MonsterClear reads the identifying pair and a NetDeadMonsterList through
			// LOMOnlineMarshaler.
			case 10028: // TRG_MonsterClear
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				NetDeadMonsterList deadList;
				LOMOnlineMarshaler.Read(message, out deadList);
				core.PostCheckReadMessage(message,RmiName_TRG_MonsterClear);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				// The notification text for deadList is whatever NetDeadMonsterList.ToString
				// returns.
				strText += deadList.ToString() + ",";
				NotifyCallFromStub((RmiID)10028,RmiName_TRG_MonsterClear ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10028;
					beforeRmiSummary.rmiName=RmiName_TRG_MonsterClear;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// deadList reaches the handler as a single object.
				bool handled=TRG_MonsterClear(remote,rmiContext, netType, netID, deadList );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_MonsterClear);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10028;
					afterRmiSummary.rmiName=RmiName_TRG_MonsterClear;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_PrepareSpawn reads the identifying pair and a NetPrepareSpawnInfo through
			// LOMOnlineMarshaler.
			case 10029: // TRG_PrepareSpawn
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				NetPrepareSpawnInfo spawnInfo;
				LOMOnlineMarshaler.Read(message, out spawnInfo);
				core.PostCheckReadMessage(message,RmiName_TRG_PrepareSpawn);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += spawnInfo.ToString() + ",";
				NotifyCallFromStub((RmiID)10029,RmiName_TRG_PrepareSpawn ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10029;
					beforeRmiSummary.rmiName=RmiName_TRG_PrepareSpawn;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// spawnInfo is passed to the handler as produced by LOMOnlineMarshaler.
				bool handled=TRG_PrepareSpawn(remote,rmiContext, netType, netID, spawnInfo );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_PrepareSpawn);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10029;
					afterRmiSummary.rmiName=RmiName_TRG_PrepareSpawn;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_MonsterSpawn reads the identifying pair and a double time.
			case 10030: // TRG_MonsterSpawn
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				double time;
				Marshaler.Read(message, out time);
				core.PostCheckReadMessage(message,RmiName_TRG_MonsterSpawn);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += time.ToString() + ",";
				NotifyCallFromStub((RmiID)10030,RmiName_TRG_MonsterSpawn ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10030;
					beforeRmiSummary.rmiName=RmiName_TRG_MonsterSpawn;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// time is passed as the double that was read.
				bool handled=TRG_MonsterSpawn(remote,rmiContext, netType, netID, time );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_MonsterSpawn);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10030;
					afterRmiSummary.rmiName=RmiName_TRG_MonsterSpawn;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_PlayerEnter shares TRG_DoorOpen's layout; the ID 10031 alone picks this
			// delegate.
			case 10031: // TRG_PlayerEnter
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				byte enteredActorType;
				Marshaler.Read(message, out enteredActorType);
				uint enteredActorID;
				Marshaler.Read(message, out enteredActorID);
				core.PostCheckReadMessage(message,RmiName_TRG_PlayerEnter);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += enteredActorType.ToString() + ",";
				strText += enteredActorID.ToString() + ",";
				NotifyCallFromStub((RmiID)10031,RmiName_TRG_PlayerEnter ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10031;
					beforeRmiSummary.rmiName=RmiName_TRG_PlayerEnter;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// The entering actor's type and ID follow the trigger's pair in the call.
				bool handled=TRG_PlayerEnter(remote,rmiContext, netType, netID, enteredActorType, enteredActorID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_PlayerEnter);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10031;
					afterRmiSummary.rmiName=RmiName_TRG_PlayerEnter;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// TRG_SpawnReady shares TRG_Activate's layout, ending in a uint clientID; ID 10032 is
			// the highest this switch handles.
			case 10032: // TRG_SpawnReady
				{
				RmiContext rmiContext=new RmiContext();
				rmiContext.sentFrom=pa.RemoteHostID;
				rmiContext.relayed=pa.IsRelayed;
				rmiContext.hostTag=hostTag;
				rmiContext.encryptMode=pa.EncryptMode;
				rmiContext.compressMode=pa.CompressMode;
				byte netType;
				Marshaler.Read(message, out netType);
				uint netID;
				Marshaler.Read(message, out netID);
				uint clientID;
				Marshaler.Read(message, out clientID);
				core.PostCheckReadMessage(message,RmiName_TRG_SpawnReady);
				if( enableNotifyCallFromStub )
				{
				String strText=String.Empty;
				strText += netType.ToString() + ",";
				strText += netID.ToString() + ",";
				strText += clientID.ToString() + ",";
				NotifyCallFromStub((RmiID)10032,RmiName_TRG_SpawnReady ,strText);
				}
				
				if( enableStubProfiling )
				{
					BeforeRmiSummary beforeRmiSummary=new BeforeRmiSummary();
					beforeRmiSummary.rmiID=(RmiID)10032;
					beforeRmiSummary.rmiName=RmiName_TRG_SpawnReady;
					beforeRmiSummary.hostID=remote;
					beforeRmiSummary.hostTag=hostTag;
					BeforeRmiInvocation(beforeRmiSummary);
				}
				
				long profilingStartTime=PreciseCurrentTime.GetTimeMs();
				// clientID is passed last.
				bool handled=TRG_SpawnReady(remote,rmiContext, netType, netID, clientID );
				if(!handled)
				{
					core.ShowNotImplementedRmiWarning(RmiName_TRG_SpawnReady);
				}
				
				if( enableStubProfiling )
				{
					AfterRmiSummary afterRmiSummary=new AfterRmiSummary();
					afterRmiSummary.rmiID=(RmiID)10032;
					afterRmiSummary.rmiName=RmiName_TRG_SpawnReady;
					afterRmiSummary.hostID=remote;
					afterRmiSummary.hostTag=hostTag;
					afterRmiSummary.elapsedTime=PreciseCurrentTime.GetTimeMs()-profilingStartTime;
					AfterRmiInvocation(afterRmiSummary);
				}
				
				}
				
				break;
			// An ID outside 10001 to 10032 is not consumed. The read position goes back to before
			// the ID, and false tells the caller this stub did not take the message.
			default:
				message.ReadOffset=readOffset;
				return false;
			}
			// Reached only through a case's break, meaning the ID was recognised and its arguments
			// read, even if the handler itself returned false.
			return true;
		}
		/// <summary>
		/// Returns Common.RmiIDList as the set of IDs this stub answers to. Keep that list in step
		/// with the case labels 10001 to 10032 above.
		/// </summary>
		public override RmiID[] GetRmiIDList{	get { return Common.RmiIDList; }}
	}
}
