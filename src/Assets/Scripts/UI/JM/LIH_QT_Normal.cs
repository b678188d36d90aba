/*
 * Shows one main quest entry. SetData looks up the story quest for the record's id, fills the name
 * and sets a progress label and gauge according to quest state, then stores the gauge value in the
 * inherited archivement field. When the entry's toggle turns on, it passes itself to UH_Quest and
 * plays a select sound.
 */
using UnityEngine;

public class LIH_QT_Normal : LIH_QT {

    public UILabel lb_QuestName;

    public UILabel lb_Current_Achivement;
   
    public UIProgressBar pb_Achivement_Gage;

    public TweenColor tw_Gage_Effect;

    public UIToggle thisToggle;

    public UnityEngine.Color color_Default = new UnityEngine.Color();

    void OnEnable() {

	}

    void OnDestroy() {
        Debug.Log("Quest Destory ");
        // Drops the inherited record and quest references when the entry is destroyed.
        netData = null;
        clientQuest = null;
    }

    public void SetData(NetCommon.MainQuestInfo _netData) {

        netData = _netData;
        // A null record, or an id with no story quest, returns early and leaves the labels, gauge
        // and tween from any earlier call unchanged.
        clientQuest = netData != null ? QuestMgr.GetStoryQuest(netData.m_id) : null;

        if (netData == null || clientQuest == null) {
            Debug.Log("Data Empty!!!");
            return;
        }
        // Resets the gauge effect sprite to color_Default before any state can start the tween.
        tw_Gage_Effect.GetComponent<UISprite>().color = color_Default;


        lb_QuestName.text = TextMgr.GetText(clientQuest.questNameIndex);

        // Temporary text; every branch of the switch below replaces it.
        lb_Current_Achivement.text = _netData.m_value.ToString() + _netData.m_state.ToString();

        switch ((NetCommon.QuestState)_netData.m_state)
        {
            case NetCommon.QuestState.Activate:
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                // The progress text caps the count at clearCount: value 7 with clearCount 5 gives
                // 5 and 5, while the gauge below is set from the uncapped 7 / 5.
                UIDefines.msg.AppendFormat(UIDefines.format_BNSNB,
                    _netData.m_value > clientQuest.clearCount ? clientQuest.clearCount : _netData.m_value, clientQuest.clearCount);
                lb_Current_Achivement.text = UIDefines.msg.ToString();
                pb_Achivement_Gage.value = (float)_netData.m_value / (float)clientQuest.clearCount;
                // Read back from the bar rather than from the ratio, so archivement holds whatever
                // value the bar kept.
                archivement = pb_Achivement_Gage.value;
                tw_Gage_Effect.enabled = false; 
                break;
            case NetCommon.QuestState.Clear:
                Debug.Log("clear  Quest");
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_BNSNB,
                 _netData.m_value > clientQuest.clearCount ? clientQuest.clearCount : _netData.m_value, clientQuest.clearCount);
                lb_Current_Achivement.text = UIDefines.msg.ToString();
                pb_Achivement_Gage.value = (float)_netData.m_value / (float)clientQuest.clearCount;
                archivement = pb_Achivement_Gage.value;
                // Only the Clear state runs the gauge effect tween.
                tw_Gage_Effect.enabled = true; 
                break;
            case NetCommon.QuestState.AllClear:
                Debug.Log("All Clear  Quest");
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_BNSNB,
                 _netData.m_value > clientQuest.clearCount ? clientQuest.clearCount : _netData.m_value, clientQuest.clearCount);
                lb_Current_Achivement.text = UIDefines.msg.ToString();
                pb_Achivement_Gage.value = (float)_netData.m_value / (float)clientQuest.clearCount;
                archivement = pb_Achivement_Gage.value;
                tw_Gage_Effect.enabled = false; 
                break;
            default:
                // Any other state empties the label and sets both the gauge and archivement to
                // zero.
                lb_Current_Achivement.text = string.Empty;
                pb_Achivement_Gage.value = 0;
                archivement = 0;
                tw_Gage_Effect.enabled = false; 
                break;
        }
    }

    public void Handler_OnToggle_Select() {

        if (thisToggle == null) {
            return;
        }

        if (thisToggle.value) {
            UH_Quest.GetInstance().Handler_OnToggle_Main(this);
            UI_Sound_Mgr.GetInstance().Sound_Play(ED.UI_Sound_Type.Select);
        }
    }
}
