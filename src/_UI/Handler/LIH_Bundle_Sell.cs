/*
 * Drives the bundle sell type picker: a popup of division buttons, one per sell type, and a label
 * naming the current choice. Picking a type highlights its button, updates the label, refreshes
 * the inventory or the stash with that type and closes the popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class LIH_Bundle_Sell : MonoBehaviour
{
    public GameObject go_division_Pupup;
    public List<BT_Division> li_division = new List<BT_Division>();
    public UILabel lb_current_Bundle_type;
    public ED.Bundle_Sell_Type current_bundle_Sell_type;

    void Start()
    {
    }

    void OnEnable()
    {
        Clear_Selected();
        // li_division is indexed by the enum's integer value, so its order must match
        // ED.Bundle_Sell_Type.
        li_division[(int)current_bundle_Sell_type].Set_Selected();
        lb_current_Bundle_type.text = UIDefines.Get_Bundle_Sell_Type_String(current_bundle_Sell_type);

        // On enable only the inventory window is refreshed, not the stash.
        UH_Inven.GetInstance().Refresh_Bundle_SellType(current_bundle_Sell_type);
    }

    void Clear_Selected()
    {
        li_division.ForEach(x => { x.Set_De_Selected(); });
    }

    public void Close()
    {
        go_division_Pupup.gameObject.SetActive(false);
    }
    public void Handler_On_Click_Select_Division(ED.Bundle_Sell_Type _type, ED.InvenType _inventype)
    {
        Clear_Selected();
        current_bundle_Sell_type = _type;
        lb_current_Bundle_type.text = UIDefines.Get_Bundle_Sell_Type_String(current_bundle_Sell_type);
        Debug.Log(current_bundle_Sell_type);
        li_division[(int)current_bundle_Sell_type].Set_Selected();

        // Inventory types other than InvenTory and Stash refresh neither window.
        switch (_inventype)
        {
            case ED.InvenType.InvenTory: UH_Inven.GetInstance().Refresh_Bundle_SellType(current_bundle_Sell_type); break;
            case ED.InvenType.Stash: UH_Stash.GetInstance().Refresh_Bundle_SellType(current_bundle_Sell_type); break;
        }

        go_division_Pupup.gameObject.SetActive(false);
    }
    public void Handler_On_Click_Division_Popup()
    {
        go_division_Pupup.gameObject.SetActive(true);
    }
}
