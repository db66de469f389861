using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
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
            DirSendLog = 110000050,             // 結果ログの保存先フォルダ名（デスクトップ）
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
            msgErrNotCompleted = 600305208,     // 失敗した機器があります
            msgErrConnectionWithCode = 140000106,   // 機器と接続エラーが発生しました。エラーCode
            TitleError = 110212002,             // エラー
            TitleConfirm = 110211010,           // 確認
            TitleDuplicate = 140000000,         // 重複エラー
            msgErrDuplicate = 140000001,        // IPアドレスが重複しています
            msgErrNoDeviceAdded = 140000400,    // 追加できる機器がありません
            msgConfirmDelete = 140000014,       // 削除の確認
            msgConfirmClear = 140000015,        // 変更を破棄して開くか
            msgConfirmSave = 140000016,         // 変更を保存するか
            msgConfirmSave_SendCamMode = 140000017, // 変更を保存するか（送出カメラモード）
            msgErrLoadFile = 140000009,         // 機器一覧ファイルの読み込み失敗
            msgErrSaveFile = 140000010,         // 機器一覧ファイルの保存失敗
            FilterDeviceList = 170100301,       // 機器一覧ファイルのフィルター
            ExtDeviceList = 170200000,          // 機器一覧ファイルの拡張子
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

            // The columns follow CreateListViewByDevInfo (DeviceListColumn).
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnNo), 50);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnIPAddr), 100);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnModel), 80);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnMacAddr), 110);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnVersion), 50);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnSerialNo), 70);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnUserName), 60);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnHttpPort), 40);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnFtpPort), 40);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnTelnetPort), 40);
            this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)eWordIDs.ColumnResult), 340);

            m_OkTextColor = lstVwDevices.ForeColor;
            m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();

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
            while (true)
            {
                if (DialogResult.OK != form_info.ShowDialog(this))
                {
                    form_info.Dispose();
                    return;
                }
                List<DeviceInfoBasic> devInfos = new List<DeviceInfoBasic>();
                foreach (int ipAddr in form_info.GetIPv4AddrRange())
                {
                    DeviceInfoBasic devInfo = new DeviceInfoBasic();
                    devInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(ipAddr));
                    devInfo.HttpPort = form_info.HttpPortNo;
                    devInfo.FtpPort = form_info.FtpPortNo;
                    devInfo.UserName = form_info.UserName;
                    devInfo.Password = form_info.Password;
                    devInfo.Https = form_info.HttpState;
                    devInfos.Add(devInfo);
                }
                if (0 < AddDeviceInfomations(devInfos.ToArray()))
                {
                    break;
                }
                // Every address is listed already, or the list is full.
                ShowErrMsg((int)eWordIDs.msgErrNoDeviceAdded, (int)eWordIDs.TitleError);
                form_info.FocusCtrl = AcDeviceInfoForm.FocusControl.txtIPv4From;
            }
            form_info.Dispose();
            SettingModifyFlag = true;
            base.btnAdd_Click(sender, e);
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
            TargetDeviceInfo devInfo = (TargetDeviceInfo)item.Tag;
            int oldIpAddr = ConvertIp.ToInt(devInfo.IpAddress);

            AcDeviceInfoForm frm = new AcDeviceInfoForm(AcDeviceInfoForm.ExeKind.eFW, AcDeviceInfoForm.ShowStyle.eCamera, m_CountryIsCh);
            frm.Text = CmnForm.GetWord((int)eWordIDs.ColumnNo) + item.Text;
            frm.IPv4AddrFrom = oldIpAddr;
            frm.HttpPortNo = devInfo.HttpPort;
            frm.FtpPortNo = devInfo.FtpPort;
            frm.UserName = devInfo.UserName;
            frm.Password = devInfo.Password;
            frm.HttpState = devInfo.Https;
            // Keeping the device's own address is allowed; another listed address is not.
            while (true)
            {
                if (DialogResult.OK != frm.ShowDialog(this))
                {
                    frm.Dispose();
                    return;
                }
                if (oldIpAddr == frm.IPv4AddrFrom || !m_IPv4ListItemHash.ContainsKey(frm.IPv4AddrFrom))
                {
                    break;
                }
                ShowErrMsg((int)eWordIDs.msgErrDuplicate, (int)eWordIDs.TitleDuplicate);
                frm.FocusCtrl = AcDeviceInfoForm.FocusControl.txtIPv4From;
            }
            m_IPv4ListItemHash.Remove(oldIpAddr);
            m_IPv4ListItemHash.Add(frm.IPv4AddrFrom, item);

            devInfo.IpAddress = new IPAddress(ConvertIp.ToByteArray(frm.IPv4AddrFrom));
            devInfo.HttpPort = frm.HttpPortNo;
            devInfo.FtpPort = frm.FtpPortNo;
            devInfo.UserName = frm.UserName;
            devInfo.Password = frm.Password;
            devInfo.Https = frm.HttpState;
            frm.Dispose();

            item.SubItems[(int)DeviceListColumn.IPAddr].Text = ConvertIp.ToString(devInfo.IpAddress.GetAddressBytes());
            item.SubItems[(int)DeviceListColumn.UserName].Text = devInfo.UserName;
            item.SubItems[(int)DeviceListColumn.HttpPortNo].Text = Convert.ToString(devInfo.HttpPort);
            item.SubItems[(int)DeviceListColumn.FtpPortNo].Text = Convert.ToString(devInfo.FtpPort);
            // The previous result no longer holds for the changed device.
            item.SubItems[(int)DeviceListColumn.Result].Text = string.Empty;
            item.ImageIndex = -1;
            item.ForeColor = m_OkTextColor;

            SettingModifyFlag = true;
            ShowIconIPAddrColumn();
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
            if (DialogResult.No == ShowConfirmMsg((int)eWordIDs.msgConfirmDelete, (int)eWordIDs.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1))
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
                if (DialogResult.No == ShowConfirmMsg((int)eWordIDs.msgConfirmClear, (int)eWordIDs.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
            }
            string fileName = string.Empty;
            if (DialogResult.OK == ShowFileSelectDialog(false, (int)eWordIDs.FilterDeviceList, (int)eWordIDs.ExtDeviceList, ref fileName))
            {
                LoadDeviceList(fileName, false);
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
            int nSelected = this.lstVwDevices.SelectedItems.Count;
            this.btnEdt.Enabled = (1 == nSelected);
            this.btnDel.Enabled = (0 < nSelected);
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
            if (!SettingModifyFlag)
            {
                return;
            }
            int pass = m_IsSendCamMode ? (int)eWordIDs.msgConfirmSave_SendCamMode : (int)eWordIDs.msgConfirmSave;
            DialogResult dRes = ShowConfirmMsg(pass, (int)eWordIDs.TitleConfirm, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
            if (DialogResult.Cancel == dRes || (DialogResult.Yes == dRes && !SaveDeviceList()))
            {
                e.Cancel = true;
            }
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
        /// 一覧にない機器を追加する（一覧は最大 1024 台）.
        /// </summary>
        /// <returns>追加した台数</returns>
        internal int AddDeviceInfomations(DeviceInfoBasic[] devInfos)
        {
            List<ListViewItem> rows = new List<ListViewItem>();
            foreach (DeviceInfoBasic devInfo in devInfos)
            {
                int ipAddr = ConvertIp.ToInt(devInfo.IpAddress);
                if (MAX_DEVICES <= this.lstVwDevices.Items.Count + rows.Count)
                {
                    break;
                }
                if (m_IPv4ListItemHash.ContainsKey(ipAddr) || 0 != CheckParam.IpValid(ipAddr, 0, 0, 1))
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
            ShowIconIPAddrColumn();
            ShowIconModelColumn();
            ChangedDeviceInfoCount();
            return rows.Count;
        }

        /// <summary>
        /// 機器一覧ファイル (CSV) を読み、一覧をその内容にする.
        /// </summary>
        /// <param name="pathFileName">機器一覧ファイル</param>
        /// <param name="encryption">送出カメラモードで渡された暗号化ファイル</param>
        /// <returns>true: 読めた</returns>
        internal bool LoadDeviceList(string pathFileName, bool encryption)
        {
            DeviceInfoBasic[] devInfos = null;
            DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
            devCsvCtrl.Encryption = encryption;
            if (!devCsvCtrl.IsSuccess(devCsvCtrl.Load(pathFileName, ref devInfos)))
            {
                ShowErrMsg((int)eWordIDs.msgErrLoadFile, (int)eWordIDs.TitleError);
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
            if (DialogResult.OK != ShowFileSelectDialog(true, (int)eWordIDs.FilterDeviceList, (int)eWordIDs.ExtDeviceList, ref fileName))
            {
                return false;
            }
            return SaveDeviceList(fileName);
        }

        /// <summary>
        /// 機器一覧ファイル (CSV) に書く.
        /// </summary>
        /// <returns>true: 書けた</returns>
        internal bool SaveDeviceList(string fileName)
        {
            DeviceInfoBasic[] devInfos = new DeviceInfoBasic[this.lstVwDevices.Items.Count];
            for (int i = 0; i < devInfos.Length; i++)
            {
                devInfos[i] = (DeviceInfoBasic)this.lstVwDevices.Items[i].Tag;
            }
            DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
            if (!devCsvCtrl.IsSuccess(devCsvCtrl.Save(fileName, devInfos)))
            {
                ShowErrMsg((int)eWordIDs.msgErrSaveFile, (int)eWordIDs.TitleError);
                return false;
            }
            SettingModifyFlag = false;
            return true;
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
        private void ChangedDeviceInfoCount()
        {
            bool bDevices = (0 < this.lstVwDevices.Items.Count);
            this.btnStart.Enabled = bDevices && !string.IsNullOrEmpty(m_strSetupFile);
            this.btnSaveDeviceInfoFile.Enabled = bDevices;
            this.btnAdd.Enabled = (MAX_DEVICES > this.lstVwDevices.Items.Count);
            lstVwDevices_SelectedIndexChanged(this.lstVwDevices, EventArgs.Empty);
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
            int nTargetCnt = targets.Length;

            DisposeProgressForm();
            ShowProgressForm(CmnDefine.ProgressFormStyle.ModelessProgressBarStyle, (int)eWordIDs.Title, (int)eWordIDs.Title);
            SetProgressBarRange(0, 10000);
            SetProgressControlText(CmnDefine.eControls.msgText, 0, CmnForm.GetWord((int)eWordIDs.ColumnIPAddr));
            SetProgressControlText(CmnDefine.eControls.msgText, 1, CmnForm.GetWord((int)eWordIDs.ColumnModel));
            SetProgressControlText(CmnDefine.eControls.msgText, 2, CmnForm.GetWord((int)eWordIDs.ColumnMacAddr));
            SetProgressControlText(CmnDefine.eControls.msgText, 3, CmnForm.GetWord((int)eWordIDs.ColumnVersion));
            SetProgressControlText(CmnDefine.eControls.msgText, 5, CmnForm.GetWord((int)eWordIDs.ColumnError));
            foreach (TargetDeviceInfo devInf in targets)
            {
                AddDeviceOnProgressForm((eSaDeviceKinds)devInf.DevType, devInf.ModelNo, ConvertIp.ToInt(devInf.IpAddress));
            }
            SetProgressMaxDeviceCount(nTargetCnt);
            ProgressBarEachIncrementPercent = 10000 / nTargetCnt;

            m_dtTranStart = DateTime.Now;
            SetProgressControlText(CmnDefine.eControls.statusMsgText, string.Format(null, CmnForm.GetWord((int)eWordIDs.DtTranStart), m_dtTranStart.ToString()));
            SetProgressControlText(CmnDefine.eControls.statusMsg2Text, string.Format(null, CmnForm.GetWord((int)eWordIDs.DtTranFinish), CmnForm.GetWord((int)eWordIDs.BarBar)));
            SetProgressMsgText(m_strSetupFile);
            SharedInstance.AppLog.Write("UploadProperty start: " + m_strSetupFile);

            int rtn = DeviceCtrl.UploadProperty(targets, m_strSetupFile, new DeviceCtrl.DelegateCallbackChangedExecuteState(this.CallbackChangedExecuteState));
            SharedInstance.AppLog.Write("UploadProperty end: " + rtn);

            m_dtTranFinish = DateTime.Now;
            SetProgressControlText(CmnDefine.eControls.statusMsg2Text, string.Format(null, CmnForm.GetWord((int)eWordIDs.DtTranFinish), m_dtTranFinish.ToString()));
            EnableProgressFromClose(true);
            PlayProgressAnimation(false);
            SetProgressBarPos(10000);

            // Create a sendlogFile directory, and save the logs.
            string dirSendLogPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), CmnForm.GetWord((int)eWordIDs.DirSendLog));
            dirSendLogPath = Path.Combine(dirSendLogPath, m_dtTranStart.ToString("yyyyMMdd_HHmmss"));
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
                writer.WriteLine(CmnForm.GetWord((int)eWordIDs.ColumnIPAddr) + "\t" + CmnForm.GetWord((int)eWordIDs.ColumnResult));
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

        /// <summary>
        /// 結果の列と進捗画面のエラーテキスト: 成功は空、失敗はエラー詳細（HTTP のステータスか接続エラー）付きの接続エラー.
        /// </summary>
        public override string ChangeErrorText(int nErrorCode)
        {
            if (DeviceCtrl.IsSuccess(nErrorCode))
            {
                return string.Empty;
            }
            return string.Format(null, CmnForm.GetWord((int)eWordIDs.msgErrConnectionWithCode), DeviceCtrl.GetDllErrDetail(nErrorCode));
        }

        #endregion
    }
}
