/*
 * A MonoBehaviour for a server list item that declares no fields or methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Nettention.Proud;
using GlobalDef;

public class LI_Server : MonoBehaviour
{
	
}
