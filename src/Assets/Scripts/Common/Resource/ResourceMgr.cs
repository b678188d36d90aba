/*
 * Works out which CDN files need downloading by comparing "name,version" lists, records each
 * finished download so an interrupted patch can resume, and unzips .pak packs into their folders.
 * The local list and the leftover temp list are loaded first, then the list just fetched from the
 * CDN. GetDnFileList then yields the names whose version differs or whose file is missing, and
 * HasPrevDownList reports files already fetched at that version. AddDownFileList logs each
 * completed file, and SaveNewFileInfoFile commits the whole patch. Locale files follow the same
 * pattern through the LRSC methods, without a resume list. All state is static, and InitLocalPath
 * creates the folders these file writes rely on.
 */
using UnityEngine;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;

// 로컬 리소스 폴더와 CDN 패치 관리.
//
// 로컬 (Application.persistentDataPath 아래) :
//   Pack/            받은 .pak 파일          T2D/Table/   Table.pak 을 푼 테이블 (*.t2d)
//   DP/              받은 .dp 파일 (모델, 이펙트, 맵 씬, 사운드)
//   DP/AI/           AI.pak                  DP/Projectile/  Projectile.pak
//   DP/Trigger/      Trigger.pak             DP/MiniMap/     MiniMap.pak
//   T2D/Map/         Map.pak (맵 T2D)         Locale/         locale/ 아래 언어별 파일
//   Temp/            CDN 에서 받은 FileInfo.txt, LRSCInfo.txt, 받다 끊긴 파일 목록 (TempDownList.txt)
//   FileInfo.txt     (Locale/LRSCInfo.txt)    마지막으로 패치를 마친 파일 목록
//
// FileInfo.txt / LRSCInfo.txt : 한 줄에 "파일이름,버전" (첫 줄 "name,version" 은 머리글).
// 버전이 로컬과 다르거나 로컬에 파일이 없으면 받을 목록에 들어감.
// .pak : zip 파일. UnpackFile 이 종류별 폴더에 풀어 놓음 (zip 안의 하위 폴더는 그대로).
public class ResourceMgr
{
    /// <summary>
    /// Each value selects both the .pak file name and the target folder in UnpackFile.
    /// </summary>
    public enum PackKind
    {
        Trigger,
        MiniMap,
        Map,
        Table,
        AI,
        Projectile,
    }

    // CDN 파일 이름
    public const string CDNVersionInfoFile  = "/CDNVersionInfo.csv";    // "http://" + CDN 호스트 + 이 이름
    public const string fnCDNNotice         = "Notice.csv";             // 기기 폴더 위 (service/, qa/ ...)
    public const string fnFileInfo          = "FileInfo.txt";
    const string fnLRSCInfo                 = "LRSCInfo.txt";
    public const string fnTriggerPack       = "Trigger.pak";
    public const string fnMinimapPack       = "MiniMap.pak";
    public const string fnMapPack           = "Map.pak";
    public const string fnTablePack         = "Table.pak";
    public const string fnAIPack            = "AI.pak";
    public const string fnProjectilePack    = "Projectile.pak";

    const string fnTempDownList             = "TempDownList.txt";

    /// <summary>
    /// May be set with or without a trailing slash; GetCDNPath normalises it.
    /// </summary>
    public static string targetCDNPath      = string.Empty;

    /// <summary>
    /// Holds name to version for the last completed patch, the CDN list just downloaded, that
    /// list's line order, and files already fetched during an interrupted patch.
    /// </summary>
    static Dictionary<string, string> localFileInfo     = new Dictionary<string, string>();
    static Dictionary<string, string> dnFileInfo        = new Dictionary<string, string>();
    static List<string>               dnFileOrder       = new List<string>();
    static Dictionary<string, string> prevDownList      = new Dictionary<string, string>();

    /// <summary>
    /// Same roles as the file-list fields above, for locale resources.
    /// </summary>
    static Dictionary<string, string> localLRSCInfo     = new Dictionary<string, string>();
    static Dictionary<string, string> dnLRSCInfo        = new Dictionary<string, string>();
    static List<string>               dnLRSCOrder       = new List<string>();

    //===============================
    // Path
    //===============================

    static string LocalRoot                     { get { return Application.persistentDataPath; } }

    public static string ResourcePackPath       { get { return LocalRoot + "/Pack"; } }
    public static string TmpDnFileInfoPath      { get { return LocalRoot + "/Temp"; } }
    public static string UnpackedDPPath         { get { return LocalRoot + "/DP"; } }
    /// <summary>
    /// TrimEnd drops the trailing slash of the PathTool constant, so callers can append "/" plus a
    /// file name without doubling it.
    /// </summary>
    public static string UnpackedTablePath      { get { return LocalRoot + PathTool.T2D_TABLE.TrimEnd('/'); } }
    public static string UnpackedAIPath         { get { return LocalRoot + PathTool.DP_AI.TrimEnd('/'); } }
    public static string UnpackedProjectilePath { get { return LocalRoot + PathTool.DP_PROJECTILE.TrimEnd('/'); } }
    public static string UnpackedLocalePath     { get { return LocalRoot + "/Locale"; } }

    static string UnpackedTriggerPath           { get { return LocalRoot + PathTool.DP_TRIGGER.TrimEnd('/'); } }
    static string UnpackedMiniMapPath           { get { return LocalRoot + PathTool.DP_MINIMAP.TrimEnd('/'); } }
    static string UnpackedMapPath               { get { return LocalRoot + PathTool.T2D_MAP.TrimEnd('/'); } }

    // 로컬 폴더를 만들고, PathTool 의 경로 (/T2D/..., /DP/...) 가 이 폴더들을 가리키게 함
    public static void InitLocalPath()
    {
        // Includes the DP map folder even though no pack unpacks into it, so it exists before
        // anything reads from it.
        string[] folders =
        {
            ResourcePackPath, TmpDnFileInfoPath, UnpackedDPPath, UnpackedTablePath, UnpackedAIPath,
            UnpackedProjectilePath, UnpackedLocalePath, UnpackedTriggerPath, UnpackedMiniMapPath, UnpackedMapPath,
            LocalRoot + PathTool.DP_MAP.TrimEnd('/'),   // 프리존 맵 (FreeZoneMgr 가 /DP/Map/ 에서 읽음)
        };

        foreach (string folder in folders)
        {
            // Creates missing parent folders too, and does nothing if the folder already exists.
            Directory.CreateDirectory(folder);
        }

        // Set only after the folders exist, so PathTool paths resolve under persistentDataPath.
        PathTool.prefix = LocalRoot;
    }

    public static string GetCDNPath()
    {
        // For example, "cdn/qa" becomes "cdn/qa/" and "cdn/qa/" is returned as is. An empty value
        // stays empty rather than turning into "/".
        if (string.IsNullOrEmpty(targetCDNPath) || targetCDNPath.EndsWith("/"))
            return targetCDNPath;

        return targetCDNPath + "/";
    }

    //===============================
    // Pack
    //===============================

    public static void UnpackFile(PackKind _kind)
    {
        string packFile = string.Empty;
        string target = string.Empty;

        switch (_kind)
        {
            case PackKind.Trigger:      packFile = fnTriggerPack;       target = UnpackedTriggerPath;       break;
            case PackKind.MiniMap:      packFile = fnMinimapPack;       target = UnpackedMiniMapPath;       break;
            case PackKind.Map:          packFile = fnMapPack;           target = UnpackedMapPath;           break;
            case PackKind.Table:        packFile = fnTablePack;         target = UnpackedTablePath;         break;
            case PackKind.AI:           packFile = fnAIPack;            target = UnpackedAIPath;            break;
            case PackKind.Projectile:   packFile = fnProjectilePack;    target = UnpackedProjectilePath;    break;
        }

        // Makes sure the target folder exists even if InitLocalPath was not called.
        Directory.CreateDirectory(target);
        // The true argument overwrites files left by an earlier unpack, and folders inside the zip
        // are recreated below the target.
        ZipFile.ExtractToDirectory(ResourcePackPath + "/" + packFile, target, true);

        Debug.Log("[Unpack] : " + packFile + " -> " + target);
    }

    //===============================
    // Locale (LRSCInfo.txt)
    //===============================

    // 지난번 패치를 마친 언어 리소스 목록
    public static void LoadLRSCInfo()
    {
        List<string> order = new List<string>();
        // The line order is discarded; only version lookups are needed for the local list.
        localLRSCInfo = LoadInfoFile(UnpackedLocalePath + "/" + fnLRSCInfo, order);
    }

    // CDN 에서 방금 받은 목록
    public static void LoadDnLRSCInfo()
    {
        // A fresh order list is built on each load, so names from an earlier CDN list do not
        // linger.
        dnLRSCOrder = new List<string>();
        dnLRSCInfo = LoadInfoFile(TmpDnFileInfoPath + "/" + fnLRSCInfo, dnLRSCOrder);
    }

    public static List<string> GetDnLocaleFileList()
    {
        List<string> list = new List<string>();

        // Walks the CDN order so the result keeps the order of the downloaded list.
        foreach (string name in dnLRSCOrder)
        {
            if (NeedDownload(name, dnLRSCInfo, localLRSCInfo, UnpackedLocalePath + "/" + name))
                list.Add(name);
        }

        return list;
    }

    public static void SaveNewLRSCInfoFile()
    {
        string dnFile = TmpDnFileInfoPath + "/" + fnLRSCInfo;
        // If nothing was downloaded, the existing local list stays in place.
        if (!File.Exists(dnFile))
            return;

        File.Copy(dnFile, UnpackedLocalePath + "/" + fnLRSCInfo, true);
        // Copies the dictionary so the in-memory local list matches the file that was just
        // written.
        localLRSCInfo = new Dictionary<string, string>(dnLRSCInfo);
    }

    //===============================
    // Files (FileInfo.txt)
    //===============================

    public static void LoadLocalFileInfo()
    {
        List<string> order = new List<string>();
        localFileInfo = LoadInfoFile(LocalRoot + "/" + fnFileInfo, order);
    }

    // 지난번 패치 도중 끊겼을 때 이미 받아 둔 파일들
    public static void LoadPrevTempDownList()
    {
        List<string> order = new List<string>();
        prevDownList = LoadInfoFile(TmpDnFileInfoPath + "/" + fnTempDownList, order);
    }

    public static void LoadDnFileInfo()
    {
        dnFileOrder = new List<string>();
        // Fills dnFileOrder as a side effect; GetDnFileList and HasPrevDownList depend on this
        // having run.
        dnFileInfo = LoadInfoFile(TmpDnFileInfoPath + "/" + fnFileInfo, dnFileOrder);
    }

    public static List<string> GetDnFileList()
    {
        List<string> list = new List<string>();

        foreach (string name in dnFileOrder)
        {
            // .pak files are checked under Pack, all other files under DP; see GetLocalFilePath.
            if (NeedDownload(name, dnFileInfo, localFileInfo, GetLocalFilePath(name)))
                list.Add(name);
        }

        return list;
    }

    // 이번에 받을 버전을 이미 받아 둔 파일인가
    public static bool HasPrevDownList(string _fileName)
    {
        string prevVersion;
        if (!prevDownList.TryGetValue(_fileName, out prevVersion))
            return false;

        string dnVersion;
        if (!dnFileInfo.TryGetValue(_fileName, out dnVersion))
            return false;

        // All three conditions must hold: the file is in the resume list, the logged version
        // equals the new CDN version, and the file is still on disk. A file logged at an older
        // version is downloaded again.
        return prevVersion.Equals(dnVersion) && File.Exists(GetLocalFilePath(_fileName));
    }

    // 받기를 마친 파일 : 끊겨도 다음에 다시 받지 않도록 바로 적어 둠
    public static void AddDownFileList(string _fileName)
    {
        string version;
        if (!dnFileInfo.TryGetValue(_fileName, out version))
            version = string.Empty;

        prevDownList[_fileName] = version;

        // Appended right away in the same "name,version" format that LoadInfoFile reads. If a name
        // is logged twice, the later line wins on reload.
        File.AppendAllText(TmpDnFileInfoPath + "/" + fnTempDownList, _fileName + "," + version + "\n");
    }

    // 패치 완료 : 받은 목록이 새 로컬 목록이 되고, 끊긴 목록은 지움
    public static void SaveNewFileInfoFile()
    {
        string dnFile = TmpDnFileInfoPath + "/" + fnFileInfo;
        // The local list is replaced only when a downloaded list exists, but the resume list below
        // is always cleared.
        if (File.Exists(dnFile))
        {
            File.Copy(dnFile, LocalRoot + "/" + fnFileInfo, true);
            localFileInfo = new Dictionary<string, string>(dnFileInfo);
        }

        string tempList = TmpDnFileInfoPath + "/" + fnTempDownList;
        if (File.Exists(tempList))
            File.Delete(tempList);

        // Clears the in-memory copy as well, so HasPrevDownList returns false until a new resume
        // list is loaded.
        prevDownList.Clear();
    }

    //===============================
    // Util
    //===============================

    static string GetLocalFilePath(string _fileName)
    {
        // Case-sensitive test: "Table.pak" maps to Pack/Table.pak, while "x.dp" or "X.PAK" maps
        // under DP.
        if (_fileName.EndsWith(".pak"))
            return ResourcePackPath + "/" + _fileName;

        return UnpackedDPPath + "/" + _fileName;
    }

    /// <summary>
    /// _name must be a key of _dnInfo; callers pass only names taken from the matching order list.
    /// Downloading is needed when the local list lacks the name, the versions differ, or the file
    /// is gone even though the versions match.
    /// </summary>
    static bool NeedDownload(string _name, Dictionary<string, string> _dnInfo, Dictionary<string, string> _localInfo, string _localPath)
    {
        string localVersion;
        if (!_localInfo.TryGetValue(_name, out localVersion))
            return true;

        if (!localVersion.Equals(_dnInfo[_name]))
            return true;

        return !File.Exists(_localPath);
    }

    // "이름,버전" 줄들. 없는 파일은 빈 목록
    static Dictionary<string, string> LoadInfoFile(string _path, List<string> _order)
    {
        Dictionary<string, string> info = new Dictionary<string, string>();

        // A missing file yields an empty list, so every CDN entry then counts as needing download.
        if (!File.Exists(_path))
            return info;

        foreach (string rawLine in File.ReadAllLines(_path))
        {
            // Whitespace around the line and around each part is ignored. A line with no comma
            // becomes a name with an empty version.
            string line = rawLine.Trim();
            if (line.Length == 0)
                continue;

            string name = line;
            string version = string.Empty;

            int comma = line.IndexOf(',');
            if (comma >= 0)
            {
                name = line.Substring(0, comma).Trim();
                version = line.Substring(comma + 1).Trim();
            }

            // "name" (any case) is skipped only while nothing has been read yet, which drops the
            // header. A later entry called "name" is kept.
            if (name.Length == 0 || (_order.Count == 0 && info.Count == 0 && name.ToLower().Equals("name")))
                continue;

            // For a duplicate name, the first position in the order is kept but the last version
            // wins. For example, "a.dp,3" then "a.dp,4" gives order [a.dp] and version 4.
            if (!info.ContainsKey(name))
                _order.Add(name);

            info[name] = version;
        }

        return info;
    }
}
