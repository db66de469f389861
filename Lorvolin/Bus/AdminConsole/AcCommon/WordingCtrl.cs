using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Word book of the tools. A word file is plain CSV in UTF-8, one word a line:
    /// <c>ID,Japanese,English</c>, further columns in the order of LanguageType. A field may be
    /// quoted with double quotes ("" inside stands for one quote), and \n in a text stands for a
    /// line break. Lines that do not start with a number are passed over. A language without a
    /// column of its own takes the English text.
    /// </summary>
    public class WordingCtrl
    {
        /// <summary>
        /// Display languages. The menu hands the name to each tool on its command line, and the
        /// option XML stores the number; the number is also the text column of the word files.
        /// </summary>
        public enum LanguageType : int
        {
            Japanese = 0,
            English = 1,
            French = 2,
            Italian = 3,
            German = 4,
            Spanish = 5,
            Russian = 6,
            ChineseTW = 7,
            Thai = 8
        }

        private readonly Dictionary<int, string> m_dicWords = new Dictionary<int, string>();

        /// <summary>
        /// Loads the texts of one language from the word files; a later file overrides an
        /// earlier one for the same ID.
        /// </summary>
        /// <param name="nLanguage">LanguageType number</param>
        /// <param name="fileNames">word files</param>
        /// <returns>0 on success, -1 when a file is missing or cannot be read</returns>
        public int LoadFile(int nLanguage, params string[] fileNames)
        {
            try
            {
                foreach (string fileName in fileNames)
                {
                    foreach (string line in File.ReadAllLines(fileName, Encoding.UTF8))
                    {
                        List<string> fields = SplitCsv(line);
                        int nId;
                        if (fields.Count < 2 || !int.TryParse(fields[0].Trim(), out nId))
                        {
                            continue;
                        }
                        int col = nLanguage + 1;
                        if (col >= fields.Count || col < 1)
                        {
                            col = Math.Min((int)LanguageType.English + 1, fields.Count - 1);
                        }
                        m_dicWords[nId] = fields[col].Replace("\\n", "\n");
                    }
                }
            }
            catch (IOException)
            {
                return -1;
            }
            catch (UnauthorizedAccessException)
            {
                return -1;
            }
            catch (ArgumentException)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Text of a word.
        /// </summary>
        /// <param name="nWordId">word ID</param>
        /// <returns>the text, or an empty string for an unknown ID</returns>
        public string GetWord(int nWordId)
        {
            string word;
            if (m_dicWords.TryGetValue(nWordId, out word))
            {
                return word;
            }
            return string.Empty;
        }

        /// <summary>
        /// Splits one CSV line into its fields.
        /// </summary>
        private static List<string> SplitCsv(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder sb = new StringBuilder();
            bool bQuoted = false;
            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (bQuoted)
                {
                    if (c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                    {
                        sb.Append('"');
                        i++;
                    }
                    else if (c == '"')
                    {
                        bQuoted = false;
                    }
                    else
                    {
                        sb.Append(c);
                    }
                }
                else if (c == '"')
                {
                    bQuoted = true;
                }
                else if (c == ',')
                {
                    fields.Add(sb.ToString());
                    sb.Length = 0;
                }
                else
                {
                    sb.Append(c);
                }
            }
            fields.Add(sb.ToString());
            return fields;
        }
    }
}
