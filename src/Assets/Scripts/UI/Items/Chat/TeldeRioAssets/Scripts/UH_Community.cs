/*
 * Exposes the live community component through a static reference that is set in Awake and cleared
 * in OnDestroy.
 */
using UnityEngine;

public class UH_Community : MonoBehaviour
{
    #region - Singleton -
    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        _instance = null;
    }

    private static UH_Community _instance = null;
    public static UH_Community GetInstance()
    {
        return _instance;
    }

    #endregion
}
