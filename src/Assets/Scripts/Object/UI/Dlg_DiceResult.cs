using UnityEngine;

/// <summary>
/// Dice result dialog UI Class
/// </summary>
public class Dlg_DiceResult : MonoBehaviour
{
	/// <summary>
	/// This is the only member: a reference assigned in the Inspector.
	/// </summary>
	public LIH_DR_Detail li_Item;
}
