using UnityEngine;

// CDN 버전 파일 (CsvParser.ParseCDNVersionInfo) 의 한 줄 : 앱 버전별 접속 서버와 패치 CDN.
public class LVersionInfo
{
    public enum ServiceKind
    {
        QA          = 0,
        Review      = 1,
        Service     = 2,
    }

    public  string          version     = string.Empty;     // 앱 패키지 버전
    public  ServiceKind     serviceKind = ServiceKind.Service;
    public  string          serverURL   = string.Empty;     // 비어 있으면 서비스 서버
    public  string          targetCDN   = string.Empty;     // "http://..." 이면 그대로, 아니면 CDN 아래 폴더 이름

    // CDN 아래 기기별 폴더 ("android/", "ios/")
    public string GetDeviceTag()
    {
#if UNITY_IPHONE
        return "ios/";
#else
        return "android/";
#endif
    }
}
