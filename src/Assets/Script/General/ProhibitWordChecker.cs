/*
 * Loads per-language lists of banned words, plus banned name fragments for Korean, from text files
 * packed with the app, then answers whether a chat line or a character name may be used. Init
 * starts _init, which picks file names from TextMgr.languageCode, fetches them with WWW and passes
 * the bytes to reader coroutines. Those sort each banned word into one of four dictionaries, keyed
 * by its lowercased first character, by whether it holds digits, special characters, both or
 * neither. Prohibit_Word_Check normalizes the input four ways, one per dictionary, and tests every
 * position for a match, stepping over a few permitted words. Prohibit_Name_Check rejects special
 * characters and spaces, then runs a plain substring test against the name list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System;
using System.IO;

public class ProhibitWordChecker : MonoBehaviour {
    
    /// <summary>
    /// Bounds of an exclusive code-point range. In Korean mode, characters whose value lies
    /// strictly between these two are dropped from chat text and make a name fail; the two boundary
    /// values themselves pass.
    /// </summary>
    private const int _start_mo = 0x3130;
    private const int _end_mo = 0x3174;


    /// <summary>
    /// Set to true at the end of each reader coroutine.
    /// </summary>
    private bool isDone=false;

    /// <summary>
    /// Banned words that hold neither a digit nor a special character, bucketed by lowercased first
    /// character; each list holds the lowercased words. Its Count also gates Prohibit_Word_Check:
    /// while it is empty, the whole check returns true.
    /// </summary>
    Dictionary< char, List<string> > dic_prohibitWord = new Dictionary<char, List<string>>();
    /// <summary>
    /// Banned words with at least one decimal digit and no special character; matched against input
    /// that keeps its digits but loses its special characters.
    /// </summary>
    Dictionary<char, List<string>> dic_prohibitWord_Inc_Num= new Dictionary<char, List<string>>();
    /// <summary>
    /// Banned words with a special character from the category list in _prohibitworddataread and no
    /// digit; matched against input with digits removed and special characters kept.
    /// </summary>
    Dictionary<char, List<string>> dic_prohibitWord_Inc_SP_Word = new Dictionary<char, List<string>>();
    /// <summary>
    /// Banned words with both a digit and a special character; matched against input with only
    /// whitespace removed.
    /// </summary>
    Dictionary<char, List<string>> dic_prohibitWord_Inc_Num_SP_Word = new Dictionary<char, List<string>>();
    /// <summary>
    /// Words that are stepped over before banned-word matching, keyed the same way as the banned
    /// dictionaries; _init fills it with a fixed set.
    /// </summary>
    Dictionary<char, List<string>> dic_permitWord = new Dictionary<char, List<string>>();

    /// <summary>
    /// Lowercased banned name fragments, loaded only for Korean, with duplicates dropped on load.
    /// For every other language it stays empty, so names pass on the character test alone.
    /// </summary>
    List<string> li_prohibitName = new List<string>();

    /// <summary>
    /// This is the only separator used to split the loaded files, so entries must sit on
    /// CRLF-terminated lines. A file with bare LF breaks comes through as one long entry.
    /// </summary>
    private string[] removeTableData = new string[] { "\r\n" };


    /// <summary>
    /// Shared instance, set by the first Awake.
    /// </summary>
    private static ProhibitWordChecker instance = null;

    /// <summary>
    /// Returns the instance that woke first, or null before any Awake has run.
    /// </summary>
    public static ProhibitWordChecker GetInstance() 
    {
        return instance;
    }
    /// <summary>
    /// The first instance to wake becomes the shared one. Every instance, later ones included, is
    /// kept across scene loads, but only the first can be reached through GetInstance.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }


        GameObject.DontDestroyOnLoad(this);
    }

    /// <summary>
    /// Loading finishes over later frames, once the fetch completes. Checks made before then see
    /// empty dictionaries and pass.
    /// </summary>
    public void Init()
    {
        StartCoroutine(_init());
    }

    /// <summary>
    /// Every listed language gets a word file; Korean alone also gets a name file. An unlisted code
    /// leaves both paths empty.
    /// </summary>
    public IEnumerator _init()
    {
        string _filePathWord = string.Empty;
        string _filePathName = string.Empty;

        switch (TextMgr.languageCode)
        {
            case ED.LanguageCode.KR:
                _filePathName = "/taboo_word_name_kr.txt";
                _filePathWord= "/taboo_word_kr.txt";
                break;
            case ED.LanguageCode.EN:
                _filePathWord = "/taboo_word_en.txt";
                break;
            case ED.LanguageCode.CH_G:
                _filePathWord = "/taboo_word_ch_g.txt";
                break;
            case ED.LanguageCode.CH_B:
                _filePathWord = "/taboo_word_ch_b.txt";
                break;
            case ED.LanguageCode.JP:
                _filePathWord = "/taboo_word_jp.txt";
                break;
            case ED.LanguageCode.MA:
                _filePathWord = "/taboo_word_ma.txt";
                break;
            case ED.LanguageCode.VI:
                _filePathWord = "/taboo_word_vi.txt";
                break;
            case ED.LanguageCode.IND:
                _filePathWord = "/taboo_word_ind.txt";
                break;
            case ED.LanguageCode.TA:
                _filePathWord = "/taboo_word_ta.txt";
                break;
            case ED.LanguageCode.RU:
                _filePathWord = "/taboo_word_ru.txt";
                break;
            case ED.LanguageCode.GE:
                _filePathWord = "/taboo_word_ge.txt";
                break;
            case ED.LanguageCode.FR:
                _filePathWord = "/taboo_word_fr.txt";
                break;
            case ED.LanguageCode.PO:
                _filePathWord = "/taboo_word_po.txt";
                break;
            case ED.LanguageCode.SP:
                _filePathWord = "/taboo_word_sp.txt";
                break;
            default:
                _filePathWord = string.Empty;
                _filePathName = string.Empty;
                break;
        }


        // Builds a jar: URL to a file inside the application package, the form Unity uses on
        // Android, where Application.dataPath is the package file itself.
        WWW www = new WWW("jar:file://" + Application.dataPath + "!/assets" + _filePathWord);


        // Yields until the download finishes. Yielding the WWW itself lets Unity resume the
        // coroutine once the request is done.
        while (!www.isDone)
        {
            yield return www;
        }


        // A failed read is logged and the application is asked to quit.
        if (www.error != null)
        {
            Debug.Log(www.error);
            Application.Quit();
        }

        Stream stream = new MemoryStream(www.bytes);
                
        // The reader coroutine has no yield before its last line. StartCoroutine therefore runs
        // the whole parse before it returns, and the word dictionaries are filled by the next
        // statement.
        StartCoroutine(_prohibitworddataread(stream));


        // Only Korean has a name list; it is fetched the same way, after the word file.
        if (TextMgr.languageCode == ED.LanguageCode.KR)
        {
            WWW www2 = new WWW("jar:file://" + Application.dataPath + "!/assets" + _filePathName);


            while (!www2.isDone)
            {
                yield return www2;
            }

            if (www2.error != null)
            {
                Debug.Log(www2.error);
                Application.Quit();
            }

            Stream stream2 = new MemoryStream(www2.bytes);
            StartCoroutine(_prohibitnamedataread(stream2));
        }

     

        // Permitted words are added after the files load. Each first character gets its list
        // through Add, so a second run of _init on the same instance throws, because
        // Dictionary.Add rejects a key that already exists.
        dic_permitWord.Add('s', new List<string>());
        dic_permitWord['s'].Add("sniper");

        dic_permitWord.Add('k', new List<string>());
        dic_permitWord['k'].Add("knight");

        // 'n' carries two words. Matching tries them in list order and takes the first that fits.
        dic_permitWord.Add('n', new List<string>());
        dic_permitWord['n'].Add("night");
        dic_permitWord['n'].Add("nigeria");


        yield return null;
    }




    /// <summary>
    /// Reads the whole name file, splits it into CRLF-separated entries and stores each one
    /// lowercased. The Contains test runs on the lowercased form, so 'Abc' and 'abc' collapse into
    /// one entry.
    /// </summary>
    private IEnumerator _prohibitnamedataread( Stream _stream )
    {
        string buffer = string.Empty;

        StreamReader reader = new StreamReader(_stream);
        Debug.Log("ProhibtName data Read Start");

        buffer = reader.ReadToEnd();
        reader.Close();


        // RemoveEmptyEntries drops blank lines.
        string[] readData = buffer.Split(removeTableData, StringSplitOptions.RemoveEmptyEntries);


        foreach (string data in readData)
        {
            if (li_prohibitName.Contains(data.ToLower()))
            {                
                continue;
            }
            li_prohibitName.Add(data.ToLower());
        }

        Debug.Log("ProhibtName data Read End");
        isDone = true;


        yield return null;
    }

    /// <summary>
    /// A word gets the digit flag if any of its characters is a decimal digit, and the special flag
    /// if any falls in the category list below. For example, '1abc' goes to
    /// dic_prohibitWord_Inc_Num, 'a-b' to dic_prohibitWord_Inc_SP_Word, 'a-1' to
    /// dic_prohibitWord_Inc_Num_SP_Word and 'abc' to dic_prohibitWord.
    /// </summary>
    private IEnumerator _prohibitworddataread(Stream _stream)
    {
        string buffer = string.Empty;
        bool isDigt = false;
        bool isSP_Word = false;

        Debug.Log("ProhibtWord data Read Start");

        StreamReader reader = new StreamReader(_stream);
        buffer = reader.ReadToEnd();

        reader.Close();

        // RemoveEmptyEntries ensures every entry has at least one character, so data[0] below is
        // always valid.
        string[] readData = buffer.Split(removeTableData, StringSplitOptions.RemoveEmptyEntries);


        foreach (string data in readData)
        {
            string dataTmp = data;

            // The whole word is scanned; once a flag is set, it stays set for that word.
            for (int i = 0; i < dataTmp.Length; i++)
            {
                char inputData_Node = dataTmp[i];
                if (Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.DecimalDigitNumber)
                {
                    isDigt = true;
                }
                else if (Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.OtherSymbol ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.CurrencySymbol ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.MathSymbol ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.OpenPunctuation ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.ClosePunctuation ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.DashPunctuation ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.FinalQuotePunctuation ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.OtherPunctuation ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.LetterNumber ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.OtherNumber ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.OtherNotAssigned ||
                     Char.GetUnicodeCategory(inputData_Node) == System.Globalization.UnicodeCategory.ConnectorPunctuation)
                {
                    isSP_Word = true;
                }
              
               
            }

            // Each branch keys by the lowercased first character and stores the lowercased word,
            // creating the bucket on first use. A word that appears twice in the file is stored
            // twice.
            if (isDigt && isSP_Word)
            {
                if (!dic_prohibitWord_Inc_Num_SP_Word.ContainsKey(Char.ToLower(data[0])))
                {
                    dic_prohibitWord_Inc_Num_SP_Word.Add(Char.ToLower(data[0]), new List<string>());
                    dic_prohibitWord_Inc_Num_SP_Word[Char.ToLower(data[0])].Add(data.ToLower());
                }
                else
                {
                    dic_prohibitWord_Inc_Num_SP_Word[Char.ToLower(data[0])].Add(data.ToLower());
                }
            }
             else if (isDigt)
            {
               
                if (!dic_prohibitWord_Inc_Num.ContainsKey(Char.ToLower(data[0])))
                {
                    dic_prohibitWord_Inc_Num.Add(Char.ToLower(data[0]), new List<string>());
                    dic_prohibitWord_Inc_Num[Char.ToLower(data[0])].Add(data.ToLower());
                }
                else
                {
                    dic_prohibitWord_Inc_Num[Char.ToLower(data[0])].Add(data.ToLower());
                }
            }
            else if (isSP_Word)
            {
                
                if (!dic_prohibitWord_Inc_SP_Word.ContainsKey(Char.ToLower(data[0])))
                {
                    dic_prohibitWord_Inc_SP_Word.Add(Char.ToLower(data[0]), new List<string>());
                    dic_prohibitWord_Inc_SP_Word[Char.ToLower(data[0])].Add(data.ToLower());
                }
                else
                {
                    dic_prohibitWord_Inc_SP_Word[Char.ToLower(data[0])].Add(data.ToLower());
                }
            }
            else 
            {
                if (!dic_prohibitWord.ContainsKey(Char.ToLower(data[0])))
                {
                    dic_prohibitWord.Add(Char.ToLower(data[0]), new List<string>());
                    dic_prohibitWord[Char.ToLower(data[0])].Add(data.ToLower());
                }
                else
                {
                    dic_prohibitWord[Char.ToLower(data[0])].Add(data.ToLower());
                }
            }

            // The flags are declared outside the loop, so they must be reset for each word.
            isDigt = false;
            isSP_Word = false;
            
        }
        isDone = true;
        Debug.Log("ProhibtWord data Read End");

        yield return null;
    }

    /// <summary>
    /// Uses the same CRLF split as the other readers and adds each lowercased entry to
    /// dic_permitWord under its lowercased first character.
    /// </summary>
    private IEnumerator _permitworddataread(Stream _stream)
    {
        string buffer = string.Empty;

        Debug.Log("Permit Word Data Read Start ");
        StreamReader reader = new StreamReader(_stream);

        buffer = reader.ReadToEnd();

        reader.Close();

        string[] readData = buffer.Split(removeTableData, StringSplitOptions.RemoveEmptyEntries);


        foreach (string data in readData)
        {
            

            if (!dic_permitWord.ContainsKey(Char.ToLower(data[0])))
            {
                dic_permitWord.Add(Char.ToLower(data[0]), new List<string>());
                dic_permitWord[Char.ToLower(data[0])].Add(data.ToLower());
            }
            else
            {
                dic_permitWord[Char.ToLower(data[0])].Add(data.ToLower());
            }
        }
        isDone = true;
      
        Debug.Log("Permit Word Data Read ENd");
        
        yield return null;
    }

    /// <summary>
    /// Returns false if the text contains a banned word and true otherwise. Four passes run in
    /// turn. Each starts from a fresh lowercased copy of _inputData, normalizes it its own way and
    /// tests it against one dictionary, so a banned word is found only when the input is shaped the
    /// way its bucket expects. The first hit returns false at once.
    /// </summary>
    public bool Prohibit_Word_Check(string _inputData)
    {
        
        //게임중 채팅 
        string inputData = _inputData;
        string tmp = string.Empty;

        // If no plain banned words are loaded, every pass is skipped and the text is accepted,
        // even when the other three dictionaries hold entries.
        if (dic_prohibitWord.Count == 0) { return true; }

        #region check

        inputData = _inputData.ToLower();  // 일단 소문자로 통일

        //숫자와 스페이스 제거
        inputData = Regex.Replace(inputData, @"\d", string.Empty);
        // Example: 'Ab 1c!' becomes 'ab 1c!', then 'ab c!', then 'abc!'. The special-character
        // step below turns it into 'abc'.
        inputData = Regex.Replace(inputData, @"\s", string.Empty);

        inputData = Prohibit_Word_Special_Check( inputData );                   // 특수문자 변환
        inputData = Korean_Not_Complete_Word_Delete( inputData );       // 문장안에 자음만 모아진 단어 삭제

        // At each index, a permitted word that starts there is stepped over first, so its letters
        // cannot begin a banned match. For example, with 'night' permitted, 'nightx' moves i from
        // 0 to 5, and the banned test starts at 'x'. Only one permitted word is stepped over per
        // index.
        for (int i = 0; i < inputData.Length; i++)
        {
            if ( dic_permitWord.ContainsKey( inputData[i] ) )
            {
                foreach( string node_permitword in dic_permitWord[ inputData[i]] )
                {
                    // Permitted words longer than the rest of the text are skipped, so the
                    // Substring below cannot run past the end.
                    if( inputData.Substring( i, inputData.Length - i ).Length < node_permitword.Length )
                        continue; 

                    if( inputData.Substring( i, node_permitword.Length ).Equals( node_permitword ) )
                    {
                        i += node_permitword.Length;
                        break;
                    }
                }
            }

            // If a permitted word ran to the end of the text, nothing is left to test.
            if( i >= inputData.Length ) break;

            // A banned word matches only when it starts exactly at i. Every index is tried, so a
            // banned word is found anywhere in the text, inside longer words too, unless its start
            // falls inside a permitted word that was stepped over.
            if (dic_prohibitWord.ContainsKey(inputData[i]))
            {
                tmp = inputData.Substring( i, inputData.Length - i );

                foreach (string nodeStr in dic_prohibitWord[inputData[i]])
                {
                    // Length guard so the Substring below stays in range.
                    if (tmp.Length < nodeStr.Length)
                        continue;

                    if (tmp.Substring(0, nodeStr.Length).Equals(nodeStr))
                    {
                        
                        return false; 
                    }
                }
            }
        }


        #endregion check

        #region check


        // The second pass keeps digits and strips whitespace and special characters, for
        // dic_prohibitWord_Inc_Num. For example, 'a 1-b' becomes 'a1b'.
        inputData = _inputData.ToLower();  // 일단 소문자로 통일

        //스페이스 제거
       
        inputData = Regex.Replace(inputData, @"\s", string.Empty);

        inputData = Prohibit_Word_Special_Check( inputData );                   // 특수문자 변환
        inputData = Korean_Not_Complete_Word_Delete( inputData );       // 문장안에 자음만 모아진 단어 삭제

        for (int i = 0; i < inputData.Length; i++)
        {
            
            if( dic_permitWord.ContainsKey( inputData[i] ) )
            {
                foreach( string node_permitword in dic_permitWord[ inputData[i]] )
                {
                    if( inputData.Substring( i, inputData.Length - i ).Length < node_permitword.Length )
                        continue; 

                    if( inputData.Substring( i, node_permitword.Length ).Equals( node_permitword ) )
                    {
                        i += node_permitword.Length;
                        break;
                    }
                }

                // In this pass, the end-of-text break runs only after a permitted word has been
                // stepped over.
                if (i >= inputData.Length) break;
            }


            if (dic_prohibitWord_Inc_Num.ContainsKey(inputData[i]))
            {
                tmp = inputData.Substring(i, inputData.Length - i);

                foreach (string nodeStr in dic_prohibitWord_Inc_Num[inputData[i]])
                {
                    if (tmp.Length < nodeStr.Length)
                        continue;

                    if (tmp.Substring(0, nodeStr.Length).Equals(nodeStr))
                    {
                        return false;
                    }
                }
            }
        }


        #endregion check
     
        #region check

        // The third pass drops digits and whitespace but keeps special characters, for
        // dic_prohibitWord_Inc_SP_Word. For example, 'a 1-b' becomes 'a-b'.
        inputData = _inputData.ToLower();  // 일단 소문자로 통일
        
        //숫자와 스페이스 제거
        inputData = Regex.Replace(inputData, @"\d", string.Empty);
        inputData = Regex.Replace(inputData, @"\s", string.Empty);


        
        inputData = Korean_Not_Complete_Word_Delete( inputData );       // 문장안에 자음만 모아진 단어 삭제


        for (int i = 0; i < inputData.Length; i++)
        {
            if (dic_permitWord.ContainsKey(inputData[i]))
            {
                foreach (string node_permitword in dic_permitWord[inputData[i]])
                {
                    if (inputData.Substring(i, inputData.Length - i).Length < node_permitword.Length)
                        continue;

                    if (inputData.Substring(i, node_permitword.Length).Equals(node_permitword))
                    {
                        i += node_permitword.Length;
                        break;
                    }
                }

                if (i >= inputData.Length) break;
            }

            if (dic_prohibitWord_Inc_SP_Word.ContainsKey(inputData[i]))
            {
                tmp = inputData.Substring(i, inputData.Length - i);

                foreach (string nodeStr in dic_prohibitWord_Inc_SP_Word[inputData[i]])
                {
                    if (tmp.Length < nodeStr.Length)
                        continue;

                    if (tmp.Substring(0, nodeStr.Length).Equals(nodeStr))
                    {
                        return false;
                    }
                }
            }
        }
        #endregion check

        #region check

        // The fourth pass strips only whitespace, for words that hold both digits and special
        // characters. For example, 'a 1-b' becomes 'a1-b'.
        inputData = _inputData.ToLower();  // 일단 소문자로 통일

        //스페이스 제거
  
        inputData = Regex.Replace(inputData, @"\s", string.Empty);



        // Korean_Not_Complete_Word_Delete runs in every pass, so characters in its range never
        // take part in any match.
        inputData = Korean_Not_Complete_Word_Delete( inputData );       // 문장안에 자음만 모아진 단어 삭제


        for (int i = 0; i < inputData.Length; i++)
        {
            if (dic_permitWord.ContainsKey(inputData[i]))
            {
                foreach (string node_permitword in dic_permitWord[inputData[i]])
                {
                    if (inputData.Substring(i, inputData.Length - i).Length < node_permitword.Length)
                        continue;

                    if (inputData.Substring(i, node_permitword.Length).Equals(node_permitword))
                    {
                        i += node_permitword.Length;
                        break;
                    }
                }

                if (i >= inputData.Length) break;
            }

            if (dic_prohibitWord_Inc_Num_SP_Word.ContainsKey(inputData[i]))
            {
                tmp = inputData.Substring(i, inputData.Length - i);

                foreach (string nodeStr in dic_prohibitWord_Inc_Num_SP_Word[inputData[i]])
                {
                    if (tmp.Length < nodeStr.Length)
                        continue;

                    if (tmp.Substring(0, nodeStr.Length).Equals(nodeStr))
                    {
                        return false;
                    }
                }
            }
        }

        #endregion check

        // No pass found a banned word.
        return true;
    }



    /// <summary>
    /// 타고쓰면 안되는 금지어.
    /// </summary>
    /// <param name="_inputData"></param>
    /// <returns></returns>
    public bool Prohibit_Name_Check(string _inputData)
    {

        // Lowercases first, so both the character test and the substring test ignore case. Nothing
        // is stripped from the name, so 'Ab-c' fails the character test before any list lookup.
        string inputData = _inputData.ToLower();

        // A name with a listed special character, a space or, in Korean mode, a character from the
        // _start_mo.._end_mo range fails before the list is consulted.
        if (!Prohibit_Name_Special_Check( inputData )) { return false; }

        if (li_prohibitName.Count == 0) { return true; }

        foreach (string node in li_prohibitName)
        {
           
            // This is a plain substring test: a stored fragment anywhere in the name rejects it.
            // For example, the fragment 'bad' rejects 'xbadx'.
            if (inputData.Contains(node))
            {
                return false;
            }            
        }
        return true;
    }


    /// <summary>
    /// 특문인식.
    /// </summary>
    /// <param name="_inputData"></param>
    /// <returns>PunctuationMark</returns>
    private string Prohibit_Word_Special_Check(string _inputData)
    {


        // Copies each character and writes '.' in place of any character in the listed categories,
        // then removes every '.' at the end. A literal '.' is OtherPunctuation, so it is removed
        // too. For example, 'a-b!c' becomes 'a.b.c' and then 'abc'. Surrogate halves are in the
        // list, so characters outside the Basic Multilingual Plane are removed whole.
        string inputData = string.Empty;

        for (int i = 0; i < _inputData.Length; i++)
        {
            if (Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.OtherSymbol ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.CurrencySymbol ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.MathSymbol ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.ModifierSymbol ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.OpenPunctuation ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.ClosePunctuation ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.DashPunctuation ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.FinalQuotePunctuation ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.OtherPunctuation ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.LetterNumber ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.OtherNumber ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.OtherNotAssigned ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.ConnectorPunctuation ||
                Char.GetUnicodeCategory(_inputData[i]) == System.Globalization.UnicodeCategory.Surrogate )
            {
                inputData += ".";
            }
            else
            {
                inputData += _inputData[i];
            }
        }

        return inputData.Replace(".", string.Empty);

    }

    private string Korean_Not_Complete_Word_Delete( string _inputData )
    {
        string returnVal = string.Empty;

        // The language comes from GM.core.languageCode, not TextMgr.languageCode, which _init and
        // the name check use. Outside Korean mode, the input is returned unchanged.
        if (GM.core.languageCode != ED.LanguageCode.KR) { return _inputData; }


        string tmpData = _inputData;

        for (int i = 0; i < tmpData.Length; i++)
        {
            char node = tmpData[i];

            // Both bounds are exclusive, so _start_mo and _end_mo themselves are kept. Each
            // dropped character is logged.
            if (Convert.ToInt32(node) < _end_mo && Convert.ToInt32(node) > _start_mo)
            {
                Debug.Log("조합되지 않은 한글");
                continue;
            }

            returnVal += node;
        }

        return returnVal;
    }

    /// <summary>  
    /// 공백 / 특문인식 / 조합되지 않은 한글 인식.
    /// </summary>
    /// <param name="_inputData"></param>
    /// <returns>PunctuationMark</returns>
    private bool Prohibit_Name_Special_Check ( string _inputData )
    {
        // Returns false at the first character in the listed categories (the same list as
        // Prohibit_Word_Special_Check) or, when TextMgr.languageCode is Korean, at the first
        // character in the _start_mo.._end_mo range. Each character is logged with its code and
        // category along the way.
        string tmpData = _inputData;
        for (int i = 0; i < tmpData.Length; i++)
        {
            char node = tmpData[i];            
            Debug.Log( node.ToString() + "(" + Convert.ToInt32(node) + ") : " + Char.GetUnicodeCategory(node) );
            if ( Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.OtherSymbol ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.CurrencySymbol ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.MathSymbol ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.ModifierSymbol ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.OpenPunctuation ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.ClosePunctuation ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.DashPunctuation ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.FinalQuotePunctuation ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.OtherPunctuation ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.LetterNumber ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.OtherNumber ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.OtherNotAssigned ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.ConnectorPunctuation ||
                 Char.GetUnicodeCategory ( node ) == System.Globalization.UnicodeCategory.Surrogate )
            {
                Debug.Log("특문");
                return false;
            }

            if ( TextMgr.languageCode == ED.LanguageCode.KR )
            {
                if( Convert.ToInt32 ( node ) > _start_mo && Convert.ToInt32 ( node ) < _end_mo )
                {
                    Debug.Log( "조합되지 않은 한글" );
                    return false;
                }
            }
        }

        // A plain space is SpaceSeparator, which is not in the category list, so it needs its own
        // test. Only the character U+0020 is checked here.
        if ( _inputData.Contains( " " ) )
        {
            Debug.Log( "공백이 포함되어 있다" );
            return false;
        }

        return true;
    }
}
