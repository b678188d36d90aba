// Stand-in for NGUI (not rebuilt): UITextList, the chat's scrolling list of lines. The scripts only hold
// references to it (CT_Control, UH_Chat), so it has no members here.
using UnityEngine;

public class UITextList : MonoBehaviour
{
}
