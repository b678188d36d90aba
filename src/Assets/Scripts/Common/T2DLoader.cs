/*
 * Loads XML stored as the main text asset of an asset bundle file. The Load coroutine reads the
 * file, builds the bundle in memory and parses the text into a shared static XmlDocument. Callers
 * poll CheckState for Done, then read the document through GetXml.
 */
using UnityEngine;
using System.Collections;
using System.Xml; 
using System.IO; 
using ED; 

// 이전에 설정되 리소스를 vs를 통하여 파싱하여 저장하는 클래스 
public class T2DLoader {

	static WWW www;
	static AssetBundle ab = null;
	static LoadingState state = LoadingState.None;
	public static float progress = 0f;

	static XmlDocument currXmlDoc = null; 
	public static void Prepare() {
		Clear ();
		progress = 0f;
		state = LoadingState.None;
	}
	public static void Clear() {
		currXmlDoc = null; 
	
		if (ab != null) {
			ab.Unload (false);
			ab = null; 
		}		
	}
	/// <summary>
	/// Prepare drops any earlier document and bundle first, so a new load replaces the previous
	/// result.
	/// </summary>
	public static IEnumerator Load(string fileName) {
		Prepare ();
		state = LoadingState.Loading; 
		if (fileName == null) {
			state = LoadingState.Error;
			yield break;
		}
		
		if (fileName == null) {
			state = LoadingState.Error;
			yield break;
		} 
			
		byte []byteStream; 
		byteStream = File.ReadAllBytes(fileName); 
		AssetBundleCreateRequest abcr = AssetBundle.CreateFromMemory(byteStream);	
		while (abcr.isDone == false) {
			yield return abcr; 
		}
		
		ab = abcr.assetBundle; 		
				
		TextAsset ta = ab.mainAsset as TextAsset; 
		
		MemoryStream stream = new MemoryStream(ta.bytes); 
		currXmlDoc = new XmlDocument(); 
		// A null resolver keeps the parser from fetching external resources.
		currXmlDoc.XmlResolver = null; 
		currXmlDoc.Load(stream); 
		
		yield return new WaitForFixedUpdate(); 
		 
		ab.Unload (false);
		state = LoadingState.Done; 
	}
	public static LoadingState CheckState() {
		return state; 
	}
	public static XmlDocument GetXml() {
		return currXmlDoc; 
	}
}
