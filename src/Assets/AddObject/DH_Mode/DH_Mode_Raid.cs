/*
 * Raid mode lobby dialog, reduced to lazy creation from the lobby prefab, toggling and closing. It
 * calls DlgEnter when enabled and DlgExit when disabled.
 */
using UnityEngine;

public class DH_Mode_Raid : Dlg_Base
{
	/// <summary>
	/// Cleared in OnDestroy so GetInstance clones the prefab again after the dialog is destroyed.
	/// </summary>
	private static DH_Mode_Raid _instance = null;

	public static DH_Mode_Raid GetInstance()
	{
		if(_instance == null)
		{
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Mode_Raid)).GetComponent<DH_Mode_Raid>();
			
			_instance.gameObject.transform.parent				= SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition		= SH_Lobby.GetInstance().dlg_Mode_Raid.transform.localPosition;
			_instance.gameObject.transform.localRotation		= SH_Lobby.GetInstance().dlg_Mode_Raid.transform.localRotation;
			_instance.gameObject.transform.localScale			= SH_Lobby.GetInstance().dlg_Mode_Raid.transform.localScale;
		}

		return _instance;
	}

	public void Toggle()
	{
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
	}

	private void	Awake()
	{
	}

	private void OnDestroy()
	{
		_instance = null;
	}

	private void OnEnable()
	{
		DlgEnter();
	}

	private void OnDisable()
	{
		DlgExit();
	}

	public void Handler_OnClick_Close()
	{
		GetInstance().gameObject.SetActive(false);
	}
}
