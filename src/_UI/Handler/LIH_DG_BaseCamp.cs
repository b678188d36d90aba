/*
 * Fills one base camp room entry from its network summary: user count against the maximum, the
 * map's chapter, index and name, room name and number, owner nickname and a lock sprite for
 * password rooms.
 */
using UnityEngine;
using ED;
using System;
using System.Collections.Generic;

public class LIH_DG_BaseCamp : MonoBehaviour
{
    Map _map;
    string _tmpStr;

    public UILabel lb_Count;
    public UILabel lb_Map;
    public UILabel lb_Name;
    public UILabel lb_Number;
    public UILabel lb_Master;
    public UISprite sp_LvLimit;
    public Color color_Cannot = Color.white;
    public Color color_Can = Color.white;
    public UISprite sp_Password;

    public List<RoomBuf> bufList = new List<RoomBuf>();
    public List<UISprite> bufIconList = new List<UISprite>();

    public NetCommon.FreeZoneSimpleInfo netData { get; set; }

    public void SetNetData(NetCommon.FreeZoneSimpleInfo _netData)
    {
        netData = _netData;
        bufList.Clear();

        // The first three buff icons are blanked, so bufIconList needs at least three entries.
        for (int i = 0; i < 3; i++)
        {
            bufIconList[i].spriteName =string.Empty;
        }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        // The count line uses the CNSM format in white with the current user count and the
        // maximum, such as 2 of 4.
        UIDefines.msg.AppendFormat(UIDefines.format_CNSM, UIDefines.color_White, netData.m_users.Count, netData.m_maxusercount);
        lb_Count.text = UIDefines.msg.ToString();

        // The map lookup result is used without a null check, so the room's map index must be
        // known to MapMgr.
        _map = MapMgr.GetMapByMapIndex(netData.m_mapIndex);
        UIDefines.msg.Remove(0, UIDefines.msg.Length);

        UIDefines.msg.AppendFormat(UIDefines.format_NNS, _map.chapterIndex, _map.mapIndex, TextMgr.GetText(_map.nameIndex));
        lb_Map.text = UIDefines.msg.ToString();
       
        lb_Name.text = netData.m_name;

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.Number), netData.m_id);
        lb_Number.text = UIDefines.msg.ToString();

        // The owner is the first user with m_isOwner set.
        foreach (var x in netData.m_users)
            if (x.m_isOwner)
            {
                _tmpStr = x.m_nickName;
                break;
            }

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.RoomMaster), _tmpStr);
        lb_Master.text = UIDefines.msg.ToString();
        // The level limit sprite always takes the allowed color here.
        sp_LvLimit.color = color_Can;
        if (netData.m_isPassRoom)
        {
            sp_Password.spriteName = UIDefines.atlas_Lock_On;
        }
        else
        {
            sp_Password.spriteName = UIDefines.atlas_Lock_Off;
        }
    }
}
