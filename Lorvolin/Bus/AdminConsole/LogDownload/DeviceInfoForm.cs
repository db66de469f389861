/*
 * Shows a device-entry dialog built on the common device form, with model selection disabled and a
 * TELNET port field added. The constructor creates the extra controls, sets the port to 23 and
 * loads the label text from a word ID. On load, the port box is registered with the base form and
 * limited to numeric input. On save, the base checks run first. Only if they end with OK is the
 * port checked; any failure sets DialogResult back to None so the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcForms;

namespace Lorvolin.Bus.AdminConsole.LogDownload
{
    /// <summary>
    /// IPアドレス一覧　IP情報登録フォーム
    /// </summary>
    public class DeviceInfoForm : CmnDeviceInfoForm
    {
        #region Privates
        /// <summary>
        /// 語句ID首位
        /// </summary>
        enum WordId
        {
            /// <summary>
            /// ダミー
            /// <remarks>IDの先頭を明確にするためのダミー語句ID</remarks>
            /// </summary>
            Dummy = 0,
            /// <summary>
            /// タイトル
            /// </summary>
            Title = 30005018,
            /// <summary>
            /// 対象機器
            /// </summary>
            TargetDevice = 500118030,
            /// <summary>
            /// バー
            /// </summary>
            defBarBar = 110000002,
            // IPセットへのTELNET POrt設定
            /// <summary>
            /// TELNETポート番号
            /// </summary>
            lblDevTelnetPortNo = 110240005,
        }

        /// <summary>
        ///  TELNETポート番号ラベル
        /// </summary>
        private System.Windows.Forms.Label lblTelnetPort;

        /// <summary>
        ///  TELNETポート番号
        /// </summary>
        private Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt txtTelnetPortNo;
        #endregion
        #region Publics
        /// <summary>
        /// 機種選択コンボボックス時の値
        /// 機種情報がないのでプロパティを閉塞
        /// </summary>
        public override int ModelNo
        {
            // Assigned values are discarded, so no model number is ever stored.
            set { }
            // Callers always read -1 here, whatever the hidden model combo box holds.
            get { return -1; }
        }

        /// <summary>
        /// TELNETポート番号
        /// </summary>
        public int TelnetPortNo
        {
            set
            {
                txtTelnetPortNo.Text = Convert.ToString(value);
            }
            get
            {
                // The box allows at most 5 characters, so a value such as 99999 fits in an int.
                // Empty text makes Convert.ToInt32 throw FormatException, so btnSave_Click checks
                // the length before it reads this property.
                return Convert.ToInt32(txtTelnetPortNo.Text);
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="supportDevType">サポート機種</param>
        /// <param name="showStyle">表示スタイル</param>
        public DeviceInfoForm( CmnDeviceInfoForm.DeviceTypes supportDevType, CmnDeviceInfoForm.ShowStyle showStyle)
            : base( supportDevType, showStyle)
        {
            // This must run first because it creates txtTelnetPortNo and lblTelnetPort, which the
            // next lines use.
            InitializeComponent();

            // アイコンを「リソースフォルダ\アプリケーション.ico」に変更する
            this.Icon = global::LogDownload.Properties.Resources.Main;

            // IPセットへのTELNET POrt設定
            TelnetPortNo = 23;
            // Replaces the Japanese placeholder text set by the designer with the word looked up
            // by ID.
            lblTelnetPort.Text = GetWord( (int)WordId.lblDevTelnetPortNo);      // TELNET 追加
        }
        #endregion
        #region バインド・ロード関数

        /// <summary>
        /// フォーム呼び出し時の処理を記述します。
        /// </summary>
        /// <param name="sender">イベントの発行元</param>
        /// <param name="e">イベントハンドラ引数</param>
        protected override void CmnDeviceInfoForm_Load(object sender, EventArgs e)
        {
            base.CmnDeviceInfoForm_Load(sender,  e);

            // Registers the port box with the base form alongside its own text boxes.
            base.AddTextBox(this.txtTelnetPortNo);

            this.txtTelnetPortNo.SetInputMode(TextBoxExt.InputMode.Numeric);
        }
        #endregion


        #region ボタンクリックイベント

        /// <summary>
        /// 機種情報FormのOKボタン処理
        /// 入力値チェックを行います。
        /// </summary>
        /// <param name="sender">イベントの発行元</param>
        /// <param name="e">イベントハンドラ引数</param>
        protected override void btnSave_Click(object sender, EventArgs e)
        {
            // The base form checks the common fields and sets DialogResult to OK only when they
            // are valid.
            base.btnSave_Click(sender,  e);

            // 入力情報のチェックを行う
            if (this.DialogResult != DialogResult.OK)
            {
                // The base checks failed, so its result is kept and the port is not checked.
                return;
            }
            // 動作継続
            this.DialogResult = DialogResult.None;

            // TELNETポート番号
            if (0 >= this.txtTelnetPortNo.Text.Length)
            {
                //入力値の妥当性がありません。
                ShowErrMsg(140000003, 140000002);
                // Focus returns to the port field and DialogResult stays None, so the dialog
                // remains open for correction.
                this.txtTelnetPortNo.Focus();
                return;
            }
            // An empty array is passed as the exclusion list; any nonzero return from
            // ProtocolPortNum counts as invalid.
            int[] excepts = new int[0];

            // TELNETポート番号
            if (CheckParam.ProtocolPortNum(this.TelnetPortNo, excepts) != 0)
            {
                //入力値の妥当性がありません。
                ShowErrMsg(140000003, 140000002);
                this.txtTelnetPortNo.Focus();
                return;
            }
            // 動作完了
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        void InitializeComponent()
        {
            this.lblTelnetPort = new System.Windows.Forms.Label();
            this.txtTelnetPortNo = new Lorvolin.Bus.AdminConsole.AcForms.TextBoxExt();
            System.Windows.Forms.Label lblBackTelnetPortNo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblSeqNo
            // 
            this.lblSeqNo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblSeqNo.TabIndex = 25;
            // 
            // lblModel
            // 
            this.lblModel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblModel.Location = new System.Drawing.Point(576, 9);
            this.lblModel.Visible = false;
            // 
            // cmbModel
            // 
            this.cmbModel.Font = new System.Drawing.Font("Arial", 8F);
            this.cmbModel.Location = new System.Drawing.Point(581, 46);
            this.cmbModel.Size = new System.Drawing.Size(133, 22);
            this.cmbModel.Visible = false;
            // 
            // lblIPv4From
            // 
            this.lblIPv4From.Font = new System.Drawing.Font("Arial", 8F);
            this.lblIPv4From.Location = new System.Drawing.Point(11, 9);
            // 
            // txtIPv4From
            // 
            this.txtIPv4From.Font = new System.Drawing.Font("Arial", 8F);
            this.txtIPv4From.Location = new System.Drawing.Point(16, 46);
            // 
            // txtHttpPortNo
            // 
            this.txtHttpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblHttpPort
            // 
            this.lblHttpPort.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtUserName
            // 
            this.txtUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblPassword
            // 
            this.lblPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8F);
            this.btnCancel.Location = new System.Drawing.Point(663, 169);
            this.btnCancel.TabIndex = 28;
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("Arial", 8F);
            this.btnSave.Location = new System.Drawing.Point(570, 169);
            this.btnSave.TabIndex = 26;
            // 
            // txtFtpPortNo
            // 
            this.txtFtpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblFtpPort
            // 
            this.lblFtpPort.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // txtIPv4To
            // 
            this.txtIPv4To.Font = new System.Drawing.Font("Arial", 8F);
            this.txtIPv4To.Location = new System.Drawing.Point(185, 46);
            // 
            // lblIPv4To
            // 
            this.lblIPv4To.Font = new System.Drawing.Font("Arial", 8F);
            this.lblIPv4To.Location = new System.Drawing.Point(180, 9);
            // 
            // lblRange
            // 
            this.lblRange.Font = new System.Drawing.Font("Arial", 8F);
            this.lblRange.Location = new System.Drawing.Point(160, 48);
            // 
            // lblBackModel
            // 
            this.lblBackModel.Enabled = false;
            this.lblBackModel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBackModel.Location = new System.Drawing.Point(576, 40);
            this.lblBackModel.Visible = false;
            // 
            // lblBackIPv4AddrTo
            // 
            this.lblBackIPv4AddrTo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBackIPv4AddrTo.Location = new System.Drawing.Point(180, 39);
            // 
            // lblBackIPv4AddrFrom
            // 
            this.lblBackIPv4AddrFrom.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBackIPv4AddrFrom.Location = new System.Drawing.Point(11, 39);
            // 
            // lblBackHttpPortNo
            // 
            this.lblBackHttpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackFtpPortNo
            // 
            this.lblBackFtpPortNo.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackUserName
            // 
            this.lblBackUserName.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackPassword
            // 
            this.lblBackPassword.Font = new System.Drawing.Font("Arial", 8F);
            // 
            // lblBackTelnetPortNo
            // 
            lblBackTelnetPortNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            lblBackTelnetPortNo.Location = new System.Drawing.Point(599, 123);
            lblBackTelnetPortNo.Name = "lblBackTelnetPortNo";
            lblBackTelnetPortNo.Size = new System.Drawing.Size(144, 34);
            lblBackTelnetPortNo.TabIndex = 23;
            // 
            // lblTelnetPort
            // 
            this.lblTelnetPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(68)))), ((int)(((byte)(98)))));
            this.lblTelnetPort.ForeColor = System.Drawing.Color.White;
            this.lblTelnetPort.Location = new System.Drawing.Point(599, 93);
            this.lblTelnetPort.Name = "lblTelnetPort";
            this.lblTelnetPort.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblTelnetPort.Size = new System.Drawing.Size(144, 29);
            this.lblTelnetPort.TabIndex = 22;
            this.lblTelnetPort.Text = "TELNETポート番号";
            this.lblTelnetPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTelnetPortNo
            // 
            this.txtTelnetPortNo.EnableCopyPaste = true;
            this.txtTelnetPortNo.LimitedMode = true;
            this.txtTelnetPortNo.Location = new System.Drawing.Point(604, 130);
            this.txtTelnetPortNo.Name = "txtTelnetPortNo";
            this.txtTelnetPortNo.Size = new System.Drawing.Size(133, 20);
            this.txtTelnetPortNo.TabIndex = 24;
            this.txtTelnetPortNo.ValidCharcters = "";
            this.txtTelnetPortNo.MaxLength = 5;
            // 
            // DeviceInfoForm
            // 
            this.ClientSize = new System.Drawing.Size(752, 204);
            this.Controls.Add(this.txtTelnetPortNo);
            this.Controls.Add(this.lblTelnetPort);
            this.Controls.Add( lblBackTelnetPortNo);
            this.Name = "DeviceInfoForm";
 
            this.Controls.SetChildIndex(this.lblBackIPv4AddrTo, 0);
            this.Controls.SetChildIndex(this.lblBackIPv4AddrFrom, 0);
            this.Controls.SetChildIndex(this.txtIPv4To, 0);
            this.Controls.SetChildIndex(this.lblRange, 0);
            this.Controls.SetChildIndex(this.txtIPv4From, 0);
            this.Controls.SetChildIndex(this.lblIPv4To, 0);
            this.Controls.SetChildIndex(this.lblIPv4From, 0);
            this.Controls.SetChildIndex(this.lblBackModel, 0);
            this.Controls.SetChildIndex(this.cmbModel, 0);
            this.Controls.SetChildIndex(this.lblModel, 0);
            this.Controls.SetChildIndex(lblBackTelnetPortNo, 0);
            this.Controls.SetChildIndex(this.lblTelnetPort, 0);
            this.Controls.SetChildIndex(this.txtTelnetPortNo, 0);
            this.Controls.SetChildIndex(this.lblFtpPort, 0);
            this.Controls.SetChildIndex(this.lblBackFtpPortNo, 0);
            this.Controls.SetChildIndex(this.txtFtpPortNo, 0);
            this.Controls.SetChildIndex(this.lblSeqNo, 0);
            this.Controls.SetChildIndex(this.lblBackHttpPortNo, 0);
            this.Controls.SetChildIndex(this.lblBackUserName, 0);
            this.Controls.SetChildIndex(this.lblBackPassword, 0);
            this.Controls.SetChildIndex(this.txtHttpPortNo, 0);
            this.Controls.SetChildIndex(this.lblHttpPort, 0);
            this.Controls.SetChildIndex(this.txtUserName, 0);
            this.Controls.SetChildIndex(this.lblUserName, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.lblPassword, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
