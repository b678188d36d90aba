/*
 * Registers the AndroidToUnity listener's GameObject with UnityToAndroid at Start and publishes
 * this component as GM.androidInitializer. isInitialized stays false from Awake until Start
 * finishes.
 */
using UnityEngine;

public class AndroidInitializer : MonoBehaviour
{
	public AndroidToUnity m_GVListener;
	public AndroidInitializer()
	{
	}
	
	public bool isInitialized
	{
		get;
		set;
	}
	
	private bool bTogle;
	private System.Text.StringBuilder msg = new System.Text.StringBuilder();
	
	void Awake()
	{
		isInitialized = false;
	}
	
	// Use this for initialization
	void Start ()
	{	
		UnityToAndroid.setUnityListerner(m_GVListener.gameObject);	
		GM.androidInitializer = this;
		
		bTogle = false;
		
		isInitialized = true;
	}
}
