/*
 * Static text lookup. A main table maps integer text ids to strings, and the byte-keyed side
 * tables map effect, prefix and jewel types to ids in that main table, so each typed getter
 * resolves type to id to string through GetText. The tables are meant to be filled through the Add
 * methods after Init and read through the Get methods. A missing entry yields the "- TextNotFound
 * -" placeholder rather than null. The option formatters build their result in the shared builder
 * UIDefines.msg3.
 */
using System.Collections.Generic;
using ED;
using UnityEngine;

public class TextMgr
{
	static public LanguageCode languageCode = LanguageCode.KR;

    /// <summary>
    /// Main table from text id to string; filled by AddText and read by every getter in the end.
    /// </summary>
    static public Dictionary<int, string> container = new Dictionary<int, string>();

    /// <summary>
    /// Maps an effect type byte to the text id of its option format string in container.
    /// </summary>
    static public Dictionary<byte, int> optionContainer = new Dictionary<byte, int>();

    static public Dictionary<byte, int> prefixContainer = new Dictionary<byte, int>();

    /// <summary>
    /// Maps a jewel effect type to the text id of its format string, which takes two values.
    /// </summary>
    static public Dictionary<byte, int> jewelOptionContainer = new Dictionary<byte, int>();

    /// <summary>
    /// Holds the jewel option id plus 200 for each type, pointing at the name text.
    /// </summary>
    static public Dictionary<byte, int> jewelOptionNameContainer = new Dictionary<byte, int>();

    /// <summary>
    /// Tip strings; Fini clears this list but Init does not.
    /// </summary>
    static public List<string> tipContainer = new List<string>();

	//===============================
    // Fucn
	//===============================

	public static void Init()
	{
        // tipContainer is left untouched here, so tips survive a re-Init and are emptied only by
        // Fini.
        container.Clear();
        optionContainer.Clear();
        prefixContainer.Clear();
        jewelOptionContainer.Clear();
        jewelOptionNameContainer.Clear();
	}

	public static void Fini()
	{
        container.Clear();
        optionContainer.Clear();
        prefixContainer.Clear();
        jewelOptionContainer.Clear();
        jewelOptionNameContainer.Clear();
        tipContainer.Clear();
	}

	/// <summary>
	/// Only used for load text table.
	/// </summary>
	public static void AddText(int _index, string _text)
	{
		// The first text for an id wins and later duplicates are silently dropped, so reloading
		// without Init keeps the old strings.
		if (container.ContainsKey(_index) == false)
			container.Add(_index, _text);
	}

    /// <summary>
    /// Never returns null: an unknown id logs the language and the id, then returns the
    /// placeholder.
    /// </summary>
    public static string GetText(int _index)
    {
        if (container.ContainsKey(_index) == true)
        {
            return container[_index];
        }
        else
        {
            Debug.Log("[" + GM.core.languageCode+ "]Not Set Text Table Text_Idnex : " + _index);
            return ("- TextNotFound -");
        }
    }

	/// <summary>
	/// Same lookup as the int overload, with the enum value cast to its int id.
	/// </summary>
	public static string GetText(UIDefines.TextID _id)
	{
		if (container.ContainsKey((int)_id) == true)
		{
			return container[(int)_id];
		}
		else
		{
			Debug.Log("[" + GM.core.languageCode + "]Not Set Text Table  Text_Idnex: " + (int)_id);
			return ("- TextNotFound -");
		}
	}

	public static void AddOptionText(byte _type, int _index)
	{
		if (!optionContainer.ContainsKey(_type))
			optionContainer.Add(_type, _index);
	}

	/// <summary>
	/// The lookup runs in two steps, so a known type whose text id is absent from container still
	/// gets the placeholder, logged by GetText.
	/// </summary>
	public static string GetOptionText(byte _type)
	{
		if (optionContainer.ContainsKey(_type) == true)
		{
			return GetText(optionContainer[_type]);
		}
		else
		{
            Debug.Log("[" + GM.core.languageCode+ "]Not Set Text Table OPtion Sheet Text_Idnex: " + (int)_type);
			return ("- TextNotFound -");
		}
	}

    /// <summary>
    /// Formats _value into the option template; unlike the one-argument overload, an unknown type
    /// returns the placeholder without logging.
    /// </summary>
    public static string GetOptionText(byte _type, float _value)
    {
        if (optionContainer.ContainsKey(_type))
        {
            // msg3 is shared, so it must be emptied first or text from the previous call would
            // lead the result.
            UIDefines.msg3.Remove(0, UIDefines.msg3.Length);

            switch ((EffectType)_type)
            {
                case EffectType.Cri:
                case EffectType.Crd:
                case EffectType.Blc:
                    // For these types the value is stored in tenths, so 125 formats as "12.5"
                    // through the n1 format.
                    return UIDefines.msg3.AppendFormat(GetText(optionContainer[_type]), (_value * 0.1f).ToString("n1")).ToString();
                default:
                    // The remaining types pass the raw float to the template's first placeholder.
                    return UIDefines.msg3.AppendFormat(GetText(optionContainer[_type]), _value).ToString();
            }
        }
        else
        {
            return ("- TextNotFound -");
        }
    }

	public static void AddItemPrefix(byte _type, int _index)
	{
		// As with the other byte tables, the first registration for a type wins.
		if (!prefixContainer.ContainsKey(_type))
			prefixContainer.Add(_type, _index);
	}

	public static string GetItemPrefix(byte _type)
	{
		if (prefixContainer.ContainsKey(_type) == true)
		{
			return GetText(prefixContainer[_type]);
		}
		else
		{
			return ("- TextNotFound -");
		}
	}

    /// <summary>
    /// Unlike the other Add methods, this one overwrites an existing entry, so the last
    /// registration wins; it also registers the matching name id.
    /// </summary>
    public static void AddJewelOption(byte _type, int _index)
    {
        if (!jewelOptionContainer.ContainsKey(_type))
            jewelOptionContainer.Add(_type, _index);
        else
            jewelOptionContainer[_type] = _index;

        // Keeps the name table in step, so each option id always has its name id at the same
        // offset.
        AddJewelOptionName(_type, _index);
    }

    public static void AddJewelOptionName(byte _type, int _index)
    {
        if (!jewelOptionNameContainer.ContainsKey(_type))
            jewelOptionNameContainer.Add(_type, _index + 200);
        else
            jewelOptionNameContainer[_type] = _index + 200;
    }

    public static string GetJewelOption(byte _type)
    {
        if (jewelOptionContainer.ContainsKey(_type) == true)
        {
            return GetText(jewelOptionContainer[_type]);
        }
        else
        {
            return ("- TextNotFound -");
        }
    }

    /// <summary>
    /// Fills the template's two placeholders with the two values, using the same shared builder.
    /// </summary>
    public static string GetJewelOption(byte _type, short _value1, short _value2)
    {
        if (jewelOptionContainer.ContainsKey(_type) == true)
        {
            UIDefines.msg3.Remove(0, UIDefines.msg3.Length);

            switch ((EffectType)_type)
            {
                case EffectType.Cri:
                case EffectType.Crd:
                case EffectType.Blc:
                    // Both values are in tenths for these types: 15 and 30 become "1.5" and "3.0".
                    return UIDefines.msg3.AppendFormat(GetText(jewelOptionContainer[_type]), (_value1 * 0.1f).ToString("n1"), (_value2 * 0.1f).ToString("n1")).ToString();
                default:
                    return UIDefines.msg3.AppendFormat(GetText(jewelOptionContainer[_type]), _value1, _value2).ToString();
            }
        }
        else
        {
            return ("- TextNotFound -");
        }
    }

    public static string GetJewelOptionName(byte _type)
    {
        if (jewelOptionNameContainer.ContainsKey(_type) == true)
        {
            return GetText(jewelOptionNameContainer[_type]);
        }
        else
        {
            return ("- TextNotFound -");
        }
    }

	/// <summary>
	/// Each class maps to a fixed text id from 1 to 6; any other value gets the placeholder without
	/// touching the table.
	/// </summary>
	public static string GetJobName(PlayerClass _class)
	{
		switch (_class)
		{
            case PlayerClass.Templar:
				return GetText(1);
            case PlayerClass.NatureForce:
				return GetText(2);
            case PlayerClass.ForceHunter:
				return GetText(3);
            case PlayerClass.DarkWarrior:
                return GetText(4);
            case PlayerClass.DarkForce:
                return GetText(5);
            case PlayerClass.DarkHunter:
                return GetText(6);
            default:
				return ("- TextNotFound -");
		}
	}

    /// <summary>
    /// Maps a bundle sell category to its UI label, in three groups: by grade, grades without
    /// options, and grades without sockets.
    /// </summary>
    public static string GetBundleSellType(Bundle_Sell_Type _type)
    {
        switch (_type)
        {
            case Bundle_Sell_Type.Low_Level:
                return TextMgr.GetText(UIDefines.TextID.UI_LowLevel);
            case Bundle_Sell_Type.Normal_Equip:
                return TextMgr.GetText(UIDefines.TextID.UI_Normal_Equip);
            case Bundle_Sell_Type.Magic_Equip:
                return TextMgr.GetText(UIDefines.TextID.UI_Magic_Equip);
            case Bundle_Sell_Type.Rare_Equip:
                return TextMgr.GetText(UIDefines.TextID.UI_Rare_Equip);
            case Bundle_Sell_Type.Epic_Equip:
                return TextMgr.GetText(UIDefines.TextID.UI_Epic_Equip);
            
            case Bundle_Sell_Type.No_op_Normal:
                return TextMgr.GetText(UIDefines.TextID.UI_Normal_NoOp_Equip);
            case Bundle_Sell_Type.No_op_Magic:
                return TextMgr.GetText(UIDefines.TextID.UI_Magic_NoOp_Equip);
            case Bundle_Sell_Type.No_op_Rare:
                return TextMgr.GetText(UIDefines.TextID.UI_Rare_NoOp_Equip);
            case Bundle_Sell_Type.No_op_Epic:
                return TextMgr.GetText(UIDefines.TextID.UI_Epic_NoOp_Equip);
            
            case Bundle_Sell_Type.No_Socket_Normal:
                return TextMgr.GetText(UIDefines.TextID.UI_Normal_NoSocket_Equip);
            case Bundle_Sell_Type.No_Socket_Magic:
                return TextMgr.GetText(UIDefines.TextID.UI_Magic_NoSocket_Equip);
            case Bundle_Sell_Type.No_Socket_Rare:
                return TextMgr.GetText(UIDefines.TextID.UI_Rare_NoSocket_Equip);
            case Bundle_Sell_Type.No_Socket_Epic:
                return TextMgr.GetText(UIDefines.TextID.UI_Epic_NoSocket_Equip);
            default:
                return ("- TextNotFound -");
        }
    }
}
