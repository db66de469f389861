using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    /// <summary>
    /// 機器情報登録フォーム（FirmVerUp 用）. CmnDeviceInfoForm with the HTTPS choice and no
    /// model choice; FocusCtrl picks the box that gets the focus when the dialog is shown again
    /// after its entry was refused.
    /// </summary>
    public class AcDeviceInfoForm : CmnDeviceInfoForm
    {
        /// <summary>
        /// 実行種別.
        /// </summary>
        public enum ExeKind
        {
            /// <summary>追加（IPアドレス範囲を指定できる）</summary>
            Entry,
            /// <summary>編集（IPアドレス一つ）</summary>
            eFW,
        }

        /// <summary>
        /// 表示スタイル.
        /// </summary>
        public new enum ShowStyle
        {
            /// <summary>機器情報</summary>
            DeviceInfo,
            /// <summary>カメラ情報</summary>
            eCamera,
        }

        /// <summary>
        /// FocusCtrl に指定するコントロール番号.
        /// </summary>
        public static class FocusControl
        {
            /// <summary>指定なし（最初のコントロール）</summary>
            public const int None = 0;
            /// <summary>IPアドレス（開始）</summary>
            public const int txtIPv4From = 1;
        }

        /// <summary>
        /// 語句ID.
        /// </summary>
        private enum WordId
        {
            Dummy = 0,
            chkHttps = 30005009,            // HTTPS
        }

        /// <summary>
        /// HTTPSで接続する.
        /// </summary>
        protected CheckBox chkHttps;

        /// <summary>
        /// 次に表示したときにフォーカスするコントロール番号.
        /// </summary>
        private int m_nFocusCtrl = FocusControl.None;

        /// <summary>
        /// HTTPSで接続するか.
        /// </summary>
        public bool HttpState
        {
            get { return this.chkHttps.Checked; }
            set { this.chkHttps.Checked = value; }
        }

        /// <summary>
        /// 次に表示したときにフォーカスするコントロール番号（FocusControl の値）.
        /// </summary>
        public int FocusCtrl
        {
            get { return m_nFocusCtrl; }
            set { m_nFocusCtrl = value; }
        }

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        /// <param name="exeKind">実行種別</param>
        /// <param name="showStyle">表示スタイル</param>
        /// <param name="countryIsCh">中国向け（HTTPSの選択なし）</param>
        public AcDeviceInfoForm(ExeKind exeKind, ShowStyle showStyle, bool countryIsCh)
            : base(DeviceTypes.All, (ExeKind.Entry == exeKind) ? CmnDeviceInfoForm.ShowStyle.Entry : CmnDeviceInfoForm.ShowStyle.Edit)
        {
            this.lblModel.Visible = false;
            this.lblBackModel.Visible = false;
            this.cmbModel.Visible = false;

            // The HTTPS choice takes the place of the model choice.
            this.chkHttps = new CheckBox();
            this.chkHttps.BackColor = Color.FromArgb(196, 212, 235);
            this.chkHttps.Location = this.lblBackModel.Location;
            this.chkHttps.Name = "chkHttps";
            this.chkHttps.Padding = new Padding(5, 0, 0, 0);
            this.chkHttps.Size = this.lblBackModel.Size;
            this.chkHttps.TabIndex = this.cmbModel.TabIndex;
            this.chkHttps.Text = GetWord((int)WordId.chkHttps);
            this.chkHttps.Visible = !countryIsCh;
            this.Controls.Add(this.chkHttps);
            this.Controls.SetChildIndex(this.chkHttps, 0);

            this.VisibleChanged += new EventHandler(this.AcDeviceInfoForm_VisibleChanged);
        }

        /// <summary>
        /// 表示時に FocusCtrl のコントロールをフォーカスする（一度限り）.
        /// </summary>
        private void AcDeviceInfoForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.Visible || FocusControl.txtIPv4From != m_nFocusCtrl)
            {
                return;
            }
            m_nFocusCtrl = FocusControl.None;
            this.ActiveControl = this.txtIPv4From;
            this.txtIPv4From.SelectAll();
        }
    }
}
