/*
 * Makes the main camera follow this object for playTime seconds while its iTweenEvent moves it
 * along a path. Play saves the camera's position and rotation and turns off any OffsetCamera on
 * it, so that component does not fight the copy. LateUpdate then copies this object's pose onto
 * the camera every frame. end() puts the saved pose back and turns the same OffsetCamera on again.
 * The time check is made both in LateUpdate and when isRunning is read.
 */
using UnityEngine;

/// <summary>
/// 트리거의 카메라 연출 (GTrigger.cameraAction 의 iTweenEvent 오브젝트에 붙는다).
/// Play 하면 이 오브젝트의 iTweenEvent(연출 경로)를 재생하고, playTime 동안 메인 카메라가
/// OffsetCamera 대신 이 오브젝트를 따라간다. 끝나면 카메라를 원래 위치와 OffsetCamera 로 돌려준다.
/// </summary>
public class CameraAction : MonoBehaviour
{
    public float playTime = 3.0f;

    private iTweenEvent _tweenEvent;
    private OffsetCamera _offsetCamera;

    private bool _isPlaying = false;
    private float _playBeginTime = 0.0f;

    private Vector3 _camPos;
    private Quaternion _camRot;

    public bool isRunning
    {
        get
        {
            // Reading isRunning can end playback itself. Code that polls it sees false only after
            // end() has already restored the camera, even if LateUpdate has not run yet this
            // frame.
            if (_isPlaying == true && Time.time - _playBeginTime >= playTime)
                end();
            return _isPlaying;
        }
    }

    public void Init()
    {
        _tweenEvent = GetComponent<iTweenEvent>();
        _isPlaying = false;
    }

    public void Play()
    {
        // Play works without a prior Init. If the object has no iTweenEvent, Init runs again on
        // every Play and the camera follows this object without a path.
        if (_tweenEvent == null)
            Init();

        _isPlaying = true;
        _playBeginTime = Time.time;

        if (GM.mainCamera != null)
        {
            _camPos = GM.mainCamera.transform.position;
            _camRot = GM.mainCamera.transform.rotation;

            _offsetCamera = GM.mainCamera.GetComponent<OffsetCamera>();
            if (_offsetCamera != null)
                _offsetCamera.enabled = false;
        }

        if (_tweenEvent != null)
            _tweenEvent.Play();
    }

    /// <summary>
    /// LateUpdate runs after every Update, so the copy picks up whatever moved this object during
    /// Update this frame.
    /// </summary>
    void LateUpdate()
    {
        if (_isPlaying == false)
            return;

        if (Time.time - _playBeginTime >= playTime)
        {
            end();
            return;
        }

        if (GM.mainCamera != null)
        {
            GM.mainCamera.transform.position = transform.position;
            GM.mainCamera.transform.rotation = transform.rotation;
        }
    }

    void end()
    {
        _isPlaying = false;

        if (_tweenEvent != null)
            _tweenEvent.Stop();

        if (GM.mainCamera != null)
        {
            GM.mainCamera.transform.position = _camPos;
            GM.mainCamera.transform.rotation = _camRot;
        }

        if (_offsetCamera != null)
        {
            _offsetCamera.enabled = true;
            // The reference is dropped once it is handed back. The next Play looks the component
            // up on the camera again.
            _offsetCamera = null;
        }
    }
}
