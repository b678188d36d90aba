/*
 * Keeps a static reference to the live UH_ChatType component, set in Awake and cleared in
 * OnDestroy, so GetInstance returns null whenever none exists.
 */
using UnityEngine;

public class UH_ChatType : MonoBehaviour
{
    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    public void Handler_OnChange_ChatType()
    {

    }

    #region - Singleton -

    private static UH_ChatType _instance = null;
    public static UH_ChatType GetInstance()
    {
        return _instance;
    }

    #endregion

    #region - Unity Event -

    void OnEnable()
    {

    }

    void OnDisable()
    {

    }

    #endregion
}
