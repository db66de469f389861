/*
 * Shows a small launcher window with two buttons, each opening a context menu built while the form
 * is constructed. The recorder menu is filled from entries deserialized out of EditorRecInfo.xml
 * and filtered by destination country; picking a version hides the form and starts the executable
 * passed to the constructor with language, country and file arguments, then waits until it exits.
 * The conversion menu lists model and language pairs; picking one asks for a file and hands it to
 * BinaryConvert with those two ids. The destination comes from SharedInstance and is switched from
 * GD to CH by a flag in AdminConsoleConfig.xml before either menu is built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    /// <summary>
    /// 変換するファイルを選択するウィンドウクラス：
    /// </summary>
    public partial class SelectPropForm : CommonForm
    {
        /// <summary>
        /// Holds the recorder entries read by XmlRead. RecInfoAdd iterates its XmlData_List, so
        /// XmlRead must run before RecInfoAdd.
        /// </summary>
        private XmlDataListClass _xmlDataList;
        /// <summary>
        /// Holds the effective destination: a copy of SharedInstance.CountryDestinationType,
        /// replaced by CH when the GD check finds the flag. It decides which models appear in both
        /// menus and supplies the country argument for the launched program.
        /// </summary>
        private CountryDestinationTypes _selectPropCountry;
        /// <summary>
        /// Recreated on each CountryDestinationTypeCheck and used only there, to load
        /// AdminConsoleConfig.xml.
        /// </summary>
        private XmlCtrl _configXml;
        /// <summary>
        /// Raw text of the CountryIsCh element; it stays empty when the destination is not GD or
        /// when the element is absent.
        /// </summary>
        private string _chIsFlag; //中国判定フラグ

        //*** Static variable ***
        private static string _pathExe = string.Empty;

        #region Define Enumerator
        //ラベルのWording IDにマップ
        private enum eWordIDs
        {
            /// <summary>
            /// Members are wording ids passed to MainApp.WordCtrl.GetWord. Some members repeat
            /// another member's value (ND400 with DispRecND400, HD616 with DispRecHD600, HD716 with
            /// DispRecHD700), so each pair names one id.
            /// </summary>
            Dummy = 0,

            //Text
            /// <summary>対象のOFD</summary>
            [Description("対象のOFD")]
            WinTitle = 110000081,
            /// <summary>日本語</summary>
            [Description("日本語")]
            lblComLangJA = 170200302,
            /// <summary>米語</summary>
            [Description("米語")]
            lblComLangEN = 170200301,
            /// <summary>フランス語</summary>
            [Description("フランス語")]
            lblComLangFR = 170200304,
            /// <summary>スペイン語</summary>
            [Description("スペイン語")]
            lblComLangES = 170200306,
            /// <summary>ドイツ語</summary>
            [Description("ドイツ語")]
            lblComLangDE = 170200305,
            /// <summary>イタリア語</summary>
            [Description("イタリア語")]
            lblComLangIT = 170200303,
            /// <summary>ロシア語</summary>
            [Description("ロシア語")]
            lblComLangRU = 170200308,
            /// <summary>中国語</summary>
            [Description("中国語")]
            lblComLangZH = 170200307,

            //FileDialog
            /// <summary>ファイルを開くフィルター</summary>
            [Description("ファイルフィルター(*.csv)|*.csv|ファイルフィルター(*.*)|*.*")]
            FilterOpenFile = 3205001,

            //コンテキストメニュー
            /// <summary>Lbl_Menu_ReccorderPropEditor</summary>
            [Description("Lbl_Menu_ReccorderPropEditor")]
            lblMenuRecorderPropEditor = 170200214,
            /// <summary>Lbl_Menu_ReccorderBinToCsv</summary>
            [Description("Lbl_Menu_ReccorderBinToCsv")]
            lblMenuRecorderBinToCsv = 170200215,

            //インフォメーション
            /// <summary>Msg_ReccorderPropEditor</summary>
            [Description("Msg_ReccorderPropEditor")]
            msgRecorderPropEditor = 170200212,
            /// <summary>Msg_ReccorderBinToCsv</summary>
            [Description("Msg_ReccorderBinToCsv")]
            msgRecorderBinToCsv = 170200213,

            //XMLに記載されているモデル名
            /// <summary>DispRecND400 </summary>
            [Description("")]
            DispRecND400 = 3100001,
            /// <summary>DispCamNS202A</summary>
            [Description("")]
            DispCamNS202A = 3100002,
            /// <summary>DispCamNW484 </summary>
            [Description("")]
            DispCamNW484 = 3100003,
            /// <summary>DispCamNS950 </summary>
            [Description("")]
            DispCamNS950 = 3100004,
            /// <summary>DispCamNS960 </summary>
            [Description("")]
            DispCamNS960 = 3100005,
            /// <summary>DispRecND300 </summary>
            [Description("")]
            DispRecND300 = 3100006,
            /// <summary>DispRecND200 </summary>
            [Description("")]
            DispRecND200 = 3100007,
            /// <summary>DispRecHD600 </summary>
            [Description("")]
            DispRecHD600 = 3100008,
            /// <summary>DispRecHD700 </summary>
            [Description("")]
            DispRecHD700 = 3100009,
            /// <summary>DispRecNV300 </summary>
            [Description("")]
            DispRecNV300 = 3100010,
            /// <summary>DispRecNV250 </summary>
            [Description("")]
            DispRecNV250 = 3100011,
            /// <summary>DispRecNX400 </summary>
            [Description("")]
            DispRecNX400 = 3100012,
            /// <summary>DispRecNX200 </summary>
            [Description("")]
            DispRecNX200 = 3100013,
            /// <summary>DispRecNX300 </summary>
            [Description("")]
            DispRecNX300 = 3100014,
            /// <summary>DispRecNX100 </summary>
            [Description("")]
            DispRecNX100 = 3100015,

            /// <summary>機種名 NDxxx </summary>
            [Description("")]
            ND400 = 3100001,
            /// <summary>機種名 NV200 </summary>
            [Description("Dorvanex用")]
            NV200 = 4100010,
            /// <summary>機種名 HD616 </summary>
            [Description("")]
            HD616 = 3100008,
            /// <summary>機種名 HD716 </summary>
            [Description("")]
            HD716 = 3100009,
            /// <summary>機種名 NV300 </summary>
            [Description("NTSC用")]
            NV300 = 4200000,
        }

        //レコーダー機種数（ND300系においては存在しないPalファイルを含んでいる状態の数です。）
        private enum ModelCode
        {
            /// <summary>
            /// These values are the keys of the model table in RecInfoAdd and are compared with the
            /// Model value of each XML entry.
            /// </summary>
            ND400 = 0,
            ND300 = 1,
            ND200 = 2,
            HD600 = 3,
            HD700 = 4,
            NV300 = 5,
            NV250 = 6,
            NX400 = 7,
            NX200 = 8,
            NX300 = 9,
            NX100 = 10,
            All = 11,
        }

        // 言語 ID
        private enum LanguageIds : int
        {
            /// <summary>
            /// These values become the Tag of each language item in the conversion menu and are
            /// passed as the language argument of BinaryConvertText.
            /// </summary>
            Dummy =  -1,
            Japanese =  0,
            English =  1,
            French =  2,
            Italian =  3,
            German =  4,
            Spanish =  5,
            Russian =  6,
            Chinese =  7
        }

        // Version
        private enum Version : int
        {
            /// <summary>
            /// Indexes into the two-element string array that RecInfoAdd stores in each version
            /// item's Tag: ArgVer is at index 0 and BinVer at index 1.
            /// </summary>
            Dummy = -1,
            ArgVer = 0,
            BinVer = 1
        }

        // フラグ名
        private enum ChFlag : int
        {
            /// <summary>
            /// Compared with the integer parsed from CountryIsCh; only the value 1 turns GD into
            /// CH.
            /// </summary>
            False = 0,
            True = 1
        }

        /// <summary>
        /// Resolved against SharedInstance.DataPath by XmlRead.
        /// </summary>
        public const string XML_RECINFO_FILENAME = "EditorRecInfo.xml";
        /// <summary>
        /// Loaded only when the destination is GD.
        /// </summary>
        public const string XML_ADMINCONSOLE_FILENAME = "AdminConsoleConfig.xml";
        /// <summary>
        /// Name of the element looked up in AdminConsoleConfig.xml.
        /// </summary>
        public const string XML_PATH_CH_CHECKFLAG = "CountryIsCh";
        /// <summary>
        /// Passed unchanged as the fourth command-line argument of the launched program.
        /// </summary>
        private const string KEY_PARAM_FROM_OFFLINE = "{CF14D41F-D84E-43DF-A182-DE15FD014EF1}";// ダミーパラメータ

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SelectPropForm(string path)
        {
            // InitializeView uses the designer controls, so InitializeComponent must run first.
            // InitializeView reads both XML files and can throw, and such an exception ends
            // construction.
            InitializeComponent();

            InitializeView();

            // _pathExe is static, so each new form replaces the path for every instance. It is
            // read only when a recorder version is picked, which happens after construction.
            _pathExe = path;

            // These resource images replace the images the designer loaded from the form's
            // resources.
            this.btnRecSelect.Image = global::MainConsole.Properties.Resources.propEditorStartup48;
            this.btnCsvChange.Image = global::MainConsole.Properties.Resources.bin2csv48;
        }
        #endregion

        #region 初期化
        /// <summary>
        /// 初期化処理
        /// </summary>
        public void InitializeView()
        {
            // The title wording is used as a format string; its {0} receives the application's
            // product version.
            Text = string.Format(MainApp.WordCtrl.GetWord((int)eWordIDs.WinTitle), Application.ProductVersion);
            grpBoxRec.Text = MainApp.WordCtrl.GetWord((int)eWordIDs.lblMenuRecorderPropEditor);     // レコーダ設定ファイルの作成と編集
            grpBoxCsv.Text = MainApp.WordCtrl.GetWord((int)eWordIDs.lblMenuRecorderBinToCsv);       // レコーダ設定ファイルのテキスト変換
            lblInfomationRec.Text = MainApp.WordCtrl.GetWord((int)eWordIDs.msgRecorderPropEditor);  // レコーダ設定ファイルを作成・編集するインフォメーション
            lblInfomationCsv.Text = MainApp.WordCtrl.GetWord((int)eWordIDs.msgRecorderBinToCsv);    // レコーダ設定ファイルをテキスト変換するインフォメーション

            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // Both calls must come before the two menu builders, because the builders read
            // _xmlDataList and _selectPropCountry.
            XmlRead();
            CountryDestinationTypeCheck();

            RecInfoAdd();
            CsvInfoAdd();

            // The handlers are attached here rather than in the designer, so each call of this
            // public method adds the menu items and the click handlers a second time.
            btnRecSelect.Click += new EventHandler(btnRecSelect_Click);
            btnCsvChange.Click += new EventHandler(btnCsvChange_Click);
        }
        #endregion

        #region イベント

        /// <summary>
        /// btnRecSelectクリック時
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void btnRecSelect_Click(object sender, EventArgs e)
        {
            // Opens the menu against the button's right edge, level with the button's top.
            contextMenuRec.Show(btnRecSelect, new Point(btnRecSelect.Width, 0));
        }

        /// <summary>
        /// btnCsvChangeクリック時
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void btnCsvChange_Click(object sender, EventArgs e)
        {
            contextMenuCsv.Show(btnCsvChange, new Point(btnCsvChange.Width, 0));
        }
        #endregion

        #region XmlRead

        /// <summary>
        /// Xml読み込み処理
        /// </summary>
        private void XmlRead()
        {
            _xmlDataList = new XmlDataListClass();

            string path = System.IO.Path.Combine(SharedInstance.DataPath,XML_RECINFO_FILENAME);
            // FileMode.Open throws if the file does not exist, and that exception propagates out
            // of the constructor.
            FileStream fs = new FileStream(path, FileMode.Open);
            // The root name is given explicitly, so the document element must be XmlDataListClass
            // for deserialization to succeed.
            XmlSerializer serializer = new XmlSerializer(typeof(XmlDataListClass), new XmlRootAttribute("XmlDataListClass"));
            _xmlDataList = (XmlDataListClass)serializer.Deserialize(fs);

            fs.Close();
        }
        #endregion

        /// <summary>
        /// 中国判定処理
        /// </summary>
        private void CountryDestinationTypeCheck()
        {
            // Reset on each call so that a flag read earlier never carries over.
            _chIsFlag = string.Empty;
            _configXml = new XmlCtrl();
            _selectPropCountry = SharedInstance.CountryDestinationType;

            // Only GD is examined; any other destination is used as it is.
            if (_selectPropCountry == CountryDestinationTypes.GD)
            { //中国かを判定

                //xmlファイルの中身判定(タグの有無)
                if (!_configXml.Load(System.IO.Path.Combine(SharedInstance.DataPath,XML_ADMINCONSOLE_FILENAME)))
                {
                    // For GD, a config file that cannot be loaded is fatal, even though the flag
                    // element inside it is optional.
                    throw new AdminConsoleException((int)AdminConsoleExceptionType.XmlLoadError);
                }

                // When GetXmlText returns false, the destination stays GD.
                if (_configXml.GetXmlText(XML_PATH_CH_CHECKFLAG, ref _chIsFlag)) //＞CountryIsCh
                {
                    // int.Parse throws on non-numeric text. Example: the text "1" gives CH, while
                    // "0" keeps GD.
                    if (int.Parse(_chIsFlag) == (int)ChFlag.True)
                    {
                        _selectPropCountry = CountryDestinationTypes.CH;
                    }
                }
            }
        }

        #region イベント

        /// <summary>
        /// レコーダ機能起動処理
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void StartRecEvt(object sender, EventArgs e)
        {
            // The form is hidden and closed before the launch, so it is not on screen while the
            // other program runs.
            Visible = false;
            Close();

            // The sender is a version item from RecInfoAdd, whose Tag is the string array {ArgVer,
            // BinVer}.
            ToolStripItem recMenuItem = (ToolStripItem)sender;

            string[] args = (string[])recMenuItem.Tag;

            // Slot 0 is the executable path; slots 1 to 6 become its space-separated arguments in
            // this order: logging flag, language code, country, fixed key, argument version,
            // quoted .ofd path.
            object[] param = new object[7];
            param[0] = _pathExe;
            param[1] = MainApp.EnableLogging.ToString();
            param[2] = GetLanguage();
            param[3] = _selectPropCountry.ToString();
            param[4] = KEY_PARAM_FROM_OFFLINE;// ダミーパラメータ
            param[5] = args[(int)Version.ArgVer];
            param[6] = GetLatestBinFilePath(args[(int)Version.BinVer]);

            // Join holds this handler until LaunchExe returns, and LaunchExe waits for the process
            // to exit, so the calling thread is blocked for the whole run of the other program.
            Thread UIThread = new Thread(new ParameterizedThreadStart(LaunchExe));
            UIThread.Start(param);
            UIThread.Join();
        }

        /// <summary>
        /// Runs on the thread started by StartRecEvt; parm is the seven-slot array built there.
        /// </summary>
        private void LaunchExe(object parm)
        {
            object[] param = (object[])parm;
            string path = (string)param[0];

            // Arguments are joined with single spaces and no quoting. Only slot 6 arrives already
            // quoted by GetLatestBinFilePath, so a space inside any other value would split it
            // into two arguments.
            Process current = Process.Start(path,
                (string)param[1] + ' ' +
                  (string)param[2] + ' ' +
                  (string)param[3] + ' ' +
                  (string)param[4] + ' ' +
                  (string)param[5] + ' ' +
                  (string)param[6]);

            // Logging comes after Process.Start, so a failed start throws before anything is
            // logged.
            MainApp.AppLog.Write("Starting : OtherApp-> Path [" + path + "]");
            MainApp.AppLog.Write("Starting : OtherApp-> Param [" +
                                            (string)param[1] + ' ' +
                                            (string)param[2] + ' ' +
                                            (string)param[3] + ' ' +
                                            (string)param[4] + ' ' +
                                            (string)param[5] + ' ' +
                                            (string)param[6] +
                                 "]");

            // Blocks until the program exits; Refresh updates the cached process information
            // before Close releases the process handle.
            current.WaitForExit();
            current.Refresh();
            current.Close();
        }

        /// <summary>
        /// 最新Bin Versionを取得し、絶対パスを取得するメソッド
        /// </summary>
        /// <param name="binVer">最新の絶対パスを返す</param>
        /// <returns>最新ファイルの絶対パス</returns>
        private string GetLatestBinFilePath(string binVer)
        {
            // Template whose {0} takes the country prefix and whose {1} takes the bin version.
            string latestBinFilePath = "{0}_{1}.ofd";

            // Switches on SharedInstance.CountryDestinationType, not on _selectPropCountry, so a
            // GD destination raised to CH still gets the G prefix. For a destination with no case
            // below, the template is kept unformatted.
            switch (SharedInstance.CountryDestinationType)
            {
                // PAL(J)
                case CountryDestinationTypes.J:
                    latestBinFilePath = string.Format(latestBinFilePath, "J", binVer);
                    break;

                // PAL(P)
                case CountryDestinationTypes.P:
                    latestBinFilePath = string.Format(latestBinFilePath, "P", binVer);
                    break;

                // PAL(G)
                case CountryDestinationTypes.GD:
                    latestBinFilePath = string.Format(latestBinFilePath, "G", binVer);
                    break;

                // PAL(CH)
                case CountryDestinationTypes.CH:
                    latestBinFilePath = string.Format(latestBinFilePath, "CH", binVer);
                    break;
            }
            // Example: destination J with binVer 0105 gives J_0105.ofd, which is joined to
            // DataPath and wrapped in double quotes so that the path stays one command-line
            // argument.
            string filePath = string.Format("\"{0}\"",System.IO.Path.Combine(SharedInstance.DataPath,latestBinFilePath));
            return filePath;
        }

        #region New GetLanguage
        /// <summary>
        /// 言語取得
        /// </summary>
        /// <returns>言語</returns>
        private string GetLanguage()
        {
            // This default is returned for any language not listed in the switch below.
            string langString = "en";

            switch (MainApp.Language)
            {
                // 日本語
                case WordingCtrl.LanguageType.Japanese:
                    langString = "ja";
                    break;
                // 英語
                case WordingCtrl.LanguageType.English:
                    langString = "en";
                    break;
                // フランス語
                case WordingCtrl.LanguageType.French:
                    langString = "fr";
                    break;
                // イタリア語
                case WordingCtrl.LanguageType.Italian:
                    langString = "it";
                    break;
                // ドイツ語
                case WordingCtrl.LanguageType.German:
                    langString = "de";
                    break;
                // スペイン語
                case WordingCtrl.LanguageType.Spanish:
                    langString = "es";
                    break;
                // ロシア語
                case WordingCtrl.LanguageType.Russian:
                    langString = "ru";
                    break;
                // 中国語(繁体字中国語)
                case WordingCtrl.LanguageType.ChineseTW:
                    // ChineseTW is sent as the code zh.
                    langString = "zh";
                    break;
                //タイ語
                case WordingCtrl.LanguageType.Thai:
                    langString = "th";
                    break;
            }

            return langString;
        }
        #endregion

        /// <summary>
        /// csvファイル変換処理
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">イベント引数</param>
        private void CsvChange(object sender, EventArgs e)
        {
            // The dialog opens on the user's desktop folder.
            OpenFileDialog csvFileDlg = new OpenFileDialog();
            csvFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // The wording text must be a valid filter string; an invalid one makes the Filter
            // setter throw ArgumentException.
            csvFileDlg.Filter = MainApp.WordCtrl.GetWord((int)eWordIDs.FilterOpenFile);

            if (DialogResult.OK != csvFileDlg.ShowDialog())
            {
                //メッセージは出さずに終了する。（背景ブレ回避の為）
                csvFileDlg.Dispose();
                return;
            }
            csvFileDlg.Dispose();

            // The clicked item is a language entry from CsvInfoAdd. Its own Tag is a LanguageIds
            // value, and its parent item's Tag is the model key.
            ToolStripItem csvMenuItem = (ToolStripItem)sender;
            int model = (int)csvMenuItem.OwnerItem.Tag;
            int language = (int)csvMenuItem.Tag;

            BinaryConvert convertBin = new BinaryConvert();

            // The converted output is written to the folder of the chosen file.
            string writePath = Path.GetDirectoryName(csvFileDlg.FileName);
            convertBin.BinaryConvertText(csvFileDlg.FileName, writePath,model, language);
            convertBin.BinaryConvertResult();
        }
        #endregion

        #region レコーダ機能起動メニュー取得
        /// <summary>
        /// レコーダ機能起動メニュー取得処理
        /// </summary>
        private void RecInfoAdd()
        {
            // topMenuItem starts with empty text, so the first matching entry always creates a new
            // top item.
            ToolStripMenuItem topMenuItem = new ToolStripMenuItem();
            ToolStripMenuItem subMenuItem = new ToolStripMenuItem();

            //Xmlにタグがあるものを選択肢に追加する
            Hashtable categDic = new Hashtable();

            // Keys are ModelCode values matched against each entry's Model. NX400, ND400, HD700
            // and HD600 are added for every destination, so CH gets 4 models, J gets 9 and other
            // destinations get 7.
            categDic.Add((int)ModelCode.NX400, eWordIDs.DispRecNX400);

            //国判定が中国向けの場合は含まないリストをここで追加処理を行う。
            if (_selectPropCountry != CountryDestinationTypes.CH)//中国向けのベルトでは、下記XMLファイルに記載されるモデル名はすべて表示しない。
            {
                categDic.Add((int)ModelCode.NX200, eWordIDs.DispRecNX200);
                categDic.Add((int)ModelCode.NX300, eWordIDs.DispRecNX300);
                categDic.Add((int)ModelCode.NV300, eWordIDs.DispRecNV300);
            }

            if (_selectPropCountry == CountryDestinationTypes.J)//J向けベルトのみ、下記XMLに記載されるモデル名を表示追加する。
            {
                categDic.Add((int)ModelCode.NX100, eWordIDs.DispRecNX100);
                categDic.Add((int)ModelCode.NV250, eWordIDs.DispRecNV250);
            }

            categDic.Add((int)ModelCode.ND400, eWordIDs.DispRecND400);
            categDic.Add((int)ModelCode.HD700, eWordIDs.DispRecHD700);
            categDic.Add((int)ModelCode.HD600, eWordIDs.DispRecHD600);

            //抽出したレコーダ情報から、メニューを作成
            foreach (XmlDataClass recInfoElemt in _xmlDataList.XmlData_List)
            {
                // Entries whose Model is not in the table are skipped. The menu order follows the
                // XML, not the order of the table.
                if (categDic.ContainsKey(recInfoElemt.Model))
                {
                    //表題に該当するものを取得
                    string Category = MainApp.WordCtrl.GetWord((int)categDic[recInfoElemt.Model]);

                    // Grouping compares only with the current top item, so entries of one model
                    // must be adjacent in the XML. If a model appears again after a different one,
                    // it starts a second top item with the same caption.
                    if (topMenuItem.Text != Category)// カテゴリが異なっていればトップアイテムも作成
                    {
                        topMenuItem = new ToolStripMenuItem();
                        subMenuItem = new ToolStripMenuItem();
                        topMenuItem.Text = Category;
                    }
                    else// カテゴリが同じならサブアイテム作成
                    {
                        subMenuItem = new ToolStripMenuItem();
                    }

                    //プロパティを設定する
                    //●Sub MenuItem
                    // カスタム属性にファイルパスを指定
                    string[] args = { recInfoElemt.ArgVer, recInfoElemt.BinVer };
                    // The caption is the display version; the Tag carries the launch arguments
                    // that StartRecEvt reads back.
                    subMenuItem.Text = recInfoElemt.DispVer;
                    subMenuItem.Tag = args;
                    //クリックイベントを登録
                    subMenuItem.Click += StartRecEvt;
                    //●Top Menu Item
                    // 作成したアイテムをトップアイテムへの子アイテムとして追加

                    topMenuItem.DropDownItems.Add(subMenuItem);
                    //●Context
                    // トップアイテムにコンテキストメニューへのアイテムを追加
                    contextMenuRec.Items.Add(topMenuItem);
                }
            }
        }
        #endregion レコーダ機能起動メニュー取得

        #region csv変換選択メニュー取得
        /// <summary>
        /// csv変換メニュー取得処理
        /// </summary>
        private void CsvInfoAdd()
        {
            #region コンテキストメニュー作成
            //Xmlにタグがあるものを選択肢に追加する
            Dictionary<int, string> categNameDic = new Dictionary<int, string>();//モデル名取得用

            // Recorder
            categNameDic.Add(6, MainApp.WordCtrl.GetWord((int)eWordIDs.DispRecNX400));
            // The integer keys are passed unchanged by CsvChange to BinaryConvertText as the
            // model. The result is keys 6, 0 and 1 for CH; 6, 8, 7, 9, 4, 0 and 1 for J; and 6, 8,
            // 7, 4, 0 and 1 for other destinations.
            if (_selectPropCountry != CountryDestinationTypes.CH)//中国向けのベルトでは、下記XMLファイルに記載されるモデル名はすべて表示しない。
            {
                categNameDic.Add(8, MainApp.WordCtrl.GetWord((int)eWordIDs.DispRecNX300));
                categNameDic.Add(7, MainApp.WordCtrl.GetWord((int)eWordIDs.DispRecNX200));
            }
            if (_selectPropCountry == CountryDestinationTypes.J)//J向けベルトのみ、下記XMLに記載されるモデル名を表示追加する。
            {
                categNameDic.Add(9, MainApp.WordCtrl.GetWord((int)eWordIDs.DispRecNX100));
                // For J, key 4 takes its caption from the NV300 wording id rather than from
                // DispRecNV300.
                categNameDic.Add(4, MainApp.WordCtrl.GetWord((int)eWordIDs.NV300));
            }
            else if (_selectPropCountry != CountryDestinationTypes.CH)
            {
                // The branches are exclusive, so key 4 is added at most once and never for CH.
                categNameDic.Add(4, MainApp.WordCtrl.GetWord((int)eWordIDs.DispRecNV300));
            }
            // Keys 0 and 1 are added for every destination.
            categNameDic.Add(0, MainApp.WordCtrl.GetWord((int)eWordIDs.NV200));
            categNameDic.Add(1, MainApp.WordCtrl.GetWord((int)eWordIDs.DispRecND400));

            // ディクショナリ辞書を作成
            Dictionary<int, string> categLangDic = new Dictionary<int, string>();
            // Every model receives all eight languages; the keys are LanguageIds values.
            categLangDic.Add((int)LanguageIds.English, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangEN));//米語
            categLangDic.Add((int)LanguageIds.Japanese, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangJA));//日本語
            categLangDic.Add((int)LanguageIds.Italian, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangIT));//イタリア語
            categLangDic.Add((int)LanguageIds.French, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangFR));//フランス語
            categLangDic.Add((int)LanguageIds.German, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangDE));//ドイツ語
            categLangDic.Add((int)LanguageIds.Spanish, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangES));//スペイン語
            categLangDic.Add((int)LanguageIds.Chinese, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangZH));//中国語
            categLangDic.Add((int)LanguageIds.Russian, MainApp.WordCtrl.GetWord((int)eWordIDs.lblComLangRU));//ロシア語

            // トップメニューアイテム作成
            ToolStripMenuItem topCsvItem = new ToolStripMenuItem();
            //サブメニュー作成
            ToolStripMenuItem subCsvItem;

            // Each model key becomes a top item whose Tag is that key; CsvChange reads the key
            // back through OwnerItem.
            foreach (int key_top in categNameDic.Keys)
            {
                topCsvItem = new ToolStripMenuItem();
                topCsvItem.Tag = key_top;
                topCsvItem.Text = categNameDic[key_top];
                subCsvItem = new ToolStripMenuItem();

                foreach (int key_sub in categLangDic.Keys)
                {
                    subCsvItem = new ToolStripMenuItem();
                    subCsvItem.Tag = key_sub;
                    subCsvItem.Text = categLangDic[key_sub];

                    // All language items share the CsvChange handler; the Tags on the item and its
                    // parent tell which model and language pair was clicked.
                    subCsvItem.Click += CsvChange;//csv変換処理呼出

                    topCsvItem.DropDownItems.Add(subCsvItem);
                }
                contextMenuCsv.Items.Add(topCsvItem);
            }
            #endregion
        }
        #endregion
    }
}
