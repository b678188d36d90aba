using UnityEngine;

/// <summary>
/// 거점전 방 정보 (UH_Dungeon 의 창)
/// </summary>
public class DH_BaseCampInfo : Dlg_Base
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
