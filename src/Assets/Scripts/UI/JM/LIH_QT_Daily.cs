/*
 * Daily quest list entry built on LIH_QT that holds its label, gauge, tween and toggle references;
 * its handlers have empty bodies.
 */
using UnityEngine;

public class LIH_QT_Daily : LIH_QT {

    public UILabel lb_QuestName;

    public UILabel lb_Current_Achivement;
   
    public UIProgressBar pb_Achivement_Gage;

    public TweenColor tw_Gage_Effect;

    public UIToggle thisToggle;    



    void OnEnable() {

	}

    public void SetData(NetCommon.DailyQuestNetInfo _netData) {

    }

    public void Handler_OnToggle_Select() {

        
    }
}
