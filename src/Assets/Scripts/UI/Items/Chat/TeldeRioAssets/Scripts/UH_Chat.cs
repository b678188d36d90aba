/*
 * Runs the lobby chat dialog. It sends typed messages to the game server as channel, party or
 * whisper chat, and builds one list item per received message inside a table, newest first.
 * Received items are kept in ChatStringObjList. Refresh_ChatList shows or hides them by the
 * current mode, and ChatList_Limit destroys the oldest once more than fifty are visible. A list of
 * recent whisper nicknames backs a grid of buttons that is built each time the whisper list dialog
 * opens and destroyed when it closes. The dialog is a single instance, created on first use by
 * cloning the lobby's prefab.
 */
using UnityEngine;
using System.Collections.Generic;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class UH_Chat : Dlg_Base
{
    #region - Variables -

    /// <summary>
    /// Cap on visible chat items; ChatList_Limit trims anything beyond it.
    /// </summary>
    private const int _maxChat_Num = 50;

    /// <summary>
    /// Recent whisper nicknames, oldest first, with no duplicates and at most 20 entries (see
    /// Handler_Add_WhisperFriend).
    /// </summary>
    List<string> WhisperFrinedList = new List<string>();
    /// <summary>
    /// Buttons built from WhisperFrinedList while the whisper list dialog is shown; the list is
    /// emptied when the dialog hides.
    /// </summary>
    List<LI_Whisper> WhisperFriendBtnList = new List<LI_Whisper>();
    /// <summary>
    /// Instantiated chat items, newest at index 0 because ReceiveChatString inserts at the front.
    /// </summary>
    List<GameObject> ChatStringObjList = new List<GameObject>();

    public List<ChatData> ChatDataList = new List<ChatData>();

    public UIInput tf_ChatEnter;
    public UIInput tf_ChatEnterDummy;
    public UIInput tf_WhisperTargetNicknameEnter;

    public GameObject Dlg_ChatType;
    public GameObject Dlg_WhisperList;
    public GameObject Dlg_UserFunction;
    public GameObject Pannel_Chat;

    public LIH_CHAT_List Li_Chat;

    public UIWidget ChatBar;

    public LI_Whisper WhisperListItemObj;
    public UIGrid WhisperGridListObj;

    public UIInput TF_Manual;

    [HideInInspector]
    public string WhisperTargetNickName = "";

    public enum ChatType
    {
        Chanel,
        Party,
        Whisper,
    }

    public UISprite Chat_Spr;
    public UISprite nickName_Spr;

    public UILabel Magic_Lbl;
    public UILabel ChatText_Lbl;

    public UITextList ChatTextList;
    public UITextList NickNameTextList;

    private FuckCheck ProhibitedStringChecker;

    bool isScrolled = true;

    #region - User Function -

    public UILabel Lbl_UserFunctionTitleId;

    [HideInInspector]
    public string strNickname;

    #endregion

    #region - Botton -

    public GameObject Btn_Chat;
    public GameObject Btn_Chanel;
    public GameObject Btn_Party;
    public GameObject Btn_Whisper;

    #endregion

    #region - Label -

    public UILabel Lbl_Chat;
    public UILabel Lbl_Chanel;
    public UILabel Lbl_ChannelChange;
    public UILabel Lbl_Party;
    public UILabel Lbl_Whisper;

    #endregion

    #region - SystemMassage -

    public GameObject go_SystemMsg;

    #endregion

    /// <summary>
    /// Mode used both for sending and for filtering the list. PreChatType holds the mode that
    /// Handler_Recover_PreChatType restores.
    /// </summary>
    ChatType CurChatType = ChatType.Chanel;
    ChatType PreChatType = ChatType.Chanel;

    public UILabel Lbl_SmallChat;

    public UIPopupList pop_ChatType;

    /// <summary>
    /// Goes up by one for each chat or system item added, giving each ChatData a running number.
    /// </summary>
    int dataIndex = 0;

    #region - Chatting -

    public UITable tb_ChatTable;
    public UIScrollView sc_Chat_list;
    public GameObject go_li_chat;
    public GameObject go_li_system_chat;

    #region - Chatting Size -

    public enum ChatBarType
    {
        Min,
        Small,
        Medium,
        Large,
    }

    /// <summary>
    /// Starts at Large. Handler_OnClick_Btn_Chat_Expand cycles it through Min, Small, Medium and
    /// Large, then back to Min.
    /// </summary>
    ChatBarType chatBarSize = ChatBarType.Large;

    #endregion

    #endregion

    #endregion

    public class ChatData
    {
        public int nIndex;
        public string strName;
        public string strText;

        public ChatData()
        {

        }

        public void SetData(int _index, string _strName, string _strText)
        {
            nIndex = _index;
            strName = _strName;
            strText = _strText;
        }
    }

    /// <summary>
    /// A single ChatData instance, refilled by SetData for every received message and passed to
    /// each new item.
    /// </summary>
    ChatData _tmpChatData = new ChatData();

    #region - Singleton -

    static UH_Chat _instance = null;
    /// <summary>
    /// On first use, or after the instance was destroyed (OnDestroy clears _instance), clones the
    /// lobby's chat prefab and parents it under the UI root. It then copies the prefab's local
    /// position, rotation and scale so the clone sits where the prefab was laid out.
    /// </summary>
    public static UH_Chat GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Chat)).GetComponent<UH_Chat>();

            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Chat.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Chat.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Chat.transform.localScale;
        }

        return _instance;
    }

    /// <summary>
    /// Flips the instance's visibility, then updates the channel label and re-lays out the table
    /// and scroll view.
    /// </summary>
    public void Toggle()
    {
        GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);

        Refresh_CurrentChannel();

        tb_ChatTable.Reposition();
        sc_Chat_list.ResetPosition();
    }

    void Awake()
    {
        // Needs a scene object named ProhibitedStringChecker; without one, GameObject.Find returns
        // null and the chained call throws.
        ProhibitedStringChecker = GameObject.Find("ProhibitedStringChecker").gameObject.GetComponent<FuckCheck>();

        // Item order is Whisper, Party, Channel. Handler_Whisper_Set relies on index 0 being
        // Whisper, and the default pick below, index 2, is Channel.
        pop_ChatType.items.Add(TextMgr.GetText(UIDefines.TextID.UI_Whisper));
        pop_ChatType.items.Add(TextMgr.GetText(UIDefines.TextID.UI_Party));
        pop_ChatType.items.Add(TextMgr.GetText(UIDefines.TextID.UI_Channel));
        pop_ChatType.value = pop_ChatType.items[2];

        Lbl_ChannelChange.text = TextMgr.GetText(UIDefines.TextID.UI_Channel_Change);
    }

    void OnDestroy()
    {
        _instance = null;
    }

    #endregion

    #region - Unity Event -

    void OnEnable()
    {
        DlgEnter();
    }

    void OnDisable()
    {
        DlgExit();
    }

    void Start()
    {

    }

    #endregion

    #region - Chat -

    /// <summary>
    /// Resets the input for the current mode: empty for channel and party, and a whisper command
    /// prefix in whisper mode (nickname Bob gives "/w Bob "). It then refilters and trims the list.
    /// </summary>
    public void Refresh_ChatType(bool isMentPrint = true, string _nickName = null)
    {
        switch (CurChatType)
        {
            case ChatType.Chanel:
                tf_ChatEnter.value = string.Empty;
                break;
            case ChatType.Party:
                tf_ChatEnter.value = string.Empty;
                break;
            case ChatType.Whisper:
                if (_nickName != null)
                {
                    tf_ChatEnter.value = "/w " + _nickName + " ";
                }
                else
                {
                    tf_ChatEnter.value = "/w ";
                }
                break;
        }

        Refresh_ChatList();

        ChatList_Limit();
    }

    public void Refresh_CurrentChannel()
    {
        // UIDefines.msg is a shared StringBuilder, so it is cleared before the channel text and
        // the server's channel index are formatted into it.
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.foramt_NN, TextMgr.GetText(UIDefines.TextID.UI_Channel), NetworkMgr.stubGS2C.myChannelIndex.ToString());

        Lbl_Chanel.text = UIDefines.msg.ToString();
    }
    
    /// <summary>
    /// Filters items by the current mode. Channel shows everything, party hides items whose own
    /// type is Public, and whisper hides Public and Party items, so any other item type stays
    /// visible in every mode. Each item's isVisible mirrors its active state so that ChatList_Limit
    /// can count the visible ones.
    /// </summary>
    public void Refresh_ChatList()
    {
        ED.ChatType _type = Convert_LocalChatypeToServerChatType(CurChatType);

        LIH_CHAT_List _tmp = null;

        switch (_type)
        {
            case ED.ChatType.Public:
                foreach (GameObject _obj in ChatStringObjList)
                {
                    _obj.SetActive(true);
                    _obj.GetComponent<LIH_CHAT_List>().isVisible = true;
                }
                break;
            case ED.ChatType.Party:
                foreach (GameObject _obj in ChatStringObjList)
                {
                    _tmp = _obj.GetComponent<LIH_CHAT_List>();
                    if (_tmp.self_ChatType == ED.ChatType.Public)
                    {
                        _obj.SetActive(false);
                        _obj.GetComponent<LIH_CHAT_List>().isVisible = false;
                    }
                    else
                    {
                        _obj.SetActive(true);
                        _obj.GetComponent<LIH_CHAT_List>().isVisible = true;
                    }
                }
                break;
            case ED.ChatType.Whisper:
                foreach (GameObject _obj in ChatStringObjList)
                {
                    _tmp = _obj.GetComponent<LIH_CHAT_List>();
                    if (_tmp.self_ChatType == ED.ChatType.Public ||
                        _tmp.self_ChatType == ED.ChatType.Party)
                    {
                        _obj.SetActive(false);
                        _obj.GetComponent<LIH_CHAT_List>().isVisible = false;
                    }
                    else
                    {
                        _obj.SetActive(true);
                        _obj.GetComponent<LIH_CHAT_List>().isVisible = true;
                    }
                }
                break;
            default:
                foreach (GameObject _obj in ChatStringObjList)
                {
                    _obj.SetActive(true);
                    _obj.GetComponent<LIH_CHAT_List>().isVisible = true;
                }
                break;
        }

        // Re-lays out the table after items were hidden or shown, then resets the scroll view's
        // position.
        tb_ChatTable.Reposition();
        sc_Chat_list.ResetPosition();
    }

    /// <summary>
    /// Maps the dialog's mode to the server chat type; any other value falls back to Public.
    /// </summary>
    ED.ChatType Convert_LocalChatypeToServerChatType(ChatType _type)
    {
        switch (_type)
        {
            case ChatType.Chanel:
                return ED.ChatType.Public;
            case ChatType.Party:
                return ED.ChatType.Party;
            case ChatType.Whisper:
                return ED.ChatType.Whisper;
            default:
                return ED.ChatType.Public;
        }
    }

    /// <summary>
    /// Builds a list item for an incoming message and puts it at the front of ChatStringObjList. A
    /// player message whose text is empty after NGUI symbol stripping is dropped, but when it is
    /// kept the unstripped text is stored. Error_Whisper and System messages always get a system
    /// item, and Notice adds none. In every case the lobby's recent-message display is updated and
    /// the list is refiltered and trimmed.
    /// </summary>
    public void ReceiveChatString(ED.ChatType _type, string _nickName, string _string)
    {
        string _msg = string.Empty;
        switch (_type)
        {
            case ED.ChatType.Public:
            case ED.ChatType.Party:
            case ED.ChatType.Whisper:
                _msg = NGUIText.StripSymbols(_string);
                if (!string.IsNullOrEmpty(_msg))
                {
                    _tmpChatData.SetData(dataIndex++, _nickName, _string);
                    GameObject _chat = Instantiate(go_li_chat) as GameObject;
                    // Parented under the table so Reposition lays it out. Scale is reset to one
                    // because assigning the parent keeps the world scale.
                    _chat.transform.parent = tb_ChatTable.transform;
                    _chat.transform.localScale = Vector3.one;
                    _chat.GetComponent<LIH_CHAT_List>().SetChatData(_tmpChatData, _type);
                    _chat.gameObject.SetActive(true);
                    ChatStringObjList.Insert(0, _chat);
                }
                break;
            case ED.ChatType.Error_Whisper:
            case ED.ChatType.System:
                _tmpChatData.SetData(dataIndex++, _nickName, _string);
                GameObject _systemMsg = Instantiate(go_li_system_chat) as GameObject;
                _systemMsg.transform.parent = tb_ChatTable.transform;
                _systemMsg.transform.localScale = Vector3.one;
                _systemMsg.GetComponent<LIH_CHAT_List>().SetSystemData(_tmpChatData);
                _systemMsg.gameObject.SetActive(true);
                ChatStringObjList.Insert(0, _systemMsg);
                break;
            case ED.ChatType.Notice:
                break;
        }

        SH_Lobby.GetInstance().Refresh_Recent_Chat_Msg(_type, _nickName, _string);
        Refresh_ChatList();
        ChatList_Limit();

        tb_ChatTable.Reposition();
        sc_Chat_list.ResetPosition();
    }

    /// <summary>
    /// Destroys as many items from the end of the list (the oldest) as there are visible items
    /// above fifty. Example: 70 items with 55 visible gives 5, so the last five entries are
    /// destroyed and removed, whether or not those five were visible. Nothing happens while the
    /// total is fifty or fewer.
    /// </summary>
    public void ChatList_Limit()
    {
        // 보관할 컨텐츠가 50개 아래면 return 
        if (ChatStringObjList.Count <= _maxChat_Num) return;

        int _enableNum = ChatStringObjList.FindAll(x => x.GetComponent<LIH_CHAT_List>().isVisible == true).Count - _maxChat_Num;

        // enable된 하위 컨텐츠가 50개 아래면 return 
        if (_enableNum <= 0) return;

        // Destroy runs before RemoveRange so the indexes still point at the objects being dropped.
        for (int i = ChatStringObjList.Count - _enableNum; i < ChatStringObjList.Count; i++)
        {
            Destroy(ChatStringObjList[i].gameObject);
        }
        ChatStringObjList.RemoveRange(ChatStringObjList.Count - _enableNum, _enableNum);
    }

    #endregion

    #region - Handler -

    #region - Chatting -

    public void Handler_OnClick_Close()
    {
        GetInstance().gameObject.SetActive(false);
    }

    public void Handler_OnSubmit_WhisperNicknameEnter()
    {
    }

    /// <summary>
    /// Takes a typed nickname as the whisper target and shows it on the chat button label. It
    /// closes the whisper list without restoring the previous mode, then clears and unfocuses the
    /// field.
    /// </summary>
    public void Handler_OnSubmit_TF_ManualEnter()
    {
        strNickname = TF_Manual.value.ToString();

        Handler_OnClick_Btn_SelectWhisperHistoryFriend(strNickname);

        Handler_Show_Dlg_WhisperList(false, false);

        TF_Manual.value = string.Empty;
        TF_Manual.isSelected = false;
    }

    /// 채팅 전송
    public void Handler_OnSubmit_ChatEnter()
    {
        string _str = tf_ChatEnter.value.ToString();

        // Empty input sends nothing and leaves the field as it is.
        if (string.IsNullOrEmpty(_str)) return;

        // The message is cut to its first 30 characters before it is checked and sent.
        if (_str.Length > 30)
        {
            _str = _str.Substring(0, 30);
        }

        // If the word check fails, a local system notice is shown instead of sending, and the
        // input is reset for the current mode.
        if (!ProhibitWordChecker.GetInstance().Prohibit_Word_Check(_str))
        {
            ReceiveChatString(ED.ChatType.System, ED.ChatType.System.ToString(),
                TextMgr.GetText(UIDefines.TextID.Notice_Prohibit_Word_Have));
            tf_ChatEnter.value = string.Empty;
            Refresh_ChatType(false);
            return;
        }

        if (CurChatType == ChatType.Chanel)
        {
            SendChat(ED.ChatType.Public, _str);
        }
        else if (CurChatType == ChatType.Party)
        {
            SendChat(ED.ChatType.Party, _str);
        }
        else if (CurChatType == ChatType.Whisper)
        {
            SendChat(ED.ChatType.Whisper, _str);
        }
        // After sending, the field is reset; in whisper mode, Refresh_ChatType puts "/w " back.
        tf_ChatEnter.value = string.Empty;
        Refresh_ChatType(false);
    }

    /// <summary>
    /// Compares the popup's localized text with each mode's text; a value matching none leaves
    /// CurChatType unchanged.
    /// </summary>
    public void Handler_OnChange_ChatType()
    {
        if (pop_ChatType.value == TextMgr.GetText(UIDefines.TextID.UI_Channel))
        {
            CurChatType = ChatType.Chanel;
        }
        if (pop_ChatType.value == TextMgr.GetText(UIDefines.TextID.UI_Party))
        {
            CurChatType = ChatType.Party;
        }
        if (pop_ChatType.value == TextMgr.GetText(UIDefines.TextID.UI_Whisper))
        {
            CurChatType = ChatType.Whisper;
        }
        Refresh_ChatType();
    }

    public void Handler_OnClick_Btn_Chat()
    {
        Dlg_ChatType.SetActive(!Dlg_ChatType.activeSelf);
    }

    public void Handler_OnClick_Btn_Chat_Expand()
    {
        // Steps to the next size, wrapping from Large back to Min.
        chatBarSize = (int)chatBarSize + 1 > (int)ChatBarType.Large ? ChatBarType.Min : chatBarSize + 1;

        ResizeChatBar();
    }

    /// <summary>
    /// Min swaps the chat sprite for the one-line label. Other sizes set the sprite height to 90
    /// plus 130 per size step (Small 220, Medium 350, Large 480) and the width to the screen width
    /// minus 500.
    /// </summary>
    void ResizeChatBar()
    {
        if (chatBarSize == ChatBarType.Min)
        {
            Chat_Spr.gameObject.SetActive(false);
            Lbl_SmallChat.gameObject.SetActive(true);
        }
        else
        {
            Chat_Spr.gameObject.SetActive(true);
            Lbl_SmallChat.gameObject.SetActive(false);
            Chat_Spr.height = 90 + ((int)chatBarSize * 2 * 65);
            Chat_Spr.width = Screen.width - 500;
        }
    }

    /// <summary>
    /// Switches to whisper mode, sets the popup to its Whisper item (index 0) and fills the input
    /// with "/w " followed by the nickname.
    /// </summary>
    public void Handler_Whisper_Set(string _nickName)
    {
        CurChatType = ChatType.Whisper;
        pop_ChatType.value = pop_ChatType.items[0];
        Refresh_ChatType(false, _nickName);
    }

    /// <summary>
    /// Showing builds the nickname buttons from the recent list. Hiding may first restore the
    /// previous mode, then destroys all buttons so that the next show starts from an empty grid.
    /// </summary>
    public void Handler_Show_Dlg_WhisperList(bool isShow, bool isRecoverMode)
    {
        Dlg_WhisperList.SetActive(isShow);
        if ( isShow )
        {
            if ( GetInstance() != null )
            {
                Handler_Init_WhisperFirend_Grid();
            }
        }
        else
        {
            if (isRecoverMode)
            {
                Handler_Recover_PreChatType();
            }
            Handler_All_Remove_WhisperFriendBtnLis();
        }
    }

    /// <summary>
    /// Stores the target in strNickname and shows it after "To. " on the chat button label.
    /// </summary>
    public void Handler_OnClick_Btn_SelectWhisperHistoryFriend(string _name)
    {
        strNickname = _name;
        Lbl_Chat.text = "To. " + _name.ToString();
    }

    /// <summary>
    /// 귓속말 친구 리스트에 유저 추가
    /// </summary>
    /// <param name="_name"></param>
    public void Handler_Add_WhisperFriend(string _name)
    {
        // Moves a name to the end of the list. Every earlier copy is removed first, and when 20
        // names are stored the oldest, at index 0, is dropped, so the list holds at most 20
        // distinct names with the newest last.
        if (WhisperFrinedList.Count != 0)
        {
            for (int i = WhisperFrinedList.Count - 1; i >= 0; i--)
            {
                if (_name == WhisperFrinedList[i])
                {
                    WhisperFrinedList.RemoveAt(i);
                }
            }
        }

        if (WhisperFrinedList.Count >= 20)
        {
            Handler_Remove_WhisperFriendList(WhisperFrinedList[0]);
        }

        WhisperFrinedList.Add(_name);
    }

    /// <summary>
    /// 귓속말 친구 리스트 : 초기화
    /// </summary>
    public void Handler_Init_WhisperFirend_Grid()
    {
        // Builds one button per stored name, starting from the newest, and passes the name's index
        // in WhisperFrinedList to SetData.
        if (WhisperFrinedList.Count > 0)
        {
            for (int i = WhisperFrinedList.Count - 1; i >= 0; i--)
            {
                LI_Whisper _obj = Instantiate(WhisperListItemObj) as LI_Whisper;
                _obj.transform.parent = WhisperGridListObj.transform;
                // The local transform is reset after parenting because assigning the parent keeps
                // the world transform.
                _obj.transform.localPosition = Vector3.zero;
                _obj.transform.localRotation = Quaternion.identity;
                _obj.transform.localScale = Vector3.one;
                _obj.GetComponent<LI_Whisper>().SetData(WhisperFrinedList[i], i); 
                _obj.gameObject.SetActive(true);
                WhisperFriendBtnList.Add(_obj);
            }
        }
        WhisperGridListObj.Reposition();
    }

    /// <summary>
    /// 귓속말 친구 리스트 : 전체 삭제
    /// </summary>
    public void Handler_All_Remove_WhisperFriendBtnLis()
    {
        if (WhisperFriendBtnList.Count != 0)
        {
            for (int i = WhisperFriendBtnList.Count - 1; i >= 0; i--)
            {
                NGUITools.Destroy(WhisperFriendBtnList[i].gameObject);
            }
            WhisperFriendBtnList.Clear();
        }
    }

    /// <summary>
    /// 귓속말 친구 버튼 리스트에서 제거
    /// </summary>
    /// <param name="_nickName"></param>
    public void Handler_Remove_WhisperFriendBtnList(string _nickName)
    {
        // Removes only the first matching button found while searching from the end, then re-lays
        // out the grid.
        if (WhisperFriendBtnList.Count != 0)
        {
            for (int i = WhisperFriendBtnList.Count - 1; i >= 0; i--)
            {
                if (WhisperFriendBtnList[i].nickName == _nickName )
                {
                    NGUITools.Destroy(WhisperFriendBtnList[i].gameObject);
                    WhisperFriendBtnList.RemoveAt(i);
                    WhisperGridListObj.Reposition();
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 귓속말 친구 리스트에서 제거
    /// </summary>
    /// <param name="_nickName"></param>
    public void Handler_Remove_WhisperFriendList(string _nickName)
    {
        // Removes a single matching name; the button grid is left as it is.
        if (WhisperFrinedList.Count != 0)
        {
            for (int i = WhisperFrinedList.Count - 1; i >= 0; i--)
            {
                if (WhisperFrinedList[i] == _nickName)
                {
                    WhisperFrinedList.RemoveAt(i);
                    break;
                }
            }
        }
    }

    #endregion

    #region - UserFunction -
    /// <summary>
    /// Opens the per-user menu for a nickname and records the name in strNickname for the menu's
    /// buttons.
    /// </summary>
    public void Handler_Click_Show_Dlg_UserFunction(string _nickName)
    {
        Dlg_UserFunction.SetActive(true);
        Lbl_UserFunctionTitleId.text = _nickName;
        strNickname = _nickName;
    }

    public void Handler_Click_Hide_Dlg_UserFunction()
    {
        Dlg_UserFunction.SetActive(false);
    }

    public void Handler_Click_Btn_Invite_Party()
    {
        
    }

    public void Hanlder_Click_Btn_Invite_Friend()
    {

    }

    public void Handler_Click_Btn_To_Whisper()
    {
        // Switches to whisper mode, labels the target from strNickname, then closes the user menu.
        Handler_OnClick_Btn_Whisper();
        Handler_OnClick_Btn_SelectWhisperHistoryFriend("To." + strNickname);
        Handler_Click_Hide_Dlg_UserFunction();
    }

    #endregion

    #region - OnClick Button -

    public void Handler_OnClick_Btn_Channel()
    {
        UH_Channel.GetInstance().Toggle();
    }

    public void Handler_OnClick_Btn_Party()
    {
        // Copies the party button's sprite and label onto the chat button, toggles the type
        // picker, and keeps the old mode in PreChatType.
        Btn_Chat.GetComponent<UISprite>().spriteName = Btn_Party.GetComponent<UISprite>().spriteName;
        Lbl_Chat.text = Lbl_Party.text;

        GetInstance().Handler_OnClick_Btn_Chat();

        PreChatType = CurChatType;
        CurChatType = ChatType.Party;
    }

    public void Handler_OnClick_Btn_Whisper()
    {
        // Unlike the party handler, this one does not toggle the type picker.
        Btn_Chat.GetComponent<UISprite>().spriteName = Btn_Whisper.GetComponent<UISprite>().spriteName;
        Lbl_Chat.text = Lbl_Whisper.text;

        PreChatType = CurChatType;
        CurChatType = ChatType.Whisper;
    }
    #endregion

    #region - Show Dlg -

    public void Handler_Show_WhisperList()
    {
        // Toggles the type picker and opens the whisper list without changing the mode.
        Handler_OnClick_Btn_Chat();
        Handler_Show_Dlg_WhisperList(true, false);
    }

    #endregion

    #region - Recover -

    /// <summary>
    /// Restores the chat button and the mode from PreChatType. A saved whisper mode falls back to
    /// channel, so both fields end as channel.
    /// </summary>
    public void Handler_Recover_PreChatType()
    {
        if (PreChatType == ChatType.Chanel)
        {
            Btn_Chat.GetComponent<UISprite>().spriteName = Btn_Chanel.GetComponent<UISprite>().spriteName;
            Lbl_Chat.text = Lbl_Chanel.text;

            PreChatType = ChatType.Chanel;
            CurChatType = ChatType.Chanel;
        }
        else if (PreChatType == ChatType.Party)
        {
            Btn_Chat.GetComponent<UISprite>().spriteName = Btn_Party.GetComponent<UISprite>().spriteName;
            Lbl_Chat.text = Lbl_Party.text; 

            PreChatType = ChatType.Party;
            CurChatType = ChatType.Party;
        }
        else if (PreChatType == ChatType.Whisper)
        {
            Btn_Chat.GetComponent<UISprite>().spriteName = Btn_Chanel.GetComponent<UISprite>().spriteName;
            Lbl_Chat.text = Lbl_Chanel.text; 

            PreChatType = ChatType.Chanel;
            CurChatType = ChatType.Chanel;
        }
    }

    #endregion

    #endregion

    public void SendChat(ED.ChatType _type, string _msg)
    {
        // Sends through the server proxy with reliable delivery. Channel text gets this prefix
        // unless UIDefines.Get_Is_Cheat marks it as a cheat command, party text always gets it,
        // and whisper text never does.
        string _sysMsg = "[Lobby] ";

        switch (_type)
        {
            case ED.ChatType.Public:
                // 치트 체크 : 치트 명령어를 입력한 경우 시스템 메시지 키워드 추가 안함 
                if (!UIDefines.Get_Is_Cheat(_msg))
                    _msg = _sysMsg + _msg;
                Debug.Log("Send Chanel : " + _msg);
                NetworkMgr.proxyC2GS.ChannelChat_Req(HostID.HostID_Server, RmiContext.ReliableSend, _msg);
                break;
            case ED.ChatType.Party:
                _msg = _sysMsg + _msg;
                Debug.Log("Send Party");
                NetworkMgr.proxyC2GS.PartyChat_Req(HostID.HostID_Server, RmiContext.ReliableSend, _msg);
                break;
            case ED.ChatType.Whisper:
                Debug.Log("Send Whisper");
                // Whisper text must start with /w or /W; otherwise two local notices are shown and
                // nothing is sent.
                if (_msg.StartsWith("/w") || _msg.StartsWith("/W"))
                {
                    _msg = _msg.Remove(0, 2);
                }
                else
                {
                    ReceiveChatString(ED.ChatType.Error_Whisper, ED.ChatType.System.ToString(),
                        TextMgr.GetText(UIDefines.TextID.Notice_Whisper_Way_Error));
                    ReceiveChatString(ED.ChatType.System, ED.ChatType.System.ToString(),
                        TextMgr.GetText(UIDefines.TextID.Notice_Whisper_Way));

                    return;
                }

                // Splits on single spaces. The first non-empty word becomes the target in
                // strNickname and the rest form the message. An empty piece from repeated spaces
                // adds a space only after two words have been read. Example: "/w Bob hi  there"
                // gives target Bob and message "hi  there " with a trailing space.
                string[] words = _msg.Split(' ');
                string __msg = string.Empty;

                int _index = 0;
                foreach (string _str in words)
                {
                    if (_str.Equals(string.Empty))
                    {
                        if (_index >= 2)
                        {
                            __msg += " ";
                        }
                    }
                    else
                    {
                        if (_index == 0)
                        {
                            strNickname = _str;
                        }
                        else if (_index >= 1)
                        {
                            __msg += _str + " ";
                        }
                        _index++;
                    }
                }

                // If no word follows the command, strNickname keeps its previous value and is sent
                // as the target.
                NetworkMgr.proxyC2GS.WisperChat_Req(HostID.HostID_Server, RmiContext.ReliableSend, strNickname, __msg);

                break;
        }
    }
}
