/*
 * Shows the entries of an ErrorInfoCtrl in a two-column details list, with one row per entry: its
 * target in the first column and its message in the second. The constructors only store the error
 * info and the owner, and the Load handler fills the list, so the rows show what the ErrorInfoCtrl
 * holds when the form is first shown. All captions come from GetWord by word ID. The close button
 * closes the form, and its DialogResult of OK ends a ShowDialog call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// エラー情報表示フォーム.
    /// Lists each error of an ErrorInfoCtrl: the device it belongs to and its text. A tool
    /// overrides GetErrorText to word its error codes for the texts it adds.
    /// </summary>
    public class CmnErrInfoForm : CmnForm
    {
        /// <summary>
        /// 語句ID.
        /// </summary>
        private enum WordId
        {
            Dummy = 0,
            /// <summary>
            /// These values are cast to int and passed to GetWord in InitializeComponent to fetch
            /// the captions.
            /// </summary>
            ButtonClose = 30000108,         // 閉じるボタン
            Title = 110212002,              // エラー
            ColumnTarget = 110230003,       // IPアドレス
            ColumnError = 110215002,        // エラー内容
        }

        /// <summary>
        /// 表示するエラー情報.
        /// </summary>
        private ErrorInfoCtrl m_errInfo;

        protected ListView lstVwErrors;
        protected Button btnClose;

        /// <summary>
        /// コンストラクタ（エラー情報なし）.
        /// </summary>
        public CmnErrInfoForm()
        {
            // Every constructor reaches this through this(), so the controls and captions exist
            // before any field is assigned.
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="errInfo">エラー情報</param>
        /// <param name="style">表示スタイル</param>
        public CmnErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style)
            : this()
        {
            // The error info is only stored here and is displayed later in the Load handler; a
            // null value leaves the list empty.
            m_errInfo = errInfo;
        }

        /// <summary>
        /// コンストラクタ（オーナー指定）.
        /// </summary>
        /// <param name="errInfo">エラー情報</param>
        /// <param name="style">表示スタイル</param>
        /// <param name="ownerForm">オーナーウィンドウのフォーム</param>
        public CmnErrInfoForm(ErrorInfoCtrl errInfo, CmnDefine.ErrorInformationFormStyle style, Form ownerForm)
            : this(errInfo, style)
        {
            this.Owner = ownerForm;
        }

        /// <summary>
        /// エラーコードのテキストを返す. 派生クラスでタスクごとの文言を返す.
        /// </summary>
        /// <param name="nTaskCode">タスクコード</param>
        /// <param name="nErrCode">エラーコード</param>
        /// <returns>エラーテキスト（既定はエラーコードの数字）</returns>
        public virtual string GetErrorText(int nTaskCode, int nErrCode)
        {
            // The default ignores nTaskCode and returns the code's decimal digits, so 42 gives
            // "42".
            return Convert.ToString(nErrCode);
        }

        /// <summary>
        /// エラー情報を一覧に表示する.
        /// </summary>
        protected virtual void CmnErrInfoForm_Load(object sender, EventArgs e)
        {
            // The list is cleared first so that a repeated call does not append duplicate rows.
            this.lstVwErrors.Items.Clear();
            if (m_errInfo == null)
            {
                return;
            }
            // GetCount is read again on each pass, so it bounds the loop by the count at that
            // moment.
            for (int i = 0; i < m_errInfo.GetCount(); i++)
            {
                // The target goes in the item text and the message in its first subitem, matching
                // the column order set in InitializeComponent.
                ListViewItem item = new ListViewItem(m_errInfo.GetTarget(i));
                item.SubItems.Add(m_errInfo.GetMessage(i));
                this.lstVwErrors.Items.Add(item);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the AcceptButton, so Enter closes the form the same way.
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lstVwErrors = new ListView();
            this.btnClose = new Button();
            this.SuspendLayout();
            //
            // lstVwErrors
            //
            this.lstVwErrors.FullRowSelect = true;
            this.lstVwErrors.HideSelection = false;
            this.lstVwErrors.Location = new Point(12, 12);
            this.lstVwErrors.Name = "lstVwErrors";
            this.lstVwErrors.Size = new Size(560, 240);
            this.lstVwErrors.TabIndex = 0;
            this.lstVwErrors.UseCompatibleStateImageBehavior = false;
            this.lstVwErrors.View = View.Details;
            this.lstVwErrors.Columns.Add(GetWord((int)WordId.ColumnTarget), 140);
            this.lstVwErrors.Columns.Add(GetWord((int)WordId.ColumnError), 400);
            //
            // btnClose
            //
            this.btnClose.BackColor = SystemColors.ButtonFace;
            this.btnClose.DialogResult = DialogResult.OK;
            this.btnClose.Location = new Point(492, 262);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = GetWord((int)WordId.ButtonClose);
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // CmnErrInfoForm
            //
            this.AcceptButton = this.btnClose;
            this.BackColor = Color.FromArgb(65, 97, 131);
            this.ClientSize = new Size(584, 297);
            this.Controls.Add(this.lstVwErrors);
            this.Controls.Add(this.btnClose);
            this.Font = new Font("Arial", 8F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CmnErrInfoForm";
            this.ShowInTaskbar = false;
            this.Text = GetWord((int)WordId.Title);
            this.Load += new EventHandler(this.CmnErrInfoForm_Load);
            this.ResumeLayout(false);
        }
    }
}
