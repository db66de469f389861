/*
 * A dialog that collects a new user name, the current password and a new password typed twice, and
 * returns them to the caller. The constructor replaces the designer texts with words from
 * MainApp.WordCtrl and sets the input rules and pairings on the text boxes. Every text or
 * background-color change on those boxes re-runs ChangeEnableOKButton, which enables OK only when
 * all fields pass. On OK the typed current password is compared with the one the caller passed in;
 * a mismatch shows a warning and keeps the dialog open, a match closes it with DialogResult.OK so
 * the caller can read NewUserName and NewPassword.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Lorvolin.Bus.AdminConsole.AcForms;


namespace Lorvolin.Bus.AdminConsole.MainConsole
{
    // 起動ユーザーアカウント変更ダイアログ
    public partial class ChangeAppAccountForm : CommonForm
    {
        /// <summary>
        /// Each value is cast to int and passed to MainApp.WordCtrl.GetWord; the constructor
        /// overwrites the designer's Japanese texts with the results.
        /// </summary>
        protected enum eWordIDs
        {
            Dummy = 0,
            lblMainTitle = 301000036,               // 本ツールの起動ユーザー情報設定を行ってください。
            lblMenuChangeLoginUser = 301000037,     // 起動ユーザアカウント変更
            lblNewUserName5to14Chars = 301000022,   // 新しいユーザー名(５～１４文字)
            lblCurrentPassword = 301000023,         // 現在のパスワード
            lblNewPassword5to8Chars = 301000024,    // 新しいパスワード(５～８文字)
            lblRetypeNewPassword = 301000025,       // 新しいパスワード(再入力)
            lblDescPwdRule = 900118163,             // ※3種混合で入力してください。
            lblStorage = 301000031,                 // ユーザー名、パスワードは忘れないように保管してください。
            lblBtnOK = 110200040,                   // OK
            lblBtnCancel = 110200041,               // キャンセル
            lblInputError = 140000002,              // 入力形式エラー
            msgErrInputInvalidValue = 301000057,    // 入力された値が正しくありません。
            chkPasswordDisplayChange = 900118162,   // パスワードの表示切替
        }

        //------------------------

        private string m_strCurUser = "";
        /// <summary>
        /// btnOK_Click compares this with the typed current password by exact, case-sensitive
        /// string equality.
        /// </summary>
        private string m_strCurPass = "";
        //------------------------

        public string NewUserName
        {
            get
            {
                return (txtUserName.Text);
            }
            set
            {
                // Setting Text raises TextChanged when the value changes, so pre-filling the name
                // also re-evaluates the OK button.
                txtUserName.Text = value;
            }
        }

        //------------------------
        public string NewPassword
        {
            get
            {
                // Only meaningful after the dialog has closed with DialogResult.OK, because that
                // is the only path on which the current password has been checked.
                return (txtNewPasswd.Text);
            }
        }

        //------------------------
        // Constructor

        public ChangeAppAccountForm(string strCurPass, int nDialogTitle)
            : this("", strCurPass, nDialogTitle)
        {
        }

        //------------------------

        public ChangeAppAccountForm(string strCurUser, string strCurPass, int nDialogTitle)
        {
            // Must run first: it creates the controls that every following line configures.
            InitializeComponent();

            // get words
            this.lblMainTitle.Text          = MainApp.WordCtrl.GetWord((int)eWordIDs.lblMainTitle);
            this.labelUserName.Text         = MainApp.WordCtrl.GetWord((int)eWordIDs.lblNewUserName5to14Chars);
            this.labelCurPassword.Text      = MainApp.WordCtrl.GetWord((int)eWordIDs.lblCurrentPassword);
            this.labelNewPassword.Text      = MainApp.WordCtrl.GetWord((int)eWordIDs.lblNewPassword5to8Chars);
            this.labelConfirmPassword.Text  = MainApp.WordCtrl.GetWord((int)eWordIDs.lblRetypeNewPassword);
            this.lblDescPwdRule.Text        = MainApp.WordCtrl.GetWord((int)eWordIDs.lblDescPwdRule);
            this.lblStorage.Text            = MainApp.WordCtrl.GetWord((int)eWordIDs.lblStorage);
            this.btnOK.Text                 = MainApp.WordCtrl.GetWord((int)eWordIDs.lblBtnOK);
            this.btnCancel.Text             = MainApp.WordCtrl.GetWord((int)eWordIDs.lblBtnCancel);
            this.chkPasswordDisplayChange.Text = MainApp.WordCtrl.GetWord((int)eWordIDs.chkPasswordDisplayChange);

            // The title is also a word ID, so each caller chooses its own title text.
            this.Text = MainApp.WordCtrl.GetWord(nDialogTitle);

            this.m_strCurUser = strCurUser;
            this.m_strCurPass = strCurPass;

            // These run after InitializeComponent, so they replace the designer limits: the 0
            // minimums become 5 and 8.
            txtUserName.SetInputMode(AcTextBoxExtInputModes.ValidCharacterCode, SaCommonDefine.ValidSpecialStringsPSSCTAccessUserName);
            txtUserName.InputTarget = 0;
            txtUserName.MaxLength = 32;
            txtUserName.RequiredMinimum = 5;
            txtUserName.RequiredMaximum = 32;
            // txtUserName and txtNewPasswd point at each other through PairTxtUserPassword, and
            // txtNewPasswd and txtConfirmNewPasswd through PairTxtPassword; how those pairs are
            // used is decided inside TextBoxExtUserPass.
            txtUserName.PairTxtUserPassword = txtNewPasswd;
            // Subscribing to BackColorChanged means a color change the user did not cause by
            // typing in this box still re-evaluates the OK button.
            txtUserName.BackColorChanged += new System.EventHandler(this.TextBox_BackColorChanged);

            // txtCurPasswd is a plain TextBoxExt, so it gets only the character filter and a
            // length cap; the OK gate merely requires it to be non-empty.
            txtCurPasswd.SetInputMode(AcTextBoxExtInputModes.ValidCharacterCode, SaCommonDefine.ValidSpecialStringsPSSCTAccessPassword);
            txtCurPasswd.MaxLength = 32;

            txtNewPasswd.SetInputMode(AcTextBoxExtInputModes.ValidCharacterCode, SaCommonDefine.ValidSpecialStringsPSSCTAccessPassword);
            txtNewPasswd.InputTarget = 1;
            txtNewPasswd.MaxLength = 32;
            txtNewPasswd.RequiredMinimum = 8;
            txtNewPasswd.RequiredMaximum = 32;
            txtNewPasswd.PasswordType = 3;
            txtNewPasswd.PairTxtUserPassword = txtUserName;
            txtNewPasswd.PairTxtPassword = txtConfirmNewPasswd;
            txtNewPasswd.BackColorChanged += new System.EventHandler(this.TextBox_BackColorChanged);

            txtConfirmNewPasswd.SetInputMode(AcTextBoxExtInputModes.ValidCharacterCode, SaCommonDefine.ValidSpecialStringsPSSCTAccessPassword);
            txtConfirmNewPasswd.InputTarget = 2;
            txtConfirmNewPasswd.MaxLength = 32;
            txtConfirmNewPasswd.RequiredMinimum = 8;
            txtConfirmNewPasswd.RequiredMaximum = 32;
            txtConfirmNewPasswd.PairTxtPassword = txtNewPasswd;
            txtConfirmNewPasswd.BackColorChanged += new System.EventHandler(this.TextBox_BackColorChanged);

            // Stays disabled until ChangeEnableOKButton returns true.
            this.btnOK.Enabled = false; // ユーザー名、パスワードの入力が（まだだったらOK釦を隠したい）
            // Pressing Enter goes through btnOK_Click, so the same current-password check runs as
            // for a mouse click.
            this.AcceptButton = this.btnOK;

            // Without a main form the designer's ShowInTaskbar = false would leave this dialog
            // with no taskbar entry.
            if (MainApp.MainForm == null)
            {
                this.ShowInTaskbar = true;
            }

            // マルチユーザ対応
            string strCamMaintenance = string.Empty;
            // strCamMaintenance stays empty unless GetXmlText fills it; only the exact string "1"
            // swaps the icon, any other value keeps the one CommonForm set.
            MainApp.ConfigXml.GetXmlText("CamMaintenance", ref strCamMaintenance);
            if( strCamMaintenance == "1" )
            {
                var   asm = Assembly.GetExecutingAssembly();
                // The name has to match an embedded resource of this assembly exactly.
                var   ico = new Icon(asm.GetManifestResourceStream("MainConsole.images.multi-setup.ico"));
                this.Icon = ico;
            }
        }

        //------------------------

        private void FormLoad(object sender, EventArgs e)
        {
            // Rebuilds the font as bold from its current family and size.
            this.lblStorage.Font = new System.Drawing.Font(this.lblStorage.Font.FontFamily, this.lblStorage.Font.Size, FontStyle.Bold);
        }

        //------------------------

        protected void ShowMsg(int nMsgWordID, int nTitleWordID)
        {
            // Both the text and the caption are word IDs; the call blocks until the user presses
            // the single OK button.
            DialogResult dlgRes = MessageBox.Show(this,
                            MainApp.WordCtrl.GetWord(nMsgWordID),
                            MainApp.WordCtrl.GetWord(nTitleWordID),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            MessageBoxDefaultButton.Button1,
                            0);
        }

        //------------------------

        private void btnOK_Click(object sender, EventArgs e)
        {
            // 現在のパスワードをチェック
            if (this.m_strCurPass != txtCurPasswd.Text)
            {
                // Focus is moved first so the caret is back in the current-password box once the
                // warning closes; returning without a DialogResult keeps the dialog open.
                txtCurPasswd.Focus();
                ShowMsg((int)eWordIDs.msgErrInputInvalidValue, (int)eWordIDs.lblInputError);
                return;
            }

            // Setting DialogResult on a modal form closes it and hands OK back to ShowDialog.
            DialogResult = DialogResult.OK;
        }

        //------------------------

        private void UserAccount_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = ChangeEnableOKButton();
            return;
        }

        //------------------------

        private void TextBox_BackColorChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = ChangeEnableOKButton();
            return;
        }

        //------------------------

        private bool ChangeEnableOKButton()
        {
            // All four checks must pass. Example: name and both new passwords green but current
            // password empty gives false; typing one character there gives true.
            bool isEnable = true;
            // A LightGreen background is treated as the sign that the field passed its checks; any
            // other color blocks OK.
            if (txtUserName.BackColor != Color.LightGreen)
            {
                isEnable = false;
            }
            if (txtNewPasswd.BackColor != Color.LightGreen)
            {
                isEnable = false;
            }
            if (txtConfirmNewPasswd.BackColor != Color.LightGreen)
            {
                isEnable = false;
            }
            // Only emptiness is checked here; whether the password is correct is decided in
            // btnOK_Click.
            if (txtCurPasswd.Text.Length == 0)
            {
                isEnable = false;
            }
            return (isEnable);
        }

        //------------------------
        private void chkPasswordDisplayChange_CheckedChanged(object sender, EventArgs e)
        {
            // Only chkPasswordDisplayChange is wired to this handler, so the cast holds.
            CheckBox lpCheckBox = (CheckBox)sender;

            // Checked shows the three password boxes in plain text; unchecked masks them again.
            // txtUserName is never masked.
            if (lpCheckBox.Checked == true)
            {
                txtCurPasswd.UseSystemPasswordChar = false;
                txtNewPasswd.UseSystemPasswordChar = false;
                txtConfirmNewPasswd.UseSystemPasswordChar = false;
            }
            else
            {
                txtCurPasswd.UseSystemPasswordChar = true;
                txtNewPasswd.UseSystemPasswordChar = true;
                txtConfirmNewPasswd.UseSystemPasswordChar = true;
            }
        }
    }
}
