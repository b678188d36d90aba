/*
 * Grows and moves the collider's object over the projectile's lifetime by interpolating its scale
 * and local position from start to end values, so at half of duration both sit midway. It relies
 * on the Collider that Init looks up.
 */
using UnityEngine;

using SecureTypeForUnity;

public class Projectile_Simple : Projectile
{
    public Vector3 startCenter = Vector3.zero;
    public Vector3 endCenter = Vector3.zero;
    public Vector3 startSize = Vector3.one;
    public Vector3 endSize = Vector3.one;

    protected SecureFloat _deltaTimeScale = 0f;

    protected Vector3 _curCenter = Vector3.zero;
    protected Vector3 _curSize = Vector3.one;

    protected override void processTransform()
    {
        _deltaTimeScale = _elapsedTime / duration;

        _curSize = Vector3.Lerp(startSize, endSize, _deltaTimeScale);
        _curCenter = Vector3.Lerp(startCenter, endCenter, _deltaTimeScale);

        _collider.gameObject.transform.localScale = _curSize;
        _collider.gameObject.transform.localPosition = _curCenter;
    }
}
