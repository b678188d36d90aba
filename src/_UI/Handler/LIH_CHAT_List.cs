/*
 * Shows one chat line and keeps its type, sender nickname and receive time. The SetChatData
 * overloads fill it from a chat record or from a type, name and text; the SetSystemData overloads
 * show system text with no sender. Clicking the line hands the stored nickname to UH_Chat for the
 * user menu or a whisper.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LIH_CHAT_List : MonoBehaviour
{
    public UILabel Lbl_Name;
    public UILabel Lbl_Chat;
    public UISprite sp_IdFrame;
	public ED.ChatType self_ChatType = ED.ChatType.Public;
	public int self_Index = -1;
	public GameObject go_rootID;
	/// <summary>
	/// Time.time when the line was last filled.
	/// </summary>
	public float _receivetime;
	public bool isVisible = false;
	string _selfNickName = string.Empty;
	
	// Use this for initialization
	void Start () 
	{
	}
	// Update is called once per frame
	void Update ()
	{
	}
	public void Handler_Click_Show_Btn_UserFunction()
	{
		if(UH_Chat.GetInstance() != null)
			UH_Chat.GetInstance().Handler_Click_Show_Dlg_UserFunction(_selfNickName);
	}
	public void Handle_Click_User()
	{
		// Clicking one's own line does nothing, so no whisper to oneself is started.
		if(NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(_selfNickName)) return;

        UH_Chat.GetInstance().Handler_Whisper_Set(_selfNickName);

	}
    /// <summary>
    /// Keeps name and message in separate labels; the name label is filled only for Public, Party
    /// and Whisper lines.
    /// </summary>
    public void SetChatData(UH_Chat.ChatData _chatData, ED.ChatType _chatType)
    {
        self_ChatType = _chatType;
        _selfNickName = _chatData.strName;
        _receivetime=Time.time;
        
        //Chat Text
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(_chatType), _chatData.strText);
        Lbl_Chat.text = UIDefines.msg.ToString();
              
        //ID Text
        if (self_ChatType==ED.ChatType.Public || self_ChatType == ED.ChatType.Party || self_ChatType==ED.ChatType.Whisper)
        {
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            // The player's own lines use the my-nickname color, all others the other-nickname
            // color.
            UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, (NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(_selfNickName) ? UIDefines.chat_MyNickName_Color : UIDefines.chat_OtherNickName_Color), _chatData.strName);
            Lbl_Name.text = UIDefines.msg.ToString();

            if(_chatData.strName.Equals(NetworkMgr.stubGS2C.myCharacterInfo.NickName))
            {
                // On the player's own lines the ID button is disabled so it cannot be clicked;
                // lines without that root skip this step.
                if(go_rootID == null) return;
                go_rootID.GetComponent<UIButton>().isEnabled = false;
            }
        }
    }
    /// <summary>
    /// System lines leave the stored nickname and the name label as they were.
    /// </summary>
    public void SetSystemData(UH_Chat.ChatData _chatData)
    {
        self_ChatType = ED.ChatType.System;

        _receivetime = Time.time;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(self_ChatType), _chatData.strText);
        Lbl_Chat.text = UIDefines.msg.ToString();
    }
    /// <summary>
    /// Puts the name followed by " : " and the message into the chat label as two parts, each with
    /// its own color.
    /// </summary>
    public void SetChatData(ED.ChatType _chatType, string _nickName, string msg)
    {
        self_ChatType = _chatType;
        _receivetime = Time.time;
        _selfNickName = _nickName;
        
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, (NetworkMgr.stubGS2C.myCharacterInfo.NickName.Equals(_selfNickName) ? UIDefines.chat_MyNickName_Color : UIDefines.chat_OtherNickName_Color), _nickName+" : ");

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        UIDefines.msg2.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(_chatType), msg);

        Lbl_Chat.text = UIDefines.msg.ToString() + UIDefines.msg2.ToString(); ;
    }
    public void SetSystemData(string _type, string msg)
    {
        self_ChatType = ED.ChatType.System;

        _receivetime = Time.time;
        
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CN_Back, UIDefines.GetChatColor_ByChaType(self_ChatType), msg);
        Lbl_Chat.text = UIDefines.msg.ToString();
    }
}
