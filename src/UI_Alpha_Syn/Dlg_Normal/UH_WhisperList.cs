/*
 * Keeps a static reference to itself from Awake until OnDestroy. Its close button hides the
 * whisper list through UH_Chat's Handler_Show_Dlg_WhisperList rather than deactivating itself.
 */
using UnityEngine;

public class UH_WhisperList : MonoBehaviour
{
    private     static      UH_WhisperList      _instance       = null;

    public      static      UH_WhisperList      GetInstance()
    {
        return _instance;
    }

	private void Awake()
    {
        _instance = this;
	}

    void OnDestroy()
    {
        _instance   = null;
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    #region Handler_OnClick

    public  void                Handler_OnClick_Btn_Close()
    {
        UH_Chat.GetInstance().Handler_Show_Dlg_WhisperList(false, true);
    }

    #endregion
}
