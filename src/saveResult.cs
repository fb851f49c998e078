/*
 * Turns search output into HTML strings for display and into plain-text files. One group of
 * methods builds HTML from raw lines or from lists of searchResult and searchResultMulti,
 * appending rows to a StringBuilder between the markup constants declared at the top of the class,
 * and returns the markup without writing anything to disk. The keyword-centred builders expect
 * each searchResult to already hold its split left context, key and right context, and
 * getResultSort can be called first to order those rows by either context. The two save methods
 * turn the red font tags into square brackets, name files from the current time, and return false
 * instead of throwing when anything fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace BelbeRia
{
    /// <summary>
    /// The two public string fields are the only instance data; otherwise the methods build output
    /// from their arguments and the searchInfo labels, so one instance can serve repeated calls.
    /// </summary>
    class saveResult
    {
        /// <summary>
        /// Opens both the HTML document and a centred, bordered table. strEnd closes the two
        /// together, so these are used as a pair, with rows appended in between.
        /// </summary>
        const string strHead = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html\"; charset=\"utf-8\"/></head><body><table align=\"center\" border=\"1\" border=\"1\" cellpadding=\"4\" cellspacing=\"0\" bordercolor=\"#76A4C0\" style=\"font-size:16px;border-collapse: collapse\">";
        /// <summary>
        /// Two-column header row, for the number and the text, shared by the line-table builders
        /// and the plain result builders.
        /// </summary>
        const string biaoTou = "<tr><td><font color = \"green\" size = \"5\">NO</font></td><td><font color =  \"green\" size = \"5\">text</font></td></tr>";
        /// <summary>
        /// Four-column header, used only by getResult_keyword_center_beifen.
        /// </summary>
        const string biaoTou_keywordCenter = "<tr><td><font color = \"green\" size = \"5\">NO</font></td><td><font color =  \"green\" size = \"5\">left</font></td><td><font color =  \"green\" size = \"5\">keywords</font></td><td><font color =  \"green\" size = \"5\">right</font></td></tr>";
        const string strEnd = "</table></body></html>";

        /// <summary>
        /// Opens only the document. The keyword-centre builders pair it with strWebEnd and open
        /// their tables separately so that an inner table can be nested inside an outer one.
        /// </summary>
        const string strWebHead = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html\"; charset=\"utf-8\"/></head><body>";
        /// <summary>
        /// Built from the tableSize setting when the instance is constructed, so a later change to
        /// that setting only takes effect in a new saveResult. It serves as the inner table of the
        /// keyword-centre layouts.
        /// </summary>
        public string strTableHeadLeft = "<table width = \"" + Properties.Settings.Default.tableSize + "px\" border=\"1\" border=\"1\" cellpadding=\"4\" cellspacing=\"0\" bordercolor=\"#76A4C0\" style=\"font-size:16px;border-collapse: collapse\">";
        /// <summary>
        /// Same as strTableHeadLeft but with a zero border. getResult_keyword_center uses it when
        /// noBorder is true.
        /// </summary>
        public string strTableNoborder = "<table width = \"" + Properties.Settings.Default.tableSize + "px\" border=\"0\" border=\"0\" cellpadding=\"4\" cellspacing=\"0\" bordercolor=\"#76A4C0\" style=\"font-size:16px;border-collapse: collapse\">";
        
        /// <summary>
        /// Outer table of the keyword-centre layouts. It is closed by the literal
        /// "&lt;/td&gt;&lt;/tr&gt;&lt;/table&gt;" appended after the inner table's strTableEnd.
        /// </summary>
        const string strTableHead = "<table align=\"center\" border=\"1\" border=\"1\" cellpadding=\"4\" cellspacing=\"0\" bordercolor=\"#76A4C0\" style=\"font-size:16px;border-collapse: collapse\">";
        const string strTableHeadRight = "<table width = \"800px\" border=\"1\" border=\"1\" cellpadding=\"4\" cellspacing=\"0\" bordercolor=\"#76A4C0\" style=\"font-size:16px;border-collapse: collapse\">";
        const string strTableEnd = "</table>";
        const string strWebEnd = "</body></html>";

        /// <summary>
        /// Renders each input line as a numbered table row after passing it through
        /// searchFunc.replaceAll with strfind and strreplace. A non-empty letters selects the
        /// four-argument overload; otherwise the three-argument one is used. A null letters throws
        /// at the Length check. Line text is appended as-is, so any markup the replacement leaves
        /// in it becomes part of the HTML.
        /// </summary>
        public string splitLinesToTable(string[] lines, string strfind, string strreplace,string letters)
        {
            searchFunc sf = new searchFunc();
            string strEn = "";
            StringBuilder strB = new StringBuilder();
            strB.Append(strHead);

            strB.Append(biaoTou);

            // Row counter kept outside the foreach loop because the loop has no index of its own.
            int i = 0;
            foreach (string temp in lines)
            {
                // strEn is passed by ref, so the row shows whatever text replaceAll leaves in it
                // rather than the original line.
                strEn = temp;

                if (letters.Length > 0)
                {
                    sf.replaceAll(strfind, strreplace, ref strEn,letters);
                }
                else
                    sf.replaceAll(strfind, strreplace, ref strEn);
                // Incremented before it is appended, so the first row shows 1.
                i++;
                strB.Append("<tr><td align = 'center'>");
                strB.Append(i.ToString());
                strB.Append("</td><td>");
                strB.Append(strEn);
                strB.Append("</td></tr>");
            }
            strB.Append(strEnd);

            return strB.ToString();

        }

        /// <summary>
        /// Same row layout as splitLinesToTable, but each line goes through
        /// Matcheskeys_crossline_Replace_fontcolor together with strfind and the ignoreCase flag.
        /// </summary>
        public string splitLinesToTableRegEx(string[] lines, string strfind,bool ignoreCase)
        {
            searchFunc sf = new searchFunc();
            string strEn = "";
            StringBuilder strB = new StringBuilder();
            strB.Append(strHead);

            strB.Append(biaoTou);
            int i = 0;
            foreach (string temp in lines)
            {
                strEn = temp;
                
                // The original line is passed as the source, and strEn, seeded with the same text,
                // receives the result by ref. The red font opening and closing tags are chosen
                // here by the caller and passed in as arguments.
                sf.Matcheskeys_crossline_Replace_fontcolor(strfind, temp, ref strEn, "<font color = \"red\" size = \"5\">", "</font>", ignoreCase);
                i++;
                strB.Append("<tr><td align = 'center'>");
                strB.Append(i.ToString());
                strB.Append("</td><td>");
                strB.Append(strEn);
                strB.Append("</td></tr>");
            }
            strB.Append(strEnd);

            return strB.ToString();

        }

        /// <summary>
        /// Lays out each searchResult as two rows, its Ch sentence above its En sentence, sharing
        /// one number cell. A summary row built from the searchInfo labels and the two totals comes
        /// first. An empty list still yields a complete table that holds only the summary and
        /// header rows.
        /// </summary>
        public string getResult(List<searchResult> resultList,int totalEN,int totalCH)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append(strHead);
            // colspan 2 matches the two columns of biaoTou, so the summary spans the full width of
            // the table.
            strB.Append("<tr><td colspan = \"2\"><font color = \"#9932CD\" size = \"5\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + searchInfo.results + "&nbsp;&nbsp;" +
                searchInfo.TotalChinesekeywords + "&nbsp;&nbsp;" + totalCH.ToString() + "&nbsp;&nbsp;" + searchInfo.TotalEnglishkeywords + "&nbsp;&nbsp;" + totalEN.ToString()  +"</font></td></tr>");

            strB.Append(biaoTou);
            // Numbers shown are i + 1, so they start at 1 and follow list order; calling
            // getResultSort first changes that order.
            for (int i = 0; i < resultList.Count; i++)
            {
                searchResult sr = resultList[i];
                // rowspan 2 lets the number cell cover both the Ch row and the En row that follow.
                // For example, the third result gets the number 3 in a cell two rows tall.
                strB.Append("<tr><td align = \"center\" rowspan = \"2\"><font size = \"4\">");
                strB.Append((i+1).ToString());
                strB.Append("</font></td>");
                strB.Append("<td><font size = \"4\">");
                strB.Append(sr.strChSentence);
                strB.Append("</font></td></tr>");
                strB.Append("<tr><td><font size = \"4\">");
                strB.Append(sr.strEnSentence);
                strB.Append("</font></td></tr>");
            }
            strB.Append(strEnd);

            return strB.ToString();


        }

        /// <summary>
        /// Multi-target version: each result has one Ch sentence and an array of En sentences. The
        /// summary shows ChQz with totalCH, then one line for each entry of totalEN, paired by
        /// index with EnQzList. EnQzList needs at least totalEN.Length entries, or the indexing
        /// throws.
        /// </summary>
        public string getResultMulti(List<searchResultMulti> resultList, int totalCH, int[] totalEN, string ChQz, List<string> EnQzList)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append(strHead);
            StringBuilder strQz = new StringBuilder();
            // strQz collects the per-language summary lines, separated by <br/>, before they are
            // wrapped into a single summary cell.
            strQz.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + searchInfo.SLqz + "&nbsp;&nbsp;");
            strQz.Append(ChQz);
            strQz.Append("&nbsp;&nbsp;" + searchInfo.Totalkeywords + "&nbsp;&nbsp;");
            strQz.Append(totalCH);
            strQz.Append("&nbsp;&nbsp;个。<br/>");
            // totalEN sets how many lines are written, and EnQzList[k] labels totalEN[k].
            for (int k = 0; k < totalEN.Length; k++)
            {
                strQz.Append("&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + searchInfo.TLqz + "&nbsp;&nbsp;");
                strQz.Append(EnQzList[k]);
                strQz.Append("&nbsp;&nbsp;" + searchInfo.Totalkeywords + "&nbsp;&nbsp;");
                strQz.Append(totalEN[k].ToString());
                strQz.Append("&nbsp;&nbsp;个。<br/>");
            }

            // The summary is one cell spanning both columns: the results label in a larger green
            // font, then the collected strQz lines.
            strB.Append("<tr><td colspan = \"2\"><font color = \"#9932CD\" size = \"4\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;<font color = \"green\" size = \"5\">" + searchInfo.results + "</font><br/>" + strQz.ToString() + "</font></td></tr>");

            strB.Append(biaoTou);
            for (int i = 0; i < resultList.Count; i++)
            {
                searchResultMulti sr = resultList[i];
                // rowspan is the number of En sentences plus one for the Ch row. For example,
                // three En sentences give rowspan 4, so the number cell spans all four rows
                // written for this result.
                strB.Append("<tr><td align = \"center\" rowspan = \"" + (sr.strEnSentence.Length + 1).ToString() + "\"><font size = \"4\">");
                strB.Append((i + 1).ToString());
                strB.Append("</font></td>");
                strB.Append("<td><font size = \"4\">");
                // An empty sentence becomes &nbsp; so the cell still renders with its border and
                // height.
                if (sr.strChSentence.Length > 0)
                    strB.Append(sr.strChSentence);
                else
                    strB.Append("&nbsp;");
                strB.Append("</font></td></tr>");
                // Each En sentence gets its own row holding only a text cell, because the number
                // cell above already spans it.
                for (int k = 0; k < sr.strEnSentence.Length; k++)
                {
                    strB.Append("<tr><td><font size = \"4\">");
                    if (sr.strEnSentence[k].Length > 0)
                        strB.Append(sr.strEnSentence[k]);
                    else
                        strB.Append("&nbsp;");
                    strB.Append("</font></td></tr>");
                }
            }
            strB.Append(strEnd);

            return strB.ToString();
        }

        /// <summary>
        /// Builds the keyword-in-context layout: an outer table with a three-column summary row,
        /// and in the next row an inner table with one row per result. The first result alone sets
        /// the layout for every row. If it has both keys, each row gets seven cells: the number,
        /// then the Ch left, key and right, then the En left, key and right. If it has only a Ch
        /// key, the row holds the Ch split plus the whole En sentence; otherwise it holds the En
        /// split plus the whole Ch sentence. The context comes from the Cut* fields, and noBorder
        /// switches the inner table to the borderless style.
        /// </summary>
        public string getResult_keyword_center(List<searchResult> resultList, int totalEN, int totalCH,bool noBorder)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append(strWebHead);
            strB.Append(strTableHead);
            // The "\r\n" breaks only add line breaks to the markup source; they do not change how
            // it renders.
            strB.Append("\r\n<tr><td colspan = \"3\"><font color = \"#9932CD\" size = \"5\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + searchInfo.results + "&nbsp;&nbsp;" +
                searchInfo.TotalChinesekeywords + "&nbsp;&nbsp;" + totalCH.ToString() + "&nbsp;&nbsp;" + searchInfo.TotalEnglishkeywords+ "&nbsp;&nbsp;" + totalEN.ToString() + "</font></td></tr>\r\n");

            // Opens the outer cell that will hold the inner table. The cell is closed together
            // with the outer table after the rows are written.
            strB.Append("<tr><td valign=\"top\">");
            // An empty list returns an empty string, so the head and summary already appended are
            // discarded.
            if (resultList.Count == 0)
            {
                return "";
            }
            else
            {
                searchResult sr = resultList[0];
                // Only resultList[0] is examined; later results with different keys are still
                // written in the layout chosen here.
                if (sr.strChKey != "" && sr.strEnKey != "")
                {
                    if (noBorder)
                    {
                        strB.Append(this.strTableNoborder);
                    }
                    else
                        strB.Append(strTableHeadLeft);
                    // Inner rows have no header row; the column meaning comes only from the
                    // alignment and the red key cells.
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        sr = resultList[i];
                        strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                        strB.Append((i + 1).ToString());
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"right\"><font size = \"4\">");
                        strB.Append(sr.CutstrChLeft);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                        strB.Append(sr.strChKey);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"left\"><font size = \"4\">");
                        strB.Append(sr.CutstrChRight);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"right\"><font size = \"4\">");
                        strB.Append(sr.CutstrEnLeft);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                        strB.Append(sr.strEnKey);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"left\"><font size = \"4\">");
                        strB.Append(sr.CutstrEnRight);
                        strB.Append("</font></td></tr>\r\n");
                    }
                    // strTableEnd closes the inner table. The literal then closes the outer cell,
                    // row and table, and strWebEnd closes the document, mirroring the order in
                    // which they were opened.
                    strB.Append(strTableEnd);
                    strB.Append("</td></tr></table>");
                    strB.Append(strWebEnd);

                }
                else
                {
                    if (sr.strChKey != "")
                    {
                        if (noBorder)
                        {
                            strB.Append(this.strTableNoborder);
                        }
                        else
                            strB.Append(strTableHeadLeft);
                        // Same row opening as the two-key branch, but only the Ch side is split.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"right\"><font size = \"4\">");
                            strB.Append(sr.CutstrChLeft);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                            strB.Append(sr.strChKey);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"left\"><font size = \"4\">");
                            strB.Append(sr.CutstrChRight);
                            strB.Append("</font></td>");
                            // colspan 3 lets the whole other-side sentence take the place of three
                            // split cells, so the row still has seven column slots.
                            strB.Append("<td colspan = \"3\" width = \"600px\"><font size = \"4\">");
                            strB.Append(sr.strEnSentence);
                            strB.Append("</font></td></tr>\r\n");
                        }
                        strB.Append(strTableEnd);
                        strB.Append("</td></tr></table>");
                        strB.Append(strWebEnd);
                    }
                    else
                    {
                        // Reached whenever the first result has no Ch key, whether or not it has
                        // an En key; the En split is used for every row.
                        if (noBorder)
                        {
                            strB.Append(this.strTableNoborder);
                        }
                        else
                            strB.Append(strTableHeadLeft);
                        // Mirror of the Ch-key loop with the two sides swapped: the split En
                        // context followed by the whole Ch sentence.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"right\"><font size = \"4\">");
                            strB.Append(sr.CutstrEnLeft);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                            strB.Append(sr.strEnKey);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"left\"><font size = \"4\">");
                            strB.Append(sr.CutstrEnRight);
                            strB.Append("</font></td>");
                            strB.Append("<td colspan = \"3\" width = \"600px\"><font size = \"4\">");
                            strB.Append(sr.strChSentence);
                            strB.Append("</font></td></tr>\r\n");
                        }
                        strB.Append(strTableEnd);
                        strB.Append("</td></tr></table>");
                        strB.Append(strWebEnd);
                    }
                }
            }

            

            return strB.ToString();


        }

        /// <summary>
        /// Older four-column keyword layout in a single table. All the Ch-side rows come first,
        /// followed by a second run for the En side, and both runs number from 1, so each result
        /// number appears twice. It reads the uncut strChLeft and strEnLeft fields rather than the
        /// Cut* ones, and it uses strHead and strEnd rather than the nested table structure.
        /// </summary>
        public string getResult_keyword_center_beifen(List<searchResult> resultList, int totalEN, int totalCH)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append(strHead);
            // Unlike the other summaries, the labels and totals here are joined with no &nbsp;
            // spacing between them.
            strB.Append("\r\n<tr><td colspan = \"4\"><font color = \"#9932CD\" size = \"5\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + searchInfo.results + searchInfo.TotalChinesekeywords + totalCH.ToString() +
                searchInfo.TotalEnglishkeywords + totalEN.ToString() + "</font></td></tr>\r\n");

            // The four header columns match the number, left, key and right cells of every row
            // below.
            strB.Append(biaoTou_keywordCenter);

            // An empty input returns "", and the header rows built so far are discarded.
            if (resultList.Count == 0)
            {
                return "";
            }
            else
            {
                searchResult sr = resultList[0];
                if (sr.strChKey != "" && sr.strEnKey != "")
                {
                    // The first result's keys pick the branch, as in getResult_keyword_center.
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        sr = resultList[i];
                        strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                        strB.Append((i + 1).ToString());
                        strB.Append("</font></td>");
                        strB.Append("<td><font size = \"4\">");
                        strB.Append(sr.strChLeft);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                        strB.Append(sr.strChKey);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"left\"><font size = \"4\">");
                        strB.Append(sr.strChRight);
                        strB.Append("</font></td></tr>");
                    }
                    // A second pass over the same list, so the En rows appear as one block after
                    // every Ch row instead of interleaved with them.
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        sr = resultList[i];
                        strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                        strB.Append((i + 1).ToString());
                        strB.Append("</font></td>");
                        strB.Append("<td><font size = \"4\">");
                        strB.Append(sr.strEnLeft);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                        strB.Append(sr.strEnKey);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"left\"><font size = \"4\">");
                        strB.Append(sr.strEnRight);
                        strB.Append("</font></td></tr>");
                    }


                }
                else
                {
                    if (sr.strChKey != "")
                    {
                        // The Ch block is written with the key split out; the block that follows
                        // shows each whole En sentence.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");
                            strB.Append("<td><font size = \"4\">");
                            strB.Append(sr.strChLeft);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                            strB.Append(sr.strChKey);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"left\"><font size = \"4\">");
                            strB.Append(sr.strChRight);
                            strB.Append("</font></td></tr>");
                        }
                        // When only a Ch key exists, the second block shows each whole En sentence
                        // across the three text columns.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");
                            strB.Append("<td colspan = \"3\"><font size = \"4\">");
                            strB.Append(sr.strEnSentence);
                            strB.Append("</font></td></tr>");
                        }

                    }
                    else
                    {
                        // Reached when the first result has no Ch key: the En split comes first,
                        // followed by a block of whole Ch sentences.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");
                            strB.Append("<td><font size = \"4\">");
                            strB.Append(sr.strEnLeft);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                            strB.Append(sr.strEnKey);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"left\"><font size = \"4\">");
                            strB.Append(sr.strEnRight);
                            strB.Append("</font></td></tr>");
                        }
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");
                            strB.Append("<td colspan = \"3\"><font size = \"4\">");
                            strB.Append(sr.strChSentence);
                            strB.Append("</font></td></tr>");
                        }

                    }
                }
            }

            // strEnd closes the single table and the document opened by strHead.
            strB.Append(strEnd);

            return strB.ToString();


        }

        /// <summary>
        /// Same nested layout and key-based branching as getResult_keyword_center. The differences
        /// are that it reads the uncut strChLeft, strChRight, strEnLeft and strEnRight fields,
        /// always uses the bordered inner table, and gives the colspan-3 sentence cell no fixed
        /// width.
        /// </summary>
        public string getResult_keyword_center_leftAndRightTable(List<searchResult> resultList, int totalEN, int totalCH)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append(strWebHead);
            strB.Append(strTableHead);
            strB.Append("\r\n<tr><td colspan = \"3\"><font color = \"#9932CD\" size = \"5\">&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" + searchInfo.results + "&nbsp;&nbsp;" +
                searchInfo.TotalChinesekeywords + "&nbsp;&nbsp;" + totalCH.ToString() + "&nbsp;&nbsp;" + searchInfo.TotalEnglishkeywords + "&nbsp;&nbsp;" + totalEN.ToString() + "</font></td></tr>\r\n");

            strB.Append("<tr><td valign=\"top\">");
            // Same empty-list behaviour: the partial markup is discarded and "" is returned.
            if (resultList.Count == 0)
            {
                return "";
            }
            else
            {
                searchResult sr = resultList[0];
                // As in getResult_keyword_center, the first result's keys choose the row shape for
                // all results.
                if (sr.strChKey != "" && sr.strEnKey != "")
                {
                    // Unlike getResult_keyword_center there is no noBorder switch here; the
                    // bordered inner table is always used.
                    strB.Append(strTableHeadLeft);
                    for (int i = 0; i < resultList.Count; i++)
                    {
                        sr = resultList[i];
                        strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                        strB.Append((i + 1).ToString());
                        strB.Append("</font></td>");

                        strB.Append("<td align = \"right\"><font size = \"4\">");
                        strB.Append(sr.strChLeft);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                        strB.Append(sr.strChKey);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"left\"><font size = \"4\">");
                        strB.Append(sr.strChRight);
                        strB.Append("</font></td>");

                        strB.Append("<td align = \"right\"><font size = \"4\">");
                        strB.Append(sr.strEnLeft);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                        strB.Append(sr.strEnKey);
                        strB.Append("</font></td>");
                        strB.Append("<td align = \"left\"><font size = \"4\">");
                        strB.Append(sr.strEnRight);
                        strB.Append("</font></td></tr>\r\n");
                    }

                    strB.Append(strTableEnd);
                    strB.Append("</td></tr></table>");
                    strB.Append(strWebEnd);

                }
                else
                {
                    if (sr.strChKey != "")
                    {
                        strB.Append(strTableHeadLeft);
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");

                            strB.Append("<td align = \"right\"><font size = \"4\">");
                            strB.Append(sr.strChLeft);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                            strB.Append(sr.strChKey);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"left\"><font size = \"4\">");
                            strB.Append(sr.strChRight);
                            strB.Append("</font></td>");

                            // The whole En sentence fills the last three column slots, in place of
                            // the split En context.
                            strB.Append("<td colspan = \"3\"><font size = \"4\">");
                            strB.Append(sr.strEnSentence);
                            strB.Append("</font></td></tr>\r\n");
                        }
                        strB.Append(strTableEnd);
                        strB.Append("</td></tr></table>");
                        strB.Append(strWebEnd);
                    }
                    else
                    {
                        strB.Append(strTableHeadLeft);
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            sr = resultList[i];
                            strB.Append("<tr><td align = \"center\"><font size = \"4\">");
                            strB.Append((i + 1).ToString());
                            strB.Append("</font></td>");

                            strB.Append("<td align = \"right\"><font size = \"4\">");
                            strB.Append(sr.strEnLeft);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"center\"><font color = \"red\" size = \"4\">");
                            strB.Append(sr.strEnKey);
                            strB.Append("</font></td>");
                            strB.Append("<td align = \"left\"><font size = \"4\">");
                            strB.Append(sr.strEnRight);
                            strB.Append("</font></td>");

                            strB.Append("<td colspan = \"3\"><font size = \"4\">");
                            strB.Append(sr.strChSentence);
                            strB.Append("</font></td></tr>\r\n");
                        }
                        strB.Append(strTableEnd);
                        strB.Append("</td></tr></table>");
                        strB.Append(strWebEnd);
                    }
                }
            }



            return strB.ToString();


        }

        /// <summary>
        /// Sorts resultList in place with the comparer chosen by sortType and returns the same list
        /// object: 1 sorts by Ch left context, 2 by Ch right context, 3 by En left context and 4 by
        /// En right context. Any other value leaves the order unchanged. List.Sort is not stable,
        /// so results whose compared context is equal may change their relative order.
        /// </summary>
        public List<searchResult> getResultSort(List<searchResult> resultList, int sortType)
        {
            switch (sortType)
            {
                case 1:

                    IComparer<searchResult> chLS = new chLeftSort();
                    resultList.Sort(chLS);
                    break;
                case 2:
                    IComparer<searchResult> chRS= new chRightSort();
                    resultList.Sort(chRS);

                    break;

                case 3:
                    IComparer<searchResult> enLS = new enLeftSort();
                    resultList.Sort(enLS);

                    break;
                case 4:
                    IComparer<searchResult> enRS = new enRightSort();
                    resultList.Sort(enRS);

                    break;


            }
            return resultList;

        }

        /// <summary>
        /// Compares En left contexts after reversing them, so the ordering starts at the character
        /// next to the keyword and moves outward. For example, "the big" and "a dog" reverse to
        /// "gib eht" and "god a". The first characters match, and 'i' sorts before 'o', so "the
        /// big" comes first.
        /// </summary>
        public class enLeftSort : IComparer<searchResult>
        {

            public int Compare(searchResult sr1, searchResult sr2)
            {

                string s1 = myReverse(sr1.strEnLeft);
                string s2 = myReverse(sr2.strEnLeft);
                // string.Compare without a culture argument uses the rules of the current culture.
                return string.Compare(s1, s2);

            }
        }

        /// <summary>
        /// Right contexts already begin next to the keyword, so they are compared as they are, with
        /// no reversal.
        /// </summary>
        public class enRightSort : IComparer<searchResult>
        {

            public int Compare(searchResult sr1, searchResult sr2)
            {

                return string.Compare(sr1.strEnRight, sr2.strEnRight);

            }
        }

        /// <summary>
        /// Applies the same reversed comparison as enLeftSort to the Ch left context. A null
        /// context throws inside myReverse, and List.Sort surfaces that as an
        /// InvalidOperationException.
        /// </summary>
        public class chLeftSort : IComparer<searchResult>
        {

            public int Compare(searchResult sr1, searchResult sr2)
            {

                string s1 = myReverse(sr1.strChLeft);
                string s2 = myReverse(sr2.strChLeft);
                return string.Compare(s1, s2);

            }
        }
        /// <summary>
        /// Ch counterpart of enRightSort: the right contexts are compared directly.
        /// </summary>
        public class chRightSort : IComparer<searchResult>
        {

            public int Compare(searchResult sr1, searchResult sr2)
            {

                return string.Compare(sr1.strChRight, sr2.strChRight);

            }
        }

        /// <summary>
        /// Writes results as text under savePath, in a file named from the current time. With
        /// saveInOne, each result adds its Ch line and then its En line to one ".txt" file;
        /// otherwise the Ch lines go to "_one.txt" and the En lines to "_two.txt". With
        /// addComeFrom, each line also gets a name in parentheses: for Ch, the file name of
        /// pathlist[resultIndex] without its extension; for En, the same for the path
        /// baseFun.getEnPath derives from it with qzch and qzen. Any exception makes the method
        /// return false.
        /// </summary>
        public bool SaveResult(List<searchResult> resultList, string savePath, Encoding enco, bool saveInOne,List<string> pathlist,string qzch,string qzen,bool addComeFrom)
        {
            StringBuilder strB = new StringBuilder();
            string strSave = "";
            // The parts are not zero-padded, so a time of 9:05:07 ends the name in "_9_5_7". Two
            // saves in the same second build the same name, and File.WriteAllText replaces an
            // existing file.
            string time = System.DateTime.Now.Year.ToString()+"_"+System.DateTime.Now.Month.ToString()+"_"+System.DateTime.Now.Day.ToString()+"_"+System.DateTime.Now.Hour.ToString()+"_"+
                System.DateTime.Now.Minute.ToString()+"_"+System.DateTime.Now.Second.ToString();
            // A backslash separator is added only when savePath lacks one, so "results" and
            // "results\" both place the file inside results.
            if (savePath.EndsWith("\\"))
            {
                savePath += time;
            }
            else
            {
                savePath = savePath + "\\" + time;
            }
            try
            {
                if (saveInOne)
                {
                    if (addComeFrom)
                    {
                        // Each result writes two lines, so the file alternates Ch and En lines in
                        // list order.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            strB.Append(resultList[i].strChSentence);
                            strB.Append("(");
                            // resultIndex must be a valid index into pathlist; otherwise the
                            // exception is caught and false is returned.
                            strB.Append(Path.GetFileNameWithoutExtension(pathlist[resultList[i].resultIndex]));
                            strB.Append(")");
                            strB.Append("\r\n");
                            strB.Append(resultList[i].strEnSentence);
                            strB.Append("(");
                            strB.Append(Path.GetFileNameWithoutExtension(baseFun.getEnPath(pathlist[resultList[i].resultIndex],qzch,qzen)));//默认英文语料名同中文
                            strB.Append(")");
                            strB.Append("\r\n");
                        }
                    }
                    else
                    {
                        // Without source names, each pair is just the two sentences on consecutive
                        // lines.
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            strB.Append(resultList[i].strChSentence);
                            strB.Append("\r\n");
                            strB.Append(resultList[i].strEnSentence);
                            strB.Append("\r\n");
                        }
                    }

                    strSave = strB.ToString();
                    // Both quote styles of the red font tag become "[", and every "</font>"
                    // becomes "]", so marked text appears bracketed in the plain file. For
                    // example, "<font color = 'red'>cat</font>" becomes "[cat]".
                    strSave = strSave.Replace("<font color = 'red'>", "[");
                    strSave = strSave.Replace("<font color = \"red\">", "[");
                    strSave = strSave.Replace("</font>", "]");
                    // The caller's encoding is used for the whole file.
                    File.WriteAllText(savePath + ".txt", strSave, enco);
                    return true;
                }
                else
                {
                    // In the split form, the Ch and En files have the same number of lines, so
                    // line n of one pairs with line n of the other.
                    if (addComeFrom)
                    {
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            strB.Append(resultList[i].strChSentence);
                            strB.Append("(");
                            strB.Append(Path.GetFileNameWithoutExtension(pathlist[resultList[i].resultIndex]));
                            strB.Append(")");
                            strB.Append("\r\n");
                        }
                        strSave = strB.ToString();
                        strSave = strSave.Replace("<font color = 'red'>", "[");
                        strSave = strSave.Replace("<font color = \"red\">", "[");
                        strSave = strSave.Replace("</font>", "]");
                        // The _one file is already on disk before the En pass starts. If that pass
                        // throws, false is returned with only _one written.
                        File.WriteAllText(savePath + "_one.txt", strSave, enco);

                        // Clears the builder so the En file does not repeat the Ch lines.
                        strB.Remove(0, strB.Length);
                        for (int i = 0; i < resultList.Count; i++)
                        {

                            strB.Append(resultList[i].strEnSentence);
                            strB.Append("(");
                            strB.Append(Path.GetFileNameWithoutExtension(baseFun.getEnPath(pathlist[resultList[i].resultIndex],qzch,qzen)));//默认英文语料名同中文
                            strB.Append(")");
                            strB.Append("\r\n");
                        }
                        strSave = strB.ToString();
                        strSave = strSave.Replace("<font color = 'red'>", "[");
                        strSave = strSave.Replace("<font color = \"red\">", "[");
                        strSave = strSave.Replace("</font>", "]");
                        File.WriteAllText(savePath + "_two.txt", strSave, enco);
                        return true;
                    }
                    else
                    {
                        for (int i = 0; i < resultList.Count; i++)
                        {
                            strB.Append(resultList[i].strChSentence);
                            strB.Append("\r\n");
                        }
                        strSave = strB.ToString();
                        strSave = strSave.Replace("<font color = 'red'>", "[");
                        strSave = strSave.Replace("<font color = \"red\">", "[");
                        strSave = strSave.Replace("</font>", "]");
                        File.WriteAllText(savePath + "_one.txt", strSave, enco);

                        strB.Remove(0, strB.Length);
                        for (int i = 0; i < resultList.Count; i++)
                        {

                            strB.Append(resultList[i].strEnSentence);
                            strB.Append("\r\n");
                        }
                        strSave = strB.ToString();
                        strSave = strSave.Replace("<font color = 'red'>", "[");
                        strSave = strSave.Replace("<font color = \"red\">", "[");
                        strSave = strSave.Replace("</font>", "]");
                        File.WriteAllText(savePath + "_two.txt", strSave, enco);
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes each searchResultMulti as its Ch sentence with its source file name in
        /// parentheses, followed by its first max En sentences, one per line, into a single
        /// timestamped ".txt" file.
        /// </summary>
        public bool SaveResultMulti(List<searchResultMulti> resultList, string savePath, Encoding enco, List<string> pathlist, int max)
        {
            StringBuilder strB = new StringBuilder();
            string strSave = "";
            string time = System.DateTime.Now.Year.ToString() + "_" + System.DateTime.Now.Month.ToString() + "_" + System.DateTime.Now.Day.ToString() + "_" + System.DateTime.Now.Hour.ToString() + "_" +
                System.DateTime.Now.Minute.ToString() + "_" + System.DateTime.Now.Second.ToString();
            if (savePath.EndsWith("\\"))
            {
                savePath += time;
            }
            else
            {
                savePath = savePath + "\\" + time;
            }
            try
            {



                // Unlike SaveResult, the source name is always written, and only after the Ch
                // sentence.
                for (int i = 0; i < resultList.Count; i++)
                {
                    strB.Append(resultList[i].strChSentence);
                    strB.Append("(");
                    strB.Append(Path.GetFileNameWithoutExtension(pathlist[resultList[i].resultIndex]));
                    strB.Append(")");
                    strB.Append("\r\n");
                    // max must not exceed strEnSentence.Length for any result. A larger value
                    // throws, and the exception is caught and false is returned before anything is
                    // written.
                    for (int j = 0; j < max; j++)
                    {
                        strB.Append(resultList[i].strEnSentence[j]);
                        strB.Append("\r\n");
                    }
                }

                strSave = strB.ToString();
                // Same bracket substitution as SaveResult, applied once to the whole text.
                strSave = strSave.Replace("<font color = 'red'>", "[");
                strSave = strSave.Replace("<font color = \"red\">", "[");
                strSave = strSave.Replace("</font>", "]");
                File.WriteAllText(savePath + ".txt", strSave, enco);
                return true;
                
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the characters of sour in reverse order, for the left-context comparers. sour
        /// must not be null, because ToCharArray is called on it.
        /// </summary>
        private static string myReverse(String sour)
        {
            char[] cSour = sour.ToCharArray();
            Array.Reverse(cSour);
            return new string(cSour);

        }

    }
}
