/*
 * Lazily clones one instance of the select screen's character-delete dialog and asks the player to
 * retype the character's nickname. Show fills the title and message for a given character and
 * clears the input. On Yes, the trimmed input is compared with the nickname; on a match the dialog
 * hides itself and passes the character on to the yes/no dialog.
 */
using UnityEngine;

/// <summary>
/// 캐릭터 삭제 : 지울 캐릭터의 이름을 그대로 입력해야 삭제 확인(DH_Simple_YN.Character_Delete)으로 넘어간다.
/// </summary>
public class DH_Character_Del : Dlg_Base
{
	public UILabel lb_Title;
	public UILabel lb_Msg;
	public UIInput tf_NickName;
	public UIWidget wd_yes_btn;

	public LI_Character targetCharacter { get; set; }

	private static DH_Character_Del _instance = null;

	public static DH_Character_Del GetInstance()
	{
		// Returns null while no select screen exists; OnDestroy clears the cached instance, so the
		// next call clones the prefab again.
		if (_instance == null && SH_Select.GetInstance() != null)
		{
			GameObject _source = SH_Select.GetInstance().dlg_Character_Del;

			_instance = ((GameObject)Instantiate(_source)).GetComponent<DH_Character_Del>();
			// A source with no parent falls back to the parent of the select panel.
			_instance.gameObject.transform.parent			= _source.transform.parent != null ? _source.transform.parent : SH_Select.GetInstance().go_SelectPanel.transform.parent;
			_instance.gameObject.transform.localPosition	= _source.transform.localPosition;
			_instance.gameObject.transform.localRotation	= _source.transform.localRotation;
			_instance.gameObject.transform.localScale		= _source.transform.localScale;
		}

		return _instance;
	}


	void OnDestroy()
	{
		_instance = null;
	}

	void OnEnable()
	{
		DlgEnter();
	}

	void OnDisable()
	{
		DlgExit();
	}


	public void Show(LI_Character _item)
	{
		if (_item == null || _item.netData == null)
			return;

		targetCharacter = _item;

		lb_Title.text = TextMgr.GetText(UIDefines.TextID.UI_Delete_character);

		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(TextMgr.GetText(UIDefines.TextID.UI_CharacterName_Delete_Ment), _item.netData.NickName);
		lb_Msg.text = UIDefines.msg.ToString();

		tf_NickName.value = string.Empty;

		gameObject.SetActive(true);
	}

	public void Hide()
	{
		targetCharacter = null;
		tf_NickName.value = string.Empty;

		gameObject.SetActive(false);
	}


	public void Handler_OnClick_Yes()
	{
		if (targetCharacter == null || targetCharacter.netData == null)
		{
			Hide();
			return;
		}

		// Exact, case-sensitive match after trimming only the input: typing " Hero " for Hero
		// passes, but "hero" fails and keeps the dialog open.
		if (!tf_NickName.value.Trim().Equals(targetCharacter.netData.NickName))
		{
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Delete_ChracterName_Fault), ED.UI_Sound_Type.Warnning);
			return;
		}

		// Hide clears targetCharacter, so the target is copied before hiding.
		LI_Character _target = targetCharacter;
		Hide();

		// 삭제 요청(DeleteCharacter_Req)은 확인 창의 Yes 가 보낸다
		GM.core.dlg_SimpleYN.Show(DH_Simple_YN.Type.Character_Delete, (Object)_target);
	}

	public void Handler_OnClick_No()
	{
		Hide();
	}

	/// <summary>
	/// 닫기버튼 클릭시
	/// </summary>
	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
