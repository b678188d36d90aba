using System.Collections.Generic;
using Nettention.Proud;

namespace Client2GS_S2C
{
	public partial class Proxy : RmiProxy
	{
		/* S2C 정의부분*/
		// PartyQuit_Ack : 41016
		// GameStart_Ack : 41017
		// BattleError : 41018
		// SkillUp_Ack : 41019
		// SkillSlotChange_Ack : 41020
		// DisConnectGameServer : 41021
		// GameEnd_Ack : 41022
		// Battle_SellItem_Ack : 41023
		// AcquireItem_Ack : 41024
		// Battle_End_Ack : 41025
		// QuestComplate_Ack : 41026
		// QuestList_Ack : 41027
		// SkillOptionJoin_Ack : 41028
		// SkillList_Ack : 41029
		// UserDataLoadComplate_Ack : 41030
		// InvenItem_Ack : 41031
		// StorageItem_Ack : 41032
		// ItemEquip_Ack : 41033
		// SellItem_Ack : 41034
		// InvenPosChange_Ack : 41035
		// AttachSocketJewel_Ack : 41036

		/// <summary>
		///  
		///  
		/// 파타가 해체되었을때 날라오는 리턴 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		public bool PartyQuit_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext
			)
		{
			// PartyQuit_Ack carries no fields, so the ID 41016 alone is the whole message. It must
			// stay unique in the table above and match the ID handed to RmiSend.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41016;
			__msg.Write(__rmiID);
			// The single remote is wrapped in a one-element array so this overload goes through
			// the same RmiSend call as the array overload.
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			// The bool returned is RmiSend's result, passed back to the caller unchanged.
			return RmiSend(__remotes, rmiContext, __msg, RmiName_PartyQuit_Ack, (Nettention.Proud.RmiID)41016);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 파타가 해체되었을때 날라오는 리턴 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		public bool PartyQuit_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext
			)
		{
			// This overload must stay identical to the single-target one: same ID and no fields.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41016;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext, __msg, RmiName_PartyQuit_Ack, (Nettention.Proud.RmiID)41016);
		}

		/// <summary>
		///  
		///  
		/// 게임 시작,! 결과는 0이면성공 1이면 실패.
		/// GameMode = 1: 싱글모드,
		/// GameMode = 2: 대전모드.
		/// Token , ServerIP, ServerPort는 게임 접속시 필요한 정보. 
		/// 바모드에서 버프사용시 적용될 버프 인덱스 정보와 퀘스트
		/// 이벤트 전송
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">char</param>
		/// <param name="BattleType">char</param>
		/// <param name="MapIndex">unsigned short</param>
		/// <param name="Token">unsigned long</param>
		/// <param name="IP">string</param>
		/// <param name="Port">unsigned short</param>
		/// <param name="buffs">std::list<int></param>
		/// <param name="eventlist">std::map<unsigned char,short></param>
		public bool GameStart_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			byte	BattleType, 
			ushort	MapIndex, 
			uint	Token, 
			string	IP, 
			ushort	Port, 
			NetCommon.List_Int	buffs, 
			System.Collections.Generic.Dictionary<byte,short>	eventlist
			)
		{
			// A new Message is built on every call, so nothing from an earlier send leaks into
			// this one.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41017;
			// The ID is written before any argument. The receiving stub reads it first to pick the
			// handler, then reads the fields that follow.
			__msg.Write(__rmiID);
			// The order of these Write calls is the message layout: result, BattleType, MapIndex,
			// Token, IP, Port, buffs, eventlist. The receiver reads fields back in the same
			// sequence, so moving, adding or dropping a line here needs the same change on the
			// reading side.
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,BattleType);
			Nettention.Proud.Marshaler.Write(__msg,MapIndex);
			// Token is a C# uint, so it carries 32 bits (0 to 4294967295) whatever the summary
			// text says. The reader must decode the same width or Port and the lists after it
			// shift.
			Nettention.Proud.Marshaler.Write(__msg,Token);
			Nettention.Proud.Marshaler.Write(__msg,IP);
			Nettention.Proud.Marshaler.Write(__msg,Port);
			// buffs is written with NetCommon.MyMarshaler and eventlist with
			// NetCommon.LOMOnlineMarshaler. Each collection must be read back with the same helper
			// it was written with. Switching helpers can change the bytes even when the data is
			// the same.
			NetCommon.MyMarshaler.Write(__msg, buffs);
			// eventlist is a Dictionary, which promises no enumeration order. The order of its
			// pairs in the message therefore follows however the marshaler walks it, and the
			// reader should not depend on that order.
			NetCommon.LOMOnlineMarshaler.Write(__msg, eventlist);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			// The ID passed to RmiSend is the same 41017 that was written into the message. Both
			// numbers must change together, and must also match the table at the top of the class.
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GameStart_Ack, (Nettention.Proud.RmiID)41017);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 게임 시작,! 결과는 0이면성공 1이면 실패.
		/// GameMode = 1: 싱글모드,
		/// GameMode = 2: 대전모드.
		/// Token , ServerIP, ServerPort는 게임 접속시 필요한 정보. 
		/// 바모드에서 버프사용시 적용될 버프 인덱스 정보와 퀘스트
		/// 이벤트 전송
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">char</param>
		/// <param name="BattleType">char</param>
		/// <param name="MapIndex">unsigned short</param>
		/// <param name="Token">unsigned long</param>
		/// <param name="IP">string</param>
		/// <param name="Port">unsigned short</param>
		/// <param name="buffs">std::list<int></param>
		/// <param name="eventlist">std::map<unsigned char,short></param>
		public bool GameStart_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			byte	BattleType, 
			ushort	MapIndex, 
			uint	Token, 
			string	IP, 
			ushort	Port, 
			NetCommon.List_Int	buffs, 
			System.Collections.Generic.Dictionary<byte,short>	eventlist
			)
		{
			// This overload must write exactly the same fields in the same order as the
			// single-target GameStart_Ack. Receivers cannot tell which overload sent the message.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41017;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,BattleType);
			Nettention.Proud.Marshaler.Write(__msg,MapIndex);
			Nettention.Proud.Marshaler.Write(__msg,Token);
			Nettention.Proud.Marshaler.Write(__msg,IP);
			Nettention.Proud.Marshaler.Write(__msg,Port);
			NetCommon.MyMarshaler.Write(__msg, buffs);
			NetCommon.LOMOnlineMarshaler.Write(__msg, eventlist);
			return RmiSend(remotes, rmiContext, __msg, RmiName_GameStart_Ack, (Nettention.Proud.RmiID)41017);
		}

		/// <summary>
		///  
		///  
		/// 배틀에러 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">char</param>
		public bool BattleError (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result
			)
		{
			// BattleError carries one byte after the ID. Its meaning is left to the receiver, and
			// the value is sent as given.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41018;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_BattleError, (Nettention.Proud.RmiID)41018);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 배틀에러 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">char</param>
		public bool BattleError (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result
			)
		{
			// Keep this overload's ID and single result byte in step with the single-target
			// BattleError.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41018;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			return RmiSend(remotes, rmiContext, __msg, RmiName_BattleError, (Nettention.Proud.RmiID)41018);
		}

		/// <summary>
		///  
		///  
		/// 스킬 업하고 받음
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">char</param>
		/// <param name="SkillType">char</param>
		/// <param name="SkillSlotID">char</param>
		/// <param name="SkillLevel">char</param>
		/// <param name="SP">int</param>
		public bool SkillUp_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result, 
			byte	SkillType, 
			byte	SkillSlotID, 
			byte	SkillLevel, 
			int	SP
			)
		{
			// A new message per call; the ID 41019 is written first and repeated in RmiSend, and
			// the two must match.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41019;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			// SkillType, SkillSlotID and SkillLevel are all bytes, each limited to 0 to 255.
			// Reordering them would go unnoticed by the decoder and only show up as wrong values.
			Nettention.Proud.Marshaler.Write(__msg,SkillType);
			Nettention.Proud.Marshaler.Write(__msg,SkillSlotID);
			Nettention.Proud.Marshaler.Write(__msg,SkillLevel);
			// SP is a signed int written last. A negative value travels as is, and nothing here
			// clamps it.
			Nettention.Proud.Marshaler.Write(__msg,SP);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillUp_Ack, (Nettention.Proud.RmiID)41019);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 스킬 업하고 받음
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">char</param>
		/// <param name="SkillType">char</param>
		/// <param name="SkillSlotID">char</param>
		/// <param name="SkillLevel">char</param>
		/// <param name="SP">int</param>
		public bool SkillUp_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result, 
			byte	SkillType, 
			byte	SkillSlotID, 
			byte	SkillLevel, 
			int	SP
			)
		{
			// The field order here must match the single-target SkillUp_Ack, since both produce
			// the same message.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41019;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			Nettention.Proud.Marshaler.Write(__msg,SkillType);
			Nettention.Proud.Marshaler.Write(__msg,SkillSlotID);
			Nettention.Proud.Marshaler.Write(__msg,SkillLevel);
			Nettention.Proud.Marshaler.Write(__msg,SP);
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillUp_Ack, (Nettention.Proud.RmiID)41019);
		}

		/// <summary>
		///  
		///  
		/// 스킬 슬롯 변경 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">char</param>
		/// <param name="EquipSlotID">char</param>
		/// <param name="SkillSlotID">char</param>
		public bool SkillSlotChange_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result, 
			byte	EquipSlotID, 
			byte	SkillSlotID
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41020;
			__msg.Write(__rmiID);
			// EquipSlotID and SkillSlotID are both single bytes. Swapping these two lines would
			// still decode without error but silently exchange their meanings on the other side.
			Nettention.Proud.Marshaler.Write(__msg,Result);
			Nettention.Proud.Marshaler.Write(__msg,EquipSlotID);
			Nettention.Proud.Marshaler.Write(__msg,SkillSlotID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillSlotChange_Ack, (Nettention.Proud.RmiID)41020);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 스킬 슬롯 변경 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">char</param>
		/// <param name="EquipSlotID">char</param>
		/// <param name="SkillSlotID">char</param>
		public bool SkillSlotChange_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result, 
			byte	EquipSlotID, 
			byte	SkillSlotID
			)
		{
			// Same layout as the single-target SkillSlotChange_Ack: ID, result, EquipSlotID,
			// SkillSlotID.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41020;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			Nettention.Proud.Marshaler.Write(__msg,EquipSlotID);
			Nettention.Proud.Marshaler.Write(__msg,SkillSlotID);
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillSlotChange_Ack, (Nettention.Proud.RmiID)41020);
		}

		/// <summary>
		///  
		///  
		/// 게임서버로부터 연결해제 명령 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		public bool DisConnectGameServer (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext
			)
		{
			// DisConnectGameServer sends only its ID 41021; there are no arguments to encode.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41021;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_DisConnectGameServer, (Nettention.Proud.RmiID)41021);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 게임서버로부터 연결해제 명령 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		public bool DisConnectGameServer (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext
			)
		{
			// The array overload of DisConnectGameServer also writes the ID alone.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41021;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext, __msg, RmiName_DisConnectGameServer, (Nettention.Proud.RmiID)41021);
		}

		/// <summary>
		///  
		///  
		/// 게임 종료,! //배틀리절트서버에 보낸다 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="TakeGold">int</param>
		/// <param name="TakeExp">int</param>
		/// <param name="TakeTP">short</param>
		/// <param name="EquipItems">std::list<shared_ptr<GenEquipItemInfo>></param>
		/// <param name="ExtraItems">std::list<shared_ptr<GenExtraItemInfo>></param>
		public bool GameEnd_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			int	TakeGold, 
			int	TakeExp, 
			short	TakeTP, 
			NetCommon.List_GenEquipItemInfo	EquipItems, 
			NetCommon.List_GenExtraItemInfo	ExtraItems
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41022;
			__msg.Write(__rmiID);
			// TakeGold and TakeExp are both ints, so swapping them is invisible to the decoder.
			// TakeTP is a short and holds only -32768 to 32767.
			Nettention.Proud.Marshaler.Write(__msg,TakeGold);
			Nettention.Proud.Marshaler.Write(__msg,TakeExp);
			Nettention.Proud.Marshaler.Write(__msg,TakeTP);
			// EquipItems is written before ExtraItems, both through LOMOnlineMarshaler. The
			// receiver relies on this order to know which list it is reading.
			NetCommon.LOMOnlineMarshaler.Write(__msg, EquipItems);
			NetCommon.LOMOnlineMarshaler.Write(__msg, ExtraItems);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_GameEnd_Ack, (Nettention.Proud.RmiID)41022);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 게임 종료,! //배틀리절트서버에 보낸다 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="TakeGold">int</param>
		/// <param name="TakeExp">int</param>
		/// <param name="TakeTP">short</param>
		/// <param name="EquipItems">std::list<shared_ptr<GenEquipItemInfo>></param>
		/// <param name="ExtraItems">std::list<shared_ptr<GenExtraItemInfo>></param>
		public bool GameEnd_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			int	TakeGold, 
			int	TakeExp, 
			short	TakeTP, 
			NetCommon.List_GenEquipItemInfo	EquipItems, 
			NetCommon.List_GenExtraItemInfo	ExtraItems
			)
		{
			// Fields here must be written in the same order and with the same marshaler as the
			// single-target GameEnd_Ack.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41022;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,TakeGold);
			Nettention.Proud.Marshaler.Write(__msg,TakeExp);
			Nettention.Proud.Marshaler.Write(__msg,TakeTP);
			NetCommon.LOMOnlineMarshaler.Write(__msg, EquipItems);
			NetCommon.LOMOnlineMarshaler.Write(__msg, ExtraItems);
			return RmiSend(remotes, rmiContext, __msg, RmiName_GameEnd_Ack, (Nettention.Proud.RmiID)41022);
		}

		/// <summary>
		///  
		///  
		/// 배틀에서 아이템 팔기 리턴
		/// 0 = 성공 1 = 실패 [돈받아오기 실패 2 = 아이템이 없다 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Itemid">int</param>
		/// <param name="Result">unsigned char</param>
		public bool Battle_SellItem_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			int	Itemid, 
			byte	Result
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41023;
			__msg.Write(__rmiID);
			// Itemid goes before Result here, while most acks in this class lead with the result
			// byte. A reader that assumes result-first would take the first byte of the int as the
			// result and misread everything after it.
			Nettention.Proud.Marshaler.Write(__msg,Itemid);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_SellItem_Ack, (Nettention.Proud.RmiID)41023);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 배틀에서 아이템 팔기 리턴
		/// 0 = 성공 1 = 실패 [돈받아오기 실패 2 = 아이템이 없다 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Itemid">int</param>
		/// <param name="Result">unsigned char</param>
		public bool Battle_SellItem_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			int	Itemid, 
			byte	Result
			)
		{
			// This overload also puts Itemid before Result; keep it identical to the single-target
			// version.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41023;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Itemid);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_SellItem_Ack, (Nettention.Proud.RmiID)41023);
		}

		/// <summary>
		///  
		///  
		/// 배틀에서 획득..! 100번이 실패.아이템이 존재하지 않으면 Battle_GetGameMoney로 골드를 줌.
		/// Battle_GetItem -> 아이템 획득성공 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Itemid">std::list<int></param>
		/// <param name="Result">unsigned char</param>
		/// <param name="ItemCount">unsigned char</param>
		/// <param name="InvenCount">unsigned char</param>
		public bool AcquireItem_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			NetCommon.List_Int	Itemid, 
			byte	Result, 
			byte	ItemCount, 
			byte	InvenCount
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41024;
			__msg.Write(__rmiID);
			// The item id list comes first and Result follows it. That is the reverse of the
			// result-first pattern used by most acks here, so the receiving side must read the
			// list before the result byte.
			NetCommon.MyMarshaler.Write(__msg, Itemid);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			Nettention.Proud.Marshaler.Write(__msg,ItemCount);
			Nettention.Proud.Marshaler.Write(__msg,InvenCount);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AcquireItem_Ack, (Nettention.Proud.RmiID)41024);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 배틀에서 획득..! 100번이 실패.아이템이 존재하지 않으면 Battle_GetGameMoney로 골드를 줌.
		/// Battle_GetItem -> 아이템 획득성공 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Itemid">std::list<int></param>
		/// <param name="Result">unsigned char</param>
		/// <param name="ItemCount">unsigned char</param>
		/// <param name="InvenCount">unsigned char</param>
		public bool AcquireItem_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			NetCommon.List_Int	Itemid, 
			byte	Result, 
			byte	ItemCount, 
			byte	InvenCount
			)
		{
			// This overload also writes the id list before Result; it must not be brought into
			// result-first order alone.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41024;
			__msg.Write(__rmiID);
			NetCommon.MyMarshaler.Write(__msg, Itemid);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			Nettention.Proud.Marshaler.Write(__msg,ItemCount);
			Nettention.Proud.Marshaler.Write(__msg,InvenCount);
			return RmiSend(remotes, rmiContext, __msg, RmiName_AcquireItem_Ack, (Nettention.Proud.RmiID)41024);
		}

		/// <summary>
		///  
		///  
		/// 게임 종료 응답
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		public bool Battle_End_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext
			)
		{
			// Battle_End_Ack is ID-only, like PartyQuit_Ack.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41025;
			__msg.Write(__rmiID);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_Battle_End_Ack, (Nettention.Proud.RmiID)41025);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 게임 종료 응답
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		public bool Battle_End_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41025;
			__msg.Write(__rmiID);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Battle_End_Ack, (Nettention.Proud.RmiID)41025);
		}

		/// <summary>
		///  
		///  
		/// 퀘스트 완료 리턴
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">unsigned char</param>
		/// <param name="QuestIDs">std::list<int></param>
		/// <param name="GameMoney">__int64</param>
		/// <param name="TP">int</param>
		/// <param name="Cash">int</param>
		public bool QuestComplate_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result, 
			NetCommon.List_Int	QuestIDs, 
			long	GameMoney, 
			int	TP, 
			int	Cash
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41026;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			// QuestIDs is written with MyMarshaler, the same helper used for other int lists in
			// this class, between the result byte and GameMoney.
			NetCommon.MyMarshaler.Write(__msg, QuestIDs);
			// GameMoney is a 64-bit long, while TP and Cash that follow are 32-bit ints. The
			// reader must take the wider value at this position or the two ints shift.
			Nettention.Proud.Marshaler.Write(__msg,GameMoney);
			// TP and Cash are adjacent ints, so changing their order would not break decoding but
			// would swap the amounts.
			Nettention.Proud.Marshaler.Write(__msg,TP);
			Nettention.Proud.Marshaler.Write(__msg,Cash);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_QuestComplate_Ack, (Nettention.Proud.RmiID)41026);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 퀘스트 완료 리턴
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="Result">unsigned char</param>
		/// <param name="QuestIDs">std::list<int></param>
		/// <param name="GameMoney">__int64</param>
		/// <param name="TP">int</param>
		/// <param name="Cash">int</param>
		public bool QuestComplate_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	Result, 
			NetCommon.List_Int	QuestIDs, 
			long	GameMoney, 
			int	TP, 
			int	Cash
			)
		{
			// The GameMoney width and field order must match the single-target QuestComplate_Ack.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41026;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,Result);
			NetCommon.MyMarshaler.Write(__msg, QuestIDs);
			Nettention.Proud.Marshaler.Write(__msg,GameMoney);
			Nettention.Proud.Marshaler.Write(__msg,TP);
			Nettention.Proud.Marshaler.Write(__msg,Cash);
			return RmiSend(remotes, rmiContext, __msg, RmiName_QuestComplate_Ack, (Nettention.Proud.RmiID)41026);
		}

		/// <summary>
		///  
		///  
		/// 클리어 한 퀘스트 리스트 요청 결과받기 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="quests">std::list<int></param>
		/// <param name="runningquests">std::map<int,int></param>
		public bool QuestList_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_Int	quests, 
			System.Collections.Generic.Dictionary<int,int>	runningquests
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41027;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.MyMarshaler.Write(__msg, quests);
			// Two collections written back to back with different marshalers: the quest list
			// through MyMarshaler, then the running map through LOMOnlineMarshaler. The reader has
			// to switch helpers at exactly this point.
			NetCommon.LOMOnlineMarshaler.Write(__msg, runningquests);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_QuestList_Ack, (Nettention.Proud.RmiID)41027);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 클리어 한 퀘스트 리스트 요청 결과받기 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="quests">std::list<int></param>
		/// <param name="runningquests">std::map<int,int></param>
		public bool QuestList_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_Int	quests, 
			System.Collections.Generic.Dictionary<int,int>	runningquests
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41027;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.MyMarshaler.Write(__msg, quests);
			// runningquests is a Dictionary<int,int>, so the order of its pairs in the message is
			// not fixed. quests just before it uses MyMarshaler while this map uses
			// LOMOnlineMarshaler, and each must be read with its own helper.
			NetCommon.LOMOnlineMarshaler.Write(__msg, runningquests);
			return RmiSend(remotes, rmiContext, __msg, RmiName_QuestList_Ack, (Nettention.Proud.RmiID)41027);
		}

		/// <summary>
		///  
		///  
		/// 스킬의 옵션 설정 
		/// </summary>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="SkillType">char</param>
		/// <param name="SkillSlotID">char</param>
		/// <param name="optionindex">int</param>
		/// <param name="result">unsigned char</param>
		/// <param name="remaintp">int</param>
		public bool SkillOptionJoin_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			byte	SkillType, 
			byte	SkillSlotID, 
			int	optionindex, 
			int	remaintp
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41028;
			__msg.Write(__rmiID);
			// The result byte leads even though the parameter docs list it later. The layout
			// follows these Write calls, not the order of the doc comments.
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,SkillType);
			Nettention.Proud.Marshaler.Write(__msg,SkillSlotID);
			// optionindex and remaintp are both ints, so their order here is the only thing that
			// tells them apart on the reading side.
			Nettention.Proud.Marshaler.Write(__msg,optionindex);
			Nettention.Proud.Marshaler.Write(__msg,remaintp);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillOptionJoin_Ack, (Nettention.Proud.RmiID)41028);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 스킬의 옵션 설정 
		/// </summary>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="SkillType">char</param>
		/// <param name="SkillSlotID">char</param>
		/// <param name="optionindex">int</param>
		/// <param name="result">unsigned char</param>
		/// <param name="remaintp">int</param>
		public bool SkillOptionJoin_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			byte	SkillType, 
			byte	SkillSlotID, 
			int	optionindex, 
			int	remaintp
			)
		{
			// This overload writes result first, as its single-target twin does.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41028;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,SkillType);
			Nettention.Proud.Marshaler.Write(__msg,SkillSlotID);
			Nettention.Proud.Marshaler.Write(__msg,optionindex);
			Nettention.Proud.Marshaler.Write(__msg,remaintp);
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillOptionJoin_Ack, (Nettention.Proud.RmiID)41028);
		}

		/// <summary>
		///  
		///  
		/// 스킬 리스트 받기 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="skills">std::list<shared_ptr<SkillSlotInfo>></param>
		public bool SkillList_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_SkillSlotInfo	skills
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41029;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			// The skill slot list follows the result byte and is written with LOMOnlineMarshaler.
			// The reader must use the matching helper.
			NetCommon.LOMOnlineMarshaler.Write(__msg, skills);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SkillList_Ack, (Nettention.Proud.RmiID)41029);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 스킬 리스트 받기 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="skills">std::list<shared_ptr<SkillSlotInfo>></param>
		public bool SkillList_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_SkillSlotInfo	skills
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41029;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, skills);
			return RmiSend(remotes, rmiContext, __msg, RmiName_SkillList_Ack, (Nettention.Proud.RmiID)41029);
		}

		/// <summary>
		///  
		///  
		/// 유저 데이타 로딩코플릿 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		public bool UserDataLoadComplate_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result
			)
		{
			// UserDataLoadComplate_Ack carries just the result byte after ID 41030.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41030;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_UserDataLoadComplate_Ack, (Nettention.Proud.RmiID)41030);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 유저 데이타 로딩코플릿 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		public bool UserDataLoadComplate_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41030;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			return RmiSend(remotes, rmiContext, __msg, RmiName_UserDataLoadComplate_Ack, (Nettention.Proud.RmiID)41030);
		}

		/// <summary>
		///  
		///  
		/// 인벤토리 아이템정보 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="items">std::list<shared_ptr<InvenItem>></param>
		public bool InvenItem_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_InvenItem	items
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41031;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			// The inventory list uses LOMOnlineMarshaler, the same helper as the storage and
			// position-change acks, so all three decode their item lists the same way.
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_InvenItem_Ack, (Nettention.Proud.RmiID)41031);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 인벤토리 아이템정보 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="items">std::list<shared_ptr<InvenItem>></param>
		public bool InvenItem_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_InvenItem	items
			)
		{
			// This inventory overload must write the same two fields in the same order as its
			// single-target twin.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41031;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);
			return RmiSend(remotes, rmiContext, __msg, RmiName_InvenItem_Ack, (Nettention.Proud.RmiID)41031);
		}

		/// <summary>
		///  
		///  
		/// 창고목록 요청에 대한 응답 수량옵션 적용한 리스트로 리턴됨. 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="items">std::list<std::shared_ptr<InvenItem>></param>
		public bool StorageItem_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_InvenItem	items
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41032;
			__msg.Write(__rmiID);
			// StorageItem_Ack writes the same fields as InvenItem_Ack: a result byte then an
			// InvenItem list. Only the ID 41032 versus 41031 lets the receiver tell them apart, so
			// the two IDs must stay distinct.
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_StorageItem_Ack, (Nettention.Proud.RmiID)41032);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 창고목록 요청에 대한 응답 수량옵션 적용한 리스트로 리턴됨. 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="items">std::list<std::shared_ptr<InvenItem>></param>
		public bool StorageItem_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.List_InvenItem	items
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41032;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);
			return RmiSend(remotes, rmiContext, __msg, RmiName_StorageItem_Ack, (Nettention.Proud.RmiID)41032);
		}

		/// <summary>
		///  
		///  
		/// 해외 서버일 경우 요청시 아이템 장착과 해체는 클라요청에서 이루어진다. 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="equipitemid">int</param>
		/// <param name="unequipitemid">int</param>
		/// <param name="equipslotid">int</param>
		public bool ItemEquip_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			int	equipitemid, 
			int	unequipitemid, 
			byte	equipslotid
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41033;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			// equipitemid and unequipitemid are both ints in adjacent positions. Exchanging them
			// keeps the message well formed but reverses which item the receiver treats as
			// equipped.
			Nettention.Proud.Marshaler.Write(__msg,equipitemid);
			Nettention.Proud.Marshaler.Write(__msg,unequipitemid);
			// equipslotid is a C# byte, so only 0 to 255 can be sent even though the summary lists
			// it as int.
			Nettention.Proud.Marshaler.Write(__msg,equipslotid);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_ItemEquip_Ack, (Nettention.Proud.RmiID)41033);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 해외 서버일 경우 요청시 아이템 장착과 해체는 클라요청에서 이루어진다. 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="equipitemid">int</param>
		/// <param name="unequipitemid">int</param>
		/// <param name="equipslotid">int</param>
		public bool ItemEquip_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			int	equipitemid, 
			int	unequipitemid, 
			byte	equipslotid
			)
		{
			// The layout must stay identical to the single-target ItemEquip_Ack, including
			// equipslotid as a byte.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41033;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,equipitemid);
			Nettention.Proud.Marshaler.Write(__msg,unequipitemid);
			Nettention.Proud.Marshaler.Write(__msg,equipslotid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_ItemEquip_Ack, (Nettention.Proud.RmiID)41033);
		}

		/// <summary>
		///  
		///  
		/// 일반 인벤에서의 아이템 판매 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="itemid">int</param>
		/// <param name="sellprice">__int64</param>
		public bool SellItem_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			int	itemid, 
			long	sellprice
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41034;
			__msg.Write(__rmiID);
			// Unlike Battle_SellItem_Ack, this ack writes result first and then itemid. The two
			// sell replies differ in layout as well as ID, so a shared reader for both would
			// decode one of them wrongly.
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,itemid);
			// sellprice is a 64-bit long, so prices beyond the int range survive the trip.
			Nettention.Proud.Marshaler.Write(__msg,sellprice);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_SellItem_Ack, (Nettention.Proud.RmiID)41034);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 일반 인벤에서의 아이템 판매 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="itemid">int</param>
		/// <param name="sellprice">__int64</param>
		public bool SellItem_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			int	itemid, 
			long	sellprice
			)
		{
			// This overload keeps the result, itemid, sellprice order of its twin.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41034;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,itemid);
			Nettention.Proud.Marshaler.Write(__msg,sellprice);
			return RmiSend(remotes, rmiContext, __msg, RmiName_SellItem_Ack, (Nettention.Proud.RmiID)41034);
		}

		/// <summary>
		///  
		///  
		/// 인벤토리위치 변경 후 리턴 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="isstorageItem">bool</param>
		/// <param name="deleteitemid">int</param>
		/// <param name="items">std::list<shared_ptr<InvenItem>></param>
		public bool InvenPosChange_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			bool	isstorageItem, 
			int	deleteitemid, 
			NetCommon.List_InvenItem	items
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41035;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			// isstorageItem is a bool placed between the result byte and deleteitemid. The reader
			// must take it at exactly this position.
			Nettention.Proud.Marshaler.Write(__msg,isstorageItem);
			Nettention.Proud.Marshaler.Write(__msg,deleteitemid);
			// items goes last via LOMOnlineMarshaler, after the single item id that is deleted.
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_InvenPosChange_Ack, (Nettention.Proud.RmiID)41035);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 인벤토리위치 변경 후 리턴 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="isstorageItem">bool</param>
		/// <param name="deleteitemid">int</param>
		/// <param name="items">std::list<shared_ptr<InvenItem>></param>
		public bool InvenPosChange_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			bool	isstorageItem, 
			int	deleteitemid, 
			NetCommon.List_InvenItem	items
			)
		{
			// This overload must keep isstorageItem in the second position, as its twin does.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41035;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			Nettention.Proud.Marshaler.Write(__msg,isstorageItem);
			Nettention.Proud.Marshaler.Write(__msg,deleteitemid);
			NetCommon.LOMOnlineMarshaler.Write(__msg, items);
			return RmiSend(remotes, rmiContext, __msg, RmiName_InvenPosChange_Ack, (Nettention.Proud.RmiID)41035);
		}

		/// <summary>
		///  
		///  
		/// 보물 보옥 소켓 달기 
		/// </summary>
		/// <param name="remote">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="useitem">InvenItem</param>
		/// <param name="item">InvenItem</param>
		public bool AttachSocketJewel_Ack (
			Nettention.Proud.HostID	remote, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.InvenItem	useitem, 
			NetCommon.InvenItem	item
			)
		{
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41036;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			// Two single InvenItem values, not lists, written with LOMOnlineMarshaler. useitem
			// comes before item, and both share a type, so swapping them would not be caught by
			// the decoder.
			NetCommon.LOMOnlineMarshaler.Write(__msg, useitem);
			NetCommon.LOMOnlineMarshaler.Write(__msg, item);
			HostID[] __remotes = new HostID[1];
			__remotes[0] = remote;
			return RmiSend(__remotes, rmiContext, __msg, RmiName_AttachSocketJewel_Ack, (Nettention.Proud.RmiID)41036);
		}

		/// <summary>
		/// C = Helpers.RmiContext.ReliableSend (default)
		/// S = Helpers.RmiContext.ReliableSend (default)
		/// 
		/// 보물 보옥 소켓 달기 
		/// </summary>
		/// <param name="remotes">서버가 클라이언트를 식별하기 위한 번호입니다.</param>
		/// <param name="rmiContext">(C#만 해당) RMI 전송설정입니다.</param>
		/// <param name="result">unsigned char</param>
		/// <param name="useitem">InvenItem</param>
		/// <param name="item">InvenItem</param>
		public bool AttachSocketJewel_Ack (
			Nettention.Proud.HostID[]	remotes, 
			Nettention.Proud.RmiContext	rmiContext, 
			byte	result, 
			NetCommon.InvenItem	useitem, 
			NetCommon.InvenItem	item
			)
		{
			// This overload must write useitem before item, matching the single-target
			// AttachSocketJewel_Ack.
			Nettention.Proud.Message __msg = new Nettention.Proud.Message();
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)41036;
			__msg.Write(__rmiID);
			Nettention.Proud.Marshaler.Write(__msg,result);
			NetCommon.LOMOnlineMarshaler.Write(__msg, useitem);
			NetCommon.LOMOnlineMarshaler.Write(__msg, item);
			return RmiSend(remotes, rmiContext, __msg, RmiName_AttachSocketJewel_Ack, (Nettention.Proud.RmiID)41036);
		}
	}





}
