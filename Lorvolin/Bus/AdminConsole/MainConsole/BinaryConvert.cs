using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcDocument;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    /// <summary>
    /// Converts a recorder settings file into CSV text. The settings file (the .ofd the recorder
    /// settings editor edits) is the recorder's settings XML that PropRecCom reads: elements under
    /// &lt;xml_data&gt;&lt;setupdata&gt;, an "XMLFileVersion" comment, a checksum comment, and the
    /// passwords stored with their character codes shifted by one. The CSV (UTF-8) gives the model,
    /// the language and the file version, then one line a setting: its tag in PropRecCom's
    /// notation (&lt;xml_data&gt;&lt;setupdata&gt;…) and its value, passwords decoded. The result is
    /// written to &lt;file name&gt;_&lt;language&gt;.csv in the folder given.
    /// </summary>
    public class BinaryConvert
    {
        private enum eWordIDs : int
        {
            msgConvertComplete = 110000093,
            msgConvertFailed = 110000094,
            lblTitleConvert = 110000095
        }

        /// <summary>
        /// Model names by the model numbers of the conversion menu (SelectPropForm.CsvInfoAdd).
        /// </summary>
        private static readonly string[] ModelNames = { "NV200", "ND400", null, null, "NV300", null, "NX400", "NX200", "NX300", "NX100" };

        /// <summary>
        /// Language codes by the language numbers of the conversion menu.
        /// </summary>
        private static readonly string[] LanguageCodes = { "ja", "en", "fr", "it", "de", "es", "ru", "zh" };

        private string m_strOutputFile = string.Empty;
        private int m_nResult = -1;

        /// <summary>
        /// Path of the CSV file of the last conversion.
        /// </summary>
        public string OutputFile
        {
            get { return m_strOutputFile; }
        }

        /// <summary>
        /// Converts a recorder settings file.
        /// </summary>
        /// <param name="fileName">settings file</param>
        /// <param name="outputFolder">folder the CSV goes to</param>
        /// <param name="model">model number of the conversion menu</param>
        /// <param name="language">language number of the conversion menu</param>
        /// <returns>0 on success; -1 when a file cannot be read or written, -2 when the file is no
        /// settings XML, -3 for an unknown model or language</returns>
        public int BinaryConvertText(string fileName, string outputFolder, int model, int language)
        {
            m_strOutputFile = string.Empty;
            if (model < 0 || model >= ModelNames.Length || null == ModelNames[model]
                || language < 0 || language >= LanguageCodes.Length)
            {
                return m_nResult = -3;
            }
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(fileName);
                // Only PropRecCom's settings XML, elements under <xml_data><setupdata>.
                if (null == PropRecCom.Xml_get_Node(doc, "<xml_data><setupdata>"))
                {
                    return m_nResult = -2;
                }
                PropRecCom.XmlDecodePassword(doc);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Model," + ModelNames[model]);
                sb.AppendLine("Language," + LanguageCodes[language]);
                sb.AppendLine("Version," + Quote(PropRecCom.get_XMLFileVersion(doc)));
                AppendElements(sb, doc.DocumentElement, string.Empty);

                string outputFile = Path.Combine(outputFolder, Path.GetFileNameWithoutExtension(fileName) + "_" + LanguageCodes[language] + ".csv");
                File.WriteAllText(outputFile, sb.ToString(), new UTF8Encoding(true));
                m_strOutputFile = outputFile;
                return m_nResult = 0;
            }
            catch (XmlException)
            {
                return m_nResult = -2;
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (ArgumentException)
            {
            }
            return m_nResult = -1;
        }

        /// <summary>
        /// Writes a line for each element without child elements under the one given.
        /// </summary>
        private static void AppendElements(StringBuilder sb, XmlElement element, string tag)
        {
            tag += "<" + element.Name + ">";
            bool bLeaf = true;
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                if (null != child)
                {
                    bLeaf = false;
                    AppendElements(sb, child, tag);
                }
            }
            if (bLeaf)
            {
                sb.AppendLine(tag + "," + Quote(element.InnerText));
            }
        }

        /// <summary>
        /// A CSV field: quoted when it holds a comma, a quote or a line break.
        /// </summary>
        private static string Quote(string text)
        {
            if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return text;
            }
            return "\"" + text.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Tells the user the result of the last conversion.
        /// </summary>
        public void BinaryConvertResult()
        {
            if (0 == m_nResult)
            {
                MessageBox.Show(string.Format(MainApp.WordCtrl.GetWord((int)eWordIDs.msgConvertComplete), m_strOutputFile),
                    MainApp.WordCtrl.GetWord((int)eWordIDs.lblTitleConvert), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(MainApp.WordCtrl.GetWord((int)eWordIDs.msgConvertFailed),
                    MainApp.WordCtrl.GetWord((int)eWordIDs.lblTitleConvert), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
