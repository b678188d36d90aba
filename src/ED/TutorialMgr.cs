/*
 * Holds static tutorial state: a completion flag per TutorialType, a first-in-first-out queue of
 * speech-bubble steps, a map from target type to the UI widget a step focuses on, and scene cards
 * that carry start and end trigger flags. Init seeds the flags, and SetTutorialState reports
 * completions to the server. The two Set_*_Focus_Widget methods rebuild the widget map from each
 * screen singleton's focus list, numbering entries from fixed base keys through the shared Cnt. A
 * lobby readiness counter gates whether a tutorial may start.
 */
using System;
using System.Text;
using System.Collections.Generic;

using UnityEngine;

using ED;

public class TutorialMgr {
	public class SubData {
		public byte bubbleType;
		public Transform positionAnchor;
		
		public int textIndex;
		public float Distance;
		public StringBuilder TextMsg;
		/// <summary>
		/// 255 is the default for both positions; the parameterized constructors and Set overwrite
		/// them.
		/// </summary>
		public byte arrowPos = 255;
		public byte bubblePos = 255;

		
		/// <summary>
		/// Leaves Distance at 0, unlike the other constructors, which default it to 1.
		/// </summary>
		public SubData() { }
		public SubData(byte _bubbleType, Transform _posAnc, byte _arrowPos, byte _bubblePos, StringBuilder _text) {
			this.bubbleType		= _bubbleType;
			this.positionAnchor	= _posAnc;
			this.arrowPos		= _arrowPos;
			this.bubblePos		= _bubblePos;
			this.textIndex		= 0;
			this.TextMsg		= _text;
			this.Distance		= 1f;
		}
		/// <summary>
		/// TextMsg stays null here; the step is identified by textIndex instead.
		/// </summary>
		public SubData(byte _bubbleType, Transform _posAnc, byte _arrowPos, byte _bubblePos, int _text) {
			this.bubbleType		= _bubbleType;
			this.positionAnchor	= _posAnc;
			this.arrowPos		= _arrowPos;
			this.bubblePos		= _bubblePos;
			this.textIndex		= _text;
			this.Distance		= 1f;
		}
		public SubData(byte _bubbleType, Transform _posAnc, byte _arrowPos, byte _bubblePos, int _text, float _distance) {
			this.bubbleType		= _bubbleType;
			this.positionAnchor	= _posAnc;
			this.arrowPos		= _arrowPos;
			this.bubblePos		= _bubblePos;
			this.textIndex		= _text;
			this.Distance		= _distance;
		}
		
		
		/// <summary>
		/// Does not touch TextMsg, so a previously set message survives reuse.
		/// </summary>
		public void Set(byte _bubbleType, Transform _posAnc, byte _arrowPos, byte _bubblePos, int _text) {
			this.bubbleType		= _bubbleType;
			this.positionAnchor	= _posAnc;
			this.arrowPos		= _arrowPos;
			this.bubblePos		= _bubblePos;
			this.textIndex		= _text;
			this.Distance		= 1f;
		}
		public void Set(byte _bubbleType, Transform _posAnc, byte _arrowPos, byte _bubblePos, int _text, float _distance) {
			this.bubbleType		= _bubbleType;
			this.positionAnchor	= _posAnc;
			this.arrowPos		= _arrowPos;
			this.bubblePos		= _bubblePos;
			this.textIndex		= _text;
			this.Distance		= _distance;
		}
		
		
		/// <summary>
		/// Shallow copy: the clone shares the same Transform and StringBuilder, so editing TextMsg
		/// through either object changes both.
		/// </summary>
		public SubData Clone() {
			return new SubData(){ 
				bubbleType		= bubbleType, 
				positionAnchor	= positionAnchor, 
				arrowPos		= arrowPos,
				bubblePos		= bubblePos,
				textIndex		= textIndex,
				Distance		= Distance,
				TextMsg			= TextMsg
			};
		}
	}

	/// <summary>
	/// Describes one tutorial scene; cards are stored in dic_Tutorial_Q_Card under their scene
	/// index.
	/// </summary>
	public class QueueCard {
		public int						scene_Index;
		public TutorialType_New			tutorial_type;
		public byte 					texttype;
		public int						textindex;
		public BlindType				blindtype;
		public FocusType				focusType;
		public Indicator_Dir_Type		indicator_dir_type;
		public Tutorial_TargetType		targettype;
		public Tutorial_TriggerType		start_triggertype;
		public Tutorial_TriggerType		end_triggertype;
		public Excute_Type				start_excute_type;
		public Excute_Type				end_excute_type;
		public bool						_start_Trigger;
		public bool						_end_Trigger;
		public int						rollback_value;
		public UIWidget					focusTarget;
	}

	public delegate void Trigger_Delegate();
	
	public const int getshop_tableIndex = 245316;
	/// <summary>
	/// Completion flag per tutorial type; types absent from the map count as cleared in
	/// CheckTutorial.
	/// </summary>
	public static Dictionary<TutorialType, bool> container	= new Dictionary<TutorialType, bool>();
	
	public static List<SubData> tutorialQueue				= new List<SubData>();
	public static Dictionary<Tutorial_TargetType, UIWidget> dic_FocusWidgetList = new Dictionary<Tutorial_TargetType, UIWidget>();
	public static Dictionary<int, QueueCard> dic_Tutorial_Q_Card = new Dictionary<int, QueueCard>();
	
	public static GameObject currentTutorialBubble = null;

	private const int _Prepare_Cnt = 1;
	/// <summary>
	/// Next key to assign in dic_FocusWidgetList; shared by both focus-widget setup methods.
	/// </summary>
	private static int Cnt = 0;
	private static int isPrepareLobby = 0;

	
	/// <summary>
	/// Walks every value from TutorialType_Begin up to 59999. For a value with no enum name,
	/// ToString returns digits that parse and the value is skipped. A named value makes
	/// Convert.ToInt32 throw, and only such values get a false flag.
	/// </summary>
	public static void Init() {
		container.Clear();
		tutorialQueue.Clear();

		for(TutorialType i=TutorialType.TutorialType_Begin; (int)i<60000; ++i) {
			string str = i.ToString();

			try {
				System.Convert.ToInt32(str);
				
			} catch(Exception) {
				container.Add(i, false);
			}
		}
	}

	public static void Fini() {
		container.Clear();
		tutorialQueue.Clear();
		TutorialMgr.dic_FocusWidgetList.Clear ();
		TutorialMgr.dic_Tutorial_Q_Card.Clear ();
	}
	
	public static void Set_Lobby_Focus_Widget() {

		dic_FocusWidgetList.Clear ();
		TutorialMgr.Cnt = 0;
		if (TutorialMgr.dic_FocusWidgetList.Count != 0) {
			return;
		}
		// Key 0 is registered with no widget.
		TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, null);
				
		foreach (UIWidget shtemp in  SH_Lobby.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, shtemp);	

		// Each screen's widgets take consecutive keys from a fixed base. A list longer than the
		// gap to the next base collides and makes Add throw. For example, six UH_ModeSelect
		// widgets would take keys 21 to 26, and DH_Mode_Single's first key, 26, would already
		// exist.
		Cnt = 21;
		foreach (UIWidget uhtemp in  UH_ModeSelect.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, uhtemp);
		Cnt = 26;
		foreach (UIWidget dhtemp in  DH_Mode_Single.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, dhtemp);
		Cnt = 51;
		foreach (UIWidget uhtemp in  UH_Skill.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, uhtemp);
		Cnt = 61;
		foreach (UIWidget uhtemp in  UH_Inven.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, uhtemp);
		Cnt = 71;
		foreach (UIWidget dhtemp in DH_Item_Enchant.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, dhtemp);
		Cnt = 81;
		foreach (UIWidget uhtemp in UH_Shop.GetInstance().li_FocusWidgetList)
			TutorialMgr.dic_FocusWidgetList.Add((Tutorial_TargetType)Cnt++, uhtemp);
		
				
		// These named keys must not equal any numbered key added above, or Add throws.
		TutorialMgr.dic_FocusWidgetList.Add(Tutorial_TargetType.USE_KTP_Popup_Yes, GM.core.dlg_UseKTP.btn_Yes.GetComponent<UIWidget>());
		TutorialMgr.dic_FocusWidgetList.Add(Tutorial_TargetType.Pack_Item_Use_Ret_Check, DH_Item_UB_RET.GetInstance().Close_Btn);
		TutorialMgr.dic_FocusWidgetList.Add(Tutorial_TargetType.Trade_Single_Yes, DH_Item_Trade_Single.GetInstance().Yes_Btn);		
		TutorialMgr.dic_FocusWidgetList.Add(Tutorial_TargetType.Simpl_Popup_Yes, GM.core.dlg_SimpleYN.wd_yes_btn);		
		TutorialMgr.dic_FocusWidgetList.Add(Tutorial_TargetType.Enchant_Ret_Yes, GM.core.dlg_SimpleOK.wd_yes_btn);		
	}
	
	/// <summary>
	/// Replaces the whole map with battle widgets keyed from 31; null entries are still added, only
	/// logging skips them.
	/// </summary>
	public static void Set_Ingame_Focus_Widget() {
		TutorialMgr.dic_FocusWidgetList.Clear ();
		Cnt = 31;
		foreach (UIWidget ui_wdiget_temp in  UH_Battle.GetInstance().li_FocusWidgetList) {
			if (ui_wdiget_temp != null) {
				Debug.Log ("Object_Name:" + ui_wdiget_temp.gameObject.name);
				Debug.Log ("LocalPOs:" + ui_wdiget_temp.transform.localPosition);
				Debug.Log ("WorldPOs:" + ui_wdiget_temp.transform.position);
			}
			TutorialMgr.dic_FocusWidgetList.Add ((Tutorial_TargetType)Cnt++, ui_wdiget_temp);
		}

		TutorialMgr.dic_FocusWidgetList.Add(Tutorial_TargetType.Simpl_Popup_Yes, GM.core.dlg_SimpleYN.wd_yes_btn);


		// Start triggers are enabled only after the map is filled, so trigger handling can find
		// its targets.
		SH_Tutorial.GetInstance ().Set_Start_Trigger_Enable ();
	}

	public static void Set_Lobby_Prepare(){
		// Counts lobby preparation calls; only exactly one call makes Get_Tutorial_Possible true,
		// and a second call blocks it until Set_Lobby_Prepare_Init resets the count.
		TutorialMgr.isPrepareLobby++;
	}
	public static void Set_Lobby_Prepare_Init(){		
		isPrepareLobby = 0;
	}
	public static Boolean Get_Tutorial_Possible() {
		if (TutorialMgr.isPrepareLobby == 1)
			return true;
		else
			return false;
	}
	
	public static void AddTutorialIndex(TutorialType _type){
		if ( container.ContainsKey(_type) == false )
			container.Add(_type, false);
	}	

	/// <summary>
	/// The first card for an index is kept; later duplicates are only logged and dropped.
	/// </summary>
	public static void Add_Tutorial_Queue_Card(int _index, QueueCard _card){
		if (dic_Tutorial_Q_Card.ContainsKey (_index) == false) {
			dic_Tutorial_Q_Card.Add (_index, _card);
		} else {
			Debug.Log("중복된 튜토리얼 씬 인덱스가 잇다.");
		}
	}

	/// <summary>
	/// Resets both trigger flags on every card without removing any card.
	/// </summary>
	public static void Init_Tutorial_Queue_Card(){
		foreach (KeyValuePair<int, QueueCard> temp in dic_Tutorial_Q_Card) {
			temp.Value._end_Trigger = false;
			temp.Value._start_Trigger = false;
		}
	}

	/// <summary>
	/// Only ever sets a flag to true; clearing is done by Init_Tutorial_Queue_Card.
	/// </summary>
	public static void Set_Trigger_Enable(Boolean isStart, int _scenenum){
		if (dic_Tutorial_Q_Card.ContainsKey (_scenenum) == true) {
			if(isStart){
				dic_Tutorial_Q_Card [_scenenum]._start_Trigger = true;
			}else{
				dic_Tutorial_Q_Card [_scenenum]._end_Trigger = true;
			}
		} else {
			Debug.Log ("set Start Trigger Enable -> Not find Scene Num");
		}
	}
	
	
	/// <summary>
	/// Resets flags to false over the same range as Init; no key is added or removed.
	/// </summary>
	public static void ClearAllMark(){
		for(TutorialType i=TutorialType.TutorialType_Begin; (int)i<60000; ++i){
			if ( container.ContainsKey(i) ){
				container[i] = false;
			}
		}
	}
	
	
	/// <summary>
	/// Local only; unlike SetTutorialState, nothing is sent to the server.
	/// </summary>
	public static void MarkClearedIndex(TutorialType _type){
		if ( container.ContainsKey(_type) )
			container[_type] = true;
	}
	
	
	public static bool CheckTutorial(TutorialType _type){
		if ( container.ContainsKey(_type) )
			return container[_type];
		
		return true;
	}

	/// <summary>
	/// Unknown types are ignored. Setting true also sends a reliable TutorialClear_Req to the
	/// server; setting false changes only the local flag.
	/// </summary>
	public static void SetTutorialState(TutorialType _type, bool _value){
		if ( container.ContainsKey(_type) ){
			container[_type] = _value;
			
			Debug.Log("----- : "+_type+" : "+container[_type]);

			if (_value) {
				NetworkMgr.proxyC2GS.TutorialClear_Req (Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, (int)_type);
			}
		}
	}
	
	
	public static void ClearTutorialQueue(){
		tutorialQueue.Clear();
	}
	
	/// <summary>
	/// Null steps are ignored, so PopTutorial's null result always means the queue is empty.
	/// </summary>
	public static void PushTutorial(SubData _data){
		if ( _data == null ) return;
		
		tutorialQueue.Add(_data);
	}
	
	/// <summary>
	/// Takes the oldest step from index 0; RemoveAt shifts the rest forward.
	/// </summary>
	public static SubData PopTutorial(){
		SubData data = null;
		
		if ( tutorialQueue.Count > 0 ){
			data = tutorialQueue[0];
			
			tutorialQueue.RemoveAt(0);
		}
		
		return data;
	}
		
	/// <summary>
	/// Returns at once on an empty queue and does not consume any queued step.
	/// </summary>
	public static void StartTutorial(byte _bubbleType, TutorialType _tutoType) {
		
		if ( tutorialQueue.Count <= 0 ) return;
		
		
		Debug.Log("--------------------- : Tutorial Start : "+_tutoType+", Queued Event : "+tutorialQueue.Count);
		
		switch (_bubbleType) {
		    case 0 :
		        break;
		    case 1: 
		        break;
		    
		}
	}
	
	
	/// <summary>
	/// The queue is cleared only when a bubble exists; with no bubble the queued steps remain.
	/// Resetting the reference keeps a second call from destroying the same object again.
	/// </summary>
	public static void EndTutorial() {
		if ( currentTutorialBubble != null ) {
			ClearTutorialQueue();
			
			UnityEngine.Object.Destroy(currentTutorialBubble);
			currentTutorialBubble = null;
		}
	}

}
