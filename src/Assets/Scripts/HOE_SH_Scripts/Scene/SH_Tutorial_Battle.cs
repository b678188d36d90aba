/*
 * Runs the battle tutorial as an overlay of speech bubbles taken in order from BubbleList. Start
 * acts only in tutorial mode, blocking input and starting bubble 0; otherwise the object destroys
 * itself. Processing resets the overlay, loads the bubble's text, may wait for server data, places
 * the bubble, and either dims the whole screen or frames the target widget; TextWriter then types
 * the text. Handler_OnClick_Button completes or advances a bubble and calls postCleaning, which
 * picks the next step. verseCnt, curBubble, curString and verseEnd are the state these coroutines
 * and handlers share.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;
using System.Collections;
using NetCommon;
using PathologicalGames;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using Facebook.MiniJSON;


public class SH_Tutorial_Battle : MonoBehaviour
{
	public UIWidget wg_NextArrow;
	public UIWidget wg_GuideArrow;
	
	public GameObject dlg_Bubble;
	public UISprite spr_All;		//하이라이트
	public UISprite spr_B;		//블록
	public UISprite spr_H;
	public UISprite spr_L;
	public UISprite spr_R;
	public UISprite spr_T;
	
	public UISprite spr_U;
	public UILabel lbl_MainText;
	public UILabel lbl_Guide_Lbl;
	
	public List<T_Bubble> BubbleList = new List<T_Bubble>();
	[System.Serializable]
	public class T_Bubble {
		/// <summary>
		/// Index is both the TextMgr text id and the key for the waits in Processing.
		/// </summary>
		public int Index;
		/// <summary>
		/// Position cell in a 3x3 grid used by Processing; none marks a bubble that points at
		/// TargetWidget and forwards the click to it.
		/// </summary>
		public Bubble_Pos Bubble_Pos_Type = Bubble_Pos.none;
		
		public string sText;
		public UIWidget TargetWidget;
	}
	public enum Bubble_Pos {
		none = -99,
		BottomLeft = 0,
		Bottom,
		BottomRight,
		CenterLeft,
		Center,
		CenterRight,
		TopLeft,
		Top,
		TopRight,
	}
	
	public enum SpecialAction {
		none = -99,
		index202 = 0,
	}
	
	public void	awake( )
	{
		_instance = this;
	}
	
	int verseCnt;
	
	
	T_Bubble curBubble;
	
	string curString;
	
	/// <summary>
	/// Set by TextWriter when typing finishes; Handler_OnClick_Button does not advance until then.
	/// </summary>
	bool verseEnd;
	
	public static SH_Tutorial_Battle _instance = null;
	
	public static SH_Tutorial_Battle GetInstance()
	{
		return _instance;
	}
	
	public void	init( )
	{
	}
	
	void	Start( )
	{
		_instance = this;
		
		
		if( GM.core.isTutorialMode )
		{
			GM.core.BlockInput(true);
			StartCoroutine(Processing(0));	
		}
		else
		{
			Destroy(this.gameObject);
		}	
		
		
	}
	
	public void StartTuto(int _nArg)
	{
		StartCoroutine(Processing(_nArg));
	}
	
	
	public IEnumerator Processing(int _nArg)
	{
		verseCnt = _nArg;
		
		verseEnd = false;
		wg_NextArrow.gameObject.SetActive(false);
		wg_GuideArrow.gameObject.SetActive(false);
		
		spr_All.gameObject.SetActive(false);
		spr_B.gameObject.SetActive(false);
		spr_H.gameObject.SetActive(false);
		spr_L.gameObject.SetActive(false);
		spr_R.gameObject.SetActive(false);
		
		spr_T.gameObject.SetActive(false);
		spr_U.gameObject.SetActive(false);
		lbl_Guide_Lbl.gameObject.SetActive(false);
		lbl_MainText.text = string.Empty;
		
		
		curBubble = new T_Bubble();
		curBubble = BubbleList[_nArg];
		// curBubble is the list element itself, so the fetched text is stored back on that
		// element.
		curBubble.sText	= TextMgr.GetText(curBubble.Index);
		
		// For these bubble indexes, showing waits frame by frame until the quest list or the
		// game-end flag has arrived from the server.
		if(curBubble.Index == 777201 || curBubble.Index == 777603){
			while(NetworkMgr.stubGS2C.mainQuestList == null){
				yield return new WaitForEndOfFrame();
			}
		}
		
		if(curBubble.Index == 777419){
			while(!NetworkMgr.stubGS2C.isGameEndReceived){
				yield return new WaitForEndOfFrame();
			}
		}
		
		
		dlg_Bubble.gameObject.SetActive(true);
		// Cell math: Center (4) gives x = -150 + 1*150 = 0 and y = -170 + 1*150 = -20; BottomLeft
		// (0) gives (-150, -170); TopRight (8) gives (150, 130).
		dlg_Bubble.transform.localPosition = new Vector3(-150+(byte)curBubble.Bubble_Pos_Type%3*150, -170+(byte)curBubble.Bubble_Pos_Type/3*150, 0);

		if(curBubble.TargetWidget == null){
			spr_All.gameObject.SetActive(true);
		}
		else
		{
			
			spr_H.gameObject.SetActive(true);
			spr_T.gameObject.SetActive(true);
			spr_L.gameObject.SetActive(true);
			spr_R.gameObject.SetActive(true);
			spr_B.gameObject.SetActive(true);
			
			spr_U.gameObject.SetActive(true);
			
			lbl_Guide_Lbl.gameObject.SetActive(true);
			spr_H.width  = curBubble.TargetWidget.width;
			spr_H.height  = curBubble.TargetWidget.height;
			spr_H.transform.localPosition = curBubble.TargetWidget.transform.localPosition ;
			
			revisionPosition(spr_H, curBubble.TargetWidget.transform);
			spr_U.gameObject.SetActive(false);
			
			// A bubble with a position is treated as plain text: the highlight frame is hidden and
			// spr_U shown instead.
			if(curBubble.Bubble_Pos_Type != Bubble_Pos.none){
				spr_H.gameObject.SetActive(false);
				spr_U.gameObject.SetActive(true);					//하이라이트 off
				lbl_Guide_Lbl.gameObject.SetActive(false);
				
			}
			
		}
		
		curString = curBubble.sText;
		
		
		StartCoroutine(TextWriter());
		
		yield return null;
	}
	
	/// <summary>
	/// Adds each ancestor's local position until the parent is the UIRoot, so a target at (10,0)
	/// under a panel at (100,50) leaves the highlight at (110,50); the target must sit under a
	/// UIRoot for the recursion to stop.
	/// </summary>
	void revisionPosition(UIWidget _spr_H, Transform _child){
		if(_child.transform.parent.GetComponent<UIRoot>() == null){
			_spr_H.transform.localPosition += _child.transform.parent.transform.localPosition;
			revisionPosition(_spr_H, _child.transform.parent);
		}
	}
	
	
	/// <summary>
	/// 타이핑 이펙트.
	/// </summary>
	/// <returns>The writer.</returns>
	IEnumerator TextWriter(){
		// Adds one character per step of at least 0.01 s; because the loop compares lengths,
		// filling the label with the whole text ends it on the next check.
		while(lbl_MainText.text.Length != curString.Length){
			lbl_MainText.text += curString.Substring(lbl_MainText.text.Length,1);
			yield return new WaitForSeconds(0.01f);
		}
		wg_NextArrow.gameObject.SetActive(true);
		verseEnd = true;
	}
	
	/// <summary>
	/// 맨 처음세팅들로 돌림.
	/// </summary>
	public void postCleaning(){
		
		// After the last bubble the overlay destroys itself. Moving to verse 1 does not show it:
		// the overlay is hidden and input unblocked, so a later StartTuto call has to resume the
		// sequence.
		if(verseCnt == BubbleList.Count-1){
			Destroy(this.gameObject);
		}
		else
		{
			verseCnt++;
			Debug.Log("verseCnt : " + verseCnt);
			if(verseCnt == 1){
				wg_NextArrow.gameObject.SetActive(false);
				wg_GuideArrow.gameObject.SetActive(false);
				
				spr_All.gameObject.SetActive(false);
				spr_B.gameObject.SetActive(false);
				spr_H.gameObject.SetActive(false);
				spr_L.gameObject.SetActive(false);
				spr_R.gameObject.SetActive(false);
				
				spr_T.gameObject.SetActive(false);
				spr_U.gameObject.SetActive(false);
				
				lbl_MainText.text = string.Empty;
				
				dlg_Bubble.gameObject.SetActive(false);
				GM.core.BlockInput(false);
			}else{
				StartCoroutine(Processing(verseCnt));
			}
		}
	}
	
	public void Handler_OnClick_Button()
	{
		// Positioned bubbles let the first click show the full text; TextWriter then ends and sets
		// verseEnd, so a later click advances.
		if(curBubble.Bubble_Pos_Type!= Bubble_Pos.none){
			lbl_MainText.text = curString;
		}
		
		if(!verseEnd){
			return;
		}
		
		
		// For a targeted bubble the click is passed to the first matching component: a tween plays
		// forward, every button onClick delegate runs in order, a scroll bar only logs, and a
		// toggle is switched on.
		if(curBubble.TargetWidget != null && curBubble.Bubble_Pos_Type == Bubble_Pos.none){
			if(curBubble.TargetWidget.gameObject.GetComponent<UIPlayTween>() != null){
				
				curBubble.TargetWidget.gameObject.GetComponent<UIPlayTween>().Play(true);
				
			}else if(curBubble.TargetWidget.gameObject.GetComponent<UIButton>() != null){
				for(int i=0; i<curBubble.TargetWidget.gameObject.GetComponent<UIButton>().onClick.Count; i++){
					curBubble.TargetWidget.gameObject.GetComponent<UIButton>().onClick[i].Execute();
				}
			}else if(curBubble.TargetWidget.gameObject.GetComponent<UIScrollBar>() != null){
				
				Debug.Log("스크롤바");
				
			}else if(curBubble.TargetWidget.gameObject.GetComponent<UIToggle>() != null){
				
				Debug.Log("토글버튼");
				curBubble.TargetWidget.gameObject.GetComponent<UIToggle>().value = true;
				
			}
			
			
			
		}
		
		StopCoroutine("TextWriter");
		postCleaning();
	}
	
}
