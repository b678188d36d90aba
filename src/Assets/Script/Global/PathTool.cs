using UnityEngine;

using System.IO;

public class PathTool
{
    public static string prefix = string.Empty;
	
	public const string t2d = ".t2d";
	public const string dp = ".dp";
	public const string wav = ".mp3";
    public const string bgm = ".mp3";
	
	public const string T2D_TABLE	      = "/T2D/Table/";
	public const string T2D_MAP			  = "/T2D/Map/";
	public const string T2D_MONSTER	      = "/T2D/Monster/";
	
	public const string DP_AI			  = "/DP/AI/";
	public const string DP_EFFECT		  = "/DP/Effect/";
	public const string DP_EVENTOBJECT    = "/DP/EventObject/";
	public const string DP_ITEM			  = "/DP/Item/";
	public const string DP_MAP			  = "/DP/Map/";
	public const string DP_MINIMAP 		  = "/DP/MiniMap/";
	public const string DP_MONSTER		  = "/DP/Monster/";
	public const string DP_PLAYER		  = "/DP/Player/";
	public const string DP_PROJECTILE	  = "/DP/Projectile/";
	public const string DP_SOUND		  = "[SE]/";
	public const string DP_BGM			  = "/DP/BGM/";
	public const string DP_TRIGGER		  = "/DP/Trigger/";
	public const string DP_ICON			  = "/DP/Icon/";

	public const string IC_SKILL          = "[Icons]/[SkillIcons]/";
	public const string IC_BUF			  = "[Icons]/[BufIcons]/";
	public const string IC_POTION		  = "[Icons]/[PotionIcons]/";
	public const string IC_FACE		  	  = "[Icons]/[Face]/";
	public const string IC_ITEM			  = "";

    public const string NIC_SYSTEM          = "[Icons]/[System]/";
    public const string NIC_ITEM_EQUIP       = "[Icons]/[Item_Equip]/";
    public const string NIC_ITEM_JEWEL       = "[Icons]/[Item_Jewel]/";
    public const string NIC_ITEM_MISC       = "[Icons]/[Item_Misc]/";
    public const string NIC_ITEM_POTION       = "[Icons]/[Item_Potion]/";
    public const string NIC_SKILL            = "[Icons]/[Skill]/";
    public const string NIC_CHAPTER          = "[Icons]/[Chapter]/";
    public const string NIC_MAP            = "[Icons]/[Map]/";
    public const string NIC_FACE            = "[Icons]/[Face]/";
    public const string NIC_MISC            = "[Icons]/[Misc]/";

	public const string BGM = "[BGM]/";
	
	public static string MakeMoviePath ( string _filename )
	{
		return Application.streamingAssetsPath + _filename;
	}
	
	public static string MakeFullPath_T2D ( string _parent, string _filename  )
	{
		string _nakedFileName = Path.GetFileNameWithoutExtension(_filename);
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;
		
		return prefix + _parent + _nakedFileName + t2d;
	}
	
	public static string MakeFullPath_DP ( string _parent, string _filename )
	{		
		string _nakedFileName = Path.GetFileNameWithoutExtension(_filename);
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;
		
		return prefix + _parent + _nakedFileName + dp;
	}
	
	public static string MakeFullPath_IC( string _parent, string _filename )
	{
		string _nakedFileName = Path.GetFileNameWithoutExtension(_filename);
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;
		
		return _parent + _nakedFileName;
	}
	
	public static string MakeFullPath_ICDP( string _parent, string _filename )
	{
		string _nakedFileName = Path.GetFileNameWithoutExtension(_filename);
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;
		
		return prefix + _parent + _nakedFileName + dp;
	}
	
	public static string MakeFullPath_Sound( string _parent, string _filename )
	{
		string _nakedFileName = Path.GetFileNameWithoutExtension(_filename);
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;

#if (UNITY_IOS || UNITY_ANDROID) && !UNITY_EDITOR
        return _parent + _nakedFileName;
#else
        return _parent + _nakedFileName;
#endif
    }
	
	public static string MakeFullPath_BGM( string _parent, string _filename )
	{
		string _nakedFileName = Path.GetFileNameWithoutExtension(_filename);
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;

#if (UNITY_IOS || UNITY_ANDROID) && !UNITY_EDITOR
        return prefix + _parent + _nakedFileName + bgm;
#else
        return prefix + _parent + _nakedFileName + bgm;
#endif
	}
	
	public static string MakeFullPath_Title( string _filename )
	{
		string _nakedFileName = Path.GetFileNameWithoutExtension( _filename );
		if ( _nakedFileName == null || _nakedFileName.Equals( string.Empty  ) ) return null;
        return BGM + _nakedFileName;
	}
	
	public static string MakeNakedFileName( string _filename )
	{
		return Path.GetFileNameWithoutExtension( _filename );
	}
}
