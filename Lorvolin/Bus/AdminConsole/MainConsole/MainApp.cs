/*
 * Starts the main console. It prepares logging and the shared settings, loads the config XML, the
 * per-user option XML and the authentication data, sets up the display language and word table,
 * then runs MainForm. Each step that fails throws AdminConsoleException with an eRET code, and the
 * single catch in Main turns that code into a message box; a cancelled language choice ends the
 * program silently. The static fields filled in Main are what the menu forms read through the
 * properties. A named mutex keeps a second copy from reaching MainForm, and it is closed on every
 * exit path.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    /// <summary>
    /// Startup entry of the main console, the menu that starts the other tools. Its static
    /// members hold the state the menu forms read: config and option XML, authentication data,
    /// the language and the main form.
    /// </summary>
    internal class MainApp : CmnApp
    {
        #region 定数

        /// <summary>
        /// Positions of the command-line arguments; only index 0, the log switch, is read, and Max
        /// counts the known positions.
        /// </summary>
        enum eCmdLineArgs
        {
            EnableLog = 0,

            Max
        }

        /// <summary>
        /// Codes carried by AdminConsoleException out of Main's steps; the catch maps each to a
        /// message box, and ERR_APP_TO_BE_CLOSED shows nothing.
        /// </summary>
        public enum eRET
        {
            OK = 0,

            ErrUnknown = -1000,

            ErrRunDuplicated = -998,
            ErrNotEnoughSystemFile = -997,
            ErrReadWordFile = -996,
            ErrXmlOpen = -995,
            ErrSystem = -994,
            ERR_APP_TO_BE_CLOSED = -993,
        }

        private enum eWordIDs
        {
            Dummy = 0,
            /// <summary>
            /// FontFaceName and FontSize are read from the word table by SetupWordEnvironment, so
            /// each language can set its own font.
            /// </summary>
            FontFaceName = 110000010,
            FontSize = 110000001,
            lblStartupError = 140000210,
            msgErrMultiBoot = 140000211,
            msgErrLoadConfig = 110212001,
            msgErrSystemError = 140000213,
            /// <summary>
            /// Its text is stored as SharedInstance.ToolVersionHdr once the word table is loaded.
            /// </summary>
            HdrAdminConsoleVersion = 130000138,
        }

        protected readonly string STR_WORD_FILE = Path.Combine(SharedInstance.DataPath, "words_Common.csv");
        protected readonly string SetupFileName = Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml");
        /// <summary>
        /// Not readonly because Main replaces this DataPath default with the per-user AppData path
        /// before loading.
        /// </summary>
        protected string FileNameXML = Path.Combine(SharedInstance.DataPath, "AdminConsoleOption.xml");
        /// <summary>
        /// Element in the option XML that holds the language as an integer.
        /// </summary>
        private const string XML_PATH_LANGUAGE = "Language";

        #endregion //定数

        #region メンバ変数

        /// <summary>
        /// Null until Main fills them; forms read them through the static properties below.
        /// </summary>
        private static MainForm s_Mainform = null;
        private static XmlCtrl m_sXmlCtrl = null;
        private static XmlCtrl m_sXmlCtrlOption = null;
        private static AuthenticationDataClass m_AuthData;

        #endregion //メンバ変数

        #region プロパティ

        public static MainForm MainForm
        {
            get { return s_Mainform; }
        }

        /// <summary>
        /// アプリケーションパス
        /// </summary>
        public static string ExePath
        {
            // Folder of the running executable.
            get { return System.Windows.Forms.Application.StartupPath; }
        }

        public static XmlCtrl ConfigXml
        {
            get { return m_sXmlCtrl; }
        }

        public static XmlCtrl OptionXml
        {
            get { return m_sXmlCtrlOption; }
        }

        public static AuthenticationDataClass AuthData
        {
            get { return m_AuthData; }
        }

        /// <summary>
        /// Display language; its name is handed to each tool.
        /// </summary>
        public static WordingCtrl.LanguageType Language
        {
            // Set in Main after the language is read from the option XML or chosen in the dialog.
            get { return SharedInstance.Language; }
        }

        #endregion //プロパティ

        #region メソッド

        /// <summary>
        /// メイン関数
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SharedInstance.InhibitLog = false;
            SharedInstance.AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Lorvolin\AdminConsole2");
            SharedInstance.LimitedNIC = false;
            SharedInstance.SVTTool = false;
            // Created before the try so every later step can write to it; its EnableLogging is set
            // below from the arguments.
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(SharedInstance.DataPath, "MainConsoleAction.log"), true);
            // Named, so it is shared across processes; it is created here but only tested after
            // setup, just before MainForm is shown.
            Mutex mutexApp = new Mutex(false, "LORVOLIN_ADMIN_CONSOLE_MAIN");
            const string EVALUATION_OUT = "Evaluation";

            MainApp mainApp = new MainApp();
            // The option XML is read from the per-user AppData folder rather than DataPath.
            mainApp.FileNameXML = Path.Combine(SharedInstance.AppDataPath, "AdminConsoleOption.xml");

            try
            {
                SharedInstance.AppLog.Write("MainConsole Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());

                if (0 < args.Length)
                {
                    // Only args[0] is checked: "true" in any case enables logging and any other
                    // text disables it; with no argument EnableLog keeps its prior value.
                    SharedInstance.EnableLog = (0 == string.Compare(Boolean.TrueString, args[(int)eCmdLineArgs.EnableLog], true, CultureInfo.CurrentCulture));
                }
                SharedInstance.AppLog.EnableLogging = SharedInstance.EnableLog;

                // A negative result from CheckSystemRequire means required files are missing, and
                // the catch asks the user to reinstall.
                if (0 > mainApp.CheckSystemRequire())
                {
                    throw new AdminConsoleException((int)eRET.ErrNotEnoughSystemFile);
                }

                // The tools read the option XML and the authentication data from here, so the
                // menu, which starts first, makes the folder.
                if (!mainApp.CreateWorkDirectory())
                {
                    throw new AdminConsoleException((int)eRET.ErrSystem);
                }

                m_sXmlCtrl = new XmlCtrl();
                // Loaded first; the evaluation, TV encoding and destination settings below come
                // from it.
                if (!ConfigXml.Load(mainApp.SetupFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                string evaluation = string.Empty;
                SharedInstance.EvaluationFlag = string.Empty;
                // The return value is ignored: a missing entry leaves evaluation empty, so
                // EvaluationFlag stays empty.
                ConfigXml.GetXmlText2(EVALUATION_OUT, ref evaluation);
                if (!string.IsNullOrEmpty(evaluation))
                {
                    SharedInstance.EvaluationFlag = evaluation;
                }

                SharedInstance.TelevisionEncodingType = SystemAdmin.TelevisionEncodingTypes.NTSC;
                string televisionEncodingType = string.Empty;
                // NTSC stays unless the entry exists and equals "PAL" ignoring case; for example
                // "pal" selects PAL and "SECAM" keeps NTSC.
                if (ConfigXml.GetXmlText2("TelevisionEncodingType", ref televisionEncodingType)
                    && 0 == string.Compare(televisionEncodingType, SystemAdmin.TelevisionEncodingTypes.PAL.ToString(), true))
                {
                    SharedInstance.TelevisionEncodingType = SystemAdmin.TelevisionEncodingTypes.PAL;
                }

                // Destination (J, P, GD or CH); the manual and the property editor depend on it.
                string countryDestinationType = string.Empty;
                SystemAdmin.CountryDestinationTypes destination;
                // Parsed ignoring case; an absent or unknown name leaves CountryDestinationType
                // unchanged, while Enum.TryParse also accepts numeric text.
                if (ConfigXml.GetXmlText2("CountryDestinationType", ref countryDestinationType)
                    && Enum.TryParse(countryDestinationType, true, out destination))
                {
                    SharedInstance.CountryDestinationType = destination;
                }

                m_sXmlCtrlOption = new XmlCtrl();
                // A failure here is reported with the same settings-file message as the config
                // XML.
                if (!OptionXml.Load(mainApp.FileNameXML))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                string limitedNIC = string.Empty;
                OptionXml.GetXmlText2("LimitedNIC", ref limitedNIC);
                // LimitedNIC becomes true only when the option text is exactly "0"; a missing
                // entry leaves the string empty and the flag false.
                SharedInstance.LimitedNIC = (limitedNIC == "0");

                m_AuthData = new AuthenticationDataClass();
                // Loaded from the same AppData folder as the option XML.
                if (!m_AuthData.Load(SharedInstance.AppDataPath))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                // Set before the first form, the language dialog, can be created.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The language is kept in the option XML; on the first start the user chooses
                // it, with the system's language offered.
                int language;
                string sLanguage = string.Empty;
                // The dialog appears when the entry is missing or not an integer, for example ""
                // or "ja".
                if (!OptionXml.GetXmlText2(XML_PATH_LANGUAGE, ref sLanguage) || !int.TryParse(sLanguage, out language))
                {
                    // 1041 is the Japanese locale ID; any other culture proposes English.
                    WordingCtrl.LanguageType defaultLanguage = (1041 == CultureInfo.CurrentCulture.LCID)
                        ? WordingCtrl.LanguageType.Japanese : WordingCtrl.LanguageType.English;
                    using (SelectLanguageForm selectLanguage = new SelectLanguageForm(defaultLanguage))
                    {
                        if (DialogResult.OK != selectLanguage.ShowDialog())
                        {
                            // Cancelling ends the program with no message.
                            throw new AdminConsoleException((int)eRET.ERR_APP_TO_BE_CLOSED);
                        }
                        language = (int)selectLanguage.Language;
                    }
                    // The chosen number is written to the option XML entry so later reads find it.
                    OptionXml.SetXmlText(XML_PATH_LANGUAGE, Convert.ToString(language));
                }
                SharedInstance.Language = (WordingCtrl.LanguageType)language;
                // Any non-zero return from SetupWordEnvironment becomes ErrReadWordFile.
                if (0 != mainApp.SetupWordEnvironment((int)SharedInstance.Language, mainApp.STR_WORD_FILE))
                {
                    throw new AdminConsoleException((int)eRET.ErrReadWordFile);
                }

                SharedInstance.ToolVersionHdr = SharedInstance.Wording.GetWord((int)eWordIDs.HdrAdminConsoleVersion);

                // A zero timeout tests the mutex without waiting; it comes after the word table,
                // and the duplicate-start message below uses word lookups, unlike the fixed
                // English texts of earlier failures.
                if (!mutexApp.WaitOne(0, false))
                {
                    //同時起動エラー -998
                    throw new AdminConsoleException((int)eRET.ErrRunDuplicated);
                }

                s_Mainform = new MainForm();
                // Blocks until MainForm closes; the finally then closes the mutex.
                Application.Run(s_Mainform);
            }
            catch (AdminConsoleException e)
            {
                // Failures before the word table is ready are shown in fixed English text.
                if ((int)eRET.ErrNotEnoughSystemFile == e.ErrorCode)
                {
                    MessageBox.Show("Please reinstall the product. The environment to make it boot up a system is not constructed.");
                }
                else if ((int)eRET.ErrReadWordFile == e.ErrorCode)
                {
                    MessageBox.Show("Could not open the word file.");
                }
                else if ((int)eRET.ErrRunDuplicated == e.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrMultiBoot), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrXmlOpen == e.ErrorCode)
                {
                    MessageBox.Show("Failed to load the setting file.");
                }
                else if ((int)eRET.ErrSystem == e.ErrorCode)
                {
                    MessageBox.Show("A system error occurred.");
                }
                else if ((int)eRET.ERR_APP_TO_BE_CLOSED != e.ErrorCode)
                {
                    // Any other code, ErrUnknown included, is shown as a number.
                    MessageBox.Show("Error!! : " + e.ErrorCode.ToString());
                }
            }
            catch (Exception ex)
            {
                // Exceptions of other types show their own message.
                MessageBox.Show("Error!! : " + ex.Message);
            }
            finally
            {
                // Runs on every path, including normal return after Application.Run.
                mutexApp.Close();
            }
        }

        /// <summary>
        /// 文字設定を行う
        /// </summary>
        /// <param name="nLangID">Language identification flag</param>
        private int SetupWordEnvironment(int nLangID, string strWordFileName)
        {
            SharedInstance.Wording = new WordingCtrl();

            // A non-zero LoadFile result stops before the font settings are read.
            if (0 != SharedInstance.Wording.LoadFile(nLangID, strWordFileName))
            {
                return (int)eRET.ErrReadWordFile;
            }

            SharedInstance.StdFontFaceName = SharedInstance.Wording.GetWord((int)eWordIDs.FontFaceName);
            float fontSize;
            // Parsed with the invariant culture, so "10.5" works whatever the system's decimal
            // separator; text that fails to parse gives 13.
            if (!float.TryParse(SharedInstance.Wording.GetWord((int)eWordIDs.FontSize), NumberStyles.Float, CultureInfo.InvariantCulture, out fontSize))
            {
                fontSize = 13f;
            }
            SharedInstance.StdFontSize = fontSize;
            return (int)eRET.OK;
        }

        #endregion //メソッド
    }
}
