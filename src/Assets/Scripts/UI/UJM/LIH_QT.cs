/*
 * Base for quest list entries, holding the quest record, its story quest, its type and its
 * progress.
 */
using UnityEngine;

public class LIH_QT : MonoBehaviour {

    public NetCommon.MainQuestInfo netData { set; get; }
    public StoryQuest clientQuest { set; get; }

    public UH_Quest.QuestType questType;


    public float archivement;
    


}
