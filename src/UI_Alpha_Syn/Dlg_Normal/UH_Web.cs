/*
 * Exposes a static UH_Web reference: Awake sets it to this object, and OnDestroy resets it to
 * null.
 */
using UnityEngine;

public class UH_Web : MonoBehaviour
{
    private     static      UH_Web       _instance       = null;

    public      static      UH_Web       GetInstance()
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
}
