/*
 * Keeps the last maxLine received chat lines, shows them in the list label, and mirrors the newest
 * one to the short chat line. Once AllHide runs, neither Show nor the short line is used again,
 * although lines are still recorded. Messages sent from here go to the battle party through the
 * player's actor.
 */
using UnityEngine;
using System.Collections.Generic;
using ED;

/// <summary>
/// 전투 중 채팅 : 받은 채팅(채널, 파티, 귓속말, 시스템 알림)을 몇 줄 보여 주고, 가장 최근 줄은 CT_Control.lb_ShortChat 에도 띄운다.
/// 보내기는 같은 전투의 파티원에게 P2P(NetUnit_Actor.Host_RoomChat)로 간다.
/// </summary>
public class LH_Battle_Chat : Dlg_Base {
	#region UI 레퍼런스.
	public UILabel			lb_ChatList;
	public UIInput			tf_Chat;
	#endregion

	public int				maxLine = 8;

	private List<string>	_lines = new List<string>();

	// 전투가 끝나면(결과, 주사위) 더는 띄우지 않는다.
	private bool			_isAllHidden = false;

	/// <summary>
	/// Returns null outside a battle, because the instance is owned by UH_Battle.
	/// </summary>
	public static LH_Battle_Chat GetInstance() {
		if (UH_Battle.GetInstance() == null)
			return null;

		return UH_Battle.GetInstance().ly_BT_Chat;
	}

	private void OnEnable() {
		DlgEnter();
	}

	private void OnDisable() {
		DlgExit();
	}

	public void Show() {
		// Stays closed after AllHide, since nothing in this class resets the flag.
		if (_isAllHidden)
			return;

		Refresh_ChatList();
		gameObject.SetActive(true);
	}

	//숨기기 : 채팅 창만 닫는다.
	public void Hide() {
		// Clears unsent text so that it does not reappear when the window reopens.
		if (tf_Chat != null)
			tf_Chat.value = string.Empty;

		gameObject.SetActive(false);
	}

	//모두 숨기기 : 창과 짧은 채팅 줄까지, 전투가 끝날 때.
	public void AllHide() {
		_isAllHidden = true;
		Hide();

		if (UH_Battle.GetInstance() != null && UH_Battle.GetInstance().ct_Control.lb_ShortChat != null)
			UH_Battle.GetInstance().ct_Control.lb_ShortChat.text = string.Empty;
	}

	public void ReceiveChatString(ChatType _type, string _nickName, string _msg) {
		string line;

		switch (_type) {
			case ChatType.Public:
			case ChatType.Party:
			case ChatType.Whisper: {
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				// Nickname color depends on whether it equals the player's own nickname; the
				// message color depends on the chat type.
				UIDefines.msg.AppendFormat(UIDefines.format_CN_Back,
					(NetworkMgr.stubGS2C.myCharacterInfo != null && NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(_nickName)) ? UIDefines.chat_MyNickName_Color : UIDefines.chat_OtherNickName_Color,
					_nickName + " : ");
				UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(_type), _msg);
				line = UIDefines.msg.ToString();
			} break;

			// System and other chat types show the message alone, with no nickname prefix.
			default: {
				UIDefines.msg.Remove(0, UIDefines.msg.Length);
				UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(_type), _msg);
				line = UIDefines.msg.ToString();
			} break;
		}

		_lines.Add(line);
		// Keeps only the newest lines. With maxLine 8, a ninth line removes the oldest one.
		if (_lines.Count > maxLine)
			_lines.RemoveRange(0, _lines.Count - maxLine);

		Refresh_ChatList();

		// After AllHide, the short chat line is no longer updated.
		if (!_isAllHidden && UH_Battle.GetInstance() != null && UH_Battle.GetInstance().ct_Control.lb_ShortChat != null)
			UH_Battle.GetInstance().ct_Control.lb_ShortChat.text = line;
	}

	private void Refresh_ChatList() {
		if (lb_ChatList != null)
			lb_ChatList.text = string.Join("\n", _lines.ToArray());
	}

	// 채팅 보내기 : 같은 전투의 파티원에게.
	public void Handler_OnSubmit_Chat() {
		string _str = tf_Chat.value;
		// Clears the input before validating, so rejected text is discarded too.
		tf_Chat.value = string.Empty;

		if (string.IsNullOrEmpty(_str))
			return;

		// Longer input is silently cut to its first 30 characters.
		if (_str.Length > 30)
			_str = _str.Substring(0, 30);

		// When the check returns false, a System notice is shown locally and nothing is sent.
		if (!ProhibitWordChecker.GetInstance().Prohibit_Word_Check(_str)) {
			ReceiveChatString(ChatType.System, ChatType.System.ToString(), TextMgr.GetText(UIDefines.TextID.Notice_Prohibit_Word_Have));
			return;
		}

		Actor me = ActorMgr.GetMyActor();
		if (me == null)
			return;

		string nickName = NetworkMgr.stubGS2C.myCharacterInfo.NickName;
		// Always sent as Party chat, regardless of the channel of the received lines.
		me.netUnit.Host_RoomChat(ChatType.Party, nickName, _str);
	}

	public void Handler_OnClick_Close() {
		Hide();
	}
}
