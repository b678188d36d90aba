/*
 * Lazily creates one defense-mode dialog from the lobby's prefab under the UI root, and lets
 * callers show, hide or flip it. OnDestroy clears the static reference, so the next GetInstance
 * builds a new copy.
 */
using UnityEngine;

public class DH_Mode_Defense : Dlg_Base
{
    private static DH_Mode_Defense _instance = null;
    public static DH_Mode_Defense GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)Instantiate(SH_Lobby.GetInstance().dlg_Mode_Defense)).GetComponent<DH_Mode_Defense>();
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Mode_Defense.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Mode_Defense.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Mode_Defense.transform.localScale;
        }

        return _instance;
    }

    public void Toggle()
    {
        // Flips the singleton's active state; enabling and disabling run DlgEnter and DlgExit.
        GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
    }

    void Awake()
    {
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

    public void Handler_OnClick_Close()
    {
        GetInstance().gameObject.SetActive(false);
    }
}
