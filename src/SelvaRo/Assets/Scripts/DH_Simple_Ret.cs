/*
 * Short message dialog that is created once on demand from the lobby's prefab and then reused.
 * Show sets its text and activates it, and Close deactivates it.
 */
using UnityEngine;

public class DH_Simple_Ret : Dlg_Base
{
    #region Member Var
    public UILabel lb_msg;
    #endregion

    #region Instance
    static DH_Simple_Ret _instance = null;

    void OnEnable()
    {
        DlgEnter();
    }

    void OnDisable()
    {
        DlgExit();
    }

    public static DH_Simple_Ret GetInstance()
    {
        if (_instance == null)
        {
            _instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_ShortMsg)).GetComponent<DH_Simple_Ret>();
        
            // Local position, rotation and scale are copied after reparenting so the clone sits
            // under uiRoot exactly as the prefab is laid out.
            _instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
            _instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_ShortMsg.transform.localPosition;
            _instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_ShortMsg.transform.localRotation;
            _instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_ShortMsg.transform.localScale;
        }

        return _instance;
    }
    #endregion

    public void Show(string _msg)
    {
        lb_msg.text = _msg;
        GetInstance().gameObject.SetActive(true);
    }

    public void Close()
    {
        GetInstance().gameObject.SetActive(false);
    }
}
