using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Word filter singleton. Both tables are loaded in Awake, and instance points to whichever object
/// woke last.
/// </summary>
public class FuckCheck : MonoBehaviour
{
	public static FuckCheck instance = null;

	void Awake()
	{
		// Keeps the loaded tables alive across scene changes.
		DontDestroyOnLoad(this);
		instance = this;

		ReadFuckData();
		ReadProhibitedStringData();
	}

	public FuckCheck GetInstance()
	{
		return instance;
	}

	public struct Fuck
	{
		public string FuckData;
	}

	public struct Prohibited
	{
		public string ProhibitedData;
	}

	List<Fuck> FuckList = new List<Fuck>();
	List<Prohibited> ProhibitedList = new List<Prohibited>();

	/// <summary>
	/// Check the prohibited.
	/// </summary>
	/// <returns><c>true</c>, if prohibited string was checked, <c>false</c> otherwise.</returns>
	/// <param name="tempStr">Temp string.</param>
	public bool CheckProhibitedString(string tempStr)
	{
		// Case-insensitive substring search that returns true on the first entry found anywhere in
		// the text. Every entry must be non-empty, because Substring(0, 1) throws on an empty one.
		string szTemp = tempStr;
		for(int i = 0; i < ProhibitedList.Count; i++)
		{
			for(int j = 0; j < szTemp.Length; j++)
			{
				if(szTemp.Substring(j, 1).ToLower() == ProhibitedList[i].ProhibitedData.Substring(0, 1).ToLower())
				{
					// This bound check keeps the longer Substring inside the input.
					if(j + ProhibitedList[i].ProhibitedData.Length <= szTemp.Length)
					{
						if(szTemp.Substring(j, ProhibitedList[i].ProhibitedData.Length).ToLower() == ProhibitedList[i].ProhibitedData.ToLower())
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Check the fuck data.
	/// </summary>
	/// <returns><c>true</c>, if fuck was checked, <c>false</c> otherwise.</returns>
	/// <param name="tempStr">Temp string.</param>
	public bool CheckFuckString(string tempStr)
	{
		// Same search as CheckProhibitedString, but against FuckList.
		string szTemp = tempStr;
		for(int i = 0; i < FuckList.Count; i++)
		{
			for(int j = 0; j < szTemp.Length; j++)
			{
				if(szTemp.Substring(j, 1).ToLower() == FuckList[i].FuckData.Substring(0, 1).ToLower())
				{
					if(j + FuckList[i].FuckData.Length <= szTemp.Length)
					{
						if(szTemp.Substring(j, FuckList[i].FuckData.Length).ToLower() == FuckList[i].FuckData.ToLower())
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Checks the and filter.
	/// </summary>
	/// <returns>The and filter.</returns>
	/// <param name="tempStr">Temp string.</param>
	public string CheckAndFilter(string tempStr)
	{
		// Replaces each case-insensitive match with as many '*' as the entry's length, then
		// rescans the result.
		string szTemp = tempStr;
		for(int i = 0; i < FuckList.Count; i++)
		{
			for(int j = 0; j < szTemp.Length; j++)
			{
				if(szTemp.Substring(j, 1).ToLower() == FuckList[i].FuckData.Substring(0, 1).ToLower())
				{
					if(j + FuckList[i].FuckData.Length <= szTemp.Length)
					{
						if(szTemp.Substring(j, FuckList[i].FuckData.Length).ToLower() == FuckList[i].FuckData.ToLower())
						{
							string Fucked = null;
							for(int k = 0; k < FuckList[i].FuckData.Length; k++)
							{
								Fucked += "*";
							}
							szTemp = tempStr.Substring(0, j) + Fucked;
							szTemp += tempStr.Substring(szTemp.Length, tempStr.Length - szTemp.Length);
							szTemp = CheckAndFilter(szTemp);
						}
					}
				}
			}
		}
		return szTemp;
	}

	/// <summary>
	/// Determines whether the specified c is letter.
	/// </summary>
	/// <returns><c>true</c> if the specified c is letter; otherwise, <c>false</c>.</returns>
	/// <param name="c">C.</param>
	public bool IsLetter(char c)
	{
		// Accepts only ASCII letters, so Hangul and other scripts give false.
		if((c >= 97 && c <= 122) || (c >= 65 && c <= 90))
			return true;
		else
			return false;
	}

	/// <summary>
	/// Determines whether the specified c is digit.
	/// </summary>
	/// <returns><c>true</c> if the specified c is digit; otherwise, <c>false</c>.</returns>
	/// <param name="c">C.</param>
	bool IsDigit(char c)
	{
		// ASCII digits only.
		if(c >= 48 && c <= 57)
			return true;
		else
			return false;
	}

	/// <summary>
	/// Determines if string is symbol.
	/// </summary>
	/// <returns><c>true</c> if is symbol the specified c; otherwise, <c>false</c>.</returns>
	/// <param name="c">C.</param>
	bool isSymbol(char c)
	{
		string s = c.ToString();
		if(s == "-" || s == "_" || s == "." || s == "@")
			return true;
		else
			return false;
	}

	/// <summary>
	/// Checks the email.
	/// </summary>
	/// <returns><c>true</c>, if email was checked, <c>false</c> otherwise.</returns>
	/// <param name="tempStr">Temp string.</param>
	public bool CheckEmail(string tempStr)
	{
		// The address may only contain ASCII letters, digits and - _ . @, must end in ".com" or
		// ".net" (any case), and must contain at least one '@'.
		foreach(char c in tempStr)
		{
			if(!IsLetter(c) && !IsDigit(c) && !isSymbol(c))
			{
				return false;
			}
		}
		// Strings shorter than 4 are rejected before the suffix Substring, which would otherwise
		// throw.
		if(tempStr.Length < 4)
			return false;
		if(tempStr.Substring(tempStr.Length - 4, 4).ToLower() != ".com" && tempStr.Substring(tempStr.Length - 4, 4).ToLower() != ".net")
		{
			return false;
		}
		for(int i = 0; i < tempStr.Length; i++)
		{
			if(tempStr.Substring(i, 1) == "@")
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Checks the pass word.
	/// </summary>
	/// <returns><c>true</c>, if password was checked, <c>false</c> otherwise.</returns>
	/// <param name="tempStr">Temp string.</param>
	public bool CheckPassWord(string tempStr)
	{
		// Allows only ASCII letters and digits. There is no length rule, so an empty string
		// returns true.
		foreach(char c in tempStr)
		{
			if(!IsLetter(c) && !IsDigit(c))
			{
				return false;
			}
		}
		return true;
	}

	/// <summary>
	/// 욕설 유무에 대한 검사를 진행하는 함수
	/// </summary>
	/// <returns><c>true</c>, if was checked, <c>false</c> otherwise.</returns>
	/// <param name="tempStr">Temp string.</param>
	public bool Check(string tempStr)
	{
		// Same search as CheckFuckString, but case-sensitive.
		for(int i = 0; i < FuckList.Count; i++)
		{
			for(int j = 0; j < tempStr.Length; j++)
			{
				if(tempStr.Substring(j, 1) == FuckList[i].FuckData.Substring(0, 1))
				{
					if(j + FuckList[i].FuckData.Length <= tempStr.Length)
					{
						if(tempStr.Substring(j, FuckList[i].FuckData.Length) == FuckList[i].FuckData)
						{
							return true;
						}
					}
				}
			}
		}
		return false;
	}

	/// <summary>
	/// 욕 테이블을 불러와서 FuckList에 저장하는 함수
	/// </summary>
	void ReadFuckData()
	{
		string path = "[Filter]/Table" + "/" + "Fuck_Tbl";
		string[] line = ReadFileOut(path);

		int EnumCnt = int.Parse(line[0]);
		for(int i = 1; i < EnumCnt; i++)
		{
			string[] temp = line[i].Split(","[0]);
			Fuck tempFuck = new Fuck();
			// Trim also strips the '\r' left when lines are split on '\n' alone.
			tempFuck.FuckData = temp[1].Trim();
			FuckList.Add(tempFuck);
		}

		Debug.Log("Load_ProhibitedString : OK");
	}

	/// <summary>
	/// 금지어 테이블을 불러와서 ProhibitedList에 저장하는 함수
	/// </summary>
	void ReadProhibitedStringData()
	{
		string path = "[Filter]/Table" + "/" + "prohibiteName_Tbl";
		string[] line = ReadFileOut(path);

		int mnEnumCnt = int.Parse(line[0]);
		for(int i = 1; i < mnEnumCnt; i++)
		{
			string[] mszBuffer = line[i].Split(","[0]);
			Prohibited tempProhibited = new Prohibited();
			tempProhibited.ProhibitedData = mszBuffer[1].Trim();
			ProhibitedList.Add(tempProhibited);
		}
	}

	/// <summary>
	/// Reads the file out.
	/// </summary>
	/// <returns>The file out.</returns>
	/// <param name="path">Path.</param>
	public static string[] ReadFileOut(string path)
	{
		string[] returnString;
		TextAsset m_text = null;
		// The path is relative to a Resources folder and has no extension. A missing asset leaves
		// m_text null, and the next line then throws.
		m_text = Resources.Load(path) as TextAsset;
		returnString = m_text.text.Split("\n"[0]);
		return returnString;
	}
}
