/*
 * Styles the sibling UILabel once, in Awake, from the colortype chosen in the inspector. Cash and
 * Gold get a top-to-bottom gradient. SP and TP get a single flat color. Every styled type gets an
 * outline in its matching color. None matches no case, so the label keeps its own settings.
 * ResetColor is private and called only from Awake, so changing colortype later has no effect.
 */
using UnityEngine;

[RequireComponent(typeof(UILabel))]
public class UILabel_Color : MonoBehaviour
{
    public enum ColorType
    {
        None = 0,
        Cash = 1,
        Gold = 2,
        SP = 3,
        TP = 4
    }
    public ColorType colortype;
    private UILabel targetLabel;
    #region private Method

    void Awake()
    {
        targetLabel = GetComponent<UILabel>();
        ResetColor();
    }

    void ResetColor()
    {
        // Reads the sibling UILabel cached in Awake, so it must run after GetComponent; a value
        // outside the four listed types changes nothing.
        switch (colortype)
        {
            case ColorType.Cash:
                targetLabel.applyGradient = true;
                targetLabel.gradientTop = UIDefines.UnityColor_Cash_Top;
                targetLabel.gradientBottom = UIDefines.UnityColor_Cash_Bot;
                targetLabel.effectStyle = UILabel.Effect.Outline;
                targetLabel.effectColor = UIDefines.UnityColor_Cash_Out;
                break;
            case ColorType.Gold:
                targetLabel.applyGradient = true;
                targetLabel.gradientTop = UIDefines.UnityColor_Gold_Top;
                targetLabel.gradientBottom = UIDefines.UnityColor_Gold_Bot;
                targetLabel.effectStyle = UILabel.Effect.Outline;
                targetLabel.effectColor = UIDefines.UnityColor_Gold_Out;
                break;
            case ColorType.SP:
                // The gradient is switched off so the label shows the single color set next.
                targetLabel.applyGradient = false;
                targetLabel.color = UIDefines.UnityColor_SP;
                targetLabel.effectStyle = UILabel.Effect.Outline;
                targetLabel.effectColor = UIDefines.UnityColor_SP_Out;
                break;
            case ColorType.TP:
                targetLabel.applyGradient = false;
                targetLabel.color = UIDefines.UnityColor_TP;
                targetLabel.effectStyle = UILabel.Effect.Outline;
                targetLabel.effectColor = UIDefines.UnityColor_TP_Out;
                break;
        }
    }
    #endregion
}
