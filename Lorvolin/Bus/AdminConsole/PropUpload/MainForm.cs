using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.PropUpload
{
    /// <summary>
    /// 設定ファイルのアップロードのメイン画面.
    /// 機器一覧（追加、編集、削除、開く、保存）を持ち、開始で選んだ設定ファイルを
    /// チェックした機器へ ExecutiveParallelCount 台ずつ並行して送る.
    /// </summary>
    public partial class MainForm : CmnMainFormWithDeviceList
    {
        #region 定数

        private enum eWordIDs
        {
            Dummy = 0,
            Title = 110000054,                  // 設定ファイルのアップロード
            Explain = 600120001,                // 説明
            SlblSetupFile = 600120002,          // 設定ファイル
            SlblDeviceList = 130000112,         // 機器リスト
            BtnBrowse = 130000113,              // 参照
            BarBar = 110000002,                 // --
            msgCompleted = 130000114,           // 完了
            TitleCompleted = 130000115,         // 完了タイトル
            msgErrNotCompleted = 600305208,     // 失敗した機器があります
            TitleError = 110212002,             // エラー
            msgErrNoDeviceAdded = 140000400,    // 追加できる機器がありません
            msgConfirmSave = 140000016,         // 変更を保存するか
            msgConfirmSave_SendCamMode = 140000017, // 変更を保存するか（送出カメラモード）
            FilterSetupFile = 3205001,          // 設定ファイルのフィルター
        }

        private const string CH_CHECKFLAG = "CountryIsCh";
        private const string RESULT_LOG_KEYWORD = "UploadResult";
        private const int MAX_DEVICES = 1024;

        #endregion

        #region Fields

        private bool m_IsSendCamMode;
        private string m_SendCamDevice;
        private bool m_CountryIsCh;
        private string m_barbar;

        /// <summary>
        /// 送る設定ファイル（未選択なら空）
        /// </summary>
        private string m_strSetupFile = string.Empty;

        #endregion

        #region Constructors

        public MainForm()
        {
            InitializeComponent();
            this.Text = CmnForm.GetWord((int)eWordIDs.Title);
            this.lblExplain.Text = CmnForm.GetWord((int)eWordIDs.Explain);
            this.slblSetupFile.Text = CmnForm.GetWord((int)eWordIDs.SlblSetupFile);
            this.slblDeviceList.Text = CmnForm.GetWord((int)eWordIDs.SlblDeviceList);
            this.btnBrowseSetupFile.Text = CmnForm.GetWord((int)eWordIDs.BtnBrowse);
            this.m_barbar = CmnForm.GetWord((int)eWordIDs.BarBar);
            this.lblSetupFile.Text = this.m_barbar;

            InitDeviceList(50, 100, 80, 110, 50, 70, 60, 40, 40, 40, 340);

            // コールバック関数定義
            callBackPopupMenuOnStartDeviceApproach = new CmnMainFormWithDeviceList.CallbackPopupMenuOnStart(OnStartUploadProperty);

            // 中国向けか（HTTPS の選択とマークを出さない）
            string strValue = string.Empty;
            m_CountryIsCh = MainApp.SetupFile.GetText(CH_CHECKFLAG, ref strValue) && "1" == strValue;
            IsShowHttpIcon = !m_CountryIsCh;

            m_IsSendCamMode = false;
            m_SendCamDevice = string.Empty;
            ChangedDeviceInfoCount();
        }

        #endregion

        #region イベント処理

        protected override void Form_Load(object sender, EventArgs e)
        {
            base.Form_Load(sender, e);
            this.m_isSucceededDeviceResult = DeviceCtrl.IsSuccess;
            if (m_IsSendCamMode)
            {
                // 送出カメラから情報を取得
                DevTmpCSVRead();
            }
        }

        /// <summary>
        /// 追加: 機器一つ、または IP アドレスの範囲を追加する. 一台も追加できなければ入力に戻る.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            AcDeviceInfoForm form_info = new AcDeviceInfoForm(AcDeviceInfoForm.ExeKind.Entry, AcDeviceInfoForm.ShowStyle.DeviceInfo, m_CountryIsCh);
            // With none added, every address is listed already, or the list is full.
            if (AddDevicesByForm(form_info, delegate(DeviceInfoBasic devInfo) { devInfo.Https = form_info.HttpState; },
                (int)eWordIDs.msgErrNoDeviceAdded, (int)eWordIDs.TitleError))
            {
                base.btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// 編集: 選択した一台の機器情報を変える. 接続情報が変わった機器の前回の結果は消す.
        /// </summary>
        protected override void btnEdt_Click(object sender, EventArgs e)
        {
            if (1 != this.lstVwDevices.SelectedItems.Count)
            {
                return;
            }
            ListViewItem item = this.lstVwDevices.SelectedItems[0];
            AcDeviceInfoForm frm = new AcDeviceInfoForm(AcDeviceInfoForm.ExeKind.eFW, AcDeviceInfoForm.ShowStyle.eCamera, m_CountryIsCh);
            frm.Text = CmnForm.GetWord((int)WordId.ColumnNo) + item.Text;
            frm.HttpState = ((DeviceInfoBasic)item.Tag).Https;
            if (EditSelectedDevice(frm, delegate(DeviceInfoBasic devInfo) { devInfo.Https = frm.HttpState; }))
            {
                base.btnEdt_Click(sender, e);
            }
        }

        /// <summary>
        /// 削除: 選択した機器を一覧から消し、番号を振り直す.
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            if (DeleteSelectedDevices())
            {
                base.btnDel_Click(sender, e);
            }
        }

        /// <summary>
        /// 開く: 変更を破棄してよいか確かめてから、機器一覧ファイルを読む.
        /// </summary>
        protected override void btnOpenDeviceInfoFile_Click(object sender, EventArgs e)
        {
            OpenDeviceList();
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected override void btnSaveDeviceInfoFile_Click(object sender, EventArgs e)
        {
            base.btnSaveDeviceInfoFile_Click(sender, e);
            SaveDeviceList();
        }

        /// <summary>
        /// 参照: 機器に送る設定ファイルを選ぶ.
        /// </summary>
        private void btnBrowseSetupFile_Click(object sender, EventArgs e)
        {
            string fileName = string.Empty;
            if (DialogResult.OK == ShowFileSelectDialog(false, (int)eWordIDs.FilterSetupFile, string.Empty, ref fileName))
            {
                SetSetupFile(fileName);
            }
        }

        /// <summary>
        /// 選択行が一つなら編集と削除、複数なら削除だけができる.
        /// </summary>
        protected override void lstVwDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableEditDeleteBySelection();
        }

        /// <summary>
        /// ダブルクリックした機器を編集する.
        /// </summary>
        protected override void lstVwDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            base.lstVwDevices_MouseDoubleClick(sender, e);
            btnEdt_Click(this.lstVwDevices, EventArgs.Empty);
        }

        /// <summary>
        /// 閉じる: 一覧に保存していない変更があれば保存するか確かめる.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ConfirmSaveDeviceList(e, m_IsSendCamMode ? (int)eWordIDs.msgConfirmSave_SendCamMode : (int)eWordIDs.msgConfirmSave);
        }

        #endregion

        #region 機器一覧

        /// <summary>
        /// 送出カメラモード: 起動引数の機器一覧ファイル（暗号化 CSV）を起動時に読む.
        /// </summary>
        public void SendCamModeOn(string filePath)
        {
            this.m_IsSendCamMode = true;
            m_SendCamDevice = filePath;
        }

        /// <summary>
        /// 送出カメラモードで渡された機器一覧を読む.
        /// </summary>
        public void DevTmpCSVRead()
        {
            LoadDeviceList(m_SendCamDevice, true);
        }

        /// <summary>
        /// 一覧は最大 1024 台で、正しい IP アドレスの機器だけを加える.
        /// </summary>
        protected override bool IsDeviceAddable(int ipAddr, int nDevices)
        {
            return MAX_DEVICES > nDevices && 0 == CheckParam.IpValid(ipAddr, 0, 0, 1);
        }

        /// <summary>
        /// 送る設定ファイルを決める.
        /// </summary>
        internal void SetSetupFile(string fileName)
        {
            m_strSetupFile = fileName;
            this.lblSetupFile.Text = fileName;
            ChangedDeviceInfoCount();
        }

        /// <summary>
        /// 機器があるときだけ保存ができ、設定ファイルも選んであるときだけ開始ができる.
        /// </summary>
        protected override void ChangedDeviceInfoCount()
        {
            base.ChangedDeviceInfoCount();
            this.btnStart.Enabled &= !string.IsNullOrEmpty(m_strSetupFile);
            this.btnAdd.Enabled = (MAX_DEVICES > this.lstVwDevices.Items.Count);
        }

        #endregion

        #region アップロード

        /// <summary>
        /// 開始メニューが選ばれたとき: 対象の機器へ別スレッドで設定ファイルを送る.
        /// </summary>
        private void OnStartUploadProperty(TargetDevice typ)
        {
            TargetDeviceInfo[] targets = GetTargetDeviceInfoCollection(typ);
            if (null == targets || 0 >= targets.Length)
            {
                return;
            }
            Thread thUpload = new Thread(new ParameterizedThreadStart(this.ThreadUploadProperty));
            thUpload.IsBackground = true;
            thUpload.Start(targets);
        }

        /// <summary>
        /// アップロードスレッド: 進捗画面を出し、設定ファイルを ExecutiveParallelCount 台ずつ並行して送り、
        /// 結果ログと操作ログをデスクトップ\管理コンソール\開始日時 フォルダに残す.
        /// 失敗した機器は CmnErrInfoForm に出す.
        /// </summary>
        protected void ThreadUploadProperty(object threadParameter)
        {
            TargetDeviceInfo[] targets = (TargetDeviceInfo[])threadParameter;
            ShowDeviceProgressForm(targets, CmnDefine.ProgressFormStyle.ModelessProgressBarStyle, (int)eWordIDs.Title, (int)eWordIDs.Title);
            SetProgressMsgText(m_strSetupFile);
            SharedInstance.AppLog.Write("UploadProperty start: " + m_strSetupFile);

            int rtn = DeviceCtrl.UploadProperty(targets, m_strSetupFile, new DeviceCtrl.DelegateCallbackChangedExecuteState(this.CallbackChangedExecuteState));
            SharedInstance.AppLog.Write("UploadProperty end: " + rtn);

            FinishDeviceProgressForm();

            // Create a sendlogFile directory, and save the logs.
            string dirSendLogPath = GetResultFolderPath();
            try
            {
                Directory.CreateDirectory(dirSendLogPath);
                SaveResultLogFile(Path.Combine(dirSendLogPath, RESULT_LOG_KEYWORD + "_" + m_dtTranStart.ToString("yyyyMMdd_HHmmss") + ".log"), targets);
                File.Copy(SharedInstance.AppLog.LogFileName, Path.Combine(dirSendLogPath, "UploadAction.log"), true);
            }
            catch (Exception ex)
            {
                SharedInstance.AppLog.Write("SaveResultLogFile: " + ex.Message);
            }
            EnableControl(CmnDefine.eControls.closeButton, true);

            if (DeviceCtrl.IsSuccess(rtn))
            {
                ShowMsg(CmnForm.GetWord((int)eWordIDs.msgCompleted), CmnForm.GetWord((int)eWordIDs.TitleCompleted));
            }
            else
            {
                MainApp.ErrorInfo.Clear();
                foreach (TargetDeviceInfo devInf in targets)
                {
                    if (!DeviceCtrl.IsSuccess(devInf.Result))
                    {
                        MainApp.ErrorInfo.Add(ConvertIp.ToString(devInf.IpAddress.GetAddressBytes()), ChangeErrorText(devInf.Result));
                    }
                }
                ShowModalErrorInfoForm(MainApp.ErrorInfo, CmnDefine.ErrorInformationFormStyle.ShowDetail);
            }
            ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
        }

        /// <summary>
        /// 結果ログ: 送った設定ファイルと、機器ごとに一行（IPアドレス、結果）をタブ区切りで書く.
        /// </summary>
        private void SaveResultLogFile(string pathFileName, TargetDeviceInfo[] targets)
        {
            using (StreamWriter writer = new StreamWriter(pathFileName, false, System.Text.Encoding.UTF8))
            {
                writer.WriteLine(m_strSetupFile);
                writer.WriteLine(CmnForm.GetWord((int)WordId.ColumnIPAddr) + "\t" + CmnForm.GetWord((int)WordId.ColumnResult));
                foreach (TargetDeviceInfo devInf in targets)
                {
                    writer.WriteLine(ConvertIp.ToString(devInf.IpAddress.GetAddressBytes()) + "\t"
                        + (DeviceCtrl.IsSuccess(devInf.Result) ? CmnForm.GetWord((int)eWordIDs.msgCompleted) : ChangeErrorText(devInf.Result).Replace("\n", " ")));
                }
            }
        }

        /// <summary>
        /// 機器ごとの状態通知: 進捗画面と、終わった機器の結果の列を変える.
        /// </summary>
        protected void CallbackChangedExecuteState(TargetDeviceInfo devInf)
        {
            CallbackChangedDeviceState(devInf);
            if (eProgressDeviceStates.COMP == devInf.DeviceState)
            {
                ApplyResultToDeviceList(devInf, (int)DeviceListColumn.Result, new DelegateIsSuccess(DeviceCtrl.IsSuccess));
            }
        }

        #endregion
    }
}
