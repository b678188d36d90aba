/*
 * Declares a MonoBehaviour component with no fields, methods or behaviour.
 */
using UnityEngine;

public class DH_Icon_YN : MonoBehaviour
{
	
}
