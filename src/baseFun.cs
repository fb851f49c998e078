using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BelbeRia
{
    /// <summary>
    /// 各检索窗体共用的基础函数
    /// </summary>
    public static class baseFun
    {
        /// <summary>
        /// 正则式是否可用：Regex接受返回true，报错返回false
        /// </summary>
        public static bool isMatchError(string pattern)
        {
            try
            {
                new Regex(pattern);
            }
            catch (ArgumentException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 由原文路径得到译文路径：同一目录，文件名开头的原文前缀换成译文前缀，目录名不变。
        /// 例如 s-a.txt 配 t-a.txt
        /// </summary>
        public static string getEnPath(string path, string srcPrefix, string tgtPrefix)
        {
            string name = Path.GetFileName(path);
            if (!name.StartsWith(srcPrefix))
            {
                return path;
            }
            return Path.Combine(Path.GetDirectoryName(path), tgtPrefix + name.Substring(srcPrefix.Length));
        }

        /// <summary>
        /// 编码组合框的文字转成编码，其它文字（包括GB2312）一律为GBK
        /// </summary>
        public static Encoding getEnco(ComboBox combo)
        {
            string txt = combo.Text.Trim();
            if (txt == "Default")
            {
                return Encoding.Default;
            }
            if (txt == "ASCII")
            {
                return Encoding.ASCII;
            }
            if (txt == "UTF-8")
            {
                return Encoding.UTF8;
            }
            if (txt == "Unicode")
            {
                return Encoding.Unicode;
            }
            if (txt == "UTF-32")
            {
                return Encoding.UTF32;
            }
            if (txt == "UTF-7")
            {
                return Encoding.UTF7;
            }
            if (txt == "BigEndianUnicode")
            {
                return Encoding.BigEndianUnicode;
            }
            return Encoding.GetEncoding("GBK");
        }

        /// <summary>
        /// root下所有层次的控件
        /// </summary>
        public static List<Control> getControls(Control root)
        {
            List<Control> ctrlList = new List<Control>();
            foreach (Control ctrl in root.Controls)
            {
                ctrlList.Add(ctrl);
                ctrlList.AddRange(getControls(ctrl));
            }
            return ctrlList;
        }

        /// <summary>
        /// 按文件名在names中的下标，取paths中对应的完整路径
        /// </summary>
        public static List<string> getNeedSearchFilePath(List<string> paths, List<string> names, List<string> wanted)
        {
            List<string> needPath = new List<string>();
            foreach (string name in wanted)
            {
                int index = names.IndexOf(name);
                if (index >= 0)
                {
                    needPath.Add(paths[index]);
                }
            }
            return needPath;
        }

        /// <summary>
        /// 一个文本中双语的排列方式，即searchFunc.splitParaLines的type：
        /// 0 前一半为letters写的语言，1 后一半为letters写的语言，
        /// 2 隔行且第一行为letters写的语言，3 隔行且第一行为另一种语言
        /// </summary>
        public static int getParaType(string[] lines, string letters)
        {
            int half = lines.Length / 2;
            int[] score = new int[4];
            for (int i = 0; i < lines.Length; i++)
            {
                int inLetters = 0;
                int other = 0;
                foreach (char c in lines[i])
                {
                    if (letters.IndexOf(c) >= 0)
                        inLetters++;
                    else if (char.IsLetter(c))
                        other++;
                }
                if (inLetters == other)
                {
                    continue;       //空行或分不出语言的行不计
                }
                bool isLetters = inLetters > other;
                if (isLetters == i < half) score[0]++;
                if (isLetters == i >= half) score[1]++;
                if (isLetters == (i % 2 == 0)) score[2]++;
                if (isLetters == (i % 2 == 1)) score[3]++;
            }
            int type = 0;
            for (int t = 1; t < 4; t++)
            {
                if (score[t] > score[type])
                    type = t;
            }
            return type;
        }

        /// <summary>
        /// 只留文件名以原文前缀开头的路径（去掉译文），返回新的列表
        /// </summary>
        public static List<string> delEnPath(List<string> paths, string srcPrefix)
        {
            List<string> chPath = new List<string>();
            foreach (string path in paths)
            {
                if (Path.GetFileName(path).StartsWith(srcPrefix))
                {
                    chPath.Add(path);
                }
            }
            return chPath;
        }

        /// <summary>
        /// 是否为int.Parse能接受的整数
        /// </summary>
        public static bool isnum(string s)
        {
            int n;
            return int.TryParse(s, out n);
        }

        /// <summary>
        /// 每个文件的文件名，顺序与files一致
        /// </summary>
        public static List<string> getFileListName(string[] files)
        {
            List<string> names = new List<string>();
            foreach (string file in files)
            {
                names.Add(Path.GetFileName(file));
            }
            return names;
        }
    }
}
