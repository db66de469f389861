/*
 * Shows a three-tab modal dialog for common, network and security options. The constructor stores
 * the caller's current values in the public properties and copies them into the controls, clamping
 * or reformatting them where needed. btnOK_Click checks the discovery range, copies the controls
 * back into the properties, writes the restart count and interval to SharedInstance and the config
 * XML, then closes with DialogResult.OK. Cancel closes without touching any property, so
 * CamUserDef and the other credential properties stay null unless OK was pressed.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.FirmVerUp
{
    /// <summary>
    /// 共通オプション画面。
    /// 同時実行数、検索時間、Ping 確認、ND400 探索と探索範囲、初期バージョンアップ、ブラウザ切替、
    /// カメラ・EVR 再起動回数／間隔 (設定ファイルに直接保存)、ネットワークカード、機器の既定ユーザー名／パスワード。
    /// OK で閉じたときだけプロパティが新しい値になる。
    /// </summary>
    public class Option : CmnForm
    {
        #region Constants
        /// <summary>
        /// Config XML paths under which btnOK_Click stores the camera/EVR restart count and
        /// interval.
        /// </summary>
        private const string CAM_EVR_COUNT = "OptionCommon/CamEvrCount";
        private const string CAM_EVR_INTERVAL = "OptionCommon/CamEvrInterval";
        #endregion

        #region eWordIDs
        /// <summary>
        /// Text IDs passed to GetWord to fetch the label, button, tab and message texts.
        /// </summary>
        private enum eWordIDs
        {
            lblTitleError = 110212002,
            lblTitle = 600119001,
            tabCommon = 600119002,
            tabNetwork = 600119003,
            tabSecurity = 600119004,
            lblProcessNum = 600119005,
            lblSearchTime = 600119006,
            chkPing = 600119007,
            chkND400 = 600119008,
            lblND400Range = 600119009,
            chkInitial = 600119010,
            chkBrowseIE = 600119011,
            lblCamEvrCount = 600119012,
            lblCamEvrInterval = 600119013,
            lblNic = 600119014,
            lblCamera = 600119015,
            lblRecorder = 600119016,
            lblRecorderNX = 600119017,
            lblOthers = 600119018,
            lblUser = 600119019,
            lblPassword = 600119020,
            msgErrND400Range = 600119021,
            btnOK = 600119022,
            btnCancel = 600119023,
        }
        #endregion

        #region Fields
        /// <summary>
        /// Allowed discovery bounds in host byte order; a start or end outside them is rejected.
        /// </summary>
        private readonly int m_ND400DetectAddrStart_Base;
        private readonly int m_ND400DetectAddrEnd_Base;
        private readonly XmlCtrl m_ConfigXml;
        private readonly string[] m_AuthUserIdDef;
        private readonly string[] m_AuthPasswordDef;
        private NetworkInterfaceInfo[] m_NetInfo;

        private TabControl tabOption;
        private TabPage tabPageCommon;
        private TabPage tabPageNetwork;
        private TabPage tabPageSecurity;
        private NumericUpDown numProcessNum;
        private NumericUpDown numSearchTime;
        private NumericUpDown numCamEvrCount;
        private NumericUpDown numCamEvrInterval;
        private CheckBox chkPing;
        private CheckBox chkND400;
        private TextBox txtND400Start;
        private TextBox txtND400End;
        private CheckBox chkInitial;
        private CheckBox chkBrowseIE;
        private ComboBox cmbNic;
        /// <summary>
        /// Four user/password box pairs, filled in InitializeComponent; box i maps to slot 0, 2, 3
        /// or 4 of the credential arrays.
        /// </summary>
        private TextBox[] txtUsers = new TextBox[4];
        private TextBox[] txtPasswords = new TextBox[4];
        private Button btnOK;
        private Button btnCancel;
        #endregion

        #region Properties
        public int ProcessNum { get; private set; }
        public int SearchDeviceTime { get; private set; }
        public bool ChkBoxPing { get; private set; }
        public bool ND400Detect { get; private set; }
        public int ND400DetectAddrStart { get; private set; }
        public int ND400DetectAddrEnd { get; private set; }
        public bool InitialVerup { get; private set; }
        public bool ForceBrowseIE { get; private set; }
        public string CamUserDef { get; private set; }
        public string CamPassDef { get; private set; }
        public string RecUserDef { get; private set; }
        public string RecPassDef { get; private set; }
        public string RecUserDef_2 { get; private set; }
        public string RecPassDef_2 { get; private set; }
        public string MNOUserDef { get; private set; }
        public string MNOPassDef { get; private set; }

        /// <summary>使用するネットワークカードの番号</summary>
        public int NicNo
        {
            get { return m_nNicNo; }
            set
            {
                // Out-of-range values are still stored and returned by the getter; only the combo
                // selection is skipped.
                m_nNicNo = value;
                if (0 <= value && value < cmbNic.Items.Count)
                {
                    cmbNic.SelectedIndex = value;
                }
            }
        }
        /// <summary>
        /// -1 means no card chosen; btnOK_Click keeps it unless the combo has a selection.
        /// </summary>
        private int m_nNicNo = -1;
        #endregion

        #region Constructors
        /// <summary>
        /// 探索範囲は (ホストバイトオーダーの) 数値で受け渡す。_Base は自身のアドレスから求めた範囲で、
        /// 探索範囲はその内側でなければならない。ユーザー名／パスワードの配列の並び: 0 カメラ, 2 レコーダ,
        /// 3 レコーダ(NX), 4 その他。
        /// </summary>
        public Option(int processNum, bool chkBoxPing, bool nd400Detect,
                      int nd400DetectAddrStart, int nd400DetectAddrEnd,
                      int nd400DetectAddrStart_Base, int nd400DetectAddrEnd_Base,
                      int searchDeviceTime, bool initialVerup,
                      string[] authUserIdDef, string[] authPasswordDef,
                      XmlCtrl configXml, bool forceBrowseIE)
        {
            m_ND400DetectAddrStart_Base = nd400DetectAddrStart_Base;
            m_ND400DetectAddrEnd_Base = nd400DetectAddrEnd_Base;
            m_ConfigXml = configXml;
            m_AuthUserIdDef = authUserIdDef;
            m_AuthPasswordDef = authPasswordDef;

            ProcessNum = processNum;
            ChkBoxPing = chkBoxPing;
            ND400Detect = nd400Detect;
            ND400DetectAddrStart = nd400DetectAddrStart;
            ND400DetectAddrEnd = nd400DetectAddrEnd;
            SearchDeviceTime = searchDeviceTime;
            InitialVerup = initialVerup;
            ForceBrowseIE = forceBrowseIE;

            InitializeComponent();

            // Clamps to the control's limits, so a processNum of 12 shows as 8 and 0 shows as 1,
            // because NumericUpDown rejects out-of-range values.
            numProcessNum.Value = Math.Max(numProcessNum.Minimum, Math.Min(numProcessNum.Maximum, processNum));
            numSearchTime.Value = Math.Max(numSearchTime.Minimum, Math.Min(numSearchTime.Maximum, searchDeviceTime));
            // No clamping here, so SharedInstance.CamEvrCount must already be 1–20 and
            // CamEvrInterval 1–120.
            numCamEvrCount.Value = SharedInstance.CamEvrCount;
            numCamEvrInterval.Value = SharedInstance.CamEvrInterval;
            chkPing.Checked = chkBoxPing;
            chkND400.Checked = nd400Detect;
            // The bounds are held in host order and converted to network order before formatting;
            // ParseND400Address does the reverse when reading the text back.
            txtND400Start.Text = ConvertIp.ToString(IPAddress.HostToNetworkOrder(nd400DetectAddrStart));
            txtND400End.Text = ConvertIp.ToString(IPAddress.HostToNetworkOrder(nd400DetectAddrEnd));
            chkInitial.Checked = initialVerup;
            chkBrowseIE.Checked = forceBrowseIE;
            // Runs after both check boxes are set, so the enabled state matches; if ping is off
            // this also unchecks ND400.
            EnableND400Controls();

            // The array may come back null; an empty array is used instead, so the combo stays
            // empty and NicNo cannot select anything.
            Network.GetNetworkCardInfo(ref m_NetInfo);
            foreach (NetworkInterfaceInfo nic in m_NetInfo ?? new NetworkInterfaceInfo[0])
            {
                cmbNic.Items.Add(nic.NicName + "  (" + ConvertIp.ToString(nic.IPv4Address) + ")");
            }

            // authUserIdDef and authPasswordDef need at least five entries, since index 4 is read;
            // index 1 is never shown or returned.
            int[] slots = { 0, 2, 3, 4 };
            for (int i = 0; i < slots.Length; i++)
            {
                txtUsers[i].Text = authUserIdDef[slots[i]];
                txtPasswords[i].Text = authPasswordDef[slots[i]];
            }
        }
        #endregion

        #region Methods
        /// <summary>セキュリティ (既定のユーザー名／パスワード) のタブを開いた状態にする</summary>
        public void SelectedSecurityTab()
        {
            tabOption.SelectedTab = tabPageSecurity;
        }

        /// <summary>
        /// Also runs from both check boxes' CheckedChanged. Unchecking ping clears ND400, which
        /// raises CheckedChanged and runs this again with the same result.
        /// </summary>
        private void EnableND400Controls()
        {
            // ND400 detection pings the range, so it needs the ping check.
            chkND400.Enabled = chkPing.Checked;
            if (!chkPing.Checked)
            {
                chkND400.Checked = false;
            }
            txtND400Start.Enabled = txtND400End.Enabled = chkND400.Checked;
        }

        /// <summary>
        /// 探索範囲の文字列を (ホストバイトオーダーの) 数値にする。書式が正しく、自身のアドレスから求めた範囲の
        /// 内側のときだけ true。
        /// </summary>
        private bool ParseND400Address(string text, out int value)
        {
            value = 0;
            int ret = CheckParam.IpFormat(text);
            // The result must have both bits of the mask 5 set; otherwise value stays 0 and the
            // text is rejected.
            if (5 != (ret & 5))
            {
                return false;
            }
            // Converted to host order so it can be compared numerically with the _Base bounds,
            // which use the same order.
            value = IPAddress.NetworkToHostOrder(ConvertIp.ToInt(text));
            return m_ND400DetectAddrStart_Base <= value && value <= m_ND400DetectAddrEnd_Base;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Defaults to the current range, so with ND400 unchecked the stored range passes
            // through unchanged and is not validated.
            int start = ND400DetectAddrStart;
            int end = ND400DetectAddrEnd;
            if (chkND400.Checked)
            {
                // One message, built from the allowed bounds, serves both range errors.
                string strErr = string.Format(GetWord((int)eWordIDs.msgErrND400Range),
                                              ConvertIp.ToString(IPAddress.HostToNetworkOrder(m_ND400DetectAddrStart_Base)),
                                              ConvertIp.ToString(IPAddress.HostToNetworkOrder(m_ND400DetectAddrEnd_Base)));
                if (!ParseND400Address(txtND400Start.Text, out start))
                {
                    ShowErrMsg(strErr, GetWord((int)eWordIDs.lblTitleError), txtND400Start);
                    return;
                }
                // A reversed range is rejected; start equal to end is allowed as a single address.
                if (!ParseND400Address(txtND400End.Text, out end) || end < start)
                {
                    ShowErrMsg(strErr, GetWord((int)eWordIDs.lblTitleError), txtND400End);
                    return;
                }
            }

            // The NumericUpDown values are already within their limits, so the casts cannot
            // overflow.
            ProcessNum = (int)numProcessNum.Value;
            SearchDeviceTime = (int)numSearchTime.Value;
            ChkBoxPing = chkPing.Checked;
            ND400Detect = chkND400.Checked;
            ND400DetectAddrStart = start;
            ND400DetectAddrEnd = end;
            InitialVerup = chkInitial.Checked;
            ForceBrowseIE = chkBrowseIE.Checked;
            CamUserDef = txtUsers[0].Text;
            CamPassDef = txtPasswords[0].Text;
            RecUserDef = txtUsers[1].Text;
            RecPassDef = txtPasswords[1].Text;
            RecUserDef_2 = txtUsers[2].Text;
            RecPassDef_2 = txtPasswords[2].Text;
            MNOUserDef = txtUsers[3].Text;
            MNOPassDef = txtPasswords[3].Text;
            // SelectedIndex is -1 when the combo is empty, which keeps the previous card number.
            if (0 <= cmbNic.SelectedIndex)
            {
                m_nNicNo = cmbNic.SelectedIndex;
            }

            // The restart count and interval are kept in the config file only; the main form reads
            // them at start.
            SharedInstance.CamEvrCount = (int)numCamEvrCount.Value;
            // Unlike the other settings, these take effect immediately in shared state, not only
            // through the properties.
            SharedInstance.CamEvrInterval = (int)numCamEvrInterval.Value;
            m_ConfigXml.SetXmlText(CAM_EVR_COUNT, Convert.ToString(SharedInstance.CamEvrCount));
            m_ConfigXml.SetXmlText(CAM_EVR_INTERVAL, Convert.ToString(SharedInstance.CamEvrInterval));

            // Setting DialogResult closes the modal dialog; the error returns above leave it open
            // with the bad box focused by ShowErrMsg.
            DialogResult = DialogResult.OK;
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Must run before the constructor touches any control, as it creates every control and the
        /// txtUsers/txtPasswords elements. Rows are placed down each tab by a shared y cursor that
        /// restarts at 12 per tab.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabOption = new TabControl();
            this.tabPageCommon = new TabPage(GetWord((int)eWordIDs.tabCommon));
            this.tabPageNetwork = new TabPage(GetWord((int)eWordIDs.tabNetwork));
            this.tabPageSecurity = new TabPage(GetWord((int)eWordIDs.tabSecurity));
            this.numProcessNum = new NumericUpDown { Name = "numProcessNum", Minimum = 1, Maximum = 8 };
            this.numSearchTime = new NumericUpDown { Name = "numSearchTime", Minimum = 1, Maximum = 60 };
            this.numCamEvrCount = new NumericUpDown { Name = "numCamEvrCount", Minimum = 1, Maximum = 20 };
            this.numCamEvrInterval = new NumericUpDown { Name = "numCamEvrInterval", Minimum = 1, Maximum = 120 };
            this.chkPing = new CheckBox { Name = "chkPing", Text = GetWord((int)eWordIDs.chkPing), AutoSize = true };
            this.chkND400 = new CheckBox { Name = "chkND400", Text = GetWord((int)eWordIDs.chkND400), AutoSize = true };
            this.txtND400Start = new TextBox { Name = "txtND400Start", Width = 120 };
            this.txtND400End = new TextBox { Name = "txtND400End", Width = 120 };
            this.chkInitial = new CheckBox { Text = GetWord((int)eWordIDs.chkInitial), AutoSize = true };
            this.chkBrowseIE = new CheckBox { Text = GetWord((int)eWordIDs.chkBrowseIE), AutoSize = true };
            this.cmbNic = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 400 };
            this.btnOK = new Button { Name = "btnOK", Text = GetWord((int)eWordIDs.btnOK), Size = new Size(90, 26) };
            this.btnCancel = new Button { Name = "btnCancel", Text = GetWord((int)eWordIDs.btnCancel), Size = new Size(90, 26), DialogResult = DialogResult.Cancel };
            this.SuspendLayout();

            // 共通
            int y = 12;
            AddRow(tabPageCommon, GetWord((int)eWordIDs.lblProcessNum), numProcessNum, ref y);
            AddRow(tabPageCommon, GetWord((int)eWordIDs.lblSearchTime), numSearchTime, ref y);
            AddRow(tabPageCommon, GetWord((int)eWordIDs.lblCamEvrCount), numCamEvrCount, ref y);
            AddRow(tabPageCommon, GetWord((int)eWordIDs.lblCamEvrInterval), numCamEvrInterval, ref y);
            AddRow(tabPageCommon, null, chkPing, ref y);
            AddRow(tabPageCommon, null, chkND400, ref y);
            Label lblRange = new Label { Text = GetWord((int)eWordIDs.lblND400Range), Location = new Point(32, y + 3), AutoSize = true };
            this.txtND400Start.Location = new Point(200, y);
            this.txtND400End.Location = new Point(340, y);
            this.tabPageCommon.Controls.Add(lblRange);
            this.tabPageCommon.Controls.Add(new Label { Text = "-", Location = new Point(326, y + 3), AutoSize = true });
            this.tabPageCommon.Controls.Add(txtND400Start);
            this.tabPageCommon.Controls.Add(txtND400End);
            y += 30;
            AddRow(tabPageCommon, null, chkInitial, ref y);
            AddRow(tabPageCommon, null, chkBrowseIE, ref y);
            this.chkPing.CheckedChanged += (s, e) => EnableND400Controls();
            this.chkND400.CheckedChanged += (s, e) => EnableND400Controls();

            // ネットワーク
            y = 12;
            AddRow(tabPageNetwork, GetWord((int)eWordIDs.lblNic), cmbNic, ref y);

            // セキュリティ
            y = 12;
            eWordIDs[] kinds = { eWordIDs.lblCamera, eWordIDs.lblRecorder, eWordIDs.lblRecorderNX, eWordIDs.lblOthers };
            for (int i = 0; i < kinds.Length; i++)
            {
                this.tabPageSecurity.Controls.Add(new Label { Text = GetWord((int)kinds[i]), Location = new Point(12, y), AutoSize = true, Font = new Font(this.Font, FontStyle.Bold) });
                y += 22;
                this.txtUsers[i] = new TextBox { Name = "txtUser" + i, Width = 200, MaxLength = 32 };
                this.txtPasswords[i] = new TextBox { Name = "txtPassword" + i, Width = 200, MaxLength = 32, UseSystemPasswordChar = true };
                AddRow(tabPageSecurity, GetWord((int)eWordIDs.lblUser), txtUsers[i], ref y);
                AddRow(tabPageSecurity, GetWord((int)eWordIDs.lblPassword), txtPasswords[i], ref y);
            }

            this.tabOption.Location = new Point(8, 8);
            this.tabOption.Size = new Size(560, 410);
            this.tabOption.TabPages.AddRange(new TabPage[] { tabPageCommon, tabPageNetwork, tabPageSecurity });
            this.btnOK.Location = new Point(378, 426);
            this.btnCancel.Location = new Point(478, 426);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);

            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(576, 462);
            this.Controls.Add(this.tabOption);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Arial", 8F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Option";
            this.ShowInTaskbar = false;
            this.Text = GetWord((int)eWordIDs.lblTitle);
            this.ResumeLayout(false);
        }

        /// <summary>見出しと入力欄を 1 行並べる (見出しがなければ入力欄だけ)</summary>
        private static void AddRow(TabPage page, string caption, Control input, ref int y)
        {
            // Captioned rows put the label at x 12 and the input at x 200; caption-less inputs
            // such as check boxes start at x 12.
            if (null != caption)
            {
                page.Controls.Add(new Label { Text = caption, Location = new Point(12, y + 3), AutoSize = true });
                input.Location = new Point(200, y);
            }
            else
            {
                input.Location = new Point(12, y);
            }
            page.Controls.Add(input);
            // Each row takes 30 pixels, so the caller's cursor moves to the next row.
            y += 30;
        }
        #endregion
    }
}
