/*
 * Shows the enchant progress dialog. Show copies the item display from a DH_Item_Enchant dialog,
 * resets the gauge and tweens, blocks closing and starts filling the gauge. Refresh takes the
 * server's result and waits until the gauge is full before showing success or failure, the new
 * stat and enchanted name, and before allowing the dialog to close.
 */
using UnityEngine;
using System.Collections;
using NetCommon;

public class DH_Enchanting : Dlg_Base 
{
    private int _mainStat;
    private Item_Equip _clientItem;

    public UILabel lb_EnchantingMsg;
    public UILabel lb_Result;
    public UISlider sl_Gage;
    public UISprite sp_Glow;
    public TweenColor tw_Color;
	public TweenScale tw_Scale;
	public UILabel	lb_LvLimit;
	public UILabel	lb_Name;
	public UILabel	lb_Stat;
	public UILabel	lb_StatValue;
		
	public UISprite sp_Grade;
	public UISprite	sp_Icon;
	public UISprite	sp_Job;
	public UISprite	sp_LvLimit;
	public UISprite	sp_Stat;
    
    /// <summary>
    /// Set while the gauge runs and until a result is shown; Handler_OnClick_Close ignores clicks
    /// while it is true, and Hide clears it.
    /// </summary>
    private bool _isInputBlocked = true;
	void OnEnable()
	{
		DlgEnter();
	}
	
	void OnDisable()
	{
		DlgExit();
	}

    public void Show(DH_Item_Enchant _dlgEnchat)
    {
        if (null == _dlgEnchat)
        {
            return;
        }

        _clientItem = (Item_Equip)_dlgEnchat._tmpItem;

        // A buildup count of 15 or more picks the max-level text; 14 gives the enchant-level text
        // with 14.
        if (_dlgEnchat._currentItem.m_buildupCount >= 15)
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.MaxLevelReached));
        }
        else
        {
            UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
            UIDefines.msg2.AppendFormat(TextMgr.GetText(UIDefines.TextID.EnchantLevel),
                _dlgEnchat._currentItem.m_buildupCount);
        }

        this.lb_LvLimit.text = _dlgEnchat.lb_LvLimit_C.text;
        this.lb_Name.text = _dlgEnchat.lb_Name_C.text;
        this.lb_Stat.text = _dlgEnchat.lb_Stat_C.text;
        
        this.sp_Grade.spriteName = _dlgEnchat.sp_Grade_C.spriteName ;
        this.sp_Icon.spriteName = _dlgEnchat.sp_Icon_C.spriteName;
        
        this._isInputBlocked = true;
        this.sl_Gage.value = 0.0f;
        this.sp_Glow.color = UnityEngine.Color.white;
        this.tw_Color.enabled = true;
		this.tw_Scale.enabled	= true;
        this.lb_EnchantingMsg.gameObject.SetActive(true);
        this.lb_Result.gameObject.SetActive(false);
        this.gameObject.SetActive(true);
        
        StartCoroutine(this.start_gageup());
    }

    public void Hide()
    {
        this._isInputBlocked = false;
        this.gameObject.SetActive(false);
    }

    public void Refresh(bool _success, InvenItem _netItem)
    {
        StartCoroutine(this.refresh_result(_success, _netItem));
    }

    public void Handler_OnClick_Close()
    {
        if (this._isInputBlocked == false)
        {
            this.Hide();
        }
    }

    /// <summary>
    /// Adds 0.01 per step after a wait of 0.01 s, so the gauge reaches 1.0 after 100 steps; since
    /// each wait lasts at least one frame, that takes about 3.3 s at 30 fps.
    /// </summary>
    private IEnumerator start_gageup()
    {
        const float _gage_increse = 0.01f;
        const float _wait_time = 0.01f;
        const int _step_count = 300;

        for (int i = 0; i < _step_count; i++)
        {
            yield return new WaitForSeconds(_wait_time);
            this.sl_Gage.value += _gage_increse;
        }
    }

    /// <summary>
    /// Returns without changing the gauge or labels when either item is missing. Otherwise it waits
    /// each frame until start_gageup has filled the gauge, so the result never appears before the
    /// animation ends.
    /// </summary>
    private IEnumerator refresh_result(bool _success, InvenItem _netItem)
    {
        if (_netItem == null || this._clientItem == null)
        {
            yield break;
        }

        while (this.sl_Gage.value < 1.0f)
        {
            yield return null;
        }

        this.sl_Gage.value = 1.0f;
        // The glow stays white on success and turns red on failure, and the tweens are stopped so
        // the color holds.
        this.sp_Glow.color = _success ? UnityEngine.Color.white : UnityEngine.Color.red;
        this.tw_Color.enabled = false;
		this.tw_Scale.enabled	= false;
		
        ItemCalculator.Calc_ItemFinalStat(out this._mainStat, _netItem, this._clientItem);

        UIDefines.msg2.Remove(0, UIDefines.msg2.Length);
        UIDefines.msg2.AppendFormat(UIDefines.format_PN, _netItem.m_buildupCount);

        UIDefines.msg.Remove(0, UIDefines.msg.Length);
        UIDefines.msg.AppendFormat(UIDefines.format_CMNO,
            UIDefines.GetGradeColor(_netItem.m_grade),
            _netItem.m_subOption.Count > 0 ? TextMgr.GetItemPrefix(_netItem.m_subOption[0].m_refid) : string.Empty,
            TextMgr.GetText(this._clientItem.nameIndex), UIDefines.msg2.ToString());
        lb_Name.text = UIDefines.msg.ToString();
        this.lb_StatValue.text = this._mainStat.ToString();
            
        this.lb_EnchantingMsg.gameObject.SetActive(false);
        this.lb_Result.text = TextMgr.GetText((_success ?
            UIDefines.TextID.Notice_EnchantSuccess : UIDefines.TextID.Notice_EnchantFail));
        this.lb_Result.gameObject.SetActive(true);

        this._isInputBlocked = false;
    }
}
