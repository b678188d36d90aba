/*
 * A base trigger with a box collider field whose Activate, Deactivate and Update do nothing.
 */
using UnityEngine;

public class Trigger_MissileBlock : GTrigger
{
    public BoxCollider blockCollider;

    public void Update()
    {
        
    }

    public override void Activate()
    {
        
    }
    public override void Deactivate()
    {
        
    }
}
