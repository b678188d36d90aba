using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Be sure this script should exist on every linked object
/// to work properly by activate / deactivate at same time with another ojbect.
/// 
/// Be sure to apply with another LoUILinkedObject Script on prefab
/// to contain another linked object(s) in same reason from first.
/// </summary>
[AddComponentMenu("NGUI/[LOM] Expand/Linked Object")]
[ExecuteInEditMode()]
public class LoUILinkedObject : MonoBehaviour
{
	/// <summary>
	/// Runs in edit mode as well, so toggling this object in the editor also toggles the linked
	/// ones.
	/// </summary>
	public List<GameObject> linkedObjectList = new List<GameObject>();
	
	void OnEnable()
	{
        // Null entries are skipped, so unset or destroyed slots in the list are tolerated.
        foreach(GameObject go in linkedObjectList)
        {
            if (go != null)
                go.SetActive(true);
        }
	}
	
	void OnDisable()
	{
        foreach (GameObject go in linkedObjectList) {
            if (go!= null)
                go.SetActive(false);
        }
	}
}
