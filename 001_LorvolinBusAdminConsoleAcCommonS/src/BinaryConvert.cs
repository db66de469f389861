using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    /// <summary>
    /// Converts a recorder settings file into CSV text beside it. The settings file holds the
    /// setting values one after another, each a little-endian 32-bit integer, the setting number
    /// being its position. The CSV (UTF-8) starts with the model and the language and then lists
    /// "No,Value", one setting a line. The result is written to
    /// &lt;file name&gt;_&lt;language&gt;.csv in the folder given.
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
        /// <param name="model">recorder model number (ModelRecorder)</param>
        /// <param name="language">language number of the conversion menu</param>
        /// <returns>0 on success; -1 when the file cannot be read or written, -2 when it holds no
        /// settings, -3 for an unknown language</returns>
        public int BinaryConvertText(string fileName, string outputFolder, int model, int language)
        {
            m_strOutputFile = string.Empty;
            if (language < 0 || language >= LanguageCodes.Length)
            {
                return m_nResult = -3;
            }
            try
            {
                byte[] data = File.ReadAllBytes(fileName);
                if (0 == data.Length || 0 != data.Length % 4)
                {
                    return m_nResult = -2;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Model," + SharedInstance.GetModelName(eSaDeviceKinds.Recorder, model));
                sb.AppendLine("Language," + LanguageCodes[language]);
                sb.AppendLine("No,Value");
                for (int i = 0; i < data.Length / 4; i++)
                {
                    sb.AppendLine(i + "," + BitConverter.ToInt32(data, i * 4));
                }

                string outputFile = Path.Combine(outputFolder, Path.GetFileNameWithoutExtension(fileName) + "_" + LanguageCodes[language] + ".csv");
                File.WriteAllText(outputFile, sb.ToString(), new UTF8Encoding(true));
                m_strOutputFile = outputFile;
                return m_nResult = 0;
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
        /// Tells the user the result of the last conversion.
        /// </summary>
        public void BinaryConvertResult()
        {
            WordingCtrl words = SharedInstance.Wording;
            if (0 == m_nResult)
            {
                MessageBox.Show(string.Format(words.GetWord((int)eWordIDs.msgConvertComplete), m_strOutputFile),
                    words.GetWord((int)eWordIDs.lblTitleConvert), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show(words.GetWord((int)eWordIDs.msgConvertFailed),
                    words.GetWord((int)eWordIDs.lblTitleConvert), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
    }
}
