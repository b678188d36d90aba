using UnityEngine;

/// <summary>
/// 파티 정보 (UH_Dungeon 의 창)
/// </summary>
public class DH_PartyInfo : Dlg_Base
{
	void OnEnable()
	{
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

	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
