/*
 * Only holds a reference to a notice label; it has no behavior.
 */
using UnityEngine;

public class NH_Global : MonoBehaviour {

    public UILabel lb_Notice;

}
