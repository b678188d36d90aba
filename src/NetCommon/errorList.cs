/*
 * Holds plain data types for gift boxes, invites, groups and int lists. SVGiftBoxItem turns its
 * reinforcement, socket and option fields into a comma-separated string and back.
 * List_SVGiftBoxItem joins its items into one '@'-separated string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Nettention.Proud;
using ED;


namespace NetCommon.server
{
    public class SVGiftBoxItem
    {
        public int ID;
        public int ObjectID;        //item index
        public int Amount;              //amount
        public byte Reinforce;     
        public byte SocketCount;
        public UInt16 SocketValue1;
        public UInt16 SocketValue2;
        public UInt16 SocketValue3;
        public UInt16 Option1;
        public UInt16 Option2;
        /// <summary>
        /// Always holds four slots, each null until set; List_SVGiftBoxItem writes all four as
        /// text.
        /// </summary>
        public string[] param = new string[4];      //음... item.reson값 넣을때 필요하기에 변수 추가
        public SVGiftBoxItem()
        {
            ;
        }

        /// <summary>
        /// Writes seven comma-separated values, in the order ConvetToStruct reads them: for example
        /// "3,2,10,0,0,5,7". ID, ObjectID, Amount and param are left out.
        /// </summary>
        public String ConvertToString()
        {
            string str = string.Empty;
            str = str + Reinforce + "," + SocketCount + "," + SocketValue1 + "," + SocketValue2 + "," + SocketValue3 + ",";
            str = str + Option1 + "," + Option2;

            return str;
        }
        public void ConvetToStruct(string strData)
        {
            string[] strTempSplite = strData.Split(',');
            // Input with fewer than seven parts leaves the fields unchanged. A part that is not a
            // number throws FormatException, and one out of range for the field throws
            // OverflowException.
            if (strTempSplite.Count() >= 7)
            {
                Reinforce = Convert.ToByte(strTempSplite[0]);
                SocketCount = Convert.ToByte(strTempSplite[1]);
                SocketValue1 = Convert.ToUInt16(strTempSplite[2]);
                SocketValue2 = Convert.ToUInt16(strTempSplite[3]);
                SocketValue3 = Convert.ToUInt16(strTempSplite[4]);
                Option1 = Convert.ToUInt16(strTempSplite[5]);
                Option2 = Convert.ToUInt16(strTempSplite[6]);
            }
        }
    }
    public class List_SVGiftBoxItem : List<SVGiftBoxItem>
    {
        public List_SVGiftBoxItem()
        {
            ;
        }
        /// <summary>
        /// Each item adds ObjectID, Amount, the four params and its seven-value string, each
        /// followed by '@'. Example: "100@2@a@b@c@d@3,2,10,0,0,5,7@". An empty list gives an empty
        /// string, and null params come out empty.
        /// </summary>
        public String ConvertToString()
        {
            string str = string.Empty;
            foreach (SVGiftBoxItem obj in this)
            {
                str = str + obj.ObjectID + "@" + obj.Amount + "@" + obj.param[0] + "@" + obj.param[1] + "@" + obj.param[2] + "@" + obj.param[3] + "@";
                str = str + obj.ConvertToString() + "@";
            }
            return str;
        }
    }
}

namespace NetCommon
{
    [Serializable]
    public class SendGiftBox
    {
        public int                    SendID;
        public int                    ReciveID;
        public string                ReciceUser;
        public int                    Money;
        public NetCommon.server.List_SVGiftBoxItem    items = new NetCommon.server.List_SVGiftBoxItem();
        public SendGiftBox()
        {
            ;
        }
    }

    [Serializable]
    public class List_SendGiftBox : List<SendGiftBox>
    {
        public List_SendGiftBox()
        {
            ;
        }
    }

    [Serializable]
    public class InviteObj2
    {
        public string m_Name;
        public string m_Nick;
        public int _index;

        public InviteObj2()
        {
            ;
        }
    }
    [Serializable]
    public class List_InviteObj2 : List<InviteObj2>
    {
        public List_InviteObj2() { ; }
    }

    [Serializable]
    public class GroupObj
    {
        public string m_Name;
        public int m_ID;
        public GroupObj() { ; }
    }
    [Serializable]
    public class List_GroupObj : List<GroupObj>
    {
        public List_GroupObj() { ; }
    }

    [Serializable]
    public class List_Int : List<int>
    {
        public List_Int() { ; }
    }

}
