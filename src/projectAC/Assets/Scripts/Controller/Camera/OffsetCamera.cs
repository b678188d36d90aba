/*
 * A Unity component that makes its GameObject trail a target at a fixed offset. Start collects two
 * named iTween events from the same object and computes the offset. Each Update then SmoothDamps
 * every axis toward the target position plus that offset, with the offset scaled by distantRate
 * and the smoothing time scaled by speedRate. CamAction_Skill shrinks both rates for a temporary
 * zoom, and Update restores them after skillZoomPlayTime. The component can also count frames and
 * draw an FPS label.
 */
using ED;
using UnityEngine;
using System.Collections.Generic;

public class OffsetCamera : MonoBehaviour
{
    //! 카메라 타겟
    public GameObject m_Target;

    public float m_fDistance;
    public float m_fAngle;
    public float m_fSpeed = 0.3f;

    //! 속도
    private Vector3 m_vVelocity;
    //! 플레이어와의 오프셋 값
    private Vector3 m_vTargetDist;

	//! FPS 출력 관련	
	public bool	showFPS	= false;							//	fps 출력을 할지(true) 안할지(false)
    private float	fps			= 0.0f;
    /// <summary>
    /// Length in seconds of each FPS sampling window.
    /// </summary>
    public float	precision	= 1.0f;								//정밀도
    private float lastFrameTime = 0.0f;								//마지막 프레임 시간
    private int frames = 0;											//측정 구간 동안의 프레임 수

    public float skillZoomPlayTime = 1.2f;
    public float skillZoomLength = 0.8f;
    public float skillZoomSpeedRate = 0.3f;

    private bool isSkillZoomPlaying = false;
    private float skillZoomPlayBeginTime = 0.0f;

    private float distantRate = 1.0f;
    private float speedRate = 1.0f;


    /// <summary>
    /// Holds only the events that were found. CamAction_NormalHit and CamAction_CriticalHit index
    /// it directly, so each needs its matching event to be present.
    /// </summary>
    Dictionary<CamActionType, iTweenEvent> camActionList = new Dictionary<CamActionType, iTweenEvent>();


    //!------------------------------------------------------------------------
    //! 초기화
    //!------------------------------------------------------------------------
    void Start () 
	{
        lastFrameTime = Time.realtimeSinceStartup;
        frames = 0;

        InitCamActions();

        // The offset is computed once here. If m_Target, m_fDistance or m_fAngle change later,
        // call Refresh_OffsetValue again.
        Refresh_OffsetValue();
	}

    private void InitCamActions()
    {
        camActionList.Clear();

        iTweenEvent tweenEvent = null;

        tweenEvent = iTweenEvent.GetEvent(gameObject, "Normal Hit");
        if (tweenEvent != null)
        {
            camActionList.Add(CamActionType.NormalHit, tweenEvent);
        }

        tweenEvent = iTweenEvent.GetEvent(gameObject, "Critical Hit");
        if (tweenEvent != null)
        {
            camActionList.Add(CamActionType.CriticalHit, tweenEvent);
        }
    }

    void Update()
    {
        // 프레임 표시
        if (showFPS)
        {
            frames++;
            if (Time.realtimeSinceStartup >= lastFrameTime + precision)
            {
                // Example with precision 1.0: 61 frames counted over 1.02 s gives fps = 61 / 1.02,
                // about 59.8.
                fps = frames / (Time.realtimeSinceStartup - lastFrameTime);
                frames = 0;
                lastFrameTime = Time.realtimeSinceStartup;
            }
        }

        if (isSkillZoomPlaying)
        {
            // Uses scaled Time.time. Example: with skillZoomPlayTime 1.2 and a zoom starting at
            // 10.0, the first Update at or after 11.2 ends the zoom and resets both rates to 1.
            if (Time.time - skillZoomPlayBeginTime >= skillZoomPlayTime)
            {
                isSkillZoomPlaying = false;
                skillZoomPlayBeginTime = Time.time;

                speedRate = 1.0f;
                distantRate = 1.0f;
            }
        }

        if (m_Target == null)
        {
            return;
        }



        // For each axis, the goal simplifies to target + m_vTargetDist * distantRate. With
        // skillZoomLength 0.8, the camera closes to 80% of its normal offset. The smoothing time
        // drops from 0.3 to 0.3 * 0.3 = 0.09 s, so it gets there faster.
        transform.position = new Vector3(Mathf.SmoothDamp(transform.position.x, transform.position.x - (transform.position.x - m_Target.transform.position.x - m_vTargetDist.x * distantRate), ref m_vVelocity.x, m_fSpeed * speedRate),
                                         Mathf.SmoothDamp(transform.position.y, transform.position.y - (transform.position.y - m_Target.transform.position.y - m_vTargetDist.y * distantRate), ref m_vVelocity.y, m_fSpeed * speedRate),
                                         Mathf.SmoothDamp(transform.position.z, transform.position.z - (transform.position.z - m_Target.transform.position.z - m_vTargetDist.z * distantRate), ref m_vVelocity.z, m_fSpeed * speedRate));
    }

    public void Refresh_OffsetValue()
    {
        // Without a target the offset stays zero.
        m_vTargetDist.Set(0, 0, 0);
        if (m_Target)
        {
            // Resetting position, rotation and scale first makes the result independent of where
            // the camera was. The world-space Translate then puts the camera at the target plus
            // (0, 0, m_fDistance).
            gameObject.transform.position = Vector3.zero;
            gameObject.transform.localRotation = Quaternion.identity;
            gameObject.transform.localScale = Vector3.one;

            //위치 보정
            gameObject.transform.Translate(m_Target.transform.position.x, m_Target.transform.position.y, m_Target.transform.position.z + m_fDistance, Space.World);
            // RotateAround about world right also tilts the camera's rotation. Example: distance
            // -10 and angle 30 move it to about (0, 5, -8.66) relative to the target, and that
            // becomes the offset.
            gameObject.transform.RotateAround(m_Target.transform.position, Vector3.right, m_fAngle);

            m_vTargetDist = gameObject.transform.position - m_Target.transform.position;
        }
    }

    void OnGUI ()
    {
        if (showFPS == false) return;

        GUI.color = Color.yellow;	
        GUILayout.Label(fps.ToString("f2"));
    }

    private bool isShake = false;
    private float shakeValue = 1.0f;
    private float shakeEndTime = 0.0f;

    #region ******** Cam Action ********

    public void CamAction_StopAll()
    {
        // Resets the zoom at once instead of waiting for Update, then stops every registered tween
        // event.
        isSkillZoomPlaying = false;
        skillZoomPlayBeginTime = Time.time;

        speedRate = 1.0f;
        distantRate = 1.0f;

        foreach(KeyValuePair<CamActionType, iTweenEvent> item in camActionList)
        {
            item.Value.Stop();
        }
    }

    public void CamAction_NormalHit()
    {
        camActionList[CamActionType.NormalHit].Play();
    }

    public void CamAction_CriticalHit()
    {
        camActionList[CamActionType.CriticalHit].Play();
    }

    public void CamAction_Skill()
	{
        // Calling again during a zoom only restarts the timer. Repeated skills therefore extend
        // the zoom without stacking the rates.
        if (isSkillZoomPlaying == false)
        {
            isSkillZoomPlaying = true;
            skillZoomPlayBeginTime = Time.time;
            distantRate = skillZoomLength;
            speedRate = skillZoomSpeedRate;
        }
        else
        {
            skillZoomPlayBeginTime = Time.time;
        }
    }

    private bool isStopCamAction = false;

    #endregion
}
