/*
 * Holds search or corpus results as Chinese–English sentence pairs, each with a keyword and the
 * text to its left and right. The full searchResult constructor stores the raw context for each
 * side and also a trimmed copy: Chinese sides are cut by character count and English sides by word
 * count. The limits for trimming are read from application settings whenever an object is created.
 * searchResultMultiMoreInfo and searchResultMulti pair one Chinese sentence with arrays of English
 * strings and keep what they are given without trimming.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BelbeRia
{
    /// <summary>
    /// 搜索到的结果或语料库的结果（双语句对）
    /// </summary>
    public class searchResult
    {
        public string strChLeft;           // 左中文
        public string strChRight;          // 右中文
        public string CutstrChLeft;           // 左中文
        public string CutstrChRight;         // 右中文
        public string strChKey;            // 中文关键词
        public string strChSentence;        // 中文句子

        public string strEnLeft;           // 左英文
        public string strEnRight;          // 右英文
        public string CutstrEnLeft;           // 左英文
        public string CutstrEnRight;         // 右英文
        public string strEnKey;            // 英文关键词
        public string strEnSentence;        // 英文句子

        public int resultIndex;             // 索引值

        /// <summary>
        /// Field initializers run before either constructor body, so these four limits are parsed
        /// before chCutStr and enCutStr use them. A setting that is not an integer makes
        /// Int32.Parse throw, and then construction fails.
        /// </summary>
        public int totalENleft = Int32.Parse(BelbeRia.Properties.Settings.Default.EnglisthLeftWordsNum);
        public int totalENright = Int32.Parse(BelbeRia.Properties.Settings.Default.EnglisthRightWordsNum);
        public int totalCHleft = Int32.Parse(BelbeRia.Properties.Settings.Default.ChineseLeftCharNum);
        public int totalCHright = Int32.Parse(BelbeRia.Properties.Settings.Default.ChineseRightCharNum);



        public searchResult(
       string _strChLeft,  string _strChKey,  string _strChRight, string _strChSentence,
       string _strEnLeft,  string _strEnKey,  string _strEnRight, string _strEnSentence,

            int _resultIndex)
        {
            strChLeft = _strChLeft;
            strChRight = _strChRight;
            // A second argument of 1 trims a right context; any other value trims a left context.
            // The left side keeps the end nearest the keyword, and the right side keeps its start.
            CutstrChLeft = chCutStr(strChLeft, 0);
            CutstrChRight = chCutStr(strChRight, 1);
            strChKey = _strChKey;
            strChSentence = _strChSentence;

            strEnLeft = _strEnLeft;
            strEnRight = _strEnRight;
            // English sides are cut by word count instead of characters. A null input or a failing
            // cut gives an empty string rather than throwing.
            CutstrEnLeft = enCutStr(strEnLeft, 0);
            CutstrEnRight = enCutStr(strEnRight, 1);
            strEnKey = _strEnKey;
            strEnSentence = _strEnSentence;
            
            resultIndex = _resultIndex;
        }



        /// <summary>
        /// 裁剪中文字符串
        /// </summary>
        /// <param name="sour">母体字符串</param>
        /// <param name="leftOrRight">从左裁还是从右裁</param>
        public string chCutStr(string sour, int leftOrRight)
        {
            string re = "";
            try
            {

                int strLenth = sour.Length;
                // Trimming happens only when the string is longer than its own side's limit. With
                // a Chinese left limit of 10, a right limit of 20 and a 15-char string, the left
                // context is cut and the right one comes back whole.
                if (strLenth <= (leftOrRight == 1 ? totalCHright : totalCHleft))
                {
                    return sour;
                }
                // A right context keeps its first totalCHright characters. A left context keeps
                // its last totalCHleft characters. With a left limit of 10, a 15-character left
                // context yields characters 5 to 14, the ones just before the keyword.
                if (leftOrRight == 1)
                {
                    re = sour.Substring(0, totalCHright);
                }
                else
                    re = sour.Substring(strLenth - totalCHleft, totalCHleft);
            }
            catch
            {
                // Any exception, such as sour being null, returns an empty string instead of
                // propagating.
                return "";
            }


            return re;
        }

        /// <summary>
        /// 裁剪英文字符串
        /// </summary>
        /// <param name="sour">母体字符串</param>
        /// <param name="leftOrRight">从左裁还是从右裁</param>
        public string enCutStr(string sour, int leftOrRight)
        {
            string re = "";
            try
            {
                StringBuilder stb = new StringBuilder();

                string aimStr = sour;
                // Words are runs of text between spaces. Repeated spaces make no empty entries, so
                // "a  b" counts as two words.
                string[] aimStrArr = aimStr.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int totalword = aimStrArr.Length;
                // The same own-side rule as the Chinese cut applies, counted in words instead of
                // characters.
                if (totalword <= (leftOrRight == 1 ? totalENright : totalENleft))
                {
                    // An untrimmed side comes back exactly as given. A trimmed side is rebuilt
                    // with single spaces and a trailing space.
                    return sour;
                }
                if (leftOrRight == 1)
                {


                    stb.Remove(0, stb.Length);

                    // Takes the first totalENright words. With a limit of 3, "a b c d e" becomes
                    // "a b c ", trailing space included.
                    for (int i = 0; i < totalENright; i++)
                    {
                        stb.Append(aimStrArr[i] + " ");

                    }
                    re = stb.ToString();

                }
                else
                {
                    stb.Remove(0, stb.Length);
                    // Reversing lets the loop take the last totalENleft words from the front, and
                    // the list is then reversed back so the words keep their order. With a limit
                    // of 2, "a b c d e" gives e and d, then d and e, and the result is "d e ".
                    Array.Reverse(aimStrArr);
                    List<string> lastWords = new List<string>();
                    for (int i = 0; i < totalENleft; i++)
                    {
                        lastWords.Add(aimStrArr[i]);
                    }
                    lastWords.Reverse();

                    foreach (var item in lastWords)
                    {
                        stb.Append(item);
                        stb.Append(" ");
                    }
                    re = stb.ToString();
                }
            }

            catch
            {
                // As in chCutStr, a failure such as a null input returns an empty string.
                return "";
            }

            return re;
        }




        /// <summary>
        /// Sets only the two sentences. The context, key and trimmed fields stay null and
        /// resultIndex stays 0, though the settings limits are still parsed.
        /// </summary>
        public searchResult(string _strChSentence, string _strEnSentence)
        {
            strChSentence = _strChSentence;
            strEnSentence = _strEnSentence;
        }
    }

   /// <summary>
   /// Keeps one Chinese sentence with its keyword and context alongside arrays of English strings.
   /// The given array references are stored as they are, with no trimming.
   /// </summary>
   public  class searchResultMultiMoreInfo
    {
        public string strChLeft;           // 左中文
        public string strChRight;          // 右中文
        public string strChKey;            // 中文关键词
        public string strChSentence;        // 中文句子

        public string[] strEnLeft;           // 左英文
        public string[] strEnRight;          // 右英文
        public string[] strEnKey;            // 英文关键词
        public string[] strEnSentence;        // 英文句子

        public int resultIndex;             // 索引值


        public searchResultMultiMoreInfo(
       string _strChLeft, string _strChKey, string _strChRight, string _strChSentence,
       string[] _strEnLeft, string[] _strEnKey, string[] _strEnRight, string[] _strEnSentence

            , int _resultIndex)
        {
            strChLeft = _strChLeft;
            strChRight = _strChRight;
            strChKey = _strChKey;
            strChSentence = _strChSentence;

            strEnLeft = _strEnLeft;
            strEnRight = _strEnRight;
            strEnKey = _strEnKey;
            strEnSentence = _strEnSentence;
            resultIndex = _resultIndex;
        }

    }

    /// <summary>
    /// Pairs one Chinese sentence with an array of English sentences and the result's index,
    /// without keyword or context.
    /// </summary>
    public class searchResultMulti
    {
        public string strChSentence;        // 中文句子

        public string[] strEnSentence;        // 英文句子

        public int resultIndex;             // 索引值

        public searchResultMulti(
       string _strChSentence,
       string[] _strEnSentence,
            int _resultIndex)
        {
            strChSentence = _strChSentence;

            strEnSentence = _strEnSentence;
            resultIndex = _resultIndex;
        }
    }



}
