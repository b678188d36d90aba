// Stand-in for FXMaker's NgConvert (not rebuilt): text to number with a fallback.
using System.Globalization;

public static class NgConvert
{
	// The number in the text, or defaultValue when the text is missing or not a number.
	public static float ToFloat(string value, float defaultValue)
	{
		if (string.IsNullOrEmpty(value)) return defaultValue;
		float result;
		if (float.TryParse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out result)) return result;
		return defaultValue;
	}
}
