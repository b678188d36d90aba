/*
 * Receives the dedicated server's battle messages on the client and keeps the battle state they
 * describe: the P2P group, the game master, the map, the battle user list, gold earned and dropped
 * items. The constructor binds each message field of the base stub to a handler here. PreparePlay
 * resets that state, and the start handlers fill it in. IsReady then reports when the user list
 * matches the P2P group and a map is set. Later handlers update that state and drive the map,
 * actor and battle UI singletons for leaves, waves, level-ups, deaths, revives and PVP items,
 * timers and results.
 */
using Nettention.Proud;
using Client2Dedi_S2C;
using NetCommon;
using System.Collections.Generic;
using UnityEngine;
using SecureTypeForUnity;

public class Stub_DS2C : Client2Dedi_S2C.Stub
{
	/// <summary>
	/// Zero means no group: ClearP2PGroupInfo writes 0 and IsReady treats 0 as not ready.
	/// </summary>
	public HostID p2pGroupID;

	/// <summary>
	/// Set from the OwnerID in the start messages and replaced when a leave notice names a new
	/// owner; LeaveUser_Notify compares against it to detect a host change.
	/// </summary>
	public HostID gameMasterID;

	/// <summary>
	/// Built up across waves by MergeDropItems and emptied only by ClearBattleInfo, so it holds the
	/// whole battle's loot.
	/// </summary>
	public List_Noti_GenItemInfo dropItems = new List_Noti_GenItemInfo();

	public bool isGameMaster;

	/// <summary>
	/// The entry of battleUserList whose nickname matches the local character; null after
	/// ClearBattleInfo until a start message supplies a match.
	/// </summary>
	public BattleUserSimpleInfo myBattleInfo;

	/// <summary>
	/// Zero means no map chosen; IsReady rejects any value not above 0.
	/// </summary>
	public ushort mapIndex;

	public List_BattleUserSimpleInfo battleUserList;

	/// <summary>
	/// Sum of TakeGold over every WaveEnd_Ack since the last ClearBattleInfo, e.g. two waves of 50
	/// give 100.
	/// </summary>
	public int currentGetGold;

	/// <summary>
	/// Replaced wholesale by each start message, never merged.
	/// </summary>
	public Dictionary<int, ClientStateData> netUserStatus;

    public Dictionary<byte, short> eventList = new Dictionary<byte, short>();

    /// <summary>
    /// Each handler returns true whatever it does with the message.
    /// </summary>
    public Stub_DS2C()
    {
        PVEGameStart_Req = new PVEGameStart_ReqDelegate(Delegate_GameStart_Req);
        PVPGameStart_Req = new PVPGameStart_ReqDelegate(Delegate_PVPGameStart_Req);
        LeaveUser_Notify = new LeaveUser_NotifyDelegate(Delegate_LeaveUser_Notify);
        WaveStart_Ack = new WaveStart_AckDelegate(Delegate_WaveStart_Ack);
        WaveEnd_Ack = new WaveEnd_AckDelegate(Delegate_WaveEnd_Ack);
        UserRevive_Ack = new UserRevive_AckDelegate(Delegate_UserRevive_Ack);
        BattleLeave_Ack = new BattleLeave_AckDelegate(Delegate_BattleLeave_Ack);
        GameJoin_Noti = new GameJoin_NotiDelegate(Delegate_GameJoin_Noti);
        PVEResourceLoadComplate_Noti = new PVEResourceLoadComplate_NotiDelegate(Delegate_ResourceLoadComplate_Noti);
        LevelUpUser_Noti = new LevelUpUser_NotiDelegate(Delegate_LevelUpUser_Noti);
        PVPGameStartUserPos_Noti = new PVPGameStartUserPos_NotiDelegate(Delegate_PVPGameStartUserPos_Noti);
        PVPResourceLoadComplate_Noti = new PVPResourceLoadComplate_NotiDelegate(Delegate_PVPResourceLoadComplate_Noti);
        PVPLeaveUser_Notify = new PVPLeaveUser_NotifyDelegate(Delegate_PVPLeaveUser_Notify);
        UserRevibe_Noti = new UserRevibe_NotiDelegate(Delegate_UserRevibe_Noti);
        ItemSpon_Noti = new ItemSpon_NotiDelegate(Delegate_ItemSpon_Noti);
        GameEnd_Noti = new GameEnd_NotiDelegate(Delegate_GameEnd_Noti);
        UserDie_Noti = new UserDie_NotiDelegate(Delegate_UserDie_Noti);
        TakePvPItem_Noti = new TakePvPItem_NotiDelegate(Delegate_TakePvPItem_Noti);
        PVPBattleEnd_Noti = new PVPBattleEnd_NotiDelegate(Delegate_PVPBattleEnd_Noti);
        PVPGameTimerStart_Noti = new PVPGameTimerStart_NotiDelegate(Delegate_PVPGameTimerStart_Noti);
        PVPLeftTimer_Noti = new PVPLeftTimer_NotiDelegate(Delegate_PVP10MinLeftTimer_Noti);
    }

    /// <summary>
    /// Must run before a new battle's start message arrives, since the start handlers only
    /// overwrite fields and do not clear dropItems, currentGetGold or the P2P member list.
    /// </summary>
    public void PreparePlay()
	{
		ClearP2PGroupInfo();
		ClearBattleInfo();
	}

	/// <summary>
	/// All four checks must pass. For example, with 4 battle users but only 3 members in the P2P
	/// group, the count check fails and the method returns false until the group catches up.
	/// </summary>
	public bool IsReady()
	{
		if (battleUserList == null)
		{
			return false;
		}
		if (p2pGroupID == 0)
		{
			return false;
		}
		if (battleUserList.Count <= 0 || battleUserList.Count != NetworkMgr.session2Dedi.GetGroupMembers(p2pGroupID).Count)
		{
			return false;
		}
		if (mapIndex <= 0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Also empties the shared P2P member list held by NetworkMgr.stubP2P, so the two stubs are
	/// reset together.
	/// </summary>
	public void ClearP2PGroupInfo()
	{
		isGameMaster = false;
		p2pGroupID = 0;
		NetworkMgr.stubP2P.p2pMemberList.Clear();
	}

	/// <summary>
	/// The user list is cleared before the reference is dropped. The stored list is the object that
	/// arrived with the start message, so any other holder of it also sees it emptied.
	/// </summary>
	public void ClearBattleInfo()
	{
		mapIndex = 0;
		currentGetGold = 0;
		if (dropItems != null)
		{
			dropItems.Clear();
		}
		if (battleUserList != null)
		{
			battleUserList.Clear();
		}
		myBattleInfo = null;
		battleUserList = null;
	}

	/// <summary>
	/// Logs the start data, then stores it. myBattleInfo is found by comparing the local
	/// character's nickname with each user; with no match it keeps its old value. The owner ID goes
	/// uint to int to HostID, and this client is game master only when its local host ID equals it.
	/// </summary>
	public bool Delegate_GameStart_Req(HostID remote, RmiContext rmiContext, ushort MapIndex, uint OwnerID, List_BattleUserSimpleInfo Users, Dictionary<int, ClientStateData> status, bool isautoskill)
	{
		Debug.Log("[net] : Receive - GameStart_Req");
		Debug.Log("----------- : MapIndex : " + MapIndex); 
		Debug.Log("----------- : OwnerID : " + OwnerID); 
		Debug.Log("----------- : P2PGroupID : " + p2pGroupID); 
		Debug.Log("----------- : P2PGroupMember : " + NetworkMgr.session2Dedi.GetGroupMembers(p2pGroupID).Count); 
		Debug.Log("----------- : BattleUserList : " + Users.Count); 
		Debug.Log("----------- : IsGameMaster : " + (((uint)NetworkMgr.session2Dedi.LocalHostID == OwnerID) ? true : false));
		foreach (BattleUserSimpleInfo user in Users)
		{
			Debug.Log("----------- : User : " + user.m_nickname + " : " + user.m_id);
		}
		foreach (BattleUserSimpleInfo battleUser in Users)
		{
			if (NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(battleUser.m_nickname))
			{
				myBattleInfo = battleUser;
				break;
			}
		}
		netUserStatus = status;
		gameMasterID = (HostID)(int)OwnerID;
		mapIndex = MapIndex;
		battleUserList = Users;
		isGameMaster = ((NetworkMgr.session2Dedi.LocalHostID == gameMasterID) ? true : false);
		// Outside tutorial mode the server's auto-skill flag is applied; in tutorial mode both
		// auto play and auto skill are forced off and the flag is ignored.
		if (GM.core.isTutorialMode == false)
		{
            GM.core.isAutoSkill = isautoskill;
		}
		else
		{
           GM.core.isAutoPlay = false ;
           GM.core.isAutoSkill = false;
		}
        return true;
	}

	/// <summary>
	/// Same storage as the PVE start, except there is no auto-skill flag and isGameMaster is always
	/// false, even when the owner ID is the local host.
	/// </summary>
	public bool Delegate_PVPGameStart_Req(HostID remote, RmiContext rmiContext, ushort MapIndex, uint OwnerID, List_BattleUserSimpleInfo Users, Dictionary<int, ClientStateData> status)
	{
		Debug.Log("[net] : Receive - Delegate_PVPGameStart_Req");
		Debug.Log("----------- : MapIndex : " + MapIndex);
		Debug.Log("----------- : OwnerID : " + OwnerID);
		Debug.Log("----------- : P2PGroupMember : " + NetworkMgr.session2Dedi.GetGroupMembers(p2pGroupID).Count);
		Debug.Log("----------- : BattleUserList : " + Users.Count);
		Debug.Log("----------- : IsGameMaster : " + (((uint)NetworkMgr.session2Dedi.LocalHostID == OwnerID) ? true : false));
		foreach (BattleUserSimpleInfo user in Users)
		{
			Debug.Log("----------- : User : " + user.m_nickname + " : " + user.m_id);
		} 
		foreach (BattleUserSimpleInfo battleUser in Users)
		{
			if (NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(battleUser.m_nickname))
			{
				myBattleInfo = battleUser;
				break;
			}
		}
		netUserStatus = status;
		gameMasterID = (HostID)(int)OwnerID;
		mapIndex = MapIndex;
		battleUserList = Users;
		isGameMaster = false;
		return true;
	}

	/// <summary>
	/// Handles a player leaving a PVE battle in three stages: host migration, aggro cleanup, then
	/// removal of the player's list entry, network object, actor and game objects.
	/// </summary>
	public bool Delegate_LeaveUser_Notify(HostID remote, RmiContext rmiContext, uint LeaveUserID, uint ChangeOwnerID)
	{
		Debug.Log("[net] : Receive - LeaveUser_Notify");
		Debug.Log("---------- : Leave User ID : " + LeaveUserID + ", RoomMaster ID : " + ChangeOwnerID);
		// Migration happens only when the announced owner differs from the stored one.
		// isGameMaster is reset first and set again only if the new owner is this client.
		if (ChangeOwnerID != (uint)gameMasterID)
		{
			gameMasterID = (HostID)(int)ChangeOwnerID;
			isGameMaster = false;
			if (ChangeOwnerID == (uint)NetworkMgr.session2Dedi.LocalHostID)
			{
				Debug.Log("---------- : 1 : " + (uint)NetworkMgr.session2Dedi.LocalHostID);
				isGameMaster = true;
				// Host authority is handed to the map loader, the local actor and every live
				// trigger and monster unit, so this client takes over their simulation.
				GM.mapLoader.netUnit.isHost = true;
				if (ActorMgr.GetMyActor() != null)
				{
					ActorMgr.GetMyActor().netUnit.isHost = true;
				}
				foreach (KeyValuePair<uint, GameObject> triggerEntry in NetGameObjectMgr.container[ND.NetGameObjectType.Net_Trigger])
				{
					// The Unity overloaded equality also treats destroyed objects as null, so
					// entries whose objects were destroyed are skipped.
					if (!(triggerEntry.Value == null))
					{
						GTrigger trigger = triggerEntry.Value.GetComponent<GTrigger>();
						if (trigger != null)
						{
							Debug.Log("---------- : 2 + " + trigger);
							trigger.netUnit.isHost = true;
						}
					}
				}
				foreach (KeyValuePair<uint, GameObject> monsterEntry in NetGameObjectMgr.container[ND.NetGameObjectType.Net_Monster])
				{
					if (!(monsterEntry.Value == null))
					{
						Actor monster = monsterEntry.Value.GetComponent<Actor>();
						if (monster != null)
						{
							monster.netUnit.isHost = true;
							if (MapMgr.mapData.players.ContainsKey(LeaveUserID))
							{
								Debug.Log("---------- : 3 + " + MapMgr.mapData.players[LeaveUserID]);
								monster.RemoveAggroActor(MapMgr.mapData.players[LeaveUserID]);
							}
						}
					}
				}
			}
		}
		// Runs on every client, host or not, so no monster keeps aggro on the departed player's
		// actor.
		foreach (KeyValuePair<uint, GameObject> monsterEntry in NetGameObjectMgr.container[ND.NetGameObjectType.Net_Monster])
		{
			if (!(monsterEntry.Value == null))
			{
				Actor monster = monsterEntry.Value.GetComponent<Actor>();
				if (monster != null && MapMgr.mapData.players.ContainsKey(LeaveUserID))
				{
					Debug.Log("---------- : 3 + " + MapMgr.mapData.players[LeaveUserID]);
					monster.RemoveAggroActor(MapMgr.mapData.players[LeaveUserID]);
				}
			}
		}
		// The entry is removed inside the foreach, which is valid only because the loop breaks at
		// once; continuing after Remove would make the enumerator throw.
		if (battleUserList != null)
		foreach (BattleUserSimpleInfo battleUser in battleUserList)
		{
			if (battleUser.m_id == LeaveUserID)
			{
				if (UH_Battle.GetInstance() != null)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PVPUserLeave), battleUser.m_nickname);
					UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString(ED.ChatType.System, string.Empty, UIDefines.color_Orange + UIDefines.msg.ToString());
				}
				battleUserList.Remove(battleUser);
				break;
			}
		}
		NetGameObjectMgr.RemoveObject(ND.NetGameObjectType.Net_Player, LeaveUserID);
		if (MapMgr.mapData.players.ContainsKey(LeaveUserID))
		{
			if (ActorMgr.HasActor(MapMgr.mapData.players[LeaveUserID]))
			{
				ActorMgr.RemoveActor(MapMgr.mapData.players[LeaveUserID]);
			}
			MapMgr.mapData.battleUI.ct_Control.PartyInfo_Leave(LeaveUserID);
			// The actor is read before its map entry is removed so its status, AI and root objects
			// can still be destroyed.
			Actor actor = MapMgr.mapData.players[LeaveUserID];
			MapMgr.mapData.players.Remove(LeaveUserID);
			UnityEngine.Object.Destroy(actor.status.gameObject);
			UnityEngine.Object.Destroy(actor.ai.gameObject);
			UnityEngine.Object.Destroy(actor.gameObject);
		}
		return true;
	}

	public bool Delegate_WaveStart_Ack(HostID remote, RmiContext rmiContext)
	{
		Debug.Log("[net] : Receive - WaveStart_Ack");
		return true;
	}

	/// <summary>
	/// The character's exp and gold and currentGetGold are updated even with no battle UI. Only the
	/// drop animations depend on UH_Battle existing. Items are merged into dropItems before each
	/// one is shown.
	/// </summary>
	public bool Delegate_WaveEnd_Ack(HostID remote, RmiContext rmiContext, int TakeExp, int TakeGold, int TakeTP, List_Noti_GenItemInfo Items, Dictionary<int, ClientStateData> status)
	{
		Debug.Log("[net] : Receive - WaveEnd_Ack");
		MergeDropItems(Items);
		NetworkMgr.stubGS2C.myCharacterInfo.Exp += TakeExp;
		NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney += TakeGold;
		currentGetGold += TakeGold;
		if (UH_Battle.GetInstance() != null)
		{
			UH_Battle.GetInstance().ct_Control.myInfo.currentExp += TakeExp;
			UH_Battle.GetInstance().ct_Drop.Play_ExpDrop(TakeExp);
			UH_Battle.GetInstance().ct_Drop.Play_GoldDrop(TakeGold);
			UH_Battle.GetInstance().ct_Drop.Play_PPDrop(TakeTP);
		}
		foreach (Noti_GenItemInfo item in Items)
		{
			if (UH_Battle.GetInstance() != null)
			{
				UH_Battle.GetInstance().ct_Drop.Play_ItemDropInfo(item.m_itemrefid, item.m_itemgrade, item.m_itemcount);
			}
		}
		return true;
	}

	/// <summary>
	/// Items unknown to ItemMgr and types outside the listed cases are skipped. The equipment types
	/// are appended one entry per drop.
	/// </summary>
	public void MergeDropItems(List_Noti_GenItemInfo items)
	{
		Item item = null;
		foreach (Noti_GenItemInfo itemInfo in items)
		{
			item = ItemMgr.GetItem(itemInfo.m_itemrefid);
			if (item == null)
			{
				continue;
			}
			switch (item.itemType)
			{
			case ED.ItemType.Weapon:
			case ED.ItemType.Armor:
			case ED.ItemType.Helmet:
			case ED.ItemType.Glove:
			case ED.ItemType.Boots:
			case ED.ItemType.Ring:
			case ED.ItemType.Necklace:
				dropItems.Add(itemInfo);
				continue;
			// These types stack by ref ID. If dropItems holds ref ID 7 with count 2 and ref ID 7
			// arrives with count 3, the stored entry becomes 5 and nothing is appended.
			case ED.ItemType.Element:
			case ED.ItemType.Potion_HP:
			case ED.ItemType.Potion_MP:
			case ED.ItemType.Potion_EX:
			case ED.ItemType.Orb:
			case ED.ItemType.Jewel:
				break;
			default:
				continue;
			}
			bool flag = false;
			foreach (Noti_GenItemInfo dropItem in dropItems)
			{
				if (itemInfo.m_itemrefid == dropItem.m_itemrefid)
				{
					dropItem.m_itemcount += itemInfo.m_itemcount;
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				dropItems.Add(itemInfo);
			}
		}
	}

	public bool Delegate_BattleLeave_Ack(HostID remote, RmiContext rmiContext)
	{
		Debug.Log("[net] : Receive - BattleLeave_Ack");
		if (UH_Battle.GetInstance() != null)
		{
			UH_Battle.GetInstance().Task_BattleLeave();
		}
		return true;
	}

	/// <summary>
	/// Adds the newcomer to the stored list and forwards it to the FreeZoneMgr singleton; the list
	/// must already be set by a start message.
	/// </summary>
	public bool Delegate_GameJoin_Noti(HostID remote, RmiContext rmiContext, BattleUserSimpleInfo user)
	{
		Debug.Log("[net] : Receive - GameJoin_Noti");
		battleUserList.Add(user);
		FreeZoneMgr.GetInstance().User_Join(user);
		return true;
	}

	/// <summary>
	/// Marks every user in the list as loaded; ownerid is only logged.
	/// </summary>
	public bool Delegate_ResourceLoadComplate_Noti(HostID remote, RmiContext rmiContext, uint ownerid)
	{
		Debug.Log("[net] : Receive - ResourceLoadComplate_Noti : " + ownerid);
		foreach (BattleUserSimpleInfo battleUser in battleUserList)
		{
			battleUser.m_isLoadComplate = true;
		}
		return true;
	}

	public bool Delegate_UserRevive_Ack(HostID remote, RmiContext rmiContext, byte result, int cash)
	{
		Debug.Log("[net] : Receive - Delegate_UserRevive_Ack : " + result + ", Cash : " + cash);
		if (UH_Battle.GetInstance() != null)
		{
			UH_Battle.GetInstance().Task_UserRevive(result, cash);
		}
		return true;
	}

	/// <summary>
	/// Keys are host IDs and values go to the party display. Users without an actor in the map's
	/// player table are ignored. The local host's key updates its own panel, and the value is not
	/// used in that case.
	/// </summary>
	public bool Delegate_LevelUpUser_Noti(HostID remote, RmiContext rmiContext, Dictionary<int, int> users)
	{
		Debug.Log("[net] : Receive - Delegate_LevelUpUser_Noti : " + users.Count);
		foreach (KeyValuePair<int, int> user in users)
		{
			if (MapMgr.mapData.players.ContainsKey((uint)user.Key))
			{
				if ((int)NetworkMgr.session2Dedi.LocalHostID == user.Key)
				{
					MapMgr.mapData.battleUI.ct_Control.MyInfo_LvUp();
				}
				else
				{
					MapMgr.mapData.battleUI.ct_Control.PartyInfo_LvUp((uint)user.Key, user.Value);
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Ignored outside PVP. The previous start positions are cleared first so positions from an
	/// earlier match cannot mix in.
	/// </summary>
	public bool Delegate_PVPGameStartUserPos_Noti(HostID remote, RmiContext rmiContext, Dictionary<int, int> userpos)
	{
		Debug.Log("[net] : Receive - Delegate_PVPGameStartUserPos_Noti : " + userpos.Count);
		if (GM.currentDungeonType == ED.DungeonType.PVP)
		{
			GM.core.pvpLoader.startPosList.Clear();
			foreach (KeyValuePair<int, int> item in userpos)
			{
				GM.core.pvpLoader.startPosList.Add((uint)item.Key, item.Value);
				Debug.Log("[Pos Info] : " + item.Key + ", " + item.Value);
			}
		}
		return true;
	}

	public bool Delegate_PVPResourceLoadComplate_Noti(HostID remote, RmiContext rmiContext, uint ownerid)
	{
		Debug.Log("[net] : Receive - Delegate_PVPResourceLoadComplate_Noti : " + ownerid);
		foreach (BattleUserSimpleInfo battleUser in battleUserList)
		{
			battleUser.m_isLoadComplate = true;
		}
		return true;
	}

	/// <summary>
	/// Unlike the PVE leave handler, this one does no host migration or aggro cleanup. It returns
	/// early with no user list, checks the battle UI before using it, and skips destroying a null
	/// actor.
	/// </summary>
	public bool Delegate_PVPLeaveUser_Notify(HostID remote, RmiContext rmiContext, uint LeaveUserID, uint ChangeOwnerID)
	{
		Debug.Log("[net] : Receive - Delegate_PVPLeaveUser_Notify : ");
		if (battleUserList == null)
		{
			return true;
		}
		foreach (BattleUserSimpleInfo battleUser in battleUserList)
		{
			if (battleUser.m_id == LeaveUserID)
			{
				if (UH_Battle.GetInstance() != null)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
                    UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PVPUserLeave), battleUser.m_nickname);
					Debug.Log("[PVP Leave Msg] : " + UIDefines.msg.ToString());
					UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString(ED.ChatType.System, string.Empty, UIDefines.color_Orange + UIDefines.msg.ToString());
				}
				battleUserList.Remove(battleUser);
				break;
			}
		}
		NetGameObjectMgr.RemoveObject(ND.NetGameObjectType.Net_Player, LeaveUserID);
		if (MapMgr.mapData.players.ContainsKey(LeaveUserID))
		{
			if (ActorMgr.HasActor(MapMgr.mapData.players[LeaveUserID]))
			{
				ActorMgr.RemoveActor(MapMgr.mapData.players[LeaveUserID]);
			}
			if (MapMgr.mapData.battleUI != null)
			{
				MapMgr.mapData.battleUI.ct_Control.PartyInfo_Leave(LeaveUserID);
			}
			Actor actor = MapMgr.mapData.players[LeaveUserID];
			if (actor != null)
			{
				UnityEngine.Object.Destroy(actor.status.gameObject);
				UnityEngine.Object.Destroy(actor.ai.gameObject);
				UnityEngine.Object.Destroy(actor.gameObject);
			}
			MapMgr.mapData.players.Remove(LeaveUserID);
		}
		return true;
	}

	/// <summary>
	/// Ignored outside PVP. Unity's bool conversion fails for a missing or destroyed trigger. With
	/// a valid trigger and a known player, the actor is warped to it before Revive, then the local
	/// or party panel is updated.
	/// </summary>
	public bool Delegate_UserRevibe_Noti(HostID remote, RmiContext rmiContext, int dieuserid, int spawnpos)
	{
		Debug.Log("[net] : Receive - Delegate_UserRevibe_Noti : " + spawnpos);
		if (GM.currentDungeonType != ED.DungeonType.PVP)
		{
			return true;
		}
		GTrigger spawnTrigger = MapMgr.mapData.GetPVPTrigger(spawnpos);
		if ((bool)spawnTrigger && MapMgr.mapData.players.ContainsKey((uint)dieuserid))
		{
			Actor actor = MapMgr.mapData.players[(uint)dieuserid];
			if (actor != null)
			{
				Debug.Log("[SpawnPos] : " + spawnTrigger.transform.position);
				actor.WarpToPosition(spawnTrigger.transform.position);
				actor.Revive();
				if (dieuserid == (int)NetworkMgr.session2Dedi.LocalHostID)
				{
					MapMgr.mapData.battleUI.ct_Control.MyInfo_Revive();
				}
				else
				{
					MapMgr.mapData.battleUI.ct_Control.PartyInfo_Revive((uint)dieuserid, spawnTrigger.transform.position);
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Ignored outside PVP. The spawned copy is activated and gets the result of Clone on the
	/// prefab's client data before Init ties it to the spawn trigger.
	/// </summary>
	public bool Delegate_ItemSpon_Noti(HostID remote, RmiContext rmiContext, int sponpos, int itemid)
	{
		Debug.Log("[net] : Receive - Delegate_ItemSpon_Noti : " + itemid);
		if (GM.currentDungeonType != ED.DungeonType.PVP)
		{
			return true;
		}
		GTrigger spawnTrigger = MapMgr.mapData.GetPVPTrigger(sponpos);
		if ((bool)spawnTrigger)
		{
			GameObject itemPrefab = MapMgr.mapData.GetPVPItem(itemid);
			if ((bool)itemPrefab)
			{
				GameObject gameObject = UnityEngine.Object.Instantiate(itemPrefab) as GameObject;
				gameObject.SetActive(true);
				gameObject.GetComponent<PVPItem>().clientData = itemPrefab.GetComponent<PVPItem>().clientData.Clone();
				gameObject.GetComponent<PVPItem>().Init(spawnTrigger);
			}
		}
		return true;
	}

	public bool Delegate_GameEnd_Noti(HostID remote, RmiContext rmiContext, int itemid, int gold)
	{
		Debug.Log("[net] : Receive - Delegate_GameEnd_Noti : ");
		return true;
	}

	/// <summary>
	/// Acts only when both killer and victim have actors. Scores and kill count are updated before
	/// the victim's null check.
	/// </summary>
	public bool Delegate_UserDie_Noti(HostID remote, RmiContext rmiContext, int killuserid, int dieuserid, short team1score, short team2score)
	{
		Debug.Log("[net] : Receive - Delegate_UserDie_Noti : ");
		if (MapMgr.mapData.players.ContainsKey((uint)killuserid) && MapMgr.mapData.players.ContainsKey((uint)dieuserid))
		{
			MapMgr.mapData.battleUI.ct_PVPScore.SetScore(team1score, team2score);
			MapMgr.mapData.battleUI.ct_Control.Refresh_PVP_KillCount((uint)killuserid);
			Actor actor = MapMgr.mapData.players[(uint)dieuserid];
			if (actor != null)
			{
				// The death is applied locally: HP to zero, buffs cleared and stun removed. Dead
				// is set for float.MaxValue seconds so only a revive ends it, then the AI is put
				// in Die01 with the forcing flag.
				actor.status.curHP = 0;
				actor.ibSet.ClearBufs(actor);
				actor.condiSet.RemoveCondition(ED.ConditionType.Stun);
				actor.condiSet.SetCondition(ED.ConditionType.Dead, float.MaxValue);
				actor.ai.ChangeState(ED.StateType.Die01, true);
				if (dieuserid == (int)NetworkMgr.session2Dedi.LocalHostID)
				{
					MapMgr.mapData.battleUI.ct_Control.MyInfo_Die();
				}
				else
				{
					MapMgr.mapData.battleUI.ct_Control.PartyInfo_Die((uint)dieuserid);
				}
				Actor killer = MapMgr.mapData.players[(uint)killuserid];
				if (killer != null)
				{
					UIDefines.msg.Remove(0, UIDefines.msg.Length);
					if (((Status_Player)killer.status).teamIndex == 0)
					{
                        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PVPKillMsg), UIDefines.chat_B_Team_Color, killer.status.actorName, UIDefines.chat_A_Team_Color, actor.status.actorName);
					}
					else
					{
                        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Notice_PVPKillMsg), UIDefines.chat_A_Team_Color, killer.status.actorName, UIDefines.chat_B_Team_Color, actor.status.actorName);
					}
					UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString(ED.ChatType.System, string.Empty, UIDefines.msg.ToString());
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Ignored outside PVP or for a picker with no actor. Whenever those checks pass, the spawn
	/// slot is cleared at the end, even when no spawned item is found there.
	/// </summary>
	public bool Delegate_TakePvPItem_Noti(HostID remote, RmiContext rmiContext, int userid, int sponpos, int itemid)
	{
		Debug.Log("[net] : Receive - Delegate_TakePvPItem_Noti : " + userid + ", Pos : " + sponpos + ", ItemID : " + itemid);
		if (GM.currentDungeonType != ED.DungeonType.PVP)
		{
			return true;
		}
		if (!MapMgr.mapData.players.ContainsKey((uint)userid))
		{
			return true;
		}
		Actor actor = MapMgr.mapData.players[(uint)userid];
		PVPItem spawnedItem = MapMgr.mapData.GetSpawnedPVPItem(sponpos);
		if ((bool)spawnedItem)
		{
			foreach (KeyValuePair<uint, Actor> player in MapMgr.mapData.players)
			{
				// Two actors count as enemies when their bitmasks share a bit, e.g. species 2
				// against enemy mask 6 gives 2 & 6 = 2, non-zero. The warning shows only when the
				// local player is such an enemy of the picker.
				if ((player.Value.status.speciesType & actor.status.enemySpeciesType) != 0 && (uint)NetworkMgr.session2Dedi.LocalHostID == player.Key)
				{
                    UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString(ED.ChatType.System, string.Empty, UIDefines.color_Red + TextMgr.GetText(UIDefines.TextID.Notice_PVPEnemyTakeItem));
				}
			}
			switch ((byte)spawnedItem.clientData.affectType)
			{
			// Applies each instant buff listed under the Iba effect to the picker only, and posts
			// its text when the picker is the local player.
			case 1:
				foreach (KeyValuePair<ED.EffectType, int> effect in spawnedItem.clientData.effects)
				{
					if (effect.Key == ED.EffectType.Iba)
					{
						InstantBuf instantBuf = BufMgr.GetInstantBuf(effect.Value);
						if (instantBuf != null)
						{
							actor.SetInstantBuf(instantBuf.Clone());
							if ((int)NetworkMgr.session2Dedi.LocalHostID == userid)
							{
								UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString(ED.ChatType.System, string.Empty, UIDefines.chat_MyTeam_Msg_Color + TextMgr.GetText(instantBuf.explainIndex));
							}
						}
					}
				}
				break;
			// Applies each buff to every player sharing a bit with the picker's friend mask, which
			// can include the picker. Each recipient gets its own Clone, and the text is posted to
			// the local player if among them.
			case 2:
				foreach (KeyValuePair<ED.EffectType, int> effect in spawnedItem.clientData.effects)
				{
					if (effect.Key != ED.EffectType.Iba)
					{
						continue;
					}
					InstantBuf instantBuf = BufMgr.GetInstantBuf(effect.Value);
					if (instantBuf == null)
					{
						continue;
					}
					foreach (KeyValuePair<uint, Actor> ally in MapMgr.mapData.players)
					{
						if ((ally.Value.status.speciesType & actor.status.friendSpeciesType) != 0)
						{
							ally.Value.SetInstantBuf(instantBuf.Clone());
							if ((uint)NetworkMgr.session2Dedi.LocalHostID == ally.Key)
							{
								UH_Battle.GetInstance().ly_BT_Chat.ReceiveChatString(ED.ChatType.System, string.Empty, UIDefines.chat_MyTeam_Msg_Color + TextMgr.GetText(instantBuf.explainIndex));
							}
						}
					}
				}
				break;
			// Nothing is applied here, but the slot is still cleared afterward.
			case 11:
				break;
			// Applies each buff to every player sharing a bit with the picker's enemy mask, with
			// no chat message.
			case 12:
				foreach (KeyValuePair<ED.EffectType, int> effect in spawnedItem.clientData.effects)
				{
					if (effect.Key == ED.EffectType.Iba)
					{
						InstantBuf instantBuf = BufMgr.GetInstantBuf(effect.Value);
						if (instantBuf == null)
						{
							continue;
						}
						{
							foreach (KeyValuePair<uint, Actor> enemy in MapMgr.mapData.players)
							{
								if ((enemy.Value.status.speciesType & actor.status.enemySpeciesType) != 0)
								{
									enemy.Value.SetInstantBuf(instantBuf.Clone());
								}
							}
							continue;
						}
					}
				}
				break;
			}
		}
		MapMgr.mapData.RemoveSpawnedPVPItem(sponpos);
		return true;
	}

	/// <summary>
	/// Passes every result field to the battle UI, then stops the match clock. Nothing happens
	/// without a battle UI instance.
	/// </summary>
	public bool Delegate_PVPBattleEnd_Noti(HostID remote, RmiContext rmiContext, bool isDraw, Dictionary<int, short> winteamresult, Dictionary<int, short> loseteamresult, Dictionary<int, short> winteamdieresult, Dictionary<int, short> loseteamdieresult, short defaultscore, short rankscore, short gamemoney, short tp)
	{
		Debug.Log("[net] : Receive - Delegate_PVPBattleEnd_Noti : ");
		if (UH_Battle.GetInstance() != null)
		{
			UH_Battle.GetInstance().Task_PVPBatleResult(isDraw, winteamresult, loseteamresult, winteamdieresult, loseteamdieresult, defaultscore, rankscore, gamemoney, tp);
			UH_Battle.GetInstance().ct_PVPScore.TimeStop();
		}
		return true;
	}

	/// <summary>
	/// Starts the PVP clock with the server's play length in seconds.
	/// </summary>
	public bool Delegate_PVPGameTimerStart_Noti(HostID remote, RmiContext rmiContext, short playsecond)
	{
		Debug.Log("[net] : Receive - Delegate_PVPGameTimerStart_Noti : ");
		if (UH_Battle.GetInstance() != null)
		{
			UH_Battle.GetInstance().ct_PVPScore.TimerStart(playsecond);
		}
		return true;
	}

	/// <summary>
	/// Resets the PVP clock to the server's remaining seconds. A byte caps this at 255.
	/// </summary>
	public bool Delegate_PVP10MinLeftTimer_Noti(HostID remote, RmiContext rmiContext, byte playleftsecond)
	{
		Debug.Log("[net] : Receive - Delegate_PVP10MinLeftTimer_Noti : ");
		if (UH_Battle.GetInstance() != null)
		{
			UH_Battle.GetInstance().ct_PVPScore.TimeSync_Set(playleftsecond);
		}
		return true;
	}
}
