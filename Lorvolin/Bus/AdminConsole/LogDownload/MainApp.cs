/*
 * Starts the log-download tool. Main fills the shared SharedInstance state, loads the config,
 * option and authentication data, reads up to six positional arguments and loads the word files in
 * the chosen language. It then makes sure only one copy runs, picks a network card and runs
 * MainForm with the list file name and three download flags. MainApp's static fields and
 * properties hold what Main loads, so other code can read it while the form runs. Each startup
 * failure is thrown as an AdminConsoleException carrying an eRET code, and one catch block turns
 * that code into a message box.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcDocument;
using System.Windows.Forms;
using LanguageType = Lorvolin.Bus.AdminConsole.AcCommon.WordingCtrl.LanguageType;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    class MainApp : CmnApp
    {
        /// <summary>
        /// 終了コード
        /// </summary>
        public enum eRET
        {
            /// <summary>
            /// Normal end
            /// </summary>
            OK = 0,

            /// <summary>
            /// unknown error
            /// </summary>
            ErrUnknown = -1000,

            /// <summary>
            /// Failed to detect parent process(Main Console)
            /// </summary>
            ErrIsNotParentProcess = -999,

            /// <summary>
            /// Detected duplicated process
            /// </summary>
            ErrRunDuplicated = -998,

            /// <summary>
            /// Not enough system files
            /// </summary>
            ErrNotEnoughSystemFile = -997,

            /// <summary>
            /// Failed to open the word file.
            /// </summary>
            ErrReadWordFile = -996,

            /// <summary>
            /// Failed to open XML files.
            /// </summary>
            ErrXmlOpen = -995,

            /// <summary>
            /// System Error
            /// </summary>
            ErrSystem = -994,

            /// <summary>
            /// Thrown when the network card dialog is cancelled; the catch block shows no message
            /// for this code, so the tool simply exits.
            /// </summary>
            ERR_APP_TO_BE_CLOSED = -993,

            /// <summary>
            /// Thrown when the card query returns anything other than success or no-interface; it
            /// falls through to the generic "Error!! : " message, which shows -992.
            /// </summary>
            ERR_GET_NETWORK_CARD_INFO = -992
        }

        /// <summary>
        /// Command line argument
        /// </summary>
        enum eCmdLineArgs
        {
            /// <summary>
            /// Each value is a position in args, and Main reads a position only when args.Length is
            /// larger than it. A missing trailing argument keeps its default: logging is unchanged,
            /// and the list file and flags are empty strings.
            /// </summary>
            EnableLog = 0,      // log data output settings
            Language,           // display language
            ListFile,           // file name to write the list
            Download_Setup,     // 1: setting file acquisition
            Download_Log,		// 1: Log file acquisition
            Download_1Shot,     // 1: JPEG1 shot
            Nic,                // 0: Interface number
            Max                 // max
        };

        /// <summary>
        /// Error message ID used in this module
        /// </summary>
        enum eWordIDs
        {
            /// <summary>
            /// Word IDs looked up in the loaded word files; Dummy takes the value 0.
            /// </summary>
            Dummy,
            FontFaceName = 110000010,
            FontSize = 110000001,
            lblStartupError = 140000210,
            msgErrMultiBoot = 140000211,
            msgErrLaunchApp = 140000212,
            msgErrLoadConfig = 110212001,
            msgErrSystemError = 140000213,
            HdrAdminConsoleVersion = 130000138
        }

        /// <summary>
        /// error log
        /// </summary>
        private static ErrorInfoCtrl s_ErrInfo = new ErrorInfoCtrl();
        /// <summary>
        /// Application operation path
        /// </summary>
        private static String m_sExePath = Application.StartupPath;
        /// <summary>
        /// data files path
        /// </summary>
        private static XmlDoc s_xmlDoc = new XmlDoc();
        /// <summary>
        /// PC IP Address
        /// </summary>
        public static InfoIpAddr m_myIPAddr = new InfoIpAddr();
        /// <summary>
        /// PC Subnet Mask
        /// </summary>
        private static int s_nMySubnetMask = 0;
        /// <summary>
        /// PC Gateway Address
        /// </summary>
        private static int s_nMyGatewayAddr = 0;

        /// <summary>
        /// Controller for the config file; Main loads it and reads the Evaluation element from it.
        /// </summary>
        private static XmlCtrl m_sXmlCtrl = null;                   // XMLファイル管理
        private static String m_NicName = String.Empty;                 // NIC Name
        /// <summary>
        /// Controller for the option file in the application-data folder. It holds the language,
        /// the LimitedNIC switch and the last used card, and it stays null until Main loads it.
        /// </summary>
        private static XmlCtrl m_sXmlCtrlOption = null;

        /// <summary>
        /// config file name
        /// </summary>
        protected string STR_WORD_FILE = System.IO.Path.Combine(SharedInstance.DataPath, "words_Common.csv");	// 共通メッセージ
        /// <summary>
        /// Main loads this file twice: once into s_xmlDoc, which SetupFile exposes, and once into
        /// m_sXmlCtrl.
        /// </summary>
        protected string SetupFileName = System.IO.Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml");
        /// <summary>
        /// Main replaces this data-folder path with the same file name under
        /// SharedInstance.AppDataPath before loading it.
        /// </summary>
        protected string FileNameXML = System.IO.Path.Combine(SharedInstance.DataPath, "AdminConsoleOption.xml");

        const string XML_PATH_LANGUAGE = "Language";

        const string EVALUATION_OUT = "Evaluation";

        /// <summary>
        /// Main form
        /// </summary>
        static MainForm s_Mainform;

        /// <summary>
        /// Main form
        /// </summary>
        public static MainForm MainForm
        {
            get { return s_Mainform; }
        }

        /// <summary>
        /// communicator
        /// </summary>
        static PingControl s_DevCtrl;

        /// <summary>
        /// Device controller (for recording and camera) 
        /// </summary>
        static public PingControl DevCtrl
        {
            get { return s_DevCtrl; }
            set { s_DevCtrl = value; }
        }

        /// <summary>
        /// 実行ファイルのパスを返す
        /// </summary>
        public static String ExePath
        {
            get { return Application.StartupPath; }
        }


        /// <summary>
        /// error information
        /// </summary>
        public static ErrorInfoCtrl ErrorInfo
        {
            get { return s_ErrInfo; }
        }

        /// <summary>
        /// Data file
        /// </summary>
        public static XmlDoc SetupFile
        {
            get { return s_xmlDoc; }
        }

        /// <summary>
        /// NIC No.
        /// </summary>
        public static int NicNo
        {
            // Stored in SharedInstance, so it reflects the index Main picks during card selection.
            get { return SharedInstance.UseNicNo; }
            set { SharedInstance.UseNicNo = value; }
        }

        /// <summary>
        /// PC-IP address
        /// </summary>
        public static InfoIpAddr MyIpAddr
        {
            get { return m_myIPAddr; }
            set { m_myIPAddr = value; }
        }

        /// <summary>
        /// subnet mask
        /// </summary>
        public static int MySubnetMask
        {
            get { return s_nMySubnetMask; }
            set { s_nMySubnetMask = value; }
        }

        public static int MyGatewayAddr
        {
            get { return s_nMyGatewayAddr; }
            set { s_nMyGatewayAddr = value; }
        }

        /// <summary>
        /// Config
        /// </summary>
        public static XmlCtrl ConfigXml
        {
            get { return m_sXmlCtrl; }
        }

        /// <summary>
        /// NIC Name
        /// </summary>
        public static String NicName
        {
            get { return m_NicName; }
            set { m_NicName = value; }
        }

        static AuthenticationDataClass m_AuthData;
        /// <summary>
        /// Certification information
        /// </summary>
        public static AuthenticationDataClass AuthData
        {
            get { return m_AuthData; }
        }

        /// <summary>
        /// Null until Main loads the option file; Main's language and card steps read and write
        /// through this property.
        /// </summary>
        public static XmlCtrl OptionXml
        {
            get { return m_sXmlCtrlOption; }
        }

        /// <summary>
        /// apprecation start
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // InhibitLogをfalseにし、動的にログ出力制御。
            SharedInstance.InhibitLog = false;
            // Set before the MainApp instance is created, because both the option file path and
            // the authentication data are taken from this folder.
            SharedInstance.AppDataPath = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Lorvolin\AdminConsole2");
            SharedInstance.LimitedNIC = false;
            SharedInstance.SVTTool = false;
            SharedInstance.AppLog = new AppLogCtrl(System.IO.Path.Combine(SharedInstance.DataPath, "LogDownloadAction.log"), true);

            // Created without ownership. After the config and word files load, a zero-timeout
            // WaitOne tests whether another process already owns it. Application.Run blocks until
            // MainForm closes, and only then does finally close the handle, which happens on every
            // path.
            Mutex sMutex = new Mutex(false, "LORVOLIN_DEVICE_DOWNLOAD_LOG_MAIN");
            MainApp mainApp = new MainApp();
            // The option file is read from the per-user application-data folder, not from the data
            // folder used by the field initializer.
            mainApp.FileNameXML = System.IO.Path.Combine(SharedInstance.AppDataPath, "AdminConsoleOption.xml");
            try
            {
                SharedInstance.AppLog.Write("LogDownload Ver."+Assembly.GetExecutingAssembly().GetName().Version.ToString());

                if (!s_xmlDoc.Load(mainApp.SetupFileName))
                {
                    // XML Access Error
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }
                // load of exth
                m_sXmlCtrl = new XmlCtrl();
                // Same file as s_xmlDoc, loaded again into an XmlCtrl so that GetXmlText2 can read
                // element text from it.
                if (!m_sXmlCtrl.Load(mainApp.SetupFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                String strEvaluation = "";
                SharedInstance.EvaluationFlag = String.Empty;
                m_sXmlCtrl.GetXmlText2(EVALUATION_OUT, ref strEvaluation);
                if (!String.IsNullOrEmpty(strEvaluation))
                {
                    SharedInstance.EvaluationFlag = strEvaluation;
                }
                
                // load of option
                m_sXmlCtrlOption = new XmlCtrl();
                if (!m_sXmlCtrlOption.Load(mainApp.FileNameXML))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }
                String strDetail = "";
                m_sXmlCtrlOption.GetXmlText2("LimitedNIC", ref strDetail);
                // "0" turns LimitedNIC on and "1" turns it off. Any other value, including a
                // missing element, keeps the false set at the top of Main.
                if (strDetail == "0")
                {
                    SharedInstance.LimitedNIC = true;
                }
                else if (strDetail == "1")
                {
                    SharedInstance.LimitedNIC = false;
                }
                // load of authdata
                m_AuthData = new AuthenticationDataClass();
                if (!m_AuthData.Load(SharedInstance.AppDataPath))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }


                // 1つ目の起動パラメータはログ出力制御
                if (0 < args.Length)
                {
                    // Case-insensitive match against "True", so "true" or "TRUE" enable logging
                    // and any other text, such as "1", disables it. With no arguments the log
                    // keeps its initial setting.
                    if (string.Compare(bool.TrueString, args[(int)eCmdLineArgs.EnableLog], true, CultureInfo.CurrentCulture) == 0)
                    {
                        SharedInstance.EnableLog = true;
                    }
                    else
                    {
                        SharedInstance.EnableLog = false;
                    }
                    SharedInstance.AppLog.EnableLogging = SharedInstance.EnableLog;
                }

                // Only a negative result counts as missing system files; the override below
                // returns 0.
                if (0 > mainApp.CheckSystemRequire())
                {
                    throw new AdminConsoleException((int)eRET.ErrNotEnoughSystemFile);
                }

                // 2つ目の起動パラメータは言語設定
                if (1 < args.Length)
                {
                    // Case-insensitive match against the enum name "Japanese"; any other text
                    // selects English.
                    if (string.Compare(LanguageType.Japanese.ToString(), args[(int)eCmdLineArgs.Language], true, CultureInfo.CurrentCulture) == 0)
                    {
                        SharedInstance.Language = LanguageType.Japanese;
                    }
                    else
                    {
                        SharedInstance.Language = LanguageType.English;
                    }
                }

                // langid comes either from the stored option value or from the OS culture, and it
                // then replaces any language set from the second argument. It is the language
                // SetupWordEnvironment loads words in. A stored value that is not numeric makes
                // Convert.ToInt32 throw FormatException, which the general catch reports.
                int langid;
                string langDetail = string.Empty;
                if (OptionXml.GetXmlText2(XML_PATH_LANGUAGE, ref langDetail))
                {
                    langid = System.Convert.ToInt32(langDetail, null);
                }
                else
                {
                    // If Option.xml does not have language setting
                    // Change language based on OS install language

                    System.Globalization.CultureInfo osLcid = System.Globalization.CultureInfo.CurrentCulture;
                    // LCID 1041 is the Windows locale ID for Japanese; every other culture falls
                    // back to English. The result is then written into the option XML, so a later
                    // start takes the stored-language branch.
                    if (osLcid.LCID == 1041)
                    {
                        langid = (int)LanguageType.Japanese;
                    }
                    else
                    {
                        langid = (int)LanguageType.English;
                    }
                    // write first run language in Option.xml
                    OptionXml.SetXmlText(XML_PATH_LANGUAGE, System.Convert.ToString(langid, null));
                }
                // get language from Option.xml
                SharedInstance.Language = (LanguageType)langid;

                // Loading and message display checking of the word file
                if (0 != mainApp.SetupWordEnvironment((int)SharedInstance.Language, mainApp.STR_WORD_FILE))
                {
                    // Failed to open the word file.
                    throw new AdminConsoleException((int)eRET.ErrReadWordFile);
                }
                // word file 
                SharedInstance.ToolVersionHdr = SharedInstance.Wording.GetWord((int)eWordIDs.HdrAdminConsoleVersion);

                // Starting Duplicated check
                if (!sMutex.WaitOne(0, false))
                {
                    // In this case, the application has already been activated.
                    throw new AdminConsoleException((int)eRET.ErrRunDuplicated);
                }
                // These stay empty when fewer than three arguments are given, and MainForm
                // receives them as they are. For example, the arguments "True", "English",
                // "list.txt", "1", "1" give listFile "list.txt", setupFlag "1", logFlag "1" and
                // oneShotFlag "".
                string listFile = "";
                string setupFlag = "";
                string logFlag = "";
                string oneShotFlag = "";
                if (2 < args.Length)
                {
                    listFile = args[(int)eCmdLineArgs.ListFile];
                    if (3 < args.Length)
                    {
                        setupFlag = args[(int)eCmdLineArgs.Download_Setup];
                    }
                    if (4 < args.Length)
                    {
                        logFlag = args[(int)eCmdLineArgs.Download_Log];
                    }
                    if (5 < args.Length)
                    {
                        oneShotFlag = args[(int)eCmdLineArgs.Download_1Shot];
                    }
                }
                else
                {
                    // Without a list file argument, the main console must already be running;
                    // otherwise startup stops with the launch-error message.
                    if (!CmnApp.IsAliveMainConsole())
                    {
                        // Main Console is not alive
                        throw new AdminConsoleException((int)eRET.ErrIsNotParentProcess);
                    }
                }

                // Operating system's own style in Win XP is set to the user interface
                Application.EnableVisualStyles();
                // WinForms requires this call before the first window is created, which is why it
                // comes ahead of the card dialog and MainForm.
                Application.SetCompatibleTextRenderingDefault(false);

                if (!mainApp.CreateWorkDirectory())
                {
                    // System error
                    throw new AdminConsoleException((int)eRET.ErrSystem);
                }

                // Get valid NIC settings.
                NetworkInterfaceInfo[] sNicInfo = null;
                // GETNETWORKINFO_NO_INTERFACE is accepted as having no card: it leads to a zero IP
                // address instead of an error.
                int nRet = Network.GetNetworkCardInfo(ref sNicInfo);
                // Failed to get card info
                if ((int)CMerr.SUCCEEDED != nRet
                    && (int)CMerr.GETNETWORKINFO_NO_INTERFACE != nRet)
                {
                    throw new AdminConsoleException((int)eRET.ERR_GET_NETWORK_CARD_INFO);
                }
                if ((int)CMerr.GETNETWORKINFO_NO_INTERFACE != nRet)
                {
                    // PCの搭載IP種別取得 2017/08/07
                    SharedInstance.UseNicNo = -1;

                    string strData = string.Empty;
                    int nUseNo = -1;
                    string nicName = string.Empty;
                    OptionXml.GetXmlText2(@"NetworkSetting/NicNo", ref strData);
                    OptionXml.GetXmlText2(@"NetworkSetting/NicName", ref nicName);
                    // The saved choice is tried only when both the saved index and the saved name
                    // are non-empty.
                    if (strData != string.Empty && nicName != string.Empty)
                    {
                        // Cards are matched by interface name. UseNicNo takes the card's current
                        // position in the list, not the saved index, and nUseNo only marks that a
                        // match was found; a non-numeric saved index throws here. For example, a
                        // saved "2" with "Ethernet 2", where that name is now at position 0, gives
                        // UseNicNo 0, and "0" is saved below.
                        for (int i = 0; i < sNicInfo.Length; i++)
                        {
                            NetworkInterfaceInfo nic = sNicInfo[i];
                            // インターフェース名
                            if (nic.NicName == nicName)
                            {
                                SharedInstance.UseNicNo = i;
                                nUseNo = Convert.ToInt32(strData);
                                break;
                            }
                        }
                    }
                    // 過去の接続情報がない場合は
                    if (nUseNo == -1)
                    {
                        // With several cards and no matching saved choice, the user picks one.
                        // Cancelling throws ERR_APP_TO_BE_CLOSED, which ends the tool without a
                        // message.
                        if (1 < sNicInfo.Length)
                        {
                            SelectNetworkCardForm form = new SelectNetworkCardForm(sNicInfo);
                            if (DialogResult.OK != form.ShowDialog())
                            {
                                form.Dispose();
                                throw new AdminConsoleException((int)eRET.ERR_APP_TO_BE_CLOSED);
                            }
                            SharedInstance.UseNicNo = form.NicNo;
                            nicName = sNicInfo[form.NicNo].NicName;
                            form.Dispose();
                        }
                        else
                        {
                            SharedInstance.UseNicNo = 0;
                            nicName = sNicInfo[0].NicName;
                        }
                    }
                    // NicNo reads SharedInstance.UseNicNo, so these values come from the card
                    // chosen on whichever path ran above.
                    MyIpAddr.IpAddr = sNicInfo[NicNo].IPv4Address;
                    s_nMySubnetMask = sNicInfo[NicNo].SubnetMask;
                    s_nMyGatewayAddr = sNicInfo[NicNo].GatewayAddress;

                    // Saves the current index and name so the next start can reuse the choice by
                    // name.
                    strData = SharedInstance.UseNicNo.ToString();
                    OptionXml.SetXmlText(@"NetworkSetting/NicNo", strData);
                    OptionXml.SetXmlText(@"NetworkSetting/NicName", nicName);
                    NicName = nicName;
                }
                else
                {
                    MyIpAddr.IpAddr = 0;  // IP address not installed
                }

                ProtocolHttp.ServerCertificateValidationSet();   // Set server certificate validation callback

                SADeviceProperty.CreateStaticVariableData(SharedInstance.Wording);

                string sData = String.Empty;
                // Read from the config file held in s_xmlDoc. An empty or non-numeric value makes
                // Convert.ToInt32 throw FormatException, which the general catch reports.
                SetupFile.GetText("ExecutiveParallelCount/DownloadLog", ref sData);
                // 1要求の処理中ダウンロードスレッド起動数(ExecutiveParallelCount/DownloadLog)
                DeviceCtrl.ExecutiveParallelCount = System.Convert.ToInt32(sData, null);
                // MainForm receives the list file and the three flag strings exactly as read from
                // the arguments.
                s_Mainform = new MainForm(listFile, setupFlag, logFlag, oneShotFlag);
                Application.Run(s_Mainform);
            }
            catch (AdminConsoleException err)
            {
                // Each known eRET code maps to one message box. The system-file and word-file
                // cases use fixed English text rather than word IDs.
                if ((int)eRET.ErrNotEnoughSystemFile == err.ErrorCode)
                {
                    MessageBox.Show("Please reinstall the product. The environment to make it boot up a system is not constructed.");
                }
                else if ((int)eRET.ErrReadWordFile == err.ErrorCode)
                {
                    MessageBox.Show("Could not open the word file.");
                }
                else if ((int)eRET.ErrRunDuplicated == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrMultiBoot), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrIsNotParentProcess == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrLaunchApp), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrXmlOpen == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrLoadConfig), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrSystem == err.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrSystemError), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ERR_APP_TO_BE_CLOSED != err.ErrorCode)
                {
                    // Reached for ErrUnknown, ERR_GET_NETWORK_CARD_INFO and any other code.
                    // ERR_APP_TO_BE_CLOSED matches no branch and shows nothing.
                    MessageBox.Show("Error!! : " + err.ErrorCode);
                }
            }
            catch (Exception err)
            {
                // Any other exception, such as a FormatException from a number conversion above,
                // shows its message and ends Main.
                MessageBox.Show("Error!! : " + err.Message);
                return;
            }
            finally
            {
                // Mutex release
                sMutex.Close();
            }
        }

        /// <summary>
        /// Returns 0 without checking anything, so Main's missing-file branch is not taken through
        /// this override.
        /// </summary>
        protected override int CheckSystemRequire()
        {
            int nRet = 0;
            return nRet;
        }

        /// <summary>
        /// Puts a new WordingCtrl into SharedInstance and loads five word files for the language
        /// ID. It returns 0 on success, or ErrReadWordFile (-996) when LoadFile returns nonzero;
        /// Main treats any nonzero return as a word-file failure.
        /// </summary>
        private int SetupWordEnvironment(
            int nLangID,
            string strWordFileName)
        {
            // アプリ共通の単語
            SharedInstance.Wording = new WordingCtrl();

            string[] strsCommonWordFiles = new string[] {
                System.IO.Path.Combine(SharedInstance.DataPath, "words_Common.csv"),
                System.IO.Path.Combine(SharedInstance.DataPath, "words_prop_editor.csv"),
                System.IO.Path.Combine(SharedInstance.DataPath, "words_prop_editor_nx.csv"),
                System.IO.Path.Combine(SharedInstance.DataPath, "words_SendCameraCGI.csv"),
                strWordFileName
            };

            if (0 != SharedInstance.Wording.LoadFile(nLangID, strsCommonWordFiles))
            {
                return (int)eRET.ErrReadWordFile;
            }

            // 標準フォント名********************************************
            SharedInstance.StdFontFaceName = SharedInstance.Wording.GetWord((int)eWordIDs.FontFaceName);
            // 標準フォントサイズ****************************************
            try
            {
                // The size word is parsed with the current culture. Any conversion failure, for
                // example non-numeric text, falls back to 13, so font problems never make this
                // method fail.
                SharedInstance.StdFontSize = System.Convert.ToSingle(WordCtrl.GetWord((int)eWordIDs.FontSize), null);
            }
            catch (InvalidCastException)
            {
                SharedInstance.StdFontSize = 13; // フォントの取得に失敗。デフォルトで13
            }
            catch (Exception)
            {
                SharedInstance.StdFontSize = 13; // フォントの取得に失敗。デフォルトで13
            }


            return 0;
        }

    }
}
