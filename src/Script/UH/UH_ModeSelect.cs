/*
 * Lobby mode-selection dialog, kept as a single instance that is created lazily by cloning the
 * lobby's adventure dialog template. Its buttons open the single, multi, PVP, epic, defense and
 * raid mode dialogs. Showing and hiding go through SetActive, and the enable and disable callbacks
 * pair DlgEnter with DlgExit.
 */
using UnityEngine;
using System.Collections.Generic;

public class UH_ModeSelect : Dlg_Base
{
    private static UH_ModeSelect _instance = null;
    public static UH_ModeSelect GetInstance()
    {
		if( _instance == null )
		{
			// The clone is re-parented under the lobby UI root first, and then given the
			// template's local position, rotation and scale, so it sits where the template does.
			_instance = (Instantiate(SH_Lobby.GetInstance().dlg_Adventure) as GameObject).GetComponent<UH_ModeSelect>();
			_instance.gameObject.transform.parent 		= SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition= SH_Lobby.GetInstance().dlg_Adventure.transform.localPosition;
			_instance.gameObject.transform.localRotation= SH_Lobby.GetInstance().dlg_Adventure.transform.localRotation;
			_instance.gameObject.transform.localScale 	= SH_Lobby.GetInstance().dlg_Adventure.transform.localScale;
		}

        return _instance;
    }

    public UIButton btn_Multi;
    public UIButton btn_Epic;
    public UIButton btn_PVP;
    
	public List<UIWidget> li_FocusWidgetList = new List<UIWidget>();

    public void Toggle()
    {
        GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
    }
    public void Hide()
    {
        GetInstance().gameObject.SetActive(false);
    }
    void Awake()
    {
    }
    void OnDestroy()
    {
        // Clearing the cached reference makes the next GetInstance call build a fresh clone.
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
    public void Handler_OnClick_Close()
    {
        Hide();
    }
    public void Handler_OnClick_Single()
    {
        // Single and multi share one dialog; the argument 0 or 1 picks the mode it shows.
        DH_Mode_Single.GetInstance().Show(0);
    }
    public void Handler_OnClick_Multi()
    {
        DH_Mode_Single.GetInstance().Show(1);
    }
    public void Handler_OnClick_PVP()
    {
        DH_Mode_PVP.GetInstance().Toggle();
    }
    public void Handler_OnClick_Epic()
    {
        DH_Mode_Epic.GetInstance().Toggle();
    }
	public void Handler_OnClick_Defense()
	{
		DH_Mode_Defense.GetInstance().Toggle();
	}

	public void Handler_OnClick_Raid()
	{
		DH_Mode_Raid.GetInstance().Toggle();
	}
}
