/*
 * Turns a category toggle into a call on the matching list screen. When the toggle turns on,
 * invenType picks the UH_Inven, UH_Stash, UH_Shop or UH_Make singleton, and selfItemType picks the
 * category method to call on it. Turning a toggle off does nothing, and any type pair without a
 * case is ignored.
 */
using UnityEngine;

public class TG_InvenSort : MonoBehaviour {
    public UIToggle toggleTarget;

    /// <summary>
    /// Picks the handler that gets the call; only InvenTory, Stash, Shop and Make are handled.
    /// </summary>
    public ED.InvenType invenType;
    /// <summary>
    /// The values that count depend on invenType: Shop and Make use categories that the other two
    /// ignore.
    /// </summary>
    public ED.ItemSortType selfItemType;
    
  
	void OnEnable () {
	
	}
	/// <summary>
	/// Reads toggleTarget.value instead of taking it as an argument, and reacts only while the
	/// toggle is on.
	/// </summary>
	public void Handler_OnToggle() {

        if(toggleTarget.value) {
            Debug.Log("TG_InvenSort HandlerToggle");

            // Inventory and stash share the same six categories, Weapon, Defender, Accesory, Etc,
            // Potion and Avatar, each mapped to a Handler_OnToggle_..._Sort method.
            if(invenType == ED.InvenType.InvenTory) {
                switch (selfItemType) {
                    case ED.ItemSortType.Weapon:
                        UH_Inven.GetInstance().Handler_OnToggle_Weapon_Sort();
                    break;

                    case ED.ItemSortType.Defender:
                        UH_Inven.GetInstance().Handler_OnToggle_Defender_Sort();
                    break;

                    case ED.ItemSortType.Accesory:
                        UH_Inven.GetInstance().Handler_OnToggle_Accesory_Sort();
                    break;
                    // Etc maps to Handler_OnToggle_Item_ETC_Sort, whose name breaks the pattern of
                    // the other cases.
                    case ED.ItemSortType.Etc:
                         UH_Inven.GetInstance().Handler_OnToggle_Item_ETC_Sort();
                    break;
                    case ED.ItemSortType.Potion:
                        UH_Inven.GetInstance().Handler_OnToggle_Potion_Sort();
                    break;
                    case ED.ItemSortType.Avatar:
                        UH_Inven.GetInstance().Handler_OnToggle_Avatar_Sort();
                    break;
                }
            }else if(invenType == ED.InvenType.Stash) {
                switch (selfItemType) {
                    case ED.ItemSortType.Weapon:
                        UH_Stash.GetInstance().Handler_OnToggle_Weapon_Sort();
                    break;

                    case ED.ItemSortType.Defender:
                        UH_Stash.GetInstance().Handler_OnToggle_Defender_Sort();
                    break;

                    case ED.ItemSortType.Accesory:
                        UH_Stash.GetInstance().Handler_OnToggle_Accesory_Sort();
                    break;
                    case ED.ItemSortType.Etc:
                         UH_Stash.GetInstance().Handler_OnToggle_Item_ETC_Sort();
                    break;
                    case ED.ItemSortType.Potion:
                        UH_Stash.GetInstance().Handler_OnToggle_Potion_Sort();
                    break;
                    case ED.ItemSortType.Avatar:
                        UH_Stash.GetInstance().Handler_OnToggle_Avatar_Sort();
                    break;
                }
            }
            else if (invenType == ED.InvenType.Shop) {
                switch (selfItemType) {
                    case ED.ItemSortType.Cube:
                        UH_Shop.GetInstance().Handler_OnToggle_Cube();
                        break;
                    case ED.ItemSortType.Avatar:
                        UH_Shop.GetInstance().Handler_OnToggle_Avatar();
                        break;
                    case ED.ItemSortType.Buf:
                        UH_Shop.GetInstance().Handler_OnToggle_Buf();
                        break;
                    case ED.ItemSortType.Potion:
                        UH_Shop.GetInstance().Handler_OnToggle_Potion();
                        break;

                    case ED.ItemSortType.Public:
                        UH_Shop.GetInstance().Handler_OnToggle_Public();
                    break;

                    case ED.ItemSortType.Pet:
                        UH_Shop.GetInstance().Handler_OnToggle_Pet();
                    break;
                }
            }
            else if (invenType == ED.InvenType.Make) {
                switch (selfItemType) {
                    case ED.ItemSortType.Weapon:
                        UH_Make.GetInstance().Handler_OnToggle_Weapon();
                        break;
                    case ED.ItemSortType.Helmet:
                        UH_Make.GetInstance().Handler_OnToggle_Helmet();
                        break;
                    case ED.ItemSortType.Armor:
                        UH_Make.GetInstance().Handler_OnToggle_Armor();
                        break;
                    case ED.ItemSortType.Glove:
                        UH_Make.GetInstance().Handler_OnToggle_Glove();
                        break;
                    case ED.ItemSortType.Boots:
                        UH_Make.GetInstance().Handler_OnToggle_Boots();
                        break;

                    case ED.ItemSortType.Ring:
                        UH_Make.GetInstance().Handler_OnToggle_Ring();
                        break;
                    case ED.ItemSortType.Amulet:
                        UH_Make.GetInstance().Handler_OnToggle_Amulet();
                        break;
                    case ED.ItemSortType.Jewel:
                        UH_Make.GetInstance().Handler_OnToggle_Jewel();
                        break;

                    case ED.ItemSortType.Potion:
                        UH_Make.GetInstance().Handler_OnToggle_Potion();
                    break;

                    case ED.ItemSortType.Etc:
                        UH_Make.GetInstance().Handler_OnToggle_Etc();
                    break;

                }
            }
        }
	}
}
