/*
 * One day cell of the daily reward board. Clear resets every label, sprite and overlay.
 * SetRewardData calls Clear, then draws the date, the claimed and today overlays, and a board
 * colour, icon and value that depend on the reward type.
 */
using UnityEngine;

public class LI_Daily_Reward : MonoBehaviour
{
    public GameObject go_root_GettedItem; // 받은 아이템은 어둡게 처리
    public GameObject go_Today_Eff; // D-day 에 이펙트 처리

    public UILabel lb_Date;
    public UILabel lb_NotIcon;
    public UILabel lb_Reward_Value;

    public UISprite sp_Board;
    public UISprite sp_Reward_Icon;
    public UISprite sp_Reward_NotIcon;

    public Item _item;
    public Daily_Reward _reward;

    public void Clear()
    {
        go_root_GettedItem.SetActive(false);
        go_Today_Eff.SetActive(false);
        lb_Date.text = string.Empty;
        lb_NotIcon.text = string.Empty;
        lb_Reward_Value.text = string.Empty;
        sp_Board.color = Color.white;
        sp_Reward_Icon.spriteName = string.Empty;
        sp_Reward_NotIcon.gameObject.SetActive(false);
    }

    /// <summary>
    /// A reward whose day is 0 returns at once, before _reward is stored or Clear runs, so neither
    /// the cell nor the stored reward is changed.
    /// </summary>
    public void SetRewardData(Daily_Reward _reward, bool isGetted = false, bool isToday = false)
    {
        // D-0 는 처리하지 않음
        if (_reward.day == 0)
        {
            return;
        }

        this._reward = _reward;

        // Clear runs before any drawing so overlays and text from an earlier reward do not remain.
        // The overlays below are only ever switched on, never off.
        Clear();

        // A day of 3 gives "D-3".
        lb_Date.text = "D-" + _reward.day;

        if (isGetted)
        {
            go_root_GettedItem.SetActive(true);
        }

        if (isToday)
        {
            go_Today_Eff.SetActive(true);
        }

        // Gold and Cash show the amount with thousands grouping, coloured and followed by a unit
        // tag; for example, 12500 appears as "12,500" in an English culture. TP and Item show no
        // value text. Any type not listed keeps Clear's white board and empty icon.
        switch ((ED.RewardItemType)_reward.rewardType)
        {
            case ED.RewardItemType.Gold:
                sp_Board.color = UIDefines.UnityColor_Gold_Bot;
                sp_Reward_Icon.spriteName = UIDefines.atlas_Price_G;
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CA_B,
                    UIDefines.color_Gold,
                    _reward.rewardValue.ToString("n0"),
                    TextMgr.GetText(UIDefines.TextID.Tag_G)
                    );
                lb_Reward_Value.text = UIDefines.msg.ToString();
                break;
            case ED.RewardItemType.Cash:
                sp_Board.color = UIDefines.UnityColor_Cash_Bot;
                sp_Reward_Icon.spriteName = UIDefines.atlas_Price_K;
                UIDefines.msg.Remove(0, UIDefines.msg.Length);
                UIDefines.msg.AppendFormat(UIDefines.format_CA_B,
                    UIDefines.color_KPoint,
                    _reward.rewardValue.ToString("n0"),
                    TextMgr.GetText(UIDefines.TextID.Tag_K)
                    );
                lb_Reward_Value.text = UIDefines.msg.ToString();
                break;
            case ED.RewardItemType.TP:
                sp_Board.color = UIDefines.UnityColor_TP;
                sp_Reward_Icon.spriteName = UIDefines.Icon_TP;
                break;
            case ED.RewardItemType.Item:
                // For items, rewardValue is the table index passed to ItemMgr.GetItem, and the
                // result is kept in _item.
                _item = ItemMgr.GetItem(_reward.rewardValue);
                sp_Board.color = Color.white;
                sp_Reward_Icon.spriteName = IconMgr.GetResourceName(_item.iconIndex);
                break;
        }

    }

}
