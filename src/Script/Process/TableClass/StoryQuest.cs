/*
 * Holds one story quest table row: clear condition and count, currency and experience rewards,
 * item reward parameters, achievement link and text indices. Clone returns a new object with every
 * field copied. The only reference-type field is the string achievementID, which both objects
 * share.
 */
using UnityEngine;


public class StoryQuest 
{
    public int tableIndex;
    public byte questType;
    public short questGroup;
    public int clearCondition;
    public int clearCount;
    public int reward_Gold;
    public int reward_Cash;
    public int reward_TP;
    public int reward_Exp;
    public byte reward_Type;
    public short reward_LookGroup;
    public byte reward_ItemType;
    public short reward_ItemLevel;
    public byte reward_ItemGrade;
    public byte reward_ItemSocket;
    public byte reward_ItemBuildUp;
    public int reward_ItemRentalDate;
    public int reward_NormalItemID;
    public short reward_ItemCount;
    /// <summary>
    /// Null by default, while Quest.achievementID starts as an empty string.
    /// </summary>
    public string achievementID;
    public int achievementCount;
    public int questNameIndex;
    public int questDescIndex;

    public StoryQuest()
    {

    }

    public StoryQuest Clone()
    {
        // No field is reset here, so a clone starts identical to its source.
        StoryQuest node = new StoryQuest();

        node.tableIndex = tableIndex;
        node.questType = questType;
        node.questGroup = questGroup;
        node.clearCondition = clearCondition;
        node.clearCount = clearCount;
        node.reward_Gold = reward_Gold;
        node.reward_Cash = reward_Cash;
        node.reward_TP = reward_TP;
        node.reward_Exp = reward_Exp;
        node.reward_Type = reward_Type;
        node.reward_LookGroup = reward_LookGroup;
        node.reward_ItemType = reward_ItemType;
        node.reward_ItemLevel = reward_ItemLevel;
        node.reward_ItemGrade = reward_ItemGrade;
        node.reward_ItemSocket = reward_ItemSocket;
        node.reward_ItemBuildUp = reward_ItemBuildUp;
        node.reward_ItemRentalDate = reward_ItemRentalDate;
        node.reward_NormalItemID = reward_NormalItemID;
        node.reward_ItemCount = reward_ItemCount;
        node.achievementID = achievementID;
        node.achievementCount = achievementCount;
        node.questNameIndex = questNameIndex;
        node.questDescIndex = questDescIndex;

        return node;

    }


}
