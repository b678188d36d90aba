using UnityEngine;
using System;
using System.Globalization;

[RequireComponent(typeof(UILabel))]
public class UILabel_Currency : MonoBehaviour
{
    public int textID;
    #region public Property
    public UILabel targetLabel
    {
        get;
        set;
    }
    #endregion
    #region private Method

    void Awake()
    {
        targetLabel = GetComponent<UILabel>();
        ResetText();
    }
    #endregion

    #region public Method
    /// <summary>
    /// 원하는 언어로 텍스트를 재조합함
    /// </summary>
    public void ResetText()
    {
        switch( TextMgr.languageCode )
        {
            case ED.LanguageCode.KR:
                    double moneyKr = 0;
                    switch(UnityToAndroid.getStoreType())
                    {
                        case 1:
                            moneyKr = Convert.ToDouble(TextMgr.GetText(textID+15));
                            break;
                        case 5:
                            moneyKr = Convert.ToDouble(TextMgr.GetText(textID));
                            break;
                        case 4:
                            moneyKr = Convert.ToDouble(TextMgr.GetText(textID));
                            break;
                        default:
                            moneyKr = Convert.ToDouble(TextMgr.GetText(textID));
                            break;
                    }
                    // ko-KR currency has no decimal places, so 1200 formats as a whole amount. Any
                    // backslash in the result is swapped for the won sign.
                    string korMoney = moneyKr.ToString("C", CultureInfo.CreateSpecificCulture("ko-KR"));
                    targetLabel.text = korMoney.Replace('\\', '₩');
                break;
            case ED.LanguageCode.JP:
                    double money = Convert.ToDouble(TextMgr.GetText(textID));
                    string japanMoney = money.ToString("C", CultureInfo.CreateSpecificCulture("ja-JP"));
                    targetLabel.text = japanMoney.Replace('\\', '¥');
                break;
            default:
                    // Only this branch parses with the invariant culture. The en-US format then
                    // shows two decimals, e.g. "0.99" becomes "$0.99".
                    double moneyEn = Convert.ToDouble(TextMgr.GetText(textID), CultureInfo.InvariantCulture);
                    string enMoney = moneyEn.ToString("C", CultureInfo.CreateSpecificCulture("en-US"));
                    targetLabel.text = enMoney;
                break;
        }
        
    }
    #endregion
}
