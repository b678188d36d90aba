/*
 * Shows a dialog that starts a Normal or Epic dungeon run in auto or semi-auto skill mode.
 * GetInstance builds one shared copy from the lobby's template. Show stores the dungeon type and
 * map index and sets the two toggles from GM.core.isAutoSkill, and the toggle handlers write the
 * choice back to that flag. Handler_OnClick_Start picks the server request from the dungeon type,
 * the party state and the toggle. It sends that request only when
 * GM.core.Start_NetTimeOutCheck(20) returns true, and calls Hide when it returns false.
 */
using UnityEngine;
using ED;
using NetCommon;
using SecureTypeForUnity;
using Nettention.Proud;

public class DH_AutoQuestion : Dlg_Base {
	public UIToggle tg_Auto;
	public UIToggle tg_Semi;
	public UILabel lb_Cost;
	public UIButton btn_Start;
	
	DungeonType _dungeonType = DungeonType.Normal;
	
	SecureInt _currentMapIndex = 0;
	/// <summary>
	/// This value is checked against the player's gold before an auto start. Show resets it to 0
	/// and nothing else in this class changes it, so any balance of 0 or more passes.
	/// </summary>
	SecureInt _autoCost = 0;
	
	private static DH_AutoQuestion _instance = null;
	public static DH_AutoQuestion GetInstance() {
		if(_instance == null) {
			// The copy is created on the first call from the lobby's dlg_AutoQuestion template.
			// The local transform values are copied again after reparenting because setting
			// transform.parent keeps the world position.
			_instance = (Instantiate(SH_Lobby.GetInstance().dlg_AutoQuestion) as GameObject).GetComponent<DH_AutoQuestion>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_AutoQuestion.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_AutoQuestion.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_AutoQuestion.transform.localScale;
		}
		
		return _instance;
	}
	
	void OnEnable() {
		DlgEnter();
	}
	
	void OnDisable() {
		DlgExit();
	}
	
	public void Show(DungeonType _type , int _mapIndex) {
		_dungeonType = _type;
		_currentMapIndex = _mapIndex;
		
		_autoCost = 0;
		
		lb_Cost.text = TextMgr.GetText(139);
		
		// Exactly one toggle ends up on: Auto when isAutoSkill is true, Semi otherwise.
		tg_Auto.value = GM.core.isAutoSkill == true;
		tg_Semi.value = !(GM.core.isAutoSkill == true);
		
		gameObject.SetActive(true);
	}
	
	public void Hide() {
		// In a party with dungeon entry blocked, the dialog stays open and a start-ready cancel is
		// sent to the server instead.
		if(NetworkMgr.stubGS2C.partyInfo != null && DH_PartyWait.GetInstance().isEnterBlocked == true) {
			// 파티에 소속되어 있고, 던젼진입 막혀있을 때.
			if(GM.core.Start_NetTimeOutCheck(20)) {
				NetworkMgr.proxyC2GS.SingleGameStartReadyCancel_Req(HostID.HostID_Server, RmiContext.ReliableSend);
			}
		}
		else {
			gameObject.SetActive(false);
		}
	}
	
	public void Handler_OnClick_Start() {
			// 오토에 가격 필요함.
			switch(_dungeonType) {
				case DungeonType.Normal:
					if(NetworkMgr.stubGS2C.partyInfo != null) {	// 파티에 속해있으면 던전은 싱글 만 돈다.
						// Only a party of exactly one starts a Normal dungeon; a larger party just
						// hides the dialog.
						if(NetworkMgr.stubGS2C.partyInfo.m_users.Count == 1) {
							if(tg_Auto.value == true) {
								if(NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney >= (int)_autoCost) {
									if(GM.core.Start_NetTimeOutCheck(20)) {
										// Entry is unblocked before the request, so a later Hide
										// closes the dialog instead of sending a cancel.
										DH_PartyWait.GetInstance().isEnterBlocked = false;
										// The SecureInt goes to int and then to ushort, so a map
										// index above 65535 wraps; for example, 65536 becomes 0.
										NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, (ushort)(int)_currentMapIndex, true);
									}
									else {
										Hide();
									}
								}
								else {
									DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughGold);
								}
							}
							else {
								if(GM.core.Start_NetTimeOutCheck(20)) {
									DH_PartyWait.GetInstance().isEnterBlocked = false;
									NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, (ushort)(int)_currentMapIndex, false);
								}
								else {
									Hide();
								}
							}
						}
						else {
							Hide();
						}
					}
					else {
						if(tg_Auto.value == true) {
							if(NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney >= (int)_autoCost) {
								if(GM.core.Start_NetTimeOutCheck(20)) {
									NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, (ushort)(int)_currentMapIndex, true);
								}
								else {
									Hide();
								}
							}
							else {
								DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughGold);
							}
						}
						else {
							if(GM.core.Start_NetTimeOutCheck(20)) {
								NetworkMgr.proxyC2GS.GameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, (ushort)(int)_currentMapIndex, false);
							}
							else {
								Hide();
							}
						}
					}
					break;
				case DungeonType.Epic:
					if(tg_Auto.value == true) {
						if(NetworkMgr.stubGS2C.myCharacterInfo.m_gamemoney >= (int)_autoCost) {
							if(GM.core.Start_NetTimeOutCheck(20)) {
								// Epic starts send an empty List_Int and no map index.
								NetworkMgr.proxyC2GS.EpicGameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, new List_Int(), true);
							}
							else {
								Hide();
							}
						}
						else {
							DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughGold);
						}
					}
					else {
						if(GM.core.Start_NetTimeOutCheck(20)) {
							NetworkMgr.proxyC2GS.EpicGameStart_Req(HostID.HostID_Server, RmiContext.ReliableSend, new List_Int(), false);
						}
						else {
							Hide();
						}
					}
					break;
			}
	}
	
	public void Handler_OnToggle_Auto() {
		// Only a toggle turning on writes the flag, so turning one off leaves the flag to the
		// other toggle's handler.
		if(tg_Auto.value == true) {
			GM.core.isAutoSkill = true;
		}
	}
	
	public void Handler_OnToggle_Semi() {
		if(tg_Semi.value == true) {
			GM.core.isAutoSkill = false;
		}
	}
}
