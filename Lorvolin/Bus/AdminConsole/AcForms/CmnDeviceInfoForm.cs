/*
 * Collects one IPv4 address or an address range, the HTTP and FTP ports, a user name and a
 * password, plus an optional model list filled from the ModelCamera and ModelRecorder enums. The
 * OK click goes through btnSave_ClickEvent, which holds back every DialogResult set during the
 * virtual btnSave_Click chain and applies only a final OK, so the dialog stays open while any
 * check fails. CheckInputValues tests the boxes in screen order and reports the first bad one.
 * GetIPv4AddrRange expands the entered start and end into every address between them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 機器情報登録フォーム（IPアドレスまたはIPアドレス範囲、ポート番号、ユーザー名、パスワード）.
    /// OK checks every entry; a wrong entry is shown with its message, gets the focus and keeps
    /// the dialog open. Derived forms add their own boxes (AddTextBox) and checks after
    /// base.btnSave_Click, which leaves DialogResult at OK only when the base checks pass.
    /// </summary>
    public class CmnDeviceInfoForm : CmnForm
    {
        /// <summary>
        /// 機種選択に表示する機器種別.
        /// </summary>
        public enum DeviceTypes
        {
            Camera,
            Recorder,
            All,
        }

        /// <summary>
        /// 表示スタイル.
        /// </summary>
        public enum ShowStyle
        {
            /// <summary>追加（IPアドレス範囲を指定できる）</summary>
            Entry,
            /// <summary>編集（IPアドレス一つ）</summary>
            Edit,
        }

        /// <summary>
        /// 語句ID.
        /// </summary>
        private enum WordId
        {
            Dummy = 0,
            lblIPv4From = 30005001,         // 開始IPアドレス
            lblIPv4To = 30005002,           // 終了IPアドレス
            lblRange = 30005003,            // ～
            lblModel = 30005004,            // 機種
            lblHttpPort = 30005005,         // HTTPポート番号
            lblFtpPort = 30005006,          // FTPポート番号
            lblUserName = 30005007,         // ユーザー名
            lblPassword = 30005008,         // パスワード
            Title = 30005010,               // 機器情報
            ButtonOK = 110200040,           // OK
            ButtonCancel = 110200041,       // キャンセル
            TitleInputError = 140000002,    // 入力形式エラー
            msgErrInvalidValue = 140000003, // 入力値の妥当性がありません
            msgErrInvalidIPAddr = 140000004,// IPアドレスが正しくありません
        }

        /// <summary>
        /// 表示スタイル.
        /// </summary>
        private ShowStyle m_showStyle;

        /// <summary>
        /// 入力開始時に全選択するテキストボックス.
        /// </summary>
        private List<TextBoxExt> m_textBoxes = new List<TextBoxExt>();

        /// <summary>
        /// OKボタンの処理中.
        /// </summary>
        private bool m_bInSave;

        /// <summary>
        /// OKボタンの処理中に設定された DialogResult.
        /// </summary>
        private DialogResult m_saveResult;

        protected Label lblSeqNo;
        protected Label lblModel;
        protected ComboBox cmbModel;
        protected Label lblIPv4From;
        protected TextBoxExt txtIPv4From;
        protected Label lblIPv4To;
        protected TextBoxExt txtIPv4To;
        protected Label lblRange;
        protected Label lblHttpPort;
        protected TextBoxExt txtHttpPortNo;
        protected Label lblFtpPort;
        protected TextBoxExt txtFtpPortNo;
        protected Label lblUserName;
        protected TextBoxExt txtUserName;
        protected Label lblPassword;
        protected TextBoxExt txtPassword;
        protected Button btnSave;
        protected Button btnCancel;
        /// <summary>
        /// The lblBack labels are the light panels behind each input; AcDeviceInfoForm places its
        /// HTTPS box on lblBackModel's location and size after hiding the model choice.
        /// </summary>
        protected Label lblBackModel;
        protected Label lblBackIPv4AddrFrom;
        protected Label lblBackIPv4AddrTo;
        protected Label lblBackHttpPortNo;
        protected Label lblBackFtpPortNo;
        protected Label lblBackUserName;
        protected Label lblBackPassword;

        #region プロパティ

        /// <summary>
        /// ダイアログの結果. While the OK button runs, the value is held and applied once the
        /// whole check (derived forms included) is done: under mono a modal dialog closes as
        /// soon as DialogResult is set, and the derived checks set OK, then None, then OK again.
        /// </summary>
        public new DialogResult DialogResult
        {
            // While the save check runs, the buffered value is returned, so a derived
            // btnSave_Click that reads DialogResult after calling base.btnSave_Click sees the base
            // check's OK or None. Because this property hides the base one rather than overriding
            // it, code that holds the form as a plain Form reaches base.DialogResult directly and
            // skips the buffering.
            get { return m_bInSave ? m_saveResult : base.DialogResult; }
            set
            {
                if (m_bInSave)
                {
                    m_saveResult = value;
                }
                else
                {
                    base.DialogResult = value;
                }
            }
        }

        /// <summary>
        /// IPアドレス（範囲の開始）. ConvertIp の int 形式、書式不正なら 0.
        /// </summary>
        public int IPv4AddrFrom
        {
            // The text is trimmed before conversion, so surrounding spaces do not make a valid
            // address unreadable.
            get { return ConvertIp.ToInt(this.txtIPv4From.Text.Trim()); }
            set { this.txtIPv4From.Text = ConvertIp.ToString(value); }
        }

        /// <summary>
        /// IPアドレス範囲の終了. 空欄（範囲なし）は 0.
        /// </summary>
        public int IPv4AddrTo
        {
            get { return ConvertIp.ToInt(this.txtIPv4To.Text.Trim()); }
            // Zero stands for "no range" and empties the box, the same value the getter gives for
            // an empty box, so setting and reading back agree.
            set { this.txtIPv4To.Text = (0 == value) ? string.Empty : ConvertIp.ToString(value); }
        }

        /// <summary>
        /// HTTPポート番号.
        /// </summary>
        public int HttpPortNo
        {
            // Any text that is not a number reads as 0 here, and CheckInputValues passes that 0 on
            // to CheckParam.ProtocolPortNum.
            get { return ToPortNo(this.txtHttpPortNo.Text); }
            set { this.txtHttpPortNo.Text = Convert.ToString(value); }
        }

        /// <summary>
        /// FTPポート番号.
        /// </summary>
        public int FtpPortNo
        {
            get { return ToPortNo(this.txtFtpPortNo.Text); }
            set { this.txtFtpPortNo.Text = Convert.ToString(value); }
        }

        /// <summary>
        /// ユーザー名.
        /// </summary>
        public string UserName
        {
            get { return this.txtUserName.Text; }
            set { this.txtUserName.Text = value; }
        }

        /// <summary>
        /// パスワード.
        /// </summary>
        public string Password
        {
            get { return this.txtPassword.Text; }
            set { this.txtPassword.Text = value; }
        }

        /// <summary>
        /// 機種選択の機種番号（未選択は -1）.
        /// </summary>
        public virtual int ModelNo
        {
            get
            {
                ComboDeviceModel model = this.cmbModel.SelectedItem as ComboDeviceModel;
                // An empty selection, or an item that is not a ComboDeviceModel, reads as -1.
                return (model == null) ? -1 : model.ModelNo;
            }
            set
            {
                // Every item is checked, so when two items share a model number the last one wins;
                // with no match the current selection stays as it was.
                foreach (ComboDeviceModel model in this.cmbModel.Items)
                {
                    if (model.ModelNo == value)
                    {
                        this.cmbModel.SelectedItem = model;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="supportDevType">機種選択に表示する機器種別</param>
        /// <param name="showStyle">表示スタイル</param>
        public CmnDeviceInfoForm(DeviceTypes supportDevType, ShowStyle showStyle)
        {
            InitializeComponent();
            m_showStyle = showStyle;

            // All fills the list with both kinds, Camera with cameras only and Recorder with
            // recorders only; cameras always come first.
            if (DeviceTypes.Recorder != supportDevType)
            {
                foreach (ModelCamera model in Enum.GetValues(typeof(ModelCamera)))
                {
                    this.cmbModel.Items.Add(new ComboDeviceModel(eSaDeviceKinds.Camera, (int)model));
                }
            }
            if (DeviceTypes.Camera != supportDevType)
            {
                foreach (ModelRecorder model in Enum.GetValues(typeof(ModelRecorder)))
                {
                    this.cmbModel.Items.Add(new ComboDeviceModel(eSaDeviceKinds.Recorder, (int)model));
                }
            }

            // An edit holds one address, so the range end is hidden.
            if (ShowStyle.Edit == showStyle)
            {
                this.lblRange.Visible = false;
                this.lblIPv4To.Visible = false;
                this.txtIPv4To.Visible = false;
                this.lblBackIPv4AddrTo.Visible = false;
            }

            // The defaults are set after InitializeComponent because the setters write into text
            // boxes that must exist first.
            this.HttpPortNo = 80;
            this.FtpPortNo = 21;
        }

        /// <summary>
        /// 入力されたIPアドレス（範囲）のすべてのアドレスを ConvertIp の int 形式で返す.
        /// The range end is empty for one address. An end before the start gives none.
        /// </summary>
        public int[] GetIPv4AddrRange()
        {
            int from = IPAddressToCount(this.IPv4AddrFrom);
            // A range collapses to its start when the end box reads 0 (empty or unreadable) or
            // when the form edits one address, so the result then holds exactly one address.
            int to = (0 == this.IPv4AddrTo || ShowStyle.Edit == m_showStyle) ? from : IPAddressToCount(this.IPv4AddrTo);
            List<int> addrs = new List<int>();
            for (long addr = (uint)from; addr <= (uint)to; addr++)
            {
                // Each count is turned back into the ConvertIp int form, the inverse of
                // IPAddressToCount.
                addrs.Add(System.Net.IPAddress.HostToNetworkOrder((int)addr));
            }
            return addrs.ToArray();
        }

        /// <summary>
        /// ConvertIp の int 形式から、数えられる値（上位バイトが先頭のオクテット）へ.
        /// </summary>
        private static int IPAddressToCount(int ipAddr)
        {
            // The same byte swap also serves the way back through HostToNetworkOrder, since
            // swapping twice restores the value.
            return System.Net.IPAddress.NetworkToHostOrder(ipAddr);
        }

        /// <summary>
        /// ポート番号の文字列を数値へ（空欄や数字以外は 0）.
        /// </summary>
        private static int ToPortNo(string text)
        {
            int portNo;
            // int.TryParse here uses the current culture and the default number style; a value
            // outside the int range also gives 0.
            return int.TryParse(text, out portNo) ? portNo : 0;
        }

        /// <summary>
        /// 入力開始時に全選択するテキストボックスを登録する.
        /// </summary>
        protected void AddTextBox(TextBoxExt textBox)
        {
            // Each call attaches another Enter handler, so registering one box twice is harmless
            // only because SelectAll repeats the same effect.
            m_textBoxes.Add(textBox);
            textBox.Enter += new EventHandler(this.TextBox_Enter);
        }

        private void TextBox_Enter(object sender, EventArgs e)
        {
            ((TextBox)sender).SelectAll();
        }

        /// <summary>
        /// ロード時の処理. 入力モードを設定し、テキストボックスを登録する.
        /// </summary>
        protected virtual void CmnDeviceInfoForm_Load(object sender, EventArgs e)
        {
            this.txtIPv4From.SetInputMode(TextBoxExt.InputMode.IPAddress);
            this.txtIPv4To.SetInputMode(TextBoxExt.InputMode.IPAddress);
            this.txtHttpPortNo.SetInputMode(TextBoxExt.InputMode.Numeric);
            this.txtFtpPortNo.SetInputMode(TextBoxExt.InputMode.Numeric);
            this.txtUserName.SetInputMode(AcTextBoxExtInputModes.ValidCharacterCode, SaCommonDefine.ValidSpecialStringsPSSCTAccessUserName);
            this.txtPassword.SetInputMode(AcTextBoxExtInputModes.ValidCharacterCode, SaCommonDefine.ValidSpecialStringsPSSCTAccessPassword);

            // The six base boxes are registered only when nothing was added before Load runs; a
            // derived form that registers its own boxes earlier leaves these six without
            // select-all on entry.
            if (0 == m_textBoxes.Count)
            {
                foreach (TextBoxExt textBox in new TextBoxExt[] { txtIPv4From, txtIPv4To, txtHttpPortNo, txtFtpPortNo, txtUserName, txtPassword })
                {
                    AddTextBox(textBox);
                }
            }
        }

        /// <summary>
        /// 入力値をチェックする.
        /// </summary>
        /// <param name="errorControl">誤りのあるコントロール（なければ null）</param>
        /// <returns>誤りのメッセージの語句ID（誤りがなければ 0）</returns>
        protected int CheckInputValues(out Control errorControl)
        {
            // An address passes only when IpFormat reports both bits; one of them alone is
            // rejected.
            const int VALID_ADDRESS = CheckParam.IP_FORMAT_OK | CheckParam.IP_FORMAT_VALID_ADDRESS;

            // errorControl is set before each check, so on an early return it already names the
            // box that failed and the caller can focus it.
            errorControl = this.txtIPv4From;
            if (VALID_ADDRESS != (CheckParam.IpFormat(this.txtIPv4From.Text.Trim()) & VALID_ADDRESS))
            {
                return (int)WordId.msgErrInvalidIPAddr;
            }

            // The end address is checked only in Entry style and only when typed; an empty end
            // means a single address.
            if (ShowStyle.Entry == m_showStyle && 0 < this.txtIPv4To.Text.Trim().Length)
            {
                errorControl = this.txtIPv4To;
                if (VALID_ADDRESS != (CheckParam.IpFormat(this.txtIPv4To.Text.Trim()) & VALID_ADDRESS))
                {
                    return (int)WordId.msgErrInvalidIPAddr;
                }
                // The end must not come before the start (compared as unsigned counts).
                if ((uint)IPAddressToCount(this.IPv4AddrTo) < (uint)IPAddressToCount(this.IPv4AddrFrom))
                {
                    return (int)WordId.msgErrInvalidIPAddr;
                }
            }

            errorControl = this.txtHttpPortNo;
            if (0 != CheckParam.ProtocolPortNum(this.HttpPortNo, new int[0]))
            {
                return (int)WordId.msgErrInvalidValue;
            }

            errorControl = this.txtFtpPortNo;
            if (0 != CheckParam.ProtocolPortNum(this.FtpPortNo, new int[0]))
            {
                return (int)WordId.msgErrInvalidValue;
            }

            errorControl = this.txtUserName;
            if (!new CheckParam().CheckDeviceAccessUserName(this.UserName))
            {
                return (int)WordId.msgErrInvalidValue;
            }

            errorControl = this.txtPassword;
            if (0 != CheckParam.PasswordEffectCheck(this.Password, string.Empty, false, CheckParam.ePasswordType.NoCheck))
            {
                return (int)WordId.msgErrInvalidValue;
            }

            // Null together with 0 tells the caller that every check passed.
            errorControl = null;
            return 0;
        }

        /// <summary>
        /// OKボタン. 入力値が正しければ DialogResult を OK にして閉じる.
        /// </summary>
        protected virtual void btnSave_Click(object sender, EventArgs e)
        {
            Control errorControl;
            int errorWordId = CheckInputValues(out errorControl);
            if (0 != errorWordId)
            {
                // None keeps a modal dialog open even though the OK button was pressed.
                this.DialogResult = DialogResult.None;
                ShowErrMsg(errorWordId, (int)WordId.TitleInputError, errorControl);
                return;
            }
            // Under btnSave_ClickEvent this only records OK; a derived override may still turn it
            // back to None before it takes effect.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// OKボタンのクリックイベント. 結果は btnSave_Click が終わってから反映する.
        /// </summary>
        private void btnSave_ClickEvent(object sender, EventArgs e)
        {
            // From here on DialogResult assignments go to m_saveResult instead of the form.
            m_bInSave = true;
            // Starting from None means that a click whose checks set nothing leaves the dialog
            // open.
            m_saveResult = DialogResult.None;
            try
            {
                btnSave_Click(sender, e);
            }
            finally
            {
                // The flag is cleared even when a check throws, so later DialogResult assignments
                // such as Cancel reach the form again.
                m_bInSave = false;
            }
            // Only OK is applied; a None or any other value left by the checks is dropped and the
            // dialog stays as it was.
            if (DialogResult.OK == m_saveResult)
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Outside the save check this goes straight to base.DialogResult and closes the
            // dialog; btnCancel also carries DialogResult.Cancel itself, and CancelButton makes
            // Escape act like this button.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 見出しラベルを作る（濃い背景、白文字）.
        /// </summary>
        private static Label CreateCaption(string name, int wordId, int x, int y)
        {
            Label label = new Label();
            label.BackColor = Color.FromArgb(32, 68, 98);
            label.ForeColor = Color.White;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Padding = new Padding(5, 0, 5, 0);
            label.Size = new Size(144, 29);
            label.Text = GetWord(wordId);
            label.TextAlign = ContentAlignment.MiddleLeft;
            return label;
        }

        /// <summary>
        /// 入力欄の背景ラベルを作る.
        /// </summary>
        private static Label CreateBack(string name, int x, int y)
        {
            Label label = new Label();
            label.BackColor = Color.FromArgb(196, 212, 235);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(144, 34);
            return label;
        }

        /// <summary>
        /// テキストボックスを作る.
        /// </summary>
        private static TextBoxExt CreateTextBox(string name, int x, int y, int maxLength)
        {
            TextBoxExt textBox = new TextBoxExt();
            textBox.Location = new Point(x, y);
            textBox.MaxLength = maxLength;
            textBox.Name = name;
            textBox.Size = new Size(133, 20);
            return textBox;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.lblIPv4From = CreateCaption("lblIPv4From", (int)WordId.lblIPv4From, 11, 9);
            this.lblBackIPv4AddrFrom = CreateBack("lblBackIPv4AddrFrom", 11, 39);
            this.txtIPv4From = CreateTextBox("txtIPv4From", 16, 46, 15);
            this.lblRange = new Label();
            this.lblRange.ForeColor = Color.White;
            this.lblRange.Location = new Point(160, 48);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new Size(18, 18);
            this.lblRange.Text = GetWord((int)WordId.lblRange);
            this.lblIPv4To = CreateCaption("lblIPv4To", (int)WordId.lblIPv4To, 180, 9);
            this.lblBackIPv4AddrTo = CreateBack("lblBackIPv4AddrTo", 180, 39);
            this.txtIPv4To = CreateTextBox("txtIPv4To", 185, 46, 15);
            this.lblSeqNo = new Label();
            this.lblSeqNo.ForeColor = Color.White;
            this.lblSeqNo.Location = new Point(340, 48);
            this.lblSeqNo.Name = "lblSeqNo";
            this.lblSeqNo.Size = new Size(60, 18);
            this.lblModel = CreateCaption("lblModel", (int)WordId.lblModel, 405, 9);
            this.lblBackModel = CreateBack("lblBackModel", 405, 39);
            this.cmbModel = new ComboBox();
            this.cmbModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbModel.Location = new Point(410, 46);
            this.cmbModel.Name = "cmbModel";
            this.cmbModel.Size = new Size(133, 22);

            this.lblHttpPort = CreateCaption("lblHttpPort", (int)WordId.lblHttpPort, 11, 93);
            this.lblBackHttpPortNo = CreateBack("lblBackHttpPortNo", 11, 123);
            this.txtHttpPortNo = CreateTextBox("txtHttpPortNo", 16, 130, 5);
            this.lblFtpPort = CreateCaption("lblFtpPort", (int)WordId.lblFtpPort, 158, 93);
            this.lblBackFtpPortNo = CreateBack("lblBackFtpPortNo", 158, 123);
            this.txtFtpPortNo = CreateTextBox("txtFtpPortNo", 163, 130, 5);
            this.lblUserName = CreateCaption("lblUserName", (int)WordId.lblUserName, 305, 93);
            this.lblBackUserName = CreateBack("lblBackUserName", 305, 123);
            this.txtUserName = CreateTextBox("txtUserName", 310, 130, 32);
            this.lblPassword = CreateCaption("lblPassword", (int)WordId.lblPassword, 452, 93);
            this.lblBackPassword = CreateBack("lblBackPassword", 452, 123);
            this.txtPassword = CreateTextBox("txtPassword", 457, 130, 32);
            this.txtPassword.UseSystemPasswordChar = true;

            this.btnSave = new Button();
            this.btnSave.BackColor = SystemColors.ButtonFace;
            this.btnSave.Location = new Point(423, 169);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 23);
            this.btnSave.Text = GetWord((int)WordId.ButtonOK);
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_ClickEvent);
            this.btnCancel = new Button();
            this.btnCancel.BackColor = SystemColors.ButtonFace;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(516, 169);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(80, 23);
            this.btnCancel.Text = GetWord((int)WordId.ButtonCancel);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);

            // Tab order follows the entry order; the text boxes lie above their back labels.
            Control[] controls = new Control[] {
                txtIPv4From, txtIPv4To, cmbModel, txtHttpPortNo, txtFtpPortNo, txtUserName, txtPassword, btnSave, btnCancel,
                lblSeqNo, lblRange, lblIPv4From, lblIPv4To, lblModel, lblHttpPort, lblFtpPort, lblUserName, lblPassword,
                lblBackIPv4AddrFrom, lblBackIPv4AddrTo, lblBackModel, lblBackHttpPortNo, lblBackFtpPortNo, lblBackUserName, lblBackPassword };
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i].TabIndex = i;
                this.Controls.Add(controls[i]);
            }

            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.BackColor = Color.FromArgb(65, 97, 131);
            this.ClientSize = new Size(608, 204);
            this.Font = new Font("Arial", 8F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmnDeviceInfoForm";
            this.ShowInTaskbar = false;
            this.Text = GetWord((int)WordId.Title);
            this.Load += new EventHandler(this.CmnDeviceInfoForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
