/*
 * Fills one party list entry from its network summary and marks it as the selected party when
 * clicked. SetNetData writes the count, stage, room name, number and lock, and passes each user to
 * a PartyMember slot, clearing unused slots. Handler_OnClick_Select resets every entry in
 * DH_PartyList and then highlights this one.
 */
using UnityEngine;
using ED;
using System;
using System.Collections.Generic;

public class LIH_DG_Party : MonoBehaviour
{
    Map _map;
    string _tmpStr;
    public UILabel lb_Number;
    public UISprite sp_Lock;
    public UILabel lb_Stage;
    public UILabel lb_RoomName;
    public UILabel lb_Count;

    public TweenScale tw_Scale;
    public GameObject go_Selected;

    [Serializable]
    public class PartyMember
    {
        public UILabel lb_Level;
        public UILabel lb_Name;
        public UISprite sp_Face; //player Face
        public GameObject go_Master;
        /// <summary>
        /// A null user empties the slot instead of showing data.
        /// </summary>
        public void SetData(NetCommon.OtherUserInfo _netData)
        {
            if (_netData == null)
            {
                Clear();
                return;
            }
            UIDefines.msg.Remove(0, UIDefines.msg.Length);
            UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Lv_Dot_Level), UIDefines.color_White, _netData.m_level);
            lb_Level.text = UIDefines.msg.ToString();
            lb_Name.text = _netData.m_nickName;
            sp_Face.spriteName = UIDefines.GetFaceSpriteName_PW((ED.PlayerClass)_netData.m_job);
            go_Master.SetActive(_netData.m_isOwner);
        }
        public void Clear()
        {
            lb_Level.text = string.Empty;
            lb_Name.text = string.Empty;
            sp_Face.spriteName = string.Empty;
            go_Master.SetActive(false);
        }
    }
    public List<PartyMember> memberList = new List<PartyMember>();

    public NetCommon.PartySimpleInfo netData { get; set; }

    public void SetNetData(NetCommon.PartySimpleInfo _netData)
    {
        netData = _netData;

        // The value is stored even when null, but then no label changes.
        if (_netData == null) return;
        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The count shows red when the party is full and green otherwise: 3 of 3 is red, 2 of 3 is
        // green.
        UIDefines.msg.AppendFormat(UIDefines.format_CNSM, netData.m_users.Count >= netData.m_maxusercount ? UIDefines.color_Red : UIDefines.color_CanGreen, netData.m_users.Count, netData.m_maxusercount);

        lb_Count.text = UIDefines.msg.ToString();

        _map = MapMgr.GetMapByMapIndex(netData.m_mapIndex);
        // Without a known map the stage, name, number, members and lock keep their earlier values.
        if (_map == null) return;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The stage shows chapter, parent index and the Normal or Hard text.
        UIDefines.msg.AppendFormat(UIDefines.format_NNS, _map.chapterIndex, _map.parentIndex, _map.difficultType == DifficultType.Normal ? UIDefines.text_Normal : UIDefines.text_Hard);

        lb_Stage.text = UIDefines.msg.ToString();
        lb_RoomName.text = netData.m_name;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.text_NoDotNumber, netData.m_id);

        lb_Number.text = UIDefines.msg.ToString();

        int idx = 0;
        // Slots are filled in user order, so memberList needs at least three entries and at least
        // as many as there are users.
        foreach (var x in netData.m_users)
        {
            memberList[idx].SetData(x);
            idx++;
        }
        // Slots after the last user are cleared up to the third; one user clears slots 1 and 2.
        for (; idx < 3; idx++)
        {
            memberList[idx].Clear();
        }
        if (netData.m_isPassRoom)
        {
            sp_Lock.spriteName = UIDefines.atlas_Lock_On;
        }
        else
        {
            sp_Lock.spriteName = UIDefines.atlas_Lock_Off;
        }
    }
    public void Handler_OnClick_Select()
    {
        // All entries are reset before this one is highlighted, so only one appears selected after
        // the click.
        DH_PartyList.GetInstance().partyList.ForEach(x => { x.tw_Scale.Play(false); x.go_Selected.SetActive(false); });
        DH_PartyList.GetInstance().SetSelectedPartyInfo(this);
        go_Selected.SetActive(true);
        tw_Scale.Play(true);
    }
}
