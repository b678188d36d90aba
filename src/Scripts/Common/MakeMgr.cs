/*
 * Keeps a recipe table keyed by index and answers per-class recipe lists. AddRecipe overwrites an
 * existing index. GetRecipeListFromCharacterClass maps the class to an availability type and
 * returns the Clone of every matching recipe plus every recipe marked All.
 */
using UnityEngine;
using System.Collections.Generic;

public class MakeMgr
{
	public static Dictionary<int, Recipe> container = new Dictionary<int, Recipe>();
	

	public static void Init()
	{
		container.Clear();
	}

	public static void Fini()
	{
		container.Clear();
	}


	public static void AddRecipe(int _index, Recipe _recipe)
	{
		if(!container.ContainsKey(_index))
			container.Add(_index, _recipe);
		else
			container[_index] = _recipe;
	}

	public static Recipe GetRecipe(int _index)
	{
		if(container.ContainsKey(_index))
			return container[_index];

		return null;
	}

	/// <summary>
	/// DarkWarrior, DarkForce and any class not in the switch stay at All, so they get only recipes
	/// marked All. An empty list, never null, is returned when nothing matches. Order follows the
	/// dictionary's enumeration.
	/// </summary>
	public static List<Recipe> GetRecipeListFromCharacterClass(ED.PlayerClass _class)
	{
		List<Recipe> list = new List<Recipe>();

		var availableType = ED.Recipe_AvailableType.All;
		switch(_class)
		{
		case ED.PlayerClass.Templar :
			availableType = ED.Recipe_AvailableType.Templar;
			break;
		case ED.PlayerClass.NatureForce :
			availableType = ED.Recipe_AvailableType.NatureForce;
			break;
		case ED.PlayerClass.ForceHunter :
			availableType = ED.Recipe_AvailableType.ForceHunter;
			break;
		case ED.PlayerClass.DarkWarrior :
			availableType = ED.Recipe_AvailableType.All;
			break;
		case ED.PlayerClass.DarkForce :
			availableType = ED.Recipe_AvailableType.All;
			break;
		case ED.PlayerClass.DarkHunter :
			availableType = ED.Recipe_AvailableType.DarkHunter;
			break;
		}
		
		foreach(KeyValuePair<int, Recipe> kvp in container)
		{
			if(kvp.Value.availableType == availableType || kvp.Value.availableType == ED.Recipe_AvailableType.All)
				list.Add(kvp.Value.Clone());
		}

		return list;
	}
}
