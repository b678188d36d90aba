/*
 * Drives a tutorial overlay that can highlight one widget, block all input, or wait for any screen
 * touch, by switching which child block in block_List is active. Each Set_ method first
 * deactivates every block through Clear_Block, so only the requested mode stays on. It then moves
 * or resizes the sp_Point sprite to match that mode. A screen touch reaches Handler_Touch_Screen,
 * which falls back to full blocking and reports the touch to the tutorial.
 */
using UnityEngine;
using System.Collections.Generic;

public class DH_Point_Block : MonoBehaviour
{
    public UISprite sp_Point;

    private int _width;
    private int _height;
    private Vector3 _pos = Vector3.zero;

    /// <summary>
    /// Indexed by the BlockType values cast to int, so it needs at least three entries in the order
    /// Focus, Screen_Detector, Whole_Block.
    /// </summary>
    public List<GameObject> block_List = new List<GameObject>();
    public GameObject ScreenTouch_Block;
    public GameObject Whole_Block;

    private TutorialMgr.Trigger_Delegate _Trigger_Delegate;

    #region enumeration
    enum BlockType
    {
        /// <summary>
        /// 포인트 블럭
        /// </summary>
        Focus,

        /// <summary>
        /// 전체 화면 터치시 발생
        /// </summary>
        Screen_Detector,

        /// <summary>
        /// 모두 블럭처리
        /// </summary>
        Whole_Block,


    }

    #endregion
    #region Instance
    static DH_Point_Block _instance = null;
    public static DH_Point_Block GetInstance()
    {
        return _instance;
    }

    #endregion

    public void Toggle()
    {
        gameObject.SetActive(!gameObject.activeSelf);

        // Each toggle, whether on or off, resets the point sprite to cover the full screen size.
        sp_Point.transform.localPosition = Vector3.one;
        sp_Point.width = Screen.width;
        sp_Point.height = Screen.height;

    }

    public void Clear_Block()
    {
        block_List.ForEach(x => x.SetActive(false));
    }

    /// <summary>
    /// focus
    /// </summary>
    /// <param name="_target">Target.</param>
    public void Set_Focus_Block(UIWidget _target)
    {

        Clear_Block();

        // With a null target every block stays off, so nothing is highlighted or blocked.
        if (_target == null)
            return;

        Debug.Log("Set_Focus_Block");

        block_List[(int)BlockType.Focus].SetActive(true);
        block_List[(int)BlockType.Whole_Block].SetActive(true);

        // The sprite takes the target's world position and its width and height, so it frames that
        // widget while the whole-screen block stays active around it.
        _pos = _target.transform.position;
        sp_Point.transform.position = _pos;
        sp_Point.width = _target.width;
        sp_Point.height = _target.height;
    }

    public void Set_Whole_Block()
    {

        Debug.Log("Set_Whole_Block");

        Clear_Block();

        block_List[(int)BlockType.Whole_Block].SetActive(true);

        sp_Point.width = 1;
        sp_Point.height = 1;

    }

    public void Set_ScreenTouch_Detector(TutorialMgr.Trigger_Delegate _delegate)
    {

        Clear_Block();

        Debug.Log("Set_ScreenTouch_Detector");
        block_List[(int)BlockType.Screen_Detector].SetActive(true);

        _Trigger_Delegate = _delegate;
    }

    void Update()
    {

    }

    #region UI Handler

    public void Hide()
    {
        Clear_Block();
    }

    public void Handler_Touch_Screen()
    {
        // Blocking is set before the tutorial is notified, so any block the listener sets in
        // response replaces it rather than being cleared afterwards.
        Set_Whole_Block();

        SH_Tutorial.GetInstance().Event_Listner(ED.Tutorial_TriggerType.Screen_Touch);

    }
    #endregion
}
