using UnityEngine;

/// <summary>
/// 퀘스트 창(UH_Quest)의 고른 퀘스트 정보 칸.
/// </summary>
public class IH_Quest_Info : MonoBehaviour
{
    public UILabel lb_Title;
    public UILabel lb_Explain;
    public UIScrollView targetScrollView;

    /// <summary>
    /// 고른 퀘스트가 없는 빈 칸으로 되돌린다.
    /// </summary>
    public void Init()
    {
        lb_Title.text = string.Empty;
        lb_Explain.text = string.Empty;

        if (targetScrollView != null)
            targetScrollView.ResetPosition();
    }
}
