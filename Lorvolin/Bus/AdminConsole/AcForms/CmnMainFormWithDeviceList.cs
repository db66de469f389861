using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcFileIO;
using Lorvolin.Bus.AdminConsole.AcRecCamCtrl;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// Each row is reachable in two ways: by position in lstVwDevices.Items and by IPv4 address, as
    /// an int, in m_IPv4ListItemHash. Every add, edit, delete and load below updates both, so a
    /// lookup by address finds the row that is shown.
    /// </summary>
    public class CmnMainFormWithDeviceList : CmnMainForm
    {
        /// <summary>
        /// Word ids passed to GetWord to fetch display text. Each value is a key into that text
        /// table, so changing a value changes which text appears.
        /// </summary>
        protected enum WordId
        {
            Dummy = 0,
            PopupMenuTargetAll = 30000000,          // メニュー表示（全てのデバイス）
            PopupMenuTargetError = 30000001,        // メニュー表示（エラーでないデバイス）
            PopupMenuTargetCheckBox = 30000002,     // メニュー表示（チェックボックスを選択されたデバイス）
            LblAllSelectAllUnselect = 30000100,     // リストビューのチェックボックス全選択／全解除チェックボックス
            LblSelectedCount = 30000101,            // リストビューのチェックボックス選択結果
            ButtonAdd = 30000102,                   // 追加ボタン
            ButtonEdit = 30000103,                  // 編集ボタン
            ButtonDelete = 30000104,                // 削除ボタン
            ButtonOpen = 30000105,                  // オープンボタン
            ButtonSave = 30000106,                  // セーブボタン
            ButtonStart = 30000107,                 // 開始ボタン
            ButtonClose = 30000108,                 // 閉じるボタン
            ButtonSearch = 30000109,                // 検索ボタン
            BarBar = 110000002,                     // 不明な項目の表示（--）
            ProgressTitleLoadingSetupFile = 30001005,   // ファイルロードのプログレスのタイトル
            ProgressMessageLoadingSetupFile = 30001006, // ファイルロードのプログレスのメッセージ
            DirSendLog = 110000050,                 // 結果の保存先フォルダ名（デスクトップ）
            ColumnNo = 130000121,                   // 番号
            ColumnIPAddr = 110230003,               // IPアドレス
            ColumnModel = 130000122,                // 機器種別
            ColumnMacAddr = 130000124,              // MACアドレス
            ColumnVersion = 130000139,              // バージョン
            ColumnSerialNo = 130000116,             // シリアル番号
            ColumnUserName = 30005007,              // ユーザー名
            ColumnHttpPort = 30005005,              // HTTPポート番号
            ColumnFtpPort = 30005006,               // FTPポート番号
            ColumnTelnetPort = 110240005,           // TELNETポート番号
            ColumnResult = 130000128,               // 結果
            ColumnError = 110215002,                // エラー内容
            DtTranStart = 130000200,                // 開始日時
            DtTranFinish = 130000201,               // 終了日時
            msgErrConnectionWithCode = 140000106,   // 機器と接続エラーが発生しました。エラーCode({0})
            TitleError = 110212002,                 // エラー
            TitleConfirm = 110211010,               // 確認
            TitleDuplicate = 140000000,             // 重複エラー
            msgErrDuplicate = 140000001,            // IPアドレスが重複しています
            msgConfirmDelete = 140000014,           // 削除の確認
            msgConfirmClear = 140000015,            // 変更を破棄して開くか
            msgErrLoadFile = 140000009,             // 機器一覧ファイルの読み込み失敗
            msgErrSaveFile = 140000010,             // 機器一覧ファイルの保存失敗
            FilterDeviceList = 170100301,           // 機器一覧ファイルのフィルター
            ExtDeviceList = 170200000,              // 機器一覧ファイルの拡張子
        }

        /// <summary>
        /// Chooses which rows GetTargetDeviceInfoCollection returns. AllDevice has the same value
        /// as All, and eTARGET_ALL_DEVICE_INFO_VERSION_CONFIRMED the same value as CheckedCheckBox,
        /// so code that compares values cannot tell those names apart.
        /// </summary>
        protected enum TargetDevice
        {
            All,                                // 全てのデバイス
            /// <summary>
            /// In GetTargetDeviceInfoCollection this choice returns only the rows whose icon is
            /// StateNG.
            /// </summary>
            Error,                              // 開始処理がエラーで終了したデバイス、または、開始処理対象外になっているデバイス
            CheckedCheckBox,                    // 開始処理対象にチェックボックスが入っているデバイス
            /// <summary>
            /// Rows painted LightSteelBlue never stay checked, because chkBxSelAll_CheckedChanged
            /// and lstVwDevices_ItemChecked both force them off.
            /// </summary>
            EnabledDevice,                      // 選択不可（LightSteelBlue）でないデバイス

            AllDevice = All,
            eTARGET_ALL_DEVICE_INFO_VERSION_CONFIRMED = CheckedCheckBox
        }

        protected enum ThreadOpenNetworkInformationParam
        {
            FileType = 0,                       // PtcWareDevList.xml のパス
            NameFolderOrFile,                   // IndivAdjust.ini、商品、機能を保存するフォルダー名
            /// <summary>
            /// Max equals the number of entries before it, which is 2.
            /// </summary>
            Max                                 // 上記項目の個数
        };

        protected ListView lstVwDevices;
        protected CheckBox chkBxSelAll;
        protected Label lblSelDeviceCnt;
        /// <summary>
        /// The ItemChecked and select-all CheckedChanged handlers are kept in fields. Code that
        /// changes many check marks at once can then detach the same delegate and reattach it
        /// afterwards, which avoids a recount for each row and a loop between the list and the
        /// select-all box.
        /// </summary>
        protected ItemCheckedEventHandler eventListViewItemChecked;
        protected EventHandler eventChkBxSelAllCheckedChanged;
        protected Button btnAdd;
        protected Button btnEdt;
        protected Button btnDel;
        protected Button btnOpenDeviceInfoFile;
        protected Button btnSaveDeviceInfoFile;
        protected Button btnStart;
        protected Button btnClose;
        protected Button btnSearch;
        protected Button btnOption;

        /// <summary>
        /// True shows the devices reached by HTTPS in bold (ShowIconIPAddrColumn).
        /// </summary>
        private bool m_bShowHttpIcon;

        /// <summary>
        /// OnSelectedPopupMenuOnStartButton calls this with the chosen target, and a derived form
        /// assigns it to run its start work. While it is null, a menu pick only records
        /// TargetDeviceType.
        /// </summary>
        protected delegate void CallbackPopupMenuOnStart(TargetDevice typ);
        protected CallbackPopupMenuOnStart callBackPopupMenuOnStartDeviceApproach;

        /// <summary>
        /// Last target picked from the Start popup menu. It is readable through TargetDeviceType.
        /// </summary>
        private TargetDevice targetDeviceType;
        private TargetDeviceInfo[] targetDeviceInfos;

        /// <summary>
        /// Icons for the Start popup menu. The constructor adds them so that indexes 0, 1 and 2
        /// hold ALL, StateNG and Options, and btnStart_Click picks 2 and 1 by position.
        /// </summary>
        private ImageList popupMenuImageList;
        /// <summary>
        /// True when some row ended with an error. ApplyResultToDeviceList sets it on a failed
        /// result, btnEdt_Click and btnDel_Click recompute it from StateNG icons, and
        /// ShowOpenedDeviceList clears it. btnStart_Click enables the error-device menu item only
        /// while it is true.
        /// </summary>
        private bool flagExistErrorTerminatedDevices;
        /// <summary>
        /// Set by MouseDown when Clicks is 2 and cleared before the double-click toggle. While it is
        /// set, ItemCheck inverts the change the list itself requests.
        /// </summary>
        private bool _doubleClicked; // ダブルクリックフラグ

        #region 列ソート用
        /// <summary>
        /// These delegate types match the signatures of the methods they wrap, so Invoke can rerun
        /// each method on the UI thread with the same arguments.
        /// </summary>
        private delegate void DelegateApplyResultToDeviceList2(Lorvolin.Bus.AdminConsole.AcCommon.DeviceInfoBasic deviceInfo, int nColNoResult, Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.DelegateIsSuccess isSuccess);
        protected delegate void DelegateApplyResultToDeviceList3(Lorvolin.Bus.AdminConsole.AcCommon.DeviceInfoBasic deviceInfo, string serialNo, Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin.DelegateIsSuccess isSuccess);

        // クリックした列番号(0始まり)を保持する
        private int _sortColumnDeviceList = 0;

        /// <summary>
        /// Each of these delegates lets its method call itself again through Invoke when a worker
        /// thread calls it.
        /// </summary>
        private delegate bool DelegateCheckErrorTerminatedDevices();
        private delegate TargetDeviceInfo[] DelegateGetTargetDeviceInfoCollection(TargetDevice typ);
        private delegate void DelegateShowSelectedDeviceCount(int checkedDeviceCount);
        #endregion

        #region プロパティー

        /// <summary>
        /// Read-only here. It changes only through OnSelectedPopupMenuOnStartButton.
        /// </summary>
        protected TargetDevice TargetDeviceType
        {
            get { return this.targetDeviceType; }
        }

        protected TargetDeviceInfo[] TargetDeviceInfos
        {
            get { return this.targetDeviceInfos; }
            set { this.targetDeviceInfos = value; }
        }

        protected bool ExistErrorTerminatedDevices
        {
            get { return this.flagExistErrorTerminatedDevices; }
            set { this.flagExistErrorTerminatedDevices = value; }
        }

        /// <summary>
        /// HTTPSで接続する機器を表示で区別するか
        /// </summary>
        protected bool IsShowHttpIcon
        {
            get { return this.m_bShowHttpIcon; }
            set { this.m_bShowHttpIcon = value; }
        }

        #endregion

        #region 列ソート用

        // 列ソートキー
        public enum SortKeyDeviceList
        {
            DeviceState = 0,
            ColumnText  = 1
        }
        // 列ソート対象とキー
        private SortKeyDeviceList _sortKeyDeviceList = SortKeyDeviceList.ColumnText;
        // 列ソート順序
        private SortOrder _sortOrderDeviceList = SortOrder.Ascending;
        #endregion

        /// <summary>
        /// Creates and wires the list, the select-all box, the count label and the buttons, with
        /// fixed pixel positions and sizes. This constructor does not add them to Controls.
        /// </summary>
        public CmnMainFormWithDeviceList()
            : base()
        {
            // リストビュー　
            this.lstVwDevices = new ListView();
            // Check boxes on rows drive the checked count, the select-all box and
            // GetTargetDeviceInfoCollection(CheckedCheckBox).
            this.lstVwDevices.CheckBoxes = true;
            this.lstVwDevices.FullRowSelect = true;
            // Clickable headers raise ColumnClick, which lstViewDevices_ColumnClick uses to sort.
            this.lstVwDevices.HeaderStyle = ColumnHeaderStyle.Clickable;
            // HideSelection false keeps the selected rows highlighted while focus is on a button,
            // so Edit and Delete still show which rows they act on.
            this.lstVwDevices.HideSelection = false;
            this.lstVwDevices.Location = new System.Drawing.Point(1, 1);
            this.lstVwDevices.Name = "lstVwDevices";
            this.lstVwDevices.Size = new System.Drawing.Size(643, 269);
            this.lstVwDevices.TabIndex = 0;
            this.lstVwDevices.UseCompatibleStateImageBehavior = false;
            this.lstVwDevices.View = View.Details;
            this.lstVwDevices.MouseDoubleClick += new MouseEventHandler(lstVwDevices_MouseDoubleClick);
            this.lstVwDevices.SelectedIndexChanged += new EventHandler(lstVwDevices_SelectedIndexChanged);
            this.eventListViewItemChecked = new System.Windows.Forms.ItemCheckedEventHandler(this.lstVwDevices_ItemChecked);
            // ItemCheck fires before a check change and may rewrite it; ItemChecked fires after
            // the change and updates the select-all box. The first stops unwanted toggles and the
            // second reacts to the ones that are allowed.
            this.lstVwDevices.ItemCheck += new ItemCheckEventHandler(lstVwDevices_ItemCheck);
            this.lstVwDevices.ItemChecked += this.eventListViewItemChecked;
            // MouseDown records whether the press is the second click of a double click; see
            // _doubleClicked.
            this.lstVwDevices.MouseDown += new MouseEventHandler(lstVwDevices_MouseDown);
            this.lstVwDevices.ColumnClick += new ColumnClickEventHandler(this.lstViewDevices_ColumnClick);

            this.lstVwDevices.SmallImageList = CreateCommonImageList();  // ソートで昇・降の表示をするアイコンを使うため

            // チェックボックス　全選択／全解除
            this.chkBxSelAll = new CheckBox();
            this.chkBxSelAll.Location = new System.Drawing.Point(9, 274);
            this.chkBxSelAll.Name = "chkBxSelAll";
            this.chkBxSelAll.Size = new System.Drawing.Size(400, 18);
            this.chkBxSelAll.TabIndex = 7;
            // Disabled until the list has rows. ChangeChkBxSelAll and btnDel_Click enable or
            // disable it from the row count.
            this.chkBxSelAll.Enabled = false;
            this.chkBxSelAll.Text = GetWord((int)WordId.LblAllSelectAllUnselect);
            this.chkBxSelAll.UseVisualStyleBackColor = true;
            this.eventChkBxSelAllCheckedChanged = new EventHandler(chkBxSelAll_CheckedChanged);
            this.chkBxSelAll.CheckedChanged += this.eventChkBxSelAllCheckedChanged;

            // ラベル　チェックボックスの選択数
            this.lblSelDeviceCnt = new Label();
            this.lblSelDeviceCnt.BackColor = Color.FromArgb(197, 214, 238);
            this.lblSelDeviceCnt.ForeColor = SystemColors.ControlText;
            this.lblSelDeviceCnt.Location = new System.Drawing.Point(492, 257);
            this.lblSelDeviceCnt.Name = "lblSelDeviceCnt";
            this.lblSelDeviceCnt.Padding = new Padding(10, 0, 0, 0);
            this.lblSelDeviceCnt.Size = new System.Drawing.Size(154, 18);
            this.lblSelDeviceCnt.TabIndex = 6;
            // The word is a format string that takes the count as {0}. The label is filled only
            // when the word exists, and ShowSelectedDeviceCount rewrites it later.
            string multiLineText = CmnForm.GetWord((int)WordId.LblSelectedCount);
            if (false == string.IsNullOrEmpty(multiLineText))
            {
                this.lblSelDeviceCnt.Text = string.Format(multiLineText, 0);
            }
            this.lblSelDeviceCnt.TextAlign = ContentAlignment.MiddleRight;

            // ボタン
            this.btnAdd = new Button();
            this.btnAdd.BackColor = SystemColors.ButtonFace;
            this.btnAdd.Location = new Point(665, 12);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(80, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = CmnForm.GetWord((int)WordId.ButtonAdd);
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);

            this.btnEdt = new Button();
            this.btnEdt.BackColor = SystemColors.ButtonFace;
            this.btnEdt.Location = new Point(665, 49);
            this.btnEdt.Name = "btnEdt";
            this.btnEdt.Size = new Size(80, 23);
            this.btnEdt.TabIndex = 2;
            this.btnEdt.Text = CmnForm.GetWord((int)WordId.ButtonEdit);
            this.btnEdt.UseVisualStyleBackColor = true;
            this.btnEdt.Click += new System.EventHandler(this.btnEdt_Click);

            this.btnDel = new Button();
            this.btnDel.BackColor = SystemColors.ButtonFace;
            this.btnDel.Location = new Point(665, 86);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(80, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = CmnForm.GetWord((int)WordId.ButtonDelete);
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);

            this.btnOpenDeviceInfoFile = new Button();
            this.btnOpenDeviceInfoFile.BackColor = SystemColors.ButtonFace;
            this.btnOpenDeviceInfoFile.Location = new Point(651, 209);
            this.btnOpenDeviceInfoFile.Name = "btnOpen";
            this.btnOpenDeviceInfoFile.Size = new Size(80, 23);
            this.btnOpenDeviceInfoFile.TabIndex = 4;
            this.btnOpenDeviceInfoFile.Text = CmnForm.GetWord((int)WordId.ButtonOpen);
            this.btnOpenDeviceInfoFile.UseVisualStyleBackColor = true;
            this.btnOpenDeviceInfoFile.Click += new System.EventHandler(this.btnOpenDeviceInfoFile_Click);

            this.btnSaveDeviceInfoFile = new Button();
            this.btnSaveDeviceInfoFile.BackColor = SystemColors.ButtonFace;
            this.btnSaveDeviceInfoFile.Location = new Point(651, 246);
            this.btnSaveDeviceInfoFile.Name = "btnSave";
            this.btnSaveDeviceInfoFile.Size = new Size(80, 23);
            this.btnSaveDeviceInfoFile.TabIndex = 5;
            this.btnSaveDeviceInfoFile.Text = CmnForm.GetWord((int)WordId.ButtonSave);
            this.btnSaveDeviceInfoFile.UseVisualStyleBackColor = true;
            this.btnSaveDeviceInfoFile.Click += new System.EventHandler(this.btnSaveDeviceInfoFile_Click);

            this.btnStart = new Button();
            this.btnStart.BackColor = SystemColors.ButtonFace;
            // Clicking a button that has a DialogResult sets the form's DialogResult, which closes
            // the form when it is shown modally.
            this.btnStart.DialogResult = DialogResult.OK;
            this.btnStart.Location = new Point(8, 7);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new Size(80, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = CmnForm.GetWord((int)WordId.ButtonStart);
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);

            this.btnClose = new Button();
            this.btnClose.BackColor = SystemColors.ButtonFace;
            this.btnClose.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new Point(94, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = CmnForm.GetWord((int)WordId.ButtonClose);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);

            this.btnSearch = new Button();
            this.btnSearch.BackColor = SystemColors.ButtonFace;
            this.btnSearch.Location = new Point(665, 160);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(80, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = CmnForm.GetWord((int)WordId.ButtonSearch);
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);

            // An image button; the derived form sets its image.
            this.btnOption = new Button();
            this.btnOption.BackColor = SystemColors.ButtonFace;
            this.btnOption.Location = new Point(665, 197);
            this.btnOption.Name = "btnOption";
            this.btnOption.Size = new Size(80, 23);
            this.btnOption.UseVisualStyleBackColor = true;
            this.btnOption.Click += new System.EventHandler(this.btnOption_Click);

            this.popupMenuImageList = new System.Windows.Forms.ImageList();
            // Magenta is the transparent colour of each image. The order of adding fixes the
            // indexes 0, 1 and 2 that btnStart_Click uses.
            this.popupMenuImageList.Images.Add(Lorvolin.Bus.AdminConsole.AcForms.Resources.ALL, System.Drawing.Color.Magenta); // すべてのデバイス
            this.popupMenuImageList.Images.Add(Lorvolin.Bus.AdminConsole.AcForms.Resources.StateNG, System.Drawing.Color.Magenta); // エラーでないデバイス
            this.popupMenuImageList.Images.Add(Lorvolin.Bus.AdminConsole.AcForms.Resources.Options, System.Drawing.Color.Magenta); // チェックボックスを選択されたデバイス
        }
        #region 各処理にて start ~ stop まで開始終了するのに適した処理

        #region デバイスをダブルクリックしてチェックボックスをON・OFF出来るように
        /// <summary>
        /// Toggles the first selected item. The _doubleClicked flag is cleared before the toggle, so
        /// ItemCheck inverts only the list's own change during the double-click sequence.
        /// </summary>
        protected virtual void lstVwDevices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListView lv = (ListView)sender;
                _doubleClicked = false;
                if (lv.SelectedItems.Count >= 1)
                {
                    // Only the first selected row toggles, even when several rows are selected.
                    // Because the flag is already clear, ItemCheck and ItemChecked run normally,
                    // so the select-all box and the count follow; if Ctrl or Shift is held,
                    // lstVwDevices_ItemCheck still cancels the change.
                    lv.SelectedItems[0].Checked = (lv.SelectedItems[0].Checked ? false : true);
                }
            }
            catch (Exception)
            {
            }
            // Cleared here as well, so the flag is down even when the cast of sender throws before
            // the first clear.
            _doubleClicked = false;
        }

        /// <summary>
        /// Empty hook. ChangedDeviceInfoCount also calls it after rows are added or deleted, so a
        /// derived form can refresh selection-based buttons here, for example with
        /// EnableEditDeleteBySelection.
        /// </summary>
        protected virtual void lstVwDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 必要に応じて、派生クラスにて、実装する
        }
        #endregion

        #region チェックボックスが変更されたときの処理
        #region チェックボックスを数える
        private int GetCheckedItemCount()
        {
            // Walks every row on each call, and null entries are skipped. Callers run it once
            // after a bulk change, not once per row.
            int nCheckedItemCount = 0;
            foreach (ListViewItem lvItem in this.lstVwDevices.Items)
            {
                if (lvItem != null && lvItem.Checked == true)
                {
                    nCheckedItemCount++;
                }
            }
            return nCheckedItemCount;
        }
        #endregion

        #region 全選択／全解除
        protected void chkBxSelAll_CheckedChanged(object sender, EventArgs e)
        {
            // Only CheckState.Checked selects all rows; Unchecked and Indeterminate both clear
            // them.
            bool flag = false;
            // 全て選択されているかどうか
            if (this.chkBxSelAll.CheckState == CheckState.Checked)
            {
                flag = true;
            }
            else if(this.chkBxSelAll.CheckState == CheckState.Unchecked)
            {
                flag = false;
            }
            else
            {
                // TriState 許さず
                flag = false;
            }

            // Detached during the loop. Otherwise each row change would call ChangeChkBxSelAll,
            // which rewrites the box state partway through the loop; the count is shown once at
            // the end instead.
            this.lstVwDevices.ItemChecked -= this.eventListViewItemChecked;
            foreach (ListViewItem lvItem in this.lstVwDevices.Items)
            {
                // Blocked rows are forced off even when selecting all. The box then stays Checked
                // until the next ChangeChkBxSelAll run, which finds fewer checked rows than rows
                // and makes it Indeterminate.
                if (lvItem.BackColor == System.Drawing.Color.LightSteelBlue)
                {
                    lvItem.Checked = false;
                } else {
                    lvItem.Checked = flag;
                }                
            }
            this.lstVwDevices.ItemChecked += this.eventListViewItemChecked;

            ShowSelectedDeviceCount(GetCheckedItemCount());
        }
        #endregion

        private void lstVwDevices_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // Each branch below reads Control.ModifierKeys or the flag at the moment of the event,
            // so check changes made in code while the user holds Ctrl or Shift are inverted too.
            if (e == null) { throw new ArgumentNullException("e"); }

            // ダブルクリックしたかどうか
            if (true == _doubleClicked)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    e.NewValue = CheckState.Unchecked;
                }
                else
                {
                    e.NewValue = CheckState.Checked;
                }
                return;
            }

            // Ctrl キー
            if (Keys.Control == (Control.ModifierKeys & Keys.Control))
            {
                if (e.NewValue == CheckState.Checked)
                {
                    e.NewValue = CheckState.Unchecked;
                }
                else
                {
                    e.NewValue = CheckState.Checked;
                }
                return;
            }

            // Shift キー
            if (Keys.Shift == (Control.ModifierKeys & Keys.Shift))
            {
                if (e.NewValue == CheckState.Checked)
                {
                    e.NewValue = CheckState.Unchecked;
                }
                else
                {
                    e.NewValue = CheckState.Checked;
                }
                return;
            }
        }

        #region リストビューを新しい行を加えて、そのチェックされているか
        protected void lstVwDevices_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e == null) { throw new ArgumentNullException("e"); }

            // A blocked row that becomes checked is set back at once. That second change raises
            // ItemChecked again with the row unchecked, and the early return skips the recount
            // both times.
            if (e.Item.BackColor == System.Drawing.Color.LightSteelBlue)
            {
                e.Item.Checked = false;
                return;
            }

            // Each allowed change recounts all rows, which is why bulk changes detach this
            // handler.
            ChangeChkBxSelAll();
        }
        #endregion

        #region 全選択チェックボックスをチェック数に合わせる
        /// <summary>
        /// Sets the select-all box from the checked count and shows the count. Worker threads may
        /// call it; it marshals itself to the UI thread.
        /// </summary>
        protected void ChangeChkBxSelAll()
        {
            if (this.InvokeRequired)
            {
                // Invoke waits for the UI thread, so the caller continues only after the box and
                // the label are updated.
                Invoke(new MethodInvoker(this.ChangeChkBxSelAll));
                return;
            }

            int nChkdItemCount = GetCheckedItemCount();
            // Enabled only while the list has at least one row.
            this.chkBxSelAll.Enabled = (0 < this.lstVwDevices.Items.Count);
            // Detached so that setting the box here does not run chkBxSelAll_CheckedChanged, which
            // would check or clear every row.
            this.chkBxSelAll.CheckedChanged -= this.eventChkBxSelAllCheckedChanged;
            if (nChkdItemCount == 0)
            {
                this.chkBxSelAll.Checked = false;
                this.chkBxSelAll.CheckState = CheckState.Unchecked;
            }
            else
            {
                // Example with 5 rows: 0 checked gives Unchecked, 2 checked gives Indeterminate,
                // and 5 checked gives Checked.
                this.chkBxSelAll.Checked = true; 
                if (nChkdItemCount == this.lstVwDevices.Items.Count)
                {
                    this.chkBxSelAll.CheckState = CheckState.Checked;
                }
                else
                {
                    this.chkBxSelAll.CheckState = CheckState.Indeterminate;
                }
            }
            this.chkBxSelAll.CheckedChanged += this.eventChkBxSelAllCheckedChanged;
            ShowSelectedDeviceCount(nChkdItemCount);
        }
        #endregion
        #endregion

        #region 追加／編集／削除／プロパティー／DeviceInfo Open／DeviceInfo Save／開始／停止／終了
        protected virtual void btnAdd_Click(object sender, System.EventArgs e)
        {
            // Rebuilds the select-all box from the counts and marks the settings as modified. The
            // box ends Checked when every row is checked and Indeterminate in every other case.
            int nChkdItemCount = GetCheckedItemCount();
            this.chkBxSelAll.Enabled = true;
            this.chkBxSelAll.CheckedChanged -= this.eventChkBxSelAllCheckedChanged;
            if (nChkdItemCount == lstVwDevices.Items.Count)
            {
                this.chkBxSelAll.Checked = true;
                this.chkBxSelAll.CheckState = CheckState.Checked;
            }
            else
            {
                this.chkBxSelAll.Checked = true;
                this.chkBxSelAll.CheckState = CheckState.Indeterminate;
            }
            this.chkBxSelAll.CheckedChanged += this.eventChkBxSelAllCheckedChanged;
            ShowSelectedDeviceCount(nChkdItemCount);

            // SettingModifyFlag drives the discard prompt in OpenDeviceList and the save prompt in
            // ConfirmSaveDeviceList.
            SettingModifyFlag = true;
        }

        protected virtual void btnEdt_Click(object sender, System.EventArgs e)
        {
            // An edit can clear a row's StateNG icon, as EditSelectedDevice does, so the flag is
            // recomputed from the icons.
            ExistErrorTerminatedDevices = CheckErrorTerminatedDevices();            
        }
                        
        protected virtual void btnDel_Click(object sender, System.EventArgs e)
        {
            // Starts false and becomes true at the first remaining row with a StateNG icon, the
            // same test that CheckErrorTerminatedDevices makes.
            this.flagExistErrorTerminatedDevices = false;
            int nChkdItemCount = GetCheckedItemCount();

            this.chkBxSelAll.CheckedChanged -= this.eventChkBxSelAllCheckedChanged;
            if (0 < lstVwDevices.Items.Count)
            {
                foreach (ListViewItem lvItem in this.lstVwDevices.Items)
                {
                    if ((int)CommonImageIndex.StateNG == lvItem.ImageIndex)
                    {
                        this.flagExistErrorTerminatedDevices = true;
                        break;
                    }
                }

                // Example with 4 rows left: 0 checked gives Unchecked, 4 checked gives Checked,
                // and 1 to 3 checked gives Indeterminate.
                if (0 == nChkdItemCount)
                {
                    this.chkBxSelAll.CheckState = CheckState.Unchecked;
                }
                else
                {
                    if (nChkdItemCount == lstVwDevices.Items.Count)
                    {
                        this.chkBxSelAll.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        this.chkBxSelAll.CheckState = CheckState.Indeterminate;
                    }
                }
            }
            else
            {
                // With no rows left, the box is disabled and cleared.
                this.chkBxSelAll.Enabled = false;
                this.chkBxSelAll.CheckState = CheckState.Unchecked;
            }
            this.chkBxSelAll.CheckedChanged += this.eventChkBxSelAllCheckedChanged;
            ShowSelectedDeviceCount(nChkdItemCount);

        }

        protected virtual void btnOpenDeviceInfoFile_Click(object sender, System.EventArgs e)
        {
            // When raised from another thread, the click reruns itself on the UI thread through
            // its own delegate type.
            if (this.InvokeRequired)
            {
                var d = new DelegatebtnOpenDeviceInfoFile_Click(this.btnOpenDeviceInfoFile_Click);
                Invoke(d, new object[] { sender, e });
                return;
            }                 
            ShowOpenedDeviceList();
        }

        /// <summary>
        /// 機器一覧を開いたあと: 全ての機器を選び、選択数を出し、エラー終了デバイスの有無をクリアする.
        /// </summary>
        private void ShowOpenedDeviceList()
        {
            // With the handler attached, setting Checked runs chkBxSelAll_CheckedChanged only if
            // the box was not already checked, and that handler checks each row not painted
            // LightSteelBlue. Rows built by CreateListViewByDevInfo start checked in any case.
            this.chkBxSelAll.Checked = true;
            this.chkBxSelAll.CheckState = CheckState.Checked;

            // チェックボックスの選択数を表示する
            int nChkdItemCount = GetCheckedItemCount();
            ShowSelectedDeviceCount(nChkdItemCount);
            
            // エラー終了デバイスの有無をクリアする
            this.flagExistErrorTerminatedDevices = false;
            this.chkBxSelAll.Enabled = true;
        }

        /// <summary>
        /// Empty here; a derived form overrides it, for example by calling SaveDeviceList.
        /// </summary>
        protected virtual void btnSaveDeviceInfoFile_Click(object sender, System.EventArgs e)
        {

        }

        protected virtual void btnStart_Click(object sender, System.EventArgs e)
        {
            // Start does no work itself: it opens a menu of targets, and the chosen item goes to
            // OnSelectedPopupMenuOnStartButton, which records the target and calls the callback.
            ToolStripMenuItem mItem = null;
            ContextMenuStrip cms = new ContextMenuStrip();

            // 選択されているデバイス
            mItem = new ToolStripMenuItem(CmnForm.GetWord((int)WordId.PopupMenuTargetCheckBox), this.popupMenuImageList.Images[2], this.OnSelectedPopupMenuOnStartButton);
            mItem.Tag = TargetDevice.CheckedCheckBox; // チェックボックスがチェックされている。
            int nChkdItemCount = GetCheckedItemCount();
            // The checked-devices item is disabled when no row is checked.
            if (0 >= nChkdItemCount)
            {
                mItem.Enabled = false;
            }
            cms.Items.Add(mItem);

            // エラーでないデバイス
            mItem = new ToolStripMenuItem(CmnForm.GetWord((int)WordId.PopupMenuTargetError), this.popupMenuImageList.Images[1], this.OnSelectedPopupMenuOnStartButton);
            mItem.Tag = TargetDevice.Error;  // エラーでないデバイスまたは処理対象外
            // The error-device item is enabled only while ExistErrorTerminatedDevices is true.
            mItem.Enabled = this.ExistErrorTerminatedDevices;
            cms.Items.Add(mItem);

            // The button's location is in its parent's coordinates. It is turned into screen
            // coordinates and then into form client coordinates, so the menu opens at the button's
            // top-left corner even when the button sits inside a panel.
            cms.Show(this, this.PointToClient(this.btnStart.Parent.PointToScreen(this.btnStart.Location)));
        }

        protected virtual void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 検索ボタン. 派生クラスで機器の検索を実装する.
        /// </summary>
        protected virtual void btnSearch_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// オプションボタン. 派生クラスでオプション画面を実装する.
        /// </summary>
        protected virtual void btnOption_Click(object sender, System.EventArgs e)
        {
        }
        #endregion
        #endregion

        #region スタート処理が終わったあとに、結果をデバイス一覧上に反映させる
        protected void ApplyResultToDeviceList(DeviceInfoBasic deviceInfo, int nColNoResult, AcCommon.SystemAdmin.DelegateIsSuccess isSuccess)
        {
            // クロススレッド違反処置
            if (this.InvokeRequired)
            {
                var d = new DelegateApplyResultToDeviceList2(this.ApplyResultToDeviceList);
                object[] args = { deviceInfo, nColNoResult, isSuccess };
                Invoke(d, args);
                return;
            }

            // A null device is ignored, and so is an address that is no longer in the table, for
            // example after the row was deleted during a run.
            if (null == deviceInfo) { return; }
            if (false == m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(deviceInfo.IpAddress))) { return; }
            ListViewItem lvItem = m_IPv4ListItemHash[ConvertIp.ToInt(deviceInfo.IpAddress)];
            // isSuccess decides success from the result code. The result text comes separately
            // from ChangeErrorText, which uses DeviceCtrl.IsSuccess.
            if (isSuccess(deviceInfo.Result))
            {
                lvItem.ForeColor = this.m_OkTextColor;
                lvItem.ImageIndex = (int)CommonImageIndex.StateOK;
            }
            else
            {
                this.flagExistErrorTerminatedDevices = true; // エラー終了デバイスあり
                lvItem.ForeColor = System.Drawing.Color.Red;
                lvItem.ImageIndex = (int)CommonImageIndex.StateNG;
            }
            string strResult = ChangeErrorText(deviceInfo.Result);
            lvItem.SubItems[nColNoResult].Text = strResult;

            if (null != lvItem.Tag)
            {
                // The type test is exact, so a tag of any other type, derived types included, is
                // left untouched.
                if (typeof(AcCommon.DeviceInfoBasic) == lvItem.Tag.GetType() ||
                    typeof(AcCommon.TargetDeviceInfo) == lvItem.Tag.GetType())
                {
                    AcCommon.DeviceInfoBasic tagDvcInfoBasic = (AcCommon.DeviceInfoBasic)lvItem.Tag;
                    tagDvcInfoBasic.Result = deviceInfo.Result;
                    tagDvcInfoBasic.DevType = deviceInfo.DevType;
                    tagDvcInfoBasic.ModelNo = deviceInfo.ModelNo;
                    tagDvcInfoBasic.MacAddr = deviceInfo.MacAddr;
                    tagDvcInfoBasic.Version = deviceInfo.Version;
                    tagDvcInfoBasic.SerialNo = deviceInfo.SerialNo;
                }
            }
        }

        protected virtual void ApplyResultToDeviceList(DeviceInfoBasic deviceInfo, string serialNo, AcCommon.SystemAdmin.DelegateIsSuccess isSuccess)
        {
            // クロススレッド違反処置
            if (this.InvokeRequired)
            {
                var d = new DelegateApplyResultToDeviceList3(this.ApplyResultToDeviceList);
                object[] args = { deviceInfo, serialNo, isSuccess };
                Invoke(d, args);
                return;
            }           

            // deviceInfo must not be null here, because its IpAddress is read at once.
            if (false == m_IPv4ListItemHash.ContainsKey(ConvertIp.ToInt(deviceInfo.IpAddress))) { return; }
            ListViewItem lvItem = m_IPv4ListItemHash[ConvertIp.ToInt(deviceInfo.IpAddress)];
            if (isSuccess(deviceInfo.Result))
            {
                lvItem.ForeColor = this.m_OkTextColor;
                lvItem.ImageIndex = (int)CommonImageIndex.StateOK;
            }
            else
            {
                this.flagExistErrorTerminatedDevices = true; // エラー終了デバイスあり
                lvItem.ForeColor = System.Drawing.Color.Red;
                lvItem.ImageIndex = (int)CommonImageIndex.StateNG;
            }
            // MAC bytes are shown with '-' separators, as in CreateListViewByDevInfo.
            lvItem.SubItems[(int)DeviceListColumn.MacAddr].Text = ConvertMAC.ToString(deviceInfo.MacAddr, "-");
            lvItem.SubItems[(int)DeviceListColumn.Version].Text = deviceInfo.Version;
            lvItem.SubItems[(int)DeviceListColumn.ModelName].Text = deviceInfo.ModelName;
            lvItem.SubItems[(int)DeviceListColumn.SerialNo].Text = serialNo;

            string strResult = ChangeErrorText(deviceInfo.Result);
            lvItem.SubItems[(int)DeviceListColumn.Result].Text = strResult;

            if (null != lvItem.Tag)
            {
                if (typeof(AcCommon.DeviceInfoBasic) == lvItem.Tag.GetType())
                {
                    AcCommon.DeviceInfoBasic tagDvcInfoBasic = (AcCommon.DeviceInfoBasic)lvItem.Tag;
                    tagDvcInfoBasic.Result = deviceInfo.Result;
                    tagDvcInfoBasic.DevType = deviceInfo.DevType;
                    tagDvcInfoBasic.ModelName = deviceInfo.ModelName;
                    tagDvcInfoBasic.ModelNo = deviceInfo.ModelNo;
                    tagDvcInfoBasic.MacAddr = deviceInfo.MacAddr;
                    tagDvcInfoBasic.Version = deviceInfo.Version;
                    tagDvcInfoBasic.SerialNo = deviceInfo.SerialNo;
                }
                else if (typeof(AcCommon.TargetDeviceInfo) == lvItem.Tag.GetType())
                {
                    AcCommon.TargetDeviceInfo tagDvcInfoBasic = (AcCommon.TargetDeviceInfo)lvItem.Tag;
                    tagDvcInfoBasic.Result = deviceInfo.Result;
                    tagDvcInfoBasic.DevType = deviceInfo.DevType;
                    tagDvcInfoBasic.ModelName = deviceInfo.ModelName;
                    tagDvcInfoBasic.ModelNo = deviceInfo.ModelNo;
                    tagDvcInfoBasic.MacAddr = deviceInfo.MacAddr;
                    tagDvcInfoBasic.Version = deviceInfo.Version;
                    tagDvcInfoBasic.SerialNo = serialNo;
                }
            }
        }
        #endregion

        #region 各デバイスの情報を各デバイスClassの情報から取出し
        protected TargetDeviceInfo[] GetTargetDeviceInfoCollection(TargetDevice typ)
        {
            // クロススレッド違反処置
            if (this.InvokeRequired)
            {
                var d = new DelegateGetTargetDeviceInfoCollection(this.GetTargetDeviceInfoCollection);
                // Invoke returns the method's result as an object, hence the cast.
                return (TargetDeviceInfo[])Invoke(d, new object[] { typ });
            }

            // デバイスの個数
            int nCntDevice = this.lstVwDevices.Items.Count;
            if (0 >= nCntDevice)
            {
                return null;
            }

            // デバイス収集用
            List<TargetDeviceInfo> lstTargetDeviceInfoCollection = new List<TargetDeviceInfo>();

            TargetDeviceInfo tgtDeviceInfo = null;
            for (int nIdx = 0; nIdx < nCntDevice; nIdx++)
            {
                if (TargetDevice.CheckedCheckBox == typ)
                {
                    if (false == this.lstVwDevices.Items[nIdx].Checked)
                    {
                        continue;
                    }
                }
                else if (TargetDevice.Error == typ)
                {
                    if ((int)CommonImageIndex.StateNG != this.lstVwDevices.Items[nIdx].ImageIndex) { continue; }
                }
                else if (TargetDevice.EnabledDevice == typ)
                {
                    // Rows painted LightSteelBlue can never be checked, so they are not targets.
                    if (this.lstVwDevices.Items[nIdx].BackColor == System.Drawing.Color.LightSteelBlue) { continue; }
                }

                // Each row's Tag must be a TargetDeviceInfo, as CreateListViewByDevInfo makes it;
                // the cast throws otherwise.
                tgtDeviceInfo = (TargetDeviceInfo)this.lstVwDevices.Items[nIdx].Tag;
                lstTargetDeviceInfoCollection.Add(tgtDeviceInfo);
            }

            return lstTargetDeviceInfoCollection.ToArray();
        }
        #endregion

        #region デバイスInfoをListViewに変換
        protected virtual ListViewItem CreateListViewByDevInfo(int nIdx, AcCommon.DeviceInfoBasic devInfo)
        {
            // The number is right-aligned to width 3: 7 becomes '  7', 12 becomes ' 12', and 123
            // stays '123'.
            ListViewItem lsvItem = new ListViewItem(string.Format(null, "{0,3:D}", nIdx));

            // New rows start checked, so loaded and added devices are start targets by default.
            lsvItem.Checked = true;
            // Sub-items are added in the order of the headers in DeviceListColumnWordIds. The
            // DeviceListColumn indexes used elsewhere, such as Result and SerialNo, depend on this
            // order.
            lsvItem.SubItems.Add(ConvertIp.ToString(devInfo.IpAddress.GetAddressBytes()));
            lsvItem.SubItems.Add(devInfo.ModelName);
            lsvItem.SubItems.Add(ConvertMAC.ToString(devInfo.MacAddr, "-"));
            lsvItem.SubItems.Add(devInfo.Version);
            lsvItem.SubItems.Add(devInfo.SerialNo);
            lsvItem.SubItems.Add(devInfo.UserName);
            lsvItem.SubItems.Add(Convert.ToString(devInfo.HttpPort));
            lsvItem.SubItems.Add(Convert.ToString(devInfo.FtpPort));
            lsvItem.SubItems.Add(Convert.ToString(devInfo.TelnetPort));
            // The result column stays empty until ApplyResultToDeviceList fills it.
            lsvItem.SubItems.Add(string.Empty);

            // Later reads in GetTargetDeviceInfoCollection, SaveDeviceList, EditSelectedDevice and
            // ApplyResultToDeviceList all go through this tag.
            lsvItem.Tag = new AcCommon.TargetDeviceInfo(devInfo);

            return lsvItem;
        }
        #endregion

        #region IPアドレス列・機種列の表示
        /// <summary>
        /// Shows each device reached by HTTPS in bold while IsShowHttpIcon is set. The mark is
        /// on the whole row, so the row keeps one colour for its result.
        /// </summary>
        protected void ShowIconIPAddrColumn()
        {
            foreach (ListViewItem lvItem in this.lstVwDevices.Items)
            {
                // Rows whose tag is not a DeviceInfoBasic are skipped.
                DeviceInfoBasic devInfo = lvItem.Tag as DeviceInfoBasic;
                if (devInfo == null)
                {
                    continue;
                }
                bool bHttps = this.IsShowHttpIcon && devInfo.Https;
                // A new Font is made only when the weight must change, so calling this again
                // leaves unchanged rows alone.
                if (bHttps != lvItem.Font.Bold)
                {
                    // The bold or regular font is derived from the list's own font, so the size
                    // and face follow the list.
                    lvItem.Font = new Font(this.lstVwDevices.Font, bHttps ? FontStyle.Bold : FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Shows the placeholder (--) in the model column of each device whose model is not
        /// known yet, and the model name once it is.
        /// </summary>
        protected void ShowIconModelColumn()
        {
            foreach (ListViewItem lvItem in this.lstVwDevices.Items)
            {
                DeviceInfoBasic devInfo = lvItem.Tag as DeviceInfoBasic;
                // Untagged rows are skipped, and so are rows with too few sub-items to have a
                // model column.
                if (devInfo == null || lvItem.SubItems.Count <= (int)DeviceListColumn.ModelName)
                {
                    continue;
                }
                string modelName = devInfo.ModelName;
                lvItem.SubItems[(int)DeviceListColumn.ModelName].Text =
                    string.IsNullOrEmpty(modelName) ? CmnForm.GetWord((int)WordId.BarBar) : modelName;
            }
        }
        #endregion

        #region 機器一覧ファイルを扱う画面の共通処理
        /// <summary>
        /// 一覧の列見出しの語句ID. 並びは CreateListViewByDevInfo の列（DeviceListColumn）に合わせる.
        /// </summary>
        private static readonly WordId[] DeviceListColumnWordIds =
        {
            WordId.ColumnNo, WordId.ColumnIPAddr, WordId.ColumnModel, WordId.ColumnMacAddr, WordId.ColumnVersion, WordId.ColumnSerialNo,
            WordId.ColumnUserName, WordId.ColumnHttpPort, WordId.ColumnFtpPort, WordId.ColumnTelnetPort, WordId.ColumnResult,
        };

        /// <summary>
        /// CreateListViewByDevInfo の列を一覧に加え、結果の文字色と IP アドレスから行を引く表を用意する.
        /// </summary>
        /// <param name="widths">列ごとの幅</param>
        protected void InitDeviceList(params int[] widths)
        {
            for (int i = 0; i < DeviceListColumnWordIds.Length; i++)
            {
                // widths needs one entry for each header, 11 here. With fewer entries this throws
                // IndexOutOfRangeException, and extra entries are ignored.
                this.lstVwDevices.Columns.Add(CmnForm.GetWord((int)DeviceListColumnWordIds[i]), widths[i]);
            }
            // The list's current text colour becomes the success colour, which
            // ApplyResultToDeviceList and EditSelectedDevice restore.
            m_OkTextColor = lstVwDevices.ForeColor;
            // The IP-to-row table is created empty here, so this must run before any row is added.
            m_IPv4ListItemHash = new Dictionary<int, ListViewItem>();
        }

        /// <summary>
        /// 機器を一覧に加えてよいか. 派生クラスが台数や IP アドレスの制限を加える.
        /// </summary>
        /// <param name="ipAddr">IPアドレス</param>
        /// <param name="nDevices">一覧の台数（加えている途中の機器を含む）</param>
        protected virtual bool IsDeviceAddable(int ipAddr, int nDevices)
        {
            // The base form accepts every device.
            return true;
        }

        /// <summary>
        /// 機器の数が変わったとき: 機器があるときだけ開始と保存ができる.
        /// </summary>
        protected virtual void ChangedDeviceInfoCount()
        {
            // Start and Save are enabled only while the list has rows.
            bool bDevices = (0 < this.lstVwDevices.Items.Count);
            this.btnStart.Enabled = bDevices;
            this.btnSaveDeviceInfoFile.Enabled = bDevices;
            // Calls the selection hook, so derived forms can refresh selection-based buttons after
            // rows change.
            lstVwDevices_SelectedIndexChanged(this.lstVwDevices, EventArgs.Empty);
        }

        /// <summary>
        /// 一覧にない機器を追加する.
        /// </summary>
        /// <returns>追加した台数</returns>
        public int AddDeviceInfomations(DeviceInfoBasic[] devInfos)
        {
            List<ListViewItem> rows = new List<ListViewItem>();
            // devInfos must not be null. An empty array adds nothing but still refreshes fonts,
            // model text and buttons.
            foreach (DeviceInfoBasic devInfo in devInfos)
            {
                int ipAddr = ConvertIp.ToInt(devInfo.IpAddress);
                // Counts the rows already listed plus the rows accepted so far, so numbering
                // continues: with 3 rows, two new devices become 4 and 5.
                int nDevices = this.lstVwDevices.Items.Count + rows.Count;
                // An address already in the table is skipped, including a repeat within the same
                // batch, because each accepted row enters the table before the next device is
                // checked.
                if (m_IPv4ListItemHash.ContainsKey(ipAddr) || !IsDeviceAddable(ipAddr, nDevices))
                {
                    continue;
                }
                ListViewItem lvItem = CreateListViewByDevInfo(nDevices + 1, devInfo);
                m_IPv4ListItemHash.Add(ipAddr, lvItem);
                rows.Add(lvItem);
            }
            // ItemChecked is unhooked so that each new row does not recount the selection.
            this.lstVwDevices.ItemChecked -= eventListViewItemChecked;
            this.lstVwDevices.Items.AddRange(rows.ToArray());
            this.lstVwDevices.ItemChecked += eventListViewItemChecked;
            // The display steps run once for all rows after the add.
            ShowIconIPAddrColumn();
            ShowIconModelColumn();
            ChangedDeviceInfoCount();
            // The count lets AddDevicesByForm tell whether anything was added.
            return rows.Count;
        }

        /// <summary>
        /// 追加: 入力画面で機器一つ、または IP アドレスの範囲を一覧に加える. 一台も加えられなければ
        /// エラーを出して入力に戻る.
        /// </summary>
        /// <param name="form">入力画面（閉じたら破棄する）</param>
        /// <param name="readForm">入力画面から機器情報へ、その画面だけが持つ項目を写す</param>
        /// <param name="wordIdMessage">一台も加えられないときのエラーの語句ID</param>
        /// <param name="wordIdCaption">そのタイトルの語句ID</param>
        /// <returns>true: 加えた</returns>
        protected bool AddDevicesByForm(CmnDeviceInfoForm form, Action<DeviceInfoBasic> readForm, int wordIdMessage, int wordIdCaption)
        {
            // Loops until the dialog is cancelled or at least one device is added. The same form
            // is shown again, so the user's entries stay for correction.
            while (true)
            {
                if (DialogResult.OK != form.ShowDialog(this))
                {
                    form.Dispose();
                    return false;
                }
                List<DeviceInfoBasic> devInfos = new List<DeviceInfoBasic>();
                // GetIPv4AddrRange yields each address as an int, and every device in the range
                // gets the same ports, user name and password.
                foreach (int ipAddr in form.GetIPv4AddrRange())
                {
                    DeviceInfoBasic devInfo = new DeviceInfoBasic();
                    devInfo.IpAddress = new System.Net.IPAddress(ConvertIp.ToByteArray(ipAddr));
                    devInfo.HttpPort = form.HttpPortNo;
                    devInfo.FtpPort = form.FtpPortNo;
                    devInfo.UserName = form.UserName;
                    devInfo.Password = form.Password;
                    readForm(devInfo);
                    devInfos.Add(devInfo);
                }
                // Zero added means every address was already listed or was refused by
                // IsDeviceAddable.
                if (0 < AddDeviceInfomations(devInfos.ToArray()))
                {
                    break;
                }
                ShowErrMsg(wordIdMessage, wordIdCaption);
                FocusIPv4AddrFrom(form);
            }
            form.Dispose();
            return true;
        }

        /// <summary>
        /// 編集: 選択した一台の機器情報を入力画面で変える. 機器自身の IP アドレスはそのままでよく、
        /// 一覧にある他の IP アドレスにはできない. 変えた機器の前回の結果は消す.
        /// </summary>
        /// <param name="form">入力画面（閉じたら破棄する）</param>
        /// <param name="readForm">入力画面から機器情報へ、その画面だけが持つ項目を写す</param>
        /// <returns>true: 変えた</returns>
        protected bool EditSelectedDevice(CmnDeviceInfoForm form, Action<DeviceInfoBasic> readForm)
        {
            // Exactly one row should be selected, and EnableEditDeleteBySelection enables Edit
            // only then. With no row selected, SelectedItems[0] throws.
            ListViewItem item = this.lstVwDevices.SelectedItems[0];
            TargetDeviceInfo devInfo = (TargetDeviceInfo)item.Tag;
            int oldIpAddr = ConvertIp.ToInt(devInfo.IpAddress);
            // The form opens with the row's current values.
            form.IPv4AddrFrom = oldIpAddr;
            form.HttpPortNo = devInfo.HttpPort;
            form.FtpPortNo = devInfo.FtpPort;
            form.UserName = devInfo.UserName;
            form.Password = devInfo.Password;
            while (true)
            {
                if (DialogResult.OK != form.ShowDialog(this))
                {
                    form.Dispose();
                    return false;
                }
                // Accepts the row's own unchanged address or any address not in the table.
                // Changing to an address that another row already holds shows the duplicate error
                // and opens the form again.
                if (oldIpAddr == form.IPv4AddrFrom || !m_IPv4ListItemHash.ContainsKey(form.IPv4AddrFrom))
                {
                    break;
                }
                ShowErrMsg((int)WordId.msgErrDuplicate, (int)WordId.TitleDuplicate);
                FocusIPv4AddrFrom(form);
            }
            // Remove comes before Add, so keeping the same address does not hit a duplicate key.
            m_IPv4ListItemHash.Remove(oldIpAddr);
            m_IPv4ListItemHash.Add(form.IPv4AddrFrom, item);

            devInfo.IpAddress = new System.Net.IPAddress(ConvertIp.ToByteArray(form.IPv4AddrFrom));
            devInfo.HttpPort = form.HttpPortNo;
            devInfo.FtpPort = form.FtpPortNo;
            devInfo.UserName = form.UserName;
            devInfo.Password = form.Password;
            readForm(devInfo);
            // The form is disposed once its values have been read.
            form.Dispose();

            item.SubItems[(int)DeviceListColumn.IPAddr].Text = ConvertIp.ToString(devInfo.IpAddress.GetAddressBytes());
            item.SubItems[(int)DeviceListColumn.UserName].Text = devInfo.UserName;
            item.SubItems[(int)DeviceListColumn.HttpPortNo].Text = Convert.ToString(devInfo.HttpPort);
            item.SubItems[(int)DeviceListColumn.FtpPortNo].Text = Convert.ToString(devInfo.FtpPort);
            item.SubItems[(int)DeviceListColumn.TelnetPortNo].Text = Convert.ToString(devInfo.TelnetPort);
            // The previous result no longer holds for the changed device.
            item.SubItems[(int)DeviceListColumn.Result].Text = string.Empty;
            // ImageIndex -1 removes the state icon, so the row no longer counts for
            // CheckErrorTerminatedDevices or for the Error target.
            item.ImageIndex = -1;
            item.ForeColor = m_OkTextColor;

            SettingModifyFlag = true;
            ShowIconIPAddrColumn();
            return true;
        }

        /// <summary>
        /// 入力をやり直すとき、AcDeviceInfoForm では IP アドレスの欄にフォーカスする.
        /// </summary>
        private static void FocusIPv4AddrFrom(CmnDeviceInfoForm form)
        {
            // Other CmnDeviceInfoForm types are left as they are.
            AcDeviceInfoForm acForm = form as AcDeviceInfoForm;
            if (null != acForm)
            {
                acForm.FocusCtrl = AcDeviceInfoForm.FocusControl.txtIPv4From;
            }
        }

        /// <summary>
        /// 削除: 確かめてから、選択した機器を一覧から消し、番号を振り直す.
        /// </summary>
        /// <returns>true: 消した</returns>
        protected bool DeleteSelectedDevices()
        {
            if (0 >= this.lstVwDevices.SelectedItems.Count)
            {
                return false;
            }
            // Any answer other than No goes on to delete, and Yes is the default button.
            if (DialogResult.No == ShowConfirmMsg((int)WordId.msgConfirmDelete, (int)WordId.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1))
            {
                return false;
            }
            // The selected rows are copied out first, because removing a row changes SelectedItems
            // while it is being walked.
            ListViewItem[] selected = new ListViewItem[this.lstVwDevices.SelectedItems.Count];
            this.lstVwDevices.SelectedItems.CopyTo(selected, 0);
            foreach (ListViewItem item in selected)
            {
                // The table entry goes with the row, so the address can be added again later.
                m_IPv4ListItemHash.Remove(ConvertIp.ToInt(((DeviceInfoBasic)item.Tag).IpAddress));
                this.lstVwDevices.Items.Remove(item);
            }
            // Renumbers the rows in current list order: deleting the second of three rows turns
            // the old third row into '  2'.
            for (int i = 0; i < this.lstVwDevices.Items.Count; i++)
            {
                this.lstVwDevices.Items[i].Text = string.Format(null, "{0,3:D}", i + 1);
            }
            SettingModifyFlag = true;
            ChangedDeviceInfoCount();
            return true;
        }

        /// <summary>
        /// 選択行が一つなら編集と削除、複数なら削除だけができる.
        /// </summary>
        protected void EnableEditDeleteBySelection()
        {
            int nSelected = this.lstVwDevices.SelectedItems.Count;
            this.btnEdt.Enabled = (1 == nSelected);
            this.btnDel.Enabled = (0 < nSelected);
        }

        /// <summary>
        /// 開く: 変更を破棄してよいか確かめてから、機器一覧ファイルを選んで読む.
        /// </summary>
        protected void OpenDeviceList()
        {
            if (SettingModifyFlag)
            {
                // The default button is No, so pressing Enter keeps the current list.
                if (DialogResult.No == ShowConfirmMsg((int)WordId.msgConfirmClear, (int)WordId.TitleConfirm, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2))
                {
                    return;
                }
            }
            string fileName = string.Empty;
            // Only an OK from the dialog loads a file, and that path reads it as not encrypted.
            if (DialogResult.OK == ShowFileSelectDialog(false, (int)WordId.FilterDeviceList, (int)WordId.ExtDeviceList, ref fileName))
            {
                LoadDeviceList(fileName, false);
            }
        }

        /// <summary>
        /// 機器一覧ファイル (CSV) を読み、一覧をその内容にする.
        /// </summary>
        /// <param name="pathFileName">機器一覧ファイル</param>
        /// <param name="encryption">暗号化したファイル</param>
        /// <returns>true: 読めた</returns>
        public bool LoadDeviceList(string pathFileName, bool encryption)
        {
            DeviceInfoBasic[] devInfos = null;
            DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
            devCsvCtrl.Encryption = encryption;
            // On a failed read the error is shown and the current list stays as it is.
            if (!devCsvCtrl.IsSuccess(devCsvCtrl.Load(pathFileName, ref devInfos)))
            {
                ShowErrMsg((int)WordId.msgErrLoadFile, (int)WordId.TitleError);
                return false;
            }
            // The list and the table are cleared together, so no leftover address blocks a loaded
            // device.
            this.lstVwDevices.Items.Clear();
            m_IPv4ListItemHash.Clear();
            // IsDeviceAddable can still refuse devices, so the list may hold fewer rows than the
            // file.
            AddDeviceInfomations(devInfos);
            ShowOpenedDeviceList();
            // A freshly loaded list counts as unmodified.
            SettingModifyFlag = false;
            return true;
        }

        /// <summary>
        /// 保存先を尋ね、機器一覧ファイル (CSV) に書く.
        /// </summary>
        /// <returns>true: 書けた</returns>
        protected bool SaveDeviceList()
        {
            string fileName = string.Empty;
            // Cancelling the dialog returns false without writing, which ConfirmSaveDeviceList
            // treats as a failed save.
            if (DialogResult.OK != ShowFileSelectDialog(true, (int)WordId.FilterDeviceList, (int)WordId.ExtDeviceList, ref fileName))
            {
                return false;
            }
            return SaveDeviceList(fileName);
        }

        /// <summary>
        /// 機器一覧ファイル (CSV) に書く.
        /// </summary>
        /// <returns>true: 書けた</returns>
        public bool SaveDeviceList(string fileName)
        {
            DeviceInfoBasic[] devInfos = new DeviceInfoBasic[this.lstVwDevices.Items.Count];
            for (int i = 0; i < devInfos.Length; i++)
            {
                // Tags are written in the list's current order, so the file follows the displayed
                // order.
                devInfos[i] = (DeviceInfoBasic)this.lstVwDevices.Items[i].Tag;
            }
            DeviceInfoBasicCsv devCsvCtrl = new DeviceInfoBasicCsv();
            if (!devCsvCtrl.IsSuccess(devCsvCtrl.Save(fileName, devInfos)))
            {
                ShowErrMsg((int)WordId.msgErrSaveFile, (int)WordId.TitleError);
                return false;
            }
            // Only a successful write clears the modified flag.
            SettingModifyFlag = false;
            return true;
        }

        /// <summary>
        /// 閉じる: 一覧に保存していない変更があれば保存するか確かめる. 取り消すか保存できなければ閉じない.
        /// </summary>
        /// <param name="wordIdMessage">確かめる文の語句ID</param>
        protected void ConfirmSaveDeviceList(FormClosingEventArgs e, int wordIdMessage)
        {
            if (!SettingModifyFlag)
            {
                return;
            }
            // The default button is Cancel.
            DialogResult dRes = ShowConfirmMsg(wordIdMessage, (int)WordId.TitleConfirm, MessageBoxButtons.YesNoCancel, MessageBoxDefaultButton.Button3);
            // No closes without saving. Cancel, or Yes followed by a cancelled or failed save,
            // keeps the form open.
            if (DialogResult.Cancel == dRes || (DialogResult.Yes == dRes && !SaveDeviceList()))
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// 開始スレッドの初め: 進捗画面を出して対象の機器を並べ、開始日時を出す.
        /// </summary>
        protected void ShowDeviceProgressForm(TargetDeviceInfo[] targets, CmnDefine.ProgressFormStyle style, int wordIdTitle, int wordIdMessage)
        {
            // Any earlier progress form is disposed before a new one is shown.
            DisposeProgressForm();
            ShowProgressForm(style, wordIdTitle, wordIdMessage);
            SetProgressBarRange(0, 10000);
            SetProgressControlText(CmnDefine.eControls.msgText, 0, CmnForm.GetWord((int)WordId.ColumnIPAddr));
            SetProgressControlText(CmnDefine.eControls.msgText, 1, CmnForm.GetWord((int)WordId.ColumnModel));
            SetProgressControlText(CmnDefine.eControls.msgText, 2, CmnForm.GetWord((int)WordId.ColumnMacAddr));
            SetProgressControlText(CmnDefine.eControls.msgText, 3, CmnForm.GetWord((int)WordId.ColumnVersion));
            // Text slots 0, 1, 2, 3 and 5 receive the column titles.
            SetProgressControlText(CmnDefine.eControls.msgText, 5, CmnForm.GetWord((int)WordId.ColumnError));
            foreach (TargetDeviceInfo devInf in targets)
            {
                AddDeviceOnProgressForm((eSaDeviceKinds)devInf.DevType, devInf.ModelNo, ConvertIp.ToInt(devInf.IpAddress));
            }
            // targets must not be empty, because the next line divides by its length.
            SetProgressMaxDeviceCount(targets.Length);
            // The bar runs from 0 to 10000. With 3 targets each step is 10000 / 3 = 3333, so three
            // steps reach 9999, and FinishDeviceProgressForm sets the final 10000.
            ProgressBarEachIncrementPercent = 10000 / targets.Length;

            // The start time is kept for the start label and for GetResultFolderPath.
            m_dtTranStart = DateTime.Now;
            SetProgressControlText(CmnDefine.eControls.statusMsgText, string.Format(null, CmnForm.GetWord((int)WordId.DtTranStart), m_dtTranStart.ToString()));
            // The finish label shows the placeholder (--) until FinishDeviceProgressForm writes
            // the real time.
            SetProgressControlText(CmnDefine.eControls.statusMsg2Text, string.Format(null, CmnForm.GetWord((int)WordId.DtTranFinish), CmnForm.GetWord((int)WordId.BarBar)));
        }

        /// <summary>
        /// 開始スレッドの終わり: 終了日時を出し、進捗画面を閉じられるようにする.
        /// </summary>
        protected void FinishDeviceProgressForm()
        {
            m_dtTranFinish = DateTime.Now;
            SetProgressControlText(CmnDefine.eControls.statusMsg2Text, string.Format(null, CmnForm.GetWord((int)WordId.DtTranFinish), m_dtTranFinish.ToString()));
            EnableProgressFromClose(true);
            PlayProgressAnimation(false);
            // Moves the bar to its end, whatever the integer steps reached.
            SetProgressBarPos(10000);
        }

        /// <summary>
        /// 結果の保存先: デスクトップ\管理コンソール\開始日時 フォルダ.
        /// </summary>
        protected string GetResultFolderPath()
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), CmnForm.GetWord((int)WordId.DirSendLog));
            // The folder name is the start time as year, month and day, an underscore, then hours,
            // minutes and seconds, so runs that start at least a second apart get different
            // folders. The folder is only named here, not created.
            return Path.Combine(folder, m_dtTranStart.ToString("yyyyMMdd_HHmmss"));
        }

        /// <summary>
        /// 結果の列と進捗画面のエラーテキスト: 成功は空、失敗はエラー詳細付きの接続エラー.
        /// </summary>
        public override string ChangeErrorText(int nErrorCode)
        {
            // Success gives empty text, so the result column stays blank for devices that
            // succeeded.
            if (DeviceCtrl.IsSuccess(nErrorCode))
            {
                return string.Empty;
            }
            return string.Format(null, CmnForm.GetWord((int)WordId.msgErrConnectionWithCode), DeviceCtrl.GetDllErrDetail(nErrorCode));
        }
        #endregion

        #region エラー終了デバイスの有無確認
        protected bool CheckErrorTerminatedDevices()
        {
            // クロススレッド違反処置
            if (this.InvokeRequired)
            {
                var d = new DelegateCheckErrorTerminatedDevices(this.CheckErrorTerminatedDevices);
                // Invoke returns an object, and the cast restores the bool.
                return (bool)Invoke(d);
            }

            bool haveErr = false;
            // エラー終了デバイスの有無確認
            foreach (ListViewItem lvItem in this.lstVwDevices.Items)
            {
                // The StateNG icon, which ApplyResultToDeviceList sets, is the only sign of an
                // error that this checks.
                if ((int)CommonImageIndex.StateNG == lvItem.ImageIndex)
                {
                    haveErr = true;
                    break;
                }
            }
            return haveErr;
        }
        #endregion

        #region チェックされたデバイスの数を表示する
        protected void ShowSelectedDeviceCount(int checkedDeviceCount)
        {
            // クロススレッド違反処置
            if (this.InvokeRequired)
            {
                var d = new DelegateShowSelectedDeviceCount(this.ShowSelectedDeviceCount);
                Invoke(d, new object[] { checkedDeviceCount });
                return;
            }

            // LblSelectedCount is a format string with {0} for the count.
            this.lblSelDeviceCnt.Text = string.Format(null, CmnForm.GetWord((int)WordId.LblSelectedCount), checkedDeviceCount);
        }
        #endregion

        #region メニューを選択したとき（StartButton）
        private void OnSelectedPopupMenuOnStartButton(object sender, EventArgs e)
        {
            ToolStripMenuItem mItem = (ToolStripMenuItem)sender;
            // Stored before the callback runs, so the callback and anything it calls can read
            // TargetDeviceType.
            this.targetDeviceType = (TargetDevice)mItem.Tag;

            if (this.callBackPopupMenuOnStartDeviceApproach != null)
            {
                this.callBackPopupMenuOnStartDeviceApproach((TargetDevice)mItem.Tag);
            }
        }
        #endregion

        #region マウス操作時
        private void lstVwDevices_MouseDown(object sender, MouseEventArgs e)
        {
            if (e == null) { throw new ArgumentNullException("e"); }

            // Any other click count clears the flag, so a value left from an earlier double click
            // cannot invert a later single click.
            if (2 == e.Clicks)
            {
                this._doubleClicked = true;
            }
            else
            {
                this._doubleClicked = false;
            }
        }
        #endregion

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Font = new Font("Arial", 8);
            this.Name = "CmnMainFormWithDeviceList";

            this.ResumeLayout(false);

        }

        #region 列ソート用
        private void lstViewDevices_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // ソート状態のアイコンをクリア
            for (int i = 0, nCntCol = lstVwDevices.Columns.Count; i < nCntCol; i++)
            {
                // Clears every header's sort arrow; the clicked header gets its arrow at the end.
                lstVwDevices.Columns[i].ImageIndex = (int)CommonImageIndex.Dummy;
            }

            if (this._sortColumnDeviceList != e.Column)
            {
                // クリックした列が違っていたら昇順。
                this._sortOrderDeviceList = SortOrder.Ascending;                
                this._sortKeyDeviceList = SortKeyDeviceList.ColumnText;
            }
            else // クリックした列が同じだったら
            {
                if (0 == e.Column)  // 一番目の列ならこだわり
                {
                    if (SortOrder.Ascending == this._sortOrderDeviceList)
                    {
                        this._sortOrderDeviceList = SortOrder.Descending;
                    }
                    else if (SortOrder.Descending == this._sortOrderDeviceList || SortOrder.None == this._sortOrderDeviceList)
                    {
                        this._sortOrderDeviceList = SortOrder.Ascending;
                        if (SortKeyDeviceList.DeviceState == this._sortKeyDeviceList)
                        {
                            this._sortKeyDeviceList = SortKeyDeviceList.ColumnText;
                        }
                        else
                        {
                            this._sortKeyDeviceList = SortKeyDeviceList.DeviceState;
                        }
                    }
                }
                else
                {
                    if (SortOrder.Ascending == this._sortOrderDeviceList)
                    {
                        this._sortOrderDeviceList = SortOrder.Descending;
                    }
                    else if (SortOrder.Descending == this._sortOrderDeviceList || SortOrder.None == this._sortOrderDeviceList)
                    {
                        this._sortOrderDeviceList = SortOrder.Ascending;
                    }
                    this._sortKeyDeviceList = SortKeyDeviceList.ColumnText;
                }
            }

            int nImgIdx = 0;
            if (SortOrder.Ascending == this._sortOrderDeviceList)
            {
                nImgIdx = (int)CommonImageIndex.SortAscending;    // 上向き三角
            }
            else
            {
                nImgIdx = (int)CommonImageIndex.SortDescending;    // 下向き三角
            }

            this._sortColumnDeviceList = e.Column;
            // Setting ListViewItemSorter sorts the rows at once with the new comparer.
            this.lstVwDevices.ListViewItemSorter = new ListViewItemComparer(e.Column, this._sortOrderDeviceList, this._sortKeyDeviceList);
            // Header images come from the SmallImageList set in the constructor.
            this.lstVwDevices.Columns[e.Column].ImageIndex = nImgIdx;
        }

        protected override void Form_Load(object sender, EventArgs e)
        {
            base.Form_Load(sender, e);
            // Runs only once InitDeviceList or a derived form has added columns. The first sort is
            // column 0, ascending, with the current key, which matches the field defaults that
            // lstViewDevices_ColumnClick starts from.
            if (1 <= this.lstVwDevices.Columns.Count)
            {
                // ソート状態のアイコンをクリア
                for (int i = 0, nCntCol = lstVwDevices.Columns.Count; i < nCntCol; i++)
                {
                    lstVwDevices.Columns[i].ImageIndex = (int)CommonImageIndex.Dummy;
                }

                this.lstVwDevices.Columns[0].Tag = SortOrder.Ascending;
                this.lstVwDevices.ListViewItemSorter = new ListViewItemComparer(0, (SortOrder)this.lstVwDevices.Columns[0].Tag, this._sortKeyDeviceList);
                this.lstVwDevices.Columns[0].ImageIndex = (int)CommonImageIndex.SortAscending;
            }
        }
        #endregion

        public DialogResult ShowFileSelectDialog(bool saveFlag, int filterWordId,  int defaultFileExtWordId, ref string pathFileName)
        {
            // Looks up the default extension text by word id and passes it to the string overload.
            return (ShowFileSelectDialog(saveFlag, filterWordId, CmnForm.GetWord(defaultFileExtWordId), ref pathFileName));
        }

        /// <summary>
        /// Delegate type for the cross-thread rerun in btnOpenDeviceInfoFile_Click.
        /// </summary>
        private delegate void DelegatebtnOpenDeviceInfoFile_Click(object sender, EventArgs e);
        public DialogResult ShowFileSelectDialog(bool saveFlag, int filterWordId, string defaultFileExt, ref string pathFileName)
        {
            DialogResult rslt;
            // Returns OK with pathFileName set, or Cancel with pathFileName untouched; an
            // exception while the dialog is shown also gives Cancel.
            try
            {
                if (true == saveFlag)
                {
                    SaveFileDialog saveFileDlg = new SaveFileDialog();
                    saveFileDlg.Filter = CmnForm.GetWord(filterWordId);
                    saveFileDlg.FilterIndex = 1;
                    saveFileDlg.DefaultExt = defaultFileExt;
                    // Both dialogs open on the desktop, and FilterIndex 1 selects the first filter
                    // in the word's filter text.
                    saveFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    // Only Cancel counts as a refusal; any other result takes the chosen file
                    // name.
                    if (DialogResult.Cancel == saveFileDlg.ShowDialog())
                    {
                        saveFileDlg.Dispose();
                        return (DialogResult.Cancel);
                    }
                    pathFileName = saveFileDlg.FileName;
                    saveFileDlg.Dispose();
                }
                else
                {
                    OpenFileDialog oepnFileDlg = new OpenFileDialog();
                    oepnFileDlg.Filter = CmnForm.GetWord(filterWordId);
                    oepnFileDlg.FilterIndex = 1;
                    oepnFileDlg.DefaultExt = defaultFileExt;
                    oepnFileDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                    if (DialogResult.Cancel == oepnFileDlg.ShowDialog())
                    {
                        oepnFileDlg.Dispose();
                        return (DialogResult.Cancel);
                    }
                    pathFileName = oepnFileDlg.FileName;
                    oepnFileDlg.Dispose();
                }
                rslt = DialogResult.OK;
            }
            catch (Exception)
            {
                rslt = DialogResult.Cancel;
            }

            return (rslt);
        }
    }
}
