/*
 * A whisper-list row holding one nickname and index. Clicking it selects that friend in the chat
 * handler and hides the whisper list. Its close button removes the nickname from both the button
 * list and the friend list.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Nettention.Proud;
using System;

public class LI_Whisper : MonoBehaviour
{
    public UILabel lb_Name;
    public string nickName;
    public int Index;

    public void SetData(string _name, int _index)
    {
        this.Index = _index;
        this.lb_Name.text = _name.ToString();
        this.nickName = _name;
    }

    public void Handler_OnClick()
    {
        if (UH_Chat.GetInstance() != null)
        {
            // Passes the label text, which SetData set to the same value as nickName.
            UH_Chat.GetInstance().Handler_OnClick_Btn_SelectWhisperHistoryFriend(this.lb_Name.text);
            UH_Chat.GetInstance().Handler_Show_Dlg_WhisperList(false, false);
        }
    }

    public void Handler_OnClick_Btn_Close()
    {
        if (UH_Chat.GetInstance() != null)
        {
            UH_Chat.GetInstance().Handler_Remove_WhisperFriendBtnList(this.nickName);
            UH_Chat.GetInstance().Handler_Remove_WhisperFriendList(this.nickName);
        }
    }
}
