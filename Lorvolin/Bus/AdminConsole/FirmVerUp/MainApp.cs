/*
 * Starts the firmware update tool. It loads the setup XML, the config XML and the authentication
 * data, and reads positional command-line options. It then loads the word tables for the display
 * language and checks the single-instance and parent-console conditions. Finally it picks a
 * network card and runs MainForm. Shared results are kept in static fields behind properties and
 * in SharedInstance, where other code reads the chosen card index, local IP, mask, gateway and
 * documents. Each failing step throws AdminConsoleException with an eRET code, which Main's catch
 * block turns into a message box.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using System.IO;
using System.Globalization;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcProtocol;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcDocument;

using DeviceCtrl = Lorvolin.Bus.AdminConsole.AcRecCamCtrl.DeviceCtrl;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    #region MainApp
    /// <summary>
    /// Main creates one instance only to reach the instance members (setup file name, word file
    /// path, CheckSystemRequire, SetupWordEnvironment, CreateWorkDirectory); every value shared
    /// with other code is static.
    /// </summary>
    class MainApp : CmnApp
    {
        #region Variables
        /// <summary>
        /// Built from SharedInstance.DataPath when the object is constructed, so DataPath must
        /// already resolve when Main creates objSelf.
        /// </summary>
        protected string STR_WORD_FILE = Path.Combine(SharedInstance.DataPath, "words_Common.csv");
        protected string SetupFileName = Path.Combine(SharedInstance.DataPath, "AdminConsoleConfig.xml");
        private const string XML_PATH_LANGUAGE = "Language";

        /// <summary>
        /// Created at type initialisation and exposed read-only through ErrorInfo.
        /// </summary>
        private static ErrorInfoCtrl s_ErrInfo = new ErrorInfoCtrl();
        private static MainForm s_Mainform;

        /// <summary>
        /// Captured once at type initialisation; the ExePath property reads Application.StartupPath
        /// afresh instead of this field.
        /// </summary>
        private static string m_sExePath = Application.StartupPath;

        /// <summary>
        /// The setup document read through SetupFile; it is filled by SetupFile.Load in Main before
        /// any GetText or GetValue call.
        /// </summary>
        private static Lorvolin.Bus.AdminConsole.AcFileIO.XmlDoc s_xmlDoc = new XmlDoc();
        private static PingControl s_DevCtrl;

        /// <summary>
        /// Stays null until Main builds it, so ConfigXml returns null if read before startup
        /// reaches that point.
        /// </summary>
        private static XmlCtrl m_sXmlCtrl = null;

        /// <summary>
        /// Public field that is also reached through MyIpAddr; Main writes the chosen card's IPv4
        /// address here, or 0 when no card exists.
        /// </summary>
        public static InfoIpAddr m_myIPAddr = new InfoIpAddr();

        /// <summary>
        /// The mask and gateway stay 0 unless a network card is found and selected in Main.
        /// </summary>
        private static int s_nMySubnetMask = 0;
        private static int s_nMyGatewayAddr = 0;
        private static string m_NicName = string.Empty;
        #endregion

        #region eCmdLineArgs
        /// <summary>
        /// Positions of the positional command-line arguments: args[0] is the log flag, args[1] the
        /// language, args[2] the device file path; Max equals the count of these positions.
        /// </summary>
        private enum eCmdLineArgs
        {
            EnableLog = 0,
            Language = 1,
            DevFilePath = 2,
            Max
        };
        #endregion

        #region eRET
        /// <summary>
        /// Negative codes carried by AdminConsoleException out of each startup step; the catch
        /// block in Main chooses the message from them.
        /// </summary>
        public enum eRET
        {
            OK = 0,
            ErrUnknown = -1000,
            ErrIsNotParentProcess = -999,
            ErrRunDuplicated = -998,
            ErrNotEnoughSystemFile = -997,
            ErrReadWordFile = -996,
            ErrXmlOpen = -995,
            ErrSystem = -994,
            ErrXmlFileContents = -993,
            ERR_APP_TO_BE_CLOSED = -992,
            ERR_GET_NETWORK_CARD_INFO = -991,

        };
        #endregion

        #region eWordIDs
        /// <summary>
        /// IDs looked up in the loaded word tables; they only resolve after SetupWordEnvironment
        /// has succeeded.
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
            msgErrConfigFileInvalid = 140000214,
            HdrAdminConsoleVersion = 130000138
        };
        #endregion

        #region Process
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // 制御情報の初期化
            SharedInstance.InhibitLog = false;                                                      // ログ出力を行う
            // Authentication data is loaded from this per-user application data folder, so the
            // path must be set before m_AuthData.Load.
            SharedInstance.AppDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Lorvolin\\AdminConsole2");

            SharedInstance.LimitedNIC = false;
            SharedInstance.SVTTool = false;
            // Created before the try block so the version line and any later logging have a target
            // from the very start.
            SharedInstance.AppLog = new AppLogCtrl(Path.Combine(SharedInstance.DataPath, "VersionUpAction.log"), true);

            // Created without taking ownership; ownership is tried only after the word tables are
            // loaded, so the duplicate-run message can be shown in the chosen language.
            Mutex mutexApp = new System.Threading.Mutex(false, "LORVOLIN_DEVICE_VER_UP_MAIN");

            MainApp objSelf = new MainApp();	// 自分自身のオブジェクト
            try
            {
                // ＡＰＰログ初期設定
                SharedInstance.AppLog.Write("FirmVerUp Ver." + Assembly.GetExecutingAssembly().GetName().Version.ToString());

                // Setupファイルの読み込み
                if (!SetupFile.Load(objSelf.SetupFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                // The same file is loaded twice: once as SetupFile (XmlDoc) and once as ConfigXml
                // (XmlCtrl); a failure of either, or of the authentication data, ends startup with
                // ErrXmlOpen.
                m_sXmlCtrl = new XmlCtrl();
                if (!ConfigXml.Load(objSelf.SetupFileName))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                m_AuthData = new AuthenticationDataClass();
                if (!m_AuthData.Load(SharedInstance.AppDataPath))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlOpen);
                }

                // Logging is decided only from args[0], compared case-insensitively with "True";
                // for example "true" enables it and "1" or "yes" disables it, and with no
                // arguments the existing setting is kept.
                if (0 < args.Length)
                {
                    // ログ出力するしないは起動時のみ。
                    // 実行中に切り替わるわけではない
                    if (string.Compare(true.ToString(), args[(int)eCmdLineArgs.EnableLog], true, CultureInfo.CurrentCulture) == 0)
                    {
                        SharedInstance.EnableLog = true;
                    }
                    else
                    {
                        SharedInstance.EnableLog = false;
                    }
                    SharedInstance.AppLog.EnableLogging = SharedInstance.EnableLog;
                }

                // システムファイル必須のチェック
                if ((int)eRET.OK > objSelf.CheckSystemRequire())
                {
                    throw new AdminConsoleException((int)eRET.ErrNotEnoughSystemFile);
                }

                // 言語タイプ
                if (1 < args.Length)
                {
                    if (string.Compare(WordingCtrl.LanguageType.Japanese.ToString(), args[(int)eCmdLineArgs.Language], true, CultureInfo.CurrentCulture) == 0)
                    {
                        SharedInstance.Language = WordingCtrl.LanguageType.Japanese;
                    }
                    else
                    {
                        // 固定で英語に変更
                        SharedInstance.Language = WordingCtrl.LanguageType.English;
                    }
                }

                // 表示言語の取得
                int nLanguage;
                string sValue = string.Empty;

                // A stored Language value must be numeric, because Convert.ToInt32 throws
                // FormatException on other text and that lands in the generic catch.
                if (SetupFile.GetText(XML_PATH_LANGUAGE, ref sValue))
                {
                    nLanguage = Convert.ToInt32(sValue);
                }
                else
                {
                    // SetupFileに言語IDがない場合にはこのやり方。
                    // システムの言語IDが日本語か否かで決める
                    System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture;

                    // 1041 is the Windows LCID for Japanese (ja-JP); every other culture falls
                    // back to English.
                    if (1041 == currentCulture.LCID)
                    {
                        nLanguage = (int)WordingCtrl.LanguageType.Japanese;
                    }
                    else
                    {
                        nLanguage = (int)WordingCtrl.LanguageType.English;
                    }

                    // Writes the derived language ID back into the setup document, so later reads
                    // of Language find a value.
                    SetupFile.SetText(XML_PATH_LANGUAGE, Convert.ToString(nLanguage));
                }

                SharedInstance.Language = (WordingCtrl.LanguageType)nLanguage;

                // 単語帳のの初期化
                if ((int)eRET.OK != objSelf.SetupWordEnvironment((int)SharedInstance.Language, objSelf.STR_WORD_FILE))
                {
                    throw new AdminConsoleException((int)eRET.ErrReadWordFile);
                }
                SharedInstance.ToolVersionHdr = SharedInstance.Wording.GetWord((int)eWordIDs.HdrAdminConsoleVersion);

                // 【起動されしアプリケーションの確認】
                // 「メイン」から起動されているかどうかの判断
                if (!mutexApp.WaitOne(0, false))
                {
                    throw new AdminConsoleException((int)eRET.ErrRunDuplicated);
                }

                // 「メイン」が自身を最初に見つけて起動したアプリケーションかどうかの判断
                // 「メイン」が最初に見つけたアプリケーションでなければ、アプリケーションの起動を許可しない
                if (!CmnApp.IsAliveMainConsole())
                {
                    throw new AdminConsoleException((int)eRET.ErrIsNotParentProcess);
                }

                // Must run before the first window is created, which can be the network card
                // selection dialog below.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // 【作業用フォルダーの作成】
                if (!objSelf.CreateWorkDirectory())
                {
                    throw new AdminConsoleException((int)eRET.ErrSystem);
                }

                // 【ネットワークカード情報の取得】
                NetworkInterfaceInfo[] pNetInfo = null;
                int nRet = Network.GetNetworkCardInfo(ref pNetInfo);
                // Having no network interface is tolerated and handled in the else branch below;
                // every other failure code stops startup.
                if ((int)CMerr.SUCCEEDED != nRet &&
                   (int)CMerr.GETNETWORKINFO_NO_INTERFACE != nRet)
                {
                    throw new AdminConsoleException((int)eRET.ERR_GET_NETWORK_CARD_INFO);
                }

				// 【自身のIPアドレスの取得】
				if ((int)CMerr.GETNETWORKINFO_NO_INTERFACE != nRet)
                {
                    // ネットワークカードが複数存在する場合も
                    // 最初に選択したネットワークカードのIPアドレスを使用する
                    string szNicNo = string.Empty;
                    int nNicNo = -1;
                    string szNicName = string.Empty;

                    SharedInstance.UseNicNo = -1;
                    ConfigXml.GetXmlText2("NetworkSetting/NicNo", ref szNicNo);
                    ConfigXml.GetXmlText2("NetworkSetting/NicName", ref szNicName);
                    // A saved card counts only when both keys are non-empty and the saved name
                    // matches an adapter, so a reordered adapter list still finds the same card.
                    // For example, saved name LAN2 with adapters [LAN1, LAN2] sets UseNicNo to 1.
                    if (szNicNo != string.Empty && szNicName != string.Empty)
                    {
                        for (int i = 0; i < pNetInfo.Length; ++i)
                        {
                            NetworkInterfaceInfo tmpInfo = pNetInfo[i];
                            // IPではなく名称で比較する
                            if (tmpInfo.NicName == szNicName)
                            {
                                SharedInstance.UseNicNo = i;
                                // nNicNo serves here only as a found flag; a non-numeric saved
                                // NicNo makes Convert.ToInt32 throw into the generic catch.
                                nNicNo = System.Convert.ToInt32(szNicNo);
                                break;
                            }
                        }
                    }
                    


                    // コンフィグ情報にNicが登録されていない場合は

                    if (nNicNo == -1)
                    {
                        // With several adapters the user must pick one; cancelling throws
                        // ERR_APP_TO_BE_CLOSED, which the catch block ends without any message.
                        if (1 < pNetInfo.Length)
                        {
                            using (SelectNetworkCardForm pForm = new SelectNetworkCardForm(pNetInfo))
                            {
                                // 【ネットワークカード選択画面の表示】
                                if (DialogResult.OK != pForm.ShowDialog())
                                {
                                    throw new AdminConsoleException((int)eRET.ERR_APP_TO_BE_CLOSED);
                                }
                                else
                                {
                                    // 【選択したネットワークカードのIPアドレスを使用する】
                                    SharedInstance.UseNicNo = pForm.NicNo;
                                    szNicName = pNetInfo[pForm.NicNo].NicName;
                                }
                            }
                        }
                        else
                        {
                            // かつ、対象が1つしかない場合はそれを使う
                            SharedInstance.UseNicNo = 0;
                            szNicName = pNetInfo[0].NicName;
                        }
                    }

                    // NicNo reads SharedInstance.UseNicNo, so whichever branch above set it
                    // decides the adapter used for the IP address, mask and gateway.
                    MainApp.MyIpAddr.IpAddr = pNetInfo[NicNo].IPv4Address;
                    s_nMySubnetMask = pNetInfo[NicNo].SubnetMask;
                    s_nMyGatewayAddr = pNetInfo[NicNo].GatewayAddress;
                    szNicNo = SharedInstance.UseNicNo.ToString();

                    // Saves the chosen index and name so the next start can match the same card by
                    // name without asking again.
                    ConfigXml.SetXmlText("NetworkSetting/NicNo", szNicNo);
                    ConfigXml.SetXmlText("NetworkSetting/NicName", szNicName);
                    m_NicName = szNicName;
                }
                else
                {
                    // ネットワークカードが存在しない場合
                    // IPアドレスはとりあえずセット
                    MainApp.MyIpAddr.IpAddr = 0;
                }

                // HTTPSの証明機関チェック機能を無効にする
                ProtocolHttp.ServerCertificateValidationSet();

                // デバイス情報の特性情報要求用ワークの作成
                SADeviceProperty.CreateStaticVariableData(SharedInstance.Wording);

                // 【並行アップデート数の取得】
                int nExecutiveParallelCountUpdateFirmware = 0;
                // Both the parallel update count and the send timeout must be present in the setup
                // file; if either is missing, startup ends with ErrXmlFileContents.
                if (!SetupFile.GetValue("ExecutiveParallelCount/UpdateFirmware", ref nExecutiveParallelCountUpdateFirmware))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlFileContents);
                }

                DeviceCtrl.ExecutiveParallelCount = nExecutiveParallelCountUpdateFirmware;

                int nTimeoutSendVersionUpFile = 0;
                if (!SetupFile.GetValue("VersionUpSoftware/TimeoutSendVersionUpFile", ref nTimeoutSendVersionUpFile))
                {
                    throw new AdminConsoleException((int)eRET.ErrXmlFileContents);
                }

                DeviceCtrl.TimeoutSendVersionUpFile = nTimeoutSendVersionUpFile;

                // Created only after the network and DeviceCtrl settings are in place, so the form
                // can read them from its constructor onward.
                s_Mainform = new MainForm();

                // カメラ送信モードの場合のIPアドレスのチェックをする
                if (2 < args.Length)
                {
                    string szChk = args[(int)eCmdLineArgs.DevFilePath];

                    // デバイス情報ファイルの読み込みチェック
                    s_Mainform.SendCamModeOn(szChk);
                }

                // 【画面の表示】
                Application.Run(s_Mainform);
            }
            catch (AdminConsoleException eAcEx)
            {
                // The first two cases use fixed English text because they can occur before, or
                // because of, a failed word table load; the later cases use word IDs.
                if ((int)eRET.ErrNotEnoughSystemFile == eAcEx.ErrorCode)
                {
                    MessageBox.Show("Please reinstall the product. The environment to make it boot up a system is not constructed.");
                }
                else if ((int)eRET.ErrReadWordFile == eAcEx.ErrorCode)
                {
                    MessageBox.Show("Could not open the word file.");
                }
                else if ((int)eRET.ErrRunDuplicated == eAcEx.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrMultiBoot), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrIsNotParentProcess == eAcEx.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrLaunchApp), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrXmlOpen == eAcEx.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrLoadConfig), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrSystem == eAcEx.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrSystemError), WordCtrl.GetWord((int)eWordIDs.lblStartupError), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ErrXmlFileContents == eAcEx.ErrorCode)
                {
                    MessageBox.Show(WordCtrl.GetWord((int)eWordIDs.msgErrSystemError), WordCtrl.GetWord((int)eWordIDs.msgErrConfigFileInvalid), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if ((int)eRET.ERR_APP_TO_BE_CLOSED != eAcEx.ErrorCode)
                {
                    MessageBox.Show("Error!! : " + eAcEx.ErrorCode.ToString());
                }
            }
            catch (Exception eEx)
            {
                MessageBox.Show("Error!! : " + eEx.Message);

                return;
            }
            finally
            {
                // Runs on every exit path, including the early return in the generic catch, so the
                // mutex handle is always closed.
                mutexApp.Close();
            }
        }

        // チェックする項目（今後増える可能性があるならば追加して下さい）
        protected override int CheckSystemRequire()
        {
            // waveunit等のバイナリはもう使っていない
            return (int)eRET.OK;
        }

        /// <summary>
        /// Loads the common word file, the send-camera word file and the given file for nLangID
        /// into a new WordingCtrl, then reads the standard font name and size from it. It returns
        /// ErrReadWordFile if loading fails and OK otherwise.
        /// </summary>
        private int SetupWordEnvironment(int nLangID, string strWordFileName)
        {
            // 単語帳の読み込み
            SharedInstance.Wording = new WordingCtrl();

            string[] sWordFiles = { 
                Path.Combine(SharedInstance.DataPath, "words_Common.csv"),
                Path.Combine(SharedInstance.DataPath, "words_SendCameraCGI.csv"),
                strWordFileName
            };

            if (0 != SharedInstance.Wording.LoadFile(nLangID, sWordFiles))
            {
                return (int)eRET.ErrReadWordFile;
            }
            SharedInstance.StdFontFaceName = SharedInstance.Wording.GetWord((int)eWordIDs.FontFaceName);

            try
            {
                // The size text is parsed as a float, for example "9" gives 9.0; text that cannot
                // be parsed, such as "abc", throws and the size falls back to 13.0.
                SharedInstance.StdFontSize = Convert.ToSingle(WordCtrl.GetWord((int)eWordIDs.FontSize));
            }
            catch (InvalidCastException)
            {
                SharedInstance.StdFontSize = (float)13.0;
            }
            catch (Exception)
            {
                SharedInstance.StdFontSize = (float)13.0;
            }

            return (int)eRET.OK;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns the single ErrorInfoCtrl created at type initialisation.
        /// </summary>
        public static ErrorInfoCtrl ErrorInfo
        {
            get { return s_ErrInfo; }
        }

        /// <summary>
        /// メインフォームの取得
        /// </summary>
        public static MainForm MainForm
        {
            get { return s_Mainform; }
        }

        /// <summary>
        /// Not set anywhere in Main; it stays null until other code assigns it.
        /// </summary>
        public static PingControl DevCtrl
        {
            get { return s_DevCtrl; }
            set { s_DevCtrl = value; }
        }

        public static string ExePath
        {
            get { return Application.StartupPath; }
        }

        public static XmlDoc SetupFile
        {
            get { return s_xmlDoc; }
        }

        // 指定したネットワークカード情報
        public static int NicNo
        {
            // Wraps SharedInstance.UseNicNo, which Main sets to -1 before a card is chosen and
            // which is left unchanged when no interface exists.
            get { return SharedInstance.UseNicNo; }
            set { SharedInstance.UseNicNo = value; }
        }

        public static InfoIpAddr MyIpAddr
        {
            get { return MainApp.m_myIPAddr; }
            set { MainApp.m_myIPAddr = value; }
        }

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
            // Null until Main has loaded the authentication data; a failed load ends startup
            // before any form is shown.
            get { return m_AuthData;     }
        }
        static AuthenticationDataClass m_AuthData;
        #endregion
    }
    #endregion
}
