/*
 * Handles coupon-code entry in a dialog that exists as one lazily created instance. GetInstance
 * clones SH_Lobby's dlg_Coupon prefab under the lobby's uiRoot and copies the prefab's local
 * transform. Toggle and Hide act on that instance rather than on this. Enabling clears the input.
 * Check warns about an empty code, otherwise sends CouponGift_Req after the net time-out check.
 */
using UnityEngine;
public class DH_Coupon : Dlg_Base 
{
	public UIInput  ip_Sereal;
	#region singleTon
	private static DH_Coupon _instance = null;

	public void Awake()
	{
	}
	public void OnEnable()
	{
		// Cleared on every enable so the previously typed code is not shown again.
		ip_Sereal.value = string.Empty;
		this.DlgEnter();
	}
	public void OnDisable()
	{
		this.DlgExit();
	}
	/// <summary>
	/// 토글 여부.
	/// </summary>
	public void Toggle()
	{
		// Goes through GetInstance, which creates the dialog if none exists yet.
		DH_Coupon.GetInstance().gameObject.SetActive(!DH_Coupon.GetInstance().gameObject.activeSelf);
		
	}
	/// <summary>
	///  토글 시 리턴.
	/// </summary>
	public static DH_Coupon GetInstance()
	{
		if (_instance == null)
		{
			_instance = ((GameObject)Instantiate(SH_Lobby.GetInstance().dlg_Coupon)).GetComponent<DH_Coupon>();
			// The parent is set first so the local position, rotation and scale copied next apply
			// relative to uiRoot.
			_instance.gameObject.transform.parent = SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition = SH_Lobby.GetInstance().dlg_Coupon.transform.localPosition;
			_instance.gameObject.transform.localRotation = SH_Lobby.GetInstance().dlg_Coupon.transform.localRotation;
			_instance.gameObject.transform.localScale = SH_Lobby.GetInstance().dlg_Coupon.transform.localScale;
		}
		return _instance;
	}
	/// <summary>
	/// Hide
	/// </summary>
	public void Hide()
	{
		DH_Coupon.GetInstance().gameObject.SetActive(false);

	}
	public void Handler_On_Button_Check()
	{
		Debug.Log(this.ip_Sereal.value);
        if(this.ip_Sereal.value == string.Empty)
        {
			GM.core.dlg_SimpleOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_Coupon_Number_None),  ED.UI_Sound_Type.Warnning);
			return;
        }
        if (GM.core.Start_NetTimeOutCheck((ushort)20) == true)
		{
            // The dialog stays open after sending; only Hide or Toggle closes it.
            NetworkMgr.proxyC2GS.CouponGift_Req(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, this.ip_Sereal.value);

		}
	}
	#endregion
}
