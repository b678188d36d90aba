using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Monster HUD Class
/// Locate and Partly display monster HUD info.
/// </summary>
public class CT_MonsterHUD : MonoBehaviour
{
    //================================================================================
    #region Unity Variables

    // Num Pad where buf icon to display
    public UIGrid gd_Buf;

    // Name top the bar graph line
    public UISprite sp_Element;

    // Hp bar graph value
    public UISprite sp_Life;

    // List where buf icon to display
    public List<LI_Buf> bufList = new List<LI_Buf>();

    #endregion
    //================================================================================
    #region Data Variables

    // checked of Initialized
    bool isInitialized = false;

    // Owner data
    Actor owner;
    Status_Monster status;

    #endregion
    //================================================================================
    #region *** Initialize / Clean up ***

    /// <summary>
    /// Hud setup by char property 
    /// </summary>
    /// <param name="_owner">Owner.</param>
    public void Init(Actor _owner)
    {
        isInitialized = true;

        owner = _owner;
        // The owner's status must be a Status_Monster, or the cast throws InvalidCastException.
        status = (Status_Monster)(_owner.status);

        // This assignment replaces any previous handler on the owner. Update clears it again on
        // death.
        _owner.ibSet.onSetBuf = AddBuf;

        // Set side hud graph line of image structure
        sp_Element.spriteName = UIDefines.GetElementTypeSpriteName(status.elementType);

        // Destroy Buf Icon
        for (int i = 0; i < bufList.Count; ++i)
        {
            bufList[i].Clear();
        }
    }

    #endregion

    //================================================================================
    #region *** Buf Event ***

    /// <summary>
    /// Add buf next hud.
    /// </summary>
    public void AddBuf(InstantBuf _ib)
    {
        if(owner == null){
            // The owner is null after the death branch in Update, so late buf events are ignored.
            return;
        }

        // Set buf icon
        LI_Buf _bufIcon = bufList.Find(
            delegate(LI_Buf _elem)
            {
                // A refreshed buf reuses the slot that already shows its type instead of taking a
                // second icon.
                return _elem.ib != null && _elem.ib.bufType == _ib.bufType;
            }
        );

        if (_bufIcon != null)
        {
            _bufIcon.SetBuf(_ib);
        }
        else
        {
            // Otherwise the first empty slot is used. When every slot is filled, the buf gets no
            // icon.
            _bufIcon = bufList.Find(
                delegate(LI_Buf _elem)
                {
                    return _elem.ib == null;
                }
            );

            if (_bufIcon != null)
            {
                _bufIcon.SetBuf(_ib);
            }
        }

        // If buf additional as main hud reset position
        gd_Buf.Reposition();
    }

    #endregion
    //================================================================================
    #region *** Modify HUD Update ***

    /// <summary>
    /// Check the change of various values.
    /// </summary>
    private void Update()
    {
        if (isInitialized == false)
        {
            return;
        }

        if (owner.condiSet.CheckCondition(ED.ConditionType.Dead) == true)
        {
            // hp graph
            sp_Life.fillAmount = 0f;

            // The callback is detached before the owner is dropped, so later buf events no longer
            // reach this HUD while it is being destroyed.
            owner.ibSet.onSetBuf = null;
            owner = null;
            status = null;

            // Hud handling
            gd_Buf.gameObject.SetActive(false);
            // Destroy takes effect at the end of the frame, and the object is not reused.
            Destroy(this.gameObject);
        }
        else
        {
            // Both HP values are truncated to int before dividing. For example, a current HP of
            // 49.7 over 100 gives 0.49.
            sp_Life.fillAmount = (float)((int)status.curHP)/(float)((int)status.maxHP);
        }
    }

    #endregion
}
