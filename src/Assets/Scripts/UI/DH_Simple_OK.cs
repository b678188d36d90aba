using UnityEngine;
using Nettention.Proud;

public class DH_Simple_OK : Dlg_Base
{
	public enum Type
	{
		Normal,
		ApplicationQuit,
		Server_No_Respone,
		Success_Character_Delete_Cancel,
		Tutorial_Error,
		Tutorial_ItemBuy_Error,
		Tutorial_RollBack_2,
		Tutorial_Talent_Add_Error,
	}

	public UILabel lb_Title;
	public UILabel lb_Msg;
	public UIWidget wd_yes_btn;

	public Type dlgType { get; set; }


	void OnEnable()
	{
		DlgEnter();
	}

	void OnDisable()
	{
		DlgExit();
	}


	public void Show(string _msg, ED.UI_Sound_Type _soundType)
	{
		UI_Sound_Mgr.GetInstance().Sound_Play(_soundType);

		Show(Type.Normal, _msg);
	}

	public void Show(Type _type, string _msg)
	{
		dlgType = _type;

		// 종료 알림은 뒤로가기 키로 닫히지 않는다
		isBlockDlg = (_type == Type.ApplicationQuit);

		InitLayout();
		lb_Msg.text = _msg;

		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	private void InitLayout()
	{
		if (lb_Title == null)
			return;

		switch (dlgType)
		{
			case Type.ApplicationQuit:
			case Type.Server_No_Respone:
				lb_Title.text = TextMgr.GetText(UIDefines.TextID.DlgTitle_Alert);
				break;
			case Type.Success_Character_Delete_Cancel:
				lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_Character_DeleteCancel);
				break;
			default:
				lb_Title.text = TextMgr.GetText(UIDefines.TextID.Dlg_Title_SystemNotice);
				break;
		}
	}


	/// <summary>
	/// 닫기버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
		Handler_OnClick_OK();
	}

	public void Handler_OnClick_OK()
	{
		Hide();

		switch (dlgType)
		{
			// 더 이어갈 수 없다 : 접속을 끊고 종료 (DH_System_OK 와 같다)
			case Type.ApplicationQuit:
				NetworkMgr.session2AS.Disconnect();
				Application.Quit();
				break;

			// 응답 없는 요청은 NetTimeOutCheck 가 이미 풀었다 : 다시 시도할 수 있게 닫기만 한다
			case Type.Server_No_Respone:
				break;

			// 선택 화면은 Task_RestoreDelChar_Ack 가 이미 갱신했다
			case Type.Success_Character_Delete_Cancel:
				break;

			// 튜토리얼 진행 중의 실패 : 앞 장면으로 되돌려 다시 하게 한다
			case Type.Tutorial_Error:
			case Type.Tutorial_ItemBuy_Error:
			case Type.Tutorial_Talent_Add_Error:
				if (GM.core.isTutorialMode)
					SH_Tutorial.GetInstance().Force_Scene_RollBack();
				break;

			case Type.Tutorial_RollBack_2:
				if (GM.core.isTutorialMode)
					SH_Tutorial.GetInstance().Force_Scene_RollBack(2);
				break;
		}
	}
}
