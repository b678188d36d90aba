/*
 * Holds one quest table row plus a progress counter. Clone copies every table field and sets
 * currentCount to 0, so each copy counts progress from zero whatever the source's count.
 */
using UnityEngine;


public class Quest 
{
    public int tableIndex;
    public short limitLevel;
    public byte questType;
    public int markCondition;
    public int currentCount;
    public int rewardGold;
    public short rewardTP;
    public short rewardKPoint;
    public short number;
    public int nameIndex;
    public string achievementID = string.Empty;

    public Quest()
    {

    }

    public Quest Clone()
    {
        Quest node = new Quest();

        node.tableIndex = tableIndex;
        node.limitLevel = limitLevel;
        node.questType = questType;
        node.markCondition = markCondition;
        node.rewardGold = rewardGold;
        node.rewardTP = rewardTP;
        node.rewardKPoint = rewardKPoint;
        node.number = number;
        node.nameIndex = nameIndex;
        node.achievementID = achievementID;
        node.currentCount = 0;

        return node;
    }
}
