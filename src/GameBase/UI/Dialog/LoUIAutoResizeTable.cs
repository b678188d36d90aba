/*
 * After the NGUI table lays out its children, Resize measures the union of every child widget's
 * four corners in the table's local space. It then sets the resize target's width, height or both
 * to that span plus the border on each side.
 */
using UnityEngine;

/// <summary>
/// 자식들을 다시 놓은 뒤(UITable.Reposition), 표를 감싸는 위젯(배경, 스크롤 드래그 영역)을 내용 크기에 맞춘다.
/// </summary>
public class LoUIAutoResizeTable : UITable
{
    public UIWidget resizeTarget;
    public bool resizeWidth = false;
    public bool resizeHeight = true;
    public Vector2 border = Vector2.zero;

    /// <summary>
    /// The `new` keyword hides the base method rather than overriding it. Only calls made through a
    /// LoUIAutoResizeTable reference also resize; calls through a UITable reference run only the
    /// base layout.
    /// </summary>
    public new void Reposition()
    {
        base.Reposition();
        Resize();
    }

    public void Resize()
    {
        if (resizeTarget == null)
            return;

        bool any = false;
        Vector2 min = Vector2.zero;
        Vector2 max = Vector2.zero;

        foreach (Transform child in GetChildList())
        {
            // Skips the target only when it is a direct child, so its own size does not feed back
            // into the measure. Any other widgets under that child are skipped with it.
            if (child == resizeTarget.transform)
                continue;

            foreach (UIWidget w in child.GetComponentsInChildren<UIWidget>())
            {
                foreach (Vector3 corner in GetLocalCorners(w))
                {
                    // Each corner is mapped through the widget's transform into table space, so
                    // children that are scaled or rotated are measured as they appear.
                    Vector3 p = transform.InverseTransformPoint(w.transform.TransformPoint(corner));
                    if (!any)
                    {
                        min = new Vector2(p.x, p.y);
                        max = min;
                        any = true;
                        continue;
                    }
                    min = new Vector2(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y));
                    max = new Vector2(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y));
                }
            }
        }

        // If there are no widgets to measure, the target keeps its current size.
        if (!any)
            return;

        if (resizeWidth)
            resizeTarget.width = Mathf.RoundToInt(Mathf.Ceil(max.x - min.x + border.x * 2f));
        if (resizeHeight)
            resizeTarget.height = Mathf.RoundToInt(Mathf.Ceil(max.y - min.y + border.y * 2f));
    }

    // 위젯 자신의 공간에서 네 귀퉁이 (pivot 기준)
    static Vector3[] GetLocalCorners(UIWidget _w)
    {
        // 0.5 on both axes is the centre pivot. The cases below move the origin to an edge or a
        // corner.
        float px = 0.5f;
        float py = 0.5f;
        switch (_w.pivot)
        {
            case UIWidget.Pivot.TopLeft:     px = 0f;   py = 1f;   break;
            case UIWidget.Pivot.Top:                    py = 1f;   break;
            case UIWidget.Pivot.TopRight:    px = 1f;   py = 1f;   break;
            case UIWidget.Pivot.Left:        px = 0f;              break;
            case UIWidget.Pivot.Right:       px = 1f;              break;
            case UIWidget.Pivot.BottomLeft:  px = 0f;   py = 0f;   break;
            case UIWidget.Pivot.Bottom:                 py = 0f;   break;
            case UIWidget.Pivot.BottomRight: px = 1f;   py = 0f;   break;
        }

        float x0 = -px * _w.width;
        float y0 = -py * _w.height;
        float x1 = x0 + _w.width;
        float y1 = y0 + _w.height;

        return new Vector3[] { new Vector3(x0, y0, 0f), new Vector3(x0, y1, 0f), new Vector3(x1, y1, 0f), new Vector3(x1, y0, 0f) };
    }
}
