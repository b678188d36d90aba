/*
 * Animates the projectile's local scale, rotation and position over its lifetime, each enabled by
 * its own flag, with the position and scale ranges sized to the owning actor. Animation stops once
 * destroyThis sets _stopTransform, so the object stays frozen during a delayed destroy.
 */
using UnityEngine;

using SecureTypeForUnity;

public class Projectile_Wrap : Projectile
{
    public bool usePosAnim = false;
    public bool useRotAnim = false;
    public bool useSclAnim = false;

    public Vector3 startPos = Vector3.zero;
    public Vector3 endPos = Vector3.zero;
    public Vector3 startRot = Vector3.zero;
    public Vector3 endRot = Vector3.zero;

    public Vector3 startScl = Vector3.one;
    public Vector3 endScl = Vector3.one;

    protected SecureFloat _deltaTimeScale = 0f;

    protected Vector3 _curPos = Vector3.zero;
    protected Vector3 _curRot = Vector3.zero;
    protected Vector3 _curScl = Vector3.one;

    public override void Init(Actor _owner, Skill _skill, bool _isAttached, bool _isTableControl)
    {
        base.Init(_owner, _skill, _isAttached, _isTableControl);

        // Only the owner's x scale is used. With scale 2, an endPos of (0,0,3) becomes (0,0,6);
        // rotations are not scaled.
        float actorScale = _owner.gameObject.transform.localScale.x;

        startPos *= actorScale;    
        endPos *= actorScale;
        startScl *= actorScale;
        endScl *= actorScale;
    }

    protected override void processTransform()
    {
        if (_stopTransform == true)
            return;

        _deltaTimeScale = _elapsedTime / duration;

        if(useSclAnim == true)
        {
            _curScl = Vector3.Lerp(startScl, endScl, _deltaTimeScale);
            gameObject.transform.localScale = _curScl;
        }

        if(useRotAnim == true)
        {
            _curRot = Vector3.Lerp(startRot, endRot, _deltaTimeScale);

            if (_curRot.sqrMagnitude > 0.0001f)
            {
                gameObject.transform.localRotation = Quaternion.Euler(_curRot);
            }
        }

        if(usePosAnim == true)
        {
            // Attached projectiles under a parent move in the parent's space; otherwise the offset
            // is applied from the Init position along the object's current axes.
            if (_isAttached == true && gameObject.transform.parent != null)
            {
                _curPos = Vector3.Lerp(startPos, endPos, _deltaTimeScale);
                gameObject.transform.localPosition = _curPos;
            }
            else
            {
                _curPos = Vector3.Lerp(startPos, endPos, _deltaTimeScale);
                gameObject.transform.localPosition = _initPos + gameObject.transform.TransformDirection(_curPos);
            }
        }
    }
}
