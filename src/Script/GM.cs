/*
 * Holds process-wide static state for the game: scene cameras, the core and loader objects,
 * session flags, a shader cache and the active full-screen loading screen. The loading-screen, map
 * and shader methods read core, so core must be assigned before they run. Quality tuning happens
 * in two passes. RefreshMapObject deletes named map objects from the scene. RefreshShader swaps
 * renderer shaders for cheaper variants fetched through GetShader, which caches each shader it
 * finds under the requested name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GM
{

	#region GameObject

	public static UnityEngine.Camera uiCamera { get; set; }
	public static UnityEngine.Camera mainCamera = null;

	/// <summary>
	/// Read by Show_FullScreenLoadingImg, RefreshMapObject and RefreshShader, which throw if this
	/// is still null when they run.
	/// </summary>
	public static GameCore core = null;
	public static MapLoader mapLoader = null;
	public static ItemLoader itemLoader = null;

	#endregion

	#region Flag

	public static bool isBackToCharacterSelect = false;
	public static bool afterDungeonPlay = false;
	public static bool isGuestLogin { get; set; }

	#endregion

	#region UI

	public static int tempMsgIndex = 0;

	/// <summary>
	/// 현재 플레이중인 던전이 있을 경우 저장하는 변수, 인던 종료시 초기화한다.
	/// </summary>
	public static ED.DungeonType currentDungeonType = ED.DungeonType.None;

	#endregion

	#region 공개방 생성

	public static bool publicRoomCreate = false;                    ///< 공개방 생성 여부

	public static string selectedShardName			= string.Empty;         // 서버셀렉트 화면에서 선택한 채널 이름. 
																			// 추후 채널 변경할 때나, 멀티 채팅 이용등에 사용됨

	#endregion

	#region Android

	public static AndroidInitializer androidInitializer = null;

	#endregion

	#region States, Etc

	public static ED.BattleEnterState battleEnterState = ED.BattleEnterState.None;
	public static bool isBattleCancel = false;

	public static bool isShownLobbyBanner = false;

	// 쉐이더 및 쉐이더 로딩에 대한 로직은 자주 바뀌는 경향이 있는데.. 그때마다 꼭 GameCore를 수정해줘아햇다.
	// GameCore는 UI만 있어야 하는 클래스이다보니, 이렇게 변경사항이 있을 때마다 수정하는 것이 무의미하다는 판단하에..
	// GameCore가 아닌 이곳에 코드를 추가한다.

	public static Dictionary<string, Shader> shaderList = new Dictionary<string, Shader>();

	#endregion

	/// <summary>
	/// Holds at most one loading screen at a time; Show replaces any existing one and Hide clears
	/// the reference after ending it.
	/// </summary>
	public static LH_Loading_FullScreen currentFullScreenLoadingObject = null;

	/// <summary>
	/// Does nothing when no loading screen is held, so a second Hide in a row has no effect.
	/// </summary>
	public static void Hide_FullScreenLoadingImg()
	{
		if(currentFullScreenLoadingObject == null)
			return;

		currentFullScreenLoadingObject.End_Loading();
		currentFullScreenLoadingObject = null;
	}

	public static void Show_FullScreenLoadingImg(bool _autoDestroy)
	{
		// Destroys the previous instance before creating a new one, so overlapping Show calls
		// leave only the newer screen in the scene.
		if(currentFullScreenLoadingObject != null)
		{
			MonoBehaviour.Destroy(currentFullScreenLoadingObject.gameObject);
			currentFullScreenLoadingObject = null;
		}

		GameObject go = MonoBehaviour.Instantiate(core.go_FullScreenLoading) as GameObject;
		currentFullScreenLoadingObject = go.GetComponent<LH_Loading_FullScreen>();
		// Sets the bar to zero before starting, so it starts empty whatever value the prefab
		// carries.
		currentFullScreenLoadingObject.pb_LoadingGage.value = 0.0f;
		currentFullScreenLoadingObject.Start_Loading(_autoDestroy);
	}

	/// <summary>
	/// Removes map decoration objects by name according to render quality. VeryHigh keeps
	/// everything, High removes only __mapfog, and Medium also removes __mapeff. Low, VeryLow and
	/// any other value also remove __maplight. DestroyImmediate removes each object at once rather
	/// than at the end of the frame.
	/// </summary>
	public static void RefreshMapObject()
	{
		switch(core.renderQuality)
		{
			case ED.RenderQuality.VeryHigh:
				break;
			case ED.RenderQuality.High:
				if(GameObject.Find("__mapfog") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapfog"));
				break;
			case ED.RenderQuality.Medium:
				if(GameObject.Find("__mapfog") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapfog"));

				if(GameObject.Find("__mapeff") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapeff"));
				break;
			case ED.RenderQuality.Low:
				if(GameObject.Find("__mapfog") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapfog"));

				if(GameObject.Find("__mapeff") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapeff"));

				if(GameObject.Find("__maplight") != null)
					GameObject.DestroyImmediate(GameObject.Find("__maplight"));
				break;
			case ED.RenderQuality.VeryLow:
				if(GameObject.Find("__mapfog") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapfog"));

				if(GameObject.Find("__mapeff") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapeff"));

				if(GameObject.Find("__maplight") != null)
					GameObject.DestroyImmediate(GameObject.Find("__maplight"));
				break;
			default:
				if(GameObject.Find("__mapfog") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapfog"));

				if(GameObject.Find("__mapeff") != null)
					GameObject.DestroyImmediate(GameObject.Find("__mapeff"));

				if(GameObject.Find("__maplight") != null)
					GameObject.DestroyImmediate(GameObject.Find("__maplight"));
				break;
		}
	}

    /// <summary>
    /// After clearing, each GetShader call looks its shader up again with Shader.Find and refills
    /// the cache.
    /// </summary>
    public static void ClearShaderList()
    {
        shaderList.Clear();
    }

	/// <summary>
	/// Walks every Renderer under _go, inactive ones included, and swaps known shaders for cheaper
	/// ones by exact name; VeryHigh and High change nothing. Each else-if chain stops at the first
	/// matching name, so a renderer gets at most one swap per call.
	/// </summary>
	public static void RefreshShader(GameObject _go)
	{
		if(_go == null)
			return;

		Renderer[] rendererList = _go.GetComponentsInChildren<Renderer>(true);

		foreach(Renderer renderer in rendererList)
		{
			switch(core.renderQuality)
			{
				case ED.RenderQuality.VeryHigh:
					break;
				case ED.RenderQuality.High:
					break;
				// Medium reduces the T4M terrain blend from 4 to 3 textures, while Low and below
				// reduce it to 2. Character shaders are swapped only at VeryLow and in the default
				// case.
				case ED.RenderQuality.Medium:
					if(renderer.material.shader.name.Equals("LOM4/Terrain_OverShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_OverShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Terrain_UnderShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_UnderShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures"))
					{
						renderer.material.shader = GM.GetShader("T4MShaders/ShaderModel2/Diffuse/T4M 3 Textures");
					}
					break;
				case ED.RenderQuality.Low:
					if(renderer.material.shader.name.Equals("LOM4/Terrain_OverShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_OverShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Terrain_UnderShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_UnderShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures"))
					{
						renderer.material.shader = GM.GetShader("T4MShaders/ShaderModel2/Diffuse/T4M 2 Textures");
					}
					break;
				case ED.RenderQuality.VeryLow:
					if(renderer.material.shader.name.Equals("LOM4/Character_NoAlpha"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Character_NoAlpha_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Character_AlphaTest"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Character_AlphaTest_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Terrain_OverShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_OverShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Terrain_UnderShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_UnderShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures"))
					{
						renderer.material.shader = GM.GetShader("T4MShaders/ShaderModel2/Diffuse/T4M 2 Textures");
					}
					break;
				default:
					if(renderer.material.shader.name.Equals("LOM4/Character_NoAlpha"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Character_NoAlpha_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Character_AlphaTest"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Character_AlphaTest_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Terrain_OverShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_OverShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("LOM4/Terrain_UnderShadow"))
					{
						renderer.material.shader = GM.GetShader("LOM4/Terrain_UnderShadow_Low");
					}
					else if(renderer.material.shader.name.Equals("T4MShaders/ShaderModel2/Diffuse/T4M 4 Textures"))
					{
						renderer.material.shader = GM.GetShader("T4MShaders/ShaderModel2/Diffuse/T4M 2 Textures");
					}
					break;
			}
		}
	}

	/// <summary>
	/// Returns the cached shader for the name; otherwise it looks the name up with Shader.Find and
	/// caches a hit. A miss falls back to Mobile/Diffuse: if GetShader("X") finds nothing, it
	/// returns GetShader("Mobile/Diffuse"). That second call names Mobile/Diffuse itself, so the
	/// recursion ends there and returns null if that shader is also missing. Misses are not cached,
	/// so each later request for a missing name repeats Shader.Find.
	/// </summary>
	public static Shader GetShader(string _shaderName)
	{
		if(shaderList.ContainsKey(_shaderName))
		{
			return shaderList[_shaderName];
		}
        
		Shader Tempshader = Shader.Find(_shaderName);

		if(Tempshader != null)
		{
			shaderList.Add(_shaderName, Tempshader);
			return Tempshader;
		}

		return _shaderName.Equals("Mobile/Diffuse") ? null : GetShader("Mobile/Diffuse");
	}


    public static void RefreshShader_Test(GameObject _go)
	{
        if(_go == null)
            return;

        Renderer[] rendererList = _go.GetComponentsInChildren<Renderer>(true);

        foreach(Renderer renderer in rendererList)
        {
            // Gives each renderer the shader that Shader.Find currently returns for its own shader
            // name, bypassing the GetShader cache and fallback.
            renderer.material.shader = Shader.Find(renderer.material.shader.name);
        }
	}
}
