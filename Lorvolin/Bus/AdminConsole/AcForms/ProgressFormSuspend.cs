/*
 * Extends ProgressForm with a suspend control made of a button and a gray label placed in front of
 * it, both given the same localized word. IsActiveSuspendBtn switches between them: when active,
 * the button is enabled and the label hidden; when inactive, the button is disabled and the label
 * shown. SetPropertyOfBtnSuspend lets worker threads make that switch by marshalling to the UI
 * thread. A click on the button, or on the label while the button is enabled, records
 * IsClickedSuspendBtn and reports the form's DialogResult through formCanceledCallback. Closing
 * re-enables the owner and reports through formClosedCallback.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

using Lorvolin.Bus.AdminConsole.AcCommon;

namespace Lorvolin.Bus.AdminConsole.AcForms
{
    public partial class ProgressFormSuspend : ProgressForm, IProgressForm
    {
        #region 定数
        
        /// <summary>
        /// WordIdの定義
        /// </summary>
        protected enum eWordID : int
        {
            Dummy = 0, 
            ButtonCancel = 30000111, 
        }

        #endregion 定数

        #region member

        /// <summary>
        /// Starts false without touching the controls, so the button stays enabled and the label
        /// visible (designer defaults) until the property is first set.
        /// </summary>
        private bool m_isActiveSuspendBtn;        
        /// <summary>
        /// Set by a suspend click and never cleared in this class; callers read it through
        /// IsClickedSuspendBtn.
        /// </summary>
        private bool m_isClickedSuspendBtn;

        /// <summary>
        /// Signature matching SetPropertyOfBtnSuspend, so that method can re-invoke itself on the
        /// UI thread.
        /// </summary>
        private delegate void delegateSetPropertyOfBtnSuspend(bool flag);

        #endregion member

        #region プロパティ

        /// <summary>
        /// Suspendボタン使用制御
        /// </summary>
        public bool IsActiveSuspendBtn {
            get { return m_isActiveSuspendBtn; }
            set {
                // 値設定
                m_isActiveSuspendBtn = value;
                if (m_isActiveSuspendBtn == true) {
                    btnSuspend.Enabled = true;
                    if (lblSuspend.Visible == true) {
                        lblSuspend.Visible = false;
                    }
                }
                else {
                    btnSuspend.Enabled = false;
                    if (lblSuspend.Visible == false) {
                        lblSuspend.Visible = true;
                    }
                    // Gray is applied on each deactivation; activating only hides the label and
                    // leaves its color as it is.
                    lblSuspend.ForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Suspendボタン押下状態
        /// </summary>
        public bool IsClickedSuspendBtn
        {
            get { return m_isClickedSuspendBtn; }
        }

        #endregion プロパティ

        #region 初期化

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProgressFormSuspend() : base() {}

        public ProgressFormSuspend(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner)
            : base(formStyle, owner)
        {
        }

        public ProgressFormSuspend(CmnDefine.ProgressFormStyle formStyle, CmnMainForm owner, Thread thread, object threadParm)
            : base(formStyle, owner, thread, threadParm)
        {
        }

        public ProgressFormSuspend(CmnDefine.ProgressFormStyle formStyle, Thread thread, object threadParm)
            : base(formStyle, thread, threadParm)
        {
        }
 
        /// <summary>
        /// 初期化
        /// </summary>
        protected override void Init() {
            // 親クラスを処理する
            base.Init();

            // デザイナで作成したコントロールを初期化する
            InitializeComponent();

            // Must follow InitializeComponent, because btnSuspend and lblSuspend are only created
            // there.
            SetWords();
        }

        /// <summary>
        /// 言語化対応
        /// </summary>
        private void SetWords() {
            // Both controls get the same ButtonCancel word, so the label shown over the disabled
            // button reads like the button.
            btnSuspend.Text = CmnForm.GetWord((int)eWordID.ButtonCancel);
            lblSuspend.Text = CmnForm.GetWord((int)eWordID.ButtonCancel);
        }

        /// <summary>
        /// Suspendボタンプロパティ設定送信
        /// </summary>
        /// <param name="flag">プロパティフラグ</param>
        public void SetPropertyOfBtnSuspend(bool flag)
        {
            // On a non-UI thread the call is re-run through Invoke, which blocks until the UI
            // thread has applied it; this pass then returns without touching the controls.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new delegateSetPropertyOfBtnSuspend(SetPropertyOfBtnSuspend), new object[] {flag});
                return;
            }
            if (flag == true)
            {
                IsActiveSuspendBtn = true;
            }
            else
            {
                IsActiveSuspendBtn = false;
            }
        }

        #endregion 初期化

        #region イベント処理

        /// <summary>
        /// フォーム読込時の処理
        /// </summary>
        /// ※Extra5スタイルの場合
        /// ※進捗状況バーは非表示、進捗状況インジケータとSuspendボタンを上方向に移動させます
        protected override void ProgressForm_Load(object sender, EventArgs e)
        {
            base.ProgressForm_Load(sender, e);

            // 進捗状況バーを非表示にする場合
            if (CmnDefine.ProgressFormStyle.Extra5 == FormStyle) {
                // Extra5 hides the progress bar, moves the animation panel and both suspend
                // controls up by the bar's height, and shrinks the form by the same amount. For
                // example, with a 20-pixel bar, btnSuspend's Y of 152 becomes 132.
                ProgressBarCtrl.Visible = false;
                // 進捗状況インジケータとSuspendボタンを上方向に移動
                pnlAnimation.Location = new Point(pnlAnimation.Location.X, pnlAnimation.Location.Y - ProgressBarCtrl.Height);
                btnSuspend.Location = new Point(btnSuspend.Location.X, btnSuspend.Location.Y - ProgressBarCtrl.Height);
                lblSuspend.Location = new Point(lblSuspend.Location.X, lblSuspend.Location.Y - ProgressBarCtrl.Height);

                // form全体の高さを進捗状況バーの高さ分減らします
                Height = Height - ProgressBarCtrl.Height;
            }
        }

        /// <summary>
        /// Suspendボタン押下時処理
        /// </summary>
        private void btnSuspend_Click(object sender, EventArgs e) {
            // 押下状態取得
            m_isClickedSuspendBtn = true;

            // コールバックがNULLの場合、呼び出し元が知る術がなくなるので、通常エラーにせず無視する
            if (formCanceledCallback != null) {
                // Only the current DialogResult is passed on; the click neither closes the form
                // nor changes DialogResult here.
                this.formCanceledCallback(this.DialogResult);
            }
        }

        /// <summary>
        /// フォーム閉時の処理
        /// </summary>
        private void ProgressFormSuspend_FormClosed(object sender, FormClosedEventArgs e) {
            // Owner is re-enabled and focused so it becomes usable again once this form has
            // closed.
            if (null != Owner) {
                Owner.Enabled = true;
                Owner.Focus();
            }
            // コールバックがNULLの場合、呼び出し元が知る術がなくなるので、通常エラーにせず無視する
            if (formClosedCallback != null) {
                this.formClosedCallback(this.DialogResult);
            }
        }

        /// <summary>
        /// lblSuspendクリック時の処理
        /// </summary>
        private void lblSuspend_Click(object sender, EventArgs e) {
            // 使用できない場合は何もしない
            if (btnSuspend.Enabled == false)
            {
                // The label sits in front of the button, so label clicks are forwarded only while
                // the button is enabled; a disabled button cannot be triggered through it.
                return;
            }

            btnSuspend_Click(sender, e);
        }

        #endregion イベント処理
    }
}
