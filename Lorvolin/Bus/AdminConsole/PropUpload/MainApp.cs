/*
 * Starts the property upload tool. Main loads the configuration, option and authentication files,
 * sets the language and word tables, allows only one running instance, picks the network card to
 * use, and then runs MainForm. Its results are kept in static fields and SharedInstance, which the
 * static properties expose to the rest of the program. Each startup failure is thrown as an
 * AdminConsoleException carrying an eRET code. The catch blocks in Main turn that code into a
 * message box, and the mutex is closed in every case.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Net.Sockets;
using Lorvolin.Bus.AdminConsole.AcCommon;
using SystemAdmin = Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcDocument;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using System.Globalization;
using System.Threading;
using System.IO;

namespace Lorvolin.Bus.AdminConsole.PropUpload
{
    /// <summary>
    /// メインアプリクラス
    /// </summary>
    internal class MainApp : CmnApp
    {
        #region 定数

        /// <summary>
        /// Each value is the index of a positional command-line argument: the log flag, the
        /// language and the device file path. Max equals the number of those arguments.
        /// </summary>
        enum eCmdLineArgs
        {
            EnableLog = 0,
            Language,
            DevFilePath,

            Max
        }

        /// <summary>
        /// Startup result codes, carried as AdminConsoleException.ErrorCode and matched in the
        /// catch block of Main. Only OK is non-negative. Every failure has its own negative value,
        /// so a single integer identifies the message to show.
        /// </summary>
        public enum eRET
        {
            OK = 0,

            // ErrUnknown
            ErrUnknown = -1000,

            ErrIsNotParentProcess = -999,
            ErrRunDuplicated = -998,
            ErrNotEnoughSystemFile = -997,
            ErrReadWordFile = -996,
            ErrXmlOpen = -995,
            ErrSystem = -994,
            ERR_APP_TO_BE_CLOSED = -993,

            ERR_GET_NETWORK_CARD_INFO = -992,
        }

        /// <summary>
        /// IDs passed to the word tables' GetWord to fetch font settings, error texts and the
        /// version header in the current language.
        /// </summary>
        private enum eWordIDs
        {
            Dummy = 0,
            FontFaceName = 110000010,
            FontSize = 110000001,
            lblStartupError = 140000210,
            msgErrMultiBoot = 140000211,
            msgErrLaunchApp = 140000212,
            msgErrLoadConfig = 110212001,
            msgErrSystemError = 140000213,
	        HdrAdminConsoleVersion = 130000138,
        }


        #endregion //定数

        
        #region メンバ変数

        /* Data for managing the sub-forms in various ways */
        private static MainForm s_Mainform = null;
        /// <summary>
        /// Set from outside through the DevCtrl property and read back there. Main itself never
        /// assigns it.
        /// </summary>
        private static PingControl s_DevCtrl = null;

        // ErrorInfoクラスの子供のクラス(ErrorOccurredMainプロパティ)
        private static ErrorInfoCtrl s_ErrInfo = new ErrorInfoCtrl();
        /// <summary>
        /// Captured once when the class is initialised. The ExePath property does not use this
        /// field and queries Application.StartupPath on each call.
        /// </summary>
        private static string m_sExePath = Application.StartupPath;
        private static XmlDoc s_xmlDoc = new XmlDoc();
        /// <summary>
        /// Holds the IPv4 address of the chosen network card, or 0 when no interface exists. Main
        /// writes it during startup through MyIpAddr.
        /// </summary>
        public static InfoIpAddr m_myIPAddr = new InfoIpAddr();
        private static int s_nMySubnetMask = 0;
        private static int s_nMyGatewayAddr = 0;
        /// <summary>
        /// Same path as SetupFileName's folder plus the common word file. Main passes it to
        /// SetupWordEnvironment as the extra word file.
        /// </summary>
        protected readonly string STR_WORD_FILE = Path.Combine(SharedInstance.DataPath, "words_Common.csv");
        protected readonly string SetupFileName = Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml");
        protected const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";
        /// <summary>
        /// An instance field whose default points into DataPath. Main overwrites it with the
        /// per-user AppDataPath before it is read, so the option file loaded at startup lives under
        /// the roaming profile.
        /// </summary>
        protected string FileNameXML = Path.Combine(SharedInstance.DataPath, "AdminConsoleOption.xml");
        /// <summary>
        /// Created and loaded from SetupFileName early in Main, and exposed as ConfigXml. It stays
        /// null until then.
        /// </summary>
        private static XmlCtrl m_sXmlCtrl = null;
        private static string m_NicName = string.Empty;
        private const string XML_PATH_LANGUAGE = "Language";
        private static AuthenticationDataClass m_AuthData;
        /// <summary>
        /// Created in Main and loaded from the option file. Main reads and writes the LimitedNIC,
        /// Language and NetworkSetting entries through it, and other code reads it through
        /// OptionXml.
        /// </summary>
        private static XmlCtrl m_sXmlCtrlOption = null;

        #endregion //メンバ変数

        #region プロパティ
        /* Property for accessing the sub-forms in various ways */
        public static MainForm MainForm
        {
            get { return s_Mainform; }
        }

        public static PingControl DevCtrl
        {
            set { s_DevCtrl = value; }
            get { return s_DevCtrl; }
        }


        /// <summary>
        /// アプリケーションパス
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        public static string ExePath
        {
            get { return System.Windows.Forms.Application.StartupPath; }
        }

        /// <summary>
        /// メッセージダイアログ表示エラー情報
        /// </summary>
        public static ErrorInfoCtrl ErrorInfo
        {
            get { return s_ErrInfo; }
        }

        public static XmlDoc SetupFile
        {
            get { return s_xmlDoc; }
        }

        public static int NicNo
        {
            // Not backed by a field of this class. It passes straight through to
            // SharedInstance.UseNicNo, so the index chosen in Main is visible here as well.
            get { return SharedInstance.UseNicNo; }
            set { SharedInstance.UseNicNo = value; }
        }

        public static InfoIpAddr MyIpAddr
        {
            set { m_myIPAddr = value; }
            get { return m_myIPAddr; }
        }

        public static int MySubnetMask
        {
            set { s_nMySubnetMask = value; }
            get { return s_nMySubnetMask; }
        }
        public static int MyGatewayAddr
        {
            set { s_nMyGatewayAddr = value; }
            get { return s_nMyGatewayAddr; }
        }
        public static Lorvolin.Bus.AdminConsole.AcCommon.XmlCtrl ConfigXml
        {
            get { return m_sXmlCtrl; }
        }
        public static string NicName
        {
            get { return m_NicName; }
            set { m_NicName = value; }
        }
        public static AuthenticationDataClass AuthData
        {
            get { return m_AuthData; }
        }
        // get Option xml
        public static XmlCtrl OptionXml
        {
            get { return m_sXmlCtrlOption; }
        }

        #endregion //プロパティ

        #region メソッド

        /// <summary>
        /// メイン関数
        /// </summary>
        /// <remarks>起動パラメータを解析し、必要に応じてメッセージダイアログを表示する</remarks>
        [STAThread]
        static void Main(string[] args)
        {
            // Shared settings are given fixed defaults first, before anything reads them. Logging,
            // the data folders and the flags exist even if a later step throws.
            SharedInstance.InhibitLog = false;
            // Per-user folder under the roaming application data directory. The option file and
            // the authentication data are read from it.
            SharedInstance.AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Lorvolin\AdminConsole2");
            SharedInstance.LimitedNIC = false;
            SharedInstance.SVTTool = false;
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(SharedInstance.DataPath,"UploadAction.log"),true);
            Mutex mutexApp = null;
            // Named system-wide mutex created without ownership. Ownership is only tested later
            // with WaitOne, after the configuration and word tables are ready, so the
            // duplicate-start message can be shown in the chosen language.
            mutexApp = new Mutex(false, "LORVOLIN_DEVICE_UPLOAD_MAIN");
            const string EVALUATION_OUT = "Evaluation";

            MainApp mainApp = new MainApp();
            mainApp.FileNameXML = Path.Combine(SharedInstance.AppDataPath, "AdminConsoleOption.xml");

            try
            {
                SharedInstance.AppLog.Write("PropUpload Ver." + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString());
                // The configuration file is read into two objects. s_xmlDoc backs SetupFile, and
                // the XmlCtrl backs ConfigXml. A failure in either load aborts startup with
                // ErrXmlOpen (-995).
                if (!s_xmlDoc.Load(mainApp.SetupFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }
                m_sXmlCtrl = new XmlCtrl();
                if (!ConfigXml.Load(mainApp.SetupFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                string evaluation = string.Empty;
                SharedInstance.EvaluationFlag = string.Empty;

                //GetNodeText
                ConfigXml.GetXmlText2(EVALUATION_OUT, ref evaluation);
                if (!string.IsNullOrEmpty(evaluation))
                {
                    SharedInstance.EvaluationFlag = evaluation;
                }

                // Initialize optionxml
                m_sXmlCtrlOption = new XmlCtrl();
                if (!OptionXml.Load(mainApp.FileNameXML))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }
                
                string limitedNIC = string.Empty;

                // Check limited nic for cqv
                OptionXml.GetXmlText2("LimitedNIC", ref limitedNIC);
                // "0" turns the limited-NIC mode on and "1" turns it off. Any other value,
                // including a missing node, leaves the false default set at the top of Main.
                if (limitedNIC == "0")
                {
                    SharedInstance.LimitedNIC = true;
                }
                else if(limitedNIC == "1")
                {
                    SharedInstance.LimitedNIC = false;
                }
                
                m_AuthData = new AuthenticationDataClass();
                // Authentication data is loaded from the per-user folder and exposed through
                // AuthData. A load failure is reported with the same configuration error code,
                // ErrXmlOpen.
                if (!m_AuthData.Load(SharedInstance.AppDataPath))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                // The first argument enables logging only if it equals "True", compared
                // case-insensitively. Any other text disables it. With no arguments, the logger
                // keeps the setting it was constructed with.
                if (0 < args.Length)
                {
                    if (0 == string.Compare(Boolean.TrueString, args[(int)eCmdLineArgs.EnableLog], true, CultureInfo.CurrentCulture))
                    {
                        SharedInstance.EnableLog = true;
                    }
                    else
                    {
                        SharedInstance.EnableLog = false;
                    }

                    SharedInstance.AppLog.EnableLogging = SharedInstance.EnableLog;
                }

                // System2の動作環境以外であれば、終了 -997
                if(0 > mainApp.CheckSystemRequire())
                {
                    throw new AdminConsoleException((int)eRET.ErrNotEnoughSystemFile);
                }

                //When the specified language is different from the system's language, the specified language can be have been forced.
                if (1 < args.Length)
                {
                    if (0 == string.Compare(WordingCtrl.LanguageType.Japanese.ToString(), args[(int)eCmdLineArgs.Language], true, CultureInfo.CurrentCulture))
                    {
                        SharedInstance.Language = WordingCtrl.LanguageType.Japanese;
                    }
                    else
                    {
                        SharedInstance.Language = WordingCtrl.LanguageType.English;
                    }
                }
                int language;
                string sLanguage = string.Empty;
                //GetNodeText
                if (OptionXml.GetXmlText2(XML_PATH_LANGUAGE, ref sLanguage))
                {
                    language = Convert.ToInt32(sLanguage);
                }
                else
                {
                    CultureInfo currentCulture = CultureInfo.CurrentCulture;
                    if (1041 == currentCulture.LCID)
                    {
                        language = (int)WordingCtrl.LanguageType.Japanese;
                    }
                    else
                    {
                        language = (int)WordingCtrl.LanguageType.English;
                    }

                    OptionXml.SetXmlText(XML_PATH_LANGUAGE, Convert.ToString(language));
                }
                SharedInstance.Language = (WordingCtrl.LanguageType)language;
                // The word tables must be loaded here, before any localized text is requested. The
                // version header below and the localized error dialogs in the catch block both
                // read from them.
                if (0 != mainApp.SetupWordEnvironment((int)SharedInstance.Language, mainApp.STR_WORD_FILE))
                {
                    throw new AdminConsoleException((int)eRET.ErrReadWordFile);
                }

                SharedInstance.ToolVersionHdr = SharedInstance.Wording.GetWord((int)eWordIDs.HdrAdminConsoleVersion);

                // A timeout of 0 tests the mutex without waiting. It returns false at once when
                // another instance already owns it.
                if (!mutexApp.WaitOne(0, false))
                {
                    //同時起動エラー -998
                    throw new AdminConsoleException((int)eRET.ErrRunDuplicated);
                }
                if (IsAliveMainConsole() == false)
                {
                    //管理コンソール未アクティブエラー -999
                    throw new AdminConsoleException((int)eRET.ErrIsNotParentProcess);
                }

                //ここから Form ディスプレイ
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                if (!mainApp.CreateWorkDirectory())
                {
                    //Syetem Error -994
                    throw new AdminConsoleException((int)eRET.ErrSystem);
                }

                // The same configuration file is read again into a local document. It is used only
                // to look up the television encoding.
                XmlDoc xmlDoc = new XmlDoc();
                if (!xmlDoc.Load(Path.Combine(SharedInstance.DataPath, XML_ADMINCONSOLE_FILENAME)))
                {
                    //Failed to load system File! -995
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                // Get Admin Console Encoding type 
                SharedInstance.TelevisionEncodingType = SystemAdmin.TelevisionEncodingTypes.NTSC;
                string televisionEncodingType = string.Empty;
                if (xmlDoc.GetText("TelevisionEncodingType", ref televisionEncodingType))
                {
                    if (0 == string.Compare(televisionEncodingType, SystemAdmin.TelevisionEncodingTypes.PAL.ToString(), true))
                    {
                        SharedInstance.TelevisionEncodingType = SystemAdmin.TelevisionEncodingTypes.PAL;
                    }
                }

                //ネットワーク情報取得
                NetworkInterfaceInfo[] networks = null;
                int nRet = 0;
                nRet = Network.GetNetworkCardInfo(ref networks);
                // Two results are accepted: success, and a report that no interface exists. Any
                // other result aborts with ERR_GET_NETWORK_CARD_INFO (-992).
                if ((int)CMerr.SUCCEEDED != nRet
                    && (int)AcCommon.CMerr.GETNETWORKINFO_NO_INTERFACE != nRet)
                {
                    //ネットワーク情報取得エラー -992
                    throw new AdminConsoleException((int)eRET.ERR_GET_NETWORK_CARD_INFO);
                }

                if ((int)AcCommon.CMerr.GETNETWORKINFO_NO_INTERFACE != nRet)
                {
                    //ネットワーク情報から、使用するNIC情報を取得
                    SharedInstance.UseNicNo = -1;
                    string strCurNicNo = string.Empty;
                    int nCurNicNo = -1;
                    string strCurNicName = string.Empty;

                    OptionXml.GetXmlText2("NetworkSetting/NicNo", ref strCurNicNo);
                    OptionXml.GetXmlText2("NetworkSetting/NicName", ref strCurNicName);
                    // A saved choice is honoured only when both the number and the name are
                    // stored. It is matched by NicName, not by the saved number, so a card that
                    // moved in the list is still found. For example, if the saved name is at index
                    // 1 but the saved number is "0", UseNicNo becomes 1 and "1" is written back
                    // below.
                    if (strCurNicNo != string.Empty && strCurNicName != string.Empty)
                    {
                        for (int count = 0; count < networks.Length; count++)
                        {
                            NetworkInterfaceInfo network = networks[count];
                            if (network.NicName == strCurNicName)
                            {
                                SharedInstance.UseNicNo = count;
                                // nCurNicNo only marks that a match was found. The index actually
                                // used is the loop position stored in UseNicNo.
                                nCurNicNo = Convert.ToInt32(strCurNicNo);
                                break;
                            }
                        }
                    }

                    //NICを指定されていなかったので、小さいほうのNICを設定
                    if (nCurNicNo == -1)
                    {
                        //2つ以上NICが存在する場合だけ、選択画面を出す
                        if (1 < networks.Length)
                        {
                            using (SelectNetworkCardForm selectNetworkCard = new SelectNetworkCardForm(networks))
                            {
                                if (DialogResult.OK != selectNetworkCard.ShowDialog())
                                {
                                    throw new AdminConsoleException((int)eRET.ERR_APP_TO_BE_CLOSED);
                                }

                                SharedInstance.UseNicNo = selectNetworkCard.NicNo;
                                strCurNicName = networks[selectNetworkCard.NicNo].NicName;
                            }
                        }
                        else //NICが1つの場合は自動的に一番最初のを使用する
                        {
                            SharedInstance.UseNicNo = 0;
                            //networks.Length < 1　は　発生しない　
                            strCurNicName = networks[0].NicName;
                        }
                    }

                    // NicNo reads SharedInstance.UseNicNo, which by now holds a valid index into
                    // networks. The address, mask and gateway of that card become the tool's own.
                    // The index and name are then saved to the option file for the next start.
                    MyIpAddr.IpAddr = networks[NicNo].IPv4Address;
                    MySubnetMask = networks[NicNo].SubnetMask;
                    MyGatewayAddr = networks[NicNo].GatewayAddress;
                    strCurNicNo = SharedInstance.UseNicNo.ToString();
                    OptionXml.SetXmlText("NetworkSetting/NicNo", strCurNicNo);
                    OptionXml.SetXmlText("NetworkSetting/NicName", strCurNicName);

                    NicName = strCurNicName;
                }
                else
                {
                    //アドレスに0を指定（IPv4のすべてのアダプタにバインドする)
                    MyIpAddr.IpAddr = 0;
                }

                // httpServer セキュアポイント　サーバ証明書エラー無視設定
                ProtocolHttp.ServerCertificateValidationSet();

                // 静的変数データの生成
                Lorvolin.Bus.AdminConsole.AcDocument.SADeviceProperty.CreateStaticVariableData(SharedInstance.Wording);

                // アップロードプロパティの実行可能スレッド数
                string str = string.Empty;
                // The parallel count is read from the configuration file as text. If the node is
                // missing, the string stays empty, Convert.ToInt32 throws FormatException, and the
                // general catch shows its message.
                SetupFile.GetText("ExecutiveParallelCount/UploadProperty", ref str);
                DeviceCtrl.ExecutiveParallelCount = Convert.ToInt32(str);

                s_Mainform = new MainForm();

                // A third argument switches the form into camera-send mode with that file path.
                // This happens before Application.Run shows the form.
                if (2 < args.Length)
                {
                    string sDatPath = args[(int)eCmdLineArgs.DevFilePath];
                    s_Mainform.SendCamModeOn(sDatPath);
                }

                Application.Run(s_Mainform);

            }
            catch (AdminConsoleException e)
            {
                // These two codes use fixed English texts, which do not depend on the word tables.
                // The following branches fetch localized text through CmnApp.WordCtrl.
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
                    MessageBox.Show(CmnApp.WordCtrl.GetWord((int)eWordIDs.msgErrMultiBoot), CmnApp.WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrIsNotParentProcess == e.ErrorCode)
                {
                    MessageBox.Show(CmnApp.WordCtrl.GetWord((int)eWordIDs.msgErrLaunchApp), CmnApp.WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrXmlOpen == e.ErrorCode)
                {
                    MessageBox.Show(CmnApp.WordCtrl.GetWord((int)eWordIDs.msgErrLoadConfig), Lorvolin.Bus.AdminConsole.AcForms.CmnApp.WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrSystem == e.ErrorCode)
                {
                    MessageBox.Show(CmnApp.WordCtrl.GetWord((int)eWordIDs.msgErrSystemError), CmnApp.WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ERR_APP_TO_BE_CLOSED == e.ErrorCode)
                {
                    //NIC選択リトライ
                }
                else
                {
                    MessageBox.Show("Error!! : " + e.ErrorCode.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error!! : " + ex.Message);
            }
            finally
            {
                // Runs on every path, including successful exit after the form closes, so the
                // mutex handle is always closed.
                mutexApp.Close();
            }
        }

        /// <summary>
        /// Always reports OK, so Main's ErrNotEnoughSystemFile check never fires with this class.
        /// </summary>
        protected override int CheckSystemRequire()
        {
            return (int)eRET.OK;
        }

        /// <summary>
        /// 文字設定を行う
        /// </summary>
        /// <param name="nLangID">Language identification flag</param>
        private int SetupWordEnvironment(int nLangID, string strWordFileName)
        {
            // A new WordingCtrl replaces any previous one in SharedInstance, so GetWord calls made
            // after this use the newly loaded tables.
            SharedInstance.Wording = new WordingCtrl();

            const string STR_WORD_COMMON_FILE_NAME = "words_Common.csv";
            const string STR_WORD_SendCameraCGI_FILE_NAME = "words_SendCameraCGI.csv";

            string[] arrFiles = new string[] { 
                Path.Combine(SharedInstance.DataPath, STR_WORD_COMMON_FILE_NAME), 
                Path.Combine(SharedInstance.DataPath, STR_WORD_SendCameraCGI_FILE_NAME),
                strWordFileName };
            // All listed files are loaded for the given language in a single call. Any non-zero
            // result is returned as ErrReadWordFile (-996), which Main treats as failure because
            // it is not 0.
            if (0 != SharedInstance.Wording.LoadFile(nLangID, arrFiles))
            {
                return (int)eRET.ErrReadWordFile;
            }

            // Font face and size come from the word tables themselves, so each language can carry
            // its own font settings.
            SharedInstance.StdFontFaceName = SharedInstance.Wording.GetWord((int)eWordIDs.FontFaceName);
            try
            {
                // Text that cannot be converted to a float falls back to 13. Both catch clauses
                // set the same fallback, so every exception during the conversion gives size 13.
                SharedInstance.StdFontSize = Convert.ToSingle(CmnApp.WordCtrl.GetWord((int)eWordIDs.FontSize));
            }
            catch (InvalidCastException)
            {
                SharedInstance.StdFontSize = 13f;
            }
            catch (Exception)
            {
                SharedInstance.StdFontSize = 13f;
            }
            // Reaching here means the word files loaded; a font-size problem alone never makes
            // this method fail.
            return (int)eRET.OK;
        }

        #endregion //メソッド
    }
}
