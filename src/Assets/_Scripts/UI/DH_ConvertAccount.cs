using UnityEngine;

/// <summary>
/// 게스트 계정 전환 (UH_Setting 안의 창) : 옮겨 갈 계정을 고르면 그 계정에 로그인된 뒤
/// DH_Simple_YN 의 AccountConvert_* 확인이 ConvertAccountGuestToReal_Req 를 보낸다.
/// 결과는 SH_Lobby.Task_ConvertAccountGuestToReal_Ack 가 받는다.
/// </summary>
public class DH_ConvertAccount : Dlg_Base
{
	public UILabel lb_Title;
	public UILabel lb_Msg;

	void OnEnable()
	{
		lb_Title.text = TextMgr.GetText(UIDefines.TextID.AccountConvert_Title);
		DlgEnter();
	}

	void OnDisable()
	{
		DlgExit();
	}

	public void Show()
	{
		gameObject.SetActive(true);
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}

	/// <summary> 구글 계정으로 전환 </summary>
	public void Handler_OnClick_Google()
	{
		if (!UnityToAndroid.GooglePlay_IsConnected())
		{
			UnityToAndroid.GooglePlay_Login();
			return;
		}

		Hide();
		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.AccountConvert_ToGoogle);
	}

	/// <summary> 페이스북 계정으로 전환 </summary>
	public void Handler_OnClick_Facebook()
	{
		if (string.IsNullOrEmpty(LFacebookUtil.userID))
		{
			// 전환용 로그인 : 게이트웨이 로그인 없이, 로그인되면 AccountConvert_ToFacebook 확인을 띄운다
			Hide();
			LFacebookUtil.AccountConvert();
			return;
		}

		Hide();
		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.AccountConvert_ToFacebook);
	}

	/// <summary> 랄라티아 라이브 계정으로 전환 </summary>
	public void Handler_OnClick_RalratiaLive()
	{
		if (UnityToAndroid.isRalratiaLiveLogined() != 1)
		{
			UnityToAndroid.requestRalratiaLiveLogin();
			return;
		}

		Hide();
		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.AccountConvert_ToRalratiaLive);
	}

	/// <summary>
	/// 닫기버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
