// Stand-in for FXMaker's NcEffectBehaviour (not rebuilt): the base of the effect components. EffectMgr
// keeps an effect object alive while any NcEffectBehaviour is left under it.
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
}
