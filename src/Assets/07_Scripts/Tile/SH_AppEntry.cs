/*
 * Runs the entry scene from the first frame until the hand-off to the "Select" scene. Start is one
 * long coroutine that moves through a fixed order of steps. It shows the splash logos and loads
 * localized tips. It picks a game server and CDN, shows a notice and handshakes with a verify
 * server. It then patches files from the CDN, applies local settings, connects to the gateway and
 * shows the title screen. After that, button handlers send login requests, and the Task_ methods,
 * called with server replies, write shared NetworkMgr fields that the polling coroutines read to
 * go on to shard selection, the agent connection and the scene load.
 */
using UnityEngine;
using System;
using System.IO;
using System.Net;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;
using Vector3 = UnityEngine.Vector3;

public class SH_AppEntry : MonoBehaviour {
    public  string              loginAccount    = "1234567";
    public  string              loginPass       = "1234567";
    
    /// <summary>
    /// Full-screen fade overlays driven by ScreenDarken and ScreenBrighten; each fade waits for the
    /// other tween to stop before starting, so the two never run at once.
    /// </summary>
    public  TweenAlpha          sc_Darken;
    public  TweenAlpha          sc_Brighten;
    /// <summary>
    /// Played during the splash sequence in module builds; as_TitleBGM below is overwritten in
    /// Start by the AudioSource instantiated from the title asset bundle, so its inspector value
    /// does not survive startup.
    /// </summary>
    public  AudioSource         as_RalratiaLogo;
    public  AudioSource         as_TitleBGM;

    // For Controll UI
    public  GameObject          go_Patch                = null;
    /// <summary>
    /// Parent of the splash logo objects; Start turns it on only when
    /// BuildSetting.CheckModuleNeed() is true and turns it off once the last logo has been shown.
    /// </summary>
    public  GameObject          go_Logo                 = null;
    public  GameObject          go_Title                = null;
    public  GameObject          go_Login                = null;
    /// <summary>
    /// Store-specific login panels; Handler_OnClick_Screen opens the GOOGLE or the SKT panel when
    /// no stored login could be used, and the logout handlers close both.
    /// </summary>
    public  GameObject          go_Login_Android_Google = null;
    public  GameObject          go_Login_Android_SKT    = null;
    public  GameObject          go_ServerSelect         = null;
    public  GameObject          go_TouchLogin           = null;
    /// <summary>
    /// Scroll view around go_Grid; ShowServerSelect resets its position after the grid has been
    /// refilled, so the list opens at its start.
    /// </summary>
    public  UIScrollView        sv_ServerList           = null;
	/// <summary>
	/// Privacy policy button, set active in Start only when the language code is EN.
	/// </summary>
	public  GameObject			go_PrivacyPolicy		= null;
    
    public  GameObject          go_GooglePlay;
    public  GameObject          go_Ralratia;
    public  GameObject          go_Melmevex;
    /// <summary>
    /// Rating images inside the splash sequence; Start hides both when the detected language is
    /// anything other than KR.
    /// </summary>
    public  GameObject			go_Age;
    public  GameObject			go_Violence;

    /// <summary>
    /// Template object cloned once per shard name into go_Grid by ShowServerSelect; the clones need
    /// an LI_Shard component.
    /// </summary>
    public  GameObject          go_Server   = null;
    public  GameObject          go_Grid     = null;
    
    // For Test
    public  UILabel             id_Lbl      = null;
    /// <summary>
    /// Labels whose text Handler_OnClick_Login sends as account and password; that path is reached
    /// from the plain go_Login panel that Handler_OnClick_Screen opens in non-module builds.
    /// </summary>
    public  UILabel             Pass_Lbl    = null;

    /// <summary>
    /// Both lists are cleared at the top of Start; versionList is then searched by package version
    /// after the CDN version file has been parsed, and this class itself never adds entries to it.
    /// </summary>
    public  List<LServerEvent>  eventList   = new List<LServerEvent>();
    public  List<LVersionInfo>  versionList = new List<LVersionInfo>();
    
    /// <summary>
    /// Patch screen widgets; the gauge is advanced per downloaded file, and Show_Tip keeps cycling
    /// the tip label until the gauge reaches 1.0.
    /// </summary>
    public  UIProgressBar       pb_PatchGage        = null;
    public  UILabel             lb_PatchTip         = null;
    public  UILabel             lb_PatchPercent     = null;
    public  UILabel             AccountState_Lbl    = null;
    /// <summary>
    /// Shows "v" followed by the package version from UnityToAndroid.
    /// </summary>
    public  UILabel             lb_Version          = null;
    
    private bool                isShowedBanner1         = false;
    private bool                isShowedBanner2         = false;
    /// <summary>
    /// Handshake state shared by Start and Task_ServerState_Notify: 0 means still waiting, 1 means
    /// the reply was accepted, and 2 means the server reported failure; Start resets it to 0 just
    /// before sending the request.
    /// </summary>
    private byte                isInitInfoReceived      = 0;
    
    /// <summary>
    /// Notice dialog shown with the verify server address; Start waits while its blocking flag is
    /// set and quits the application if needQuit is set afterwards.
    /// </summary>
    public  DH_ServerNotice     dlg_ServerNotice        = null;

    // SINGLETON Start ---------------- //
    private static SH_AppEntry _instance = null;
    // SINGLETON End ---------------- //

    // OnEvent Callback
    void Update()
    {
        // Unity reports the Android back button as Escape, so this handles the hardware back key
        // every frame.
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            // The ad SDK gets the back press first; if it reports that it handled the press, no
            // dialog logic runs for this frame.
            if(Chartboost.CBBinding.onBackPressed())
            {                
                return;
            }
            
		    // A quit confirmation opens only when Dlg_Base.BackKeyClose() returns 0.
		    if(Dlg_Base.BackKeyClose() == 0)
            {
                GM.core.dlg_SimpleYN.Show( DH_Simple_YN.Type.ApplicationQuit, 0 );
            }
        }
    }
    
    // SINGLETON Start ---------------- //
	public static SH_AppEntry GetInstance ()
    {
		// Returns null before Awake has run and after the component has been destroyed, so callers
		// must allow for a missing instance.
		return _instance;
	}
	// SINGLETON End ---------------- //

	void Awake ()
    {
		// Set in Awake rather than Start so that other components' Start methods can already reach
		// this instance.
		_instance = this;
		
		// Guest Login is False
		GM.isGuestLogin = false;
        // volume.dat is created with "1.0" when missing, so the Read below always finds a file on
        // first launch.
        if(FileMgr.Exists("volume.dat"))
        {
        }
        else
        {
            FileMgr.Create("volume.dat", "1.0" );
        }
        // The stored text is converted by NgConvert.ToFloat with 1.0f as the second argument and
        // applied as the global listener volume.
        AudioListener.volume = NgConvert.ToFloat( FileMgr.Read("volume.dat"), 1.0f );
	}

    void OnDisable ()
    {
        if(GM.core.isInitialized)
        {
        }
	}

    void OnDestroy ()
    {
		// Clearing the static reference makes GetInstance return null once the scene is unloaded
		// instead of a destroyed object.
		_instance = null;
	}

    public  void    ScreenDarken    ()
    {
        // Runs as a coroutine, so the caller returns at once while the fade plays over later
        // frames.
        StartCoroutine( process_Darken() );
    }
    
    public  void    ScreenBrighten   ()
    {
        StartCoroutine(process_Brighten());
    }
    
    IEnumerator    process_Darken ()
    {
        // A darken request waits until any brighten tween has turned itself off, so the two fades
        // play one after another.
        while(sc_Brighten.enabled)
        {
            yield return null;
        }
        
        sc_Darken.gameObject.SetActive( true );
        // ResetToBeginning before enabling restarts the tween from its start value even if it has
        // played before.
        sc_Darken.ResetToBeginning();
        sc_Darken.enabled = true;
        yield return null;
        
        // The opposite overlay is hidden only after one frame has passed with the darken tween
        // already enabled.
        sc_Brighten.gameObject.SetActive( false );
        
        // The tween's enabled flag is polled each frame; once it goes false, the overlay object is
        // deactivated.
        while(sc_Darken.enabled)
        {
            yield return null;
        }
        sc_Darken.gameObject.SetActive( false );
    }
    
    IEnumerator    process_Brighten ()
    {
        // Mirror of process_Darken with the roles swapped: it waits for darken to stop, then plays
        // brighten and hides the darken overlay.
        while(sc_Darken.enabled)
        {
            yield return null;
        }

        sc_Brighten.gameObject.SetActive( true );
        sc_Brighten.ResetToBeginning();
        sc_Brighten.enabled = true;
        yield return null;
        
        // The darken overlay is switched off one frame after brighten has started.
        sc_Darken.gameObject.SetActive(false);
        while(sc_Brighten.enabled)
        {
            yield return null;
        }
        sc_Brighten.gameObject.SetActive( false );
    }

    IEnumerator    Show_Tip         ()
    {
        // Shows a random tip every 5 seconds; the loop ends at the first check after the patch
        // gauge reaches 1.0, which Start forces once downloading ends.
        while(pb_PatchGage.value < 1.0f)
        {
            lb_PatchTip.text        = TextMgr.tipContainer[UnityEngine.Random.Range(0, TextMgr.tipContainer.Count -1)];
            yield return new WaitForSeconds(5.0f);
        }
    }

    // Run SH_AppEntry
    IEnumerator	Start ()
    {
        // Shared by the CDN fetch loops below; most loops reset it first, but the notice loop
        // keeps the count left by the version-info loop.
        int retryCount = 0;

        eventList.Clear();
        versionList.Clear();
        
        // Keeps the screen awake during the long startup and download steps.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Screen.autorotateToLandscapeLeft    = true;
		Screen.autorotateToLandscapeRight   = true;

        // Local paths are set up before any ResourceMgr path is used in the download steps below.
        ResourceMgr.InitLocalPath();
        
        lb_Version.text = "v" + UnityToAndroid.GetPackageVersion();
		UnityToAndroid.InitGooglePlay();
		LFacebookUtil.Init();
		Partytrack.start (0, "YOUR_PARTYTRACK_APP_KEY");

        Chartboost.CBBinding.init("YOUR_CHARTBOOST_APP_ID", "YOUR_CHARTBOOST_APP_SIGNATURE");

        //////////////////////////////////
        // Detect Language
        //////////////////////////////////

		switch ((ND.StoreType)UnityToAndroid.getStoreType())
		{
		// The SKT store always uses Korean; every other store takes the phone's language.
		case ND.StoreType.SKT:
			TextMgr.languageCode = ED.LanguageCode.KR;
			break;
		default:
			TextMgr.languageCode = UnityToAndroid.getPhoneLanguage();
			break;
		}
        // Copied into GM.core so that later code reads the same language as TextMgr.
        GM.core.languageCode = TextMgr.languageCode;
		
        // The splash logo sequence and rating images run only when CheckModuleNeed() is true;
        // otherwise Start goes straight to loading the tips.
        if(BuildSetting.CheckModuleNeed())
		{
			if(GM.core.languageCode != ED.LanguageCode.KR)
			{
				go_Age.SetActive(false);
				go_Violence.SetActive(false);
			}
			
	        go_Logo.SetActive(true);
	        yield return null;
	        
	        // GOOGLE and any unlisted store show the Google Play logo for 2 seconds; SKT skips it.
	        switch((ND.StoreType)UnityToAndroid.getStoreType())
	        {
            case ND.StoreType.GOOGLE:
		        go_GooglePlay.SetActive(true);
		        yield return new WaitForSeconds(2.0f);
		        go_GooglePlay.SetActive(false);
                break;
            case ND.StoreType.SKT:
                break;
            default:
                go_GooglePlay.SetActive(true);
                yield return new WaitForSeconds(2.0f);
                go_GooglePlay.SetActive(false);
                break;
			}
	        
	        // Each remaining logo stays up for 2 seconds, followed by one extra frame before the
	        // next logo.
	        go_Ralratia.SetActive(true);
			as_RalratiaLogo.Play();
	        yield return new WaitForSeconds(2.0f);
	        go_Ralratia.SetActive(false);
	        yield return null;
	        
	        go_Melmevex.SetActive(true);
	        yield return new WaitForSeconds(2.0f);
	        go_Melmevex.SetActive(false);
	        yield return null;
	        
	        go_Logo.SetActive(false);
		}

        //////////////////////////////////
        // Load TipText
        //////////////////////////////////
        string  textFileName = "/TipText_kr.csv";
        // Picks the tip file by language; a language without a case keeps the Korean file set just
        // above.
        switch(TextMgr.languageCode)
        {
            case ED.LanguageCode.KR : textFileName = "/TipText_kr.csv"; break;
            case ED.LanguageCode.EN : textFileName = "/TipText_en.csv"; break;
            case ED.LanguageCode.JP : textFileName = "/TipText_jp.csv"; break;
            case ED.LanguageCode.CH_G : textFileName = "/TipText_ch_g.csv"; break;
            case ED.LanguageCode.CH_B : textFileName = "/TipText_ch_b.csv"; break;
            case ED.LanguageCode.MA: textFileName = "/TipText_ma.csv"; break;
            case ED.LanguageCode.VI: textFileName = "/TipText_vi.csv"; break;
            case ED.LanguageCode.IND: textFileName = "/TipText_ind.csv"; break;
            case ED.LanguageCode.TA: textFileName = "/TipText_ta.csv"; break;
            case ED.LanguageCode.RU: textFileName = "/TipText_ru.csv"; break;
            case ED.LanguageCode.GE: textFileName = "/TipText_ge.csv"; break;
            case ED.LanguageCode.FR: textFileName = "/TipText_fr.csv"; break;
            case ED.LanguageCode.PO: textFileName = "/TipText_po.csv"; break;
            case ED.LanguageCode.SP: textFileName = "/TipText_sp.csv"; break;
        }
        
        // Reads the file from the assets folder inside the Android package through a jar:file URL,
        // using the "!/assets" separator.
        WWW www = new WWW("jar:file://" + UnityEngine.Application.dataPath + "!/assets" + textFileName);
        while(!www.isDone)
        {
            yield return www;
        }
        
        // Failing to read the bundled tips shows the network error dialog and ends the whole
        // startup coroutine.
        if(www.error != null)
        {
            GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NetworkErrorServerConnect));
            yield break;
        }

        // The bytes are wrapped in a memory stream and parsed for the current language; Show_Tip
        // later picks tips from TextMgr.tipContainer.
        Stream  _stream     = new MemoryStream(www.bytes);
        CsvParser.ParserTipTextTable( ref _stream, TextMgr.languageCode );
        www.Dispose();
        
        //////////////////////////////////
        // Network Initialize Start
        //////////////////////////////////
        NetworkMgr.Init();
        
        // Used twice: a value of ".dev" selects the editor-style server choice, and otherwise the
        // value is the key for looking up versionList.
        string  packageVersion  = UnityToAndroid.GetPackageVersion();
        string  targetServer    = string.Empty;
        // Only the editor-style server switches change this port; the CDN-driven path keeps this
        // initial value.
        ushort  targetPort      = 10010;
        // Every path that reaches the end of server selection overwrites this value, so it never
        // reaches ResourceMgr unchanged.
        string  targetCDN       = "http://cdn2.game.example/service/android/";
        
        string  serviceURL      = string.Empty;
        string  serviceCDN      = string.Empty;
        
        // When true, the server and CDN come from the remote lookup and the CDN version file; when
        // false, from the GM.core.targetServer and targetCDN settings.
        if(GM.core.useCDNVersionInfo)
		{
	        //////////////////////////////////
	        // Android - Server Devide - IP Start
	        //////////////////////////////////
	        if(!packageVersion.Equals(".dev"))
	        {
	            bool    needRequest     = true;
	            // A cached "serverURL,cdnURL" pair in connecturl.dat skips the remote lookup on
	            // later launches.
	            if(FileMgr.Exists("connecturl.dat"))
	            {
	                try
	                {
	                    string    connectInfo         = FileMgr.Read("connecturl.dat");
	                    string[]  connectInfos        = connectInfo.Split( ',' );
	                    // Only a value that splits into exactly two comma-separated parts is used;
	                    // any other shape leaves needRequest true and triggers a new lookup.
	                    if(connectInfos.Length == 2)
	                    {
	                        needRequest     = false;
	                        serviceURL      = connectInfos[0];
	                        serviceCDN      = connectInfos[1];
	                    }
	                }
	                catch(EndOfStreamException e)
	                {
	                    Debug.Log(e.ToString());
	                }
	            }
	            
	            
	            if(needRequest)
	            {
            		// Defaults used when the device reports no country or language; a reported
            		// country is upper-cased and a reported language is lower-cased.
            		string          sSearchTerm     = "KR";
	                string          sSearchLge      = "ko";
	                string          _countryCode    = UnityToAndroid.GetCountryCodeFromMCC();
	                if(!string.IsNullOrEmpty(_countryCode))
	                {
	                    sSearchTerm     = _countryCode.ToUpper();
	                }
	
	                string          _languageCode   = UnityToAndroid.GetLanguageCodeFromSystem();
	                if(!string.IsNullOrEmpty(_languageCode))
	                {
	                    sSearchLge      = _languageCode.ToLower();
	                }
	                
	                string          sURLFormat      = "http://cds.game.example/mcc/mcc_check_v2.php?searchgid={0}&searchmcc={1}&searchlge={2}";
	                // UIDefines.msg is a shared StringBuilder, so it is emptied with Remove(0,
	                // Length) before the query is formatted into it.
	                UIDefines.msg.Remove(0, UIDefines.msg.Length);
	                UIDefines.msg.AppendFormat(sURLFormat, "YOUR_GAME_ID", sSearchTerm, sSearchLge );
	                
	                Debug.Log("[URL Request] : " + UIDefines.msg);
	                // WebRequest.GetResponse is synchronous, so the frame does not advance until
	                // the lookup service answers or the call throws.
	                WebRequest      wrGetURL        = WebRequest.Create(UIDefines.msg.ToString());
	                Stream          objStream;
	                objStream                       = wrGetURL.GetResponse().GetResponseStream();
	                
	                XmlDocument     xDoc            = new XmlDocument();
	                // With no resolver, loading the response does not fetch any external resources
	                // the document refers to.
	                xDoc.XmlResolver                = null;
	                xDoc.Load(objStream);
	                if(xDoc == null)
	                {
	                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMatchClientVersion));
	                    yield break;
	                }
	
	                // Starts at -1, so a response without a result_value node lands in the -1 case
	                // and stops startup.
	                short   _sd_Result              = -1;
	                string  _sd_TargetURL           = string.Empty;
	                string  _sd_CDNURL              = string.Empty;
	                string  _sd_ResultMsg           = string.Empty;
	                XmlNode xRoot                   = xDoc.DocumentElement;
	                // Only direct children of the root are read, with names compared in lower
	                // case, so "Result_Value" also matches; a repeated node overwrites the earlier
	                // value.
	                foreach (XmlNode xNode in xRoot.ChildNodes)
	                {
	                    if(xNode.Name.ToLower().Equals("result_value"))
	                    {
	                        _sd_Result      = System.Convert.ToInt16(xNode.InnerText);
	                    }
	                    else if(xNode.Name.ToLower().Equals("result_msg"))
	                    {
	                        _sd_ResultMsg   = xNode.InnerText;
	                    }
	                    else if(xNode.Name.ToLower().Equals("cloud_url"))
	                    {
	                        _sd_TargetURL   = xNode.InnerText;
	                    }
	                    else if (xNode.Name.ToLower().Equals("cdn_url"))
	                    {
	                        _sd_CDNURL      = xNode.InnerText;
	                    }
	                    else if(xNode.Name.ToLower().Equals("conn_ip"))
	                    {
	                        Debug.Log("[conn_ip] : " + xNode.InnerText);
	                    }
	                }
	
	                Debug.Log("============================================");
	                Debug.Log("============================================ Server Divide Result");
	                Debug.Log("============================================");
	                Debug.Log("============================================ Result : " + _sd_Result);
	                Debug.Log("============================================ Result Message : " + _sd_ResultMsg);
	                Debug.Log("============================================ URL : " + _sd_TargetURL);
	                Debug.Log("============================================ CDN : " + _sd_CDNURL);
	                Debug.Log("============================================");
	                // Only result 1 continues: both URLs are used and written to connecturl.dat,
	                // deleting any old file first. Every other code shows the version mismatch
	                // notice and ends startup.
	                switch(_sd_Result)
	                {
	                case 1:
	                    serviceURL  = _sd_TargetURL;
	                    serviceCDN  = _sd_CDNURL;
	                    if(FileMgr.Exists("connecturl.dat"))
	                    {
	                        FileMgr.Delete("connecturl.dat");
	                    }
	                    FileMgr.Create("connecturl.dat", _sd_TargetURL + "," + _sd_CDNURL );
	                    break;
	                case -1:
	                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMatchClientVersion));
	                    yield break;
	                case -2:
	                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMatchClientVersion));
	                    yield break;
	                case -3:
	                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMatchClientVersion));
	                    yield break;
	                default :
	                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMatchClientVersion));
	                    yield break;
	                }
	            }
	            //////////////////////////////////
	            // Android - Server Devide - IP End
	            //////////////////////////////////
	            
	            retryCount      = 0;
	            while(true)
	            {
                    www     = new WWW("http://" + serviceCDN + ResourceMgr.CDNVersionInfoFile);
                    // Waits until the download finishes or reports an error, so a failed request
                    // leaves this loop at once.
                    while(!www.isDone && www.error == null)
    	            {
                        yield return www;
                    }
    	            
    	            //////////////////////////////////
    	            // Error
    	            //////////////////////////////////
    	            if(www.error != null)
    	            {
    	                if(retryCount > 5)
    	                {
    	                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NetworkErrorServerConnect));
    	                    yield break;
    	                }
    	                
    	                Debug.Log("[Error] : WWW returned Error - " + www.error);
    	                yield return new WaitForSeconds(1.0f);
    	                ++retryCount;
    	                continue;
    	            }
    	            //////////////////////////////////
    	            // Error End
    	            //////////////////////////////////
    	            
                    Stream  _netStrm    = new MemoryStream(www.bytes);
                    
                    // A version file that cannot be parsed quits the application instead of
                    // showing a dialog.
                    if(!CsvParser.ParseCDNVersionInfo( ref _netStrm ))
                    {
                        Debug.Log("Fail : ParseCDNVersionInfo() : CsvParser");
                        UnityEngine.Application.Quit();
                        yield break;
                    }
                    www.Dispose();
                    
                    // Looks for the entry whose version equals the installed package version
                    // exactly; no match uses the default service paths in the else branch.
                    LVersionInfo    _findInfo       = versionList.Find(x => x.version.Equals(packageVersion) );
                    if(_findInfo != null)
                    {
                        switch(_findInfo.serviceKind)
                        {
                        case LVersionInfo.ServiceKind.QA :
                            // QA and Review entries may name their own server; an empty serverURL
                            // falls back to the URL from the lookup or the cache.
                            if(string.IsNullOrEmpty(_findInfo.serverURL))
                            {
                                targetServer    = serviceURL;
                            }
                            else
                            {
                                targetServer    = _findInfo.serverURL;
                            }
                            
                            if(_findInfo.targetCDN.ToLower().StartsWith("http://"))
                            {
                                targetCDN   = _findInfo.targetCDN;
                            }
                            else
                            {
                                targetCDN   = "http://" + serviceCDN + "/" + _findInfo.targetCDN + "/" + _findInfo.GetDeviceTag();
                            }
                            break;
                        
                        case LVersionInfo.ServiceKind.Review :
                            if(string.IsNullOrEmpty(_findInfo.serverURL))
                            {
                                targetServer    = serviceURL;
                            }
                            else
                            {
                                targetServer    = _findInfo.serverURL;
                            }
                            
                            if(_findInfo.targetCDN.ToLower().StartsWith("http://"))
                            {
                                targetCDN   = _findInfo.targetCDN;
                            }
                            else
                            {
                                targetCDN   = "http://" + serviceCDN + "/" + _findInfo.targetCDN + "/" + _findInfo.GetDeviceTag();
                            }
                            break;
                            
                        case LVersionInfo.ServiceKind.Service :
                            targetServer    = serviceURL;
                            
                            if(_findInfo.targetCDN.ToLower().StartsWith("http://"))
                            {
                                targetCDN   = _findInfo.targetCDN;
                            }
                            else
                            {
                                targetCDN   = "http://" + serviceCDN + "/service/" + _findInfo.GetDeviceTag();
                            }
                            break;
                            
                        default :
                            targetServer    = serviceURL;
                            
                            if(_findInfo.targetCDN.ToLower().StartsWith("http://"))
                            {
                                targetCDN   = _findInfo.targetCDN;
                            }
                            else
                            {
                                targetCDN   = "http://" + serviceCDN + "/service/" + _findInfo.GetDeviceTag();
                            }
                            break;
                        }
                    }
                    else
                    {
                        // With no matching version entry, the looked-up server is used together
                        // with the service CDN's fixed "/service/android/" folder.
                        targetServer    = serviceURL;
                        targetCDN       = "http://" + serviceCDN + "/service/android/";
                    }
                    break;
	            }
	        }
	        else
	        {
	            //////////////////////////////////
	            // Editor - Server Devide - IP Start
	            //////////////////////////////////
	            switch(GM.core.targetServer)
	            {
	            case ED.TargetServer.Dev :
	                targetServer    = "192.168.0.36";
	                targetPort      = 10010;
	                break;
	            case ED.TargetServer.Dev2 :
	                targetServer    = "192.168.0.121";
	                targetPort      = 10010;
	                break;
	            case ED.TargetServer.Ralratia_QA :
	                targetServer    = "203.0.113.12";
	                targetPort      = 10010;
	                break;
                case ED.TargetServer.Ralratia_Global:

	                break;
	            case ED.TargetServer.Google_Feature:
	                targetServer    = "203.0.113.13";
	                targetPort      = 10010;
	                break;
	            case ED.TargetServer.Amazon_Europe:
	                targetServer    = "203.0.113.14";
	                targetPort      = 10010;
	                break;
	                
	            case ED.TargetServer.GCloud_KR:
		            targetServer    = "kr.game.example";
		            targetPort      = 10010;
		            break;
	            case ED.TargetServer.GCloud_AS:
		            targetServer    = "as.game.example";
		            targetPort      = 10010;
		            break;
	            case ED.TargetServer.GCloud_CN:
		            targetServer    = "cn.game.example";
		            targetPort      = 10010;
		            break;
	            default :
	                targetServer    = "192.168.0.36";
	                targetPort      = 10010;
	                break;
	            }
	            //////////////////////////////////
	            // Editor - Server Devide - IP End
	            //////////////////////////////////
	            
	            //////////////////////////////////
	            // Editor - Server Devide - CDN Start
	            //////////////////////////////////
	            switch(GM.core.targetCDN)
	            {
	            case ED.TargetCDN.LGCDN_Dev :
		            targetCDN       = "http://lgcdn1.game.example/android/";
		            break;
	            case ED.TargetCDN.LGCDN_Release :
		            targetCDN       = "http://lgcdn2.game.example/android/";
		            break;
	            case ED.TargetCDN.Amazon_QA :
		            targetCDN       = "http://cdn2.game.example/qa/android/";
		            break;
	            case ED.TargetCDN.Amazon_Submission :
		            targetCDN       = "http://cdn2.game.example/submission/android/";
		            break;
	            case ED.TargetCDN.Amazon_Release :
		            targetCDN       = "http://cdn2.game.example/service/android/";
		            break;
	            case ED.TargetCDN.Amazon_Release2 :
		            targetCDN       = "http://cdn2.game.example/service2/android/";
		            break;
	            case ED.TargetCDN.Amazon_Feature :
		            targetCDN       = "http://cdn2.game.example/feature/android/";
		            break;
	            
	            case ED.TargetCDN.IOS_LGCDN_Dev :
		            targetCDN           = "http://lgcdn1.game.example/ios/";
		            break;
	            case ED.TargetCDN.IOS_LGCDN_Release :
		            targetCDN           = "http://lgcdn2.game.example/ios/";
		            break;
	            case ED.TargetCDN.IOS_Amazon_Dev :
		            targetCDN           = "http://cdn2.game.example/submission/ios/";
		            break;
	            case ED.TargetCDN.IOS_Amazon_Release :
		            targetCDN           = "http://cdn2.game.example/service/ios/";
		            break;
	            default :
		            targetCDN           = "http://cdn2.game.example/qa/android/";
		            break;
	            }
	            //////////////////////////////////
	            // Editor - Server Devide - CDN End
	            //////////////////////////////////
	        }
        }
        else
        {
	        //////////////////////////////////
	        // Editor - Server Devide - IP Start
	        //////////////////////////////////
	        switch(GM.core.targetServer)
	        {
	            case ED.TargetServer.Dev :
	                targetServer    = "192.168.0.36";
	                targetPort      = 10010;
	                break;
	            case ED.TargetServer.Dev2 :
	                targetServer    = "192.168.0.121";
	                targetPort      = 10010;
	                break;
	            case ED.TargetServer.Ralratia_QA :
	                targetServer    = "203.0.113.12";
	                targetPort      = 10010;
	                break;
                case ED.TargetServer.Ralratia_Global:

	                break;
	            case ED.TargetServer.Google_Feature:
	                targetServer    = "203.0.113.13";
	                targetPort      = 10010;
	                break;
	            case ED.TargetServer.Amazon_Europe:
	                targetServer    = "203.0.113.14";
	                targetPort      = 10010;
	                break;
	                
	            case ED.TargetServer.GCloud_KR:
		            targetServer    = "kr.game.example";
		            targetPort      = 10010;
		            break;
	            case ED.TargetServer.GCloud_AS:
		            targetServer    = "as.game.example";
		            targetPort      = 10010;
		            break;
	            case ED.TargetServer.GCloud_CN:
		            targetServer    = "cn.game.example";
		            targetPort      = 10010;
		            break;
	            default :
	                targetServer    = "192.168.0.36";
	                targetPort      = 10010;
	                break;
	        }
	        //////////////////////////////////
	        // Editor - Server Devide - IP End
	        //////////////////////////////////
	        
	        //////////////////////////////////
	        // Editor - Server Devide - CDN Start
	        //////////////////////////////////
	        switch(GM.core.targetCDN)
	        {
	            case ED.TargetCDN.LGCDN_Dev :
		            targetCDN       = "http://lgcdn1.game.example/android/";
		            break;
	            case ED.TargetCDN.LGCDN_Release :
		            targetCDN       = "http://lgcdn2.game.example/android/";
		            break;
	            case ED.TargetCDN.Amazon_QA :
		            targetCDN       = "http://cdn2.game.example/qa/android/";
		            break;
	            case ED.TargetCDN.Amazon_Submission :
		            targetCDN       = "http://cdn2.game.example/submission/android/";
		            break;
	            case ED.TargetCDN.Amazon_Release :
		            targetCDN       = "http://cdn2.game.example/service/android/";
		            break;
	            case ED.TargetCDN.Amazon_Release2 :
		            targetCDN       = "http://cdn2.game.example/service2/android/";
		            break;
	            case ED.TargetCDN.Amazon_Feature :
		            targetCDN       = "http://cdn2.game.example/feature/android/";
		            break;
	            case ED.TargetCDN.IOS_LGCDN_Dev :
		            targetCDN           = "http://lgcdn1.game.example/ios/";
		            break;
	            case ED.TargetCDN.IOS_LGCDN_Release :
		            targetCDN           = "http://lgcdn2.game.example/ios/";
		            break;
	            case ED.TargetCDN.IOS_Amazon_Dev :
		            targetCDN           = "http://cdn2.game.example/submission/ios/";
		            break;
	            case ED.TargetCDN.IOS_Amazon_Release :
		            targetCDN           = "http://cdn2.game.example/service/ios/";
		            break;
	            default :
		            targetCDN           = "http://cdn2.game.example/qa/android/";
		            break;
	        }
	        //////////////////////////////////
	        // Editor - Server Devide - CDN End
	        //////////////////////////////////
        }
        
        Debug.Log("[Final Server URL] : " + targetServer);
        Debug.Log("[Final Server Port] : " + targetPort);
        Debug.Log("[Final Target CDN] : " + targetCDN);
        
        // The chosen values are handed to NetworkMgr.paramVS and ResourceMgr.targetCDNPath before
        // the notice fetch and the verify-server connection below.
        NetworkMgr.paramVS.serverIP     = targetServer;
        NetworkMgr.paramVS.serverPort   = targetPort;
        ResourceMgr.targetCDNPath       = targetCDN;

        //////////////////////////////////
        // Notice
        //////////////////////////////////
        while(true)
        {
            // The notice sits one level above the platform folder, so "android/" or "ios/" is
            // removed: a CDN path ending "/service/android/" becomes one ending "/service/".
            string  _noticePath     = ResourceMgr.GetCDNPath();
            _noticePath     = _noticePath.Replace("android/", string.Empty );
            _noticePath     = _noticePath.Replace("ios/", string.Empty );
            
            Debug.Log("[Notice URL] : " + _noticePath + ResourceMgr.fnCDNNotice);
            www     = new WWW(_noticePath + ResourceMgr.fnCDNNotice);
            while(!www.isDone && www.error == null)
            {
                yield return www;
            }
            
            //////////////////////////////////
            // Error
            //////////////////////////////////
            if(www.error != null)
            {
                // retryCount is not reset before this loop, so failures from the version-info
                // fetch count toward the same limit; on paths without that fetch it starts at 0.
                if(retryCount > 5)
                {
                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NetworkErrorServerConnect));
                    yield break;
                }
                
                Debug.Log("[Error] : WWW returned Error - " + www.error);
                yield return new WaitForSeconds(1.0f);
                ++retryCount;
                continue;
            }
            break;
        }
        //////////////////////////////////
        // Error End
        //////////////////////////////////
        
        
        Stream  _strm       = new MemoryStream(www.bytes);
        // A notice table that cannot be parsed quits the application.
        if(!CsvParser.ParserNoticeTable( ref _strm ) )
        {
            Debug.Log("Fail : ParserNoticeTable() : CsvParser");
            UnityEngine.Application.Quit();
            yield break;
        }
        www.Dispose();
        
        //////////////////////////////////
        // Show Notice
        //////////////////////////////////
        dlg_ServerNotice.Show(NetworkMgr.paramVS.serverIP);
        
        // Polls every 0.1 seconds until the notice dialog stops blocking.
        while(dlg_ServerNotice.blocking)
        {
            yield return new WaitForSeconds(0.1f);
        }
        //////////////////////////////////
        // Show Notice End
        //////////////////////////////////
        
        //////////////////////////////////
        // If OK Button Push - Quit Application
        //////////////////////////////////
        if(dlg_ServerNotice.needQuit)
        {
            // The dialog asked for the application to close, so startup ends here.
            UnityEngine.Application.Quit();
            yield break;
        }
        
        //////////////////////////////////
        // Server Connecting Start
        //////////////////////////////////
        NetworkMgr.isStarted    = true;
        // A local flag, distinct from NetworkMgr.isConnected, which this loop consumes.
        bool isConnected	    = false;
        NetworkMgr.Connect2VerifyServer();
        int             i       = 0;
        ServerConnectionState   state   = new ServerConnectionState();
        // Polls up to 300 times at 0.1 second intervals, about 30 seconds, and stops early on
        // success or when NetworkMgr.isError is set.
        for(i=0; i<300; ++i)
        {
            if(isConnected)
            {
                break;
            }
            
            if(NetworkMgr.isError)
            {
                break;
            }
            
            ConnectionState cs;
		    // The session's own state is checked, and success also needs NetworkMgr.isConnected to
		    // be set.
		    cs = NetworkMgr.session2VS.GetServerConnectionState(ref state);
            Debug.Log(cs);
		    switch(cs)
		    {
		        case ConnectionState.Connecting:
		            break;
		            
			    case ConnectionState.Connected:
			        if(NetworkMgr.isConnected)
                    {
                        // NetworkMgr.isConnected is cleared once it has been read, so the next
                        // connection loop waits for a fresh signal instead of seeing this one.
                        NetworkMgr.isConnected = false;
                        isConnected	= true;
                    }
                    break;
		    }
            yield return new WaitForSeconds(0.1f);
        }
        
        // i reaches 300 only when the loop ran out; an early break on success leaves i below 300.
        if( i >= 300 || NetworkMgr.isError )
        {
	        GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NetworkErrorServerConnect));
	        GM.Hide_FullScreenLoadingImg();
            yield break;
        }
        //////////////////////////////////
        // Server Connecting End
        //////////////////////////////////
        
        //////////////////////////////////
        // Get Response Verification Server
        //////////////////////////////////
        GM.core.Start_NetTimeOutCheck(30);
        // Reset before the request so that the wait below ends only on the reply to this request.
        isInitInfoReceived = 0;
        // Sends the device UUID to the verify server; Task_ServerState_Notify handles the reply
        // and sets isInitInfoReceived.
        NetworkMgr.proxyC2VS.VerifyInfo_Req( HostID.HostID_Server, RmiContext.SecureReliableSend, UnityToAndroid.getUUID() );
        // No counter bounds this wait; it ends only when Task_ServerState_Notify writes 1 or 2,
        // with the 30 passed to Start_NetTimeOutCheck just above running alongside.
        while(isInitInfoReceived == 0)
        {
            yield return null;
        }
        
	    // Only 1 goes on; 2 means the verify server reported failure.
	    switch(isInitInfoReceived)
	    {
	        case 1:
	            break;
            
            //////////////////////////////////
            // Exception Error
            //////////////////////////////////
	        default:
	            GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotConnectServer));
		        GM.Hide_FullScreenLoadingImg();
                yield break;
	    }
        
        //////////////////////////////////
        // LRSCInfo Setting Start
        //////////////////////////////////         
        retryCount      = 0;
        // retryCount above 0 ends the loop, so LRSCInfo.txt gets 2 attempts with a 1 second pause
        // between them.
        while(true)
        {
            www     = new WWW(ResourceMgr.GetCDNPath() + "locale/LRSCInfo.txt");
            while(!www.isDone && www.error == null)
            {
                yield return www;
            }
            
            //////////////////////////////////
            // Error
            //////////////////////////////////
            if(www.error != null)
            {
                if(retryCount > 0)
                {
                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotConnectServer));
		            GM.Hide_FullScreenLoadingImg();
                    yield break;
                }
                
                Debug.Log("[Error] : WWW returned Error - " + www.error);
                yield return new WaitForSeconds(1.0f);
                ++retryCount;
                continue;
            }
            //////////////////////////////////
            // Error End
            //////////////////////////////////

            FileStream  _fs     = new FileStream(ResourceMgr.TmpDnFileInfoPath + "/LRSCInfo.txt", FileMode.Create, FileAccess.ReadWrite );
		    // The downloaded list is written under TmpDnFileInfoPath, replacing any earlier copy,
		    // since FileMode.Create truncates.
		    _fs.Write(www.bytes, 0, www.bytes.Length);
		    _fs.Flush();
		    _fs.Dispose();
		    _fs.Close();
		    www.Dispose();
		    break;
		}
        
        List<string> _dnLocaleResourceList      = null;
        
        // The local list is loaded first, then the freshly downloaded one; GetDnLocaleFileList is
        // asked for the locale files to fetch only after both are loaded.
        ResourceMgr.LoadLRSCInfo();
        ResourceMgr.LoadDnLRSCInfo();
    
        _dnLocaleResourceList   = ResourceMgr.GetDnLocaleFileList();
        //////////////////////////////////
        // LRSCInfo Setting End
        //////////////////////////////////
        
        //////////////////////////////////
        // FileInfo.txt Setting Start
        //////////////////////////////////         
        retryCount      = 0;
        // FileInfo follows the same pattern as LRSCInfo: 2 attempts, then a write into the
        // temporary folder.
        while(true)
        {
            Debug.Log("[FileInfo.txt] : " + ResourceMgr.GetCDNPath() + ResourceMgr.fnFileInfo );
            www     = new WWW(ResourceMgr.GetCDNPath() + ResourceMgr.fnFileInfo);
            while(!www.isDone && www.error == null)
            {
                yield return www;
            }
            
            //////////////////////////////////
            // Error
            //////////////////////////////////
            if(www.error != null)
            {
                if(retryCount > 0)
                {
                    GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotConnectServer));
		            GM.Hide_FullScreenLoadingImg();
                    yield break;
                }
                
                Debug.Log("[Error] : WWW returned Error - " + www.error);
                yield return new WaitForSeconds(1.0f);
                ++retryCount;
                continue;
            }
            //////////////////////////////////
            // Error End
            //////////////////////////////////

            Debug.Log("Length : " + www.bytes.Length);
	        // Saved under the same name ResourceMgr.fnFileInfo that it was fetched by.
	        FileStream  _fs     = new FileStream(ResourceMgr.TmpDnFileInfoPath + "/" + ResourceMgr.fnFileInfo, FileMode.Create, FileAccess.ReadWrite );
		    _fs.Write(www.bytes, 0, www.bytes.Length);
		    _fs.Flush();
		    _fs.Dispose();
		    _fs.Close();
		    www.Dispose();
		    break;
		}
        
        List<string> _dnFileNameList        = null;
        
        // Loads the local file info, the list from an earlier download run and the new CDN info
        // before asking for the list of files still needed.
        ResourceMgr.LoadLocalFileInfo();
        ResourceMgr.LoadPrevTempDownList();
        ResourceMgr.LoadDnFileInfo();
        
        _dnFileNameList     = ResourceMgr.GetDnFileList();
        //////////////////////////////////
        // FileInfo.txt Setting End
        //////////////////////////////////
        
        //////////////////////////////////
        // Download
        //////////////////////////////////
        if(_dnFileNameList.Count > 0 || _dnLocaleResourceList.Count > 0)
        {
            // The patch screen appears only when either list has something to download; otherwise
            // the download block is skipped.
            go_Patch.SetActive(true);
            pb_PatchGage.value  = 0.0f;
            StartCoroutine(Show_Tip());
            
            // Each main file adds an equal share to the gauge: with 4 files the delta is 0.25, and
            // the label reads 25%, 50%, 75% and 100%. Locale files do not move the gauge.
            float   _gageDelta  = 1.0f / _dnFileNameList.Count;
            
            // Locale files are fetched before the main files and written under UnpackedLocalePath.
            foreach(string _fileName in _dnLocaleResourceList)
            {
                //////////////////////////////////
	            // Downloading File Start
	            //////////////////////////////////
				retryCount  = 0;
                while(true)
                {
                    Debug.Log("[CDN] : " + ResourceMgr.GetCDNPath() + "locale/" + _fileName );
                    www     = new WWW(ResourceMgr.GetCDNPath() + "locale/" + _fileName);
                    while(!www.isDone && www.error == null)
                    {
                        yield return www;
                    }
                    
                    //////////////////////////////////
                    // Error
                    //////////////////////////////////
                    if(www.error != null)
                    {
                        // Retries come with no pause; a count above 10 gives 12 attempts per file
                        // before the cannot-connect dialog ends startup.
                        if(retryCount > 10)
                        {
                            GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotConnectServer));
                            GM.Hide_FullScreenLoadingImg();
                            yield break;
                        }
                        
                        ++retryCount;
                        continue;
                    }
                    //////////////////////////////////
                    // Error End
                    //////////////////////////////////
                    
			        FileStream  _dnFileStream   = new FileStream(ResourceMgr.UnpackedLocalePath + "/" + _fileName, FileMode.Create, FileAccess.ReadWrite );
				    // FileMode.Create truncates any older copy before the new bytes are written.
				    _dnFileStream.Write(www.bytes, 0, www.bytes.Length);
				    _dnFileStream.Flush();
				    _dnFileStream.Dispose();
				    _dnFileStream.Close();
				    break;
                }
                //////////////////////////////////
	            // Downloading File End
	            //////////////////////////////////
            }
            
            foreach(string _fileName in _dnFileNameList)
            {
                // Files already on the earlier run's download list are skipped but still advance
                // the gauge, so the total still reaches about 100%.
                if(ResourceMgr.HasPrevDownList(_fileName))
                {
                    pb_PatchGage.value      += _gageDelta;
                    lb_PatchPercent.text    = "(" + (int)(pb_PatchGage.value*100) + "%)";
                    continue;
                }
                
                //////////////////////////////////
	            // Downloading File Start
	            //////////////////////////////////
				retryCount  = 0;
                while(true)
                {
                    Debug.Log("[CDN] : " + ResourceMgr.GetCDNPath() + _fileName );
                    www     = new WWW(ResourceMgr.GetCDNPath() + _fileName);
                    while(!www.isDone && www.error == null)
                    {
                        yield return www;
                    }
                    
                    //////////////////////////////////
                    // Error
                    //////////////////////////////////
                    if(www.error != null)
                    {
                        // Same limit as the locale files: 12 attempts with no pause, then startup
                        // ends.
                        if(retryCount > 10)
                        {
                            GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_CannotConnectServer));
                            GM.Hide_FullScreenLoadingImg();
                            yield break;
                        }
                        
                        ++retryCount;
                        continue;
                    }
                    //////////////////////////////////
                    // Error End
                    //////////////////////////////////
                    
                    if(!_fileName.EndsWith(".pak"))
                    {
                        // Files that do not end in ".pak" are written as they are under
                        // UnpackedDPPath, where the prolog movie and title sound bundle are later
                        // read from.
                        Debug.Log("[Local] : " + ResourceMgr.UnpackedDPPath + "/" + _fileName);
			            FileStream  _dnFileStream   = new FileStream(ResourceMgr.UnpackedDPPath + "/" + _fileName, FileMode.Create, FileAccess.ReadWrite );
				        _dnFileStream.Write(www.bytes, 0, www.bytes.Length);
				        _dnFileStream.Flush();
				        _dnFileStream.Dispose();
				        _dnFileStream.Close();
                    }
                    else
                    {
			            // Pack files go under ResourcePackPath; a pack whose name matches one of
			            // the six known pack names is unpacked right after writing, and any other
			            // ".pak" is only stored.
			            FileStream  _dnFileStream   = new FileStream(ResourceMgr.ResourcePackPath + "/" + _fileName, FileMode.Create, FileAccess.ReadWrite );
				        _dnFileStream.Write(www.bytes, 0, www.bytes.Length);
				        _dnFileStream.Flush();
				        _dnFileStream.Dispose();
				        _dnFileStream.Close();
				                        
                        if(_fileName.Equals(ResourceMgr.fnTriggerPack))
				        {
				            ResourceMgr.UnpackFile( ResourceMgr.PackKind.Trigger );
				        }
				        else if(_fileName.Equals(ResourceMgr.fnMinimapPack))
				        {
				            ResourceMgr.UnpackFile( ResourceMgr.PackKind.MiniMap );
				        }
				        else if(_fileName.Equals(ResourceMgr.fnMapPack))
				        {
				            ResourceMgr.UnpackFile( ResourceMgr.PackKind.Map );
				        }
				        else if(_fileName.Equals(ResourceMgr.fnTablePack))
				        {
				            ResourceMgr.UnpackFile( ResourceMgr.PackKind.Table );
				        }
				        else if(_fileName.Equals(ResourceMgr.fnAIPack))
				        {
				            ResourceMgr.UnpackFile( ResourceMgr.PackKind.AI );
				        }
				        else if(_fileName.Equals(ResourceMgr.fnProjectilePack))
				        {
				            ResourceMgr.UnpackFile( ResourceMgr.PackKind.Projectile );
				        }
				    }
				    
		            // The file is recorded only after it has been written, and unpacked if it is a
		            // known pack, so a failed download is never listed.
		            ResourceMgr.AddDownFileList( _fileName );
		            break;
                }
                //////////////////////////////////
	            // Downloading File End
	            //////////////////////////////////
	            
                pb_PatchGage.value      += _gageDelta;
                // Shows the whole-number percent: a gauge value of 0.5 gives "(50%)".
                lb_PatchPercent.text    = "(" + (int)(pb_PatchGage.value*100) + "%)";
                www.Dispose();
            }
            
            // The gauge is set to exactly 1.0 because the summed deltas may not land on it; this
            // also lets Show_Tip's loop end.
            pb_PatchGage.value      = 1.0f;
            lb_PatchPercent.text    = "(100%)";
            
            // Both new info files are saved only after every download has succeeded, since every
            // failure above ends the coroutine before this point.
            ResourceMgr.SaveNewLRSCInfoFile();
            ResourceMgr.SaveNewFileInfoFile();
            // A forced collection after the download buffers are no longer needed.
            System.GC.Collect();
            
            go_Patch.SetActive(false);
        }
        //////////////////////////////////
        // Download End
        //////////////////////////////////
        
        
        //////////////////////////////////
        // Prolog Movie
        //////////////////////////////////
        UnityEngine.Handheld.PlayFullScreenMovie(ResourceMgr.UnpackedDPPath + "/Prolog_1.mp4", Color.black, FullScreenMovieControlMode.CancelOnInput, FullScreenMovieScalingMode.AspectFit);
        // One frame passes after starting the prolog movie before the loading image is shown.
        yield return null;
		
        /////////////////////////////
		// Full screen loading image
		//     Initialize
        /////////////////////////////
        GM.Show_FullScreenLoadingImg(false);
        // A 1 second pause with the loading image up before local data is read.
        yield return new WaitForSeconds(1.0f);

        //////////////////////////////////
        // Local Data Read
        //////////////////////////////////
        GM.core.Init();
        // GM.core.Init may finish over several frames; the wait is polled every frame until
        // isInitialized is set.
        while(!GM.core.isInitialized)
        {
            yield return null;
        }
        
        //////////////////////////////////
        // Local Quality Set
        //////////////////////////////////
        if(FileMgr.Exists("quality.dat"))
        {
            string  readData    = FileMgr.Read("quality.dat");
            try
            {
                // Stored values 0 to 4 map to VeryLow through VeryHigh; any other number falls
                // back to VeryHigh.
                switch(System.Convert.ToInt16(readData))
                {
                case 0      : GM.core.renderQuality = ED.RenderQuality.VeryLow; break;
                case 1      : GM.core.renderQuality = ED.RenderQuality.Low; break;
                case 2      : GM.core.renderQuality = ED.RenderQuality.Medium; break;
                case 3      : GM.core.renderQuality = ED.RenderQuality.High; break;
                case 4      : GM.core.renderQuality = ED.RenderQuality.VeryHigh; break;
                default     : GM.core.renderQuality = ED.RenderQuality.VeryHigh; break;
                }
            }
            catch(Exception e)
            {
                // Text that cannot be converted to a number is logged and leaves renderQuality as
                // it was.
                Debug.Log("Cannot Set Quality : " + e);
            }
        }
        else
        {
            GM.core.renderQuality   = ED.RenderQuality.VeryHigh;
        }
        
        // Set FrameRate & Half FrameRate Mode
        if(FileMgr.Exists("halfframe.dat"))
        {
            string  readData    = FileMgr.Read("halfframe.dat");
            // Half-frame mode is on only when the file holds exactly "o".
            GM.core.halfFrame   = readData.Equals("o");
        }
        else
        {
            GM.core.halfFrame   = false;
        }
        // Half-frame mode caps rendering at 30 fps; -1 leaves the frame rate to the platform
        // default.
        UnityEngine.Application.targetFrameRate = GM.core.halfFrame ? 30 : -1;
        
        //////////////////////////////////
        // Server Connecting Start
        //////////////////////////////////
        isConnected = false;
        // The gateway address comes from NetworkMgr.paramGTS, which Task_ServerState_Notify filled
        // during the verify handshake.
        NetworkMgr.Connect2GatewayServer();
        state   = new ServerConnectionState();
        // Same 300 by 0.1 second polling as the verify connection, about 30 seconds, but on the
        // gateway session.
        for(i=0; i<300; ++i)
        {
            if(isConnected)
            {
                break;
            }
            
            if(NetworkMgr.isError)
            {
                break;
            }
            
            ConnectionState cs;
		    cs = NetworkMgr.session2GTS.GetServerConnectionState(ref state);
            Debug.Log(cs);
		    switch(cs)
		    {
		        case ConnectionState.Connecting:
		            break;
		            
			    case ConnectionState.Connected:
			        if(NetworkMgr.isConnected)
                    {
                        NetworkMgr.isConnected  = false;
                        isConnected             = true;
                    }
                    break;
		    }
            yield return new WaitForSeconds(0.1f);
        }
        //////////////////////////////////
        // Server Connecting End
        //////////////////////////////////
        
        
        //////////////////////////////////
        // Connecting Failed
        //////////////////////////////////
        if(i >= 300 || NetworkMgr.isError)
        {
	        // A failed gateway connection shows the client version mismatch text, not the network
	        // error used for the verify server.
	        GM.core.dlg_SystemOK.Show(TextMgr.GetText(UIDefines.TextID.Notice_NotMatchClientVersion));
	        GM.Hide_FullScreenLoadingImg();
            yield break;
        }
        
        //////////////////////////////////
        // Censorship
        //////////////////////////////////        
        ProhibitWordChecker.GetInstance().Init();
        
        //////////////////////////////////
        // Remove Loading Image
        // Initial Loading End
        //////////////////////////////////
        
        //////////////////////////////////
        // BGM Loading
        //////////////////////////////////
		go_PrivacyPolicy.SetActive(TextMgr.languageCode == ED.LanguageCode.EN);
		
	    // The title music bundle is loaded from the unpacked folder, and its main asset is
	    // instantiated and played; Unload(false) frees the bundle but keeps the instantiated
	    // object.
	    AssetBundle abBGM   = AssetBundle.CreateFromFile(ResourceMgr.UnpackedDPPath + "/Leoma-title.dp");
	    // Replaces the inspector reference with the AudioSource on the instantiated object.
	    as_TitleBGM         = ((GameObject)Instantiate(abBGM.mainAsset)).GetComponent<AudioSource>();
		as_TitleBGM.Play();
	    abBGM.Unload(false);
	    
        go_Title.SetActive(true);

	    // The loading gauge is filled before the loading image is hidden, once the title screen is
	    // active.
	    GM.currentFullScreenLoadingObject.pb_LoadingGage.value  = 1.0f;
        GM.Hide_FullScreenLoadingImg();
        
        yield return new WaitForSeconds(0.5f);
        
        //////////////////////////////////
        // Android - Banner
        //////////////////////////////////
        UnityToAndroid.ShowNewsBanner_Front1();
        
        // One frame passes after the front banner is requested, before the loop checks whether it
        // is running.
        yield return null;
        
       // Waits frame by frame while the full banner runs, then shows the partial banner.
       while(UnityToAndroid.isRunningBanner(UnityToAndroid.GetFullBanner1_ID()))
        {
            yield return null;
        }
        
        UnityToAndroid.ShowNewsBanner_Part();
    }
    
    //////////////////////////////////
    // Server Select
    //////////////////////////////////
    public  void    ShowServerSelect        ()
    {
        // Every login panel is hidden before the shard list opens.
        go_Login_Android_Google.gameObject.SetActive(false);
        go_Login_Android_SKT.gameObject.SetActive(false);
        go_Login.SetActive(false);
        
        for (int i = 0; i < go_Grid.transform.childCount; ++i)
        {
            Transform child = go_Grid.transform.GetChild(i);
            // Destroy only takes effect at the end of the frame, so DetachChildren below removes
            // the old entries from the grid at once and Reposition lays out only the new ones.
            Destroy(child.gameObject);
        }
        go_Grid.transform.DetachChildren();
        
        foreach(string _name in NetworkMgr.stubGTS2C.shardList)
        {
            GameObject  _go                                 = Instantiate(go_Server) as GameObject;
            _go.GetComponent<LI_Shard>().shardName              = _name;
            // Shard names are numeric text ids: the label shows TextMgr.GetText of the name
            // converted to an int, and Convert.ToInt32 throws on a name that is not a number.
            _go.GetComponent<LI_Shard>().lb_Name.text           = TextMgr.GetText(System.Convert.ToInt32(_name));
            // Setting the parent keeps the world transform, so local position, rotation and scale
            // are reset to sit the entry at the grid origin.
            _go.transform.parent                                = go_Grid.transform;
            _go.transform.localPosition                         = Vector3.zero;
            _go.transform.localRotation                         = Quaternion.identity;
            _go.transform.localScale                            = Vector3.one;
            _go.SetActive(true);
        }
        
        // The grid is laid out after all clones exist, then the scroll view is reset so the list
        // opens at its start.
        go_Grid.GetComponent<UIGrid>().Reposition();
        sv_ServerList.ResetPosition();
        go_ServerSelect.SetActive(true);
    }
    
    public  void    HideServerSelect    ()
    {
        go_ServerSelect.SetActive(false);
    }
    //////////////////////////////////
    // Server Select End
    //////////////////////////////////
    
    //////////////////////////////////
    // Communication
    //////////////////////////////////
    public void Task_ServerState_Notify (byte _result, List<byte> _encryptKey, List<byte> _encryptIV, string _gatewayIP, ushort _gatewayPort)
    {
        // Reply to VerifyInfo_Req. Result 1 with a 16-byte key and a 16-byte IV stores them in
        // Encryptor, stores the gateway address and sets isInitInfoReceived to 1. Result 0 or any
        // other result sets it to 2.
        switch(_result)
        {
        case 0:
            isInitInfoReceived  = 2;
            return;
            
        case 1:
			// A key or IV of any other length is logged and returns without touching
			// isInitInfoReceived, so Start stays in its wait loop.
			if(_encryptKey.Count != 16)
			{
				Debug.Log(_encryptKey.Count);
                return;
            }
			if(_encryptIV.Count != 16)
			{
				Debug.Log(_encryptIV.Count);
                return;
            }
			// The lists are copied into new arrays with ToArray before being assigned to
			// Encryptor.
			byte[]  convertedKey    = _encryptKey.ToArray();
			byte[]  convertedIV     = _encryptIV.ToArray();
			Encryptor.encryptKey    = convertedKey;
			Encryptor.encryptIV     = convertedIV;
			
			// This gateway address is what Start later passes to Connect2GatewayServer.
			NetworkMgr.paramGTS.serverIP	= _gatewayIP;
			NetworkMgr.paramGTS.serverPort	= _gatewayPort;
			break;
			
		default :
            isInitInfoReceived  = 2;
            return;
		}
	    
	    // Reached only through case 1; the other cases return before this, so only a successful
	    // reply stops the timeout check.
	    isInitInfoReceived  = 1;
        GM.core.Stop_NetTimeOverCheck();
    }
    
	public void Task_CheckGusetAccount_Ack (bool IsExist)
	{
	    // Marks the guest-account check as answered and records in GM.isGuestLogin whether a guest
	    // account exists.
	    NetworkMgr.stubGTS2C.isGetGuestAccountCheckAck = true;
		GM.isGuestLogin = IsExist;
        GM.core.Stop_NetTimeOverCheck();
	}
	
	public  void    Handler_OnClick_Login   ()
	{
	    // Does nothing when either label has no text object.
	    if(id_Lbl.text == null) return;
	    if(Pass_Lbl.text == null) return;
	    
	    // 20 Sec
        if(GM.core.Start_NetTimeOutCheck(20))
        {
	        // The request is sent only if Start_NetTimeOutCheck(20) returns true.
	        Debug.Log("Account : "  + id_Lbl.text);
	        NetworkMgr.proxyC2GTS.Login_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, id_Lbl.text, Pass_Lbl.text, 3 );
	    }
	}
	
	public  void    Handler_OnClick_FacebookLogout      ()
	{
	    // Returns the screen to touch-to-login with both store panels closed.
	    LFacebookUtil.Logout();
	    go_TouchLogin.gameObject.SetActive(true);
	    go_Login_Android_Google.SetActive(false);
        go_Login_Android_SKT.SetActive( false );
	}
	
	public  void    Handler_OnClick_RalraTiaLogout       ()
	{
		// requestRalratiaLiveOpen is called only when isRalratiaLiveLogined() returns 1; the panel
		// reset below runs either way.
		if(UnityToAndroid.isRalratiaLiveLogined() == 1)
		{
			UnityToAndroid.requestRalratiaLiveOpen();
		}
	    go_TouchLogin.gameObject.SetActive(true);
	    go_Login_Android_Google.SetActive(false);
        go_Login_Android_SKT.SetActive( false );
	}
	
	public  void    Handler_OnClick_Facebook    ()
	{
		// Starts a 600 timeout check with false as the second argument, then either fetches the
		// logged-in user's info or starts a login.
		GM.core.Start_NetTimeOutCheck(600, false);
		if(FB.IsLoggedIn)
		{
		    LFacebookUtil.GetLoginUserInfo();
		}
		else
		{
			LFacebookUtil.Login();
		}
	}
	
	public  void    Handler_OnClick_RalraTia    ()
	{
		GM.core.Start_NetTimeOutCheck(600);
		      
		// Clears the account-convert flag before a login attempt. With an existing login, the ID,
		// SSO and UUID are sent to the gateway; otherwise a login is requested from the device
		// side.
		AndroidToUnity.GetInstance().isRalratiaLiveAccountConvert    = false;
        if(UnityToAndroid.isRalratiaLiveLogined() == 1)
        {
	        NetworkMgr.proxyC2GTS.Login_RalraTia_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, UnityToAndroid.getRalratiaLiveID(), UnityToAndroid.getRalratiaLiveSSO(), UnityToAndroid.getUUID(), 3 );
        }
        else
        {
            UnityToAndroid.requestRalratiaLiveLogin();
        }
	}
	
	public  void    Handler_OnClick_GooglePlus  ()
	{
		// Starts a 600 timeout check with false as the second argument before the Google Play
		// login starts.
		GM.core.Start_NetTimeOutCheck(600, false);
	    UnityToAndroid.GooglePlay_Login();
	}
	
	public  void    Handler_OnClick_Guest   ()
	{
		GM.core.Start_NetTimeOutCheck(30);
        // The guest flag is set before the demo-account request, so the reply is handled with
        // GM.isGuestLogin already true.
        GM.isGuestLogin = true;
        NetworkMgr.proxyC2GTS.Login_DemoAccount_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, UnityToAndroid.getPhoneNumber(), UnityToAndroid.getUUID() );
	}
	
	public  void    Handler_OnClick_Screen  ()
	{
        // Non-module builds open the plain go_Login panel; module builds first try existing logins
        // for the current store.
        if(BuildSetting.CheckModuleNeed())
        {
            if((ND.StoreType)UnityToAndroid.getStoreType() == ND.StoreType.GOOGLE)
            {
                // && short-circuits, so the timeout check starts only when the login condition
                // holds; if it returns false the chain goes on to the next option.
                if(UnityToAndroid.GooglePlay_IsConnected() && GM.core.Start_NetTimeOutCheck(600))
                {
		            NetworkMgr.proxyC2GTS.Login_Google_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, Social.localUser.id, Social.localUser.userName, 3);
	                return;
                }
                else if(FB.IsLoggedIn && GM.core.Start_NetTimeOutCheck(600))
                {
		            LFacebookUtil.GetLoginUserInfo();
                    return;
                }
                else if(UnityToAndroid.isRalratiaLiveLogined() == 1 && GM.core.Start_NetTimeOutCheck(600))
                {
		            NetworkMgr.proxyC2GTS.Login_RalraTia_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, UnityToAndroid.getRalratiaLiveID(), UnityToAndroid.getRalratiaLiveSSO(), UnityToAndroid.getUUID(), 3 );
                    return;
                }

                // No stored login could be used, so the Google store login panel replaces the
                // touch prompt.
                go_TouchLogin.gameObject.SetActive(false);
                go_Login_Android_Google.SetActive(true);
            }
            else if((ND.StoreType)UnityToAndroid.getStoreType() == ND.StoreType.SKT )
            {
                if(FB.IsLoggedIn && GM.core.Start_NetTimeOutCheck(600))
                {
		            LFacebookUtil.GetLoginUserInfo();
                    return;
                }
                else if(UnityToAndroid.isRalratiaLiveLogined() == 1 && GM.core.Start_NetTimeOutCheck(600))
                {
		            NetworkMgr.proxyC2GTS.Login_RalraTia_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, UnityToAndroid.getRalratiaLiveID(), UnityToAndroid.getRalratiaLiveSSO(), UnityToAndroid.getUUID(), 3 );
                    return;
                }

                // Same fallback for the SKT store, which skips the Google Play check and opens the
                // SKT panel.
                go_TouchLogin.gameObject.SetActive(false);
                go_Login_Android_SKT.SetActive( true );
            }
        }
        else
        {
            // Opens the account and password panel read by Handler_OnClick_Login.
            go_Login.SetActive(true);
        }
	}
	
	public  void    Handler_OnClick_PrivacyPolicy	()
	{
		UnityToAndroid.CallWebNotice(TextMgr.GetText(UIDefines.TextID.URL_Ralratia_Privacy_Page));
	}
    
    public void Task_ConnectToShard(string _shardName)
    {
        // byte.MaxValue marks that no reply has arrived yet; Task_JoinServer overwrites it with
        // the server's result, which wait_Ack_JoinServer polls for.
        NetworkMgr.stubGTS2C.shardSelectAck = byte.MaxValue;
        GM.selectedShardName                = _shardName;
		NetworkMgr.proxyC2GTS.JoinServer_Req(HostID.HostID_Server, RmiContext.SecureReliableSend, _shardName );
        // The poller starts right after the request, so it is running before the reply arrives.
        StartCoroutine(wait_Ack_JoinServer());
    }
    
    public void Task_Login(byte _result, NetCommon.ListString _shards)
    {
        // Sorts shard names in descending order before storing them: "101", "103", "102" become
        // "103", "102", "101".
        _shards.Sort( (x, y) => y.CompareTo(x) );
        
	    switch (_result)
	    {
	    case 1:
	        NetworkMgr.stubGTS2C.shardList    = _shards;
	        
            // An empty shard list shows the same quit dialog as a failed login.
            if(NetworkMgr.stubGTS2C.shardList.Count > 0)
		    {
            	// The flag is cleared before the shard list opens, so the agent connection wait
            	// later sees only a new signal.
            	NetworkMgr.isConnected = false;
			    ShowServerSelect();
		    }
		    else
		    {
                GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.ApplicationQuit, TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork) );
		    }
		    
		    break;

	    default:
            GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.ApplicationQuit, TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork) );
            break;
        }
        
        // Runs for every result, so the login timeout check always stops once a reply arrives.
        GM.core.Stop_NetTimeOverCheck();
    }
    
    public void Task_JoinServer(byte _result, ulong _token, string _IP, ushort _port)
    {
        // Any result, including failure, replaces the byte.MaxValue marker and so ends the
        // poller's wait.
        NetworkMgr.stubGTS2C.shardSelectAck = _result;
        if(_result == 0)
        {
            // On result 0 the token and the agent server address are stored before the connection
            // to the agent server starts.
            NetworkMgr.stubGTS2C.tokenFromGTS   = _token;
            NetworkMgr.paramAS.serverIP         = _IP;
            NetworkMgr.paramAS.serverPort       = _port;
            
            NetworkMgr.Connect2AgentServer();
        }
        else
        {
            // Any nonzero result stops the timeout check and shows the quit dialog.
            GM.core.Stop_NetTimeOverCheck();
            GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.ApplicationQuit, TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork) );
        }
    }
    
    private IEnumerator wait_Ack_JoinServer()
    {
        // Checks every 0.1 seconds, up to 300 times, whether Task_JoinServer has replaced the
        // marker.
        for(int i = 0; i < 300; ++i )
        {
            yield return new WaitForSeconds(0.1f);
            if(NetworkMgr.stubGTS2C.shardSelectAck == byte.MaxValue)
            {
                continue;
            }
            
            //----- Check ACK
            switch(NetworkMgr.stubGTS2C.shardSelectAck)
	        {
            // Result 0 hands over to the agent connection wait; any other result shows the quit
            // dialog.
            case 0:
	            StartCoroutine(wait_Connect_AgentServer_Req());
                yield break;
            
            default:
                GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.ApplicationQuit, TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork) );
                yield break;
            }
        }
    }
        
    private IEnumerator wait_Connect_AgentServer_Req()
	{
        ServerConnectionState   state   = new ServerConnectionState();
        // Waits about 30 seconds, in 300 checks of 0.1 seconds, for the agent session to report
        // Connected with NetworkMgr.isConnected set.
        for(int i=0; i<300; ++i)
        {
            ConnectionState cs;
		    cs = NetworkMgr.session2AS.GetServerConnectionState(ref state);
            Debug.Log(cs);
		    switch(cs)
		    {
		        case ConnectionState.Connecting:
		            Debug.Log("wait login...");
		            break;
		            
			    case ConnectionState.Connected:
			        // Unlike the earlier connection loops, this one does not clear
			        // NetworkMgr.isConnected before starting the scene load.
			        if(NetworkMgr.isConnected)
			        {
			            StartCoroutine(loading_NextScene());
                        yield break;
                    }
                    break;
		    }
            yield return new WaitForSeconds(0.1f);
        }
        
        // Reached only when all 300 checks passed without a usable connection.
        GM.core.Stop_NetTimeOverCheck();
        GM.core.dlg_SimpleOK.Show( DH_Simple_OK.Type.ApplicationQuit, TextMgr.GetText(UIDefines.TextID.Notice_DisabledAccessNetwork) );
        Debug.Log("Agent Server Dead");
    }
    
    private IEnumerator loading_NextScene()
    {
		// Shows the loading image and waits 1 second before starting the load.
		GM.Show_FullScreenLoadingImg(false);
		yield return new WaitForSeconds(1.0f);
		
		GM.core.Stop_NetTimeOverCheck();
		
		// News banners and the login button are hidden only in module builds, before the scene
		// changes.
		if(BuildSetting.CheckModuleNeed()){
			UnityToAndroid.hideAllNewsBanner();
        	UnityToAndroid.showRalratiaLiveButton( false );
		}
		
		// Loads "Select" asynchronously and copies its progress into the loading gauge each frame
		// until it is done.
		AsyncOperation  async	= Application.LoadLevelAsync( "Select" );
		while(!async.isDone)
		{
	        GM.currentFullScreenLoadingObject.pb_LoadingGage.value  = async.progress;
			yield return null;
		}
    }
    //////////////////////////////////
    // Communication End
    //////////////////////////////////
    
    public  void    Handler_OnClick_Logout  ()
    {
        // Only the gateway session is closed here; the login panels are left as they are.
        NetworkMgr.DisconnectGatewayServer();
    }
}
