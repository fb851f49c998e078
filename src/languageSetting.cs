/*
 * Loads a line-based UTF-16 language file into a static list of entries, each pairing a name with
 * an English and a Chinese text, and then localizes a set of static message strings from that
 * list. loadLanguageSetting fills languageSetting.para and then constructs searchInfo. The
 * searchInfo constructor looks up each of its static fields through returnFaceName, using the
 * language stored in the user settings. The list must be filled before returnFaceName or the
 * searchInfo constructor runs; until then, every lookup yields "menuErro".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelbeRia {
    public class languageSetting {
        /// <summary>
        /// Shared by all callers and by the static lookup. Each load call appends to this list
        /// without clearing it, and lookups use the first entry whose name matches.
        /// </summary>
        public static List<paralanguage> para = new List<paralanguage>();

        public List<paralanguage> loadLanguageSetting() {
            // The file is taken from the application base directory and read as UTF-16
            // (Encoding.Unicode). If the file is missing, ReadAllLines throws out of this method.
            string path = System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "LanguageSetting.xml";
            string[] lines = File.ReadAllLines(path, Encoding.Unicode);

            string readline = "";
            // The lookbehind and lookahead keep only the attribute value. For <para id = "3"
            // name="view"> this pattern yields 3, and up to two spaces are allowed on each side of
            // the equals sign.
            string paraIDreg = @"(?<=(id {0,2}= {0,2}\"")).*?(?= {0,2}\"")";
            string paraID = "";
            string EngSen = "";
            string EngsenReg = @"(?<=(cont {0,2}= {0,2}\"")).*?(?= {0,2}\"")";
            string ChiSen = "";
            // The English and Chinese patterns are identical. Which field receives the cont value
            // is decided by the id on the sent line, not by the pattern.
            string ChisenReg = @"(?<=(cont {0,2}= {0,2}\"")).*?(?= {0,2}\"")";
            string sourcestrName = "";
            string name = "";
            string nameReg = @"(?<=(name {0,2}= {0,2}\"")).*?(?= {0,2}\"")";

            // Parsing works line by line, so each para or sent tag must sit on one line together
            // with its attributes. Lines that start with none of the three prefixes are ignored.
            for (int i = 0; i < lines.Length; i++) {
                readline = lines[i].Trim();

                if (readline.StartsWith("<para")) {
                    paraID = Matcheskey(paraIDreg, lines[i]);
                    name = Matcheskey(nameReg, lines[i]);

                } else if (readline.StartsWith("<sent")) {
                    // On a sent line, the id attribute names the language rather than a number.
                    // Only the exact value Chinese fills ChiSen; any other value fills EngSen.
                    sourcestrName = Matcheskey(paraIDreg, lines[i]);

                    if (sourcestrName == "Chinese") {
                        ChiSen = Matcheskey(ChisenReg, lines[i]);
                    } else
                        EngSen = Matcheskey(EngsenReg, lines[i]);
                }
                else if (readline.StartsWith("</para>")) {
                    // EngSen and ChiSen are not cleared between paras, so a para that omits one
                    // sentence keeps the previous para's text. The constructor parses paraID, so a
                    // para without a numeric id throws FormatException.
                    para.Add(new paralanguage(paraID, EngSen, ChiSen, name));
                }
            }

            // A new searchInfo swaps its static keys for the texts of the chosen language.
            new searchInfo();
            return para;
        }

        /// <summary>
        /// Scans the list linearly and compares names exactly, so the match is case-sensitive. A
        /// chORen of Chinese picks the Chinese text, and any other value, including English or
        /// null, picks the English text. When no name matches, the method returns the marker
        /// menuErro.
        /// </summary>
        public static string returnFaceName(string btnName, string chORen) {
            paralanguage pl;

            for (int i = 0; i < para.Count; i++) {
                pl = para[i];

                if (pl.name == btnName) {
                    if (chORen != "Chinese") {
                        return pl.englisthSen;
                    } else
                        return pl.chineseSen;
                }
            }

            return "menuErro";
        }

        /// <summary>
        /// Returns the first non-empty trimmed match of the pattern, ignoring case. If nothing
        /// matches, or the regex throws, the exception is swallowed and the empty string is
        /// returned. Each Match holds a single capture, so the inner loop checks the whole match
        /// text.
        /// </summary>
        private string Matcheskey(string pattern, string sourcestr) {
            string res = "";

            try {
                Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
                MatchCollection matches = regex.Matches(sourcestr);

                foreach (Match match in matches) {
                    CaptureCollection captures = match.Captures;
                    foreach (Capture capture in captures) {

                        res = capture.ToString().Trim();
                        if (res.Length > 0) {
                            return res;
                        }
                    }

                }

            } catch { 
            }
            return res;
        }
    }

    /// <summary>
    /// One entry of the language file: a numeric id, a lookup name, and the English and Chinese
    /// texts for that name.
    /// </summary>
    public class paralanguage {
        public int paraID;
        public string name;
        public string englisthSen;
        public string chineseSen;

        /// <summary>
        /// Arguments come in the order id, English, Chinese, name, which differs from the field
        /// order. An empty or non-numeric id makes int.Parse throw.
        /// </summary>
        public paralanguage(string _paraID, string _englisthSen, string _chineseSen, string _name) {
            this.paraID = int.Parse(_paraID);
            this.englisthSen = _englisthSen;
            this.chineseSen = _chineseSen;
            this.name = _name;
        }
    }

    
    /// <summary>
    /// Each static field starts out holding its own lookup name, which the constructor replaces
    /// with the text in the configured language.
    /// </summary>
    public class searchInfo {
        public static string Totalkeywords = "Totalkeywords";
        public static string results = "results";
        public static string TotalChinesekeywords = "TotalChinesekeywords";
        public static string TotalEnglishkeywords = "TotalEnglishkeywords";
        public static string SourceDirectory = "SourceDirectory";
        public static string SaveDirectory = "SaveDirectory";
        public static string NoTXT = "NoTXT";
        public static string Info = "Info";
        public static string DirectoryError = "DirectoryError";
        public static string ScaleSet = "ScaleSet";
        public static string DirectoryErrorSaveAndSour = "DirectoryErrorSaveAndSour";
        public static string Errormessage = "Errormessage";
        public static string KeywordsEmpty = "KeywordsEmpty";
        public static string NotAligned = "NotAligned";
        public static string NotFound = "NotFound";
        public static string NotAlignedSkip = "NotAlignedSkip";
        public static string sortCh="sortCh";
        public static string sortEn = "sortEn";
        public static string view = "view";
        public static string number = "number";
        public static string ChkeywordsEmpty = "ChkeywordsEmpty";
        public static string NotExist = "NotExist";
        public static string EnkeywordsEmpty = "EnkeywordsEmpty";
        public static string ViewError = "ViewError";
        public static string enternumber = "enternumber";
        public static string TextFile = "TextFile";
        public static string stoplist = "stoplist";
        public static string stopwordDirectory = "stopwordDirectory";
        public static string FontSettingError = "FontSettingError";
        public static string regErro = "regErro";
        public static string compare = "compare";
        public static string TLqz = "TLqz";
        public static string SLqz = "SLqz";
     
        /// <summary>
        /// Reads the language from user settings, whose default is English. The current field value
        /// is used as the lookup key, so a second construction searches for texts that are already
        /// translated. Those texts match no entry unless a text equals a name, and in that case the
        /// field becomes menuErro.
        /// </summary>
        public searchInfo() {
            string chORen=Properties.Settings.Default.languageSetting;
            Totalkeywords = languageSetting.returnFaceName( Totalkeywords, chORen);
            results = languageSetting.returnFaceName( results ,chORen);
            TotalChinesekeywords = languageSetting.returnFaceName( TotalChinesekeywords ,chORen);
            TotalEnglishkeywords = languageSetting.returnFaceName(TotalEnglishkeywords ,chORen);
            SourceDirectory = languageSetting.returnFaceName(SourceDirectory ,chORen);
            SaveDirectory = languageSetting.returnFaceName(SaveDirectory ,chORen);
            NoTXT = languageSetting.returnFaceName(NoTXT ,chORen);
            Info = languageSetting.returnFaceName(Info ,chORen);
            DirectoryError = languageSetting.returnFaceName(DirectoryError ,chORen);
            ScaleSet = languageSetting.returnFaceName(ScaleSet ,chORen);
            DirectoryErrorSaveAndSour = languageSetting.returnFaceName(DirectoryErrorSaveAndSour,chORen );
            Errormessage = languageSetting.returnFaceName(Errormessage,chORen );
            KeywordsEmpty = languageSetting.returnFaceName(KeywordsEmpty ,chORen);
            NotAligned = languageSetting.returnFaceName(NotAligned ,chORen);
            NotFound = languageSetting.returnFaceName(NotFound ,chORen);
            NotAlignedSkip = languageSetting.returnFaceName(NotAlignedSkip, chORen);
            sortCh = languageSetting.returnFaceName(sortCh ,chORen);
            sortEn = languageSetting.returnFaceName(sortEn ,chORen);
            view = languageSetting.returnFaceName(view ,chORen);
            number = languageSetting.returnFaceName(number, chORen);
            ChkeywordsEmpty = languageSetting.returnFaceName(ChkeywordsEmpty ,chORen);
            NotExist = languageSetting.returnFaceName(NotExist, chORen);
            EnkeywordsEmpty = languageSetting.returnFaceName(EnkeywordsEmpty, chORen);
            ViewError = languageSetting.returnFaceName(ViewError,chORen);
            enternumber = languageSetting.returnFaceName(enternumber,chORen );
            stoplist = languageSetting.returnFaceName(stoplist, chORen);
            stopwordDirectory = languageSetting.returnFaceName(stopwordDirectory ,chORen);
            FontSettingError = languageSetting.returnFaceName(FontSettingError ,chORen);
            regErro = languageSetting.returnFaceName(regErro ,chORen);
            compare = languageSetting.returnFaceName(compare ,chORen);
            SLqz = languageSetting.returnFaceName(SLqz ,chORen);
            TLqz = languageSetting.returnFaceName(TLqz ,chORen);
            TextFile = languageSetting.returnFaceName(TextFile,chORen );

        }
    }
}
