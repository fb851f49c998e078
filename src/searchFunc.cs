/*
 * Counts, splits and highlights keywords in parallel lines of two or more languages, and packs
 * each matching line into searchResult or searchResultMulti objects. Two engines serve the search
 * methods. One is a character scanner (FindAll, replaceAll, replaceOne and their IgnoreCase
 * twins), whose optional letter string rejects hits that touch a listed character. The other is a
 * Regex family that trims each match and rebuilds the text around it. A search pairs line i of one
 * language with line i of another, skips pairs holding a stop word, adds hit counts to ref
 * counters, and cuts each kept line at its first hit with a separator. The class keeps no fields.
 */
using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace BelbeRia
{
    /// <summary>
    /// 
    /// </summary>
    public class searchFunc
    {
        #region "1、匹配函数"
        /// <summary>
        /// 函数查找
        /// </summary>
        /// <param name="findstr"></param>
        /// <param name="sourcestr"></param>
        /// <returns></returns>
        public int FindAll(string findstr, string sourcestr)
        {
            // Counts non-overlapping occurrences in a single left-to-right scan. k walks the
            // source, i counts the characters matched after the first one, and j is the tally. For
            // example, "aa" in "aaa" gives 1: after a hit, k sits on the hit's last character, and
            // the outer k++ moves past it.
            int i, j, k;
            int tot; int t;
            tot = sourcestr.Length;
            t = findstr.Length;
            i = 0;
            j = 0;
            // findstr must have at least one character, because findstr[0] is read at every
            // position. An empty sourcestr gives tot = 0, so the loop body never runs and 0 is
            // returned.
            for (k = 0; k < tot && tot > 0; k++)
            {

                if (sourcestr[k] == findstr[0])
                {
                    // Extends the candidate one character at a time. On a mismatch, or when the
                    // source runs out, k is stepped back to the last character that did match, so
                    // the outer k++ resumes scanning at the character that broke the match.
                    for (i = 0; i < t - 1; i++)
                    {
                        k = k + 1;
                        if (k >= tot || sourcestr[k] != findstr[i + 1])
                        {
                            k--;
                            break;
                        }
                    }
                    // i reaches t - 1 only when every remaining character matched. A one-character
                    // findstr (t = 1) skips the inner loop with i = 0 and is counted at once.
                    if (i == t - 1)
                    {
                        j++;
                    }
                }
            }
            // Hits are counted wherever they fall, so "ab" in "abab" gives 2 and "ab" in "cab"
            // gives 1.
            return j;
        }

        /// <summary>
        /// Same scan as FindAll, run on lower-cased copies of both strings, so "Cat", "CAT" and
        /// "cat" all count for "cat". ToLower follows the current culture.
        /// </summary>
        public int FindAllIgnoreCase(string findstr, string sourcestr)
        {
            sourcestr = sourcestr.ToLower();
            findstr = findstr.ToLower();
            int i, j, k;
            int tot; int t;
            tot = sourcestr.Length;
            t = findstr.Length;
            i = 0;
            j = 0;
            // The strings are local lower-cased copies, so the caller's strings are not changed
            // and "The" compares equal to "the".
            for (k = 0; k < tot && tot > 0; k++)
            {

                if (sourcestr[k] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        k = k + 1;
                        if (k >= tot || sourcestr[k] != findstr[i + 1])
                        {
                            k--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        j++;
                    }
                }
            }
            return j;
        }

        /// <summary>
        /// 单字符边界查询，如查找is,而不是this
        /// </summary>
        /// <param name="findstr">查找词</param>
        /// <param name="sourcestr">语料</param>
        /// <param name="letter">边界字母</param>
        /// <returns></returns>
        public int FindAll(string findstr, string sourcestr, string letter)
        {
            // The padding space at each end gives a hit at the very start or end of the original
            // text a neighbour at k - t and at k + 1 to test. That padding space only rejects a
            // hit when letter itself contains a space.
            sourcestr = " " + sourcestr + " ";
            int i, j, k;
            int tot; int t;
            tot = sourcestr.Length;
            t = findstr.Length;
            i = 0;
            j = 0;
            // The loop stops one short of the end, so the trailing pad never starts a hit.
            for (k = 0; k + 1 < tot && tot > 0; k++)
            {

                if (sourcestr[k] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        k = k + 1;
                        if (k >= tot || sourcestr[k] != findstr[i + 1])
                        {
                            k--;
                            break;
                        }
                    }
                    // After a full match, k is the hit's last index. The hit starts at k - t + 1,
                    // the character before it is at k - t, and the one after it is at k + 1. For
                    // example, with "is" in "this is" and letter listing the Latin letters, the
                    // padded text is " this is ". The hit at index 3 has "h" before it and is
                    // rejected; the hit at 6 has spaces on both sides and counts, so the result is
                    // 1.
                    if (i == t - 1)
                    {
                        string after = sourcestr[k + 1].ToString();
                        string before = sourcestr[k - t].ToString();
                        // A hit counts only when neither neighbour is listed in letter. A space,
                        // or any punctuation mark that letter does not list, lets it pass.
                        if (!(isLetter(before, letter) || isLetter(after, letter)))
                        {
                            j++;
                        }
                    }
                }
            }
            // Returns 0 both when findstr never occurs and when every occurrence touches a listed
            // character. A rejected hit is still skipped over, so it cannot overlap a later one.
            return j;
        }
        /// <summary>
        /// 忽略大小写之后的查找匹配个数
        /// </summary>
        /// <param name="findstr"></param>
        /// <param name="sourcestr"></param>
        /// <param name="letter"></param>
        /// <returns></returns>
        public int FindAllIgnoreCase(string findstr, string sourcestr, string letter)
        {
            // Pads first and lower-cases afterwards, so both the hit and its neighbours are
            // compared in lower case. letter is not lower-cased; it is compared exactly as passed.
            sourcestr = " " + sourcestr + " ";
            sourcestr = sourcestr.ToLower();
            findstr = findstr.ToLower();
            int i, j, k;
            int tot; int t;
            tot = sourcestr.Length;
            t = findstr.Length;
            i = 0;
            j = 0;
            // Same boundary scan as the case-sensitive version, run over the lower-cased padded
            // text.
            for (k = 0; k + 1 < tot && tot > 0; k++)
            {

                if (sourcestr[k] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        k = k + 1;
                        if (k >= tot || sourcestr[k] != findstr[i + 1])
                        {
                            k--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        string after = sourcestr[k + 1].ToString();
                        string before = sourcestr[k - t].ToString();
                        if (!(isLetter(before, letter) || isLetter(after, letter)))
                        {
                            j++;
                        }
                    }
                }
            }
            return j;
        }
        /// <summary>
        /// Treats singleL as a substring of letter; because callers pass a single character, this
        /// asks whether that character is listed. An empty letter string lists nothing, so every
        /// hit passes the boundary test.
        /// </summary>
        private bool isLetter(string singleL, string letter)
        {
            if (letter.Contains(singleL))
                return true;
            else
                return false;
        }
        #endregion

        #region "2、替换函数"

        /// <summary>
        /// 隔行显示的替换
        /// </summary>
        /// <param name="findstr">查找词</param>
        /// <param name="replacestr">替换词</param>
        /// <param name="sourcestr">语料引用</param>
        /// <returns></returns>
        public int replaceAll(string findstr, string replacestr, ref string sourcestr)
        {
            // Pads with two spaces at each side. The final Trim removes the padding again,
            // together with any whitespace the caller's text already had at its ends. The method
            // returns the number of replacements and hands the rewritten text back through the ref
            // parameter.
            sourcestr = "  " + sourcestr + "  ";
            int i, j, k, l, sourcetot, t;
            // The replacement may be shorter than, equal to or longer than findstr, so the result
            // can shrink or grow by regLenth - t characters per hit.
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            t = findstr.Length;
            // indx collects the start index, within the padded text, of each hit in ascending
            // order. The copy pass consumes these in the same order through ii.
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            // First pass: the same non-overlapping scan as FindAll, with l as the cursor. findstr
            // is read at index 0, so it must not be empty.
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        // l is the hit's last index here, so l - t + 1 is its first. For example,
                        // finding "ab" in the padded "  cab  " stops with l = 4 and records 3.
                        indx.Add(l - t + 1);
                        j = j + 1;
                    }
                }
            }
            // This is the exact length of the result, because each hit swaps t characters for
            // regLenth. For "ab" replaced by "X" in "  cab  ": 7 + (1 - 2) × 1 = 6 characters,
            // giving "  cX  " before the trim.
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            // Second pass: n reads the padded source and p writes charsb. At a recorded start, the
            // replacement is written and n jumps over the matched characters; anywhere else, one
            // character is copied.
            for (int n = 0; n < sourcetot; )
            {
                // The j > ii test comes first so that indx[ii] is never read once every recorded
                // hit has been used; && stops the evaluation there.
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        // An empty replacement writes nothing, so the hit is simply deleted. The
                        // length still fits, because k shrank by t per hit.
                        if (regLenth > 0)
                        {
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    // Advancing n by findstr.Length jumps past the whole hit, so none of the
                    // matched characters is copied.
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        charsb[p] = sourcestr[n];
                        n++;
                        p++;
                    }
                }
                // Stops when the source is used up or the buffer is full. n can jump past the end
                // right after a hit, and the n >= sourcestr.Length test ends the loop in that case
                // too.
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            // When no hit was found, k equals the padded length, every character is copied back,
            // and the text returns unchanged apart from the trim, with 0 as the result.
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }
        /// <summary>
        /// Same two passes as replaceAll, but the scan stops after the first full hit, so at most
        /// one replacement is made and the result is 0 or 1. The search methods call it with the
        /// separator in sp[0] to cut a line into the text before and after its first hit.
        /// </summary>
        public int replaceOne(string findstr, string replacestr, ref string sourcestr)
        {
            sourcestr = "  " + sourcestr + "  ";
            int i, j, k, l, sourcetot, t;
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            t = findstr.Length;
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        indx.Add(l - t + 1);
                        j = j + 1;
                    }
                    // This check sits inside the first-character branch, so it fires right after
                    // the first complete hit and leaves the rest of the text unscanned.
                    if (j == 1)
                        break;
                }
            }
            // With j at most 1, k is either the padded length (no hit) or that length plus
            // regLenth - t.
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            for (int n = 0; n < sourcetot; )
            {
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        if (regLenth > 0)
                        {
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        charsb[p] = sourcestr[n];
                        n++;
                        p++;
                    }
                }
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }
        /// <summary>
        /// Single-hit replacement whose copied characters come from sourceOri, a copy of the padded
        /// text taken before scanning. searchInOneTxtIgnoreCase uses it to cut a chlines entry at
        /// its first keyCH hit.
        /// </summary>
        public int replaceOneIgnoreCase(string findstr, string replacestr, ref string sourcestr)
        {
            sourcestr = "  " + sourcestr + "  ";
            string sourceOri = sourcestr;
            int i, j, k, l, sourcetot, t;
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            t = findstr.Length;
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        indx.Add(l - t + 1);
                        j = j + 1;
                    }
                    if (j == 1)
                        break;
                }
            }
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            for (int n = 0; n < sourcetot; )
            {
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        if (regLenth > 0)
                        {
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        charsb[p] = sourceOri[n];
                        n++;
                        p++;
                    }
                }
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }
        /// <summary>
        /// 隔行显示的替换
        /// </summary>
        /// <param name="findstr">查找词</param>
        /// <param name="replacestr">替换词</param>
        /// <param name="sourcestr">语料引用</param>
        /// <param name="letter">尤其是处理边界查询</param>
        /// <returns></returns>
        public int replaceAll(string findstr, string replacestr, ref string sourcestr,string letter)
        {
            // Whole-word version of replaceAll: a hit is replaced only when the characters just
            // before and after it are not listed in letter. The two-space padding gives every hit
            // in the original text a neighbour on each side, and Trim removes the padding at the
            // end.
            sourcestr = "  " + sourcestr + "  ";
            int i, j, k, l, sourcetot, t;
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            t = findstr.Length;
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            // First pass: the same scan as replaceAll, plus a neighbour check before a hit is
            // recorded.
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        // l is the hit's last index, so l - t is the character before the hit and
                        // l + 1 the one after. For example, replacing "is" with "IS" in "this is",
                        // with letter listing the Latin letters, records only the second hit and
                        // returns "this IS" with a count of 1.
                        string after = sourcestr[l + 1].ToString();
                        string before = sourcestr[l - t].ToString();
                        if (!(isLetter(before, letter) || isLetter(after, letter)))
                        {
                            indx.Add(l - t + 1);
                            j = j + 1;
                        }
                    }
                }
            }
            // k is sized from accepted hits only, so rejected hits are copied through unchanged by
            // the second pass.
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            for (int n = 0; n < sourcetot;)
            {
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        if (regLenth > 0)
                        {
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        charsb[p] = sourcestr[n];
                        n++;
                        p++;
                    }
                }
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }

        /// <summary>
        /// Replaces only the first hit that passes the boundary test. j grows only for accepted
        /// hits, so an earlier rejected hit does not end the scan.
        /// </summary>
        public int replaceOne(string findstr, string replacestr, ref string sourcestr, string letter)
        {
            sourcestr = "  " + sourcestr + "  ";
            int i, j, k, l, sourcetot, t;
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            t = findstr.Length;
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        string after = sourcestr[l + 1].ToString();
                        string before = sourcestr[l - t].ToString();
                        if (!(isLetter(before, letter) || isLetter(after, letter)))
                        {
                            indx.Add(l - t + 1);
                            j = j + 1;
                        }
                    }
                    // The break fires right after the first accepted hit. For example, "is" in
                    // "this is" with letters listed rejects the hit inside "this", replaces the
                    // standalone word, and returns 1.
                    if (j == 1)
                        break;
                }
            }
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            for (int n = 0; n < sourcetot;)
            {
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        if (regLenth > 0)
                        {
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        charsb[p] = sourcestr[n];
                        n++;
                        p++;
                    }
                }
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }

        /// <summary>
        /// Case-blind whole-word replacement that keeps the source's own spelling inside the
        /// replacement. Matching runs on lower-cased copies, while unmatched characters and the
        /// recorded hit text come from sourceOri, the padded original.
        /// </summary>
        public int replaceAllIgnoreCase(string findstr, string replacestr, ref string sourcestr, string letter)
        {
            sourcestr = "  " + sourcestr + "  ";
            string sourceOri = sourcestr;
            // reOri is the key in its original case between '>' and '<'. That is the shape the key
            // takes inside the red font tag template the search methods pass. For each hit, that
            // part of the template is swapped for the text the hit covered in the source.
            string reOri = ">" + findstr + "<";
            // replaceTemplate keeps the untouched template, because replacestr is overwritten for
            // each hit. Every hit rebuilds its text from the template, so the swap made for one
            // hit does not carry into the next.
            string replaceTemplate = replacestr;
            // Only the copies used for matching are lower-cased; the output is assembled from
            // sourceOri and the template.
            sourcestr = sourcestr.ToLower();
            findstr = findstr.ToLower();
            int i, j, k, l, sourcetot, t;
            // regLenth is read from the template before any swap, and exactly regLenth characters
            // of the swapped text are copied for each hit.
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            // t is the length of the lower-cased key. It is used both to locate each hit's start
            // and to slice that hit's spelling out of sourceOri.
            t = findstr.Length;
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            // Holds, for each accepted hit and in the same order as indx, the hit as it is spelled
            // in sourceOri.
            List<string> ReplcaOriginal = new List<string>();
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        string after = sourcestr[l + 1].ToString();
                        string before = sourcestr[l - t].ToString();
                        if (!(isLetter(before, letter) || isLetter(after, letter)))
                        {
                            indx.Add(l - t + 1);
                            j = j + 1;
                            // Slices the spelling from sourceOri at the start offset that was
                            // found in the lower-cased copy.
                            ReplcaOriginal.Add(sourceOri.Substring(l - t + 1, t));
                        }
                    }
                }
            }
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            for (int n = 0; n < sourcetot;)
            {
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        if (regLenth > 0)
                        {
                            // For example, with key "Cat" and source "the CAT sat", the template's
                            // ">Cat<" part becomes ">CAT<", so the red tag encloses "CAT". A
                            // replacement with no ">key<" part, such as the separator, passes
                            // through unchanged.
                            replacestr = replaceTemplate.Replace(reOri, ">" + ReplcaOriginal[ii] + "<");
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    // The jump over a hit uses the lower-cased key's length, which is the same t
                    // used to record it.
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        // Unreplaced characters come from sourceOri, so text outside the hits
                        // keeps its original case.
                        charsb[p] = sourceOri[n];
                        n++;
                        p++;
                    }
                }
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }

        /// <summary>
        /// Single-hit form of replaceAllIgnoreCase. It stops after the first accepted hit and swaps
        /// that hit's spelling into the replacement text.
        /// </summary>
        public int replaceOneIgnoreCase(string findstr, string replacestr, ref string sourcestr, string letter)
        {
            sourcestr = "  " + sourcestr + "  ";
            string sourceOri = sourcestr;
            // Built from findstr before findstr is lower-cased, so it matches the key as the
            // callers wrote it into the template.
            string reOri = ">" + findstr + "<";
            sourcestr = sourcestr.ToLower();
            findstr = findstr.ToLower();
            int i, j, k, l, sourcetot, t;
            int regLenth = replacestr.Length;
            sourcetot = sourcestr.Length;
            t = findstr.Length;
            List<int> indx = new List<int>();
            i = 0;
            j = 0;
            List<string> ReplcaOriginal = new List<string>();
            for (l = 0; l < sourcetot; l++)
            {
                if (sourcestr[l] == findstr[0])
                {
                    for (i = 0; i < t - 1; i++)
                    {
                        l = l + 1;
                        if (l >= sourcetot || sourcestr[l] != findstr[i + 1])
                        {
                            l--;
                            break;
                        }
                    }
                    if (i == t - 1)
                    {
                        string after = sourcestr[l + 1].ToString();
                        string before = sourcestr[l - t].ToString();
                        if (!(isLetter(before, letter) || isLetter(after, letter)))
                        {
                            indx.Add(l - t + 1);
                            j = j + 1;
                            ReplcaOriginal.Add(sourceOri.Substring(l - t + 1, t));
                        }
                    }
                    // The break fires only after an accepted hit. A rejected hit leaves j at 0,
                    // and the scan continues.
                    if (j == 1)
                        break;
                }
            }
            k = sourcetot + (regLenth - t) * j;
            char[] charsb = new char[k];
            int p = 0, ii = 0;
            for (int n = 0; n < sourcetot;)
            {
                if ((j > ii && n == indx[ii]))
                {
                    if (j > 0)
                    {
                        if (regLenth > 0)
                        {
                            // Rewrites replacestr itself. Only one hit can be recorded here, so
                            // this runs at most once.
                            replacestr = replacestr.Replace(reOri, ">" + ReplcaOriginal[ii] + "<");
                            for (int z = 0; z < regLenth; z++)
                            {
                                charsb[p] = replacestr[z];
                                p++;
                            }
                        }
                    }
                    n = n + findstr.Length;
                    ii++;
                }
                else
                {
                    if (n < sourcestr.Length)
                    {
                        charsb[p] = sourceOri[n];
                        n++;
                        p++;
                    }
                }
                if (n >= sourcestr.Length || p >= k)
                    break;
            }
            sourcestr = new string(charsb);
            sourcestr = sourcestr.Trim();
            return j;
        }

        #endregion

        #region "3、enkeyword_search函数"

        /// <summary>
        /// 已知中英关键词的查找
        /// </summary>
        /// <param name="keyCH"></param>
        /// <param name="keyEN"></param>
        /// <param name="lines"></param>
        /// <param name="type"></param>
        /// <param name="CHstopList"></param>
        /// <param name="ENstopList"></param>
        /// <param name="txtIndex"></param>
        /// <param name="letter"></param>
        /// <param name="otherKeyNum"></param>
        /// <param name="enKeyNum"></param>
        /// <param name="isAlignment"></param>
        /// <returns></returns>
        public List<searchResult> searchInOneTxt(string keyCH, string keyEN, string[] lines, int type,
           List<string> CHstopList, List<string> ENstopList, int txtIndex, string letter,
           ref int otherKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            // Splits lines into two aligned lists, looks for the keys line by line, and returns
            // one searchResult per kept pair. otherKeyNum and enKeyNum are only added to, never
            // reset, so totals can build up across files. isAlignment is only ever set to false
            // here.
            List<searchResult> rdsL = new List<searchResult>();
            // splitParaLines returns chlines first and enlines second, or an empty list when the
            // lines cannot be split into equal halves.
            List<object> outObj = splitParaLines(lines, type);
            if (outObj.Count != 2)
            {
                // Reached when the line count stays odd after trailing blank lines are dropped.
                // The flag tells the caller the text is not aligned, and no results are returned.
                isAlignment = false;
                return rdsL;
            }

            // The casts recover the two List<string> values that splitParaLines stored as object.
            List<string> chlines = (List<string>)outObj[0];
            List<string> enlines = (List<string>)outObj[1];
            int enKey = 0;
            int chKey = 0;
            // The separator marks the first hit, so Split with a limit of 2 yields exactly the
            // text before that hit and the text after it.
            string[] sp = new string[] { "#@@@@@@#" };
            // Three modes, chosen by which keys are non-empty: both keys, keyCH only, or keyEN
            // only. With both keys, a pair is kept only when chlines[i] contains keyCH and
            // enlines[i] contains keyEN as a whole word.
            if (keyCH != "" && keyEN != "")
            {
                for (int i = 0; i < chlines.Count; i++)
                {
                    // keyCH is counted as a plain substring with no boundary test, so hits inside
                    // longer runs of characters count too.
                    chKey = FindAll(keyCH, chlines[i]);
                    if (chKey > 0)
                    {
                        // enlines[i] exists here because splitParaLines returns lists of equal
                        // length. keyEN needs neighbours outside letter on both sides.
                        enKey = FindAll(keyEN, enlines[i], letter);
                        if (enKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enlines[i], letter) || delCHStopWords(CHstopList, chlines[i]))
                                continue;

                            // Counts are added only after the stop-word check, so a dropped pair
                            // contributes nothing to either total.
                            enKeyNum = enKeyNum + enKey;
                            otherKeyNum = otherKeyNum + chKey;

                            string src = chlines[i];
                            // replaceOne trims its padded result, so the two parts lose whitespace
                            // at the outer ends of the line but keep the spaces next to the hit.
                            // For example, "abcKEYdef" with keyCH "KEY" splits into "abc" and
                            // "def".
                            replaceOne(keyCH, sp[0], ref src);
                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);

                            string chsrc = chlines[i];
                            // A separate copy wraps every hit in the red font tag for display;
                            // chlines[i] itself is not changed.
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);

                            src = enlines[i];
                            replaceOne(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            // The separator is missing only when replaceOne accepted no hit. In
                            // that case the whole line becomes the part after the key and a single
                            // space is used as the part before, keeping the array two elements
                            // long.
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enlines[i];
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            // Argument order is: text before the keyCH hit, keyCH, text after it,
                            // the highlighted chlines entry, then the same four items for English,
                            // then txtIndex.
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                // keyEN is empty here. The English line is still screened with ENstopList, is
                // passed through unhighlighted, and its split and key slots are left empty.
                if (keyCH != "")
                {
                    for (int i = 0; i < chlines.Count; i++)
                    {
                        chKey = FindAll(keyCH, chlines[i]);
                        if (chKey > 0)
                        {
                            // In keyCH-only mode the English side is not searched, yet a pair
                            // whose English line holds a stop word is still dropped.
                            if (delENStopWords(ENstopList, enlines[i], letter) || delCHStopWords(CHstopList, chlines[i]))
                                continue;
                            otherKeyNum = otherKeyNum + chKey;
                            string src = chlines[i];
                            replaceOne(keyCH, sp[0], ref src);
                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);
                            string chsrc = chlines[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);
                            string ensrc = enlines[i];
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    // Reached whenever keyCH is empty, whether or not keyEN is. The loop uses
                    // enlines.Count, which equals chlines.Count.
                    for (int i = 0; i < enlines.Count; i++)
                    {
                        enKey = FindAll(keyEN, enlines[i], letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enlines[i], letter) || delCHStopWords(CHstopList, chlines[i]))
                                continue;
                            enKeyNum = enKeyNum + enKey;

                            // The chlines entry goes into the result unchanged, and its three
                            // split and key slots are empty.
                            string chsrc = chlines[i];

                            string src = enlines[i];
                            replaceOne(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enlines[i];
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);
                            // The keyCH slots get empty strings, and the highlighted English line
                            // fills the eighth argument.
                            rdsL.Add(new searchResult("", "", "", chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }

        /// <summary>
        /// 忽略大小写版
        /// </summary>
        /// <param name="keyCH"></param>
        /// <param name="keyEN"></param>
        /// <param name="lines"></param>
        /// <param name="type"></param>
        /// <param name="CHstopList"></param>
        /// <param name="ENstopList"></param>
        /// <param name="txtIndex"></param>
        /// <param name="letter"></param>
        /// <param name="otherKeyNum"></param>
        /// <param name="enKeyNum"></param>
        /// <param name="isAlignment"></param>
        /// <returns></returns>
        public List<searchResult> searchInOneTxtIgnoreCase(string keyCH, string keyEN, string[] lines, int type,
           List<string> CHstopList, List<string> ENstopList, int txtIndex, string letter,
           ref int otherKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            // Same flow as searchInOneTxt, except that keyEN is counted with FindAllIgnoreCase and
            // cut and highlighted with the IgnoreCase replacers, which keep the line's own
            // spelling. keyCH is still counted case-sensitively with FindAll, and stop words are
            // matched with case.
            List<searchResult> rdsL = new List<searchResult>();
            List<object> outObj = splitParaLines(lines, type);
            if (outObj.Count != 2)
            {
                isAlignment = false;
                return rdsL;
            }

            List<string> chlines = (List<string>)outObj[0];
            List<string> enlines = (List<string>)outObj[1];
            int enKey = 0;
            int chKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            if (keyCH != "" && keyEN != "")
            {
                // Both-key mode, with case ignored only on the English side.
                for (int i = 0; i < chlines.Count; i++)
                {
                    chKey = FindAll(keyCH, chlines[i]);
                    if (chKey > 0)
                    {
                        enKey = FindAllIgnoreCase(keyEN, enlines[i], letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enlines[i], letter) || delCHStopWords(CHstopList, chlines[i]))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            otherKeyNum = otherKeyNum + chKey;

                            string src = chlines[i];
                            // Cuts the chlines entry at its first keyCH hit using the
                            // three-argument replaceOneIgnoreCase.
                            replaceOneIgnoreCase(keyCH, sp[0], ref src);

                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);

                            string chsrc = chlines[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);

                            src = enlines[i];
                            replaceOneIgnoreCase(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enlines[i];
                            // The highlight wraps each hit as it is spelled in the line. For
                            // example, with keyEN "apple" and a line holding "Apple", the tag
                            // encloses "Apple".
                            replaceAllIgnoreCase(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            // The key slot receives keyEN as typed, not the spelling found in the
                            // line.
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                if (keyCH != "")
                {
                    for (int i = 0; i < chlines.Count; i++)
                    {
                        chKey = FindAll(keyCH, chlines[i]);
                        if (chKey > 0)
                        {
                            if (delENStopWords(ENstopList, enlines[i], letter) || delCHStopWords(CHstopList, chlines[i]))
                                continue;
                            otherKeyNum = otherKeyNum + chKey;
                            string src = chlines[i];
                            replaceOne(keyCH, sp[0], ref src);
                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);
                            string chsrc = chlines[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);
                            string ensrc = enlines[i];
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    for (int i = 0; i < enlines.Count; i++)
                    {
                        // English-only mode: case is ignored both when counting and when finding
                        // the split point.
                        enKey = FindAllIgnoreCase(keyEN, enlines[i], letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enlines[i], letter) || delCHStopWords(CHstopList, chlines[i]))
                                continue;
                            enKeyNum = enKeyNum + enKey;

                            string chsrc = chlines[i];

                            string src = enlines[i];
                            replaceOneIgnoreCase(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enlines[i];
                            replaceAllIgnoreCase(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);
                            rdsL.Add(new searchResult("", "", "", chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }
        /// <summary>
        /// lines 逻辑规律一定是 偶数行 为一个平行语料
        /// </summary>
        /// <param name="lines"></param>
        /// <param name="type"> 0：中前英后 1：中后英前 2：隔句</param>
        /// <returns></returns>
        public List<object> splitParaLines(string[] lines, int type)
        {
            // Returns a two-element list, chlines then enlines, each boxed as object, or an empty
            // list when the lines cannot be split evenly. Callers test Count != 2 and cast the two
            // elements back.
            List<object> Oufobj = new List<object>();
            List<string> ls = new List<string>();
            // Works on a copy, so removing blank lines never changes the caller's array.
            ls.AddRange(lines);
            int i = 0;
            // Only an odd count triggers the cleanup, which removes blank or whitespace-only lines
            // from the end until a non-blank one is met. For example, five lines whose last one is
            // blank become four; five lines whose last two are blank become three, and the method
            // gives up. Blank lines in an even count are kept.
            if (ls.Count % 2 != 0)
            {
                for (i = ls.Count - 1; i >= 0; i--)//去掉空行
                {
                    if (ls[i].Trim() == "")
                    {
                        ls.RemoveAt(i);
                        continue;
                    }
                    else
                        break;
                }
            }
            // Still odd after the cleanup, so the empty Oufobj is returned, and the search methods
            // then set isAlignment to false.
            if (ls.Count % 2 != 0)//还不满足偶数行
                return Oufobj;
            List<string> chlines = new List<string>();
            List<string> enlines = new List<string>();
            int l = ls.Count;
            // half is the number of pairs; for example, six lines give three pairs.
            int half = l / 2;
            switch (type)
            {
                // Case 0 sends the first half of the lines to enlines and the second half to
                // chlines. For four lines, enlines gets positions 0 and 1, and chlines gets
                // positions 2 and 3.
                case 0://中文在前英文在后
                    {
                        for (i = 0; i < half; i++)
                        {
                            enlines.Add(ls[i]);
                        }
                        for (i = half; i < l; i++)
                        {
                            chlines.Add(ls[i]);
                        }
                        break;
                    }
                // Case 1 is the mirror of case 0: the first half goes to chlines and the second
                // half to enlines.
                case 1://中文在后 英文在前
                    {
                        for (i = 0; i < half; i++)
                        {
                            chlines.Add(ls[i]);
                        }
                        for (i = half; i < l; i++)
                        {
                            enlines.Add(ls[i]);
                        }
                        break;
                    }
                // Case 2 interleaves the lines: even positions go to enlines and odd positions to
                // chlines, so positions 2k and 2k + 1 form pair k.
                case 2://隔行
                    {
                        for (i = 0; i < l; i++)
                        {
                            if (i % 2 == 0)//中文
                            {
                                enlines.Add(ls[i]);
                            }
                            else
                                chlines.Add(ls[i]);
                        }
                        break;
                    }
                // Any other type value interleaves the other way round: even positions go to
                // chlines and odd positions to enlines.
                default://隔行:
                    {
                        for (i = 0; i < l; i++)
                        {
                            if (i % 2 == 1)//中文
                            {
                                enlines.Add(ls[i]);
                            }
                            else
                                chlines.Add(ls[i]);
                        }
                        break;
                    }
            }

            if (chlines.Count != enlines.Count)
                return Oufobj;
            Oufobj.Add(chlines);
            Oufobj.Add(enlines);
            return Oufobj;

        }
        #endregion

        #region "4、2files_search函数"
        /// <summary>
        /// Returns true as soon as any stop word occurs anywhere in otherSen as a plain substring,
        /// with no boundary test. An empty list gives false, and an empty stop word matches every
        /// line, because String.Contains("") is true.
        /// </summary>
        private bool delCHStopWords(List<string> CHstopList, string otherSen)
        {
            foreach (string filter in CHstopList)//单词优先 
            {
                if (otherSen.Contains(filter))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// A stop word here counts only when FindAll finds it with neighbours outside letter, so a
        /// stop word buried inside a longer word does not drop the line. An empty list gives false.
        /// </summary>
        private bool delENStopWords(List<string> ENstopList, string ENSen, string letter)
        {
            foreach (string filter in ENstopList)//单词优先 
            {
                // For example, with letter listing the Latin letters, the stop word "art" drops
                // "an art class" but not "a party".
                if (FindAll(filter, ENSen, letter) > 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same three modes as searchInOneTxt, but the two languages arrive as separate lists
        /// already paired by index. No splitting or alignment check happens, and isAlignment keeps
        /// the caller's value. enLineList needs an entry at every index read from chLineList, and
        /// the reverse applies in the English-only branch.
        /// </summary>
        public List<searchResult> searchInTwoTxt(string keyCH, string keyEN, List<string> chLineList,
           List<string> enLineList, List<string> CHstopList, List<string> ENstopList, int txtIndex, string letter,
           ref int chKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            List<searchResult> rdsL = new List<searchResult>();
            int enKey = 0;
            int chKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            if (keyCH != "" && keyEN != "")
            {
                for (int i = 0; i < chLineList.Count; i++)
                {
                    chKey = FindAll(keyCH, chLineList[i]);
                    if (chKey > 0)
                    {
                        // English hits need neighbours outside letter, so "cat" is not found
                        // inside "catalog" when letter lists the Latin letters.
                        enKey = FindAll(keyEN, enLineList[i], letter);
                        if (enKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enLineList[i], letter) || delCHStopWords(CHstopList, chLineList[i]))
                                continue;

                            // chKeyNum and enKeyNum are only added to, never cleared, so totals
                            // build up across calls.
                            enKeyNum = enKeyNum + enKey;
                            chKeyNum = chKeyNum + chKey;

                            string src = chLineList[i];
                            replaceOne(keyCH, sp[0], ref src);

                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);

                            string chsrc = chLineList[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);

                            src = enLineList[i];
                            replaceOne(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);

                            // The separator is missing only when replaceOne accepted no hit.
                            // Keeping two elements means Sentence_EN[1] can always be read in the
                            // next step.
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enLineList[i];
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                // keyCH-only mode: the English line is not searched, but it is still screened with
                // ENstopList before the pair is kept.
                if (keyCH != "")
                {
                    for (int i = 0; i < chLineList.Count; i++)
                    {
                        // keyCH is found as a substring, so a key that is part of a longer run of
                        // characters still counts.
                        chKey = FindAll(keyCH, chLineList[i]);
                        if (chKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enLineList[i], letter) || delCHStopWords(CHstopList, chLineList[i]))
                                continue;
                            chKeyNum = chKeyNum + chKey;
                            string src = chLineList[i];
                            replaceOne(keyCH, sp[0], ref src);
                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);
                            string chsrc = chLineList[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);
                            string ensrc = enLineList[i];
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    // Loops over enLineList.Count and reads chLineList at the same index.
                    for (int i = 0; i < enLineList.Count; i++)
                    {
                        enKey = FindAll(keyEN, enLineList[i], letter);
                        if (enKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enLineList[i], letter) || delCHStopWords(CHstopList, chLineList[i]))
                                continue;
                            enKeyNum = enKeyNum + enKey;

                            string chsrc = chLineList[i];

                            string src = enLineList[i];
                            replaceOne(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enLineList[i];
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            rdsL.Add(new searchResult("", "", "", chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }


            }
            return rdsL;
        }
        /// <summary>
        /// 忽略大小写版
        /// </summary>
        /// <param name="keyCH"></param>
        /// <param name="keyEN"></param>
        /// <param name="chLineList"></param>
        /// <param name="enLineList"></param>
        /// <param name="CHstopList"></param>
        /// <param name="ENstopList"></param>
        /// <param name="txtIndex"></param>
        /// <param name="letter"></param>
        /// <param name="chKeyNum"></param>
        /// <param name="enKeyNum"></param>
        /// <param name="isAlignment"></param>
        /// <returns></returns>
        public List<searchResult> searchInTwoTxtIgnoreCase(string keyCH, string keyEN, List<string> chLineList,
         List<string> enLineList, List<string> CHstopList, List<string> ENstopList, int txtIndex, string letter,
         ref int chKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            // Case-blind counterpart of searchInTwoTxt for keyEN only. Counting uses
            // FindAllIgnoreCase, the cut uses replaceOneIgnoreCase, and the highlight uses
            // replaceAllIgnoreCase, while keyCH and the stop words are still matched with case.
            List<searchResult> rdsL = new List<searchResult>();
            int enKey = 0;
            int chKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            if (keyCH != "" && keyEN != "")
            {
                for (int i = 0; i < chLineList.Count; i++)
                {
                    chKey = FindAll(keyCH, chLineList[i]);
                    if (chKey > 0)
                    {
                        enKey = FindAllIgnoreCase(keyEN, enLineList[i], letter);
                        if (enKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enLineList[i], letter) || delCHStopWords(CHstopList, chLineList[i]))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            chKeyNum = chKeyNum + chKey;

                            string src = chLineList[i];
                            replaceOne(keyCH, sp[0], ref src);

                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);

                            string chsrc = chLineList[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);

                            src = enLineList[i];
                            // The separator has no ">key<" part, so the case-blind replacer only
                            // inserts it at the first accepted hit.
                            replaceOneIgnoreCase(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enLineList[i];
                            replaceAllIgnoreCase(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                if (keyCH != "")
                {
                    for (int i = 0; i < chLineList.Count; i++)
                    {
                        chKey = FindAll(keyCH, chLineList[i]);
                        if (chKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enLineList[i], letter) || delCHStopWords(CHstopList, chLineList[i]))
                                continue;
                            chKeyNum = chKeyNum + chKey;
                            string src = chLineList[i];
                            replaceOne(keyCH, sp[0], ref src);
                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);
                            string chsrc = chLineList[i];
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);
                            string ensrc = enLineList[i];
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    for (int i = 0; i < enLineList.Count; i++)
                    {
                        enKey = FindAllIgnoreCase(keyEN, enLineList[i], letter);
                        if (enKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(ENstopList, enLineList[i], letter) || delCHStopWords(CHstopList, chLineList[i]))
                                continue;
                            enKeyNum = enKeyNum + enKey;

                            string chsrc = chLineList[i];

                            string src = enLineList[i];
                            replaceOneIgnoreCase(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }
                            string ensrc = enLineList[i];
                            replaceAllIgnoreCase(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            rdsL.Add(new searchResult("", "", "", chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }


            }
            return rdsL;
        }
        #endregion

        #region "5、searchOtherWord函数"
        /// <summary>
        /// 搜索单语的查找
        /// </summary>
        /// <param name="keyOther"></param>
        /// <param name="keyEN"></param>
        /// <param name="lines"></param>
        /// <param name="type"></param>
        /// <param name="otherstopList"></param>
        /// <param name="ENstopList"></param>
        /// <param name="txtIndex"></param>
        /// <param name="letter"></param>
        /// <param name="otherletter"></param>
        /// <param name="otherKeyNum"></param>
        /// <param name="enKeyNum"></param>
        /// <param name="isAlignment"></param>
        /// <returns></returns>
        public List<searchResult> searchInOneTxtOther(string keyOther, string keyEN, string[] lines, int type,
           List<string> otherstopList, List<string> ENstopList, int txtIndex, string letter, string otherletter,
           ref int otherKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            // Variant in which both sides use whole-word matching: keyOther is counted, cut and
            // highlighted with boundaries from otherletter, and keyEN with boundaries from letter.
            // The first list from splitParaLines is read as the other-language side and the second
            // as English.
            List<searchResult> rdsL = new List<searchResult>();
            List<object> outObj = splitParaLines(lines, type);
            if (outObj.Count != 2)
            {
                isAlignment = false;
                return rdsL;
            }

            List<string> Otherlines = (List<string>)outObj[0];
            List<string> enlines = (List<string>)outObj[1];
            int enKey = 0;
            int OtherKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            string enSen = "";
            string otherSen = "";
            if (keyOther != "" && keyEN != "")
            {
                for (int i = 0; i < Otherlines.Count; i++)
                {
                    enSen = enlines[i];
                    otherSen = Otherlines[i];
                    // Unlike keyCH in the searches above, keyOther is counted only where its
                    // neighbours are outside otherletter.
                    OtherKey = FindAll(keyOther, otherSen, otherletter);
                    if (OtherKey > 0)
                    {
                        enKey = FindAll(keyEN, enSen, letter);
                        if (enKey > 0)
                        {
                            // Both sides are screened with delENStopWords, each side with its own
                            // boundary set.
                            if (delENStopWords(ENstopList, enSen, letter) || delENStopWords(otherstopList, otherSen, otherletter))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            otherKeyNum = otherKeyNum + OtherKey;

                            string other = otherSen;
                            // The cut also uses otherletter, so it applies the same boundary test
                            // as the count.
                            replaceOne(keyOther, sp[0], ref other, otherletter);

                            string[] Sentence = other.Split(sp, 2, StringSplitOptions.None);

                            string srcother = otherSen;
                            replaceAll(keyOther, "<font color = 'red'>" + keyOther + "</font>", ref srcother, otherletter);

                            other = enSen;
                            replaceOne(keyEN, sp[0], ref other, letter);
                            string[] Sentence_EN = other.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enSen;
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            // keyOther fills the first key slot, where the other searches place
                            // keyCH.
                            rdsL.Add(new searchResult(Sentence[0], keyOther, Sentence[1], srcother, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                if (keyOther != "")
                {
                    for (int i = 0; i < Otherlines.Count; i++)
                    {
                        enSen = enlines[i];
                        otherSen = Otherlines[i];
                        // The count uses the whole-word FindAll with otherletter, as the split and
                        // highlight below do.
                        OtherKey = FindAll(keyOther, otherSen, otherletter);
                        if (OtherKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delENStopWords(otherstopList, otherSen, otherletter))
                                continue;
                            otherKeyNum = otherKeyNum + OtherKey;
                            string other = otherSen;
                            replaceOne(keyOther, sp[0], ref other, otherletter);
                            string[] Sentence = other.Split(sp, 2, StringSplitOptions.None);
                            string srcother = otherSen;
                            replaceAll(keyOther, "<font color = 'red'>" + keyOther + "</font>", ref srcother, otherletter);
                            string ensrc = enSen;
                            rdsL.Add(new searchResult(Sentence[0], keyOther, Sentence[1], srcother, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    // keyOther is empty here: Otherlines[i] is copied unhighlighted, and only
                    // enKeyNum grows.
                    for (int i = 0; i < enlines.Count; i++)
                    {
                        enSen = enlines[i];
                        otherSen = Otherlines[i];
                        enKey = FindAll(keyEN, enSen, letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delENStopWords(otherstopList, otherSen, otherletter))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            string srcother = otherSen;
                            string other = enSen;
                            replaceOne(keyEN, sp[0], ref other, letter);
                            string[] Sentence_EN = other.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enSen;
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);
                            rdsL.Add(new searchResult("", "", "", srcother, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }


        /// <summary>
        /// 搜索单语的查找,忽略大小写版
        /// </summary>
        /// <param name="keyOther"></param>
        /// <param name="keyEN"></param>
        /// <param name="lines"></param>
        /// <param name="type"></param>
        /// <param name="otherstopList"></param>
        /// <param name="ENstopList"></param>
        /// <param name="txtIndex"></param>
        /// <param name="letter"></param>
        /// <param name="otherletter"></param>
        /// <param name="otherKeyNum"></param>
        /// <param name="enKeyNum"></param>
        /// <param name="isAlignment"></param>
        /// <returns></returns>
        public List<searchResult> searchInOneTxtOtherIgnoreCase(string keyOther, string keyEN, string[] lines, int type,
           List<string> otherstopList, List<string> ENstopList, int txtIndex, string letter, string otherletter,
           ref int otherKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            // Case-blind version of searchInOneTxtOther. Both keys are counted with
            // FindAllIgnoreCase and cut and highlighted with the IgnoreCase replacers, so
            // highlights keep each line's own spelling. Stop words are still matched with case.
            List<searchResult> rdsL = new List<searchResult>();
            List<object> outObj = splitParaLines(lines, type);
            if (outObj.Count != 2)
            {
                isAlignment = false;
                return rdsL;
            }

            List<string> Otherlines = (List<string>)outObj[0];
            List<string> enlines = (List<string>)outObj[1];
            int enKey = 0;
            int OtherKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            string enSen = "";
            string otherSen = "";
            if (keyOther != "" && keyEN != "")
            {
                for (int i = 0; i < Otherlines.Count; i++)
                {
                    enSen = enlines[i];
                    otherSen = Otherlines[i];

                    OtherKey = FindAllIgnoreCase(keyOther, otherSen, otherletter);
                    if (OtherKey > 0)
                    {
                        enKey = FindAllIgnoreCase(keyEN, enSen, letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delENStopWords(otherstopList, otherSen, otherletter))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            otherKeyNum = otherKeyNum + OtherKey;

                            string other = otherSen;
                            replaceOneIgnoreCase(keyOther, sp[0], ref other, otherletter);

                            string[] Sentence = other.Split(sp, 2, StringSplitOptions.None);

                            string srcother = otherSen;
                            replaceAllIgnoreCase(keyOther, "<font color = 'red'>" + keyOther + "</font>", ref srcother, otherletter);

                            other = enSen;
                            replaceOneIgnoreCase(keyEN, sp[0], ref other, letter);
                            string[] Sentence_EN = other.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enSen;
                            replaceAllIgnoreCase(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            rdsL.Add(new searchResult(Sentence[0], keyOther, Sentence[1], srcother, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                if (keyOther != "")
                {
                    for (int i = 0; i < Otherlines.Count; i++)
                    {
                        enSen = enlines[i];
                        otherSen = Otherlines[i];
                        // The count uses the case-blind whole-word FindAll with otherletter, as the
                        // split and highlight below do.
                        OtherKey = FindAllIgnoreCase(keyOther, otherSen, otherletter);
                        if (OtherKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delENStopWords(otherstopList, otherSen, otherletter))
                                continue;
                            otherKeyNum = otherKeyNum + OtherKey;
                            string other = otherSen;
                            replaceOneIgnoreCase(keyOther, sp[0], ref other, otherletter);
                            string[] Sentence = other.Split(sp, 2, StringSplitOptions.None);
                            string srcother = otherSen;
                            replaceAllIgnoreCase(keyOther, "<font color = 'red'>" + keyOther + "</font>", ref srcother, otherletter);
                            string ensrc = enSen;
                            rdsL.Add(new searchResult(Sentence[0], keyOther, Sentence[1], srcother, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    for (int i = 0; i < enlines.Count; i++)
                    {
                        enSen = enlines[i];
                        otherSen = Otherlines[i];
                        enKey = FindAllIgnoreCase(keyEN, enSen, letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delENStopWords(otherstopList, otherSen, otherletter))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            string srcother = otherSen;
                            string other = enSen;
                            replaceOneIgnoreCase(keyEN, sp[0], ref other, letter);
                            string[] Sentence_EN = other.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enSen;
                            replaceAllIgnoreCase(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);
                            rdsL.Add(new searchResult("", "", "", srcother, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }

        public List<searchResult> searchInTwoTxtother(string keyCH, string keyEN, List<string> chLineList,
            List<string> enLineList, List<string> CHstopList, List<string> ENstopList, bool isIgnorantCase, int txtIndex, string letter, string letterother,
            ref int chKeyNum, ref int enKeyNum, ref bool isAlignment)
        {
            // Takes pre-paired lists plus a flag. When isIgnorantCase is true, each line pair and
            // both keys are lower-cased before the case-sensitive helpers run, so counts ignore
            // case but every text placed in the result, including highlights and keys, is
            // lower-case. keyCH is matched without boundaries and keyEN with letter.
            List<searchResult> rdsL = new List<searchResult>();
            int enKey = 0;
            int chKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            string enSen = "";
            string chSen = "";
            if (keyCH != "" && keyEN != "")
            {
                for (int i = 0; i < chLineList.Count; i++)
                {
                    // The flag is tested for each line. Lowered copies go into enSen and chSen,
                    // and the caller's lists are left unchanged.
                    if (isIgnorantCase)
                    {
                        enSen = enLineList[i].ToLower();
                        // The keys are reassigned in lower case, so for the rest of the call the
                        // lowered keys are the ones searched for and stored in results.
                        keyEN = keyEN.ToLower();
                        chSen = chLineList[i].ToLower();
                        keyCH = keyCH.ToLower();
                    }
                    else
                    {
                        enSen = enLineList[i];
                        chSen = chLineList[i];
                    }

                    chKey = FindAll(keyCH, chSen);
                    if (chKey > 0)
                    {
                        enKey = FindAll(keyEN, enSen, letter);
                        if (enKey > 0)
                        {
                            // Stop words are compared, as given, against the possibly lowered
                            // lines; the stop words themselves are not lowered.
                            if (delENStopWords(ENstopList, enSen, letter) || delCHStopWords(CHstopList, chSen))
                                continue;
                            enKeyNum = enKeyNum + enKey;
                            chKeyNum = chKeyNum + chKey;

                            string src = chSen;
                            replaceOne(keyCH, sp[0], ref src);

                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);

                            string chsrc = chSen;
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);

                            src = enSen;
                            replaceOne(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);

                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enSen;
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);

                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            else//仅中关键词
            {
                if (keyCH != "")
                {
                    for (int i = 0; i < chLineList.Count; i++)
                    {
                        if (isIgnorantCase)
                        {
                            enSen = enLineList[i].ToLower();
                            keyEN = keyEN.ToLower();
                            chSen = chLineList[i].ToLower();
                            keyCH = keyCH.ToLower();

                        }
                        else
                        {
                            enSen = enLineList[i];
                            chSen = chLineList[i];
                        }

                        chKey = FindAll(keyCH, chSen);
                        if (chKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delCHStopWords(CHstopList, chSen))
                                continue;
                            chKeyNum = chKeyNum + chKey;
                            string src = chSen;
                            replaceOne(keyCH, sp[0], ref src);
                            string[] Sentence = src.Split(sp, 2, StringSplitOptions.None);
                            string chsrc = chSen;
                            replaceAll(keyCH, "<font color = 'red'>" + keyCH + "</font>", ref chsrc);
                            string ensrc = enSen;
                            rdsL.Add(new searchResult(Sentence[0], keyCH, Sentence[1], chsrc, "", "", "", ensrc, txtIndex));
                        }
                    }
                }
                else//仅英关键词
                {
                    for (int i = 0; i < enLineList.Count; i++)
                    {
                        if (isIgnorantCase)
                        {
                            enSen = enLineList[i].ToLower();
                            keyEN = keyEN.ToLower();
                            chSen = chLineList[i].ToLower();
                            keyCH = keyCH.ToLower();
                        }
                        else
                        {
                            enSen = enLineList[i];
                            chSen = chLineList[i];
                        }

                        enKey = FindAll(keyEN, enSen, letter);
                        if (enKey > 0)
                        {
                            if (delENStopWords(ENstopList, enSen, letter) || delCHStopWords(CHstopList, chSen))
                                continue;
                            enKeyNum = enKeyNum + enKey;


                            string chsrc = chSen;

                            string src = enSen;
                            replaceOne(keyEN, sp[0], ref src, letter);
                            string[] Sentence_EN = src.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = enSen;
                            replaceAll(keyEN, "<font color = 'red'>" + keyEN + "</font>", ref ensrc, letter);
                            rdsL.Add(new searchResult("", "", "", chsrc, Sentence_EN[0], keyEN, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }


            }
            return rdsL;
        }

        #endregion

        #region "6、2files_search_AOHA函数"
        public List<searchResult> searchInOneTxtRegEx(string keyOne, string keyOther, string[] lines, int type,
        List<string> OnestopList, List<string> OtherstopList, bool isIgnorantCase, int txtIndex, string oneletter, string otherletter,
        ref int oneKeyNum, ref int otherKeyNum, ref bool isAlignment)
        {
            // Regex form of the paired search, in which keyOne and keyOther are patterns. A pair
            // is kept when each side has at least one non-blank match. The counters grow by the
            // number of such matches, and the key slots hold the first matched text rather than
            // the pattern. Both sides are screened with delENStopWords, using oneletter and
            // otherletter.
            List<searchResult> rdsL = new List<searchResult>();
            List<object> outObj = splitParaLines(lines, type);
            if (outObj.Count != 2)
            {
                isAlignment = false;
                return rdsL;
            }

            // onelines, the first list from splitParaLines, is read as oneSen, and Otherlines as
            // otherSen. keyOne is applied to outObj[0] and keyOther to outObj[1].
            List<string> onelines = (List<string>)outObj[0];
            List<string> Otherlines = (List<string>)outObj[1];
            int oneKey = 0;
            int OtherKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            string oneSen = "";
            string otherSen = "";
            string onekeyresult = "";
            string otherkeyresult = "";

            if (keyOne != "" && keyOther != "")
            {
                for (int i = 0; i < onelines.Count; i++)
                {

                    // Reset for each line, so a value from an earlier pair never reaches a later
                    // result.
                    onekeyresult = "";
                    otherkeyresult = "";

                    otherSen = Otherlines[i];
                    oneSen = onelines[i];
                    // Counting uses Matcheskeys, where '.' cannot match a newline; the cut uses
                    // the Singleline variant, where it can.
                    oneKey = Matcheskeys(keyOne, oneSen, isIgnorantCase).Count;
                    if (oneKey > 0)
                    {
                        // The second side is matched only after the first side has a hit.
                        OtherKey = Matcheskeys(keyOther, otherSen, isIgnorantCase).Count;
                        if (OtherKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(OtherstopList, otherSen, otherletter) || delENStopWords(OnestopList, oneSen, oneletter))
                                continue;
                            otherKeyNum = otherKeyNum + OtherKey;
                            oneKeyNum = oneKeyNum + oneKey;

                            string oneori = oneSen;
                            // Returns the first non-blank match, trimmed, and writes oneori as
                            // oneSen with that text replaced by the separator. Whatever oneori
                            // held before is overwritten on every path.
                            onekeyresult = Matcheskey_crossline_ReplaceOne(keyOne, oneSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence = oneori.Split(sp, 2, StringSplitOptions.None);
                            string onesrcother = oneSen;
                            // Wraps every trimmed match in the font tags; whitespace trimmed off a
                            // match stays outside the tags.
                            MatcheskeysReplace_fontcolor(keyOne, oneSen, ref onesrcother, "<font color = 'red'>", "</font>", isIgnorantCase);
                            oneori = otherSen;
                            otherkeyresult = Matcheskey_crossline_ReplaceOne(keyOther, otherSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence_EN = oneori.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = otherSen;
                            MatcheskeysReplace_fontcolor(keyOther, otherSen, ref ensrc, "<font color = 'red'>", "</font>", isIgnorantCase);

                            rdsL.Add(new searchResult(Sentence[0], onekeyresult, Sentence[1], onesrcother, Sentence_EN[0], otherkeyresult, Sentence_EN[1], ensrc, txtIndex));

                        }
                    }
                }
            }
            else//仅第一个语言关键词
            {
                if (keyOne != "")
                {
                    for (int i = 0; i < onelines.Count; i++)
                    {
                        otherSen = Otherlines[i];
                        oneSen = onelines[i];

                        onekeyresult = "";


                        oneKey = Matcheskeys(keyOne, oneSen, isIgnorantCase).Count;
                        if (oneKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(OtherstopList, otherSen, otherletter) || delENStopWords(OnestopList, oneSen, oneletter))
                                continue;
                            oneKeyNum = oneKeyNum + oneKey;

                            string oneori = oneSen;
                            onekeyresult = Matcheskey_crossline_ReplaceOne(keyOne, oneSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence = oneori.Split(sp, 2, StringSplitOptions.None);
                            string onesrcother = oneSen;
                            MatcheskeysReplace_fontcolor(keyOne, oneSen, ref onesrcother, "<font color = 'red'>", "</font>", isIgnorantCase);

                            string srcother = otherSen;

                            rdsL.Add(new searchResult(Sentence[0], onekeyresult, Sentence[1], onesrcother, "", "", "", srcother, txtIndex));
                        }
                    }
                }
                else//仅第二个语言关键词
                {
                    for (int i = 0; i < onelines.Count; i++)
                    {
                        otherSen = Otherlines[i];
                        oneSen = onelines[i];


                        otherkeyresult = "";

                        OtherKey = Matcheskeys(keyOther, otherSen, isIgnorantCase).Count;
                        if (OtherKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(OtherstopList, otherSen, otherletter) || delENStopWords(OnestopList, oneSen, oneletter))
                                continue;
                            otherKeyNum = otherKeyNum + OtherKey;
                            string oneori = oneSen;
                            // The ref argument starts as oneSen, but
                            // Matcheskey_crossline_ReplaceOne overwrites it with the cut form of
                            // otherSen, so Sentence_EN splits the other-side line.
                            otherkeyresult = Matcheskey_crossline_ReplaceOne(keyOther, otherSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence_EN = oneori.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = otherSen;
                            MatcheskeysReplace_fontcolor(keyOther, otherSen, ref ensrc, "<font color = 'red'>", "</font>", isIgnorantCase);
                            string srcother = oneSen;
                            // The unhighlighted first-side line goes into the fourth slot, and its
                            // split and key slots stay empty.
                            rdsL.Add(new searchResult("", "", "", srcother, Sentence_EN[0], otherkeyresult, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }

        public List<searchResult> searchInTwoTxtRegEx(string keyOne, string keyOther, List<string> oneLineList,
            List<string> otherLineList, List<string> OnestopList, List<string> OtherstopList, bool isIgnorantCase, int txtIndex,
            string oneletter, string otherletter,
            ref int oneKeyNum, ref int otherKeyNum, ref bool isAlignment)
        {
            // Same regex logic as searchInOneTxtRegEx, applied to lists the caller has already
            // paired. There is no splitParaLines step, and isAlignment is not touched.
            // otherLineList needs an entry for each index read from oneLineList, and the reverse
            // applies in the keyOther-only branch.
            List<searchResult> rdsL = new List<searchResult>();

            int oneKey = 0;
            int OtherKey = 0;
            string[] sp = new string[] { "#@@@@@@#" };
            string oneSen = "";
            string otherSen = "";
            string onekeyresult = "";
            string otherkeyresult = "";

            if (keyOne != "" && keyOther != "")
            {
                for (int i = 0; i < oneLineList.Count; i++)
                {
                    onekeyresult = "";
                    otherkeyresult = "";

                    otherSen = otherLineList[i];
                    oneSen = oneLineList[i];
                    oneKey = Matcheskeys(keyOne, oneSen, isIgnorantCase).Count;
                    if (oneKey > 0)
                    {
                        OtherKey = Matcheskeys(keyOther, otherSen, isIgnorantCase).Count;
                        if (OtherKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(OtherstopList, otherSen, otherletter) || delENStopWords(OnestopList, oneSen, oneletter))
                                continue;
                            otherKeyNum = otherKeyNum + OtherKey;
                            oneKeyNum = oneKeyNum + oneKey;

                            string oneori = oneSen;
                            onekeyresult = Matcheskey_crossline_ReplaceOne(keyOne, oneSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence = oneori.Split(sp, 2, StringSplitOptions.None);

                            string onesrcother = oneSen;
                            MatcheskeysReplace_fontcolor(keyOne, oneSen, ref onesrcother, "<font color = 'red'>", "</font>", isIgnorantCase);
                            oneori = otherSen;
                            otherkeyresult = Matcheskey_crossline_ReplaceOne(keyOther, otherSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence_EN = oneori.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = otherSen;
                            MatcheskeysReplace_fontcolor(keyOther, otherSen, ref ensrc, "<font color = 'red'>", "</font>", isIgnorantCase);
                            rdsL.Add(new searchResult(Sentence[0], onekeyresult, Sentence[1], onesrcother, Sentence_EN[0], otherkeyresult, Sentence_EN[1], ensrc, txtIndex));

                        }
                    }
                }
            }
            else//仅第一个语言关键词
            {
                if (keyOne != "")
                {
                    for (int i = 0; i < oneLineList.Count; i++)
                    {
                        otherSen = otherLineList[i];
                        oneSen = oneLineList[i];

                        onekeyresult = "";

                        oneKey = Matcheskeys(keyOne, oneSen, isIgnorantCase).Count;
                        if (oneKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(OtherstopList, otherSen, otherletter) || delENStopWords(OnestopList, oneSen, oneletter))
                                continue;
                            oneKeyNum = oneKeyNum + oneKey;
                            string oneori = oneSen;
                            onekeyresult = Matcheskey_crossline_ReplaceOne(keyOne, oneSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence = oneori.Split(sp, 2, StringSplitOptions.None);
                            string onesrcother = oneSen;
                            MatcheskeysReplace_fontcolor(keyOne, oneSen, ref onesrcother, "<font color = 'red'>", "</font>", isIgnorantCase);

                            string srcother = otherSen;
                            rdsL.Add(new searchResult(Sentence[0], onekeyresult, Sentence[1], onesrcother, "", "", "", srcother, txtIndex));
                        }
                    }
                }
                else//仅第二个语言关键词
                {
                    // keyOne is empty here: the loop runs over otherLineList.Count and leaves
                    // oneKeyNum unchanged.
                    for (int i = 0; i < otherLineList.Count; i++)
                    {
                        otherSen = otherLineList[i];
                        oneSen = oneLineList[i];


                        otherkeyresult = "";

                        OtherKey = Matcheskeys(keyOther, otherSen, isIgnorantCase).Count;
                        if (OtherKey > 0)
                        {
                            //添加屏蔽词，不满足屏蔽词的不要
                            if (delENStopWords(OtherstopList, otherSen, otherletter) || delENStopWords(OnestopList, oneSen, oneletter))
                                continue;
                            otherKeyNum = otherKeyNum + OtherKey;
                            string oneori = oneSen;
                            otherkeyresult = Matcheskey_crossline_ReplaceOne(keyOther, otherSen, ref oneori, sp[0], isIgnorantCase);
                            string[] Sentence_EN = oneori.Split(sp, 2, StringSplitOptions.None);
                            if (Sentence_EN.Length == 1)
                            {
                                Sentence_EN = new string[2] { " ", Sentence_EN[0] };
                            }

                            string ensrc = otherSen;
                            MatcheskeysReplace_fontcolor(keyOther, otherSen, ref ensrc, "<font color = 'red'>", "</font>", isIgnorantCase);
                            string srcother = oneSen;
                            rdsL.Add(new searchResult("", "", "", srcother, Sentence_EN[0], otherkeyresult, Sentence_EN[1], ensrc, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }


        /// <summary>
        /// 多语版
        /// </summary>
        /// <param name="keyOne"></param>
        /// <param name="keyOther"></param>
        /// <param name="oneLineList"></param>
        /// <param name="ArrotherLineList"></param>
        /// <param name="otherQz"></param>
        /// <param name="allOtherQz"></param>
        /// <param name="isIgnorantCase"></param>
        /// <param name="txtIndex"></param>
        /// <param name="oneKeyNum"></param>
        /// <param name="otherKeyNum"></param>
        /// <returns></returns>
        public List<searchResultMulti> searchInMultiTxtRegEx(string keyOne, string keyOther, List<string> oneLineList,
           List<List<string>> ArrotherLineList, List<string> otherQz, List<string> allOtherQz,
           bool isIgnorantCase, int txtIndex, ref int oneKeyNum, ref int[] otherKeyNum)
        {
            // Multilingual search: line i of oneLineList is matched against line i of each list in
            // ArrotherLineList. Only languages whose tag in allOtherQz also appears in otherQz are
            // searched and highlighted; the rest are copied verbatim. Index j ties together
            // ArrotherLineList[j], allOtherQz[j], otherkey[j] and otherKeyNum[j].
            List<searchResultMulti> rdsL = new List<searchResultMulti>();
            // The length of the caller's otherKeyNum array sets how many other languages there
            // are. ArrotherLineList may not hold more lists than that, since newOtherSen and
            // otherkey have the same length.
            int otherNum = otherKeyNum.Length;
            int[] otherkey = new int[otherNum];//滤去非限定语种但存储othlist备用
            // isOtherKey sums the hits across the searched languages for the current line. It is
            // cleared after a kept line, and otherwise it is already 0 because every addend was 0.
            int isOtherKey = 0, oneKey = 0;

            string oldSen = "";
            string otherSen = "";
            string[] newOtherSen = new string[otherNum];
            string newSen = "";

            // The tags here use double quotes, unlike the single-quoted tags in the two-language
            // searches.
            string onekeycolor = "<font color = \"red\">";
            string keycolor = "</font>";

            if (keyOne != "" && keyOther != "")
            {
                for (int i = 0; i < oneLineList.Count; i++)
                {
                    oldSen = oneLineList[i];
                    // MatcheskeysReplace_fontcolor returns the hit count and always assigns
                    // newSen: the line with every hit wrapped, or the line itself when there is
                    // none.
                    oneKey = MatcheskeysReplace_fontcolor(keyOne, oldSen, ref newSen, onekeycolor, keycolor, isIgnorantCase);
                    if (oneKey > 0)
                    {
                        // A fresh array is created for each candidate line, so results added
                        // earlier keep their own texts.
                        newOtherSen = new string[otherNum];

                        for (int j = 0; j < ArrotherLineList.Count; j++)
                        {
                            // Reading ArrotherLineList[j][i] requires each other-language list to
                            // have at least as many lines as oneLineList.
                            otherSen = ArrotherLineList[j][i];
                            // Languages left out of otherQz are copied through unhighlighted.
                            // Their otherkey[j] is never written, so it stays 0 and adds nothing
                            // to otherKeyNum[j].
                            if (otherQz.Contains(allOtherQz[j]))
                            {
                                otherkey[j] = MatcheskeysReplace_fontcolor(keyOther, otherSen, ref newOtherSen[j], onekeycolor, keycolor, isIgnorantCase);
                                isOtherKey += otherkey[j];
                            }
                            else
                                newOtherSen[j] = otherSen;
                        }
                        // A line is kept only when at least one searched language has a hit, and
                        // oneKeyNum and every otherKeyNum slot grow only then. For example, two
                        // searched languages with 1 and 0 hits give isOtherKey = 1; the line is
                        // kept, and otherKeyNum gains 1 and 0.
                        if (isOtherKey > 0)
                        {
                            oneKeyNum = oneKeyNum + oneKey;
                            isOtherKey = 0;
                            for (int j = 0; j < otherKeyNum.Length; j++)
                            {
                                otherKeyNum[j] += otherkey[j];
                            }
                            // The result holds the highlighted first line and the array of other
                            // lines, highlighted where they were searched.
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
            }
            else//仅第一个语言关键词其他是正则替换后的
            {
                // keyOne only: the other languages are copied unhighlighted, and otherKeyNum is
                // left unchanged.
                if (keyOne != "")
                {
                    for (int i = 0; i < oneLineList.Count; i++)
                    {
                        oldSen = oneLineList[i];
                        oneKey = MatcheskeysReplace_fontcolor(keyOne, oldSen, ref newSen, onekeycolor, keycolor, isIgnorantCase);
                        if (oneKey > 0)
                        {
                            newOtherSen = new string[otherNum];
                            for (int j = 0; j < ArrotherLineList.Count; j++)
                            {
                                newOtherSen[j] = ArrotherLineList[j][i];
                            }
                            oneKeyNum = oneKeyNum + oneKey;
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
                else//仅第二个语言关键词
                {
                    // keyOne is empty here: the row count comes from the first other-language
                    // list, and oneLineList is read at the same index without highlighting.
                    for (int i = 0; i < ArrotherLineList[0].Count; i++)
                    {
                        newSen = oneLineList[i];
                        newOtherSen = new string[otherNum];
                        for (int j = 0; j < ArrotherLineList.Count; j++)
                        {
                            otherSen = ArrotherLineList[j][i];
                            if (otherQz.Contains(allOtherQz[j]))
                            {
                                otherkey[j] = MatcheskeysReplace_fontcolor(keyOther, otherSen, ref newOtherSen[j], onekeycolor, keycolor, isIgnorantCase);
                                isOtherKey += otherkey[j];
                            }
                            else
                                newOtherSen[j] = otherSen;
                        }
                        if (isOtherKey > 0)
                        {
                            isOtherKey = 0;
                            for (int j = 0; j < otherKeyNum.Length; j++)
                            {
                                otherKeyNum[j] += otherkey[j];
                            }
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }


        /// <summary>
        /// 多语通用版
        /// </summary>
        /// <param name="keyOne"></param>
        /// <param name="keyOther"></param>
        /// <param name="oneLineList"></param>
        /// <param name="ArrotherLineList"></param>
        /// <param name="otherQz"></param>
        /// <param name="allOtherQz"></param>
        /// <param name="txtIndex"></param>
        /// <param name="oneKeyNum"></param>
        /// <param name="otherKeyNum"></param>
        /// <returns></returns>
        public List<searchResultMulti> searchInMultiTxtCommon(string keyOne, string keyOther, List<string> oneLineList,
           List<List<string>> ArrotherLineList, List<string> otherQz, List<string> allOtherQz, List<string> allQZ,
           int txtIndex, ref int oneKeyNum, ref int[] otherKeyNum, List<string> multiLetters)
        {
            // Multilingual search that uses the character scanner instead of regex. Keys are
            // literal text, matched as whole words with boundary sets from multiLetters:
            // multiLetters[0] serves oneLineList, and multiLetters[n + 1] serves the language at
            // index n of allQZ.
            List<searchResultMulti> rdsL = new List<searchResultMulti>();
            int otherNum = otherKeyNum.Length;
            int[] otherkey = new int[otherNum];//滤去非限定语种但存储othlist备用
            int isOtherKey = 0, oneKey = 0;

            string otherSen = "";
            string[] newOtherSen = new string[otherNum];
            string newSen = "";

            string onekeycolor = "<font color = \"red\">";
            string keycolor = "</font>";
            // The replacements are the keys wrapped in font tags. replaceAll matches
            // case-sensitively, so the key written into the tag equals the text it replaces.
            string oldkey = onekeycolor + keyOne + keycolor;
            string otherkey1 = onekeycolor + keyOther + keycolor;
            if (keyOne != "" && keyOther != "")
            {
                for (int i = 0; i < oneLineList.Count; i++)
                {
                    newSen = oneLineList[i];
                    // replaceAll rewrites newSen in place and returns the number of accepted hits,
                    // so the count and the highlighted line come from a single call.
                    oneKey = replaceAll(keyOne, oldkey, ref newSen, multiLetters[0]);
                    if (oneKey > 0)
                    {
                        newOtherSen = new string[otherNum];
                        for (int j = 0; j < ArrotherLineList.Count; j++)
                        {
                            otherSen = ArrotherLineList[j][i];
                            if (otherQz.Contains(allOtherQz[j]))
                            {
                                // getQZid gives the tag's position in allQZ, and adding one skips
                                // the first language's entry. For example, a tag at index 2 of
                                // allQZ uses multiLetters[3]; a tag missing from allQZ gives -1 +
                                // 1 = 0 and falls back to multiLetters[0].
                                otherkey[j] = replaceAll(keyOther, otherkey1, ref otherSen,
                                    multiLetters[getQZid(allOtherQz[j], allQZ) + 1]);
                                isOtherKey += otherkey[j];
                                // replaceAll has already rewritten otherSen through ref, so the
                                // stored text is the highlighted line.
                                newOtherSen[j] = otherSen;
                            }
                            else
                            {
                                newOtherSen[j] = otherSen;
                            }
                        }
                        if (isOtherKey > 0)
                        {
                            oneKeyNum = oneKeyNum + oneKey;
                            isOtherKey = 0;
                            for (int j = 0; j < otherKeyNum.Length; j++)
                            {
                                otherKeyNum[j] += otherkey[j];
                            }
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
            }
            else//仅第一个语言关键词其他是正则替换后的
            {
                if (keyOne != "")
                {
                    for (int i = 0; i < oneLineList.Count; i++)
                    {
                        newSen = oneLineList[i];
                        oneKey = replaceAll(keyOne, oldkey, ref newSen, multiLetters[0]);
                        if (oneKey > 0)
                        {
                            newOtherSen = new string[otherNum];
                            for (int j = 0; j < ArrotherLineList.Count; j++)
                            {
                                newOtherSen[j] = ArrotherLineList[j][i];
                            }
                            oneKeyNum = oneKeyNum + oneKey;
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
                else//仅第二个语言关键词
                {
                    for (int i = 0; i < ArrotherLineList[0].Count; i++)
                    {
                        newSen = oneLineList[i];
                        newOtherSen = new string[otherNum];
                        for (int j = 0; j < ArrotherLineList.Count; j++)
                        {
                            otherSen = ArrotherLineList[j][i];
                            if (otherQz.Contains(allOtherQz[j]))
                            {
                                otherkey[j] = replaceAll(keyOther, otherkey1, ref otherSen,
                                    multiLetters[getQZid(allOtherQz[j], allQZ) + 1]);
                                isOtherKey += otherkey[j];
                                newOtherSen[j] = otherSen;
                            }
                            else
                                newOtherSen[j] = otherSen;
                        }
                        if (isOtherKey > 0)
                        {
                            isOtherKey = 0;
                            for (int j = 0; j < otherKeyNum.Length; j++)
                            {
                                otherKeyNum[j] += otherkey[j];
                            }
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }
        /// <summary>
        /// 多语通用忽略大小写版
        /// </summary>
        /// <param name="keyOne"></param>
        /// <param name="keyOther"></param>
        /// <param name="oneLineList"></param>
        /// <param name="ArrotherLineList"></param>
        /// <param name="otherQz"></param>
        /// <param name="allOtherQz"></param>
        /// <param name="txtIndex"></param>
        /// <param name="oneKeyNum"></param>
        /// <param name="otherKeyNum"></param>
        /// <returns></returns>
        public List<searchResultMulti> searchInMultiTxtCommonIgnoreCase(string keyOne, string keyOther, List<string> oneLineList,
           List<List<string>> ArrotherLineList, List<string> otherQz, List<string> allOtherQz, List<string> allQZ,
           int txtIndex, ref int oneKeyNum, ref int[] otherKeyNum, List<string> multiLetters)
        {
            // Case-blind form of searchInMultiTxtCommon. replaceAllIgnoreCase matches on
            // lower-cased text and swaps the key inside each tag for the hit's own spelling, so
            // the highlight shows whatever casing the line had.
            List<searchResultMulti> rdsL = new List<searchResultMulti>();
            int otherNum = otherKeyNum.Length;
            int[] otherkey = new int[otherNum];//滤去非限定语种但存储othlist备用
            int isOtherKey = 0, oneKey = 0;

            string otherSen = "";
            string[] newOtherSen = new string[otherNum];
            string newSen = "";

            string onekeycolor = "<font color = \"red\">";
            string keycolor = "</font>";
            // oldkey's opening tag ends with '>' and its closing tag starts with '<'. This gives
            // exactly the ">key<" shape that replaceAllIgnoreCase looks for when it restores the
            // source spelling.
            string oldkey = onekeycolor + keyOne + keycolor;
            string otherkey1 = onekeycolor + keyOther + keycolor;
            if (keyOne != "" && keyOther != "")
            {
                for (int i = 0; i < oneLineList.Count; i++)
                {
                    newSen = oneLineList[i];
                    oneKey = replaceAllIgnoreCase(keyOne, oldkey, ref newSen, multiLetters[0]);
                    if (oneKey > 0)
                    {
                        newOtherSen = new string[otherNum];
                        for (int j = 0; j < ArrotherLineList.Count; j++)
                        {
                            otherSen = ArrotherLineList[j][i];
                            if (otherQz.Contains(allOtherQz[j]))
                            {
                                otherkey[j] = replaceAllIgnoreCase(keyOther, otherkey1, ref otherSen,
                                    multiLetters[getQZid(allOtherQz[j], allQZ) + 1]);
                                isOtherKey += otherkey[j];
                                newOtherSen[j] = otherSen;
                            }
                            else
                            {
                                newOtherSen[j] = otherSen;
                            }
                        }
                        if (isOtherKey > 0)
                        {
                            oneKeyNum = oneKeyNum + oneKey;
                            isOtherKey = 0;
                            for (int j = 0; j < otherKeyNum.Length; j++)
                            {
                                otherKeyNum[j] += otherkey[j];
                            }
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
            }
            else//仅第一个语言关键词其他是正则替换后的
            {
                if (keyOne != "")
                {
                    for (int i = 0; i < oneLineList.Count; i++)
                    {
                        newSen = oneLineList[i];
                        oneKey = replaceAllIgnoreCase(keyOne, oldkey, ref newSen, multiLetters[0]);
                        if (oneKey > 0)
                        {
                            newOtherSen = new string[otherNum];
                            for (int j = 0; j < ArrotherLineList.Count; j++)
                            {
                                newOtherSen[j] = ArrotherLineList[j][i];
                            }
                            oneKeyNum = oneKeyNum + oneKey;
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
                else//仅第二个语言关键词
                {
                    for (int i = 0; i < ArrotherLineList[0].Count; i++)
                    {
                        newSen = oneLineList[i];
                        newOtherSen = new string[otherNum];
                        for (int j = 0; j < ArrotherLineList.Count; j++)
                        {
                            otherSen = ArrotherLineList[j][i];
                            if (otherQz.Contains(allOtherQz[j]))
                            {
                                otherkey[j] = replaceAllIgnoreCase(keyOther, otherkey1, ref otherSen, multiLetters[getQZid(allOtherQz[j], allQZ) + 1]);
                                isOtherKey += otherkey[j];
                                newOtherSen[j] = otherSen;
                            }
                            else
                                newOtherSen[j] = otherSen;
                        }
                        if (isOtherKey > 0)
                        {
                            isOtherKey = 0;
                            for (int j = 0; j < otherKeyNum.Length; j++)
                            {
                                otherKeyNum[j] += otherkey[j];
                            }
                            rdsL.Add(new searchResultMulti(newSen, newOtherSen, txtIndex));
                        }
                    }
                }
            }
            return rdsL;
        }

        /// <summary>
        /// Position of qz in qzlist, or -1 when it is absent; the multilingual searches add 1 to
        /// this to pick an entry from multiLetters.
        /// </summary>
        private int getQZid(string qz, List<string> qzlist)
        {
            return qzlist.IndexOf(qz);
        }
        //不用查出替换过后是否包含了两个关键词
        public bool iscontainMatcheskey_crossline(string pattern, string sourcestr, bool isIgnoreCase)
        {
            // True when the pattern, compiled with Singleline so that '.' also matches a newline,
            // has at least one match that is not blank after trimming. Any exception, such as from
            // an invalid pattern, is swallowed and gives false.
            string temstr = "";
            try
            {
                Regex reg;
                if (!isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    // A Match's own Captures collection holds just the match itself, so the inner
                    // loop sees each match once.
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        // A match made only of whitespace trims to nothing and is ignored; the
                        // first non-blank match decides the result.
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }
        //不用查出替换过后是否包含了两个关键词
        public bool iscontainMatcheskey(string pattern, string sourcestr, bool isIgnoreCase)
        {
            // Same test without Singleline, so '.' stops at a newline.
            string temstr = "";
            try
            {
                Regex reg;
                if (!isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.None);
                }
                else
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }
            return false;
        }


        public List<string> Matcheskeys(string pattern, string sourcestr, bool isIgnoreCase)
        {
            // Collects every match, trimmed, and skips those that are blank after trimming. The
            // Count of this list is what the regex searches add to their counters. An invalid
            // pattern leaves the list empty, so the line counts as having no hit. For example, "
            // ?cat" on "cat and cat" gives "cat" twice.
            List<string> outobj = new List<string>();
            try
            {
                string temstr = "";
                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);
                }
                else
                    reg = new Regex(pattern, RegexOptions.None);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            outobj.Add(temstr);
                        }
                    }
                }
            }
            catch
            {
            }
            return outobj;
        }
        public List<string> Matcheskeys_crossline(string pattern, string sourcestr, bool isIgnoreCase)
        {
            // Same as Matcheskeys but with Singleline, so '.' can match across line breaks.
            List<string> outobj = new List<string>();
            try
            {
                string temstr = "";
                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            outobj.Add(temstr);
                        }
                    }
                }
            }
            catch
            {
            }
            return outobj;
        }

        public string Matcheskey_crossline(string pattern, string sourcestr, bool isIgnoreCase)
        {
            // Returns the first match that is non-blank after trimming, or an empty string when
            // there is none or the pattern fails.
            string temstr = "";
            try
            {
                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            return temstr;
                        }
                    }
                }
            }
            catch
            {
            }
            return temstr;
        }

        public string Matcheskey(string pattern, string sourcestr, bool isIgnoreCase)
        {
            // Non-Singleline form of Matcheskey_crossline.
            string temstr = "";
            try
            {
                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);
                }
                else
                    reg = new Regex(pattern, RegexOptions.None);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            return temstr;
                        }
                    }
                }
            }
            catch
            {
            }
            return temstr;
        }
        public int MatcheskeysReplace_fontcolor(string pattern, string sourcestr, ref string StrAfterReplace, string repLeft, string repRight, bool isIgnoreCase)
        {
            // Rebuilds sourcestr piece by piece: the gap since the previous hit, repLeft, the
            // trimmed hit, repRight, and at the end the tail after the last hit. indexstart tracks
            // where the next gap begins. Returns the number of non-blank hits.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);
                }
                else
                    reg = new Regex(pattern, RegexOptions.None);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            // Copies the text between the previous hit and this one, with the
                            // whitespace that the trimmed hit leaves at its start. For example,
                            // with "a cat" and pattern "cat" the copied gap is "a ", from index 0
                            // up to Index 2.
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            // indexstart moves to the end of the trimmed text, so whitespace
                            // trimmed from the end of a match falls into the next gap. For
                            // example, pattern "cat " on "a cat sat" captures "cat " at index 2,
                            // which trims to "cat", sets indexstart to 5, and produces "a " +
                            // repLeft + "cat" + repRight + " sat".
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(repLeft);
                            sb.Append(temstr);
                            sb.Append(repRight);
                        }
                    }
                }
                // Appends everything after the last hit. With no hit, indexstart is 0 and the
                // whole line is copied, though the result is then sourcestr anyway.
                temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                sb.Append(temreplacestr);
            }
            catch
            {
            }
            // The ref output is assigned on every path: sourcestr when no hit was taken, otherwise
            // the rebuilt text.
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }

        public int Matcheskeys_crossline_Replace_fontcolor(string pattern, string sourcestr, ref string StrAfterReplace, string repLeft, string repRight, bool isIgnoreCase)
        {
            // Singleline twin of MatcheskeysReplace_fontcolor: the same rebuild and count, except
            // that '.' in the pattern also matches newlines.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(repLeft);
                            sb.Append(temstr);
                            sb.Append(repRight);
                        }
                    }
                }
                temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                sb.Append(temreplacestr);
            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }

        public int MatcheskeysReplaceOne_fontcolor(string pattern, string sourcestr, ref string StrAfterReplace, string repLeft, string repRight, bool isIgnoreCase)
        {
            // Wraps only the first non-blank hit: it appends the gap, the tagged hit and the whole
            // tail, assigns StrAfterReplace, and returns 1 at once. Without a hit, the source
            // comes back unchanged with 0.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);
                }
                else
                    reg = new Regex(pattern, RegexOptions.None);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(repLeft);
                            sb.Append(temstr);
                            sb.Append(repRight);
                            // The tail is appended right away, because no further hit will be
                            // wrapped.
                            temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                            sb.Append(temreplacestr);
                            StrAfterReplace = sb.ToString();
                            return 1;
                        }
                    }
                }

            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }


        public int Matcheskeys_crossline_ReplaceOne_fontcolor(string pattern, string sourcestr, ref string StrAfterReplace, string repLeft, string repRight, bool isIgnoreCase)
        {
            // Singleline form of the single-hit wrap: returns 1 after the first non-blank hit, or
            // 0 when there is none.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(repLeft);
                            sb.Append(temstr);
                            sb.Append(repRight);
                            temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                            sb.Append(temreplacestr);
                            StrAfterReplace = sb.ToString();
                            return 1;
                        }
                    }
                }

            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }
        public int MatcheskeysReplace(string pattern, string sourcestr, ref string StrAfterReplace, string NewChar, bool isIgnoreCase)
        {
            // Replaces every trimmed hit with NewChar and keeps the whitespace trimmed off the
            // hits. For example, pattern "o+" with NewChar "0" turns "foo boo" into "f0 b0" and
            // returns 2.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);
                }
                else
                    reg = new Regex(pattern, RegexOptions.None);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(NewChar);
                        }
                    }
                }
                temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                sb.Append(temreplacestr);
            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }


        public int Matcheskeys_crossline_Replace(string pattern, string sourcestr, ref string StrAfterReplace, string NewChar, bool isIgnoreCase)
        {
            // Singleline form of MatcheskeysReplace.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(NewChar);
                        }
                    }
                }
                temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                sb.Append(temreplacestr);
            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }

        public int MatcheskeyReplaceOne(string pattern, string sourcestr, ref string StrAfterReplace, string NewChar, bool isIgnoreCase)
        {
            // Replaces only the first trimmed non-blank hit with NewChar and returns 1; otherwise
            // it returns 0 with the source unchanged.
            string temstr;
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase);
                }
                else
                    reg = new Regex(pattern, RegexOptions.None);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(NewChar);
                            temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                            sb.Append(temreplacestr);
                            StrAfterReplace = sb.ToString();
                            return 1;
                        }
                    }
                }

            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            return numbers;
        }

        public string Matcheskey_crossline_ReplaceOne(string pattern, string sourcestr, ref string StrAfterReplace, string NewChar, bool isIgnoreCase)
        {
            // The regex searches use this to cut a line at its first hit. The hit is replaced by
            // NewChar (the separator), StrAfterReplace receives the result, and the trimmed hit
            // text is returned instead of a count.
            string temstr = "";
            int indexstart = 0;
            string temreplacestr = "";
            int numbers = 0;
            StringBuilder sb = new StringBuilder();
            try
            {

                Regex reg;
                if (isIgnoreCase)
                {
                    reg = new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                }
                else
                    reg = new Regex(pattern, RegexOptions.Singleline);

                MatchCollection mc = reg.Matches(sourcestr);
                foreach (Match ma in mc)
                {
                    CaptureCollection cc = ma.Captures;
                    foreach (Capture c in cc)
                    {
                        temstr = c.ToString().Trim();
                        if (temstr.Length > 0)
                        {
                            temreplacestr = sourcestr.Substring(indexstart, c.Index + c.ToString().IndexOf(temstr) - indexstart);
                            numbers++;
                            indexstart = c.Index + c.ToString().IndexOf(temstr) + temstr.Length;
                            sb.Append(temreplacestr);
                            sb.Append(NewChar);
                            temreplacestr = sourcestr.Substring(indexstart, (sourcestr.Length - indexstart));
                            sb.Append(temreplacestr);
                            StrAfterReplace = sb.ToString();

                            // This break leaves only the capture loop; the numbers check that
                            // follows ends the match loop as well.
                            break;
                        }
                    }
                    if (numbers > 0)
                        break;
                }

            }
            catch
            {
            }
            if (numbers == 0)
            {
                StrAfterReplace = sourcestr;
            }
            else
                StrAfterReplace = sb.ToString();
            // Returns the trimmed first hit, or an empty string when nothing non-blank matched or
            // the pattern failed.
            return temstr;
        }
        #endregion
    }
}
