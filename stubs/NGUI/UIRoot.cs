// Stand-in for NGUI (not rebuilt): UIRoot marks the top object of a UI tree.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}
