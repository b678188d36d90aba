/*
 * Alert dialog kept as one lazily built lobby instance. Convert toggles the settings and mode
 * select screens before hiding, while Close and Cancel only hide.
 */
using UnityEngine;

public class DH_GuestAlert : Dlg_Base
{
	static DH_GuestAlert _instance = null;
	/// <summary>
	/// Built from the lobby prefab under the UI root, with the prefab's local transform restored
	/// after reparenting.
	/// </summary>
	public static DH_GuestAlert GetInstance()
	{
		if(_instance == null)
		{
			_instance = ((GameObject)UnityEngine.Object.Instantiate(SH_Lobby.GetInstance().dlg_GuestAlert)).GetComponent<DH_GuestAlert>();
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			
			_instance.gameObject.transform.localPosition	= SH_Lobby.GetInstance().dlg_GuestAlert.transform.localPosition;
			_instance.gameObject.transform.localRotation	= SH_Lobby.GetInstance().dlg_GuestAlert.transform.localRotation;
			_instance.gameObject.transform.localScale		= SH_Lobby.GetInstance().dlg_GuestAlert.transform.localScale;
		}
		return _instance;
	}
	
	/// <summary>
	/// Clearing the static reference lets the next GetInstance build a new copy after destruction.
	/// </summary>
	void	OnDestroy()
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
	
	public void Show()
	{
		GetInstance().gameObject.SetActive(true);	
	}
	
	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
	}
	
	public void Handler_OnClick_Close()	{Hide();}
	public void Handler_OnClick_Cancel(){Hide();}
	public void Handler_OnClick_Convert()
	{
		UH_Setting.GetInstance().Toggle();
		UH_ModeSelect.GetInstance().Toggle();
		Hide();
	}
}
