// Stand-in for NGUI (not rebuilt): the NGUIText helpers the scripts call, for NGUI's text codes: [RRGGBB]
// colour, [-] end of colour, [b] [i] [u] [s] [sub] [sup] [c] [url=...] and their closing forms.
using System;
using System.Text;
using UnityEngine;

public static class NGUIText
{
	// "RRGGBB" for a colour, as written inside [ ] in a label's text.
	public static string EncodeColor(Color c)
	{
		int r = Mathf.RoundToInt(Mathf.Clamp01(c.r) * 255f);
		int g = Mathf.RoundToInt(Mathf.Clamp01(c.g) * 255f);
		int b = Mathf.RoundToInt(Mathf.Clamp01(c.b) * 255f);
		return r.ToString("X2") + g.ToString("X2") + b.ToString("X2");
	}

	// The text without its NGUI codes.
	public static string StripSymbols(string text)
	{
		if (text == null) return null;
		var sb = new StringBuilder(text.Length);
		int i = 0;
		while (i < text.Length)
		{
			if (text[i] == '[')
			{
				int end = text.IndexOf(']', i + 1);
				if (end > i && IsSymbol(text.Substring(i + 1, end - i - 1)))
				{
					i = end + 1;
					continue;
				}
			}
			sb.Append(text[i]);
			i++;
		}
		return sb.ToString();
	}

	static bool IsSymbol(string s)
	{
		switch (s)
		{
			case "-": case "b": case "/b": case "i": case "/i": case "u": case "/u": case "s": case "/s":
			case "sub": case "/sub": case "sup": case "/sup": case "c": case "/c": case "/url":
				return true;
		}
		if (s.StartsWith("url=")) return true;
		if (s.Length != 6 && s.Length != 8) return false;
		foreach (char ch in s)
		{
			if (!Uri.IsHexDigit(ch)) return false;
		}
		return true;
	}
}
