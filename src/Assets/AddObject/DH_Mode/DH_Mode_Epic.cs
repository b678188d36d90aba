/*
 * Epic dungeon entry dialog. GetInstance creates it on first use from the lobby's template, and
 * OnDestroy clears the static field. Each time it is enabled it redraws the key count and the
 * free-entry marker. Start opens the confirmation dialog when entry is free or at least one key is
 * held, and otherwise shows the not-enough-key shop prompt. BuyKey closes the lobby dialogs and
 * opens the public shop at the key's entry.
 */
using UnityEngine;
using ED;

/// <summary>
/// 고대(에픽) 던전 : 열쇠(244001)가 있거나 오늘의 무료 입장(SH_Lobby.freeEpicDungeon)이 남았으면
/// DH_AutoQuestion 으로 EpicGameStart_Req 를 보내게 한다.
/// </summary>
public class DH_Mode_Epic : Dlg_Base
{
	private const int _epicKeyRefID = 244001;
	/// <summary>
	/// Shop entry opened by BuyKey. It is a separate value from the ref ID counted in the
	/// inventory.
	/// </summary>
	private const int _epicKeyShopIndex = 244003;

	public UILabel lb_KeyCount;
	public UILabel lb_Desc;
	public GameObject go_Free;

	private static DH_Mode_Epic _instance = null;

	public static DH_Mode_Epic GetInstance()
	{
		if(_instance == null)
		{
			_instance = ((GameObject)GameObject.Instantiate(SH_Lobby.GetInstance().dlg_Mode_Epic)).GetComponent<DH_Mode_Epic>();
			
			_instance.gameObject.transform.parent				= SH_Lobby.GetInstance().uiRoot.transform;
			_instance.gameObject.transform.localPosition		= SH_Lobby.GetInstance().dlg_Mode_Epic.transform.localPosition;
			_instance.gameObject.transform.localRotation		= SH_Lobby.GetInstance().dlg_Mode_Epic.transform.localRotation;
			_instance.gameObject.transform.localScale			= SH_Lobby.GetInstance().dlg_Mode_Epic.transform.localScale;
		}

		return _instance;
	}

	public void Toggle()
	{
		// Flips the active state. Turning it on runs OnEnable, which refreshes the UI.
		GetInstance().gameObject.SetActive(!GetInstance().gameObject.activeSelf);
	}

	public void Hide()
	{
		GetInstance().gameObject.SetActive(false);
	}

	private void OnDestroy()
	{
		// Clears the static field so the next GetInstance builds a new copy.
		_instance = null;
	}

	private void OnEnable()
	{
		// Refreshes before DlgEnter, so the key count and free state are current each time the
		// dialog opens.
		Refresh_UI();
		DlgEnter();
	}

	private void OnDisable()
	{
		DlgExit();
	}

	public int GetEpicKeyCount()
	{
		// With no inventory loaded yet, the key count is 0.
		if(NetworkMgr.stubGS2C.invenItems == null)
			return 0;

		return NetworkMgr.stubGS2C.GetInvenMaterialItem_Num_ByRefID(_epicKeyRefID);
	}

	public bool IsFreeEnter()
	{
		// Free entry needs both a lobby instance and its freeEpicDungeon flag.
		return SH_Lobby.GetInstance() != null && SH_Lobby.GetInstance().freeEpicDungeon;
	}

	public void Refresh_UI()
	{
		// UIDefines.msg is a shared builder, so it is emptied before the key count is formatted
		// into it.
		UIDefines.msg.Remove(0, UIDefines.msg.Length);
		UIDefines.msg.AppendFormat(UIDefines.format_XN, GetEpicKeyCount());
		lb_KeyCount.text = UIDefines.msg.ToString();

		go_Free.SetActive(IsFreeEnter());
		lb_Desc.text = TextMgr.GetText(IsFreeEnter() ? UIDefines.TextID.UI_Free_Epic_Dungeon_Desc : UIDefines.TextID.UI_Epic_Dungeon_Desc);
	}

	public void Handler_OnClick_Start()
	{
		// Free entry is checked first. When it applies, the key count is not consulted.
		if(IsFreeEnter() || GetEpicKeyCount() > 0)
		{
			DH_AutoQuestion.GetInstance().Show(DungeonType.Epic, 0);
		}
		else
		{
			DH_Go_Shop_Msg.GetInstance().Show(DH_Go_Shop_Msg.Type.NotEnoughEpicKey);
		}
	}

	public void Handler_OnClick_BuyKey()
	{
		// The lobby dialogs are closed before the shop opens at the key entry.
		SH_Lobby.GetInstance().Close_Dialog_All();
		UH_Shop.GetInstance().Show(UH_Shop.CatKind.Public, _epicKeyShopIndex);
	}

	public void Handler_OnClick_Close()
	{
		Hide();
	}
}
