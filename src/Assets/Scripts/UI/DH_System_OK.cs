/*
 * Shows a message dialog whose Close and OK buttons both disconnect session2AS and quit the
 * application. While a blocking message is visible, the one-argument Show cannot replace it.
 */
using UnityEngine;
using Nettention.Proud;

public class DH_System_OK : MonoBehaviour 
{ 
	public UILabel lb_Msg; 
	private bool isBlockDlg;
	
	public void Show(string _msg) 
	{
		if (gameObject.activeInHierarchy && isBlockDlg) return;
		
		Show(_msg, false);
	}
	
	public void Show(string _msg, bool _isBlockDlg) 
	{
		isBlockDlg = _isBlockDlg;
		lb_Msg.text = _msg;

		gameObject.SetActive(true);
	}

	public void Hide() 
	{
        NetworkMgr.session2AS.Disconnect();
		Application.Quit();
	}

	/// <summary>
	/// 닫기버튼 클릭시 
	/// </summary>
	public void Handler_OnClick_Close() 
	{ 
		Hide(); 
	}

	public void Handler_OnClick_OK()
	{
		Hide();
	}
}
