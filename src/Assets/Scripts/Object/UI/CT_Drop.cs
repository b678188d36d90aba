/*
 * Queues battle rewards (experience, gold, PP and items) and shows them one at a time in a single
 * popup. The Play_ methods only append an ItemData to itemList. Update sees a non-empty queue
 * while no run is active and starts process_ItemDrop. That coroutine fills the icon and labels
 * from the head entry, removes it, shows the popup for showTime, then hides it for nextShowTime
 * before the next entry. _isProcessing is the shared flag that keeps a single coroutine draining
 * the list, and StopAll cancels the run and empties the queue.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Battle Drop Class
/// Play battle drop event.
/// </summary>
public class CT_Drop : MonoBehaviour
{
    public enum ItemType
    {
        None = 0,
        Exp = 1,
        Gold = 2,
        PP = 3,
        Item_Simple = 10,
        Item_Detail = 20
    }

    /// <summary>
    /// value1 holds the amount for Exp, Gold and PP, or the item id for Item_Simple; value2 is the
    /// grade and value3 the count; the shown code never reads value4.
    /// </summary>
    public struct ItemData
    {
        public ItemType type;
        public int value1;
        public int value2;
        public int value3;
        public int value4;
    }
    //--------------------------------------------------------------------
    #region Variables

    public GameObject go_This;
    public UILabel lb_Count;
    public UISprite sp_Grade;
    public UISprite sp_Icon;
    public UILabel lb_Name;

    public AudioClip goodItemSound;

    // Cache
    private Item _item;
    private string _iconName;
    /// <summary>
    /// Set by Update just before the coroutine starts, and cleared when the coroutine empties the
    /// queue or when StopAll runs.
    /// </summary>
    private bool _isProcessing;

    // System
    List<ItemData> itemList = new List<ItemData>();

    // Setting
    public float showTime = 1.0f;
    public float nextShowTime = 0.1f;

    #endregion
    //--------------------------------------------------------------------
    #region Init / Cleanup

    /// <summary>
    /// Init this instance.
    /// </summary>
    public void Init()
    {
        // Clear
        go_This.SetActive(false);
        lb_Count.text = string.Empty;
        sp_Grade.spriteName = UIDefines.GetGradeSpriteName(0);
        sp_Icon.spriteName = string.Empty;
        lb_Name.text = string.Empty;

        itemList.Clear();
    }

    #endregion
    //--------------------------------------------------------------------
    #region Main Loop

    /// <summary>
    /// Update this instance.
    /// </summary>
    void Update()
    {
        // Process Item Queue
        if (itemList.Count > 0 && _isProcessing == false)
        {
            // Raised before StartCoroutine so the next frame's Update cannot start a second
            // coroutine on the same list.
            _isProcessing = true;
            StartCoroutine(process_ItemDrop());
        }
    }

    /// <summary>
    /// Stops all.
    /// </summary>
    public void StopAll()
    {
        // Stopping the coroutine skips the flag reset at the end of process_ItemDrop, so the flag
        // is cleared here; otherwise Update would never start another run.
        StopAllCoroutines();
        _isProcessing = false;
        go_This.SetActive(false);

        itemList.Clear();
    }

    #endregion
    //--------------------------------------------------------------------
    #region Classic Method

    /// <summary>
    /// Process_s the item drop.
    /// </summary>
    /// <returns>The item drop.</returns>
    IEnumerator process_ItemDrop()
    {
        if (itemList.Count <= 0)
        {
            yield break;
        }
        // The count is checked again on each pass, so entries queued while the popup is showing
        // join the same run; three entries with the default timings take about 3 × (1.0 + 0.1) =
        // 3.3 seconds.
        while (itemList.Count > 0)
        {
            // The first switch picks only the icon; for Item_Simple a failed lookup leaves _item
            // null and the previous icon in place.
            switch (itemList[0].type)
            {
                case ItemType.Exp: sp_Icon.spriteName = "item-29"; break;
                case ItemType.Gold: sp_Icon.spriteName = "b1-Gold"; break;
                case ItemType.PP: sp_Icon.spriteName = "IC_Shop_08"; break;
                case ItemType.Item_Simple:
                    _item = ItemMgr.GetItem(itemList[0].value1);
                    if (_item != null)
                    {
                        sp_Icon.spriteName = IconMgr.GetResourceName(_item.iconIndex);
                    }
                    break;
                case ItemType.Item_Detail: break;
            }

            // The second switch fills the name and count labels, reusing the _item looked up
            // above.
            switch (itemList[0].type)
            {
                case ItemType.Exp:
                    lb_Name.text = UIDefines.color_White + itemList[0].value1.ToString() + " Exp";
                    lb_Count.text = string.Empty;
                    break;

                case ItemType.Gold:
                    lb_Name.text = UIDefines.color_Yellow + itemList[0].value1.ToString() + " Gold";
                    lb_Count.text = string.Empty;
                    break;

                case ItemType.PP:
                    lb_Name.text = UIDefines.color_Pink + itemList[0].value1.ToString() + " TP";
                    lb_Count.text = string.Empty;
                    break;

                case ItemType.Item_Simple:
                    if (_item != null)
                    {
                        lb_Name.text = UIDefines.GetGradeColor(((byte)itemList[0].value2)) + TextMgr.GetText(_item.nameIndex);
                        // A count of 0 or 1 shows no count; a count of 5 shows "x5".
                        lb_Count.text = (itemList[0].value3 <= 1) ? string.Empty : "x" + itemList[0].value3;

                        // Grade 3 and above also plays goodItemSound at the local actor's
                        // position.
                        if (itemList[0].value2 >= 3)
                        {
                            AudioSource.PlayClipAtPoint(goodItemSound, ActorMgr.GetMyActor().gameObject.transform.position);
                        }
                    }
                    break;

                case ItemType.Item_Detail:
                    if (_item != null)
                    {
                        lb_Name.text = UIDefines.GetGradeColor(((byte)itemList[0].value2)) + TextMgr.GetText(_item.nameIndex);
                        lb_Count.text = (itemList[0].value3 <= 1) ? string.Empty : "x" + itemList[0].value3;
                    }
                    break;
            }

            _item = null;
            // The head is removed before the popup is shown; the labels already hold its values.
            itemList.Remove(itemList[0]);

            go_This.SetActive(true);
            // The popup stays up for showTime, then stays hidden for nextShowTime before the next
            // entry is drawn.
            yield return new WaitForSeconds(showTime);
            go_This.SetActive(false);

            yield return new WaitForSeconds(nextShowTime);
        }

        _isProcessing = false;
    }

    #endregion
    //--------------------------------------------------------------------
    #region Play Method

    /// <summary>
    /// Play_s the exp drop.
    /// </summary>
    /// <param name="_exp">Exp.</param>
    public void Play_ExpDrop(int _exp)
    {
        // Unlike gold and PP, experience is queued without checking for zero or negative amounts.
        ItemData _item = new ItemData();
        _item.type = ItemType.Exp;
        _item.value1 = _exp;

        itemList.Add(_item);
    }

    /// <summary>
    /// Play_s the gold drop.
    /// </summary>
    /// <param name="_gold">_gold.</param>
    public void Play_GoldDrop(int _gold)
    {
        // Not dropped
        if (_gold <= 0)
        {
            return;
        }

        ItemData _item = new ItemData();
        _item.type = ItemType.Gold;
        _item.value1 = _gold;

        itemList.Add(_item);
    }

    /// <summary>
    /// Play_s the PP drop.
    /// </summary>
    /// <param name="_pp">_pp.</param>
    public void Play_PPDrop(int _pp)
    {
        // Not dropped
        if (_pp <= 0)
        {
            return;
        }

        ItemData _item = new ItemData();
        _item.type = ItemType.PP;
        _item.value1 = _pp;

        itemList.Add(_item);
    }

    /// <summary>
    /// Play_s the item drop.
    /// </summary>
    /// <param name="_id">_id.</param>
    /// <param name="_grade">_grade.</param>
    /// <param name="_count">_count.</param>
    public void Play_ItemDropInfo(int _id, byte _grade, byte _count)
    {
        ItemData _item = new ItemData();
        _item.type = ItemType.Item_Simple;
        _item.value1 = _id;
        // Grade and count arrive as bytes, so value2 and value3 range from 0 to 255 for item
        // entries.
        _item.value2 = _grade;
        _item.value3 = _count;

        itemList.Add(_item);
    }

    #endregion
}
