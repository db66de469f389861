/*
 * Keeps an editable list of target devices and, when a start menu entry is chosen, fetches
 * settings files, logs and/or a JPEG from the chosen devices on a background thread. Startup
 * arguments can name a list file, loaded in Form_Load, and the items to fetch; with no item flag
 * on, StartForm asks on each start. OnStartDownloadLog hands the target array to
 * ThreadDownloadLog. That thread first refreshes each device's model and identity, then runs
 * DeviceCtrl.DownloadLog with CallbackChangedExecuteState reporting each device's state to the
 * progress form and the list rows. The run ends by copying the action log into the result folder
 * and showing either a completion message or the failed devices.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    /// <summary>
    /// 設定ファイル・ログ取得のメイン画面.
    /// Keeps the device list (add, edit, delete, open, save) and, on Start, downloads the settings,
    /// logs and/or a JPEG of each target device in parallel into a dated folder on the desktop.
    /// </summary>
    public class MainForm : CmnMainFormWithDeviceList
    {
        #region 語句ID
        /// <summary>
        /// 語句ID
        /// </summary>
        private new enum WordId
        {
            Dummy = 0,
            /// <summary>
            /// Used both as the window caption and as the heading of the progress form.
            /// </summary>
            Title = 110000066,                  // 設定ファイルとログのダウンロード
            /// <summary>
            /// Passed beside Title to ShowDeviceProgressForm as its second word.
            /// </summary>
            BarBar = 110000002,                 // --
            msgCompleted = 130000114,           // 完了
            TitleCompleted = 130000115,         // 完了タイトル
            /// <summary>
            /// TitleDuplicate and msgErrDuplicate are handed to AddDevicesByForm for its
            /// duplicate-address message.
            /// </summary>
            TitleDuplicate = 140000000,         // 重複エラー
            msgErrDuplicate = 140000001,        // IPアドレスが重複しています
            /// <summary>
            /// Asked on closing when the list has unsaved changes.
            /// </summary>
            msgConfirmSave = 140000016,         // 変更を保存するか
        }
        #endregion

        #region Fields
        /// <summary>
        /// 起動時に読む機器一覧ファイル（起動引数 [2]、空なら読まない）
        /// </summary>
        private string m_strListFile;

        /// <summary>
        /// 取得する情報が起動引数 [3]～[5] で指定されている. このとき開始時に StartForm を出さない.
        /// </summary>
        private bool m_bArgsGiven;

        /// <summary>
        /// 取得する情報（設定ファイル、ログ、JPEG1ショット）
        /// </summary>
        private bool m_bSetup;
        /// <summary>
        /// Set from the startup flags or, when those are all off, replaced by the StartForm check
        /// boxes before each run; the download thread passes all three to DownloadLog.
        /// </summary>
        private bool m_bLog;
        private bool m_bOneShot;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="listFile">起動時に読む機器一覧ファイル（空なら読まない）</param>
        /// <param name="setupFlag">"1" (or True): 設定ファイルを取得する</param>
        /// <param name="logFlag">"1" (or True): ログファイルを取得する</param>
        /// <param name="oneShotFlag">"1" (or True): JPEG1ショットを取得する</param>
        public MainForm(string listFile, string setupFlag, string logFlag, string oneShotFlag)
        {
            InitializeComponent();
            this.Icon = global::LogDownload.Properties.Resources.Main;
            this.Text = CmnForm.GetWord((int)WordId.Title);

            m_strListFile = listFile;
            // A missing argument (null) or any text other than "1" or "true" counts as off, so
            // with all three off the user chooses later.
            m_bSetup = IsFlagOn(setupFlag);
            m_bLog = IsFlagOn(logFlag);
            m_bOneShot = IsFlagOn(oneShotFlag);
            // With none of them on, the user chooses in StartForm.
            m_bArgsGiven = m_bSetup || m_bLog || m_bOneShot;

            InitDeviceList(50, 110, 90, 120, 60, 80, 70, 50, 50, 50, 250);

            // コールバック関数定義
            callBackPopupMenuOnStartDeviceApproach = new CmnMainFormWithDeviceList.CallbackPopupMenuOnStart(OnStartDownloadLog);
            // Hooked here so unsaved list edits are caught before the form goes away.
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            ChangedDeviceInfoCount();
        }

        /// <summary>
        /// 起動引数の取得指定: "1" または True（大文字小文字を問わない）で取得する.
        /// </summary>
        private static bool IsFlagOn(string flag)
        {
            // Examples: "1", "True" and "TRUE" give true; "0", "yes", "" and null give false,
            // since Compare ranks null apart from any string.
            return "1" == flag || 0 == string.Compare(bool.TrueString, flag, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 起動引数の機器一覧ファイルがあれば読む.
        /// </summary>
        protected override void Form_Load(object sender, EventArgs e)
        {
            base.Form_Load(sender, e);
            this.m_isSucceededDeviceResult = DeviceCtrl.IsSuccess;
            // A null or empty argument skips loading.
            if (!string.IsNullOrEmpty(m_strListFile))
            {
                LoadDeviceList(m_strListFile, false);
            }
        }

        /// <summary>
        /// 追加: 機器一つ、または IP アドレスの範囲を追加する. 一台も追加できなければ入力に戻る.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            // Entry style; the delegate copies the Telnet port typed in the form onto the devices
            // that are added.
            DeviceInfoForm form = new DeviceInfoForm(CmnDeviceInfoForm.DeviceTypes.All, CmnDeviceInfoForm.ShowStyle.Entry);
            // With none added, every address is listed already.
            if (AddDevicesByForm(form, delegate(DeviceInfoBasic devInfo) { devInfo.TelnetPort = form.TelnetPortNo; },
                (int)WordId.msgErrDuplicate, (int)WordId.TitleDuplicate))
            {
                // Reached only when AddDevicesByForm reports success, so the base follow-up is
                // skipped when nothing was added.
                base.btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// 編集: 選択した一台の機器情報を変える. 変えた機器の前回の結果は消す.
        /// </summary>
        protected override void btnEdt_Click(object sender, EventArgs e)
        {
            // Zero or several selected rows return without opening the form.
            if (1 != this.lstVwDevices.SelectedItems.Count)
            {
                return;
            }
            DeviceInfoForm form = new DeviceInfoForm(CmnDeviceInfoForm.DeviceTypes.All, CmnDeviceInfoForm.ShowStyle.Edit);
            // Each row's Tag holds its DeviceInfoBasic; its Telnet port pre-fills the form, and
            // the delegate writes the edited port back.
            form.TelnetPortNo = ((DeviceInfoBasic)this.lstVwDevices.SelectedItems[0].Tag).TelnetPort;
            if (EditSelectedDevice(form, delegate(DeviceInfoBasic devInfo) { devInfo.TelnetPort = form.TelnetPortNo; }))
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
        /// 選択行が一つなら編集と削除、複数なら削除だけができる.
        /// </summary>
        protected override void lstVwDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnableEditDeleteBySelection();
        }

        /// <summary>
        /// 閉じる: 一覧に保存していない変更があれば保存するか確かめる.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            ConfirmSaveDeviceList(e, (int)WordId.msgConfirmSave);
        }
        #endregion

        #region 取得
        /// <summary>
        /// 開始メニューが選ばれたとき: 取得する情報を決め（起動引数で指定がなければ StartForm で選ぶ）、
        /// 別スレッドで取得する.
        /// </summary>
        private void OnStartDownloadLog(TargetDevice typ)
        {
            TargetDeviceInfo[] targets = GetTargetDeviceInfoCollection(typ);
            // No targets (null or empty) end here before StartForm, so nothing is asked or
            // started.
            if (null == targets || 0 >= targets.Length)
            {
                return;
            }
            if (!m_bArgsGiven)
            {
                // Shown on every start when the arguments gave no item, because m_bArgsGiven stays
                // false even after the choices below are stored.
                StartForm form = new StartForm();
                if (DialogResult.OK != form.ShowDialog(this))
                {
                    // Cancelling keeps the previous choices and starts nothing.
                    form.Dispose();
                    return;
                }
                m_bSetup = form.ChkBoxSetup;
                m_bLog = form.ChkBoxLog;
                m_bOneShot = form.ChkBox1Shot;
                form.Dispose();
            }
            Thread thDownload = new Thread(new ParameterizedThreadStart(this.ThreadDownloadLog));
            // Background, so a running download does not keep the process alive after the form
            // closes; the UI thread returns at once and stays responsive.
            thDownload.IsBackground = true;
            // The array goes in as the object parameter and is cast back at the top of
            // ThreadDownloadLog.
            thDownload.Start(targets);
        }

        /// <summary>
        /// 取得スレッド: 機器の情報（機種、MAC、バージョン、シリアル番号）を読んでから、
        /// 設定・ログ・JPEG を ExecutiveParallelCount 台ずつ並行して
        /// デスクトップ\管理コンソール\開始日時 フォルダ（機器ごとに IP アドレスのフォルダ）に取得する.
        /// 失敗した機器は ErrInfoForm に出す.
        /// </summary>
        protected void ThreadDownloadLog(object threadParameter)
        {
            TargetDeviceInfo[] targets = (TargetDeviceInfo[])threadParameter;
            int nTargetCnt = targets.Length;
            ShowDeviceProgressForm(targets, CmnDefine.ProgressFormStyle.Normal, (int)WordId.Title, (int)WordId.BarBar);

            // The files go under a desktop folder named after the start time, as FirmVerUp's
            // result log; the progress message shows where.
            string saveFolder = GetResultFolderPath();
            SetProgressMsgText(saveFolder);
            SharedInstance.AppLog.Write("DownloadLog start: " + saveFolder);

            // The device kind decides whether a JPEG is taken (cameras only), so it is read first.
            DeviceCtrl.StGetInfo[] infos = null;
            // infos comes back parallel to targets; it may be null as a whole or hold null
            // entries, and such devices keep the type and model they had in the list.
            DeviceCtrl.GetInfo(targets, ref infos);
            for (int i = 0; i < nTargetCnt; i++)
            {
                if (null != infos && null != infos[i])
                {
                    int nDevType = targets[i].DevType;
                    int nModelNo = targets[i].ModelNo;
                    // The reported model name may change the device type and model number, so the
                    // updated values are written back to the target before DownloadLog reads them.
                    DeviceInfoBasic.ChangeModelNo(infos[i].name, ref nDevType, ref nModelNo);
                    targets[i].DevType = nDevType;
                    targets[i].ModelNo = nModelNo;
                    targets[i].ModelName = infos[i].name;
                    targets[i].Version = infos[i].ver;
                    targets[i].SerialNo = infos[i].serialNo;
                    targets[i].MacAddr = ConvertMAC.ToByteArry(infos[i].mac);
                }
            }

            // rtn is the overall result; each device's own code is left in its Result, which
            // ShowModalErrorInfoForm checks.
            int rtn = DeviceCtrl.DownloadLog(targets, saveFolder, m_bSetup, m_bLog, m_bOneShot, new DeviceCtrl.DelegateCallbackChangedExecuteState(this.CallbackChangedExecuteState));
            SharedInstance.AppLog.Write("DownloadLog end: " + rtn);

            // The action log goes beside the downloaded files.
            try
            {
                // Overwrites a copy from an earlier run; any failure is swallowed so the progress
                // form is still finished and the result still shown.
                File.Copy(SharedInstance.AppLog.LogFileName, Path.Combine(saveFolder, "LogDownloadAction.log"), true);
            }
            catch (Exception)
            {
            }

            FinishDeviceProgressForm();
            EnableControl(CmnDefine.eControls.closeButton, true);

            if (DeviceCtrl.IsSuccess(rtn))
            {
                // The completion text, a line break, then the save folder path.
                ShowMsg(CmnForm.GetWord((int)WordId.msgCompleted) + "\n" + saveFolder, CmnForm.GetWord((int)WordId.TitleCompleted));
            }
            else
            {
                // On overall failure, lists each device whose own result is not a success.
                ShowModalErrorInfoForm(targets);
            }
            // Runs only after the dialogs close, since the error form is shown through a blocking
            // Invoke.
            ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
        }

        /// <summary>
        /// 機器ごとの状態通知: 進捗画面と、終わった機器の一覧の行（機器情報と結果）を変える.
        /// </summary>
        protected void CallbackChangedExecuteState(TargetDeviceInfo devInf)
        {
            // Every state change updates the progress form; only COMP also writes the list row.
            CallbackChangedDeviceState(devInf);
            if (eProgressDeviceStates.COMP == devInf.DeviceState)
            {
                // The serial number here is the one stored on the target in the info step of
                // ThreadDownloadLog, and DeviceCtrl.IsSuccess judges the result code.
                ApplyResultToDeviceList(devInf, devInf.SerialNo, new DelegateIsSuccess(DeviceCtrl.IsSuccess));
            }
        }

        /// <summary>
        /// 失敗した機器を、エラーコードを添えて ErrInfoForm に出す（モーダル）.
        /// </summary>
        public void ShowModalErrorInfoForm(TargetDeviceInfo[] targets)
        {
            if (InvokeRequired)
            {
                // Invoke blocks the download thread until the dialog has been closed and disposed
                // on the UI thread.
                Invoke(new Action<TargetDeviceInfo[]>(ShowModalErrorInfoForm), new object[] { targets });
                return;
            }
            // The shared list is emptied first so only this run's failures appear.
            MainApp.ErrorInfo.Clear();
            ErrInfoForm errInfForm = new ErrInfoForm(MainApp.ErrorInfo, CmnDefine.ErrorInformationFormStyle.ShowDetail);
            foreach (TargetDeviceInfo devInf in targets)
            {
                if (!DeviceCtrl.IsSuccess(devInf.Result))
                {
                    // Keyed by the dotted IP address text; the message comes from the DownloadLog
                    // task type and the detail code of the device's result.
                    MainApp.ErrorInfo.Add(ConvertIp.ToString(devInf.IpAddress.GetAddressBytes()),
                        errInfForm.GetErrorText((int)ErrInfoForm.eTaskTypes.DownloadLog, DeviceCtrl.GetDllErrDetail(devInf.Result)));
                }
            }
            errInfForm.ShowDialog(this);
            errInfForm.Dispose();
        }
        #endregion

        /// <summary>
        /// 画面の配置
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lstVwDevices.Location = new Point(8, 8);
            this.lstVwDevices.Size = new Size(640, 270);
            this.lstVwDevices.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.chkBxSelAll.Location = new Point(8, 284);
            this.chkBxSelAll.Size = new Size(300, 18);
            this.chkBxSelAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSelDeviceCnt.Location = new Point(494, 284);
            this.lblSelDeviceCnt.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Button[] rightButtons = { btnAdd, btnEdt, btnDel, btnOpenDeviceInfoFile, btnSaveDeviceInfoFile };
            for (int i = 0; i < rightButtons.Length; i++)
            {
                rightButtons[i].Location = new Point(660, 8 + 32 * i + ((3 <= i) ? 16 : 0));
                rightButtons[i].Size = new Size(90, 23);
                rightButtons[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            this.btnStart.Location = new Point(564, 312);
            this.btnClose.Location = new Point(660, 312);
            this.btnStart.Size = this.btnClose.Size = new Size(90, 23);
            this.btnStart.Anchor = this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.ClientSize = new Size(760, 344);
            this.Controls.AddRange(new Control[] { lstVwDevices, chkBxSelAll, lblSelDeviceCnt, btnAdd, btnEdt, btnDel,
                                                   btnOpenDeviceInfoFile, btnSaveDeviceInfoFile, btnStart, btnClose });
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
