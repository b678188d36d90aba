/*
 * Loads an asset bundle from a file on disk as a coroutine, keeping the bundle and loading state
 * in static fields, so only one load is tracked at a time. Load first calls Prepare, which unloads
 * any earlier bundle. Callers then poll CheckState until Done and fetch the result with
 * GetAssetBundle.
 */
using ED;
using System.Collections;
using System.IO;
using UnityEngine;

public class DPLoader
{
    private static WWW www = null;
    private static AssetBundle ab;
    private static LoadingState state;
    public static float progress;
    public static void Prepare()
    {
        Clear();

        progress    = 0;
        state       = LoadingState.None;
    }
    public static void Clear()
    {
        // Unload(false) frees the bundle but keeps assets already loaded from it.
        if (ab != null) { ab.Unload(false); ab = null; }
        if (www!=null) { www.Dispose(); www = null; }
    }
    public static IEnumerator Load(string fileName)
    {
        Prepare();
        state = LoadingState.Loading;

        if (fileName == null)
        {
            state = LoadingState.Error;
            yield break;
        }

        byte[] byteStream = File.ReadAllBytes(fileName);
        AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);
        // State stays Loading while the request runs, and the bundle is stored only once isDone is
        // set.
        while (!abcr.isDone)
        {
            yield return abcr;
        }
        ab = abcr.assetBundle;
        state = LoadingState.Done;
    }
    public static LoadingState    CheckState() { return state; }
    public static WWW GetWWW() { return www; }
    public static AssetBundle GetAssetBundle() { return ab; }
    public static void UnLoad() 
    {
        ab.Unload(false); 
    }
}
