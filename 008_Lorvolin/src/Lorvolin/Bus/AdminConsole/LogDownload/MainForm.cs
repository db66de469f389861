using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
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
            Title = 110000066,                  // 設定ファイルとログのダウンロード
            BarBar = 110000002,                 // --
            DirSendLog = 110000050,             // 保存先フォルダ名（デスクトップ）
            ColumnNo = 130000121,               // 番号
            ColumnIPAddr = 600116001,           // IPアドレス
            ColumnModel = 130000122,            // 機器種別
            ColumnMacAddr = 130000124,          // MACアドレス
            ColumnVersion = 130000139,          // バージョン
            ColumnSerialNo = 130000116,         // シリアル番号
            ColumnUserName = 30005007,          // ユーザー名
            ColumnHttpPort = 30005005,          // HTTPポート番号
            ColumnFtpPort = 30005006,           // FTPポート番号
            ColumnTelnetPort = 110240005,       // TELNETポート番号
            ColumnResult = 130000128,           // 結果
            ColumnError = 110215002,            // エラー内容
            DtTranStart = 130000200,            // 開始日時
            DtTranFinish = 130000201,           // 終了日時
            msgCompleted = 130000114,           // 完了
            TitleCompleted = 130000115,         // 完了タイトル
            msgErrConnectionWithCode = 140000106,   // 機器と接続エラーが発生しました。エラーCode({0})
            TitleError = 110212002,             // エラー
            TitleConfirm = 110211010,           // 確認
            TitleDuplicate = 140000000,         // 重複エラー
            msgErrDuplicate = 140000001,        // IPアドレスが重複しています
            msgConfirmDelete = 140000014,       // 削除の確認
            msgConfirmClear = 140000015,        // 変更を破棄して開くか
            msgConfirmSave = 140000016,         // 変更を保存するか
            msgErrLoadFile = 140000009,         // 機器一覧ファイルの読み込み失敗
            msgErrSaveFile = 140000010,         // 機器一覧ファイルの保存失敗
            FilterDeviceList = 170100301,       // 機器一覧ファイルのフィルター
            ExtDeviceList = 170200000,          // 機器一覧ファイルの拡張子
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
            m_bSetup = IsFlagOn(setupFlag);
            m_bLog = IsFlagOn(logFlag);
            m_bOneShot = IsFlagOn(oneShotFlag);
            // With none of them on, the user chooses in StartForm.
            m_bArgsGiven = m_bSetup || m_bLog || m_bOneShot;

            // The columns follow CreateListViewByDevInfo (DeviceListColumn).
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnNo), 50);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnIPAddr), 110);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnModel), 90);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnMacAddr), 120);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnVersion), 60);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnSerialNo), 80);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnUserName), 70);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnHttpPort), 50);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnFtpPort), 50);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnTelnetPort), 50);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)WordId.ColumnResult), 250);

            m_OkTextColor = lstVwDevices.ForeColor;
            m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();

            // コールバック関数定義
            callBackPopupMenuOnStartDeviceApproach = new CmnMainFormWithDeviceList.CallbackPopupMenuOnStart(OnStartDownloadLog);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            ChangedDeviceInfoCount();
        }

        /// <summary>
        /// 起動引数の取得指定: "1" または True（大文字小文字を問わない）で取得する.
        /// </summary>
        private static bool IsFlagOn(string flag)
        {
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
            if (!string.IsNullOrEmpty(m_strListFile))
            {
                LoadDeviceList(m_strListFile);
            }
        }

        /// <summary>
        /// 追加: 機器一つ、または IP アドレスの範囲を追加する. 一台も追加できなければ入力に戻る.
        /// </summary>
        protected override void btnAdd_Click(object sender, EventArgs e)
        {
            DeviceInfoForm form = new DeviceInfoForm(CmnDeviceInfoForm.DeviceTypes.All, CmnDeviceInfoForm.ShowStyle.Entry);
            while (true)
            {
                if (DialogResult.OK != form.ShowDialog(this))
                {
                    form.Dispose();
                    return;
                }
                List<DeviceInfoBasic> devInfos = new List<DeviceInfoBasic>();
                foreach (int ipAddr in form.GetIPv4AddrRange())
                {
                    DeviceInfoBasic devInfo = new DeviceInfoBasic();
                    devInfo.IpAddress = new System.Net.IPAddress(ConvertIp.ToByteArray(ipAddr));
                    devInfo.HttpPort = form.HttpPortNo;
                    devInfo.FtpPort = form.FtpPortNo;
                    devInfo.TelnetPort = form.TelnetPortNo;
                    devInfo.UserName = form.UserName;
                    devInfo.Password = form.Password;
                    devInfos.Add(devInfo);
                }
                if (0 < AddDeviceInfomations(devInfos.ToArray()))
                {
                    break;
                }
                // Every address is listed already.
                ShowErrMsg((int)WordId.msgErrDuplicate, (int)WordId.TitleDuplicate);
            }
            form.Dispose();
            base.btnAdd_Click(sender, e);
        }

        /// <summary>
        /// 編集: 選択した一台の機器情報を変える. 変えた機器の前回の結果は消す.
        /// </summary>
        protected override void btnEdt_Click(object sender, EventArgs e)
        {
            if (1 != this.lstVwDevices.SelectedItems.Count)
            {
                return;
            }
            ListViewItem item = this.lstVwDevices.SelectedItems[0];
            TargetDeviceInfo devInfo = (TargetDeviceInfo)item.Tag;
            int oldIpAddr = ConvertIp.ToInt(devInfo.IpAddress);

            DeviceInfoForm form = new DeviceInfoForm(CmnDeviceInfoForm.DeviceTypes.All, CmnDeviceInfoForm.ShowStyle.Edit);
            form.IPv4AddrFrom = oldIpAddr;
            form.HttpPortNo = devInfo.HttpPort;
            form.FtpPortNo = devInfo.FtpPort;
            form.TelnetPortNo = devInfo.TelnetPort;
            form.UserName = devInfo.UserName;
            form.Password = devInfo.Password;
            // Keeping the device's own address is allowed; another listed address is not.
            while (true)
            {
                if (DialogResult.OK != form.ShowDialog(this))
                {
                    form.Dispose();
                    return;
                }
                if (oldIpAddr == form.IPv4AddrFrom || !m_IPv4ListItemHash.ContainsKey(form.IPv4AddrFrom))
                {
                    break;
                }
                ShowErrMsg((int)WordId.msgErrDuplicate, (int)WordId.TitleDuplicate);
            }
            m_IPv4ListItemHash.Remove(oldIpAddr);
            m_IPv4ListItemHash.Add(form.IPv4AddrFrom, item);

            devInfo.IpAddress = new System.Net.IPAddress(ConvertIp.ToByteArray(form.IPv4AddrFrom));
            devInfo.HttpPort = form.HttpPortNo;
            devInfo.FtpPort = form.FtpPortNo;
            devInfo.TelnetPort = form.TelnetPortNo;
            devInfo.UserName = form.UserName;
            devInfo.Password = form.Password;
            form.Dispose();

            item.SubItems[(int)DeviceListColumn.IPAddr].Text = ConvertIp.ToString(devInfo.IpAddress.GetAddressBytes());
            item.SubItems[(int)DeviceListColumn.UserName].Text = devInfo.UserName;
            item.SubItems[(int)DeviceListColumn.HttpPortNo].Text = Convert.ToString(devInfo.HttpPort);
            item.SubItems[(int)DeviceListColumn.FtpPortNo].Text = Convert.ToString(devInfo.FtpPort);
            item.SubItems[(int)DeviceListColumn.TelnetPortNo].Text = Convert.ToString(devInfo.TelnetPort);
            // The previous result no longer holds for the changed device.
            item.SubItems[(int)DeviceListColumn.Result].Text = string.Empty;
            item.ImageIndex = -1;
            item.ForeColor = m_OkTextColor;

            SettingModifyFlag = true;
            base.btnEdt_Click(sender, e);
        }

        /// <summary>
        /// 削除: 選択した機器を一覧から消し、番号を振り直す.
        /// </summary>
        protected override void btnDel_Click(object sender, EventArgs e)
        {
            if (0 >= this.lstVwDevices.SelectedItems.Count)
            {
                return;
            }
            if (DialogResult.No == ShowConfirmMsg((int)WordId.msgConfirmDelete, (int)WordId.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1))
            {
                return;
            }
            ListViewItem[] selected = new ListViewItem[this.lstVwDevices.SelectedItems.Count];
            this.lstVwDevices.SelectedItems.CopyTo(selected, 0);
            foreach (ListViewItem item in selected)
            {
                m_IPv4ListItemHash.Remove(ConvertIp.ToInt(((DeviceInfoBasic)item.Tag).IpAddress));
                this.lstVwDevices.Items.Remove(item);
            }
            for (int i = 0; i < this.lstVwDevices.Items.Count; i++)
            {
                this.lstVwDevices.Items[i].Text = string.Format(null, "{0,3:D}", i + 1);
            }
            SettingModifyFlag = true;
            ChangedDeviceInfoCount();
            base.btnDel_Click(sender, e);
        }

        /// <summary>
        /// 開く: 変更を破棄してよいか確かめてから、機器一覧ファイルを読む.
        /// </summary>
        protected override void btnOpenDeviceInfoFile_Click(object sender, EventArgs e)
        {
            if (SettingModifyFlag)
            {
                if (DialogResult.No == ShowConfirmMsg((int)WordId.msgConfirmClear, (int)WordId.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
            }
            string fileName = string.Empty;
            if (DialogResult.OK == ShowFileSelectDialog(false, (int)WordId.FilterDeviceList, (int)WordId.ExtDeviceList, ref fileName))
            {
                LoadDeviceList(fileName);
            }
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
            int nSelected = this.lstVwDevices.SelectedItems.Count;
            this.btnEdt.Enabled = (1 == nSelected);
            this.btnDel.Enabled = (0 < nSelected);
        }

        /// <summary>
        /// 閉じる: 一覧に保存していない変更があれば保存するか確かめる.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!SettingModifyFlag)
            {
                return;
            }
            DialogResult dRes = ShowConfirmMsg((int)WordId.msgConfirmSave, (int)WordId.TitleConfirm, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
            if (DialogResult.Cancel == dRes || (DialogResult.Yes == dRes && !SaveDeviceList()))
            {
                e.Cancel = true;
            }
        }
        #endregion

        #region 機器一覧
        /// <summary>
        /// 一覧にない機器を追加する.
        /// </summary>
        /// <returns>追加した台数</returns>
        private int AddDeviceInfomations(DeviceInfoBasic[] devInfos)
        {
            List<ListViewItem> rows = new List<ListViewItem>();
            foreach (DeviceInfoBasic devInfo in devInfos)
            {
                int ipAddr = ConvertIp.ToInt(devInfo.IpAddress);
                if (m_IPv4ListItemHash.ContainsKey(ipAddr))
                {
                    continue;
                }
                ListViewItem lvItem = CreateListViewByDevInfo(this.lstVwDevices.Items.Count + rows.Count + 1, devInfo);
                m_IPv4ListItemHash.Add(ipAddr, lvItem);
                rows.Add(lvItem);
            }
            // ItemChecked is unhooked so that each new row does not recount the selection.
            this.lstVwDevices.ItemChecked -= eventListViewItemChecked;
            this.lstVwDevices.Items.AddRange(rows.ToArray());
            this.lstVwDevices.ItemChecked += eventListViewItemChecked;
            ShowIconModelColumn();
            ChangedDeviceInfoCount();
            return rows.Count;
        }

        /// <summary>
        /// 機器一覧ファイル (CSV) を読み、一覧をその内容にする.
        /// </summary>
        /// <returns>true: 読めた</returns>
        private bool LoadDeviceList(string pathFileName)
        {
            DeviceInfoBasic[] devInfos = null;
            DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
            if (!devCsvCtrl.IsSuccess(devCsvCtrl.Load(pathFileName, ref devInfos)))
            {
                ShowErrMsg((int)WordId.msgErrLoadFile, (int)WordId.TitleError);
                return false;
            }
            this.lstVwDevices.Items.Clear();
            m_IPv4ListItemHash.Clear();
            AddDeviceInfomations(devInfos);
            base.btnOpenDeviceInfoFile_Click(this, EventArgs.Empty);
            SettingModifyFlag = false;
            return true;
        }

        /// <summary>
        /// 保存先を尋ね、機器一覧ファイル (CSV) に書く.
        /// </summary>
        /// <returns>true: 書けた</returns>
        private bool SaveDeviceList()
        {
            string fileName = string.Empty;
            if (DialogResult.OK != ShowFileSelectDialog(true, (int)WordId.FilterDeviceList, (int)WordId.ExtDeviceList, ref fileName))
            {
                return false;
            }
            DeviceInfoBasic[] devInfos = new DeviceInfoBasic[this.lstVwDevices.Items.Count];
            for (int i = 0; i < devInfos.Length; i++)
            {
                devInfos[i] = (DeviceInfoBasic)this.lstVwDevices.Items[i].Tag;
            }
            DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
            if (!devCsvCtrl.IsSuccess(devCsvCtrl.Save(fileName, devInfos)))
            {
                ShowErrMsg((int)WordId.msgErrSaveFile, (int)WordId.TitleError);
                return false;
            }
            SettingModifyFlag = false;
            return true;
        }

        /// <summary>
        /// 機器があるときだけ開始と保存ができる.
        /// </summary>
        private void ChangedDeviceInfoCount()
        {
            bool bDevices = (0 < this.lstVwDevices.Items.Count);
            this.btnStart.Enabled = bDevices;
            this.btnSaveDeviceInfoFile.Enabled = bDevices;
            lstVwDevices_SelectedIndexChanged(this.lstVwDevices, EventArgs.Empty);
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
            if (null == targets || 0 >= targets.Length)
            {
                return;
            }
            if (!m_bArgsGiven)
            {
                StartForm form = new StartForm();
                if (DialogResult.OK != form.ShowDialog(this))
                {
                    form.Dispose();
                    return;
                }
                m_bSetup = form.ChkBoxSetup;
                m_bLog = form.ChkBoxLog;
                m_bOneShot = form.ChkBox1Shot;
                form.Dispose();
            }
            Thread thDownload = new Thread(new ParameterizedThreadStart(this.ThreadDownloadLog));
            thDownload.IsBackground = true;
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

            DisposeProgressForm();
            ShowProgressForm(CmnDefine.ProgressFormStyle.Normal, (int)WordId.Title, (int)WordId.BarBar);
            SetProgressBarRange(0, 10000);
            SetProgressControlText(CmnDefine.eControls.msgText, 0, CmnForm.GetWord((int)WordId.ColumnIPAddr));
            SetProgressControlText(CmnDefine.eControls.msgText, 1, CmnForm.GetWord((int)WordId.ColumnModel));
            SetProgressControlText(CmnDefine.eControls.msgText, 2, CmnForm.GetWord((int)WordId.ColumnMacAddr));
            SetProgressControlText(CmnDefine.eControls.msgText, 3, CmnForm.GetWord((int)WordId.ColumnVersion));
            SetProgressControlText(CmnDefine.eControls.msgText, 5, CmnForm.GetWord((int)WordId.ColumnError));
            foreach (TargetDeviceInfo devInf in targets)
            {
                AddDeviceOnProgressForm((eSaDeviceKinds)devInf.DevType, devInf.ModelNo, ConvertIp.ToInt(devInf.IpAddress));
            }
            SetProgressMaxDeviceCount(nTargetCnt);
            ProgressBarEachIncrementPercent = 10000 / nTargetCnt;

            m_dtTranStart = DateTime.Now;
            SetProgressControlText(CmnDefine.eControls.statusMsgText, string.Format(null, CmnForm.GetWord((int)WordId.DtTranStart), m_dtTranStart.ToString()));
            SetProgressControlText(CmnDefine.eControls.statusMsg2Text, string.Format(null, CmnForm.GetWord((int)WordId.DtTranFinish), CmnForm.GetWord((int)WordId.BarBar)));

            // The files go under a desktop folder named after the start time, as FirmVerUp's
            // result log; the progress message shows where.
            string saveFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), CmnForm.GetWord((int)WordId.DirSendLog));
            saveFolder = Path.Combine(saveFolder, m_dtTranStart.ToString("yyyyMMdd_HHmmss"));
            SetProgressMsgText(saveFolder);
            SharedInstance.AppLog.Write("DownloadLog start: " + saveFolder);

            // The device kind decides whether a JPEG is taken (cameras only), so it is read first.
            DeviceCtrl.StGetInfo[] infos = null;
            DeviceCtrl.GetInfo(targets, ref infos);
            for (int i = 0; i < nTargetCnt; i++)
            {
                if (null != infos && null != infos[i])
                {
                    int nDevType = targets[i].DevType;
                    int nModelNo = targets[i].ModelNo;
                    DeviceInfoBasic.ChangeModelNo(infos[i].name, ref nDevType, ref nModelNo);
                    targets[i].DevType = nDevType;
                    targets[i].ModelNo = nModelNo;
                    targets[i].ModelName = infos[i].name;
                    targets[i].Version = infos[i].ver;
                    targets[i].SerialNo = infos[i].serialNo;
                    targets[i].MacAddr = ConvertMAC.ToByteArry(infos[i].mac);
                }
            }

            int rtn = DeviceCtrl.DownloadLog(targets, saveFolder, m_bSetup, m_bLog, m_bOneShot, new DeviceCtrl.DelegateCallbackChangedExecuteState(this.CallbackChangedExecuteState));
            SharedInstance.AppLog.Write("DownloadLog end: " + rtn);

            // The action log goes beside the downloaded files.
            try
            {
                File.Copy(SharedInstance.AppLog.LogFileName, Path.Combine(saveFolder, "LogDownloadAction.log"), true);
            }
            catch (Exception)
            {
            }

            m_dtTranFinish = DateTime.Now;
            SetProgressControlText(CmnDefine.eControls.statusMsg2Text, string.Format(null, CmnForm.GetWord((int)WordId.DtTranFinish), m_dtTranFinish.ToString()));
            EnableProgressFromClose(true);
            PlayProgressAnimation(false);
            SetProgressBarPos(10000);
            EnableControl(CmnDefine.eControls.closeButton, true);

            if (DeviceCtrl.IsSuccess(rtn))
            {
                ShowMsg(CmnForm.GetWord((int)WordId.msgCompleted) + "\n" + saveFolder, CmnForm.GetWord((int)WordId.TitleCompleted));
            }
            else
            {
                ShowModalErrorInfoForm(targets);
            }
            ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();
        }

        /// <summary>
        /// 機器ごとの状態通知: 進捗画面と、終わった機器の一覧の行（機器情報と結果）を変える.
        /// </summary>
        protected void CallbackChangedExecuteState(TargetDeviceInfo devInf)
        {
            CallbackChangedDeviceState(devInf);
            if (eProgressDeviceStates.COMP == devInf.DeviceState)
            {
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
                Invoke(new Action<TargetDeviceInfo[]>(ShowModalErrorInfoForm), new object[] { targets });
                return;
            }
            MainApp.ErrorInfo.Clear();
            ErrInfoForm errInfForm = new ErrInfoForm(MainApp.ErrorInfo, CmnDefine.ErrorInformationFormStyle.ShowDetail);
            foreach (TargetDeviceInfo devInf in targets)
            {
                if (!DeviceCtrl.IsSuccess(devInf.Result))
                {
                    MainApp.ErrorInfo.Add(ConvertIp.ToString(devInf.IpAddress.GetAddressBytes()),
                        errInfForm.GetErrorText((int)ErrInfoForm.eTaskTypes.DownloadLog, DeviceCtrl.GetDllErrDetail(devInf.Result)));
                }
            }
            errInfForm.ShowDialog(this);
            errInfForm.Dispose();
        }

        /// <summary>
        /// 結果の列と進捗画面のエラーテキスト: 成功は空、失敗はエラーコード付きの接続エラー.
        /// </summary>
        public override string ChangeErrorText(int nErrorCode)
        {
            if (DeviceCtrl.IsSuccess(nErrorCode))
            {
                return string.Empty;
            }
            return string.Format(null, CmnForm.GetWord((int)WordId.msgErrConnectionWithCode), DeviceCtrl.GetDllErrDetail(nErrorCode));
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
