namespace Client2GS_S2C
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// This default hook does nothing. It exists so the field is never null after construction
		/// and can be invoked without a check. Assign a new delegate to run code after each handler
		/// call.
		/// </summary>
		public Nettention.Proud.RmiStub.AfterRmiInvocationDelegate AfterRmiInvocation=new Nettention.Proud.RmiStub.AfterRmiInvocationDelegate(
		delegate
		(Nettention.Proud.AfterRmiSummary summary)
		{
					}
		);//type B

		/// <summary>
		/// This is the matching no-op hook that runs before each handler call. Replacing it does
		/// not stop the handler from running, because its delegate returns nothing.
		/// </summary>
		public Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate BeforeRmiInvocation=new Nettention.Proud.RmiStub.BeforeRmiInvocationDelegate(
		delegate
		(Nettention.Proud.BeforeRmiSummary summary)
		{
					}
		);//type B

		// 캐릭터 생성 응답 => Packet_CliServer_AddCharacter.TYPE
		public delegate bool AddCharacter_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result );//type D

		// 캐릭터 생성 응답 => Packet_CliServer_AddCharacter.TYPE
		public AddCharacter_AckDelegate AddCharacter_Ack=new AddCharacter_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result )
		{
			// Every default handler returns false, which is the RmiStub convention for a message
			// nobody handled. A replacement handler should return true once it has processed the
			// call, or the message still counts as unhandled.
			return false;
		}
		);//type B

		// 캐릭터 리스트 얻기 => Packet_CliServer_GetMyCharacter.TYPE
		public delegate bool GetMyCharacterList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slotcount, byte lastcharslotindex , NetCommon.List_UserCharacterSlotInfo CharacterList );//type D

		// 캐릭터 리스트 얻기 => Packet_CliServer_GetMyCharacter.TYPE
		public GetMyCharacterList_AckDelegate GetMyCharacterList_Ack=new GetMyCharacterList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte slotcount, byte lastcharslotindex , NetCommon.List_UserCharacterSlotInfo CharacterList )
		{
			// slotcount and lastcharslotindex are separate bytes, so each is limited to 0..255.
			// Nothing in this signature ties the index to the count, so a handler that indexes by
			// lastcharslotindex must check it against CharacterList itself.
			return false;
		}
		);//type B

		// 캐릭터 삭제 => Packet_CliServer_DeleteCharacter.TYPE
		public delegate bool DeleteCharacter_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte SlotIndex , long enddatetime );//type D

		// 캐릭터 삭제 => Packet_CliServer_DeleteCharacter.TYPE
		public DeleteCharacter_AckDelegate DeleteCharacter_Ack=new DeleteCharacter_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte SlotIndex , long enddatetime )
		{
			// enddatetime is passed as a raw long. Its unit and epoch are not fixed here, so
			// convert it only with the routine the sender uses.
			return false;
		}
		);//type B

		// 캐릭터 선택 => Packet_CliServer_SelectCharacter.TYPE
		public delegate bool SelectCharacter_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.CharaterInfo CharInfo , byte ChannelIndex );//type D

		// 캐릭터 선택 => Packet_CliServer_SelectCharacter.TYPE
		public SelectCharacter_AckDelegate SelectCharacter_Ack=new SelectCharacter_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.CharaterInfo CharInfo , byte ChannelIndex )
		{
			// CharInfo is the same CharaterInfo type that CharInfo_Ack, BuyShopItem_Ack and
			// UseLobbyItem_Ack carry. One handler can refresh the shared character state from any
			// of them.
			return false;
		}
		);//type B

		// 내의 채널 정보 => Packet_CliServer_GetMyJoinChannel_Info.TYPE
		public delegate bool GetMyJoinChannel_InfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte ChannelIndex , short MaxUserCount , byte PageUserCount );//type D

		// 내의 채널 정보 => Packet_CliServer_GetMyJoinChannel_Info.TYPE
		public GetMyJoinChannel_InfoDelegate GetMyJoinChannel_Info=new GetMyJoinChannel_InfoDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte ChannelIndex , short MaxUserCount , byte PageUserCount )
		{
			// MaxUserCount is a short, capped at 32767. PageUserCount is a byte, capped at 255.
			// Dividing them gives a page count; for example, 300 / 20 rounds up to 15 pages.
			return false;
		}
		);//type B

		// 채널 유저 리스트 => Packet_CliServer_ChannelUserList.TYPE
		public delegate bool ChannelUserList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte Page , NetCommon.List_OtherUserInfo CharacterList );//type D

		// 채널 유저 리스트 => Packet_CliServer_ChannelUserList.TYPE
		public ChannelUserList_AckDelegate ChannelUserList_Ack=new ChannelUserList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte Page , NetCommon.List_OtherUserInfo CharacterList )
		{
			// Page is a byte, so paging beyond 255 cannot be expressed. CharacterList holds only
			// the entries for that one page.
			return false;
		}
		);//type B

		// 채널 채팅 => Packet_CliServer_Channel_Chat.TYPE
		public delegate bool ChannelChat_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName , string Message );//type D

		// 채널 채팅 => Packet_CliServer_Channel_Chat.TYPE
		public ChannelChat_AckDelegate ChannelChat_Ack=new ChannelChat_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName , string Message )
		{
			// Both parameters are strings in the order name, then text. Swapping them still
			// compiles, so keep the order when forwarding.
			return false;
		}
		);//type B

		// 파티 초대가 왔다 => Packet_CliServer_PartyInvite_Que.TYPE
		public delegate bool PartyInvite_QueDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName );//type D

		// 파티 초대가 왔다 => Packet_CliServer_PartyInvite_Que.TYPE
		public PartyInvite_QueDelegate PartyInvite_Que=new PartyInvite_QueDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName )
		{
			return false;
		}
		);//type B

		// 파티 입장 패킷 => Packet_CliServer_PartyJoinUserResult.TYPE
		public delegate bool PartyJoinUserResultDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.List_OtherUserInfo CharacterList , string ownernickname );//type D

		// 파티 입장 패킷 => Packet_CliServer_PartyJoinUserResult.TYPE
		public PartyJoinUserResultDelegate PartyJoinUserResult=new PartyJoinUserResultDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.List_OtherUserInfo CharacterList , string ownernickname )
		{
			// ownernickname comes after the list here, but PartyMemberList_Ack puts it before the
			// list. Keep the two argument orders straight when one handler forwards to the other.
			return false;
		}
		);//type B

		// 파티 탈퇴 패킷 => Packet_CliServer_PartyUserLeave.TYPE
		public delegate bool PartyUserLeaveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname , string ownernickname , byte leavestate );//type D

		// 파티 탈퇴 패킷 => Packet_CliServer_PartyUserLeave.TYPE
		public PartyUserLeaveDelegate PartyUserLeave=new PartyUserLeaveDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname , string ownernickname , byte leavestate )
		{
			// nickname and ownernickname are both strings. leavestate is a byte code whose values
			// are defined by the sender.
			return false;
		}
		);//type B

		// 파티 강퇴 패킷 => Packet_CliServerPartyKill.TYPE
		public delegate bool PartyKillDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 파티 강퇴 패킷 => Packet_CliServerPartyKill.TYPE
		public PartyKillDelegate PartyKill=new PartyKillDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// This carries no payload beyond the sender and context, so everything a handler needs
			// must already be in client state.
			return false;
		}
		);//type B

		// 파티 초대중인 유저가 초대중임 => Packet_CliServer_PartyMemberBusy.TYPE
		public delegate bool PartyMemberBusyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName );//type D

		// 파티 초대중인 유저가 초대중임 => Packet_CliServer_PartyMemberBusy.TYPE
		public PartyMemberBusyDelegate PartyMemberBusy=new PartyMemberBusyDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName )
		{
			return false;
		}
		);//type B

		// 파티장이 초대 중 => Packet_CliServer_PartyManyInvite.TYPE
		public delegate bool PartyManyInviteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName );//type D

		// 파티장이 초대 중 => Packet_CliServer_PartyManyInvite.TYPE
		public PartyManyInviteDelegate PartyManyInvite=new PartyManyInviteDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName )
		{
			return false;
		}
		);//type B

		// 유저 밴 => Packet_CliServer_PartyBanUser_Ack.TYPE
		public delegate bool PartyBanUser_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 유저 밴 => Packet_CliServer_PartyBanUser_Ack.TYPE
		public PartyBanUser_AckDelegate PartyBanUser_Ack=new PartyBanUser_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// This also has no payload; the client has to know which ban request it answers.
			return false;
		}
		);//type B

		// 초대 시간초과 => Packet_CliServer_PartyInvite_TimeOut.TYPE
		public delegate bool PartyInvite_TimeOutDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 초대 시간초과 => Packet_CliServer_PartyInvite_TimeOut.TYPE
		public PartyInvite_TimeOutDelegate PartyInvite_TimeOut=new PartyInvite_TimeOutDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// A timeout carries no identifying data. If more than one invite can be pending, the
			// handler cannot tell which one expired from this call alone.
			return false;
		}
		);//type B

		// 파티 강제종료 => Packet_CliServer_PartyQuit_Ack.TYPE
		public delegate bool PartyQuit_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 파티 강제종료 => Packet_CliServer_PartyQuit_Ack.TYPE
		public PartyQuit_AckDelegate PartyQuit_Ack=new PartyQuit_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// 배틀게임 시작 패킷 Ack => Packet_CliServer_GameStart_Ack.TYPE
		public delegate bool GameStart_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte BattleType , ushort MapIndex , uint Token , string IP , ushort Port , NetCommon.List_Int buffs , System.Collections.Generic.Dictionary<byte, short> eventlist );//type D

		// 배틀게임 시작 패킷 Ack => Packet_CliServer_GameStart_Ack.TYPE
		public GameStart_AckDelegate GameStart_Ack=new GameStart_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte BattleType , ushort MapIndex , uint Token , string IP , ushort Port , NetCommon.List_Int buffs , System.Collections.Generic.Dictionary<byte, short> eventlist )
		{
			// Port is a ushort (0..65535) and Token is a uint. Widening them to int loses nothing,
			// but Token values above 2147483647 turn negative if cast to int. eventlist has byte
			// keys, so it holds at most 256 entries with one value each.
			return false;
		}
		);//type B

		// 배틀게임 에러 패킷 => Packet_CliServer_BattleError.TYPE
		public delegate bool BattleErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result );//type D

		// 배틀게임 에러 패킷 => Packet_CliServer_BattleError.TYPE
		public BattleErrorDelegate BattleError=new BattleErrorDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result )
		{
			// Result is a byte code, not a bool. Test it against specific values rather than for
			// zero.
			return false;
		}
		);//type B

		// 스킬 강화 결과 => Packet_CliServer_SkillUp_Ack_TYPE
		public delegate bool SkillUp_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte SkillType , byte SkillSlotID , byte SkillLevel , int SP );//type D

		// 스킬 강화 결과 => Packet_CliServer_SkillUp_Ack_TYPE
		public SkillUp_AckDelegate SkillUp_Ack=new SkillUp_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte SkillType , byte SkillSlotID , byte SkillLevel , int SP )
		{
			// SkillType, SkillSlotID and SkillLevel are all bytes in a row, so a misordered call
			// still compiles. SP is an int and can hold the full remaining point total.
			return false;
		}
		);//type B

		// 스킬 보이기 숨기기 => Packet_CliServer_SkillSlotChange_Ack_TYPE
		public delegate bool SkillSlotChange_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte EquipSlotID , byte SkillSlotID );//type D

		// 스킬 보이기 숨기기 => Packet_CliServer_SkillSlotChange_Ack_TYPE
		public SkillSlotChange_AckDelegate SkillSlotChange_Ack=new SkillSlotChange_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , byte EquipSlotID , byte SkillSlotID )
		{
			// EquipSlotID comes before SkillSlotID, and both are bytes. Swapping them compiles
			// silently.
			return false;
		}
		);//type B

		// 게임서버 접속 종료 => Packet_CliServer_DisConnectGameServer.TYPE
		public delegate bool DisConnectGameServerDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 게임서버 접속 종료 => Packet_CliServer_DisConnectGameServer.TYPE
		public DisConnectGameServerDelegate DisConnectGameServer=new DisConnectGameServerDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// This has no payload. Any cleanup must rely on state the client already holds.
			return false;
		}
		);//type B

		// 배틀 게임 종료 패킷 => Packet_CliServer_GameEnd_Ack.TYPE
		public delegate bool GameEnd_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int TakeGold , int TakeExp , short TakeTP , NetCommon.List_GenEquipItemInfo EquipItems , NetCommon.List_GenExtraItemInfo ExtraItems );//type D

		// 배틀 게임 종료 패킷 => Packet_CliServer_GameEnd_Ack.TYPE
		public GameEnd_AckDelegate GameEnd_Ack=new GameEnd_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int TakeGold , int TakeExp , short TakeTP , NetCommon.List_GenEquipItemInfo EquipItems , NetCommon.List_GenExtraItemInfo ExtraItems )
		{
			// TakeGold and TakeExp are ints and TakeTP is a short (max 32767). Adding TakeGold to
			// a long money total widens it without loss.
			return false;
		}
		);//type B

		// 배틀에서 아이템 판매시도의 결과를 얻는다 => Packet_CliServer_Battle_SellItem_Ack
		public delegate bool Battle_SellItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Itemid , byte Result );//type D

		// 배틀에서 아이템 판매시도의 결과를 얻는다 => Packet_CliServer_Battle_SellItem_Ack
		public Battle_SellItem_AckDelegate Battle_SellItem_Ack=new Battle_SellItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int Itemid , byte Result )
		{
			// Itemid is an int that comes before the byte Result, which is the reverse of most
			// acks in this stub, where result comes first.
			return false;
		}
		);//type B

		// 배틀에서 아이템 습득에 대한 결과 => Packet_CliServer_AcquireItem_Ack
		public delegate bool AcquireItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int Itemid , byte Result , byte ItemCount , byte InvenCount );//type D

		// 배틀에서 아이템 습득에 대한 결과 => Packet_CliServer_AcquireItem_Ack
		public AcquireItem_AckDelegate AcquireItem_Ack=new AcquireItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int Itemid , byte Result , byte ItemCount , byte InvenCount )
		{
			// Itemid is a list of ids, not a single id. ItemCount and InvenCount are bytes, each
			// capped at 255.
			return false;
		}
		);//type B

		// 배틀에 출력을 전부 끝냈을때 결과 => Packet_CliServer_Battle_End_Ack
		public delegate bool Battle_End_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 배틀에 출력을 전부 끝냈을때 결과 => Packet_CliServer_Battle_End_Ack
		public Battle_End_AckDelegate Battle_End_Ack=new Battle_End_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// This has no payload and simply signals the end.
			return false;
		}
		);//type B

		// 퀘스트 완료 Ack => Packet_CliServer_QuestComplate_Ack
		public delegate bool QuestComplate_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.List_Int QuestIDs , long GameMoney , int TP , int Cash );//type D

		// 퀘스트 완료 Ack => Packet_CliServer_QuestComplate_Ack
		public QuestComplate_AckDelegate QuestComplate_Ack=new QuestComplate_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.List_Int QuestIDs , long GameMoney , int TP , int Cash )
		{
			// GameMoney is a long while TP and Cash are ints. TP comes before Cash here, but
			// DailyQuestComplate_Ack puts cash before tp.
			return false;
		}
		);//type B

		// 히든퀘스트 리스트 얻기 패킷 Ack
		public delegate bool QuestList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_Int quests , System.Collections.Generic.Dictionary<int, int> runningquests );//type D

		// 히든퀘스트 리스트 얻기 패킷 Ack
		public QuestList_AckDelegate QuestList_Ack=new QuestList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_Int quests , System.Collections.Generic.Dictionary<int, int> runningquests )
		{
			// runningquests is a Dictionary<int, int>, so each key appears at most once and a
			// repeated id overwrites the earlier one when the sender fills it.
			return false;
		}
		);//type B

		// 스킬 슬롯의 옵션 참조하기의 결과 => Packet_CliServer_SkillOptionJoin_Ack
		public delegate bool SkillOptionJoin_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte SkillType , byte SkillSlotID , int optionindex , int remaintp );//type D

		// 스킬 슬롯의 옵션 참조하기의 결과 => Packet_CliServer_SkillOptionJoin_Ack
		public SkillOptionJoin_AckDelegate SkillOptionJoin_Ack=new SkillOptionJoin_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte SkillType , byte SkillSlotID , int optionindex , int remaintp )
		{
			// The order is SkillType then SkillSlotID, and both are bytes. SkillOptionReset_Ack
			// reverses it. remaintp is an int.
			return false;
		}
		);//type B

		// 스킬리스트를 얻기위한 Ack => Packet_CliServer_SkillList_Ack_TYPE
		public delegate bool SkillList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_SkillSlotInfo skills );//type D

		// 스킬리스트를 얻기위한 Ack => Packet_CliServer_SkillList_Ack_TYPE
		public SkillList_AckDelegate SkillList_Ack=new SkillList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_SkillSlotInfo skills )
		{
			// skills is a single list. An empty list is a valid payload and says nothing on its
			// own about result.
			return false;
		}
		);//type B

		// 유저 정보 로딩 완료에 대한 응답 => Packet_CliServer_UserDataLoadComplate_Ack_TYPE
		public delegate bool UserDataLoadComplate_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result );//type D

		// 유저 정보 로딩 완료에 대한 응답 => Packet_CliServer_UserDataLoadComplate_Ack_TYPE
		public UserDataLoadComplate_AckDelegate UserDataLoadComplate_Ack=new UserDataLoadComplate_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result )
		{
			// Only a byte result is sent; the loaded data arrives through the other acks.
			return false;
		}
		);//type B

		// 인벤토리 아이템 리스트 받기 => Packet_CliServer_InvenItem_AckPacket.TYPE
		public delegate bool InvenItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem items );//type D

		// 인벤토리 아이템 리스트 받기 => Packet_CliServer_InvenItem_AckPacket.TYPE
		public InvenItem_AckDelegate InvenItem_Ack=new InvenItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem items )
		{
			// InvenItem_Ack and StorageItem_Ack share the same parameter types. Only the delegate
			// that fires tells inventory apart from storage.
			return false;
		}
		);//type B

		// 보관함 아이템 리스트 받기 => Packet_CliServer_StorageItem_AckPacket.TYPE
		public delegate bool StorageItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem items );//type D

		// 보관함 아이템 리스트 받기 => Packet_CliServer_StorageItem_AckPacket.TYPE
		public StorageItem_AckDelegate StorageItem_Ack=new StorageItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem items )
		{
			// This has the same shape as InvenItem_Ack; see the note there before merging the two
			// handlers.
			return false;
		}
		);//type B

		// 아이템 착용 Ack => Packet_CliServer_ItemEquip_Ack
		public delegate bool ItemEquip_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int equipitemid , int unequipitemid , byte equipslotid );//type D

		// 아이템 착용 Ack => Packet_CliServer_ItemEquip_Ack
		public ItemEquip_AckDelegate ItemEquip_Ack=new ItemEquip_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int equipitemid , int unequipitemid , byte equipslotid )
		{
			// equipitemid and unequipitemid are both ints, in that order, and swapping them
			// compiles. equipslotid is a byte, while ItemUnEquip_Ack sends its slot as an int.
			return false;
		}
		);//type B

		// 아이템 판매 결과 Ack => Packet_CliServer_SellItem_Ack
		public delegate bool SellItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int itemid , long sellprice );//type D

		// 아이템 판매 결과 Ack => Packet_CliServer_SellItem_Ack
		public SellItem_AckDelegate SellItem_Ack=new SellItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int itemid , long sellprice )
		{
			// sellprice is a long, so add it into a long money total. Adding it to an int would
			// need a cast and could overflow.
			return false;
		}
		);//type B

		// 아이템 위치변경 Ack => Packet_CliServer_InvenPosChange_Ack
		public delegate bool InvenPosChange_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool isstorageItem , int deleteitemid , NetCommon.List_InvenItem items );//type D

		// 아이템 위치변경 Ack => Packet_CliServer_InvenPosChange_Ack
		public InvenPosChange_AckDelegate InvenPosChange_Ack=new InvenPosChange_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool isstorageItem , int deleteitemid , NetCommon.List_InvenItem items )
		{
			// isstorageItem chooses which container the items and deleteitemid apply to. items is
			// a list, so one call can update several slots.
			return false;
		}
		);//type B

		// 소켓 보석 장착 Ack => Packet_CliServer_AttachSocketJewel_Ack
		public delegate bool AttachSocketJewel_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.InvenItem useitem , NetCommon.InvenItem item );//type D

		// 소켓 보석 장착 Ack => Packet_CliServer_AttachSocketJewel_Ack
		public AttachSocketJewel_AckDelegate AttachSocketJewel_Ack=new AttachSocketJewel_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.InvenItem useitem , NetCommon.InvenItem item )
		{
			// The order is useitem and then item, both InvenItem. ItemBuildUp_Ack puts item first,
			// and a swap between the two compiles silently.
			return false;
		}
		);//type B

		// 아이템 빌드업 Ack => Packet_CliServer_ItemBuildUp_Ack
		public delegate bool ItemBuildUp_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long havegold , int havecash , NetCommon.InvenItem item , NetCommon.InvenItem useitem );//type D

		// 아이템 빌드업 Ack => Packet_CliServer_ItemBuildUp_Ack
		public ItemBuildUp_AckDelegate ItemBuildUp_Ack=new ItemBuildUp_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long havegold , int havecash , NetCommon.InvenItem item , NetCommon.InvenItem useitem )
		{
			// havegold is a long and havecash is an int. item comes before useitem here, the
			// reverse of AttachSocketJewel_Ack.
			return false;
		}
		);//type B

		// 스킬 슬롯의 옵션 새로 생성하기의 결과 => Packet_CliServer_SkillOptionReflash_Ack
		public delegate bool SkillOptionReflash_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte SkillType , byte SkillSlotID , int optionindex , int remaintp );//type D

		// 스킬 슬롯의 옵션 새로 생성하기의 결과 => Packet_CliServer_SkillOptionReflash_Ack
		public SkillOptionReflash_AckDelegate SkillOptionReflash_Ack=new SkillOptionReflash_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte SkillType , byte SkillSlotID , int optionindex , int remaintp )
		{
			// This has the same parameter list and order as SkillOptionJoin_Ack.
			return false;
		}
		);//type B

		// 현제 캐릭터의 정보 요청의 대한 응답 => Packet_CliServer_CharInfo_AckPacket.TYPE
		public delegate bool CharInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.CharaterInfo CharInfo );//type D

		// 현제 캐릭터의 정보 요청의 대한 응답 => Packet_CliServer_CharInfo_AckPacket.TYPE
		public CharInfo_AckDelegate CharInfo_Ack=new CharInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , NetCommon.CharaterInfo CharInfo )
		{
			// CharInfo is the full character record, so it can replace the cached copy rather than
			// patch it.
			return false;
		}
		);//type B

		// 아이템의 등급을 내린다 => Packet_CliServer_ItemLevelDown_Ack
		public delegate bool ItemLevelDown_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , NetCommon.InvenItem item );//type D

		// 아이템의 등급을 내린다 => Packet_CliServer_ItemLevelDown_Ack
		public ItemLevelDown_AckDelegate ItemLevelDown_Ack=new ItemLevelDown_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , NetCommon.InvenItem item )
		{
			// cash is an int, while the game money fields in this stub are longs.
			return false;
		}
		);//type B

		// 상점에서 아이템 구입 Ack => Packet_CliServer_BuyShopItem_Ack_type
		public delegate bool BuyShopItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte type , NetCommon.CharaterInfo CharInfo , NetCommon.List_InvenItem item );//type D

		// 상점에서 아이템 구입 Ack => Packet_CliServer_BuyShopItem_Ack_type
		public BuyShopItem_AckDelegate BuyShopItem_Ack=new BuyShopItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte type , NetCommon.CharaterInfo CharInfo , NetCommon.List_InvenItem item )
		{
			// The byte type parameter is named like the C# keyword only in letter case. item is a
			// list despite its singular name.
			return false;
		}
		);//type B

		// 상점에서 아이템 판매 Ack => Packet_CliServer_SellShopItem_Ack_type
		public delegate bool SellShopItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long gamemoney , bool isinven , NetCommon.InvenItem item );//type D

		// 상점에서 아이템 판매 Ack => Packet_CliServer_SellShopItem_Ack_type
		public SellShopItem_AckDelegate SellShopItem_Ack=new SellShopItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long gamemoney , bool isinven , NetCommon.InvenItem item )
		{
			// gamemoney is a long total. isinven chooses between inventory and storage for the
			// returned item.
			return false;
		}
		);//type B

		// 인벤토리에 아이템 줍기 => Packet_CliServer_PickItem_Ack_type
		public delegate bool PickItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , long gamemoney , NetCommon.InvenItem item );//type D

		// 인벤토리에 아이템 줍기 => Packet_CliServer_PickItem_Ack_type
		public PickItem_AckDelegate PickItem_Ack=new PickItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , long gamemoney , NetCommon.InvenItem item )
		{
			// cash is an int and gamemoney is a long, both sent before the item.
			return false;
		}
		);//type B

		// 채널 리스트 응답 => Packet_CliServer_ChannelInfo_AckPacket.TYPE
		public delegate bool ChannelInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_ChannelRefInfo channelinfo );//type D

		// 채널 리스트 응답 => Packet_CliServer_ChannelInfo_AckPacket.TYPE
		public ChannelInfo_AckDelegate ChannelInfo_Ack=new ChannelInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_ChannelRefInfo channelinfo )
		{
			return false;
		}
		);//type B

		// 채널 입장에 대한 응답 => Packet_CliServer_ChannelJoin_AckPacket.TYPE
		public delegate bool ChannelJoin_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte joinchannelindex );//type D

		// 채널 입장에 대한 응답 => Packet_CliServer_ChannelJoin_AckPacket.TYPE
		public ChannelJoin_AckDelegate ChannelJoin_Ack=new ChannelJoin_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte joinchannelindex )
		{
			// joinchannelindex is a byte, matching ChannelIndex in GetMyJoinChannel_Info and
			// SelectCharacter_Ack.
			return false;
		}
		);//type B

		// 진행중인 퀘스트 정보에 대한 패킷 => Packet_CliServer_RunningQuestInfo_AckPacket.TYPE
		public delegate bool RunningQuestInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , System.Collections.Generic.Dictionary<int, int> runningquests );//type D

		// 진행중인 퀘스트 정보에 대한 패킷 => Packet_CliServer_RunningQuestInfo_AckPacket.TYPE
		public RunningQuestInfo_AckDelegate RunningQuestInfo_Ack=new RunningQuestInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , System.Collections.Generic.Dictionary<int, int> runningquests )
		{
			// runningquests uses the same Dictionary<int, int> shape as QuestList_Ack.
			return false;
		}
		);//type B

		// 아이템 조합 결과 => Packet_CliServer_MakeLogItemResult.TYPE
		public delegate bool MakeItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem makeitem , NetCommon.List_InvenItem useitems , long gamemoney , int cash );//type D

		// 아이템 조합 결과 => Packet_CliServer_MakeLogItemResult.TYPE
		public MakeItem_AckDelegate MakeItem_Ack=new MakeItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem makeitem , NetCommon.List_InvenItem useitems , long gamemoney , int cash )
		{
			// makeitem and useitems are both List_InvenItem and sit next to each other, so
			// swapping them compiles. gamemoney is a long and cash is an int.
			return false;
		}
		);//type B

		// 파티 채팅 => Packet_CliServer_PartyChat_Ack.TYPE
		public delegate bool PartyChat_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string senduser , string message );//type D

		// 파티 채팅 => Packet_CliServer_PartyChat_Ack.TYPE
		public PartyChat_AckDelegate PartyChat_Ack=new PartyChat_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string senduser , string message )
		{
			// The sender name comes first and the text second, as in ChannelChat_Ack.
			return false;
		}
		);//type B

		// 귓속말 채팅  응답 => Packet_CliServer_WisperChat_AckPacket.TYPE
		public delegate bool WisperChat_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname , string message );//type D

		// 귓속말 채팅  응답 => Packet_CliServer_WisperChat_AckPacket.TYPE
		public WisperChat_AckDelegate WisperChat_Ack=new WisperChat_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname , string message )
		{
			// nickname and message are the same type; keep the order when displaying them.
			return false;
		}
		);//type B

		// 귓속말 채팅  에러 => Packet_CliServer_WisperChat_ErrorPacket.TYPE
		public delegate bool WisperChat_ErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname );//type D

		// 귓속말 채팅  에러 => Packet_CliServer_WisperChat_ErrorPacket.TYPE
		public WisperChat_ErrorDelegate WisperChat_Error=new WisperChat_ErrorDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname )
		{
			// Only the nickname is sent, so the kind of failure is not carried in this call.
			return false;
		}
		);//type B

		// 친구 초대 요청  => Packet_CliServer_FriendInvite_Req_Packet_TYPE
		public delegate bool FriendInvite_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int token , string nickname );//type D

		// 친구 초대 요청  => Packet_CliServer_FriendInvite_Req_Packet_TYPE
		public FriendInvite_ReqDelegate FriendInvite_Req=new FriendInvite_ReqDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int token , string nickname )
		{
			// token is a signed int here, while the battle acks use a uint Token. Do not mix the
			// two without a cast check.
			return false;
		}
		);//type B

		// 친구 초대 요청에 대한 우저의 응답  => Packet_CliServer_AddFriend_AckPacket_TYPE
		public delegate bool AddFriend_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result );//type D

		// 친구 초대 요청에 대한 우저의 응답  => Packet_CliServer_AddFriend_AckPacket_TYPE
		public AddFriend_AckDelegate AddFriend_Ack=new AddFriend_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result )
		{
			return false;
		}
		);//type B

		// 친구 초대에 대한 수락 => Packet_CliServer_AcceptFriend_AckPacket_TYPE
		public delegate bool AcceptFriend_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool isaccept );//type D

		// 친구 초대에 대한 수락 => Packet_CliServer_AcceptFriend_AckPacket_TYPE
		public AcceptFriend_AckDelegate AcceptFriend_Ack=new AcceptFriend_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool isaccept )
		{
			// isaccept is separate from result. A successful result can still carry isaccept ==
			// false.
			return false;
		}
		);//type B

		// 아이템 해제 Ack => Packet_CliServer_ItemUnEquip_Ack
		public delegate bool ItemUnEquip_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int itemid , int slotid );//type D

		// 아이템 해제 Ack => Packet_CliServer_ItemUnEquip_Ack
		public ItemUnEquip_AckDelegate ItemUnEquip_Ack=new ItemUnEquip_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int itemid , int slotid )
		{
			// slotid is an int here, but ItemEquip_Ack sends a byte. Storing this value in a byte
			// needs a cast, and under unchecked arithmetic it wraps above 255; for example, 256
			// becomes 0.
			return false;
		}
		);//type B

		// 친구 목록 => Packet_CliServer_FriendList_Ack_TYPE
		public delegate bool FriendList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_OtherUserInfo friendinfos );//type D

		// 친구 목록 => Packet_CliServer_FriendList_Ack_TYPE
		public FriendList_AckDelegate FriendList_Ack=new FriendList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_OtherUserInfo friendinfos )
		{
			return false;
		}
		);//type B

		// 친구 지우기에 대한 우저의 응답  => Packet_CliServer_RemoveFriend_AckPacket_TYPE
		public delegate bool RemoveFriend_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string friendinfo );//type D

		// 친구 지우기에 대한 우저의 응답  => Packet_CliServer_RemoveFriend_AckPacket_TYPE
		public RemoveFriend_AckDelegate RemoveFriend_Ack=new RemoveFriend_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string friendinfo )
		{
			// friendinfo is a string, not an OtherUserInfo as in FriendList_Ack.
			return false;
		}
		);//type B

		// 큐브 시작 => Packet_CliServer_InitItemCube_Req
		public delegate bool InitItemCube_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int cubevalue );//type D

		// 큐브 시작 => Packet_CliServer_InitItemCube_Req
		public InitItemCube_ReqDelegate InitItemCube_Req=new InitItemCube_ReqDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int cubevalue )
		{
			return false;
		}
		);//type B

		// 큐브 굴리기에 대한 응답 => Packet_CliServer_RollCube_Ack_TYPE
		public delegate bool RollCube_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cubevalue , int cash );//type D

		// 큐브 굴리기에 대한 응답 => Packet_CliServer_RollCube_Ack_TYPE
		public RollCube_AckDelegate RollCube_Ack=new RollCube_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cubevalue , int cash )
		{
			// cubevalue and cash are both ints and adjacent, so a swap compiles silently.
			return false;
		}
		);//type B

		// 큐브에서 아이템 받기에 대한 응답 => Packet_CliServer_TakeCubeItem_Ack_TYPE
		public delegate bool TakeCubeItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int refid );//type D

		// 큐브에서 아이템 받기에 대한 응답 => Packet_CliServer_TakeCubeItem_Ack_TYPE
		public TakeCubeItem_AckDelegate TakeCubeItem_Ack=new TakeCubeItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int refid )
		{
			// refid is an int reference id, distinct from the inventory item ids used elsewhere.
			return false;
		}
		);//type B

		// 스킬 슬롯의 옵션 초기화하기의 결과 => Packet_CliServer_SkillOptionReset_Ack
		public delegate bool SkillOptionReset_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , byte SkillSlotID , byte SkillType );//type D

		// 스킬 슬롯의 옵션 초기화하기의 결과 => Packet_CliServer_SkillOptionReset_Ack
		public SkillOptionReset_AckDelegate SkillOptionReset_Ack=new SkillOptionReset_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , byte SkillSlotID , byte SkillType )
		{
			// This puts SkillSlotID before SkillType, the reverse of SkillOptionJoin_Ack and
			// SkillOptionReflash_Ack. Both are bytes, so a mixed-up order still compiles.
			return false;
		}
		);//type B

		// 아이템 초대 => Packet_CliServer_ItemTradeInvite_Req
		public delegate bool ItemTradeInvite_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string reqname );//type D

		// 아이템 초대 => Packet_CliServer_ItemTradeInvite_Req
		public ItemTradeInvite_ReqDelegate ItemTradeInvite_Req=new ItemTradeInvite_ReqDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string reqname )
		{
			return false;
		}
		);//type B

		// 아이템 트레이드 Ack => Packet_CliServer_ItemTrade_Ack
		public delegate bool ItemTrade_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string targetname );//type D

		// 아이템 트레이드 Ack => Packet_CliServer_ItemTrade_Ack
		public ItemTrade_AckDelegate ItemTrade_Ack=new ItemTrade_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string targetname )
		{
			// targetname identifies the other side. result is a byte code.
			return false;
		}
		);//type B

		// 아이템 등록 Ack => Packet_CliServer_RegTradeItem_Ack
		public delegate bool RegTradeItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool ismyack , long gamemoney , long targetgamemoney , NetCommon.List_InvenItem myitems , NetCommon.List_InvenItem targetitems );//type D

		// 아이템 등록 Ack => Packet_CliServer_RegTradeItem_Ack
		public RegTradeItem_AckDelegate RegTradeItem_Ack=new RegTradeItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool ismyack , long gamemoney , long targetgamemoney , NetCommon.List_InvenItem myitems , NetCommon.List_InvenItem targetitems )
		{
			// gamemoney and targetgamemoney are both longs, and myitems and targetitems are both
			// lists of the same type. ismyack tells which side's change this reports. Swapping any
			// of these pairs compiles.
			return false;
		}
		);//type B

		// 아이템 트레이드 OK Ack => Packet_CliServer_TradeOK_Ack
		public delegate bool TradeOK_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long gamemoney , NetCommon.List_InvenItem items );//type D

		// 아이템 트레이드 OK Ack => Packet_CliServer_TradeOK_Ack
		public TradeOK_AckDelegate TradeOK_Ack=new TradeOK_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long gamemoney , NetCommon.List_InvenItem items )
		{
			// gamemoney is a long. items is the resulting item list.
			return false;
		}
		);//type B

		// 아이템 리셋 Ack => Packet_CliServer_TradeReset_Ack
		public delegate bool TradeReset_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ismyack );//type D

		// 아이템 리셋 Ack => Packet_CliServer_TradeReset_Ack
		public TradeReset_AckDelegate TradeReset_Ack=new TradeReset_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ismyack )
		{
			// ismyack is the only payload and tells whose side was reset.
			return false;
		}
		);//type B

		// 아이템 트레이드 취소 Ack => Packet_CliServer_TradeCancel_Ack
		public delegate bool TradeCancel_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 아이템 트레이드 취소 Ack => Packet_CliServer_TradeCancel_Ack
		public TradeCancel_AckDelegate TradeCancel_Ack=new TradeCancel_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// This carries no payload.
			return false;
		}
		);//type B

		// 닉네임을 통한 유저 정보 찾기 => Packet_CliServer_UserSearch_Ack
		public delegate bool UserSearch_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.OtherUserInfo UserInfo );//type D

		// 닉네임을 통한 유저 정보 찾기 => Packet_CliServer_UserSearch_Ack
		public UserSearch_AckDelegate UserSearch_Ack=new UserSearch_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.OtherUserInfo UserInfo )
		{
			// UserInfo is an OtherUserInfo, the same type PartyJoin_Noti and FreeZoneJoin_Noti
			// carry.
			return false;
		}
		);//type B

		// 선물 보내기 => Packet_CliServer_PostSend_Ack
		public delegate bool PostSend_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte type , string typevalue , long gamemoney , NetCommon.InvenItem item );//type D

		// 선물 보내기 => Packet_CliServer_PostSend_Ack
		public PostSend_AckDelegate PostSend_Ack=new PostSend_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte type , string typevalue , long gamemoney , NetCommon.InvenItem item )
		{
			// type is a byte and typevalue is a string whose meaning depends on type. gamemoney is
			// a long.
			return false;
		}
		);//type B

		// 우편 리스트 => Packet_CliServer_MyPostList_Ack
		public delegate bool MyPostList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_MailInfo posts );//type D

		// 우편 리스트 => Packet_CliServer_MyPostList_Ack
		public MyPostList_AckDelegate MyPostList_Ack=new MyPostList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_MailInfo posts )
		{
			return false;
		}
		);//type B

		// 우편 알람 => Packet_CliServer_PostAlarm
		public delegate bool PostAlarmDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte mailcount , string sendername );//type D

		// 우편 알람 => Packet_CliServer_PostAlarm
		public PostAlarmDelegate PostAlarm=new PostAlarmDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte mailcount , string sendername )
		{
			// mailcount is a byte, capped at 255.
			return false;
		}
		);//type B

		// 우편 지우기 Ack => Packet_CliServer_PostDel_Ack
		public delegate bool PostDel_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int id );//type D

		// 우편 지우기 Ack => Packet_CliServer_PostDel_Ack
		public PostDel_AckDelegate PostDel_Ack=new PostDel_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int id )
		{
			// id is an int post id, matching postid in PostTake_Ack.
			return false;
		}
		);//type B

		// 우편 가져오기 Ack => Packet_CliServer_PostTake_Ack
		public delegate bool PostTake_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int postid , long gamemoney , int cash , NetCommon.List_InvenItem items , System.Collections.Generic.Dictionary<int, int> genitemnoti );//type D

		// 우편 가져오기 Ack => Packet_CliServer_PostTake_Ack
		public PostTake_AckDelegate PostTake_Ack=new PostTake_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int postid , long gamemoney , int cash , NetCommon.List_InvenItem items , System.Collections.Generic.Dictionary<int, int> genitemnoti )
		{
			// genitemnoti is a Dictionary<int, int> with unique keys. gamemoney is a long and cash
			// is an int.
			return false;
		}
		);//type B

		// 아이템 트레이드 OK 확인 => Packet_CliServer_TradeOK_Check
		public delegate bool TradeOK_CheckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ismypacket , bool istradeok );//type D

		// 아이템 트레이드 OK 확인 => Packet_CliServer_TradeOK_Check
		public TradeOK_CheckDelegate TradeOK_Check=new TradeOK_CheckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ismypacket , bool istradeok )
		{
			// ismypacket and istradeok are adjacent bools, so swapping them compiles.
			return false;
		}
		);//type B

		// 공지 출력 => Packet_CliServer_NoticePacket.TYPE
		public delegate bool NoticeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string message );//type D

		// 공지 출력 => Packet_CliServer_NoticePacket.TYPE
		public NoticeDelegate Notice=new NoticeDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string message )
		{
			// message is the only payload.
			return false;
		}
		);//type B

		// 배틀에서 아이템 일괄 판매시도의 결과를 얻는다
		public delegate bool Battle_SellAllItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int Itemids , byte Result );//type D

		// 배틀에서 아이템 일괄 판매시도의 결과를 얻는다
		public Battle_SellAllItem_AckDelegate Battle_SellAllItem_Ack=new Battle_SellAllItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int Itemids , byte Result )
		{
			// Itemids is a list, and one Result applies to all of them.
			return false;
		}
		);//type B

		// 트레이드 메시지 => Packet_CliServer_ServerIsBusy
		public delegate bool ServerIsBusyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 트레이드 메시지 => Packet_CliServer_ServerIsBusy
		public ServerIsBusyDelegate ServerIsBusy=new ServerIsBusyDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			// This carries no payload.
			return false;
		}
		);//type B

		// 메인 퀘스트 리스트 얻기 패킷 Ack
		public delegate bool MainQuestList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_MainQuestInfo runningquests );//type D

		// 메인 퀘스트 리스트 얻기 패킷 Ack
		public MainQuestList_AckDelegate MainQuestList_Ack=new MainQuestList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_MainQuestInfo runningquests )
		{
			// This returns no result code, only the list.
			return false;
		}
		);//type B

		// 메인 퀘스트 완료 Ack => Packet_CliServer_MainQuestComplate_Ack
		public delegate bool MainQuestComplate_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int questid , NetCommon.CharaterInfo charInfo , NetCommon.List_InvenItem item , NetCommon.List_MainQuestInfo runningquests , System.Collections.Generic.Dictionary<int, int> genitemnoti );//type D

		// 메인 퀘스트 완료 Ack => Packet_CliServer_MainQuestComplate_Ack
		public MainQuestComplate_AckDelegate MainQuestComplate_Ack=new MainQuestComplate_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int questid , NetCommon.CharaterInfo charInfo , NetCommon.List_InvenItem item , NetCommon.List_MainQuestInfo runningquests , System.Collections.Generic.Dictionary<int, int> genitemnoti )
		{
			// charInfo is a full CharaterInfo. genitemnoti has unique int keys.
			return false;
		}
		);//type B

		// 완료하지 않은 퀘스트 리스트 얻기
		public delegate bool GetComplateQuest_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int questids );//type D

		// 완료하지 않은 퀘스트 리스트 얻기
		public GetComplateQuest_AckDelegate GetComplateQuest_Ack=new GetComplateQuest_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int questids )
		{
			// questids is a List_Int.
			return false;
		}
		);//type B

		// 퀘스트 완료 알림
		public delegate bool ComplateQuestAlarmDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questid );//type D

		// 퀘스트 완료 알림
		public ComplateQuestAlarmDelegate ComplateQuestAlarm=new ComplateQuestAlarmDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int questid )
		{
			// Only the quest id is sent.
			return false;
		}
		);//type B

		// 완료한 튜토리얼 리스트 => Packet_CliServer_ClearTutorialList_Ack
		public delegate bool ClearTutorialList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int cleartutorials );//type D

		// 완료한 튜토리얼 리스트 => Packet_CliServer_ClearTutorialList_Ack
		public ClearTutorialList_AckDelegate ClearTutorialList_Ack=new ClearTutorialList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int cleartutorials )
		{
			return false;
		}
		);//type B

		// 파티원 정보를 받기 => Packet_CliServer_PartyMemberList_Ack
		public delegate bool PartyMemberList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string ownernickname , NetCommon.List_OtherUserInfo CharacterList );//type D

		// 파티원 정보를 받기 => Packet_CliServer_PartyMemberList_Ack
		public PartyMemberList_AckDelegate PartyMemberList_Ack=new PartyMemberList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string ownernickname , NetCommon.List_OtherUserInfo CharacterList )
		{
			// ownernickname comes before CharacterList here; PartyJoinUserResult reverses it.
			return false;
		}
		);//type B

		// 보석 리셋 Ack => Packet_CliServer_ResetJewe_Ack
		public delegate bool ResetJewel_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.InvenItem item , int cash );//type D

		// 보석 리셋 Ack => Packet_CliServer_ResetJewe_Ack
		public ResetJewel_AckDelegate ResetJewel_Ack=new ResetJewel_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.InvenItem item , int cash )
		{
			// item comes before cash here, unlike most acks, which send money first.
			return false;
		}
		);//type B

		// 가방 구입 => Packet_CliServer_BuyBag_Ack
		public delegate bool BuyBag_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , short bagcount );//type D

		// 가방 구입 => Packet_CliServer_BuyBag_Ack
		public BuyBag_AckDelegate BuyBag_Ack=new BuyBag_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , short bagcount )
		{
			// bagcount is a short, capped at 32767.
			return false;
		}
		);//type B

		// 파티 생성 Ack => Packet_CliServer_PartyCreate_Ack
		public delegate bool PartyCreate_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartySimpleInfo info );//type D

		// 파티 생성 Ack => Packet_CliServer_PartyCreate_Ack
		public PartyCreate_AckDelegate PartyCreate_Ack=new PartyCreate_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartySimpleInfo info )
		{
			return false;
		}
		);//type B

		// 파티 리스트 Ack => Packet_CliServer_PartyList_Ack
		public delegate bool PartyList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte page , byte totalpage , NetCommon.List_PartySimpleInfo info );//type D

		// 파티 리스트 Ack => Packet_CliServer_PartyList_Ack
		public PartyList_AckDelegate PartyList_Ack=new PartyList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte page , byte totalpage , NetCommon.List_PartySimpleInfo info )
		{
			// page and totalpage are bytes, so at most 255 pages can be reported. A page number
			// above totalpage is not ruled out by the types.
			return false;
		}
		);//type B

		// 파티 입장 Ack
		public delegate bool PartyJoin_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartySimpleInfo info );//type D

		// 파티 입장 Ack
		public PartyJoin_AckDelegate PartyJoin_Ack=new PartyJoin_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartySimpleInfo info )
		{
			// This has the same shape as PartyCreate_Ack and MyPartyInfo_Ack.
			return false;
		}
		);//type B

		// 파티 입장 Noti
		public delegate bool PartyJoin_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info );//type D

		// 파티 입장 Noti
		public PartyJoin_NotiDelegate PartyJoin_Noti=new PartyJoin_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info )
		{
			return false;
		}
		);//type B

		// 파티 서치 요청 => Packet_CliServer_PartySearch_Req
		public delegate bool PartySearch_ReqDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_PartySimpleInfo info );//type D

		// 파티 서치 요청 => Packet_CliServer_PartySearch_Req
		public PartySearch_ReqDelegate PartySearch_Req=new PartySearch_ReqDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_PartySimpleInfo info )
		{
			return false;
		}
		);//type B

		// 파티 상태 변경 Req => Packet_CliServer_PartyReady_Ack
		public delegate bool PartyReady_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool isready );//type D

		// 파티 상태 변경 Req => Packet_CliServer_PartyReady_Ack
		public PartyReady_AckDelegate PartyReady_Ack=new PartyReady_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , bool isready )
		{
			// isready is separate from result.
			return false;
		}
		);//type B

		// 파티원 레디한 사람의 정보를 보낸다 => Packet_CliServer_PartyReady_Noti
		public delegate bool PartyReady_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName , bool isready );//type D

		// 파티원 레디한 사람의 정보를 보낸다 => Packet_CliServer_PartyReady_Noti
		public PartyReady_NotiDelegate PartyReady_Noti=new PartyReady_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string NickName , bool isready )
		{
			// A name string identifies the member here, not an id.
			return false;
		}
		);//type B

		// 내의 파티 정보를 전부 받는다.( 파티원 정보를 제외 하고 ) => Packet_CliServer_MyPartyInfo_Req
		public delegate bool MyPartyInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartySimpleInfo info );//type D

		// 내의 파티 정보를 전부 받는다.( 파티원 정보를 제외 하고 ) => Packet_CliServer_MyPartyInfo_Req
		public MyPartyInfo_AckDelegate MyPartyInfo_Ack=new MyPartyInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartySimpleInfo info )
		{
			return false;
		}
		);//type B

		// 유저 정보를 전부 받는다 => Packet_CliServer_UserSearchDetail_Ack
		public delegate bool UserSearchDetailInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.UserCharacterDetailInfo userinfo );//type D

		// 유저 정보를 전부 받는다 => Packet_CliServer_UserSearchDetail_Ack
		public UserSearchDetailInfo_AckDelegate UserSearchDetailInfo_Ack=new UserSearchDetailInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.UserCharacterDetailInfo userinfo )
		{
			return false;
		}
		);//type B

		// 파티장 위임 => PartyOwnerChange_Ack.TYPE
		public delegate bool PartyOwnerChange_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string nickname );//type D

		// 파티장 위임 => PartyOwnerChange_Ack.TYPE
		public PartyOwnerChange_AckDelegate PartyOwnerChange_Ack=new PartyOwnerChange_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , string nickname )
		{
			// nickname is the new owner.
			return false;
		}
		);//type B

		// 파티장 위임  전체 => PartyOwnerChange_Noti.TYPE
		public delegate bool PartyOwnerChange_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname );//type D

		// 파티장 위임  전체 => PartyOwnerChange_Noti.TYPE
		public PartyOwnerChange_NotiDelegate PartyOwnerChange_Noti=new PartyOwnerChange_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname )
		{
			return false;
		}
		);//type B

		// 파티 정보 바꾸기 => PartyDataChange_Ack.TYPE
		public delegate bool PartyDataChange_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartyDataChangeInfo info );//type D

		// 파티 정보 바꾸기 => PartyDataChange_Ack.TYPE
		public PartyDataChange_AckDelegate PartyDataChange_Ack=new PartyDataChange_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.PartyDataChangeInfo info )
		{
			// The Ack and Noti variants carry the same PartyDataChangeInfo; only the Ack adds a
			// result.
			return false;
		}
		);//type B

		// 파티 정보 바꾸기 => PartyDataChange_Noti.TYPE
		public delegate bool PartyDataChange_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.PartyDataChangeInfo info );//type D

		// 파티 정보 바꾸기 => PartyDataChange_Noti.TYPE
		public PartyDataChange_NotiDelegate PartyDataChange_Noti=new PartyDataChange_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.PartyDataChangeInfo info )
		{
			return false;
		}
		);//type B

		// 프리존 방생성 응답 => Packet_CliServer_FreeZoneCreate_Ack.TYPE
		public delegate bool FreeZoneCreate_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.FreeZoneSimpleInfo info );//type D

		// 프리존 방생성 응답 => Packet_CliServer_FreeZoneCreate_Ack.TYPE
		public FreeZoneCreate_AckDelegate FreeZoneCreate_Ack=new FreeZoneCreate_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.FreeZoneSimpleInfo info )
		{
			return false;
		}
		);//type B

		// 프리존 입장하기 응답 => Packet_CliServer_FreeZoneJoin_Ack.TYPE
		public delegate bool FreeZoneJoin_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.FreeZoneSimpleInfo info );//type D

		// 프리존 입장하기 응답 => Packet_CliServer_FreeZoneJoin_Ack.TYPE
		public FreeZoneJoin_AckDelegate FreeZoneJoin_Ack=new FreeZoneJoin_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.FreeZoneSimpleInfo info )
		{
			// This has the same shape as FreeZoneCreate_Ack.
			return false;
		}
		);//type B

		// 프리존 입장하기 전체에게 IP => Packet_CliServer_FreeZoneJoin_Noti.TYPE
		public delegate bool FreeZoneJoin_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info );//type D

		// 프리존 입장하기 전체에게 IP => Packet_CliServer_FreeZoneJoin_Noti.TYPE
		public FreeZoneJoin_NotiDelegate FreeZoneJoin_Noti=new FreeZoneJoin_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.OtherUserInfo info )
		{
			return false;
		}
		);//type B

		// 프리존 페이지 별 방리스트  => Packet_CliServer_FreeZoneList_Ack.TYPE
		public delegate bool FreeZoneList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte page , byte totalpage , NetCommon.List_FreeZoneSimpleInfo info );//type D

		// 프리존 페이지 별 방리스트  => Packet_CliServer_FreeZoneList_Ack.TYPE
		public FreeZoneList_AckDelegate FreeZoneList_Ack=new FreeZoneList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte page , byte totalpage , NetCommon.List_FreeZoneSimpleInfo info )
		{
			// This uses the same byte paging as PartyList_Ack, with at most 255 pages.
			return false;
		}
		);//type B

		// 클리어 맵의 기록 리스트 => Packet_CliServer_ClearList_Ack
		public delegate bool ClearList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int cleareventlist );//type D

		// 클리어 맵의 기록 리스트 => Packet_CliServer_ClearList_Ack
		public ClearList_AckDelegate ClearList_Ack=new ClearList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_Int cleareventlist )
		{
			return false;
		}
		);//type B

		// 영수증 승인결과 => Packet_CliServer_AgreeReceipt_Ack
		public delegate bool AgreeReceipt_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , string pid , int totalcash , long totalgold , int totalTP , NetCommon.InvenItem item );//type D

		// 영수증 승인결과 => Packet_CliServer_AgreeReceipt_Ack
		public AgreeReceipt_AckDelegate AgreeReceipt_Ack=new AgreeReceipt_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte Result , string pid , int totalcash , long totalgold , int totalTP , NetCommon.InvenItem item )
		{
			// totalcash and totalTP are ints and totalgold is a long. pid is a string.
			return false;
		}
		);//type B

		// 캐시 구매 영수증 승인결과
		public delegate bool AgreeReceiptForBuyCash_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result , string AuthToken , string ProductID );//type D

		// 캐시 구매 영수증 승인결과
		public AgreeReceiptForBuyCash_AckDelegate AgreeReceiptForBuyCash_Ack=new AgreeReceiptForBuyCash_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result , string AuthToken , string ProductID )
		{
			// result is a bool here, unlike AgreeReceipt_Ack, which uses a byte code.
			return false;
		}
		);//type B

		// 개발 때문에 코인 선물 받기 => Packet_CliServer_RalratiaGift_Ack
		public delegate bool RalratiaGift_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool Result , int GiftCash , long GiftGold );//type D

		// 개발 때문에 코인 선물 받기 => Packet_CliServer_RalratiaGift_Ack
		public RalratiaGift_AckDelegate RalratiaGift_Ack=new RalratiaGift_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool Result , int GiftCash , long GiftGold )
		{
			// GiftCash is an int and GiftGold is a long.
			return false;
		}
		);//type B

		// 데일리 퀘스트 리스트 요청 Ack => Packet_CliServer_DailyQuestList_Ack
		public delegate bool DailyQuestList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_DailyQuestNetInfo questinfo );//type D

		// 데일리 퀘스트 리스트 요청 Ack => Packet_CliServer_DailyQuestList_Ack
		public DailyQuestList_AckDelegate DailyQuestList_Ack=new DailyQuestList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_DailyQuestNetInfo questinfo )
		{
			return false;
		}
		);//type B

		// 데일리 퀘스트 완료 Ack
		public delegate bool DailyQuestComplate_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int questid , int cash , int tp , long gamemoney , NetCommon.List_InvenItem items );//type D

		// 데일리 퀘스트 완료 Ack
		public DailyQuestComplate_AckDelegate DailyQuestComplate_Ack=new DailyQuestComplate_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int questid , int cash , int tp , long gamemoney , NetCommon.List_InvenItem items )
		{
			// cash and tp are adjacent ints and gamemoney is a long.
			return false;
		}
		);//type B

		// 아이템 분해  => Packet_CliServer_BreakItem_Ack
		public delegate bool BreakItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem genitems , System.Collections.Generic.Dictionary<int, int> genitemnoti , int breakitemid , long gamemoney );//type D

		// 아이템 분해  => Packet_CliServer_BreakItem_Ack
		public BreakItem_AckDelegate BreakItem_Ack=new BreakItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem genitems , System.Collections.Generic.Dictionary<int, int> genitemnoti , int breakitemid , long gamemoney )
		{
			// genitemnoti has unique int keys. breakitemid is an int and gamemoney is a long.
			return false;
		}
		);//type B

		// 상자 오픈 result Ack => Packet_CliServer_LootBoxItem_Ack
		public delegate bool LootBoxItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem genitems , System.Collections.Generic.Dictionary<int, int> genitemnoti , NetCommon.InvenItem useitems , long gamemoney , int cash , int tp , int sp );//type D

		// 상자 오픈 result Ack => Packet_CliServer_LootBoxItem_Ack
		public LootBoxItem_AckDelegate LootBoxItem_Ack=new LootBoxItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.List_InvenItem genitems , System.Collections.Generic.Dictionary<int, int> genitemnoti , NetCommon.InvenItem useitems , long gamemoney , int cash , int tp , int sp )
		{
			// cash, tp and sp are three adjacent ints, so their order matters and a swap compiles.
			// useitems is a single InvenItem despite its plural name.
			return false;
		}
		);//type B

		// 무료 게임 가능여부 체크 Ack => Packet_CliServer_CanPlayFreeEpicGame_Ack
		public delegate bool CanPlayFreeEpicGame_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result );//type D

		// 무료 게임 가능여부 체크 Ack => Packet_CliServer_CanPlayFreeEpicGame_Ack
		public CanPlayFreeEpicGame_AckDelegate CanPlayFreeEpicGame_Ack=new CanPlayFreeEpicGame_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result )
		{
			return false;
		}
		);//type B

		// 선물을 받을 수 있나 체크 Ack => Packet_CliServer_CanTakeStarGift_Ack
		public delegate bool CanTakeStarGift_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result );//type D

		// 선물을 받을 수 있나 체크 Ack => Packet_CliServer_CanTakeStarGift_Ack
		public CanTakeStarGift_AckDelegate CanTakeStarGift_Ack=new CanTakeStarGift_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result )
		{
			return false;
		}
		);//type B

		// 게임 선물 받기 Ack => Packet_CliServer_GiveTakeStarGift_Ack
		public delegate bool GiveTakeStarGift_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result , int cash );//type D

		// 게임 선물 받기 Ack => Packet_CliServer_GiveTakeStarGift_Ack
		public GiveTakeStarGift_AckDelegate GiveTakeStarGift_Ack=new GiveTakeStarGift_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result , int cash )
		{
			// cash is sent even when result is false; use it only when result is true.
			return false;
		}
		);//type B

		// 오프라인 쿠폰에 대한 check Ack => Packet_CliServer_CouponGift_Ack
		public delegate bool CouponGift_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , int tp , long gamemoney , int itemrefid , NetCommon.InvenItem modiitem );//type D

		// 오프라인 쿠폰에 대한 check Ack => Packet_CliServer_CouponGift_Ack
		public CouponGift_AckDelegate CouponGift_Ack=new CouponGift_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , int cash , int tp , long gamemoney , int itemrefid , NetCommon.InvenItem modiitem )
		{
			// cash, tp and itemrefid are ints and gamemoney is a long. modiitem is a single
			// InvenItem.
			return false;
		}
		);//type B

		// dc상점에 대한 req에 대한 Ack => Packet_CliServer_GetDCShopInfo_Ack
		public delegate bool GetDCShopInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_DCInfo dcshopinfos , bool IsPopupCashTP );//type D

		// dc상점에 대한 req에 대한 Ack => Packet_CliServer_GetDCShopInfo_Ack
		public GetDCShopInfo_AckDelegate GetDCShopInfo_Ack=new GetDCShopInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_DCInfo dcshopinfos , bool IsPopupCashTP )
		{
			// IsPopupCashTP is independent of the list contents.
			return false;
		}
		);//type B

		// 자신의 랭킹을 얻는다 => Packet_CliServer_GetMyRankInfo_Ack
		public delegate bool GetMyRankInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int nowrank , int beforerank , int score , int wincount , byte rankbyper );//type D

		// 자신의 랭킹을 얻는다 => Packet_CliServer_GetMyRankInfo_Ack
		public GetMyRankInfo_AckDelegate GetMyRankInfo_Ack=new GetMyRankInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int nowrank , int beforerank , int score , int wincount , byte rankbyper )
		{
			// nowrank, beforerank, score and wincount are four ints in a row, so a misordered use
			// compiles silently. rankbyper is a byte, capped at 255.
			return false;
		}
		);//type B

		// 유저의 랭킹을 랭킹으로 검색 Ack => Packet_CliServer_GetRankInfoByRanking_Ack
		public delegate bool GetRankInfoByRanking_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_ClientCharRankInfo users );//type D

		// 유저의 랭킹을 랭킹으로 검색 Ack => Packet_CliServer_GetRankInfoByRanking_Ack
		public GetRankInfoByRanking_AckDelegate GetRankInfoByRanking_Ack=new GetRankInfoByRanking_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_ClientCharRankInfo users )
		{
			return false;
		}
		);//type B

		// 다른사람의 랭킹을 얻는다 => Packet_CliServer_GetOtherRankInfo_Ack
		public delegate bool GetOtherRankInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long ranking );//type D

		// 다른사람의 랭킹을 얻는다 => Packet_CliServer_GetOtherRankInfo_Ack
		public GetOtherRankInfo_AckDelegate GetOtherRankInfo_Ack=new GetOtherRankInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long ranking )
		{
			// ranking is a long, while nowrank in GetMyRankInfo_Ack is an int. Narrowing it needs
			// a checked cast.
			return false;
		}
		);//type B

		// 대전 매칭에 대한 Ack => Packet_CliServer_MatchingJoin_Ack
		public delegate bool MatchingJoin_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result );//type D

		// 대전 매칭에 대한 Ack => Packet_CliServer_MatchingJoin_Ack
		public MatchingJoin_AckDelegate MatchingJoin_Ack=new MatchingJoin_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result )
		{
			return false;
		}
		);//type B

		// 대전 매칭에 대한 Ack => Packet_CliServer_MatchingLeave_Ack
		public delegate bool MatchingLeave_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result );//type D

		// 대전 매칭에 대한 Ack => Packet_CliServer_MatchingLeave_Ack
		public MatchingLeave_AckDelegate MatchingLeave_Ack=new MatchingLeave_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result )
		{
			// This has the same shape as MatchingJoin_Ack.
			return false;
		}
		);//type B

		// PVP 재대결에 대한 Noti => PVPGameRematch_Noti
		public delegate bool PVPGameRematch_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// PVP 재대결에 대한 Noti => PVPGameRematch_Noti
		public PVPGameRematch_NotiDelegate PVPGameRematch_Noti=new PVPGameRematch_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// pvp 시작 시그널 Noti => PVPGameStart_Noti
		public delegate bool PVPGameStart_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_MatchingSimpleUserInfo users );//type D

		// pvp 시작 시그널 Noti => PVPGameStart_Noti
		public PVPGameStart_NotiDelegate PVPGameStart_Noti=new PVPGameStart_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_MatchingSimpleUserInfo users )
		{
			return false;
		}
		);//type B

		// Battle Info Ack 를 얻었을때 => PVPGameStart_Ack.TYPE
		public delegate bool PVPGameStart_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte BattleType , ushort MapIndex , uint Token , string IP , ushort Port , NetCommon.List_Int buffs , NetCommon.List_MatchingSimpleUserInfo users );//type D

		// Battle Info Ack 를 얻었을때 => PVPGameStart_Ack.TYPE
		public PVPGameStart_AckDelegate PVPGameStart_Ack=new PVPGameStart_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte BattleType , ushort MapIndex , uint Token , string IP , ushort Port , NetCommon.List_Int buffs , NetCommon.List_MatchingSimpleUserInfo users )
		{
			// The first eight parameters match GameStart_Ack, including the ushort Port and uint
			// Token limits. Only the final users list differs from that ack's eventlist.
			return false;
		}
		);//type B

		// 윤활유 사용에 대한 응답 => Packet_CliServer_UseLobbyItem_Ack
		public delegate bool UseLobbyItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.CharaterInfo CharInfo , NetCommon.InvenItem useitems );//type D

		// 윤활유 사용에 대한 응답 => Packet_CliServer_UseLobbyItem_Ack
		public UseLobbyItem_AckDelegate UseLobbyItem_Ack=new UseLobbyItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , NetCommon.CharaterInfo CharInfo , NetCommon.InvenItem useitems )
		{
			// CharInfo is a full record and useitems is a single InvenItem.
			return false;
		}
		);//type B

		// 게임 종료 Noti => Packet_CliServer_PVPGameEnd_Noti
		public delegate bool PVPGameEnd_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 게임 종료 Noti => Packet_CliServer_PVPGameEnd_Noti
		public PVPGameEnd_NotiDelegate PVPGameEnd_Noti=new PVPGameEnd_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// 클리어맵 유저수 정보를 전부 받기 => GetClearMapForPartyCountInfo_Ack.TYPE
		public delegate bool GetClearMapForPartyCountInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_ClearMapForPartyCountInfo infos );//type D

		// 클리어맵 유저수 정보를 전부 받기 => GetClearMapForPartyCountInfo_Ack.TYPE
		public GetClearMapForPartyCountInfo_AckDelegate GetClearMapForPartyCountInfo_Ack=new GetClearMapForPartyCountInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, NetCommon.List_ClearMapForPartyCountInfo infos )
		{
			return false;
		}
		);//type B

		// 데일리 이벤트에 대한 정보 요청 Ack => Packet_CliServer_GetDailyEventInfo_Ack
		public delegate bool GetDailyEventInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ishavebenefit , byte benefitdaynumber );//type D

		// 데일리 이벤트에 대한 정보 요청 Ack => Packet_CliServer_GetDailyEventInfo_Ack
		public GetDailyEventInfo_AckDelegate GetDailyEventInfo_Ack=new GetDailyEventInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool ishavebenefit , byte benefitdaynumber )
		{
			return false;
		}
		);//type B

		// 데일리 이벤트에 대한 보상 요청에 대한 Ack => Packet_CliServer_DailyEventBenefit_Ack
		public delegate bool DailyEventBenefit_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte benefitdaynumber , byte benefittype , int benefitvalue , NetCommon.InvenItem item );//type D

		// 데일리 이벤트에 대한 보상 요청에 대한 Ack => Packet_CliServer_DailyEventBenefit_Ack
		public DailyEventBenefit_AckDelegate DailyEventBenefit_Ack=new DailyEventBenefit_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , byte benefitdaynumber , byte benefittype , int benefitvalue , NetCommon.InvenItem item )
		{
			// benefitdaynumber and benefittype are bytes. benefitvalue is an int whose meaning
			// depends on benefittype.
			return false;
		}
		);//type B

		// 아이템 판매시도의 결과를 얻는다 => Packet_CliServer_SellShopAllItem_Ack
		public delegate bool SellShopAllItem_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long totalsellprice , long havegamemoney , NetCommon.List_Int buffs );//type D

		// 아이템 판매시도의 결과를 얻는다 => Packet_CliServer_SellShopAllItem_Ack
		public SellShopAllItem_AckDelegate SellShopAllItem_Ack=new SellShopAllItem_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result , long totalsellprice , long havegamemoney , NetCommon.List_Int buffs )
		{
			// totalsellprice and havegamemoney are adjacent longs, so a swap compiles.
			return false;
		}
		);//type B

		// 튜토리얼 모드 else 에러 => Packet_CliServer_TutorialGameStart_Error
		public delegate bool TutorialGameStart_ErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 튜토리얼 모드 else 에러 => Packet_CliServer_TutorialGameStart_Error
		public TutorialGameStart_ErrorDelegate TutorialGameStart_Error=new TutorialGameStart_ErrorDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// 튜토리얼 모드 아이템 장착 에러 => Packet_CliServer_TutorialUseItem_Error
		public delegate bool TutorialUseItem_ErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 튜토리얼 모드 아이템 장착 에러 => Packet_CliServer_TutorialUseItem_Error
		public TutorialUseItem_ErrorDelegate TutorialUseItem_Error=new TutorialUseItem_ErrorDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// 특정 패키지 아이템에 대한 요청 => Packet_CliServer_ShowDCPackage_Ack
		public delegate bool ShowDCPackage_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int PackageShopID );//type D

		// 특정 패키지 아이템에 대한 요청 => Packet_CliServer_ShowDCPackage_Ack
		public ShowDCPackage_AckDelegate ShowDCPackage_Ack=new ShowDCPackage_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int PackageShopID )
		{
			return false;
		}
		);//type B

		// 계정 게스트 => 메일 인증 계정 전환  Ack
		public delegate bool ConvertAccountGuestToReal_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result );//type D

		// 계정 게스트 => 메일 인증 계정 전환  Ack
		public ConvertAccountGuestToReal_AckDelegate ConvertAccountGuestToReal_Ack=new ConvertAccountGuestToReal_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, byte result )
		{
			return false;
		}
		);//type B

		// 해당 계정 풀어주기 => Packet_CliServer_ReleaseUser_Ack.TYPE
		public delegate bool ReleaseUser_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result );//type D

		// 해당 계정 풀어주기 => Packet_CliServer_ReleaseUser_Ack.TYPE
		public ReleaseUser_AckDelegate ReleaseUser_Ack=new ReleaseUser_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result )
		{
			return false;
		}
		);//type B

		// 기존에 로그인 되어있는 유저에게 보내는 노티 => Packet_CliServer_AlreadyConnectingUser_Noti.TYPE
		public delegate bool AlreadyConnectingUser_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 기존에 로그인 되어있는 유저에게 보내는 노티 => Packet_CliServer_AlreadyConnectingUser_Noti.TYPE
		public AlreadyConnectingUser_NotiDelegate AlreadyConnectingUser_Noti=new AlreadyConnectingUser_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// 일시정지 Ack => Packet_CliServer_BattlePause_Ack
		public delegate bool BattlePause_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 일시정지 Ack => Packet_CliServer_BattlePause_Ack
		public BattlePause_AckDelegate BattlePause_Ack=new BattlePause_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// PvP의 맴버 나감 Noti => Packet_CliServer_PvPMemberLeave_Noti
		public delegate bool PvPMemberLeave_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname );//type D

		// PvP의 맴버 나감 Noti => Packet_CliServer_PvPMemberLeave_Noti
		public PvPMemberLeave_NotiDelegate PvPMemberLeave_Noti=new PvPMemberLeave_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname )
		{
			// Members are identified by nickname string.
			return false;
		}
		);//type B

		// 파티원중 인벤이 꽉차서 게임시작이 불가능할때 => Packet_CliServer_PartyGameStartInvenError_Noti
		public delegate bool PartyGameStartInvenError_NotiDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname );//type D

		// 파티원중 인벤이 꽉차서 게임시작이 불가능할때 => Packet_CliServer_PartyGameStartInvenError_Noti
		public PartyGameStartInvenError_NotiDelegate PartyGameStartInvenError_Noti=new PartyGameStartInvenError_NotiDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string nickname )
		{
			return false;
		}
		);//type B

		// 튜토리얼 모드 스킬옵션 변경 에러 => Packet_CliServer_TutorialSkillOption_Error
		public delegate bool TutorialSkillOption_ErrorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext );//type D

		// 튜토리얼 모드 스킬옵션 변경 에러 => Packet_CliServer_TutorialSkillOption_Error
		public TutorialSkillOption_ErrorDelegate TutorialSkillOption_Error=new TutorialSkillOption_ErrorDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext )
		{
			return false;
		}
		);//type B

		// 해당 컨텐츠에 대한 진행 사항 얻기 Ack => Packet_CliServer_GetEventDataList_Ack
		public delegate bool GetEventDataList_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<byte, short> eventvalue );//type D

		// 해당 컨텐츠에 대한 진행 사항 얻기 Ack => Packet_CliServer_GetEventDataList_Ack
		public GetEventDataList_AckDelegate GetEventDataList_Ack=new GetEventDataList_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<byte, short> eventvalue )
		{
			// eventvalue has byte keys with short values, so it holds at most 256 entries, each
			// value capped at 32767.
			return false;
		}
		);//type B

		// 스위치서버에 게임 진입 가능여부 체크 Ack => Packet_CliServer_SingleGameStartReady_Ack
		public delegate bool SingleGameStartReady_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result );//type D

		// 스위치서버에 게임 진입 가능여부 체크 Ack => Packet_CliServer_SingleGameStartReady_Ack
		public SingleGameStartReady_AckDelegate SingleGameStartReady_Ack=new SingleGameStartReady_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result )
		{
			return false;
		}
		);//type B

		// 스위치서버에 게임 진입 취소 Ack => Packet_CliServer_SingleGameStartReadyCancel_Ack
		public delegate bool SingleGameStartReadyCancel_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result );//type D

		// 스위치서버에 게임 진입 취소 Ack => Packet_CliServer_SingleGameStartReadyCancel_Ack
		public SingleGameStartReadyCancel_AckDelegate SingleGameStartReadyCancel_Ack=new SingleGameStartReadyCancel_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result )
		{
			return false;
		}
		);//type B

		// 해당 카테고리별로 할인 요청 Ack => Packet_CliServer_GetCashDiscountInfo_Ack
		public delegate bool GetCashDiscountInfo_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<byte, short> additionalvalue );//type D

		// 해당 카테고리별로 할인 요청 Ack => Packet_CliServer_GetCashDiscountInfo_Ack
		public GetCashDiscountInfo_AckDelegate GetCashDiscountInfo_Ack=new GetCashDiscountInfo_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<byte, short> additionalvalue )
		{
			// This has the same Dictionary<byte, short> shape as eventlist and eventvalue, with
			// the same limits.
			return false;
		}
		);//type B

		// 캐릭터가 삭제되기 7일이내에 복원 요청 Ack => Packet_CliServer_RestoreDelChar_Ack
		public delegate bool RestoreDelChar_AckDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result , byte slotindex );//type D

		// 캐릭터가 삭제되기 7일이내에 복원 요청 Ack => Packet_CliServer_RestoreDelChar_Ack
		public RestoreDelChar_AckDelegate RestoreDelChar_Ack=new RestoreDelChar_AckDelegate(
		delegate
		(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, bool result , byte slotindex )
		{
			// slotindex is a byte, matching SlotIndex in DeleteCharacter_Ack.
			return false;
		}
		);//type B
	}
}
