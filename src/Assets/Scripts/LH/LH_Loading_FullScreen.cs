/*
 * Runs a full-screen loading overlay that survives scene loads and fades in and out in two stages.
 * Start_Loading picks a random tip and background, then process_Start raises the darkening sprite
 * over 0.5 s. It then swaps that sprite for the opaque black backdrop and fades the image panel in
 * over another 0.5 s. End_Loading runs the reverse in process_End and finally destroys the object.
 * With isAutoDestroy set, Update calls End_Loading once the loaded level name differs from the one
 * recorded at start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DEFINE;
public class LH_Loading_FullScreen : MonoBehaviour
{
    public const int tipStartIndex = 5000;
    public const int tipEndIndex = 5050;
    public bool isRunning{get; set; }
    public UIProgressBar pb_LoadingGage;
    public UISprite sp_BackImg;
    public UILabel lb_Tip;
    public UIPanel pn_Img;
    public UISprite sp_BackBlack;
    public UISprite sp_Darken;
    public List<string> loadingImgList = new List<string>();
    
    public string currentSceneName{get; set; }
    public bool isAutoDestroy{get; set; }

	// Use this for initialization
    void Start()
    {
        // Keeps the overlay alive across the scene change it covers; process_End destroys it at
        // the end.
        DontDestroyOnLoad(gameObject);
    }
    public void Start_Loading(bool _autoDestroy)
    {
        this.isRunning = true;
        this.currentSceneName = Application.loadedLevelName;
        this.isAutoDestroy = _autoDestroy;
        this.pb_LoadingGage.value = 0;
        // The integer Random.Range excludes its max, so this yields index 0 to Count-2, e.g. 10
        // tips give 0–8.
        this.lb_Tip.text = TextMgr.tipContainer[UnityEngine.Random.Range(0, TextMgr.tipContainer.Count-1)];
        // Index 0–5, so loadingImgList needs at least six entries or the lookup throws.
        this.sp_BackImg.spriteName = this.loadingImgList[UnityEngine.Random.Range(0, 6)];
        StartCoroutine(this.process_Start());
    }
    private IEnumerator process_Start()
    {
        float _startTime = Time.time;
        while (_startTime + 0.5f >= Time.time)
        {
            // Alpha rises by 2 per second, reaching 1 at 0.5 s; e.g. 0.25 s in gives 0.5.
            this.sp_Darken.alpha = (Time.time - _startTime) * 2;
            yield return null;
        }
        this.sp_Darken.alpha = 0.0f;
        this.sp_BackBlack.alpha = 1.0f;
        // isRunning goes false after the first stage, while the image panel is still fading in.
        this.isRunning = false;
        yield return null;

        _startTime = Time.time;
        while (_startTime + 0.5f >= Time.time)
        {
            this.pn_Img.alpha = (Time.time - _startTime) * 2;
            yield return null;
        }
        this.pn_Img.alpha = 1;
    }
    private IEnumerator process_End()
    {
        float _startTime = Time.time;
        while (_startTime + 0.5f >= Time.time)
        {
            // This mirrors the fade-in: 0.25 s in leaves alpha at 0.5.
            this.pn_Img.alpha = 1 - (Time.time - _startTime) * 2;
            yield return null;
        }
        this.pn_Img.alpha = 0;
        this.sp_Darken.alpha = 1.0f;
        this.sp_BackBlack.alpha = 0.0f;
        this.isRunning = false;
        yield return null;

        _startTime = Time.time;
        while (_startTime + 0.5f >= Time.time)
        {
            this.sp_Darken.alpha = 1 - (Time.time - _startTime) * 2;
            yield return null;
        }
        this.sp_Darken.alpha = 0.0f;
        yield return null;
        Destroy(gameObject);
    }
    public void LoadingStart()
    {

    }
    public void End_Loading()
    {
        this.isRunning = true;
        StartCoroutine(this.process_End());
    }
	// Update is called once per frame
	void Update () 
    {
        if(this.isAutoDestroy)
        {
            // The scene name was captured in Start_Loading; any different loaded level counts as
            // the load having finished.
            if(!this.currentSceneName.Equals(Application.loadedLevelName))
            {
                // Cleared first so End_Loading starts only once instead of on every later frame.
                this.isAutoDestroy = false;
                this.End_Loading();
            }
        }
        else if (this.pb_LoadingGage.value >= 1.0f)
        {
        }
	}
}
