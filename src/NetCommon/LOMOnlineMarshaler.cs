/*
 * Converts the game's network records to and from Proud Message buffers through static Write/Read
 * overload pairs, chosen by the argument's static type. Four generic helpers handle all collection
 * framing. WriteList and WriteDictionary emit a count and then call a passed-in delegate for each
 * element. ReadList and ReadDictionary build a new collection and call a reader delegate that many
 * times. The R-prefixed helpers turn Message.Read's out-parameter form into a return value, so a
 * read can be passed as a delegate or used as a constructor argument. Records nest: an InvenItem
 * inside a list is framed by ReadList and filled by its own Read overload.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

// LOMOnline 프로토콜의 NetCommon 구조체 <=> Message
// 생성된 Proxy / Stub 이 부르는 쓰기 / 읽기 : 양쪽 순서가 같다 (쓰기 순서 = 읽기 순서).
// 리스트와 딕셔너리는 MyMarshaler 처럼 ushort 갯수 뒤에 원소들 (딕셔너리는 key, value).
// 열거형 필드는 byte, 없을 수 있는 클래스 필드(MailInfo.m_item)는 bool 뒤에 값.
namespace NetCommon
{
	/// <summary>
	/// Extends MyMarshaler and reuses its List_Int reader and writer. Every member declared here is
	/// static, so callers use the overloads directly rather than through an instance.
	/// </summary>
	public class LOMOnlineMarshaler : MyMarshaler
	{
		/// <summary>
		/// Holds no state; construction does nothing.
		/// </summary>
		public LOMOnlineMarshaler()
		{
		}

		#region 공용 도우미
		/// <summary>
		/// A null list is framed exactly like an empty one, so the receiver gets an empty list,
		/// never null. Both null and an empty list produce the single ushort 0; a list of 3
		/// produces 3 followed by three encoded elements.
		/// </summary>
		static void WriteList<T>(Message msg, List<T> val, Action<Message, T> write)
		{
			if (val == null)
			{
				msg.Write((ushort)0);
				return;
			}
			// Convert.ToUInt16 throws OverflowException when Count exceeds 65535. The count is
			// converted before anything is written, so nothing for this field reaches the message.
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (T it in val)
			{
				write(msg, it);
			}
		}

		/// <summary>
		/// TList is the concrete list type to build, which lets named subclasses such as
		/// List_InvenItem be returned directly; the new() constraint is what allows creating it
		/// here.
		/// </summary>
		static TList ReadList<TList, T>(Message msg, Func<Message, T> read) where TList : List<T>, new()
		{
			TList val = new TList();
			ushort nSize = 0;
			// The count prefix alone bounds the loop. With a prefix of 2 and an int reader,
			// exactly two ints (8 bytes) are consumed after the prefix.
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				// Elements are read in turn and appended, so wire order becomes list order.
				val.Add(read(msg));
			}
			return val;
		}

		/// <summary>
		/// Uses the same null-as-empty rule as WriteList. Each entry is written as key then value,
		/// in the dictionary's enumeration order.
		/// </summary>
		static void WriteDictionary<K, V>(Message msg, Dictionary<K, V> val, Action<Message, K> writeKey, Action<Message, V> writeValue)
		{
			if (val == null)
			{
				msg.Write((ushort)0);
				return;
			}
			msg.Write(System.Convert.ToUInt16(val.Count));
			foreach (KeyValuePair<K, V> it in val)
			{
				writeKey(msg, it.Key);
				writeValue(msg, it.Value);
			}
		}

		static Dictionary<K, V> ReadDictionary<K, V>(Message msg, Func<Message, K> readKey, Func<Message, V> readValue)
		{
			Dictionary<K, V> val = new Dictionary<K, V>();
			ushort nSize = 0;
			msg.Read(out nSize);
			for (ushort i = 0; i < nSize; i++)
			{
				// The key is read into a local before the value, so the two reads happen in wire
				// order.
				K key = readKey(msg);
				// Indexer assignment lets a repeated key overwrite the earlier entry instead of
				// throwing. Two entries for key 5 leave only the second value, and Count ends one
				// less than the prefix.
				val[key] = readValue(msg);
			}
			return val;
		}

		/// <summary>
		/// Each helper wraps Message.Read(out) so the read can appear as an expression, for example
		/// as a ReadList delegate or a constructor argument.
		/// </summary>
		static byte RByte(Message msg) { byte v; msg.Read(out v); return v; }
		static short RShort(Message msg) { short v; msg.Read(out v); return v; }
		static ushort RUShort(Message msg) { ushort v; msg.Read(out v); return v; }
		static int RInt(Message msg) { int v; msg.Read(out v); return v; }
		static uint RUInt(Message msg) { uint v; msg.Read(out v); return v; }
		static long RLong(Message msg) { long v; msg.Read(out v); return v; }
		static float RFloat(Message msg) { float v; msg.Read(out v); return v; }
		static bool RBool(Message msg) { bool v; msg.Read(out v); return v; }
		static string RString(Message msg) { string v; msg.Read(out v); return v; }

		static List_Int RListInt(Message msg) { List_Int v; MyMarshaler.Read(msg, out v); return v; }
		/// <summary>
		/// A null List_Int is replaced by an empty one before writing, so null and empty look
		/// identical to the reader.
		/// </summary>
		static void WListInt(Message msg, List_Int v) { MyMarshaler.Write(msg, v ?? new List_Int()); }
		#endregion

		#region 기본 리스트 / 딕셔너리
		/// <summary>
		/// Byte list elements go out through Message.Write(byte), one per element after the count.
		/// </summary>
		public static void Write(Message msg, List<byte> val) { WriteList(msg, val, (m, v) => m.Write(v)); }
		public static void Read(Message msg, out List<byte> val) { val = ReadList<List<byte>, byte>(msg, RByte); }

		/// <summary>
		/// The dictionary overloads differ only in the key and value reader pair. Each Read must
		/// use readers that match the types of its Write twin; for example, int keys with short
		/// values are read with RInt then RShort.
		/// </summary>
		public static void Write(Message msg, Dictionary<int, int> val) { WriteDictionary(msg, val, (m, k) => m.Write(k), (m, v) => m.Write(v)); }
		public static void Read(Message msg, out Dictionary<int, int> val) { val = ReadDictionary(msg, RInt, RInt); }

		public static void Write(Message msg, Dictionary<int, short> val) { WriteDictionary(msg, val, (m, k) => m.Write(k), (m, v) => m.Write(v)); }
		public static void Read(Message msg, out Dictionary<int, short> val) { val = ReadDictionary(msg, RInt, RShort); }

		public static void Write(Message msg, Dictionary<int, long> val) { WriteDictionary(msg, val, (m, k) => m.Write(k), (m, v) => m.Write(v)); }
		public static void Read(Message msg, out Dictionary<int, long> val) { val = ReadDictionary(msg, RInt, RLong); }

		public static void Write(Message msg, Dictionary<byte, short> val) { WriteDictionary(msg, val, (m, k) => m.Write(k), (m, v) => m.Write(v)); }
		public static void Read(Message msg, out Dictionary<byte, short> val) { val = ReadDictionary(msg, RByte, RShort); }

		public static void Write(Message msg, Dictionary<uint, byte> val) { WriteDictionary(msg, val, (m, k) => m.Write(k), (m, v) => m.Write(v)); }
		public static void Read(Message msg, out Dictionary<uint, byte> val) { val = ReadDictionary(msg, RUInt, RByte); }
		#endregion

		#region 유니티 벡터 (P2P)
		public static void Write(Message msg, UnityEngine.Vector3 val)
		{
			// Components go out as x, y, z: three floats with no prefix.
			msg.Write(val.x);
			msg.Write(val.y);
			msg.Write(val.z);
		}
		public static void Read(Message msg, out UnityEngine.Vector3 val)
		{
			// C# evaluates constructor arguments left to right, so the three RFloat calls pick up
			// x, y and z in the order they were written. Splitting this into separate statements
			// must keep that order.
			val = new UnityEngine.Vector3(RFloat(msg), RFloat(msg), RFloat(msg));
		}

		public static void Write(Message msg, UnityEngine.Vector2 val)
		{
			msg.Write(val.x);
			msg.Write(val.y);
		}
		public static void Read(Message msg, out UnityEngine.Vector2 val)
		{
			// The same left-to-right argument rule gives x then y.
			val = new UnityEngine.Vector2(RFloat(msg), RFloat(msg));
		}
		#endregion

		#region 캐릭터 : CharaterInfo, UserCharacterSlotInfo, EquipItemInfo_View
		// 생성자 인자(nickname, jobid, exp, honerScore) 먼저, 그 다음 공개 필드와 플레이 맵, 버프.
		public static void Write(Message msg, CharaterInfo val)
		{
			// The first four values are passed to the CharaterInfo constructor on read. Their
			// order here must match both the reader's locals and the constructor's parameter
			// order.
			msg.Write(val.NickName);
			msg.Write(val.JobID);
			msg.Write(val.Exp);
			msg.Write(val.HonerScore);
			msg.Write(val.m_sp);
			msg.Write(val.m_tp);
			msg.Write(val.m_cash);
			msg.Write(val.m_gamemoney);
			msg.Write(val.m_invencount);
			msg.Write(val.m_storagecount);
			msg.Write(val.m_lastplaymapindex);
			// Play maps use the element's own Message.Write overload inside count framing. The
			// reader takes each element as a UInt16, so the type written here must encode the same
			// way.
			WriteList(msg, val.PlayMaps, (m, v) => m.Write(v));
			Write(msg, val.m_buffs);
		}
		public static void Read(Message msg, out CharaterInfo val)
		{
			string nickName = RString(msg);
			byte jobID = RByte(msg);
			long exp = RLong(msg);
			int honerScore = RInt(msg);
			// The object cannot be built until these four values are known, which is why they come
			// first on the wire.
			val = new CharaterInfo(nickName, jobID, exp, honerScore);
			val.m_sp = RInt(msg);
			val.m_tp = RInt(msg);
			val.m_cash = RInt(msg);
			val.m_gamemoney = RLong(msg);
			val.m_invencount = RInt(msg);
			val.m_storagecount = RInt(msg);
			val.m_lastplaymapindex = RUShort(msg);
			// The list is rebuilt as List<UInt16> and handed to setPlayMap rather than assigned to
			// PlayMaps directly.
			val.setPlayMap(ReadList<List<UInt16>, UInt16>(msg, RUShort));
			// Reads straight into the field through out, using the Read overload for m_buffs'
			// declared type. The Write(msg, val.m_buffs) call in the writer must resolve to the
			// matching overload.
			Read(msg, out val.m_buffs);
		}

		public static void Write(Message msg, EquipItemInfo_View val)
		{
			msg.Write(val.m_equipSlotID);
			msg.Write(val.m_itemRefID);
			msg.Write(val.m_buildupCount);
		}
		public static void Read(Message msg, out EquipItemInfo_View val)
		{
			val = new EquipItemInfo_View();
			msg.Read(out val.m_equipSlotID);
			msg.Read(out val.m_itemRefID);
			msg.Read(out val.m_buildupCount);
		}

		// 생성자 인자(slotindex, nickname, job, exp, deletetime) 먼저, 그 다음 장착 아이템과 로드 여부.
		public static void Write(Message msg, UserCharacterSlotInfo val)
		{
			msg.Write(val.SlotIndex);
			msg.Write(val.NickName);
			msg.Write(val.Job);
			msg.Write(val.Exp);
			msg.Write(val.DeleteTime);
			// Equipped items are nested records, each written by the EquipItemInfo_View overload
			// inside WriteList's count framing.
			WriteList(msg, val.Items, (m, v) => Write(m, v));
			// IsItemLoad follows the item list, so the reader sets it only after every item has
			// been consumed.
			msg.Write(val.IsItemLoad);
		}
		public static void Read(Message msg, out UserCharacterSlotInfo val)
		{
			byte slotIndex = RByte(msg);
			string nickName = RString(msg);
			byte job = RByte(msg);
			long exp = RLong(msg);
			long deleteTime = RLong(msg);
			// Constructor arguments come first for the same reason as in CharaterInfo; Items and
			// IsItemLoad are set afterwards.
			val = new UserCharacterSlotInfo(slotIndex, nickName, job, exp, deleteTime);
			// The lambda adapts the out-style Read into a Func that ReadList calls once per
			// element. Most list Read overloads below use this same pattern.
			val.Items = ReadList<List_EquipItemInfo_View, EquipItemInfo_View>(msg, m => { EquipItemInfo_View v; Read(m, out v); return v; });
			val.IsItemLoad = RBool(msg);
		}

		public static void Write(Message msg, List_UserCharacterSlotInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_UserCharacterSlotInfo val) { val = ReadList<List_UserCharacterSlotInfo, UserCharacterSlotInfo>(msg, m => { UserCharacterSlotInfo v; Read(m, out v); return v; }); }
		#endregion

		#region 아이템 : InvenItem, JewelInfo, ItemOption, GenEquipItemInfo, GenExtraItemInfo, Noti_GenItemInfo
		public static void Write(Message msg, JewelInfo val)
		{
			msg.Write(val.m_refID);
			msg.Write(val.m_value);
		}
		public static void Read(Message msg, out JewelInfo val)
		{
			val = new JewelInfo();
			msg.Read(out val.m_refID);
			msg.Read(out val.m_value);
		}

		public static void Write(Message msg, ItemOption val)
		{
			msg.Write(val.m_refid);
			msg.Write(val.m_refvalue);
		}
		public static void Read(Message msg, out ItemOption val)
		{
			val = new ItemOption();
			msg.Read(out val.m_refid);
			msg.Read(out val.m_refvalue);
		}

		static ItemOption RItemOption(Message msg) { ItemOption v; Read(msg, out v); return v; }

		public static void Write(Message msg, InvenItem val)
		{
			msg.Write(val.m_id);
			msg.Write(val.m_itemRefID);
			msg.Write(val.m_count);
			msg.Write(val.m_grade);
			msg.Write(val.m_buildupCount);
			msg.Write(val.m_ItemLevel);
			msg.Write(val.m_equipLevel);
			msg.Write(val.m_equipSlotID);
			msg.Write(val.m_isEquipItem);
			msg.Write(val.m_isNewItem);
			msg.Write(val.m_socketCount);
			msg.Write(val.m_rentalenddate);
			// Jewels and then sub-options are written, each as its own counted list; a null list
			// here arrives as an empty list.
			WriteList(msg, val.m_jewels, (m, v) => Write(m, v));
			WriteList(msg, val.m_subOption, (m, v) => Write(m, v));
		}
		public static void Read(Message msg, out InvenItem val)
		{
			val = new InvenItem();
			msg.Read(out val.m_id);
			msg.Read(out val.m_itemRefID);
			msg.Read(out val.m_count);
			msg.Read(out val.m_grade);
			msg.Read(out val.m_buildupCount);
			msg.Read(out val.m_ItemLevel);
			msg.Read(out val.m_equipLevel);
			msg.Read(out val.m_equipSlotID);
			msg.Read(out val.m_isEquipItem);
			msg.Read(out val.m_isNewItem);
			msg.Read(out val.m_socketCount);
			msg.Read(out val.m_rentalenddate);
			val.m_jewels = ReadList<List<JewelInfo>, JewelInfo>(msg, m => { JewelInfo v; Read(m, out v); return v; });
			val.m_subOption = ReadList<List<ItemOption>, ItemOption>(msg, RItemOption);
		}

		/// <summary>
		/// Shared by both InvenItem list types. List_InvenItem and List_InvenItem_OtherUser
		/// therefore have identical wire formats and differ only in the list class produced.
		/// </summary>
		static InvenItem RInvenItem(Message msg) { InvenItem v; Read(msg, out v); return v; }

		public static void Write(Message msg, List_InvenItem val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_InvenItem val) { val = ReadList<List_InvenItem, InvenItem>(msg, RInvenItem); }

		public static void Write(Message msg, List_InvenItem_OtherUser val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_InvenItem_OtherUser val) { val = ReadList<List_InvenItem_OtherUser, InvenItem>(msg, RInvenItem); }

		public static void Write(Message msg, GenEquipItemInfo val)
		{
			msg.Write(val.m_refid);
			msg.Write(val.m_grade);
			WriteList(msg, val.m_options, (m, v) => Write(m, v));
		}
		public static void Read(Message msg, out GenEquipItemInfo val)
		{
			val = new GenEquipItemInfo();
			msg.Read(out val.m_refid);
			msg.Read(out val.m_grade);
			val.m_options = ReadList<List<ItemOption>, ItemOption>(msg, RItemOption);
		}

		public static void Write(Message msg, List_GenEquipItemInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_GenEquipItemInfo val) { val = ReadList<List_GenEquipItemInfo, GenEquipItemInfo>(msg, m => { GenEquipItemInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, GenExtraItemInfo val)
		{
			msg.Write(val.m_id);
			msg.Write(val.m_refid);
			msg.Write(val.m_count);
		}
		public static void Read(Message msg, out GenExtraItemInfo val)
		{
			val = new GenExtraItemInfo();
			msg.Read(out val.m_id);
			msg.Read(out val.m_refid);
			msg.Read(out val.m_count);
		}

		public static void Write(Message msg, List_GenExtraItemInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_GenExtraItemInfo val) { val = ReadList<List_GenExtraItemInfo, GenExtraItemInfo>(msg, m => { GenExtraItemInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, Noti_GenItemInfo val)
		{
			msg.Write(val.m_itemrefid);
			msg.Write(val.m_itemgrade);
			msg.Write(val.m_itemcount);
		}
		public static void Read(Message msg, out Noti_GenItemInfo val)
		{
			val = new Noti_GenItemInfo();
			msg.Read(out val.m_itemrefid);
			msg.Read(out val.m_itemgrade);
			msg.Read(out val.m_itemcount);
		}

		public static void Write(Message msg, List_Noti_GenItemInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_Noti_GenItemInfo val) { val = ReadList<List_Noti_GenItemInfo, Noti_GenItemInfo>(msg, m => { Noti_GenItemInfo v; Read(m, out v); return v; }); }
		#endregion

		#region 스킬 : SkillSlotInfo
		public static void Write(Message msg, SkillSlotInfo val)
		{
			msg.Write(val.m_skillSlot);
			msg.Write(val.m_skillType);
			msg.Write(val.m_skillLevel);
			msg.Write(val.m_equipSlot);
			// A null option list is sent as an empty one through WListInt.
			WListInt(msg, val.m_skillOptions);
		}
		public static void Read(Message msg, out SkillSlotInfo val)
		{
			val = new SkillSlotInfo();
			msg.Read(out val.m_skillSlot);
			msg.Read(out val.m_skillType);
			msg.Read(out val.m_skillLevel);
			msg.Read(out val.m_equipSlot);
			val.m_skillOptions = RListInt(msg);
		}

		public static void Write(Message msg, List_SkillSlotInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_SkillSlotInfo val) { val = ReadList<List_SkillSlotInfo, SkillSlotInfo>(msg, m => { SkillSlotInfo v; Read(m, out v); return v; }); }
		#endregion

		#region 다른 유저 : OtherUserInfo, UserCharacterDetailInfo
		public static void Write(Message msg, OtherUserInfo val)
		{
			msg.Write(val.m_nickName);
			msg.Write(val.m_job);
			msg.Write(val.m_level);
			msg.Write(val.m_state);
			msg.Write(val.m_isReady);
			msg.Write(val.m_isOwner);
		}
		public static void Read(Message msg, out OtherUserInfo val)
		{
			val = new OtherUserInfo();
			msg.Read(out val.m_nickName);
			msg.Read(out val.m_job);
			msg.Read(out val.m_level);
			msg.Read(out val.m_state);
			msg.Read(out val.m_isReady);
			msg.Read(out val.m_isOwner);
		}

		public static void Write(Message msg, List_OtherUserInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_OtherUserInfo val) { val = ReadList<List_OtherUserInfo, OtherUserInfo>(msg, m => { OtherUserInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, UserCharacterDetailInfo val)
		{
			msg.Write(val.m_nickName);
			msg.Write(val.m_job);
			msg.Write(val.m_exp);
			// Items and skills go through the overloads for these fields' declared types, and the
			// reader must call Read on the same fields in the same order. The nested lengths are
			// known only by reading them through, so no later field can be located without
			// decoding these first.
			Write(msg, val.m_items);
			Write(msg, val.m_skills);
			WListInt(msg, val.m_buffs);
		}
		public static void Read(Message msg, out UserCharacterDetailInfo val)
		{
			val = new UserCharacterDetailInfo();
			msg.Read(out val.m_nickName);
			msg.Read(out val.m_job);
			msg.Read(out val.m_exp);
			Read(msg, out val.m_items);
			Read(msg, out val.m_skills);
			val.m_buffs = RListInt(msg);
		}
		#endregion

		#region 전투 : BattleUserSimpleInfo, ClientStateData
		public static void Write(Message msg, BattleUserSimpleInfo val)
		{
			msg.Write(val.m_teamindex);
			msg.Write(val.m_id);
			msg.Write(val.m_nickname);
			msg.Write(val.m_jobid);
			msg.Write(val.m_exp);
			msg.Write(val.m_level);
			msg.Write(val.m_cash);
			// Items, skills and buffs sit between scalar fields. A size change in any nested
			// format shifts every field after it, including m_isHostile and m_isLoadComplate.
			Write(msg, val.m_items);
			Write(msg, val.m_skills);
			msg.Write(val.m_isHostile);
			msg.Write(val.m_isLoadComplate);
			Write(msg, val.m_buffs);
		}
		public static void Read(Message msg, out BattleUserSimpleInfo val)
		{
			val = new BattleUserSimpleInfo();
			msg.Read(out val.m_teamindex);
			msg.Read(out val.m_id);
			msg.Read(out val.m_nickname);
			msg.Read(out val.m_jobid);
			msg.Read(out val.m_exp);
			msg.Read(out val.m_level);
			msg.Read(out val.m_cash);
			Read(msg, out val.m_items);
			Read(msg, out val.m_skills);
			msg.Read(out val.m_isHostile);
			msg.Read(out val.m_isLoadComplate);
			Read(msg, out val.m_buffs);
		}

		public static void Write(Message msg, List_BattleUserSimpleInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_BattleUserSimpleInfo val) { val = ReadList<List_BattleUserSimpleInfo, BattleUserSimpleInfo>(msg, m => { BattleUserSimpleInfo v; Read(m, out v); return v; }); }

		/// <summary>
		/// Stats are written as a flat sequence with no count or tags. Adding or removing a stat
		/// needs the same change at the same position in Read, or every later stat is misread.
		/// </summary>
		public static void Write(Message msg, ClientStateData val)
		{
			msg.Write(val.Status_level);
			msg.Write(val.Status_maxHP);
			msg.Write(val.Status_maxMP);
			msg.Write(val.Status_acc);
			msg.Write(val.Status_mvs);
			msg.Write(val.Status_edm);
			msg.Write(val.Status_edf);
			msg.Write(val.Status_fat);
			msg.Write(val.Status_fdf);
			msg.Write(val.Status_hit);
			msg.Write(val.Status_eva);
			msg.Write(val.Status_cri);
			msg.Write(val.Status_crd);
			msg.Write(val.Status_flm);
			msg.Write(val.Status_frz);
			msg.Write(val.Status_lig);
			msg.Write(val.Status_ven);
			msg.Write(val.Status_div);
			msg.Write(val.Status_dar);
			msg.Write(val.Status_dre);
			msg.Write(val.Status_str);
			msg.Write(val.Status_dex);
			msg.Write(val.Status_itl);
			msg.Write(val.Status_vit);
			msg.Write(val.Status_att);
			msg.Write(val.Status_def);
			msg.Write(val.Status_hon);
			msg.Write(val.Status_hor);
			msg.Write(val.Status_exr);
			msg.Write(val.Status_mor);
			msg.Write(val.Status_alr);
			msg.Write(val.Status_drc);
		}
		public static void Read(Message msg, out ClientStateData val)
		{
			val = new ClientStateData();
			msg.Read(out val.Status_level);
			msg.Read(out val.Status_maxHP);
			msg.Read(out val.Status_maxMP);
			msg.Read(out val.Status_acc);
			msg.Read(out val.Status_mvs);
			msg.Read(out val.Status_edm);
			msg.Read(out val.Status_edf);
			msg.Read(out val.Status_fat);
			msg.Read(out val.Status_fdf);
			msg.Read(out val.Status_hit);
			msg.Read(out val.Status_eva);
			msg.Read(out val.Status_cri);
			msg.Read(out val.Status_crd);
			msg.Read(out val.Status_flm);
			msg.Read(out val.Status_frz);
			msg.Read(out val.Status_lig);
			msg.Read(out val.Status_ven);
			msg.Read(out val.Status_div);
			msg.Read(out val.Status_dar);
			msg.Read(out val.Status_dre);
			msg.Read(out val.Status_str);
			msg.Read(out val.Status_dex);
			msg.Read(out val.Status_itl);
			msg.Read(out val.Status_vit);
			msg.Read(out val.Status_att);
			msg.Read(out val.Status_def);
			msg.Read(out val.Status_hon);
			msg.Read(out val.Status_hor);
			msg.Read(out val.Status_exr);
			msg.Read(out val.Status_mor);
			msg.Read(out val.Status_alr);
			msg.Read(out val.Status_drc);
		}

		/// <summary>
		/// Maps an int key to a full ClientStateData record, using the shared dictionary framing.
		/// </summary>
		public static void Write(Message msg, Dictionary<int, ClientStateData> val) { WriteDictionary(msg, val, (m, k) => m.Write(k), (m, v) => Write(m, v)); }
		public static void Read(Message msg, out Dictionary<int, ClientStateData> val) { val = ReadDictionary(msg, RInt, m => { ClientStateData v; Read(m, out v); return v; }); }
		#endregion

		#region 파티 / 자유지역 : PartySimpleInfo, PartyDataChangeInfo, FreeZoneSimpleInfo
		public static void Write(Message msg, PartySimpleInfo val)
		{
			msg.Write(val.m_id);
			msg.Write(val.m_name);
			msg.Write(val.m_isPassRoom);
			msg.Write(val.m_mapIndex);
			// The MapLevel enum is narrowed to a byte, so only values 0 to 255 survive the round
			// trip unchanged.
			msg.Write((byte)val.m_mapLevel);
			msg.Write(val.m_maxusercount);
			msg.Write(val.m_minlevel);
			msg.Write(val.m_maxlevel);
			WListInt(msg, val.m_buffs);
			// m_users is written through the overload for its declared type, which does its own
			// counting.
			Write(msg, val.m_users);
			// PartyState is narrowed to a byte the same way and comes last, after the nested user
			// list.
			msg.Write((byte)val.m_partystate);
		}
		public static void Read(Message msg, out PartySimpleInfo val)
		{
			val = new PartySimpleInfo();
			msg.Read(out val.m_id);
			msg.Read(out val.m_name);
			msg.Read(out val.m_isPassRoom);
			msg.Read(out val.m_mapIndex);
			// Casting the byte back to MapLevel does not check that the value is a defined member.
			val.m_mapLevel = (MapLevel)RByte(msg);
			msg.Read(out val.m_maxusercount);
			msg.Read(out val.m_minlevel);
			msg.Read(out val.m_maxlevel);
			val.m_buffs = RListInt(msg);
			Read(msg, out val.m_users);
			val.m_partystate = (PartyState)RByte(msg);
		}

		public static void Write(Message msg, List_PartySimpleInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_PartySimpleInfo val) { val = ReadList<List_PartySimpleInfo, PartySimpleInfo>(msg, m => { PartySimpleInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, PartyDataChangeInfo val)
		{
			msg.Write(val.m_mapIndex);
			msg.Write((byte)val.m_maplevel);
			WListInt(msg, val.m_buffs);
		}
		public static void Read(Message msg, out PartyDataChangeInfo val)
		{
			val = new PartyDataChangeInfo();
			msg.Read(out val.m_mapIndex);
			val.m_maplevel = (MapLevel)RByte(msg);
			val.m_buffs = RListInt(msg);
		}

		public static void Write(Message msg, FreeZoneSimpleInfo val)
		{
			msg.Write(val.m_id);
			msg.Write(val.m_name);
			msg.Write(val.m_isPassRoom);
			msg.Write(val.m_mapIndex);
			msg.Write(val.m_maxusercount);
			Write(msg, val.m_users);
		}
		public static void Read(Message msg, out FreeZoneSimpleInfo val)
		{
			val = new FreeZoneSimpleInfo();
			msg.Read(out val.m_id);
			msg.Read(out val.m_name);
			msg.Read(out val.m_isPassRoom);
			msg.Read(out val.m_mapIndex);
			msg.Read(out val.m_maxusercount);
			Read(msg, out val.m_users);
		}

		public static void Write(Message msg, List_FreeZoneSimpleInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_FreeZoneSimpleInfo val) { val = ReadList<List_FreeZoneSimpleInfo, FreeZoneSimpleInfo>(msg, m => { FreeZoneSimpleInfo v; Read(m, out v); return v; }); }
		#endregion

		#region 우편 / 퀘스트 / 채널 : MailInfo, MainQuestInfo, DailyQuestNetInfo, ChannelRefInfo
		public static void Write(Message msg, MailInfo val)
		{
			msg.Write(val.m_id);
			msg.Write(val.m_type);
			msg.Write(val.m_sender);
			msg.Write(val.m_message);
			msg.Write(val.m_recvdate);
			msg.Write(val.m_gamemoney);
			msg.Write(val.m_cash);
			msg.Write(val.m_remainHours);
			// A presence flag precedes the optional item: true followed by the item's fields, or
			// false alone. For example, mail without an item ends right after m_remainHours with a
			// single false.
			msg.Write(val.m_item != null);
			if (val.m_item != null)
			{
				Write(msg, val.m_item);
			}
		}
		public static void Read(Message msg, out MailInfo val)
		{
			val = new MailInfo();
			msg.Read(out val.m_id);
			msg.Read(out val.m_type);
			msg.Read(out val.m_sender);
			msg.Read(out val.m_message);
			msg.Read(out val.m_recvdate);
			msg.Read(out val.m_gamemoney);
			msg.Read(out val.m_cash);
			msg.Read(out val.m_remainHours);
			// When the flag is false nothing more is read, and m_item keeps whatever the MailInfo
			// constructor left there.
			if (RBool(msg))
			{
				Read(msg, out val.m_item);
			}
		}

		public static void Write(Message msg, List_MailInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_MailInfo val) { val = ReadList<List_MailInfo, MailInfo>(msg, m => { MailInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, MainQuestInfo val)
		{
			msg.Write(val.m_id);
			msg.Write(val.m_state);
			msg.Write(val.m_value);
		}
		public static void Read(Message msg, out MainQuestInfo val)
		{
			val = new MainQuestInfo();
			msg.Read(out val.m_id);
			msg.Read(out val.m_state);
			msg.Read(out val.m_value);
		}

		public static void Write(Message msg, List_MainQuestInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_MainQuestInfo val) { val = ReadList<List_MainQuestInfo, MainQuestInfo>(msg, m => { MainQuestInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, DailyQuestNetInfo val)
		{
			msg.Write(val.m_questID);
			msg.Write(val.m_questMark);
			msg.Write(val.m_isQuestClear);
		}
		public static void Read(Message msg, out DailyQuestNetInfo val)
		{
			val = new DailyQuestNetInfo();
			msg.Read(out val.m_questID);
			msg.Read(out val.m_questMark);
			msg.Read(out val.m_isQuestClear);
		}

		public static void Write(Message msg, List_DailyQuestNetInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_DailyQuestNetInfo val) { val = ReadList<List_DailyQuestNetInfo, DailyQuestNetInfo>(msg, m => { DailyQuestNetInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, ChannelRefInfo val)
		{
			msg.Write(val.m_channelid);
			msg.Write(val.m_maxcount);
			msg.Write(val.m_usercount);
		}
		public static void Read(Message msg, out ChannelRefInfo val)
		{
			val = new ChannelRefInfo();
			msg.Read(out val.m_channelid);
			msg.Read(out val.m_maxcount);
			msg.Read(out val.m_usercount);
		}

		public static void Write(Message msg, List_ChannelRefInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_ChannelRefInfo val) { val = ReadList<List_ChannelRefInfo, ChannelRefInfo>(msg, m => { ChannelRefInfo v; Read(m, out v); return v; }); }
		#endregion

		#region 상점 / 대전 / 랭킹 : DCInfo, MatchingSimpleUserInfo, ClientCharRankInfo, ClearMapForPartyCountInfo
		public static void Write(Message msg, DCInfo val)
		{
			msg.Write(val.m_shopID);
			msg.Write(val.m_perDC);
			msg.Write(val.m_remainSecond);
		}
		public static void Read(Message msg, out DCInfo val)
		{
			val = new DCInfo();
			msg.Read(out val.m_shopID);
			msg.Read(out val.m_perDC);
			msg.Read(out val.m_remainSecond);
		}

		public static void Write(Message msg, List_DCInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_DCInfo val) { val = ReadList<List_DCInfo, DCInfo>(msg, m => { DCInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, MatchingSimpleUserInfo val)
		{
			msg.Write(val.m_teamIndex);
			msg.Write(val.m_jobid);
			msg.Write(val.m_nickName);
			msg.Write(val.m_level);
			msg.Write(val.m_score);
		}
		public static void Read(Message msg, out MatchingSimpleUserInfo val)
		{
			val = new MatchingSimpleUserInfo();
			msg.Read(out val.m_teamIndex);
			msg.Read(out val.m_jobid);
			msg.Read(out val.m_nickName);
			msg.Read(out val.m_level);
			msg.Read(out val.m_score);
		}

		public static void Write(Message msg, List_MatchingSimpleUserInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_MatchingSimpleUserInfo val) { val = ReadList<List_MatchingSimpleUserInfo, MatchingSimpleUserInfo>(msg, m => { MatchingSimpleUserInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, ClientCharRankInfo val)
		{
			msg.Write(val.m_nickname);
			msg.Write(val.m_jobid);
			msg.Write(val.m_level);
			msg.Write(val.m_rank);
			msg.Write(val.m_score);
		}
		public static void Read(Message msg, out ClientCharRankInfo val)
		{
			val = new ClientCharRankInfo();
			msg.Read(out val.m_nickname);
			msg.Read(out val.m_jobid);
			msg.Read(out val.m_level);
			msg.Read(out val.m_rank);
			msg.Read(out val.m_score);
		}

		public static void Write(Message msg, List_ClientCharRankInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_ClientCharRankInfo val) { val = ReadList<List_ClientCharRankInfo, ClientCharRankInfo>(msg, m => { ClientCharRankInfo v; Read(m, out v); return v; }); }

		public static void Write(Message msg, ClearMapForPartyCountInfo val)
		{
			msg.Write(val.m_mapindex);
			msg.Write(val.m_partycount);
		}
		public static void Read(Message msg, out ClearMapForPartyCountInfo val)
		{
			val = new ClearMapForPartyCountInfo();
			msg.Read(out val.m_mapindex);
			msg.Read(out val.m_partycount);
		}

		public static void Write(Message msg, List_ClearMapForPartyCountInfo val) { WriteList(msg, val, (m, v) => Write(m, v)); }
		public static void Read(Message msg, out List_ClearMapForPartyCountInfo val) { val = ReadList<List_ClearMapForPartyCountInfo, ClearMapForPartyCountInfo>(msg, m => { ClearMapForPartyCountInfo v; Read(m, out v); return v; }); }
		#endregion

		#region P2P 동기화 : NetInstantBuf, NetPrepareSpawnInfo, NetDeadMonsterList
		public static void Write(Message msg, NetInstantBuf val)
		{
			msg.Write(val.tableIndex);
			msg.Write(val.duration);
			// Effects go through the overload for the field's declared type, after the table index
			// and duration.
			Write(msg, val.effects);
		}
		public static void Read(Message msg, out NetInstantBuf val)
		{
			val = new NetInstantBuf();
			msg.Read(out val.tableIndex);
			msg.Read(out val.duration);
			Read(msg, out val.effects);
		}

		public static void Write(Message msg, NetPrepareSpawnInfo val)
		{
			// Positions, directions and ids are three independently counted lists. Nothing here
			// ties their lengths together, so the reader simply takes each count as written.
			WriteList(msg, val.posList, (m, v) => Write(m, v));
			// Directions are read back as floats and ids as uints, so the writer's element types
			// must encode the same way.
			WriteList(msg, val.dirList, (m, v) => m.Write(v));
			WriteList(msg, val.idList, (m, v) => m.Write(v));
			msg.Write(val.partyMemberCount);
		}
		public static void Read(Message msg, out NetPrepareSpawnInfo val)
		{
			val = new NetPrepareSpawnInfo();
			// The Vector3 reader lambda reuses the Vector3 overload above, so each position takes
			// three floats after the list count.
			val.posList = ReadList<List<UnityEngine.Vector3>, UnityEngine.Vector3>(msg, m => { UnityEngine.Vector3 v; Read(m, out v); return v; });
			val.dirList = ReadList<List<float>, float>(msg, RFloat);
			val.idList = ReadList<List<uint>, uint>(msg, RUInt);
			msg.Read(out val.partyMemberCount);
		}

		public static void Write(Message msg, NetDeadMonsterList val)
		{
			// The dead list is written by the overload for deadList's declared type, with no extra
			// framing around it.
			Write(msg, val.deadList);
		}
		public static void Read(Message msg, out NetDeadMonsterList val)
		{
			// A new NetDeadMonsterList is created and its deadList field is filled in place
			// through out.
			val = new NetDeadMonsterList();
			Read(msg, out val.deadList);
		}
		#endregion
	}
}
